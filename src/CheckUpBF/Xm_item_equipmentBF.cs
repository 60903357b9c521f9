using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The instruments that check an item (xm_item_equipment).
    /// </summary>
    public class Xm_item_equipmentBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The item's instruments.</summary>
        public DataTable GetDateByItem_id(int itemId)
        {
            return query.GetTable("select * from xm_item_equipment where item_id = ? order by item_equ_id", itemId);
        }

        /// <summary>Adds an instrument; strErr tells why it could not.</summary>
        public void Insert(Xm_item_equipmentBE m, ref string strErr, int workerId)
        {
            strErr = query.Run("insert into xm_item_equipment (item_equ_id, item_id, e_code, e_name, use_state_id, memo, create_by, create_time, modify_by, modify_time)"
                + " values (seq_xm_item_equipment.nextval, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)", m.Item_id, m.E_code, m.E_name, m.Use_state_id, m.Memo, workerId, workerId);
        }

        /// <summary>Changes an instrument; strErr tells why it could not.</summary>
        public void UpDate(Xm_item_equipmentBE m, ref string strErr, int workerId)
        {
            strErr = query.Run("update xm_item_equipment set e_code = ?, e_name = ?, use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate where item_equ_id = ?",
                m.E_code, m.E_name, m.Use_state_id, m.Memo, workerId, m.Item_equ_id);
        }

        /// <summary>Deletes an instrument; strErr tells why it could not.</summary>
        public void Delete(Xm_item_equipmentBE m, ref string strErr, int workerId)
        {
            strErr = query.Run("delete from xm_item_equipment where item_equ_id = ?", m.Item_equ_id);
        }
    }
}
