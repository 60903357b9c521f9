using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The item tree (xm_item): department types, departments and their items.
    /// </summary>
    public class Xm_itemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The row of an item or department by its id.</summary>
        public DataTable GetDateByID(int itemID)
        {
            return query.GetTable("select * from xm_item where item_id = ?", itemID);
        }

        /// <summary>The items (not departments) whose pinyin code or name holds the text: ITEM_ID, FATHER, ITEM_NAME, PYM, NOTE_TYPE_NAME, the department's KSNAME.</summary>
        public DataTable GetItemByPYM(string pym)
        {
            return query.GetTable("select i.item_id, i.father, i.item_name, i.pym, n.note_type_name, k.item_name ksname from xm_item i"
                + " left join xm_item k on k.item_id = i.father left join xm_note_type n on n.note_type_id = i.note_type_id"
                + " where i.note_type_id = 3 and i.use_state_id = 1"
                + " and (upper(i.pym) like upper(?) or i.item_name like ?) order by k.place, i.place",
                "%" + pym + "%", "%" + pym + "%");
        }
    }
}
