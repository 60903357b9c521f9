using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of check-up items: the dictionary tj_item_type.
    /// </summary>
    public class Tj_item_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_item_type", "item_type_id");
        }
    }
}
