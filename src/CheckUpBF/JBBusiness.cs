using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The further information of workers (jb_wk_extend_info_lst), one content a worker and type.
    /// </summary>
    public class JBBusiness
    {
        QueryBF query = new QueryBF();

        /// <summary>The worker's information of that type (3: the condition of his chief-check list); "" when none.</summary>
        public string GetWorkerInfoContentByWorkIDAndInfoType(int workerId, int infoTypeId)
        {
            return query.GetScalar("select content from jb_wk_extend_info_lst where worker_id = ? and info_type_id = ?", workerId, infoTypeId);
        }

        /// <summary>Keeps the worker's information of that type (one a worker and type).</summary>
        public void SetWorkerInfoContent(int workerId, int infoTypeId, string content)
        {
            if (query.execSql("update jb_wk_extend_info_lst set content = ? where worker_id = ? and info_type_id = ?", content, workerId, infoTypeId) == 0)
            {
                query.execSql("insert into jb_wk_extend_info_lst (wk_extend_info_id, worker_id, info_type_id, content) values (seq_jb_wk_extend_info_lst.nextval, ?, ?, ?)",
                    workerId, infoTypeId, content);
            }
        }

        /// <summary>The worker's further information, all types.</summary>
        public DataTable GetExtendInfoByWorkID(int workerId)
        {
            return query.GetTable("select * from jb_wk_extend_info_lst where worker_id = ? order by info_type_id", workerId);
        }

        /// <summary>The worker's particulars (none before they are first saved).</summary>
        public DataTable GetWorkerIdentByWorkID(int workerId)
        {
            return query.GetTable("select * from jb_worker_ident where worker_id = ?", workerId);
        }

        /// <summary>The worker's group (GROUP_ID).</summary>
        public DataTable GetWkGroupByWorkID(int workerId)
        {
            return query.GetTable("select group_id from jb_worker_lst where worker_id = ? and group_id is not null", workerId);
        }

        /// <summary>The workstation the worker is set at and where and when he is logged in.</summary>
        public DataTable GetLoginRoleByWorkID(int workerId)
        {
            return query.GetTable("select w.worker_ip 工作站, l.login_ip 登录地址, l.login_time 登录时间 from jb_worker_lst w"
                + " left join jb_worker_login l on l.worker_id = w.worker_id where w.worker_id = ?", workerId);
        }

        /// <summary>The worker's logins, in the log's columns.</summary>
        public DataTable GetLoginLogByWorkID(int workerId)
        {
            return query.GetTable("select l.worker_id, w.worker_name, l.login_ip worker_ip, l.login_time create_time from jb_worker_login l"
                + " inner join jb_worker_lst w on w.worker_id = l.worker_id where l.worker_id = ? order by l.login_time desc", workerId);
        }

        /// <summary>What the worker did (jb_log), the latest first.</summary>
        public DataTable GetFunctionLogByWorkID(int workerId)
        {
            return query.GetTable("select * from jb_log where worker_id = ? order by log_id desc", workerId);
        }

        /// <summary>The errors the worker met, the latest first.</summary>
        public DataTable GetErrorLogByWorkID(int workerId)
        {
            return query.GetTable("select * from jb_error_log where worker_id = ? order by error_id desc", workerId);
        }
    }
}
