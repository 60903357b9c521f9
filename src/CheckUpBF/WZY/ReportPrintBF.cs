using System;
using System.Data;

namespace CheckUpBF.WZY
{
    /// <summary>
    /// The printing of reports: the print state of registrations (tj_print_state: 0 not printed,
    /// 2 printed) and how often they were printed.
    /// </summary>
    public class ReportPrintBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Sets the registration's print state; a printed one counts one more print and its report is requested for the store.</summary>
        public void UpdateUser_PrintState(int regId, int printStateId, int workerId)
        {
            query.execSql("update tj_regist set print_state_id = ?, print_times = nvl(print_times, 0) + ?, modify_by = ?, modify_time = sysdate where reg_id = ?",
                printStateId, printStateId == 2 ? 1 : 0, workerId, regId);
            if (printStateId == 2)
            {
                new TJ_REPORT_STORAGEBF().Request(regId, query.GetScalar("select worker_name from jb_worker_lst where worker_id = ?", workerId));
            }
        }
    }
}
