using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The check-up schedules of groups (排检, ex_paijian): the days a group comes, how many, and
    /// the days it doesn't.
    /// </summary>
    public class pjBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The groups in use, by name.</summary>
        public DataTable GetAllGroup()
        {
            return query.GetTable("select group_id, group_name from tt_groups where nvl(use_state_id, 1) = 1 order by place, group_name");
        }

        /// <summary>Adds a schedule of the group of that name; the days left out are dates as text ("" for none). msg says why it failed.</summary>
        public void Add(DateTime start, DateTime end, int total, string groupName, int workID, string not1, string not2, string not3, string not4,
            string not5, string not6, string not7, string not8, string not9, string not10, ref string msg)
        {
            int groupId = GroupId(groupName, ref msg);
            if (msg != "")
            {
                return;
            }
            msg = query.Run("insert into ex_paijian (paijian_id, group_id, start_date, end_date, total, not1, not2, not3, not4, not5, not6, not7, not8, not9,"
                + " not10, create_by, create_time, modify_by, modify_time) values (seq_ex_paijian.nextval, ?, ?, ?, ?, " + NotDays + ", ?, sysdate, ?, sysdate)",
                groupId, start, end, total, Day(not1), Day(not2), Day(not3), Day(not4), Day(not5), Day(not6), Day(not7), Day(not8), Day(not9), Day(not10), workID, workID);
        }

        /// <summary>Changes a schedule (pjid) as Add writes one.</summary>
        public void Modify(int pjid, DateTime start, DateTime end, int total, string groupName, int workID, string not1, string not2, string not3, string not4,
            string not5, string not6, string not7, string not8, string not9, string not10, ref string msg)
        {
            int groupId = GroupId(groupName, ref msg);
            if (msg != "")
            {
                return;
            }
            msg = query.Run("update ex_paijian set group_id = ?, start_date = ?, end_date = ?, total = ?, not1 = ?, not2 = ?, not3 = ?, not4 = ?, not5 = ?,"
                + " not6 = ?, not7 = ?, not8 = ?, not9 = ?, not10 = ?, modify_by = ?, modify_time = sysdate where paijian_id = ?",
                groupId, start, end, total, Day(not1), Day(not2), Day(not3), Day(not4), Day(not5), Day(not6), Day(not7), Day(not8), Day(not9), Day(not10), workID, pjid);
        }

        const string NotDays = "?, ?, ?, ?, ?, ?, ?, ?, ?, ?";

        /// <summary>The group of that name; msg says so when there is none.</summary>
        int GroupId(string groupName, ref string msg)
        {
            int groupId = query.GetInt("select max(group_id) from tt_groups where group_name = ?", groupName);
            msg = groupId == 0 ? "没有名为“" + groupName + "”的团体！" : "";
            return groupId;
        }

        /// <summary>A day left out, from its text; null for none.</summary>
        static object Day(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, out d) ? (object)d.Date : null;
        }
    }
}
