using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The audit of registrations (tj_regist.auditing_state_id: 0 not audited, 1 audited, 2
    /// signed in) and whether their group has settled its account.
    /// </summary>
    public class upd_Tj_Reg_Auditing_State_IdBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Sets the registration's audit state (stateId as text), noting who and from where (source) in the log.</summary>
        public void UpDate_Auditing_State_Id_200809(ref string errorMessage, string regId, string stateId, int workerId, string source)
        {
            errorMessage = query.Try(() => query.execSql("update tj_regist set auditing_state_id = ?, modify_by = ?, modify_time = sysdate where reg_id = ?",
                Convert.ToInt32(stateId), workerId, Convert.ToInt32(regId)));
            if (errorMessage == "")
            {
                CheckUpBE.Jb_logBE log = new CheckUpBE.Jb_logBE { Log_type_id = 1, Operate_type_id = 2, Worker_id = workerId, Content_before_operate = source + "：登记ID " + regId, Content_after_operate = "审核状态 " + stateId };
                string logError = "";
                new LogBF().Insert(log, ref logError);
            }
        }

        /// <summary>Whether the registration has been audited (or signed in).</summary>
        public bool Get_tj_regist_Account_check(string regId)
        {
            return State(regId) >= 1;
        }

        /// <summary>Whether the registration has been audited.</summary>
        public bool Get_tj_regist_AccountCheck_state(string regId)
        {
            return State(regId) >= 1;
        }

        /// <summary>Whether the client of the registration has signed in.</summary>
        public bool Get_tj_regist_AndAuditing_state(string regId)
        {
            return State(regId) == 2 || query.GetInt("select count(*) from tj_check_in where reg_id = ?", Convert.ToInt32("0" + regId)) > 0;
        }

        /// <summary>Whether the registration's group has settled its account.</summary>
        public bool Get_tj_regist_AccountEnd_state(string regId)
        {
            return new AccountBF().IsEndPayByReg_Id(Convert.ToInt32("0" + regId));
        }

        /// <summary>
        /// Audits a registration (its state stateId as text, who and when) and its charge (payId,
        /// when it has one); one batch shares the guid (made when it is ""), noted in the log.
        /// </summary>
        public void UpDate_Account_check_Id(ref string guid, string regId, string stateId, string payId, int workerId)
        {
            if (guid == "")
            {
                guid = Guid.NewGuid().ToString("N");
            }
            query.execSql("update tj_regist set auditing_state_id = ?, auditing_by = ?, auditing_time = sysdate where reg_id = ?",
                Convert.ToInt32(stateId), workerId, Convert.ToInt32(regId));
            if (payId != "")
            {
                query.execSql("update sf_check_pay set account_chk_time = sysdate, modify_by = ?, modify_time = sysdate where check_pay_id = ?", workerId, Convert.ToInt32(payId));
            }
            CheckUpBE.Jb_logBE log = new CheckUpBE.Jb_logBE { Log_type_id = 1, Operate_type_id = 2, Worker_id = workerId, Content_before_operate = "批量审核 " + guid + "：登记ID " + regId, Content_after_operate = "审核状态 " + stateId };
            string logError = "";
            new LogBF().Insert(log, ref logError);
        }

        /// <summary>Whether the registration is only registered: none of its items checked yet.</summary>
        public bool Get_tj_regist_Reg_state(string regId)
        {
            return query.GetInt("select count(*) from tj_check_item where reg_id = ? and (is_checked = 1 or mark_checked = 1)", Convert.ToInt32("0" + regId)) == 0;
        }

        int State(string regId)
        {
            return query.GetInt("select nvl(auditing_state_id, 0) from tj_regist where reg_id = ?", Convert.ToInt32("0" + regId));
        }
    }
}
