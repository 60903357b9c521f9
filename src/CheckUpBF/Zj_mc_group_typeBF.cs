using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The groups of chief-check advice: the dictionary zj_mc_group_type.
    /// </summary>
    public class Zj_mc_group_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("zj_mc_group_type", "mc_group_type_id");
        }
    }
}
