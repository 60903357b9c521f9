using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Meals (packages), combinations and items as the screens choose from them.
    /// </summary>
    public class MealBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The item tree in use (department types, departments, items) for a tree list: ITEM_ID, FATHER, ITEM_NAME, NOTE_TYPE_ID.</summary>
        public DataTable GetItemAll()
        {
            return query.GetTable("select item_id, father, item_name, note_type_id, pym from xm_item where use_state_id = 1 order by place, item_id");
        }
    }
}
