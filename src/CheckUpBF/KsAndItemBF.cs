using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The item tree (xm_item) of departments and their items.
    /// </summary>
    public class KsAndItemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The items in use as a tree: ITEM_ID, FATHER, ITEM_NAME, NOTE_TYPE_ID.</summary>
        public DataTable GetV_Items()
        {
            return query.GetTable("select item_id, father, item_name, note_type_id, pym from xm_item where nvl(use_state_id, 1) = 1 order by place, item_id");
        }
    }
}
