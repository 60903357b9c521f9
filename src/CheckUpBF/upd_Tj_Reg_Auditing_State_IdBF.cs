using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The approval of registrations (tj_regist.auditing_state_id: 0 not approved, 1 approved, 2
    /// checked in), whether they are paid, and whether their group's account is closed
    /// (account_end_state 1).
    /// </summary>
    public class upd_Tj_Reg_Auditing_State_IdBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Whether every combo of the registration (reg_id as text) is paid.</summary>
        public bool Get_tj_regist_Account_check(string regId)
        {
            return query.GetInt("select count(*) from tj_person_meal where reg_id = ? and nvl(is_pay, 0) = 0", Convert.ToInt32(regId)) == 0;
        }

        /// <summary>Whether the registration's group account is closed.</summary>
        public bool Get_tj_regist_AccountEnd_state(string regId)
        {
            return query.GetInt("select count(*) from tj_regist where reg_id = ? and account_end_state = 1", Convert.ToInt32(regId)) > 0;
        }

        /// <summary>Whether the registration has checked in.</summary>
        public bool Get_tj_regist_AndAuditing_state(string regId)
        {
            return query.GetInt("select count(*) from tj_regist where reg_id = ? and auditing_state_id = 2", Convert.ToInt32(regId)) > 0;
        }

        /// <summary>Sets the registration's approval state (as text) and notes why in the registration's steps; errorMessage stays "" on success.</summary>
        public void UpDate_Auditing_State_Id_200809(ref string errorMessage, string regId, string auditingStateId, int workerId, string memo)
        {
            errorMessage = "";
            try
            {
                if (query.execSql("update tj_regist set auditing_state_id = ?, modify_by = ?, modify_time = sysdate where reg_id = ?", Convert.ToInt32(auditingStateId), workerId, Convert.ToInt32(regId)) == 0)
                {
                    errorMessage = "没有找到该登记记录";
                    return;
                }
                query.execSql("insert into tj_process_record (process_record_id, reg_id, node_name, create_by, create_time) values (seq_tj_process_record.nextval, ?, ?, ?, sysdate)",
                    Convert.ToInt32(regId), memo, workerId);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
        }
    }
}
