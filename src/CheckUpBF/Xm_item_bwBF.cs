using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The body parts (sides) an item's result may name (xm_item_bw).
    /// </summary>
    public class Xm_item_bwBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The parts of an item of a type: XM_ITEM_BW_ID, BW_NAME, and BWChecked (false) for the entry grid's tick.</summary>
        public DataTable GetDateByItemID(int itemID, int type)
        {
            DataTable dt = query.GetTable("select xm_item_bw_id, item_id, bw_name, place from xm_item_bw where item_id = ? and type = ?"
                + " order by place, xm_item_bw_id", itemID, type);
            dt.Columns.Add("BWChecked", typeof(bool)).DefaultValue = false;
            foreach (DataRow dr in dt.Rows)
            {
                dr["BWChecked"] = false;
            }
            dt.AcceptChanges();
            return dt;
        }
    }
}
