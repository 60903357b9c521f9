using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Front-desk look-ups: the pseudo group 个人 of tt_groups that single clients belong to, and
    /// the server's time.
    /// </summary>
    public class Tj_Query_QT
    {
        QueryBF query = new QueryBF();

        /// <summary>The group_id of the group 个人 that single clients register under.</summary>
        public int Get_TT_GeRenID()
        {
            return query.GetInt("select min(group_id) from tt_groups where group_name = '个人'");
        }

        /// <summary>The name of the group that single clients register under.</summary>
        public string GetTT_GR_GeRenName()
        {
            return query.GetScalar("select group_name from tt_groups where group_id = ?", Get_TT_GeRenID());
        }

        /// <summary>The database server's date and time as yyyy-MM-dd HH:mm:ss.</summary>
        public string GetCurrentDateDetail()
        {
            return query.GetScalar("select to_char(sysdate, 'yyyy-mm-dd hh24:mi:ss') from dual");
        }

        /// <summary>The check-up periods of a day (上午, 下午, ...): M_ARRANGE_ID, MS (the period and its hours), START_TIME, END_TIME, NUMS.</summary>
        public DataTable GetTj_M_Arrange()
        {
            return query.GetTable("select m_arrange_id, concat(m_arrange_name, ' ', start_time, '-', end_time) ms, m_arrange_name, start_time, end_time, nums"
                + " from tj_m_arrange where nvl(use_state_id, 1) = 1 order by place, m_arrange_id");
        }

        /// <summary>A check-up period.</summary>
        public DataTable GetTj_M_ArrangeByID(int mArrangeId)
        {
            return query.GetTable("select m_arrange_id, m_arrange_name, start_time, end_time, nums from tj_m_arrange where m_arrange_id = ?", mArrangeId);
        }

        /// <summary>A meal's dates of use: IS_USEDATE, USEDATE_START, USEDATE_END, and its prices.</summary>
        public DataTable GetMealInfo(int mealId)
        {
            return query.GetTable("select meal_id, meal_name, is_usedate, usedate_start, usedate_end, price, s_price, m_price from tc_meal where meal_id = ?", mealId);
        }

        /// <summary>The client (CID, CCODE, NAME) with that identity card.</summary>
        public DataTable GetCCodeBySfzh(string identityCard)
        {
            return query.GetTable("select c.cid, c.ccode, c.name from kh_client c inner join kh_client_info i on i.cid = c.cid where i.identity_card = ? order by c.cid desc", identityCard);
        }

        /// <summary>
        /// The registrations (with their client's count of check-ups, 体检次数) that the condition
        /// picks; it follows "where 1=1" and names the columns of v_tj_check_in2.
        /// </summary>
        public DataTable GetMulitTjCountList(string where)
        {
            return query.GetTable("select * from v_tj_check_in2 where 1=1 " + where + " order by 体检次数 desc, reg_id");
        }

        /// <summary>GetMulitTjCountList of the batches named (their names joined by commas).</summary>
        public DataTable GetMulitTjCountList_Pici(string where, string batchNames)
        {
            string[] names = batchNames.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
            string marks = string.Join(", ", Array.ConvertAll(names, n => "?"));
            return query.GetTable("select * from v_tj_check_in2 where 批次 in (" + marks + ") " + where + " order by 体检次数 desc, reg_id",
                Array.ConvertAll(names, n => (object)n.Trim()));
        }

        /// <summary>
        /// The illness a department's finding names: the first illness whose name or one of whose
        /// other names the finding contains; "" when none.
        /// </summary>
        public string GetIllNameByKsxj(string finding)
        {
            return query.GetScalar("select min(r.ills_name) from report_m_iils r where instr(?, r.ills_name) > 0"
                + " or exists (select 1 from report_m_iils_detial d where d.report_m_iils_id = r.report_m_iils_id and instr(?, d.detial_name) > 0)",
                finding ?? "", finding ?? "");
        }

        /// <summary>
        /// The registrations whose blood was drawn (check state 47, 采血) between two days
        /// (yyyy-MM-dd): 预约单号, 姓名, 性别, 年龄, 时间 (of the draw), 应收金额.
        /// </summary>
        public DataTable GetAllRegStateByTime_FrmLeyBlood(int checkStateID, string startDay, string endDay)
        {
            return query.GetTable("select b.barcode 预约单号, b.name 姓名, b.sex_name 性别, b.age 年龄, r.blood_time 时间,"
                + " (select nvl(sum(m.price), 0) from tj_person_meal m where m.reg_id = r.reg_id) 应收金额"
                + " from tj_regist r join v_client_base_info b on b.reg_id = r.reg_id"
                + " where r.blood_time >= to_date(?, 'yyyy-mm-dd') and r.blood_time < date_add(to_date(?, 'yyyy-mm-dd'), interval 1 day)"
                + " order by r.blood_time", startDay, endDay);
        }

        /// <summary>The database server's date as yyyy-MM-dd.</summary>
        public string GetCurrentDate()
        {
            return query.GetServerDateShortString();
        }

        /// <summary>The columns of the registrations as the main window's lists show them.</summary>
        const string RegColumns = "select r.barcode 体检号, b.name 姓名, b.sex_name 性别, b.age 年龄, g.group_name 单位, cs.check_state_name 状态, r.create_time 登记时间";

        /// <summary>The registration r with its client b, group g and check state cs.</summary>
        const string RegFrom = " from tj_regist r join v_client_base_info b on b.reg_id = r.reg_id left join tt_groups g on g.group_id = r.reg_group_code"
            + " left join tj_check_state cs on cs.check_state_id = r.check_state_id";

        /// <summary>
        /// The registrations made between two days (yyyy-MM-dd) that are in a state: a check state
        /// (tj_check_state: 22 booked, 23 registered, ...), or 1 for the audited ones (tj_auditing_state 1).
        /// </summary>
        public DataTable GetAllRegStateByTime(int state, string startDay, string endDay)
        {
            return query.GetTable(RegColumns + RegFrom + " where (r.check_state_id = ? or (? = 1 and r.auditing_state_id = 1))"
                + " and r.create_time >= to_date(?, 'yyyy-mm-dd') and r.create_time < date_add(to_date(?, 'yyyy-mm-dd'), interval 1 day) order by r.create_time",
                state, state, startDay, endDay);
        }

        /// <summary>The registrations arranged (排检) for the days between two days, with the time they are arranged for (排检时间).</summary>
        public DataTable GetAllRegArrangeByTime(string startDay, string endDay)
        {
            return query.GetTable(RegColumns + ", a.state_time 排检时间" + RegFrom + " join tj_arrange a on a.arrange_id = r.arrange_id"
                + " where a.state_time >= to_date(?, 'yyyy-mm-dd') and a.state_time < date_add(to_date(?, 'yyyy-mm-dd'), interval 1 day) order by a.state_time",
                startDay, endDay);
        }

        /// <summary>The check states of registrations: 状态编号, 状态名称.</summary>
        public DataTable GetAllTjState()
        {
            return query.GetTable("select check_state_id 状态编号, check_state_name 状态名称 from tj_check_state where nvl(use_state_id, 1) = 1 order by place, check_state_id");
        }

        /// <summary>Whether the registration with that barcode is in the check state (23 registered).</summary>
        public bool Is_RegistByBarcodeAndStateID(string barcode, int checkStateId)
        {
            return query.GetInt("select count(*) from tj_regist where barcode = ? and check_state_id = ?", barcode, checkStateId) > 0;
        }

        /// <summary>The archive number (ccode) of the client with that personal number (cid); "" when there is none.</summary>
        public string GetCCodeByRegID(int cid)
        {
            return query.GetScalar("select ccode from kh_client where cid = ?", cid);
        }
        /// <summary>The client classes in use (CLIENT_CLASS_ID, CLASS_NAME).</summary>
        public DataTable GetAllClientClass()
        {
            return query.GetTable("select client_class_id, class_name from ka_client_class where nvl(use_state_id, 1) = 1 order by place, client_class_id");
        }

        /// <summary>The combos the people of a batch of a group took, with what was charged and when (收费日期).</summary>
        public DataTable GetGroupItemDetailCount(int groupId, int batchId)
        {
            return GetGroupItemDetailCount(groupId, batchId, "");
        }

        /// <summary>The combos the people of a batch of a group took, only that barcode's where one is given.</summary>
        public DataTable GetGroupItemDetailCount(int groupId, int batchId, string barcode)
        {
            return query.GetTable("select r.barcode 预约单号, c.name 姓名, m.meal_name 套餐, m.com_name 组合, m.price 价格, m.pay_price 折扣价格,"
                + " decode(nvl(m.is_pay, 0), 1, '已缴费', '未缴费') 缴费状态, r.create_time 收费日期"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid inner join tj_person_meal m on m.reg_id = r.reg_id"
                + " where r.reg_group_code = ? and r.gr_batch_id = ? and (? = '' or r.barcode = ?) order by r.reg_id, m.com_id",
                groupId, batchId, barcode ?? "", barcode ?? "");
        }
    }
}
