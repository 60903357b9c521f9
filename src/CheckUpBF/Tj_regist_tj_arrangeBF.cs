using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// How many clients are arranged (tj_arrange) for each day, against the day's limit (the
    /// parameter 每日体检人数上限): TjArrangeDateTime (yyyy-MM-dd), TjArrangeCountPerson, SparePerson.
    /// </summary>
    public class Tj_regist_tj_arrangeBF
    {
        QueryBF query = new QueryBF();

        const string PerDay = "select to_char(a.state_time, 'yyyy-mm-dd') tjarrangedatetime, count(*) tjarrangecountperson, greatest(? - count(*), 0) spareperson"
            + " from tj_regist r inner join tj_arrange a on a.arrange_id = r.arrange_id where ";

        int DayLimit()
        {
            int limit;
            return int.TryParse(new Query_sys_para_lstBF().Get_QTCS_CheckNumber(), out limit) ? limit : 0;
        }

        /// <summary>The days of the year (yyyy) with their arranged clients.</summary>
        public DataTable GetTjArrangeByArrange(string year)
        {
            return query.GetTable(PerDay + "to_char(a.state_time, 'yyyy') = ? group by to_char(a.state_time, 'yyyy-mm-dd') order by 1", DayLimit(), year);
        }

        /// <summary>The days between the two times (yyyy-MM-dd HH:mm:ss) with the clients arranged then.</summary>
        public DataTable GetTjArrangeByDataTime(string start, string end)
        {
            return query.GetTable(PerDay + "a.state_time >= to_date(?, 'yyyy-mm-dd hh24:mi:ss') and a.state_time <= to_date(?, 'yyyy-mm-dd hh24:mi:ss')"
                + " group by to_char(a.state_time, 'yyyy-mm-dd') order by 1", DayLimit(), start, end);
        }
    }
}
