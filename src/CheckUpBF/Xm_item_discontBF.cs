using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The discounts of an item over a time (xm_item_discont).
    /// </summary>
    public class Xm_item_discontBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The item's discounts, with the name of their use state.</summary>
        public DataTable GetDateByItem_ID(int itemId)
        {
            return query.GetTable("select d.*, u.use_state_name from xm_item_discont d left join qt_use_state u on u.use_state_id = d.use_state_id"
                + " where d.item_id = ? order by d.start_time, d.item_discont_id", itemId);
        }

        /// <summary>Adds a discount; errStr tells why it could not.</summary>
        public void Insert(Xm_item_discontBE d, ref string errStr, int workerId)
        {
            errStr = query.Run("insert into xm_item_discont (item_discont_id, item_id, discount, start_time, end_time, use_state_id, memo, create_by, create_time, modify_by, modify_time)"
                + " values (seq_xm_item_discont.nextval, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                d.Item_id, d.Discount, d.Start_time, d.End_time, d.Use_state_id, d.Memo, workerId, workerId);
        }

        /// <summary>Changes a discount; errStr tells why it could not.</summary>
        public void UpDate(Xm_item_discontBE d, ref string errStr, int workerId)
        {
            errStr = query.Run("update xm_item_discont set discount = ?, start_time = ?, end_time = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate where item_discont_id = ?",
                d.Discount, d.Start_time, d.End_time, d.Use_state_id, d.Memo, workerId, d.Item_discont_id);
        }

        /// <summary>Deletes a discount; errStr tells why it could not.</summary>
        public void Delete(Xm_item_discontBE d, ref string errStr, int workerId)
        {
            errStr = query.Run("delete from xm_item_discont where item_discont_id = ?", d.Item_discont_id);
        }
    }
}
