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
    

        /// <summary>
        /// The schedules that overlap the two times, with how many of the group were registered
        /// in the schedule (已登记) and are checked (已检) against its total (计划人数).
        /// </summary>
        public DataTable GetStateByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select p.paijian_id, g.group_name 团体, p.start_date 开始日期, p.end_date 结束日期, p.total 计划人数,"
                + " count(r.reg_id) 已登记, sum(case when r.tj_state = 4 then 1 else 0 end) 已检 from ex_paijian p left join tt_groups g on g.group_id = p.group_id"
                + " left join tj_regist r on r.reg_group_code = p.group_id and r.check_state_id <> 22 and r.create_time >= p.start_date and r.create_time < p.end_date + interval 1 day"
                + " where p.start_date <= ? and p.end_date >= ? group by p.paijian_id, g.group_name, p.start_date, p.end_date, p.total order by p.start_date, p.paijian_id", end, start.Date);
        }

        /// <summary>The registrations made between the two times by groups on a day of one of their schedules, the group's first.</summary>
        public DataTable GetDetailByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select distinct r.reg_id, g.group_name 团体, r.barcode 体检号, c.name 姓名, cs.check_state_name 体检状态, r.create_time 登记时间"
                + " from tj_regist r inner join ex_paijian p on p.group_id = r.reg_group_code and r.create_time >= p.start_date and r.create_time < p.end_date + interval 1 day"
                + " inner join kh_client c on c.cid = r.cid left join tt_groups g on g.group_id = r.reg_group_code"
                + " left join tj_check_state cs on cs.check_state_id = r.check_state_id where r.check_state_id <> 22 and r.create_time between ? and ?"
                + " order by g.group_name, r.reg_id", start, end);
        }
    }
}
