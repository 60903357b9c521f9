using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The administrative groups of workers (jb_wk_group_lst), a tree by parent_id in order_id.
    /// </summary>
    public class Jb_wk_group_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every group in its order.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select * from jb_wk_group_lst order by order_id, group_id");
        }

        /// <summary>The group of that id.</summary>
        public DataTable GetDateByID(int groupId)
        {
            return query.GetTable("select * from jb_wk_group_lst where group_id = ?", groupId);
        }

        /// <summary>Adds the group at the end of its parent's; its new id goes in the entity.</summary>
        public void Insert(Jb_wk_group_lstBE group, ref string strErr, int workerId)
        {
            group.Group_id = query.GetInt("select seq_jb_wk_group_lst.nextval from dual");
            strErr = query.Run("insert into jb_wk_group_lst (group_id, group_name, parent_id, order_id, user_flag)"
                + " select ?, ?, ?, nvl(max(order_id), 0) + 1, ? from jb_wk_group_lst", group.Group_id, group.Group_name, group.Parent_id, group.User_flag);
        }

        /// <summary>Changes the group's name, parent, order and use flag.</summary>
        public void UpDate(Jb_wk_group_lstBE group, ref string strErr, int workerId)
        {
            strErr = query.Run("update jb_wk_group_lst set group_name = ?, parent_id = ?, order_id = ?, user_flag = ? where group_id = ?",
                group.Group_name, group.Parent_id, group.Order_id, group.User_flag, group.Group_id);
        }

        /// <summary>Deletes the group with its roles; strErr tells why not when groups or workers are under it.</summary>
        public void Delete(Jb_wk_group_lstBE group, ref string strErr, int workerId)
        {
            if (query.GetInt("select count(*) from jb_wk_group_lst where parent_id = ?", group.Group_id) > 0)
            {
                strErr = "请先删除子节点！";
                return;
            }
            if (query.GetInt("select count(*) from jb_worker_lst where group_id = ?", group.Group_id) > 0)
            {
                strErr = "该组下还有操作员，不能删除！";
                return;
            }
            query.execSql("delete from jb_wk_group_role where group_id = ?", group.Group_id);
            strErr = query.Run("delete from jb_wk_group_lst where group_id = ?", group.Group_id);
        }
    }
}
