using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of check-up items: the dictionary tj_item_type.
    /// </summary>
    public class Tj_item_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tj_item_typeBF()
            : base("tj_item_type", "item_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_item_type", "item_type_id");
        }
    }
}
