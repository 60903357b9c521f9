using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The types of client grades: the dictionary ka_client_class_type.
    /// </summary>
    public class Ka_client_class_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Ka_client_class_typeBF()
            : base("ka_client_class_type", "client_class_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("ka_client_class_type", "client_class_type_id");
        }

        /// <summary>Deletes the row; errString tells why it could not.</summary>
        public void Delete(Ka_client_class_typeBE be, ref string errString, int workerId)
        {
            errString = DeleteRow(be.Client_class_type_id);
        }
    }
}
