using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The body parts (部位) an item is checked at (xm_item_bw): eye, ear, ... left or right.
    /// </summary>
    public class Xm_item_bwBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The item's parts (XM_ITEM_BW_ID, BW_NAME/部位, PLACE, ISSHOW): those shown (kind 1) or all of them (any other kind).</summary>
        public DataTable GetDateByItemID(int itemId, int kind)
        {
            return query.GetTable("select b.*, b.bw_name 部位, b.place 排序位置, decode(b.isshow, 1, '是', '否') 是否显示, 0 bwchecked from xm_item_bw b"
                + " where b.item_id = ?" + (kind == 1 ? " and b.isshow = 1" : "") + " order by b.place, b.xm_item_bw_id", itemId);
        }

        /// <summary>Adds a part of the item.</summary>
        public void Insert(int itemId, string bwName, int place, int isShow, int workerId)
        {
            query.execSql("insert into xm_item_bw (xm_item_bw_id, item_id, bw_name, place, isshow, create_by, time) values (seq_xm_item_bw.nextval, ?, ?, ?, ?, ?, sysdate)",
                itemId, bwName, place, isShow, workerId);
        }

        /// <summary>Changes a part.</summary>
        public void Update(int bwId, string bwName, int place, int isShow, int workerId)
        {
            query.execSql("update xm_item_bw set bw_name = ?, place = ?, isshow = ?, xgr = ?, time = sysdate where xm_item_bw_id = ?", bwName, place, isShow, workerId, bwId);
        }

        /// <summary>Deletes a part.</summary>
        public void Delete(int bwId)
        {
            query.execSql("delete from xm_item_bw where xm_item_bw_id = ?", bwId);
        }
    }
}
