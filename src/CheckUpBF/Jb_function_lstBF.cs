using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The functions (rights) of workers (jb_function_lst), a tree by parent_id in order_id.
    /// </summary>
    public class Jb_function_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every function in its order.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select * from jb_function_lst order by order_id, function_id");
        }

        /// <summary>The function of that id.</summary>
        public DataTable GetDateByID(int functionId)
        {
            return query.GetTable("select * from jb_function_lst where function_id = ?", functionId);
        }

        /// <summary>Adds the function at the end; its new id goes in the entity.</summary>
        public void Insert(Jb_function_lstBE pope, ref string msg, int workerId)
        {
            pope.Function_id = query.GetInt("select seq_jb_function_lst.nextval from dual");
            msg = query.Run("insert into jb_function_lst (function_id, function_name, parent_id, order_id)"
                + " select ?, ?, ?, nvl(max(order_id), 0) + 1 from jb_function_lst", pope.Function_id, pope.Function_name, pope.Parent_id);
        }

        /// <summary>Changes the function's name, parent and order.</summary>
        public void UpDate(Jb_function_lstBE pope, ref string msg, int workerId)
        {
            msg = query.Run("update jb_function_lst set function_name = ?, parent_id = ?, order_id = ? where function_id = ?",
                pope.Function_name, pope.Parent_id, pope.Order_id, pope.Function_id);
        }

        /// <summary>Deletes the function, the controls it opens and its grants to roles; msg tells why not when functions are under it.</summary>
        public void Delete(Jb_function_lstBE pope, ref string msg, int workerId)
        {
            if (query.GetInt("select count(*) from jb_function_lst where parent_id = ?", pope.Function_id) > 0)
            {
                msg = "请先删除子节点！";
                return;
            }
            query.execSql("delete from jb_fun_ctrl where function_id = ?", pope.Function_id);
            query.execSql("delete from jb_worker_role_function where function_id = ?", pope.Function_id);
            msg = query.Run("delete from jb_function_lst where function_id = ?", pope.Function_id);
        }
    }
}
