using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The workers (jb_worker_lst). A worker of the administrative group 业务员 is a salesman
    /// (业务员): the registrations name one, and the salesman sees only his own clients.
    /// </summary>
    public class Jb_worker_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The workers as the salesman lists show them: their code (人员编码) and name (人员名称).</summary>
        const string PickColumns = "select w.worker_id, w.worker_name, w.real_name, w.worker_name 人员编码, w.real_name 人员名称 from jb_worker_lst w";

        /// <summary>Every worker with the names of his department and group.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select w.*, d.depa_name, g.group_name from jb_worker_lst w"
                + " left join jb_department_lst d on d.depa_id = w.depa_id"
                + " left join jb_wk_group_lst g on g.group_id = w.group_id order by w.worker_id");
        }

        /// <summary>Every worker, for choosing a salesman among all workers.</summary>
        public DataTable GetAllYWY()
        {
            return query.GetTable(PickColumns + " order by w.worker_name");
        }

        /// <summary>The salesmen in use.</summary>
        public DataTable GetAll_Wei_YWY()
        {
            return query.GetTable(PickColumns + " where w.use_flag = 1 and w.group_id in (select group_id from jb_wk_group_lst where group_name = '业务员') order by w.worker_name");
        }

        /// <summary>The workers in use.</summary>
        public DataTable GetAll_Wei()
        {
            return GetAll_Wei(1);
        }

        /// <summary>The workers whose use flag is that one (1 in use, 0 not).</summary>
        public DataTable GetAll_Wei(int useFlag)
        {
            return query.GetTable(PickColumns + " where w.use_flag = ? order by w.worker_name", useFlag);
        }

        /// <summary>Whether the worker is a salesman.</summary>
        public bool IsYwyByWorkId(int workerId)
        {
            return query.GetInt("select count(*) from jb_worker_lst w, jb_wk_group_lst g where g.group_id = w.group_id and g.group_name = '业务员' and w.worker_id = ?", workerId) > 0;
        }

        /// <summary>The doctors who may enter results for the department: WORKER_ID, DOC (real name), PYM (account, capitals).</summary>
        public DataTable GetWorkerByKsNameid(int ksNameID)
        {
            return query.GetTable("select w.worker_id, w.real_name doc, upper(w.worker_name) pym from jb_worker_lst w"
                + " where w.use_flag = 1 and exists (select 1 from xm_worker_item i where i.worker_id = w.worker_id and i.item_id = ?)"
                + " order by w.worker_id", ksNameID);
        }

        /// <summary>The workers in use (WORKER_ID, WORKER_NAME, REAL_NAME, PYM), to choose a doctor from.</summary>
        public DataTable GetWorkList()
        {
            return query.GetTable("select worker_id, worker_name, real_name, upper(worker_name) pym from jb_worker_lst where nvl(use_flag, 1) = 1 order by worker_id");
        }
    

        /// <summary>Whether the password is the worker's.</summary>
        public bool IsPassword(int workerId, string password)
        {
            return query.GetInt("select count(*) from jb_worker_lst where worker_id = ? and nvl(password, '') = ?", workerId, password ?? "") > 0;
        }

        /// <summary>Changes the worker's password when the old one is his; false (nothing changed) when it is not.</summary>
        public bool ChangePassword(int workerId, string oldPassword, string newPassword)
        {
            return query.execSql("update jb_worker_lst set password = ? where worker_id = ? and nvl(password, '') = ?", newPassword, workerId, oldPassword ?? "") > 0;
        }
    }
}
