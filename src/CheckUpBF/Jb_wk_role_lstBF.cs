using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The roles of workers (jb_wk_role_lst), a tree by parent_id in order_id.
    /// </summary>
    public class Jb_wk_role_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every role in its order.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select * from jb_wk_role_lst order by order_id, role_id");
        }

        /// <summary>The role of that id.</summary>
        public DataTable GetDateByID(int roleId)
        {
            return query.GetTable("select * from jb_wk_role_lst where role_id = ?", roleId);
        }

        /// <summary>Adds the role at the end; its new id goes in the entity.</summary>
        public void Insert(Jb_wk_role_lstBE role, ref string msg, int workerId)
        {
            role.Role_id = query.GetInt("select seq_jb_wk_role_lst.nextval from dual");
            msg = query.Run("insert into jb_wk_role_lst (role_id, role_name, parent_id, order_id, use_flag)"
                + " select ?, ?, ?, nvl(max(order_id), 0) + 1, ? from jb_wk_role_lst", role.Role_id, role.Role_name, role.Parent_id, role.Use_flag);
        }

        /// <summary>Changes the role's name, parent, order and use flag.</summary>
        public void UpDate(Jb_wk_role_lstBE role, ref string msg, int workerId)
        {
            msg = query.Run("update jb_wk_role_lst set role_name = ?, parent_id = ?, order_id = ?, use_flag = ? where role_id = ?",
                role.Role_name, role.Parent_id, role.Order_id, role.Use_flag, role.Role_id);
        }

        /// <summary>Deletes the role with its functions and groups; msg tells why not when roles are under it.</summary>
        public void Delete(Jb_wk_role_lstBE role, ref string msg, int workerId)
        {
            if (query.GetInt("select count(*) from jb_wk_role_lst where parent_id = ?", role.Role_id) > 0)
            {
                msg = "请先删除子节点！";
                return;
            }
            query.execSql("delete from jb_worker_role_function where role_id = ?", role.Role_id);
            query.execSql("delete from jb_wk_group_role where role_id = ?", role.Role_id);
            msg = query.Run("delete from jb_wk_role_lst where role_id = ?", role.Role_id);
        }
    }
}
