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

        /// <summary>The item tree in use (department types, departments, items) for a tree list: ITEM_ID, FATHER, ITEM_NAME, NOTE_TYPE_ID and NOTE_TYPE_NAME.</summary>
        public DataTable GetItemAll()
        {
            return query.GetTable("select i.item_id, i.father, i.item_name, i.note_type_id, n.note_type_name, i.pym from xm_item i"
                + " left join xm_note_type n on n.note_type_id = i.note_type_id where i.use_state_id = 1 order by i.place, i.item_id");
        }
    }
}
