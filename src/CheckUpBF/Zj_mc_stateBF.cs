using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The states of chief checks: the dictionary zj_mc_state.
    /// </summary>
    public class Zj_mc_stateBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Zj_mc_stateBF()
            : base("zj_mc_state", "mc_state_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("zj_mc_state", "mc_state_id");
        }
    }
}
