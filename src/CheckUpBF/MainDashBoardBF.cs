using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The figures of the dashboard: the clients of a day (their registration's create_time) by how
    /// far their check-up has come, measured by their items in tj_check_item (is_checked = 1 done).
    /// </summary>
    public class MainDashBoardBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The clients of a day as the lists show them; a condition on the registration r follows.</summary>
        const string DayClients = "select r.reg_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位, r.create_time 登记时间"
            + " from tj_regist r inner join kh_client c on c.cid = r.cid"
            + " left join jb_sex_lst s on s.sex_id = c.sex_id"
            + " left join tt_groups g on g.group_id = r.reg_group_code"
            + " where to_char(r.create_time, 'yyyy-mm-dd') = ? and ";

        const string HasChecked = "exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1)";
        const string HasUnchecked = "exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and nvl(i.is_checked, 0) = 0)";

        /// <summary>The clients booked for the day (yyyy-MM-dd) who have not registered yet (check state 22 预约).</summary>
        public DataTable GetTodayCheckInfo_BeforeCheck(string date)
        {
            return query.GetTable(DayClients + "r.check_state_id = 22 order by r.reg_id", date);
        }

        /// <summary>The clients registered that day none of whose items is checked.</summary>
        public DataTable GetTodayCheckInfo_NotCheck(string date)
        {
            return query.GetTable(DayClients + "r.check_state_id <> 22 and not " + HasChecked + " order by r.reg_id", date);
        }

        /// <summary>The clients registered that day some but not all of whose items are checked.</summary>
        public DataTable GetTodayCheckInfo_Checking(string date)
        {
            return query.GetTable(DayClients + "r.check_state_id <> 22 and " + HasChecked + " and " + HasUnchecked + " order by r.reg_id", date);
        }

        /// <summary>The clients registered that day all of whose items are checked.</summary>
        public DataTable GetTodayCheckInfo_Checked(string date)
        {
            return query.GetTable(DayClients + "r.check_state_id <> 22 and " + HasChecked + " and not " + HasUnchecked + " order by r.reg_id", date);
        }
    }
}
