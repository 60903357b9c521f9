using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Look-ups of group accounts: the combos and payments of a charge, and a group with its
    /// sub-groups.
    /// </summary>
    public class GroupPayQueryBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combos of a charge with their list and member prices.</summary>
        public DataTable getAllAccountPayDetail(int checkPayId)
        {
            return query.GetTable("select c.ccode 客户编号, c.name 姓名, t.com_name 所选组合, pc.price 组合原价, pc.pay_price 组合会员价, pc.should_pay 应收金额"
                + " from sf_check_pay_com pc inner join sf_check_pay p on p.check_pay_id = pc.check_pay_id"
                + " left join tj_regist r on r.reg_id = p.reg_id left join kh_client c on c.cid = r.cid"
                + " left join tc_com t on t.com_id = pc.com_id where pc.check_pay_id = ? order by pc.check_pay_com_id", checkPayId);
        }

        /// <summary>The payments against a charge, way by way.</summary>
        public DataTable getZFFSByCheckPayId(int checkPayId)
        {
            return query.GetTable("select c.ccode 客户编号, o.pay_mode_name 支付方式, d.pay_money 支付金额, d.card_code 卡票据号, d.pay_memo 备注, d.create_time 支付时间"
                + " from sf_pay_detail d inner join sf_check_pay p on p.check_pay_id = d.check_pay_id"
                + " left join tj_regist r on r.reg_id = p.reg_id left join kh_client c on c.cid = r.cid"
                + " left join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id where d.check_pay_id = ? order by d.pay_detail_id", checkPayId);
        }

        /// <summary>The group and all groups below it (tt_groups.father) as an SQL list: "(1,5,7)".</summary>
        public string getItSlefAndChilder(int groupId)
        {
            List<string> ids = new List<string>();
            Queue<int> open = new Queue<int>();
            open.Enqueue(groupId);
            while (open.Count > 0)
            {
                int id = open.Dequeue();
                if (ids.Contains(id.ToString()))
                {
                    continue;
                }
                ids.Add(id.ToString());
                foreach (DataRow dr in query.GetTable("select group_id from tt_groups where father = ?", id).Rows)
                {
                    open.Enqueue(Convert.ToInt32(dr["group_id"]));
                }
            }
            return "(" + string.Join(",", ids.ToArray()) + ")";
        }

        /// <summary>The workers who check, to choose from: 医生编码, 医生用户名, 医生姓名, 所属部门.</summary>
        public DataTable GetAllDoctorList()
        {
            return query.GetTable("select w.worker_id 医生编码, w.worker_name 医生用户名, w.real_name 医生姓名, d.depa_name 所属部门 from jb_worker_lst w"
                + " left join jb_department_lst d on d.depa_id = w.depa_id where nvl(w.use_flag, 1) = 1 order by w.worker_id");
        }

        /// <summary>
        /// The combos the doctors (ids joined by commas) checked, a row a check-up and combo, whose
        /// checking time (modify_time) matches the where-clause fragment: modify_by (the doctor),
        /// ks_id, com_id, then 体检号, 姓名, 科室, 组合, 医生, 检查时间, 费用 (what the combo is charged).
        /// </summary>
        const string CheckedCombos = "select * from (select i.modify_by, k.item_id ks_id, i.com_id, i.reg_id, max(i.modify_time) modify_time, r.barcode 体检号, c.name 姓名,"
            + " k.item_name 科室, t.com_name 组合, w.real_name 医生, max(i.modify_time) 检查时间,"
            + " nvl((select max(m.pay_price) from tj_person_meal m where m.reg_id = i.reg_id and m.com_id = i.com_id), max(t.com_price)) 费用"
            + " from tj_check_item i inner join tj_regist r on r.reg_id = i.reg_id inner join kh_client c on c.cid = r.cid inner join xm_item x on x.item_id = i.item_id"
            + " left join xm_item k on k.item_id = x.father left join tc_com t on t.com_id = i.com_id left join jb_worker_lst w on w.worker_id = i.modify_by"
            + " where i.is_checked = 1 group by i.modify_by, k.item_id, k.item_name, i.com_id, t.com_name, i.reg_id, r.barcode, c.name, w.real_name) v where 1 = 1 ";

        /// <summary>
        /// The workload of the doctors (ids joined by commas) in the time the where-clause fragment
        /// (on modify_time) gives, a row a doctor and department (rtnflag 1) or combo (2): 医生编号,
        /// 医生用户名, 医生姓名, the department or combo, 科室编号 (its id), 检查人次, 费用, all text.
        /// detailTable gets the combos checked, as DoubleDoctorDetail shows them.
        /// </summary>
        public DataTable QueryDoctorDetail(string doctorIds, string sqlWhere, ref DataTable detailTable, int rtnflag)
        {
            return QueryDoctorDetail(doctorIds, sqlWhere, ref detailTable, rtnflag, 0);
        }

        /// <summary>As QueryDoctorDetail, of the check-ups of the salesman's clients (tj_reg_clerk) when ywyId is not 0.</summary>
        public DataTable QueryDoctorDetail(string doctorIds, string sqlWhere, ref DataTable detailTable, int rtnflag, int ywyId)
        {
            string where = " and v.modify_by in " + QueryBF.IdList(doctorIds) + sqlWhere
                + (ywyId == 0 ? "" : " and v.reg_id in (select u.reg_id from tj_reg_clerk u where u.clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id = ?))");
            object[] values = ywyId == 0 ? new object[0] : new object[] { ywyId };
            detailTable = query.GetTable(CheckedCombos + where + " order by v.modify_by, v.体检号", values);
            DoubleDoctorDetail(ref detailTable, rtnflag);
            string group = rtnflag == 2 ? "v.com_id, v.组合" : "v.ks_id, v.科室";
            return query.GetTable("select cast(v.modify_by as char(20)) 医生编号, max(w.worker_name) 医生用户名, max(w.real_name) 医生姓名, " + (rtnflag == 2 ? "v.组合" : "v.科室") + " 名称,"
                + " cast(" + (rtnflag == 2 ? "v.com_id" : "v.ks_id") + " as char(20)) 科室编号, cast(count(distinct v.reg_id) as char(20)) 检查人次, cast(sum(v.费用) as char(20)) 费用"
                + " from (" + CheckedCombos + where + ") v left join jb_worker_lst w on w.worker_id = v.modify_by group by v.modify_by, " + group
                + " order by v.modify_by, " + group, values);
        }

        /// <summary>
        /// Readies the combos checked for the detail window: ksnameid is set to the id they are
        /// grouped by (the department for rtnflag 1, the combo for 2).
        /// </summary>
        public void DoubleDoctorDetail(ref DataTable detailTable, int rtnflag)
        {
            if (!detailTable.Columns.Contains("ksnameid"))
            {
                detailTable.Columns.Add("ksnameid", typeof(decimal));
            }
            foreach (DataRow dr in detailTable.Rows)
            {
                dr["ksnameid"] = dr[rtnflag == 2 ? "com_id" : "ks_id"];
            }
        }

        /// <summary>As DoubleDoctorDetail, keeping only the rows of the doctor and the department or combo (ksid).</summary>
        public void DoubleDoctorDetail(int ksid, int doctorId, ref DataTable detailTable, int rtnflag)
        {
            DoubleDoctorDetail(ref detailTable, rtnflag);
            detailTable = query.GetCondisonTable(detailTable, "modify_by = " + doctorId + " and ksnameid = " + ksid);
        }

        /// <summary>
        /// The chief checks of the doctors in the time the where-clause fragment (on modify_time)
        /// gives, a row a doctor: 医生编号, 医生用户名, 医生姓名, 主检人次; detailTable gets the
        /// chief checks (modify_by: the doctor, 体检号, 姓名, 主检时间).
        /// </summary>
        public DataTable QueryDoctorDetailZJ(string doctorIds, string sqlWhere, ref DataTable detailTable)
        {
            string checks = "select * from (select m.doctor_id modify_by, m.reg_id, nvl(m.modify_time, m.create_time) modify_time, r.barcode 体检号, c.name 姓名,"
                + " w.real_name 医生, nvl(m.modify_time, m.create_time) 主检时间 from zj_main_check m inner join tj_regist r on r.reg_id = m.reg_id"
                + " inner join kh_client c on c.cid = r.cid left join jb_worker_lst w on w.worker_id = m.doctor_id where m.mc_state = 1) v where v.modify_by in "
                + QueryBF.IdList(doctorIds) + sqlWhere;
            detailTable = query.GetTable(checks + " order by v.modify_by, v.modify_time");
            return query.GetTable("select cast(v.modify_by as char(20)) 医生编号, max(w.worker_name) 医生用户名, max(w.real_name) 医生姓名, count(*) 主检人次"
                + " from (" + checks + ") v left join jb_worker_lst w on w.worker_id = v.modify_by group by v.modify_by order by v.modify_by");
        }

        /// <summary>The days (yyyy-MM-dd, both included) each of the doctors checked something on: MODIFY_BY, WORKCOUNT.</summary>
        public DataTable GetWorkdaysGroupByModifyBy(string beginDate, string endDate, string doctorIds)
        {
            return query.GetTable("select modify_by, count(distinct to_char(modify_time, 'yyyy-mm-dd')) workcount from tj_check_item where is_checked = 1"
                + " and modify_by in " + QueryBF.IdList(doctorIds) + " and modify_time >= to_date(?, 'yyyy-mm-dd') and modify_time < to_date(?, 'yyyy-mm-dd') + interval 1 day"
                + " group by modify_by", beginDate, endDate);
        }
        /// <summary>
        /// The registrations' charges as the account query lists them, a row a charge: 类型 (团体 for
        /// a registration a group sent, else 个人), the client, group (团体ID), batch and guide sheet,
        /// 收费类型, 收费价格 (charged), 已缴金额 (paid; both less than nothing for money paid back, 2
        /// 退费 and 4 退项), and the times 发生时间 (charged), 签到时间
        /// (checked in) and 审核时间 (the account checked); a where-clause fragment follows.
        /// </summary>
        const string AccountPays = "select * from (select p.check_pay_id 收费编号, r.reg_id 登记ID,"
            + " case when g.group_name is null or g.group_name = '个人' then '个人' else '团体' end 类型, c.ccode 客户编号, c.name 姓名,"
            + " s.sex_name 性别, r.reg_age 年龄, c.memo 客户备注, r.memo 登记备注, r.reg_group_code 团体ID, g.group_name 团体, b.batch_name 批次,"
            + " r.barcode 预约编号, r.barcode 体检号, r.card_code 卡号, decode(r.guide_b_state_id, 2, '已回收', 3, '作废', '未回收') 指引单状态,"
            + " t.pay_type_name 收费类型, (select max(m.meal_name) from tj_person_meal m where m.reg_id = r.reg_id) 套餐名称,"
            + " decode(p.pay_type_id, 2, -1, 4, -1, 1) * p.should_pay 收费价格, decode(p.pay_type_id, 2, -1, 4, -1, 1) * nvl(p.pay_price, 0) 已缴金额,"
            + " decode(p.is_pay_all, 1, '是', '否') 是否缴费完成,"
            + " decode(r.account_end_state, 1, '已结账', '未结账') 结账状态, k.clerk_name 业务员, p.create_time 发生时间,"
            + " (select max(i.check_in_date) from tj_check_in i where i.reg_id = r.reg_id) 签到时间, p.account_chk_time 审核时间"
            + " from sf_check_pay p inner join tj_regist r on r.reg_id = p.reg_id inner join kh_client c on c.cid = r.cid"
            + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
            + " left join tt_gr_batch b on b.gr_batch_id = r.gr_batch_id left join sf_pay_type t on t.pay_type_id = p.pay_type_id"
            + " left join tj_reg_clerk k on k.reg_id = r.reg_id) v where 1 = 1 ";

        /// <summary>The charges the where-clause fragment (on the columns of the list) chooses.</summary>
        public DataTable getAllAccountPay(string sqlWhere)
        {
            return query.GetTable(AccountPays + sqlWhere + " order by 收费编号");
        }

        /// <summary>The charges of the clients whose name holds the text.</summary>
        public DataTable getAllAccountPayByName(string name)
        {
            return query.GetTable(AccountPays + " and 姓名 like ? order by 收费编号", "%" + name + "%");
        }

        /// <summary>
        /// Adds to the charges (收费编号) a column for each way they were paid in, holding what each
        /// charge took that way; names gets the ways' names.
        /// </summary>
        public DataTable getAllAccountZFFS(DataTable charges, ref System.Collections.ArrayList names)
        {
            List<string> ids = new List<string> { "0" };
            foreach (DataRow row in charges.Rows)
            {
                ids.Add(Convert.ToInt64(row["收费编号"]).ToString());
            }
            DataTable paid = query.GetTable("select d.check_pay_id, o.pay_mode_name, sum(d.pay_money) pay_money from sf_pay_detail d"
                + " inner join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id where d.check_pay_id in (" + string.Join(",", ids.ToArray()) + ")"
                + " group by d.check_pay_id, o.pay_mode_name, o.place order by o.place");
            foreach (DataRow pay in paid.Rows)
            {
                string name = pay["PAY_MODE_NAME"].ToString();
                if (!charges.Columns.Contains(name))
                {
                    charges.Columns.Add(name, typeof(decimal));
                    names.Add(name);
                }
                foreach (DataRow row in charges.Select("收费编号 = " + pay["CHECK_PAY_ID"]))
                {
                    row[name] = pay["PAY_MONEY"];
                }
            }
            return charges;
        }

        /// <summary>The combos of the registration with an item not checked yet, joined by commas.</summary>
        public string GetNoCheckedComList(int regId, string chargeType)
        {
            DataTable combos = query.GetTable("select distinct m.com_name from tj_person_meal m where m.reg_id = ? and exists (select 1 from tj_check_item i"
                + " where i.reg_id = m.reg_id and i.com_id = m.com_id and nvl(i.is_checked, 0) = 0) order by m.com_name", regId);
            List<string> list = new List<string>();
            foreach (DataRow row in combos.Rows)
            {
                list.Add(row["COM_NAME"].ToString());
            }
            return string.Join(",", list.ToArray());
        }

        /// <summary>Every group as a tree (GROUP_ID, GROUP_NAME, FATHER, PYM), the group 个人 with them.</summary>
        public DataTable GetAllGroupsAndGr()
        {
            return new Tt_groupsBF().GetAll_GroupManager();
        }

        /// <summary>The groups whose registrations have charges, with the groups above them, as a tree.</summary>
        public DataTable GetAllGroupsAndGrByAccount()
        {
            DataTable charged = query.GetTable("select distinct r.reg_group_code group_id from sf_check_pay p inner join tj_regist r on r.reg_id = p.reg_id where r.reg_group_code is not null");
            return new Tt_groupsBF().GetBranchesOf(charged);
        }

        /// <summary>The money taken (sf_pay_detail) a day from the first day to the last (yyyy-MM-dd).</summary>
        Dictionary<DateTime, decimal> DailyTaken(DateTime first, DateTime last)
        {
            Dictionary<DateTime, decimal> days = new Dictionary<DateTime, decimal>();
            foreach (DataRow dr in query.GetTable("select to_char(create_time, 'yyyy-mm-dd') day, sum(pay_money) money from sf_pay_detail where create_time >= ? and create_time < ?"
                + " group by to_char(create_time, 'yyyy-mm-dd')", first, last.AddDays(1)).Rows)
            {
                days[Convert.ToDateTime(dr["DAY"]).Date] = Convert.ToDecimal(dr["MONEY"]);
            }
            return days;
        }

        static decimal Sum(Dictionary<DateTime, decimal> days, DateTime first, DateTime last)
        {
            decimal sum = 0;
            foreach (KeyValuePair<DateTime, decimal> day in days)
            {
                if (day.Key >= first && day.Key <= last)
                {
                    sum += day.Value;
                }
            }
            return sum;
        }

        /// <summary>The money taken a day from the first day to the last: 时间, 今日发生额, 月累计发生额, 年累计发生额, 去年同期日发生额.</summary>
        public DataTable QueryDayReport(string dateStart, string dateEnd)
        {
            DateTime first = Convert.ToDateTime(dateStart).Date, last = Convert.ToDateTime(dateEnd).Date;
            Dictionary<DateTime, decimal> days = DailyTaken(new DateTime(first.Year - 1, 1, 1), last);
            DataTable table = Report("今日发生额", "月累计发生额", "年累计发生额", "去年同期日发生额");
            for (DateTime day = first; day <= last; day = day.AddDays(1))
            {
                table.Rows.Add(day.ToString("yyyy-MM-dd"), Sum(days, day, day), Sum(days, new DateTime(day.Year, day.Month, 1), day),
                    Sum(days, new DateTime(day.Year, 1, 1), day), Sum(days, day.AddYears(-1), day.AddYears(-1)));
            }
            return table;
        }

        /// <summary>The money taken a month of the months of the days: 时间, 月发生额, 年累计发生额, 去年同期月发生额.</summary>
        public DataTable QueryMonthReport(string dateStart, string dateEnd)
        {
            DateTime first = Convert.ToDateTime(dateStart).Date, last = Convert.ToDateTime(dateEnd).Date;
            Dictionary<DateTime, decimal> days = DailyTaken(new DateTime(first.Year - 1, 1, 1), last);
            DataTable table = Report("月发生额", "年累计发生额", "去年同期月发生额");
            for (DateTime month = new DateTime(first.Year, first.Month, 1); month <= last; month = month.AddMonths(1))
            {
                DateTime end = month.AddMonths(1).AddDays(-1);
                table.Rows.Add(month.ToString("yyyy-MM"), Sum(days, month, end), Sum(days, new DateTime(month.Year, 1, 1), end),
                    Sum(days, month.AddYears(-1), end.AddYears(-1)));
            }
            return table;
        }

        /// <summary>The money taken a year of the years of the days: 时间, 年累计发生额, 去年发生额, 前年发生额.</summary>
        public DataTable QueryYearReport(string dateStart, string dateEnd)
        {
            int first = Convert.ToDateTime(dateStart).Year, last = Convert.ToDateTime(dateEnd).Year;
            Dictionary<DateTime, decimal> days = DailyTaken(new DateTime(first - 2, 1, 1), new DateTime(last, 12, 31));
            DataTable table = Report("年累计发生额", "去年发生额", "前年发生额");
            for (int year = first; year <= last; year++)
            {
                table.Rows.Add(year.ToString(), Sum(days, new DateTime(year, 1, 1), new DateTime(year, 12, 31)),
                    Sum(days, new DateTime(year - 1, 1, 1), new DateTime(year - 1, 12, 31)), Sum(days, new DateTime(year - 2, 1, 1), new DateTime(year - 2, 12, 31)));
            }
            return table;
        }

        static DataTable Report(params string[] moneys)
        {
            DataTable table = new DataTable();
            table.Columns.Add("时间", typeof(string));
            foreach (string money in moneys)
            {
                table.Columns.Add(money, typeof(decimal));
            }
            return table;
        }
        /// <summary>The people of a batch, with their meal's discounted price, who had an item checked (已检) or not one yet (未检).</summary>
        const string BatchPeople = "select r.reg_id, r.barcode 预约单号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄,"
            + " (select max(m.meal_name) from tj_person_meal m where m.reg_id = r.reg_id) 套餐名称,"
            + " (select sum(m.pay_price) from tj_person_meal m where m.reg_id = r.reg_id) 套餐折扣价格"
            + " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id where r.gr_batch_id = ? and ";

        /// <summary>Whether the registration r has an item checked.</summary>
        const string Examined = "exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1)";

        /// <summary>The people of the batch who had an item checked.</summary>
        public DataTable GetYiJianInfoByGrBatchID(int batchId)
        {
            return query.GetTable(BatchPeople + Examined + " order by r.reg_id", batchId);
        }

        /// <summary>The people of the batch who had no item checked yet (their meal is refunded at settlement).</summary>
        public DataTable GetWeiJianInfoByGrBatchID(int batchId)
        {
            return query.GetTable(BatchPeople + "not " + Examined + " order by r.reg_id", batchId);
        }

        /// <summary>
        /// The batches of the groups: batchID, 团体名称, 批次, 应收金额 and 实收金额 (the group's charges
        /// of the batch), 未缴金额, 应检总人数, 已检总人数, 未检总人数, 未检应退金额 (the unexamined people's
        /// meals), 备注 (已结账 once settled); the batch names filtered by the name (like) and start
        /// day (yyyy-MM-dd) where given.
        /// </summary>
        public DataTable QueryBatch(List<int> groupIds, string batchName, string startDay)
        {
            List<string> ids = new List<string>();
            foreach (int id in groupIds)
            {
                ids.Add(id.ToString());
            }
            string examined = Examined.Replace("r.reg_id", "x.reg_id");
            return query.GetTable("select b.gr_batch_id batchID, g.group_name 团体名称, b.batch_name 批次,"
                + " nvl((select sum(p.should_pay) from sf_check_pay p where p.gr_batch_id = b.gr_batch_id and p.pay_type_id <> 2), 0) 应收金额,"
                + " nvl((select sum(p.pay_price) from sf_check_pay p where p.gr_batch_id = b.gr_batch_id and p.pay_type_id <> 2), 0) 实收金额,"
                + " nvl((select sum(p.should_pay - nvl(p.pay_price, 0)) from sf_check_pay p where p.gr_batch_id = b.gr_batch_id and p.pay_type_id <> 2), 0) 未缴金额,"
                + " (select count(*) from tj_regist x where x.gr_batch_id = b.gr_batch_id) 应检总人数,"
                + " (select count(*) from tj_regist x where x.gr_batch_id = b.gr_batch_id and " + examined + ") 已检总人数,"
                + " (select count(*) from tj_regist x where x.gr_batch_id = b.gr_batch_id and not " + examined + ") 未检总人数,"
                + " nvl((select sum(m.pay_price) from tj_regist x inner join tj_person_meal m on m.reg_id = x.reg_id where x.gr_batch_id = b.gr_batch_id and not " + examined + "), 0) 未检应退金额,"
                + " nvl(b.sf_gr_pay_memo, '') 备注 from tt_gr_batch b inner join tt_groups g on g.group_id = b.group_id"
                + " where b.group_id in (" + (ids.Count == 0 ? "null" : string.Join(",", ids.ToArray())) + ")"
                + " and (? = '' or b.batch_name like ?) and (? = '' or b.start_time >= to_date(?, 'yyyy-MM-dd')) order by b.group_id, b.gr_batch_id",
                batchName ?? "", "%" + batchName + "%", startDay ?? "", startDay ?? "");
        }
    }
}
