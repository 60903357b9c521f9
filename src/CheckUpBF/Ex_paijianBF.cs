using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Reads the check-up schedules of groups (ex_paijian) with their group's name.
    /// </summary>
    public class Ex_paijianBF
    {
        QueryBF query = new QueryBF();

        const string Schedules = "select p.paijian_id, g.group_name, p.start_date, p.end_date, p.total, p.not1, p.not2, p.not3, p.not4, p.not5, p.not6,"
            + " p.not7, p.not8, p.not9, p.not10 from ex_paijian p left join tt_groups g on g.group_id = p.group_id ";

        /// <summary>The schedule with that id.</summary>
        public DataTable GetDateByID(int pjid)
        {
            return query.GetTable(Schedules + "where p.paijian_id = ?", pjid);
        }

        /// <summary>Every schedule, the latest start first.</summary>
        public DataTable GetAll()
        {
            return query.GetTable(Schedules + "order by p.start_date desc, p.paijian_id desc");
        }
    }
}
