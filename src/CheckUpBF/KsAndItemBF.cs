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

        /// <summary>The item's ranges of important positive findings in use: JB_ZYYXZB_TYPE_ID, TYPE, CK_DOWN, CK_UP.</summary>
        public DataTable GetZYYXRanageUsetByItemID(int itemID)
        {
            return query.GetTable("select r.jb_zyyxzb_type_id, r.type, r.ck_down, r.ck_up, t.type_name from xm_zyyx_range r"
                + " left join jb_zyyxzb_type t on t.jb_zyyxzb_type_id = r.jb_zyyxzb_type_id"
                + " where r.item_id = ? and r.use_state_id = 1", itemID);
        }

        /// <summary>The department types and departments in use as a tree: ITEM_ID, FATHER, ITEM_NAME, NOTE_TYPE_ID, NOTE_TYPE_NAME.</summary>
        public DataTable GetKsTypeAndKs()
        {
            return query.GetTable("select x.item_id, x.father, x.item_name, x.note_type_id, n.note_type_name from xm_item x"
                + " left join xm_note_type n on n.note_type_id = x.note_type_id"
                + " where x.note_type_id in (1, 2) and nvl(x.use_state_id, 1) = 1 order by x.place, x.item_id");
        }
    }
}
