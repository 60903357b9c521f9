using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of payments: the dictionary sf_pay_type.
    /// </summary>
    public class Sf_pay_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Sf_pay_typeBF()
            : base("sf_pay_type", "pay_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("sf_pay_type", "pay_type_id");
        }

        /// <summary>Deletes the row; errString tells why it could not.</summary>
        public void Delete(Sf_pay_typeBE be, ref string errString, int workerId)
        {
            errString = DeleteRow(be.Pay_type_id);
        }
    }
}
