using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Books a client without a meal: a registration in the state 预约 (22) with its salesman.
    /// </summary>
    public class Ins_booking_nothasmealBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Books the client under that barcode and trade with that discount, noting the salesman
        /// (clerkCode = his worker_name, clerkName); returns the new reg_id, or 0 with
        /// errorMessage set.
        /// </summary>
        public object Insert(string workerName, int cid, string barcode, int tradeTypeId, string cardCode, string memo, decimal discount,
            string clerkCode, string clerkName, ref string errorMessage, int workID)
        {
            errorMessage = "";
            try
            {
                int regId = query.GetInt("select seq_tj_regist.nextval from dual");
                query.execSql("insert into tj_regist (reg_id, cid, barcode, reg_group_code, trade_type_id, check_state_id, card_code, discount, memo, reg_age, create_by, create_time, modify_by, modify_time)"
                    + " select ?, c.cid, ?, nvl(i.group_id, (select min(group_id) from tt_groups where group_name = '个人')), ?, 22, ?, ?, ?,"
                    + " timestampdiff(year, c.birthday, sysdate), ?, sysdate, ?, sysdate"
                    + " from kh_client c left join kh_client_info i on i.cid = c.cid where c.cid = ?",
                    regId, barcode, tradeTypeId, cardCode, discount, memo, workID, workID, cid);
                if ((clerkCode ?? "") != "")
                {
                    query.execSql("insert into tj_reg_clerk (reg_id, clerk_code, clerk_name) values (?, ?, ?)", regId, clerkCode, clerkName);
                }
                return regId;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return 0;
            }
        }
    }
}
