using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The check states of registrations: the dictionary tj_check_state.
    /// </summary>
    public class Tj_check_stateBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tj_check_stateBF()
            : base("tj_check_state", "check_state_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_check_state", "check_state_id");
        }
    }
}
