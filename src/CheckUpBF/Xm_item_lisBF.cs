using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The laboratory system's codes of an item (xm_item_lis).
    /// </summary>
    public class Xm_item_lisBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The item's laboratory codes.</summary>
        public DataTable GetDateByItem_ID(int itemId)
        {
            return query.GetTable("select * from xm_item_lis where item_id = ? order by item_lis_id", itemId);
        }

        /// <summary>Adds a code; errStr tells why it could not.</summary>
        public void Insert(Xm_item_lisBE l, ref string errStr, int workerId)
        {
            errStr = query.Run("insert into xm_item_lis (item_lis_id, item_id, lis_id, interface_code, interface_type, use_state_id, memo, create_by, create_time, modify_by, modify_time)"
                + " values (seq_xm_item_lis.nextval, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                l.Item_id, l.Lis_id, l.interface_code, l.interface_type, l.Use_state_id, l.Memo, workerId, workerId);
        }

        /// <summary>Changes a code; errStr tells why it could not.</summary>
        public void UpDate(Xm_item_lisBE l, ref string errStr, int workerId)
        {
            errStr = query.Run("update xm_item_lis set lis_id = ?, interface_code = ?, interface_type = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate where item_lis_id = ?",
                l.Lis_id, l.interface_code, l.interface_type, l.Use_state_id, l.Memo, workerId, l.Item_lis_id);
        }

        /// <summary>Deletes a code; errStr tells why it could not.</summary>
        public void Delete(Xm_item_lisBE l, ref string errStr, int workerId)
        {
            errStr = query.Run("delete from xm_item_lis where item_lis_id = ?", l.Item_lis_id);
        }
    }
}
