using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Deleting groups: a group with no group below it goes with its registrations not checked yet,
    /// its batches, meals, contacts, further information and managers.
    /// </summary>
    public class GroupBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Whether a group lies below the group.</summary>
        public bool IsHasChild(int groupId)
        {
            return new Tt_groupsQueryBF().IsGroupHasChildrenGroup(groupId);
        }

        /// <summary>
        /// Deletes the group with its registrations and what belongs to it; result stays "" when it
        /// went, else tells why it stays (a registration already checked keeps it). The members'
        /// records stay, no longer in the group.
        /// </summary>
        public void DelGroupByID(int groupId, ref string result, string workerName)
        {
            result = "";
            DelRegOrClientBF regs = new DelRegOrClientBF();
            foreach (DataRow row in query.GetTable("select reg_id, barcode from tj_regist where reg_group_code = ?", groupId).Rows)
            {
                string message = "";
                regs.delReg(Convert.ToInt32(row["REG_ID"]), ref message, 0);
                if (message != "")
                {
                    result += row["BARCODE"] + "：" + message + "\r\n";
                }
            }
            if (result != "")
            {
                return;
            }
            query.execSql("delete from tc_meal_com where meal_id in (select meal_id from tc_meal where group_id = ?)", groupId);
            foreach (string table in new[] { "tc_meal", "tt_gr_batch", "tt_gr_contact", "tt_gr_ext_info", "tt_gr_manager" })
            {
                query.execSql("delete from " + table + " where group_id = ?", groupId);
            }
            query.execSql("update kh_client_info set group_id = null where group_id = ?", groupId);
            query.execSql("delete from tt_groups where group_id = ?", groupId);
        }
    }
}
