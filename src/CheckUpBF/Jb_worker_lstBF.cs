using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The workers (jb_worker_lst) as the screens pick them.
    /// </summary>
    public class Jb_worker_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The workers in use: 人员编码 (worker_id), 人员名称 (real_name), 账号.</summary>
        public DataTable GetAll_Wei()
        {
            return query.GetTable("select worker_id 人员编码, real_name 人员名称, worker_name 账号 from jb_worker_lst where use_flag = 1 order by worker_id");
        }

        /// <summary>The salesmen in use, shaped as GetAll_Wei.</summary>
        public DataTable GetAllYWY()
        {
            return query.GetTable("select worker_id 人员编码, real_name 人员名称, worker_name 账号 from jb_worker_lst where use_flag = 1 and is_ywy = 1 order by worker_id");
        }

        /// <summary>Whether the worker is a salesman.</summary>
        public bool IsYwyByWorkId(int workID)
        {
            return query.GetInt("select count(*) from jb_worker_lst where worker_id = ? and is_ywy = 1", workID) > 0;
        }

        /// <summary>The doctors who may enter results for the department: WORKER_ID, DOC (real name), PYM (account).</summary>
        public DataTable GetWorkerByKsNameid(int ksNameID)
        {
            return query.GetTable("select w.worker_id, w.real_name doc, upper(w.worker_name) pym from jb_worker_lst w"
                + " where w.use_flag = 1 and exists (select 1 from xm_worker_item i where i.worker_id = w.worker_id and i.item_id = ?)"
                + " order by w.worker_id", ksNameID);
        }
    }
}
