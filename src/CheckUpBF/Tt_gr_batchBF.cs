using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The batches of groups (tt_gr_batch), a tree by father.
    /// </summary>
    public class Tt_gr_batchBF
    {
        QueryBF query = new QueryBF();

        /// <summary>A batch as the lists show it: GR_BATCH_ID, GRBATCH (its name), 批次编码, is_end (是 when its end time passed).</summary>
        const string Batches = "select b.*, b.batch_name grbatch, b.gr_batch_id 批次编码, case when b.end_time < sysdate then '是' else '否' end is_end"
            + " from tt_gr_batch b where nvl(b.use_state_id, 1) = 1 and b.group_id = ?";

        /// <summary>The group's top batches.</summary>
        public DataTable GetFatherBatchByGroupID(int groupId)
        {
            return query.GetTable(Batches + " and nvl(b.father, 0) = 0 order by b.gr_batch_id", groupId);
        }

        /// <summary>Every batch of the group.</summary>
        public DataTable GetTT_BatchByGroup_id(int groupId)
        {
            return query.GetTable(Batches + " order by b.gr_batch_id", groupId);
        }
    }
}
