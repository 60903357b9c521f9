using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The figures of the dashboards: the clients of a day by how far their check-up has come (signed
    /// in, items checked in tj_check_item, guide sheet taken back), bookings, money and workloads.
    /// </summary>
    public class MainDashBoardBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The clients of a day as the lists show them; a condition on the registration r follows.</summary>
        const string DayClients = "select r.reg_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位, r.create_time 登记时间,"
            + " q.check_in_date 签到时间 from tj_regist r inner join kh_client c on c.cid = r.cid"
            + " left join jb_sex_lst s on s.sex_id = c.sex_id"
            + " left join tt_groups g on g.group_id = r.reg_group_code"
            + " left join (select reg_id, min(check_in_date) check_in_date from tj_check_in where use_state_id = 1 group by reg_id) q on q.reg_id = r.reg_id where ";

        /// <summary>Signed in (签到) that day.</summary>
        const string SignedIn = "to_char(q.check_in_date, 'yyyy-mm-dd') = ? and ";

        /// <summary>Each group with the group at the top of its tree (top_id, top_name), to join on group_id.</summary>
        const string TopGroups = "(with recursive a (group_id, top_id, father) as (select group_id, group_id, father from tt_groups"
            + " union all select a.group_id, g.group_id, g.father from a join tt_groups g on g.group_id = a.father)"
            + " select a.group_id, a.top_id, t.group_name top_name from a join tt_groups t on t.group_id = a.top_id where nvl(a.father, 0) = 0)";

        /// <summary>A day range of yyyy-MM-dd dates on a date column, both days included.</summary>
        static string DayRange(string column)
        {
            return " " + column + " >= to_date(?, 'yyyy-mm-dd') and " + column + " < to_date(?, 'yyyy-mm-dd') + interval 1 day ";
        }

        /// <summary>The registrations booked (arranged) for the days, a row each, with their group, meal and whether the meal is booked on the web.</summary>
        const string Bookings = "select r.reg_id, r.reg_group_code group_id, nvl((select max(nullif(m.meal_name, '')) from tj_person_meal m where m.reg_id = r.reg_id), '无套餐') meal_name,"
            + " (select count(*) from tj_person_meal m inner join tc_meal t on t.meal_id = m.meal_id where m.reg_id = r.reg_id and t.is_web = 1) is_web"
            + " from tj_regist r inner join tj_arrange a on a.arrange_id = r.arrange_id where nvl(r.guide_b_state_id, 1) <> 3 and";

        /// <summary>The clients registered (or booked) for the day (yyyy-MM-dd) who have not signed in yet.</summary>
        public DataTable GetTodayCheckInfo_BeforeCheck(string date)
        {
            return query.GetTable(DayClients + "to_char(r.create_time, 'yyyy-mm-dd') = ? and q.reg_id is null order by r.reg_id", date);
        }

        /// <summary>The clients signed in that day none of whose items is checked yet.</summary>
        public DataTable GetTodayCheckInfo_NotCheck(string date)
        {
            return query.GetTable(DayClients + SignedIn + "not exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1) order by r.reg_id", date);
        }

        /// <summary>The clients signed in that day who are being checked: some item checked, the guide sheet not taken back.</summary>
        public DataTable GetTodayCheckInfo_Checking(string date)
        {
            return query.GetTable(DayClients + SignedIn + "exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1)"
                + " and nvl(r.guide_b_state_id, 1) <> 2 order by r.reg_id", date);
        }

        /// <summary>The clients signed in that day whose guide sheet is taken back (检完).</summary>
        public DataTable GetTodayCheckInfo_Checked(string date)
        {
            return query.GetTable(DayClients + SignedIn + "r.guide_b_state_id = 2 order by r.reg_id", date);
        }

        /// <summary>
        /// The registrations of groups (not 个人) with the group at the top of their tree (GROUPID_TOP,
        /// GROUPNAME_TOP), their check state (MAIN_CHECK_STATE, 48 chief-checked), ARRANGE_ID 1 when
        /// booked, and FIRST_CHECK_DATE, the first item checked; a condition on t follows.
        /// </summary>
        public DataTable GetGroupListByCondtion(string sqlWhere)
        {
            return query.GetTable("select * from (select r.reg_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, g.group_name 团体名称, r.create_time 登记日期,"
                + " cs.check_state_name 体检状态, tg.top_id groupid_top, tg.top_name groupname_top, r.check_state_id main_check_state,"
                + " cast(case when nvl(r.arrange_id, 0) > 0 then 1 else 0 end as decimal(10)) arrange_id,"
                + " (select min(i.modify_time) from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1) first_check_date"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid inner join tt_groups g on g.group_id = r.reg_group_code"
                + " inner join " + TopGroups + " tg on tg.group_id = r.reg_group_code left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tj_check_state cs on cs.check_state_id = r.check_state_id where g.group_name <> '个人') t where 1 = 1 " + sqlWhere + " order by t.reg_id");
        }

        /// <summary>The clients signed in (到检) in the days (yyyy-MM-dd).</summary>
        public int GetCheckInCount(string dateStart, string dateEnd)
        {
            return query.GetInt("select count(distinct reg_id) from tj_check_in where use_state_id = 1 and" + DayRange("check_in_date"), dateStart, dateEnd);
        }

        /// <summary>The clients of groups (not 个人) signed in in the days.</summary>
        public int GetCheckInCount_Group(string dateStart, string dateEnd)
        {
            return query.GetInt("select count(distinct q.reg_id) from tj_check_in q inner join tj_regist r on r.reg_id = q.reg_id"
                + " inner join tt_groups g on g.group_id = r.reg_group_code where q.use_state_id = 1 and g.group_name <> '个人' and" + DayRange("q.check_in_date"), dateStart, dateEnd);
        }

        /// <summary>The registrations booked for the days on the web (a meal offered on the web).</summary>
        public int GetBookingCount_Up(string dateStart, string dateEnd)
        {
            return query.GetInt("select count(*) from (" + Bookings + DayRange("a.state_time") + ") b where b.is_web > 0", dateStart, dateEnd);
        }

        /// <summary>The registrations booked for the days at the centre.</summary>
        public int GetBookingCount_Down(string dateStart, string dateEnd)
        {
            return query.GetInt("select count(*) from (" + Bookings + DayRange("a.state_time") + ") b where b.is_web = 0", dateStart, dateEnd);
        }

        /// <summary>
        /// The money paid in the days, a row a registration: 类型 (个人 or 团体), 套餐名称, 收费价格 (what
        /// was paid), 登记ID, 总团体 (the group at the top of its tree).
        /// </summary>
        public DataTable GetMoney_Data(string dateStart, string dateEnd)
        {
            return query.GetTable("select case when g.group_name = '个人' or g.group_id is null then '个人' else '团体' end 类型,"
                + " nvl((select max(nullif(m.meal_name, '')) from tj_person_meal m where m.reg_id = r.reg_id), '无套餐') 套餐名称, sum(d.pay_money) 收费价格,"
                + " r.reg_id 登记ID, nvl(tg.top_name, '个人') 总团体"
                + " from sf_pay_detail d inner join sf_check_pay p on p.check_pay_id = d.check_pay_id inner join tj_regist r on r.reg_id = p.reg_id"
                + " left join tt_groups g on g.group_id = r.reg_group_code left join " + TopGroups + " tg on tg.group_id = r.reg_group_code"
                + " where" + DayRange("d.create_time") + "group by r.reg_id, g.group_name, g.group_id, tg.top_name", dateStart, dateEnd);
        }

        /// <summary>The registrations booked for the days: MEAL_NAME, GROUP_ID, a row each.</summary>
        public DataTable GetBookingMeal_Data(string dateStart, string dateEnd)
        {
            return query.GetTable(Bookings + DayRange("a.state_time") + "order by r.reg_id", dateStart, dateEnd);
        }

        /// <summary>The departments the registrations booked for the days are to visit: KSNAME, COUNT (registrations).</summary>
        public DataTable GetBookingKS_Data(string dateStart, string dateEnd)
        {
            return query.GetTable("select k.item_name ksname, count(distinct r.reg_id) \"COUNT\" from tj_regist r inner join tj_arrange a on a.arrange_id = r.arrange_id"
                + " inner join tj_check_item i on i.reg_id = r.reg_id inner join xm_item x on x.item_id = i.item_id inner join xm_item k on k.item_id = x.father"
                + " where nvl(r.guide_b_state_id, 1) <> 3 and" + DayRange("a.state_time") + "group by k.item_id, k.item_name, k.place order by k.place", dateStart, dateEnd);
        }

        /// <summary>The items checked this year: KSNAMEID, KSNAME (their department), REG_ID, MODIFY_TIME, a row each.</summary>
        public DataTable GetKsWorkData_NowYear()
        {
            return query.GetTable("select k.item_id ksnameid, k.item_name ksname, i.reg_id, i.modify_time from tj_check_item i"
                + " inner join xm_item x on x.item_id = i.item_id inner join xm_item k on k.item_id = x.father"
                + " where i.is_checked = 1 and i.modify_time >= to_date(to_char(sysdate, 'yyyy') || '-01-01', 'yyyy-mm-dd')");
        }

        /// <summary>The registrations of the day (yyyy-MM-dd) that came (not only booked).</summary>
        const string DayRegistered = "select count(*) from tj_regist r where to_char(r.create_time, 'yyyy-mm-dd') = ? and r.check_state_id <> 22";

        /// <summary>The guide sheets of the day's registrations that were taken back.</summary>
        public int GetGuidelist1(string date)
        {
            return query.GetInt(DayRegistered + " and r.guide_b_state_id = 2", date);
        }

        /// <summary>The guide sheets given out that day: one a registration that came.</summary>
        public int GetGuidelist2(string date)
        {
            return query.GetInt(DayRegistered, date);
        }

        /// <summary>The make-up checks (ex_supply) of the day whose items are all checked.</summary>
        public int GetsupplyNum1(string date)
        {
            return query.GetInt("select count(distinct r.reg_id) from ex_supply s inner join tj_regist r on r.reg_id = s.reg_id"
                + " where to_char(s.supply_time, 'yyyy-mm-dd') = ? and not exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and nvl(i.is_checked, 0) = 0)", date);
        }

        /// <summary>The clients who come back that day for a make-up check.</summary>
        public int GetsupplyNum2(string date)
        {
            return query.GetInt("select count(distinct s.reg_id) from ex_supply s where to_char(s.supply_time, 'yyyy-mm-dd') = ?", date);
        }

        /// <summary>The day's registrations whose papers were handed over (a valid ex_hand).</summary>
        public int GetJoinNum1(string date)
        {
            return query.GetInt(DayRegistered + " and exists (select 1 from ex_hand h where h.reg_id = r.reg_id and h.hand_state = 1)", date);
        }

        /// <summary>The day's registrations that have papers to hand over: every one that came.</summary>
        public int GetJoinNum2(string date)
        {
            return query.GetInt(DayRegistered, date);
        }

        /// <summary>The clients who came and registered that day.</summary>
        public int GetRegisterNum(string date)
        {
            return query.GetInt(DayRegistered, date);
        }

        /// <summary>The day's registrations whose guide sheet was voided.</summary>
        public int GetNullifyGuideNum(string date)
        {
            return query.GetInt(DayRegistered + " and r.guide_b_state_id = 3", date);
        }

        /// <summary>The make-up checks arranged that day.</summary>
        public int GetrepairNumNew(string date)
        {
            return query.GetInt("select count(*) from ex_supply where to_char(create_time, 'yyyy-mm-dd') = ?", date);
        }

        /// <summary>The chief checks (zj_main_check, mc_state 1) finished that day.</summary>
        public int GetmainCheckedNum(string date)
        {
            return query.GetInt("select count(*) from zj_main_check where mc_state = 1 and to_char(create_time, 'yyyy-mm-dd') = ?", date);
        }

        /// <summary>The registrations whose report was printed that day (tj_reg_time, state 55).</summary>
        public int GetreportPrintNum(string date)
        {
            return query.GetInt("select count(distinct reg_id) from tj_reg_time where check_state_id = 55 and to_char(create_time, 'yyyy-mm-dd') = ?", date);
        }

        /// <summary>The reports put in store that day (tj_report_storage.in_time).</summary>
        public int GetreportInNum(string date)
        {
            return query.GetInt("select count(*) from tj_report_storage where to_char(in_time, 'yyyy-mm-dd') = ?", date);
        }

        /// <summary>The reports handed out of store that day.</summary>
        public int GetreportOutNum(string date)
        {
            return query.GetInt("select count(*) from tj_report_storage where to_char(out_time, 'yyyy-mm-dd') = ?", date);
        }

        /// <summary>
        /// The work of each department that day: KSNAMEID, KSNAME, PERSONCOUNT (the clients whose
        /// items there were checked) and MONEY (the price of those items), the busiest first.
        /// </summary>
        public DataTable GetWorkData_Today(string date)
        {
            return query.GetTable("select k.item_id ksnameid, k.item_name ksname, count(distinct t.reg_id) personCount, nvl(sum(i.price), 0) money"
                + " from tj_check_item t inner join xm_item i on i.item_id = t.item_id inner join xm_item k on k.item_id = i.father"
                + " where t.is_checked = 1 and to_char(t.check_time, 'yyyy-mm-dd') = ?"
                + " group by k.item_id, k.item_name order by personCount desc, k.item_id", date);
        }

        /// <summary>
        /// The groups with registrations that day: GROUP_ID, GROUP_NAME, ALLCOUNT (booked and
        /// came), YESCOUNT (came) and NOCOUNT (booked, not yet come); single clients (个人) left out.
        /// </summary>
        public DataTable GetGroupData_Today2(string date)
        {
            return query.GetTable("select g.group_id, g.group_name, count(*) allCount,"
                + " sum(case when r.check_state_id <> 22 then 1 else 0 end) yesCount, sum(case when r.check_state_id = 22 then 1 else 0 end) noCount"
                + " from tj_regist r inner join tt_groups g on g.group_id = r.reg_group_code"
                + " where to_char(r.create_time, 'yyyy-mm-dd') = ? and g.group_name <> '个人'"
                + " group by g.group_id, g.group_name order by allCount desc, g.group_id", date);
        }

        /// <summary>The clients who came on each day from the first to the last (yyyy-MM-dd): CHECKDATE, CHECKCOUNT.</summary>
        public DataTable GetNearCheckedNum(string startDate, string endDate)
        {
            return query.GetTable("select to_char(create_time, 'yyyy-mm-dd') checkDate, count(*) checkCount from tj_regist"
                + " where check_state_id <> 22 and" + DayRange("create_time")
                + " group by to_char(create_time, 'yyyy-mm-dd') order by checkDate", startDate, endDate);
        }

        /// <summary>The reports of each group handed out of store that day: 团体名称, 今日领取数.</summary>
        public DataTable GetReportOutByGroup(string date)
        {
            return query.GetTable("select g.group_name 团体名称, count(*) 今日领取数 from tj_report_storage s"
                + " inner join tj_regist r on r.reg_id = s.reg_id inner join tt_groups g on g.group_id = r.reg_group_code"
                + " where to_char(s.out_time, 'yyyy-mm-dd') = ? and g.group_name <> '个人'"
                + " group by g.group_name order by 今日领取数 desc, g.group_name", date);
        }

        /// <summary>
        /// The dashboard's panels and figures the worker may show: the controls of the form
        /// "MainDashboard" in the rights (named as the boxes of the workstation settings).
        /// </summary>
        public List<string> GetRolesByWorker_IdForWorkDashBoard_List(int workerId)
        {
            List<string> list = new List<string>();
            foreach (DataRow row in new Back_Works().GetFunctionListByWorkerID(workerId, "MainDashboard").Rows)
            {
                list.Add(row["ctrl_name"].ToString());
            }
            return list;
        }

        /// <summary>The panels and figures the worker chose for his dashboard, joined by commas; "" when none.</summary>
        public string GetWorkStaion_SetList(int workerId)
        {
            return query.GetScalar("select items from jb_workstation_set where worker_id = ?", workerId);
        }

        /// <summary>Keeps the worker's choice of panels and figures (joined by commas); mess is "" when it went through.</summary>
        public void Insert_WorkStation(ref string mess, int workerId, string items)
        {
            if (query.GetInt("select count(*) from jb_workstation_set where worker_id = ?", workerId) > 0)
            {
                mess = query.Run("update jb_workstation_set set items = ?, modify_time = sysdate where worker_id = ?", items, workerId);
            }
            else
            {
                mess = query.Run("insert into jb_workstation_set (worker_id, items, modify_time) values (?, ?, sysdate)", workerId, items);
            }
        }
    }
}
