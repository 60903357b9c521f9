using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The meanings given to the nodes of the item tree (xm_item_node_type).
    /// </summary>
    public class Xm_item_node_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The item's meanings: XM_ITEM_NODE_TYPE_ID, NOTE_MEANING_TYPE_ID, USE_STATE_ID.</summary>
        public DataTable GetDateByItemID(int itemId)
        {
            return query.GetTable("select xm_item_node_type_id, item_id, note_meaning_type_id, use_state_id from xm_item_node_type where item_id = ? order by xm_item_node_type_id", itemId);
        }

        /// <summary>Gives the item a meaning; errStr tells why it could not.</summary>
        public void Insert(Xm_item_node_typeBE n, ref string errStr, int workerId)
        {
            errStr = query.Run("insert into xm_item_node_type (xm_item_node_type_id, item_id, note_meaning_type_id, use_state_id, create_by, modify_by)"
                + " values (seq_xm_item_node_type.nextval, ?, ?, ?, ?, ?)", n.Item_id, n.Note_meaning_type_id, n.Use_state_id, workerId, workerId);
        }

        /// <summary>Changes a meaning; errStr tells why it could not.</summary>
        public void UpDate(Xm_item_node_typeBE n, ref string errStr, int workerId)
        {
            errStr = query.Run("update xm_item_node_type set note_meaning_type_id = ?, use_state_id = ?, modify_by = ? where xm_item_node_type_id = ?",
                n.Note_meaning_type_id, n.Use_state_id, workerId, n.Xm_item_node_type_id);
        }

        /// <summary>Takes a meaning from the item; errStr tells why it could not.</summary>
        public void Delete(Xm_item_node_typeBE n, ref string errStr, int workerId)
        {
            errStr = query.Run("delete from xm_item_node_type where xm_item_node_type_id = ?", n.Xm_item_node_type_id);
        }
    }
}
