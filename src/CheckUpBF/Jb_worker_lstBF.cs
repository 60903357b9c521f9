using System;
using System.Data;
using CheckUpBE;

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

        /// <summary>The salesmen whose use flag is that one (1 in use, 0 not).</summary>
        public DataTable GetAll_YWY_Wei(int useFlag)
        {
            return query.GetTable(PickColumns + " where w.use_flag = ? and w.group_id in (select group_id from jb_wk_group_lst where group_name = '业务员') order by w.worker_name", useFlag);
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

        /// <summary>The operators as the user list shows them, under the names of their group and department.</summary>
        const string Operators = "select w.worker_id, w.worker_name, w.real_name, w.password, w.worker_ip, w.depa_id, w.group_id, w.use_flag,"
            + " d.depa_name, g.group_name from jb_worker_lst w left join jb_department_lst d on d.depa_id = w.depa_id"
            + " left join jb_wk_group_lst g on g.group_id = w.group_id";

        /// <summary>Every operator, in use or not.</summary>
        public DataTable GetAllOper()
        {
            return query.GetTable(Operators + " order by w.group_id, w.worker_id");
        }

        /// <summary>The operators whose account or name holds the text.</summary>
        public DataTable GetDateByName(string text)
        {
            return query.GetTable(Operators + " where instr(w.worker_name, ?) > 0 or instr(w.real_name, ?) > 0 order by w.group_id, w.worker_id", text, text);
        }

        /// <summary>The worker of that id.</summary>
        public DataTable GetDateByID(int workerId)
        {
            return query.GetTable("select * from jb_worker_lst where worker_id = ?", workerId);
        }

        /// <summary>Adds the worker; his new id goes in the entity. errStr tells why not when the account is taken.</summary>
        public void Insert(Jb_worker_lstBE worker, ref string errStr, int workID)
        {
            if (query.GetInt("select count(*) from jb_worker_lst where worker_name = ?", worker.Worker_name) > 0)
            {
                errStr = "该用户名已存在！";
                return;
            }
            worker.Worker_id = query.GetInt("select seq_jb_worker_lst.nextval from dual");
            errStr = query.Run("insert into jb_worker_lst (worker_id, worker_name, real_name, password, worker_ip, group_id, depa_id, use_flag) values (?, ?, ?, ?, ?, ?, ?, ?)",
                worker.Worker_id, worker.Worker_name, worker.Real_name, worker.Password, worker.Worker_ip, worker.Group_id, worker.Depa_id, worker.Use_flag);
        }

        /// <summary>Changes the worker's account, name, password, group, department and use flag; errStr tells why not when the account is another's.</summary>
        public void UpDate(Jb_worker_lstBE worker, ref string errStr, int workID)
        {
            if (query.GetInt("select count(*) from jb_worker_lst where worker_name = ? and worker_id <> ?", worker.Worker_name, worker.Worker_id) > 0)
            {
                errStr = "该用户名已存在！";
                return;
            }
            errStr = query.Run("update jb_worker_lst set worker_name = ?, real_name = ?, password = ?, worker_ip = ?, group_id = ?, depa_id = ?, use_flag = ? where worker_id = ?",
                worker.Worker_name, worker.Real_name, worker.Password, worker.Worker_ip, worker.Group_id, worker.Depa_id, worker.Use_flag, worker.Worker_id);
        }

        /// <summary>Takes the worker out of use (use_flag 0): he can no longer log in, and what he did keeps his name.</summary>
        public void Delete(Jb_worker_lstBE worker, ref string errStr, int workID)
        {
            errStr = query.Run("update jb_worker_lst set use_flag = 0 where worker_id = ?", worker.Worker_id);
        }
    }
}
