using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of chief-check diagnoses: the dictionary zj_mc_diagnose_type.
    /// </summary>
    public class Zj_mc_diagnose_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("zj_mc_diagnose_type", "mc_diagnose_type_id");
        }
    }
}
