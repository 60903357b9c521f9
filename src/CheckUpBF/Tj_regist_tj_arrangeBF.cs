using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// How full the check-up days are: the registrations arranged (tj_arrange) for each day or
    /// period against what the periods of a day take (tj_m_arrange.nums). Each row holds
    /// TjArrangeDateTime (the day or period), TjArrangeCountPerson (arranged) and SparePerson (free).
    /// </summary>
    public class Tj_regist_tj_arrangeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The next days (days counted from today, as text) one by one.</summary>
        public DataTable GetTjArrangeByArrange(string days)
        {
            DateTime today = Convert.ToDateTime(query.GetServerDateShortString());
            return Days(today, today.AddDays(Math.Max(1, Convert.ToInt32("0" + days)) - 1));
        }

        /// <summary>The days from the start to the end (date and time as text) one by one.</summary>
        public DataTable GetTjArrangeByDataTime(string start, string end)
        {
            return Days(Convert.ToDateTime(start).Date, Convert.ToDateTime(end).Date);
        }

        DataTable Days(DateTime first, DateTime last)
        {
            int perDay = query.GetInt("select nvl(sum(nums), 0) from tj_m_arrange where nvl(use_state_id, 1) = 1");
            DataTable result = NewTable();
            for (DateTime day = first; day <= last; day = day.AddDays(1))
            {
                string text = day.ToString("yyyy-MM-dd");
                int count = query.GetInt("select count(*) from tj_regist r inner join tj_arrange a on a.arrange_id = r.arrange_id"
                    + " where to_char(a.state_time, 'yyyy-mm-dd') = ?", text);
                result.Rows.Add(text, count, Math.Max(0, perDay - count));
            }
            return result;
        }

        /// <summary>The periods (tj_m_arrange: M_ARRANGE_ID, START_TIME, END_TIME, NUMS) of the days from the first date to the second, one by one.</summary>
        public DataTable GetTjDetailArrangeByDataTime(string start, string end, DataTable periods)
        {
            DataTable result = NewTable();
            foreach (DataRow period in periods.Rows)
            {
                int count = query.GetInt("select count(*) from tj_regist r inner join tj_arrange a on a.arrange_id = r.arrange_id"
                    + " where to_char(a.state_time, 'yyyy-mm-dd') between ? and ? and to_char(a.state_time, 'hh24:mi') >= ? and to_char(a.state_time, 'hh24:mi') < ?",
                    start, end, period["START_TIME"].ToString(), period["END_TIME"].ToString());
                result.Rows.Add(period["M_ARRANGE_NAME"].ToString(), count, Math.Max(0, Convert.ToInt32(period["NUMS"]) - count));
            }
            return result;
        }

        static DataTable NewTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("TjArrangeDateTime", typeof(string));
            table.Columns.Add("TjArrangeCountPerson", typeof(int));
            table.Columns.Add("SparePerson", typeof(int));
            return table;
        }
    }
}
