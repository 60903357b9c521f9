using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of chief-check diagnoses: the dictionary zj_mc_diagnose_type.
    /// </summary>
    public class Zj_mc_diagnose_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Zj_mc_diagnose_typeBF()
            : base("zj_mc_diagnose_type", "mc_diagnose_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("zj_mc_diagnose_type", "mc_diagnose_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Zj_mc_diagnose_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Mc_diagnose_type_id);
        }
    }
}
