using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The departments (and their department types) each doctor checks: xm_worker_item.
    /// </summary>
    public class Xm_worker_itemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The doctor's departments as a tree: ITEM_ID, FATHER, ITEM_NAME, NOTE_TYPE_ID, NOTE_TYPE_NAME.</summary>
        public DataTable GetDateByWorkerID(int workerId)
        {
            return query.GetTable("select x.item_id, x.father, x.item_name, x.note_type_id, n.note_type_name from xm_item x"
                + " inner join xm_worker_item w on w.item_id = x.item_id left join xm_note_type n on n.note_type_id = x.note_type_id"
                + " where w.worker_id = ? order by x.place, x.item_id", workerId);
        }

        /// <summary>
        /// Gives the doctor exactly the items of the list ("3,7,"), count of them; errStr tells
        /// why it could not.
        /// </summary>
        public void InsertOrUpdate(int workerId, string itemIds, int count, ref string errStr, int operatorId)
        {
            string[] ids = itemIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (ids.Length != count)
            {
                errStr = "科室数目不符！";
                return;
            }
            errStr = query.Run("delete from xm_worker_item where worker_id = ?", workerId);
            foreach (string id in ids)
            {
                if (errStr != "") return;
                errStr = query.Run("insert into xm_worker_item (worker_item_id, worker_id, item_id, create_by, create_time) values (seq_xm_worker_item.nextval, ?, ?, ?, sysdate)",
                    workerId, Convert.ToInt32(id), operatorId);
            }
        }

        /// <summary>Takes every department from the doctor; errStr tells why it could not.</summary>
        public void Delete(int workerId, ref string errStr, int operatorId)
        {
            errStr = query.Run("delete from xm_worker_item where worker_id = ?", workerId);
        }
    }
}
