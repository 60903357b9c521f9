using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The natures of items: the dictionary xm_item_kind.
    /// </summary>
    public class Xm_item_kindBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_item_kind", "item_kind_id");
        }
    }
}
