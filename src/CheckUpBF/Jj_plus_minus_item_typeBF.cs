using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of added and removed items: the dictionary jj_plus_minus_item_type.
    /// </summary>
    public class Jj_plus_minus_item_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Jj_plus_minus_item_typeBF()
            : base("jj_plus_minus_item_type", "plus_minus_item_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("jj_plus_minus_item_type", "plus_minus_item_type_id");
        }
    }
}
