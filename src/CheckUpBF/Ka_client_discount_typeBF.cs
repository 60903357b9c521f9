using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of client discounts: the dictionary ka_client_discount_type.
    /// </summary>
    public class Ka_client_discount_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Ka_client_discount_typeBF()
            : base("ka_client_discount_type", "client_discount_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("ka_client_discount_type", "client_discount_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Ka_client_discount_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Client_discount_type_id);
        }
    }
}
