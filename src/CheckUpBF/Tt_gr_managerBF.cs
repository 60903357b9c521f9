/*
 * Lists a group's managers, each joined to the client's code, name, sex, mobile, identity card and
 * the group's name.
 */
using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The clients who manage groups' check-ups (tt_gr_manager).
    /// </summary>
    public class Tt_gr_managerBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The group's managers with their particulars.</summary>
        public DataTable Get_TT_Group_Mamager_ClientByGroup(int groupId)
        {
            // The inner join on kh_client drops managers without a client row; missing info, sex
            // or group only leave nulls. Rows come in gr_manager_id order.
            return query.GetTable("select m.gr_manager_id, c.ccode, c.name, s.sex_name, c.mobile_code, i.identity_card, m.post, m.login_name, g.group_name, m.memo, m.create_time"
                + " from tt_gr_manager m inner join kh_client c on c.cid = m.cid left join kh_client_info i on i.cid = c.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tt_groups g on g.group_id = m.group_id where m.group_id = ? order by m.gr_manager_id", groupId);
        }
    }
}
