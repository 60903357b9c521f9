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
    }
}
