using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The states of taking back guide sheets: the dictionary tj_guide_b_state.
    /// </summary>
    public class Tj_guide_b_stateBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tj_guide_b_stateBF()
            : base("tj_guide_b_state", "guide_back_state_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_guide_b_state", "guide_back_state_id");
        }
    }
}
