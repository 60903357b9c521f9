using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// Logging in and out: a worker's name and password against jb_worker_lst, and the open
    /// sessions in jb_worker_login.
    /// </summary>
    public class LoginBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The worker with that name and password who is in use, or null.</summary>
        public Jb_worker_lstBE Login(string workerName, string password, string ip)
        {
            DataTable dt = query.GetTable("select worker_id, worker_name, real_name, worker_ip, group_id, depa_id, use_flag from jb_worker_lst where worker_name = ? and nvl(password, '') = ? and use_flag = 1", workerName, password ?? "");
            if (dt.Rows.Count == 0) return null;
            DataRow r = dt.Rows[0];
            Jb_worker_lstBE be = new Jb_worker_lstBE();
            be.Worker_id = Convert.ToInt32(r["worker_id"]);
            be.Worker_name = r["worker_name"].ToString();
            be.Real_name = r["real_name"].ToString();
            be.Worker_ip = r["worker_ip"].ToString();
            be.Group_id = r["group_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["group_id"]);
            be.Depa_id = r["depa_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["depa_id"]);
            be.Use_flag = Convert.ToInt32(r["use_flag"]);
            query.execSql("delete from jb_worker_login where worker_id = ?", be.Worker_id);
            query.execSql("insert into jb_worker_login (worker_id, login_ip, login_time) values (?, ?, sysdate)", be.Worker_id, ip);
            return be;
        }

        /// <summary>Ends the worker's session.</summary>
        public void UnLogin(int workerId)
        {
            query.execSql("delete from jb_worker_login where worker_id = ?", workerId);
        }
    }
}
