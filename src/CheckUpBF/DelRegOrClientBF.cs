using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Deletes registrations that have not been checked yet.
    /// </summary>
    public class DelRegOrClientBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Deletes the registration with its combos, items, salesman and charges; a registration with
        /// a checked item stays, and errorMessage tells why.
        /// </summary>
        public void delReg(int regId, ref string errorMessage, int workID)
        {
            errorMessage = "";
            if (query.GetInt("select count(*) from tj_check_item where reg_id = ? and is_checked = 1", regId) > 0)
            {
                errorMessage = "该人员已有检查结果，不能删除";
                return;
            }
            query.execSql("delete from tj_check_item where reg_id = ?", regId);
            query.execSql("delete from tj_person_meal where reg_id = ?", regId);
            query.execSql("delete from tj_reg_clerk where reg_id = ?", regId);
            query.execSql("delete from sf_check_pay_com where check_pay_id in (select check_pay_id from sf_check_pay where reg_id = ?)", regId);
            query.execSql("delete from sf_check_pay where reg_id = ?", regId);
            if (query.execSql("delete from tj_regist where reg_id = ?", regId) == 0)
            {
                errorMessage = "没有找到该登记记录";
            }
        }

        /// <summary>Deletes the registration as above and logs content (who was deleted) in jb_log.</summary>
        public void delReg(int regId, out string errorMessage, int workID, string content)
        {
            errorMessage = "";
            delReg(regId, ref errorMessage, workID);
            if (errorMessage == "")
            {
                query.execSql("insert into jb_log (log_id, operate_type_id, worker_id, content_before_operate, create_by, create_time) values (seq_jb_log.nextval, 3, ?, ?, ?, sysdate)",
                    workID, content, workID);
            }
        }
    }
}
