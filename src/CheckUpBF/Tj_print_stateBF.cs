using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The print states of reports: the dictionary tj_print_state.
    /// </summary>
    public class Tj_print_stateBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tj_print_stateBF()
            : base("tj_print_state", "print_state_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_print_state", "print_state_id");
        }
    }
}
