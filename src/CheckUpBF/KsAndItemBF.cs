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

        /// <summary>The item's ranges of important positive findings, with the names of their kind and use state.</summary>
        public DataTable GetZYYXRanageByItemID(int itemID)
        {
            return query.GetTable("select r.*, t.type_name, u.use_state_name from xm_zyyx_range r left join jb_zyyxzb_type t on t.jb_zyyxzb_type_id = r.jb_zyyxzb_type_id"
                + " left join qt_use_state u on u.use_state_id = r.use_state_id where r.item_id = ? order by r.place, r.xm_zyyx_range_id", itemID);
        }

        /// <summary>The items checked along with the item: ITEM_RELEVANT_ITEM_ID, RELEVANT_ITEM_ID, ITEM_NAME, KSNAME.</summary>
        public DataTable GetXGXMByItemID(int itemID)
        {
            return query.GetTable("select r.item_relevant_item_id, r.item_id, r.relevant_item_id, v.item_name, v.ksname from xm_item_relevant_item r"
                + " left join v_items v on v.item_id = r.relevant_item_id where r.item_id = ? order by r.item_relevant_item_id", itemID);
        }

        /// <summary>The tie of the item to that related item, if there is one.</summary>
        public DataTable GetXGXMByItemIDAndRelevantItemId(int itemID, int relevantItemId)
        {
            return query.GetTable("select * from xm_item_relevant_item where item_id = ? and relevant_item_id = ?", itemID, relevantItemId);
        }

        /// <summary>The item's reference ranges, with the names of their people and use state.</summary>
        public DataTable GetRanageByItemID(int itemID)
        {
            return query.GetTable("select r.*, p.person_name, u.use_state_name from xm_range r left join xm_person p on p.person_id = r.person_id"
                + " left join qt_use_state u on u.use_state_id = r.use_state_id where r.item_id = ? order by r.place, r.range_id", itemID);
        }

        /// <summary>The item's formula.</summary>
        public DataTable GetExpressionsbyItemId(int itemID)
        {
            return query.GetTable("select * from xm_item_expressions where item_id = ?", itemID);
        }
    }
}
