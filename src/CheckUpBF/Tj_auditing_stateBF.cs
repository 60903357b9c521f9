using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The approval states of registrations: the dictionary tj_auditing_state.
    /// </summary>
    public class Tj_auditing_stateBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tj_auditing_stateBF()
            : base("tj_auditing_state", "auditing_state_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_auditing_state", "auditing_state_id");
        }
    }
}
