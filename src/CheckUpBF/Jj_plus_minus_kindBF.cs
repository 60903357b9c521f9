using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The natures of added and removed items: the dictionary jj_plus_minus_kind.
    /// </summary>
    public class Jj_plus_minus_kindBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Jj_plus_minus_kindBF()
            : base("jj_plus_minus_kind", "plus_minus_kind_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("jj_plus_minus_kind", "plus_minus_kind_id");
        }
    }
}
