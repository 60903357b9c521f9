using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The roles of each administrative group (jb_wk_group_role).
    /// </summary>
    public class Jb_wk_group_roleBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The group's roles (ROLE_ID).</summary>
        public DataTable GetRoleByGroupID(int groupId)
        {
            return query.GetTable("select * from jb_wk_group_role where group_id = ?", groupId);
        }

        /// <summary>Gives the group those roles and no others.</summary>
        public void Insert(int groupId, int workerId, IList<int> roleIds, ref string msg)
        {
            msg = query.Try(() =>
            {
                query.execSql("delete from jb_wk_group_role where group_id = ?", groupId);
                foreach (int roleId in roleIds)
                {
                    query.execSql("insert into jb_wk_group_role (group_id, role_id) values (?, ?)", groupId, roleId);
                }
                return roleIds.Count;
            });
        }
    }
}
