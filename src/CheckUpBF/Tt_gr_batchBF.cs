using System.Data;
using System;

namespace CheckUpBF
{
    /// <summary>
    /// The batches of groups (tt_gr_batch): GR_BATCH_ID and GRBATCH (the batch's name) as the
    /// screens' look-ups show them.
    /// </summary>
    public class Tt_gr_batchBF
    {
        QueryBF query = new QueryBF();

        const string Batches = "select b.gr_batch_id, b.batch_name grbatch, b.group_id, b.start_time, b.end_time, b.create_time, b.memo from tt_gr_batch b";

        /// <summary>The group's batches in use, the latest first.</summary>
        public DataTable GetTT_BatchByGroup_id(int groupId)
        {
            return query.GetTable(Batches + " where b.group_id = ? and nvl(b.use_state_id, 1) = 1 order by b.gr_batch_id desc", groupId);
        }

        /// <summary>The batches in use of the group above the group.</summary>
        public DataTable GetFatherBatchByGroupID(int groupId)
        {
            return query.GetTable(Batches + " where b.group_id = (select father from tt_groups where group_id = ?) and nvl(b.use_state_id, 1) = 1 order by b.gr_batch_id desc", groupId);
        }
    

        /// <summary>The group's batches in use as the batch screen lists them: 批次, 开始日期, 结束日期, 业务员, 人数, 备注.</summary>
        public DataTable GetBatchList(int groupId)
        {
            return query.GetTable("select b.gr_batch_id, b.ywy_id, b.batch_name 批次, b.start_time 开始日期, b.end_time 结束日期, w.real_name 业务员,"
                + " (select count(*) from tj_regist r where r.gr_batch_id = b.gr_batch_id) 人数, b.memo 备注 from tt_gr_batch b"
                + " left join jb_worker_lst w on w.worker_id = b.ywy_id where b.group_id = ? and nvl(b.use_state_id, 1) = 1 order by b.gr_batch_id", groupId);
        }

        /// <summary>Adds a batch to the group.</summary>
        public void Insert(int groupId, string batchName, DateTime start, DateTime end, object ywyId, string memo, int workID)
        {
            query.execSql("insert into tt_gr_batch (gr_batch_id, group_id, batch_name, father, ywy_id, start_time, end_time, use_state_id, memo, create_by, create_time)"
                + " values (seq_tt_gr_batch.nextval, ?, ?, 0, ?, ?, ?, 1, ?, ?, sysdate)", groupId, batchName, ywyId, start, end, memo, workID);
        }

        /// <summary>Changes a batch.</summary>
        public void UpDate(int batchId, string batchName, DateTime start, DateTime end, object ywyId, string memo, int workID)
        {
            query.execSql("update tt_gr_batch set batch_name = ?, ywy_id = ?, start_time = ?, end_time = ?, memo = ?, modify_by = ?, modify_time = sysdate where gr_batch_id = ?",
                batchName, ywyId, start, end, memo, workID, batchId);
        }

        /// <summary>Deletes a batch no registration is in; "" when deleted, else why not.</summary>
        public string Delete(int batchId)
        {
            if (query.GetInt("select count(*) from tj_regist where gr_batch_id = ?", batchId) > 0)
            {
                return "该批次已有人员登记，不能删除！";
            }
            query.execSql("delete from tt_gr_batch where gr_batch_id = ?", batchId);
            return "";
        }
    

        /// <summary>Whether the batch has ended (its last day has passed) or is no longer in use.</summary>
        public bool IsEnd(int batchId)
        {
            return query.GetInt("select count(*) from tt_gr_batch where gr_batch_id = ? and (end_time < ? or nvl(use_state_id, 1) <> 1)", batchId, DateTime.Today) > 0;
        }
    

        /// <summary>Every group's batches in use, by group: 团体, 批次, 开始日期, 结束日期, 业务员, 人数.</summary>
        public DataTable GetAllBatchList()
        {
            return query.GetTable("select g.group_name 团体, b.batch_name 批次, b.start_time 开始日期, b.end_time 结束日期, w.real_name 业务员,"
                + " (select count(*) from tj_regist r where r.gr_batch_id = b.gr_batch_id) 人数 from tt_gr_batch b inner join tt_groups g on g.group_id = b.group_id"
                + " left join jb_worker_lst w on w.worker_id = b.ywy_id where nvl(b.use_state_id, 1) = 1 order by g.place, g.group_id, b.gr_batch_id");
        }
    }
}
