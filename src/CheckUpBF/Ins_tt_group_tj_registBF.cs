using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Registering the members of groups.
    /// </summary>
    public class Ins_tt_group_tj_registBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Moves the registration into the batch of that number (a batch of its group); false when the group has no such batch.</summary>
        public bool Update_tt_groupBatch_byregid(int regId, int groupId, int batchNumber, int workerId)
        {
            return query.execSql("update tj_regist set gr_batch_id = ?, modify_by = ?, modify_time = sysdate where reg_id = ? and ? in (select gr_batch_id from tt_gr_batch where group_id = ?)",
                batchNumber, workerId, regId, batchNumber, groupId) > 0;
        }
    }
}
