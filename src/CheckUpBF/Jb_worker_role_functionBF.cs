using System;
using System.Collections.Generic;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The functions granted to each role (jb_worker_role_function).
    /// </summary>
    public class Jb_worker_role_functionBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The role's functions (FUNCTION_ID).</summary>
        public DataTable GetDateByRole_ID(int roleId)
        {
            return query.GetTable("select * from jb_worker_role_function where role_id = ?", roleId);
        }

        /// <summary>Grants the role those functions and no others, by the worker workerId.</summary>
        public void Insert(int roleId, IList<Jb_function_lstBE> functions, int workerId, ref string msg)
        {
            msg = query.Try(() =>
            {
                query.execSql("delete from jb_worker_role_function where role_id = ?", roleId);
                foreach (Jb_function_lstBE f in functions)
                {
                    query.execSql("insert into jb_worker_role_function (role_id, function_id, worker_id, use_flag) values (?, ?, ?, 1)", roleId, f.Function_id, workerId);
                }
                return functions.Count;
            });
        }
    }
}
