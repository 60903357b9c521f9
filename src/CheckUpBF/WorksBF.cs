using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The work of the workers.
    /// </summary>
    public class WorksBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The workers in use who may enter results: WORKER_ID, REAL_NAME, PYM (account, capitals).</summary>
        public DataTable GetManagerUserList()
        {
            return query.GetTable("select w.worker_id, w.real_name, upper(w.worker_name) pym from jb_worker_lst w"
                + " where w.use_flag = 1 and exists (select 1 from xm_worker_item i where i.worker_id = w.worker_id) order by w.worker_id");
        }

        /// <summary>The workers in use (WORKER_ID, 账号, 姓名), to pick one from.</summary>
        public DataTable GetUserList()
        {
            return query.GetTable("select worker_id, worker_name 账号, real_name 姓名 from jb_worker_lst where nvl(use_flag, 1) = 1 order by worker_id");
        }
        /// <summary>The text of an error code of the work (jb_error_code); the code itself where it has none.</summary>
        public string GetErrorStringByErrorCode(string errorCode)
        {
            string text = query.GetScalar("select error_string from jb_error_code where error_code = ?", errorCode);
            return text == "" ? errorCode : text;
        }
    }
}
