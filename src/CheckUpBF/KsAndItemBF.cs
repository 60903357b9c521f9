using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// What is set up for the items of departments: the ranges that make important positive findings.
    /// </summary>
    public class KsAndItemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The item's ranges of important positive findings in use: JB_ZYYXZB_TYPE_ID, TYPE, CK_DOWN, CK_UP.</summary>
        public DataTable GetZYYXRanageUsetByItemID(int itemID)
        {
            return query.GetTable("select r.jb_zyyxzb_type_id, r.type, r.ck_down, r.ck_up, t.type_name from xm_zyyx_range r"
                + " left join jb_zyyxzb_type t on t.jb_zyyxzb_type_id = r.jb_zyyxzb_type_id"
                + " where r.item_id = ? and r.use_state_id = 1", itemID);
        }
    }
}
