using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The statistics types of illnesses: the dictionary zj_disease_type.
    /// </summary>
    public class Zj_disease_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Zj_disease_typeBF()
            : base("zj_disease_type", "disease_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("zj_disease_type", "disease_type_id");
        }

        /// <summary>Deletes the row; errString tells why it could not.</summary>
        public void Delete(Zj_disease_typeBE be, ref string errString, int workerId)
        {
            errString = DeleteRow(be.Disease_type_id);
        }
    }
}
