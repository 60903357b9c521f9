using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Charges and payments. A charge (sf_check_pay, 收费ID) is what a registration or a group owes
    /// for one kind of payment (sf_pay_type, 缴费类型); its combos are in sf_check_pay_com and the
    /// money paid against it, way by way (sf_pay_mode, 支付方式), in sf_pay_detail. is_pay_all: 0
    /// unpaid, 1 paid, 2 partly paid.
    /// </summary>
    public class AccountBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// The charges of single clients with their English filter columns (CLASS_NAME,
        /// PAY_TYPE_NAME, CREATE_TIME, DETAIL_ARRANGE_START/END, GROUP_ID, MODIFY_BY, IS_PAY_ALL,
        /// BARCODE) and the Chinese ones the lists show; a where-clause fragment follows.
        /// </summary>
        const string PersonCharges = "select * from (select p.check_pay_id 收费ID, p.check_pay_id 应收记录编号, p.check_pay_id 收费记录号,"
            + " r.barcode 预约单号, r.barcode 体检号, r.reg_id 体检号ID, c.name 姓名, c.pym 姓名拼音码, r.card_code 会员卡号,"
            + " r.reg_group_code 团体编号, g.group_name 所属团体名称, p.pay_type_id 缴费类型编号, t.pay_type_name 缴费类型,"
            + " k.client_class_id 支付类型编号, k.class_name 支付类型, c.cid 默认账号ID, c.ccode 账号, p.should_pay 应收金额, p.pay_price 实收金额,"
            + " decode(p.is_pay_all, 1, '已缴费', 2, '部分缴费', '未缴费') 缴费状态, p.modify_by 收费人编号, w.real_name 收费人姓名, p.create_time 发生时间,"
            + " k.class_name, t.pay_type_name, p.create_time, a.state_time detail_arrange_start, a.end_time detail_arrange_end,"
            + " r.reg_group_code group_id, p.modify_by, p.is_pay_all, r.barcode"
            + " from sf_check_pay p inner join tj_regist r on r.reg_id = p.reg_id inner join kh_client c on c.cid = r.cid"
            + " left join ka_client_class k on k.client_class_id = c.client_class_id left join sf_pay_type t on t.pay_type_id = p.pay_type_id"
            + " left join tt_groups g on g.group_id = r.reg_group_code left join tj_arrange a on a.arrange_id = r.arrange_id"
            + " left join jb_worker_lst w on w.worker_id = p.modify_by) v where 1 = 1 ";

        /// <summary>The combos of charges as the lists show them; a condition on the charge p follows.</summary>
        const string ChargeCombos = "select p.check_pay_id 收费ID, pc.check_pay_com_id 明细记录编号, r.barcode 预约单号, r.barcode 体检号, r.barcode barCode,"
            + " r.cid cId, m.meal_name meal_Name, t.pay_type_name 缴费类型, m.com_name 收费项目, pc.price 项目价格, pc.should_pay 应收金额,"
            + " pc.pay_price 收费价格, p.create_time 发生时间, k.class_name, k.client_class_id"
            + " from sf_check_pay p inner join sf_check_pay_com pc on pc.check_pay_id = p.check_pay_id inner join tj_regist r on r.reg_id = p.reg_id"
            + " inner join kh_client c on c.cid = r.cid left join ka_client_class k on k.client_class_id = c.client_class_id"
            + " left join tj_person_meal m on m.reg_id = p.reg_id and m.com_id = pc.com_id left join sf_pay_type t on t.pay_type_id = p.pay_type_id where ";

        /// <summary>The payments against charges as the lists show them; a condition on the charge p follows.</summary>
        const string ChargePayments = "select p.check_pay_id 收费ID, p.check_pay_id, d.pay_detail_id 明细记录编号, d.pay_mode_id, o.pay_mode_name 支付方式,"
            + " d.pay_money 发生金额, w.real_name 收费员, d.create_time 发生时间, p.check_pay_id table_record_id, p.pay_type_id,"
            + " r.reg_id regID, r.cid cId, c.ccode, r.barcode, r.barcode barCode, r.barcode 预约单号, r.barcode 体检号, c.name, s.sex_name sex, r.reg_age age,"
            + " (select max(m.meal_name) from tj_person_meal m where m.reg_id = r.reg_id) meal_name"
            + " from sf_check_pay p inner join sf_pay_detail d on d.check_pay_id = p.check_pay_id inner join tj_regist r on r.reg_id = p.reg_id"
            + " inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
            + " left join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id left join jb_worker_lst w on w.worker_id = d.create_by where ";

        /// <summary>
        /// The charges of groups (made to the group, no registration) that match the where-clause
        /// fragment (on GROUP_ID, CREATE_TIME, BARCODE; it starts with " and "): 收费ID, 团体编号,
        /// 所属团体名称, 缴费类型, 账号 (the batch), 应收金额, 已收金额, 应发生金额 (what is left).
        /// </summary>
        public DataTable Group_GetAccountGroupShouldPayBySQL(string sqlWhere)
        {
            return query.GetTable("select * from (select p.check_pay_id 收费ID, p.check_pay_id 应收记录编号, p.check_pay_id 收费记录号, p.group_id 团体编号,"
                + " g.group_name 所属团体名称, p.pay_type_id 缴费类型编号, t.pay_type_name 缴费类型, g.client_class_id 支付类型编号, p.group_id 默认账号ID,"
                + " nvl(b.batch_name, g.group_name) 账号, p.should_pay 应收金额, nvl(p.pay_price, 0) 已收金额, p.should_pay - nvl(p.pay_price, 0) 应发生金额,"
                + " p.create_time 发生时间, p.group_id, p.create_time, '' barcode"
                + " from sf_check_pay p inner join tt_groups g on g.group_id = p.group_id left join tt_gr_batch b on b.gr_batch_id = p.gr_batch_id"
                + " left join sf_pay_type t on t.pay_type_id = p.pay_type_id where p.reg_id is null) v where 1 = 1 " + sqlWhere + " order by 收费ID");
        }

        /// <summary>The charges of single clients that match the where-clause fragment (which starts with " and ").</summary>
        public DataTable GetAccountCheckShouldPayBySQL(string sqlWhere)
        {
            return query.GetTable(PersonCharges + sqlWhere + " order by 收费ID");
        }

        /// <summary>The combos of every charge of the registration with that barcode.</summary>
        public DataTable GetComByCheckPayBarcode(string barcode)
        {
            return query.GetTable(ChargeCombos + "r.barcode = ? order by p.check_pay_id, pc.check_pay_com_id", barcode);
        }

        /// <summary>The combos of one charge.</summary>
        public DataTable GetComByCheckPayID(int checkPayId)
        {
            return query.GetTable(ChargeCombos + "p.check_pay_id = ? order by pc.check_pay_com_id", checkPayId);
        }

        /// <summary>The payments against every charge of the registration with that barcode.</summary>
        public DataTable getSfCheckPayDetailByCheckPayBarcode(string barcode)
        {
            return query.GetTable(ChargePayments + "r.barcode = ? order by d.pay_detail_id", barcode);
        }

        /// <summary>The payments against one charge.</summary>
        public DataTable getSfCheckPayDetailByCheckPayID(int checkPayId)
        {
            return query.GetTable(ChargePayments + "p.check_pay_id = ? order by d.pay_detail_id", checkPayId);
        }

        /// <summary>The registrations of a group with their meal's price and discounted price, by batch.</summary>
        public DataTable getGRRegInfoByGroupID(int groupId)
        {
            return query.GetTable("select r.reg_group_code 团体编号, b.batch_name 批次, b.create_time 批次建立时间, r.barcode 体检号, c.name 姓名,"
                + " (select sum(m.price) from tj_person_meal m where m.reg_id = r.reg_id) 套餐价格,"
                + " (select sum(m.pay_price) from tj_person_meal m where m.reg_id = r.reg_id) 折扣价格"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join tt_gr_batch b on b.gr_batch_id = r.gr_batch_id"
                + " where r.reg_group_code = ? order by r.reg_id", groupId);
        }

        /// <summary>The payments a group made against its charges.</summary>
        public DataTable getGRPayDetailByGroupID(int groupId)
        {
            return query.GetTable("select p.group_id 团体编号, o.pay_mode_name 支付方式, d.pay_money 发生金额, w.real_name 收费人姓名, d.create_time 发生时间"
                + " from sf_check_pay p inner join sf_pay_detail d on d.check_pay_id = p.check_pay_id"
                + " left join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id left join jb_worker_lst w on w.worker_id = d.create_by"
                + " where p.group_id = ? order by d.pay_detail_id", groupId);
        }

        /// <summary>The name of the check-up centre (kh_hospital).</summary>
        public string GetHospitalName()
        {
            return query.GetScalar("select hospital_name from kh_hospital order by hospital_id");
        }

        /// <summary>The ways of paying in use with their kinds (PAY_KIND_ID, PAY_KIND_NAME).</summary>
        public DataTable GetZFFSAll()
        {
            return query.GetTable("select o.pay_mode_id, o.pay_mode_name, o.pay_kind_id, k.pay_kind_name from sf_pay_mode o"
                + " left join sf_pay_kind k on k.pay_kind_id = o.pay_kind_id where nvl(o.use_state_id, 1) = 1 order by o.place, o.pay_mode_id");
        }

        /// <summary>Whether the registration with that barcode belongs to a group (not to the group 个人).</summary>
        public bool IsGroupReg(string barcode)
        {
            return query.GetInt("select count(*) from tj_regist r inner join tt_groups g on g.group_id = r.reg_group_code where r.barcode = ? and g.group_name <> '个人'", barcode) > 0;
        }

        /// <summary>Whether the registration belongs to a group (not to the group 个人).</summary>
        public bool IsGroupRegByRegId(int regId)
        {
            return query.GetInt("select count(*) from tj_regist r inner join tt_groups g on g.group_id = r.reg_group_code where r.reg_id = ? and g.group_name <> '个人'", regId) > 0;
        }

        /// <summary>The combos (com_id, comma separated) of the registration with that barcode; count is set to their number.</summary>
        public string GetComStringByRegID(string barcode, ref int count)
        {
            DataTable dt = query.GetTable("select m.com_id from tj_person_meal m inner join tj_regist r on r.reg_id = m.reg_id where r.barcode = ? order by m.com_id", barcode);
            count = dt.Rows.Count;
            string[] ids = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ids[i] = dt.Rows[i]["com_id"].ToString();
            }
            return string.Join(",", ids);
        }

        /// <summary>
        /// The charges of the client's registrations as the client manager's fee history shows them:
        /// 编号 the charge, 缴费时间 when it was last paid, 操作人 the cashier.
        /// </summary>
        public DataTable GetPayInfoByRegID(int cid)
        {
            return query.GetTable("select p.check_pay_id 编号, c.ccode 客户编号, c.name 姓名, s.sex_name 性别, r.barcode 体检号, g.group_name 团体名称, t.pay_type_name 缴费类型,"
                + " p.should_pay 应收金额, nvl(p.pay_price, 0) 实收金额, decode(p.is_pay_all, 1, '是', '否') 缴费是否全部完成, decode(p.is_pay_all, 1, '已缴费', 2, '部分缴费', '未缴费') 缴费状态,"
                + " (select max(d.create_time) from sf_pay_detail d where d.check_pay_id = p.check_pay_id) 缴费时间, w.real_name 操作人, w.worker_name 操作人帐号, dp.depa_name 操作人所属部门"
                + " from sf_check_pay p inner join tj_regist r on r.reg_id = p.reg_id inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tt_groups g on g.group_id = r.reg_group_code left join sf_pay_type t on t.pay_type_id = p.pay_type_id left join jb_worker_lst w on w.worker_id = p.modify_by"
                + " left join jb_department_lst dp on dp.depa_id = w.depa_id where r.cid = ? order by p.create_time desc, p.check_pay_id desc", cid);
        }

        /// <summary>Whether the group of the registration of that barcode has settled its account.</summary>
        public bool IsEndPayByBarCode(string barcode)
        {
            return IsEndPayByReg_Id(query.GetRegIDByBarcode(barcode));
        }

        /// <summary>Whether the group of the registration has settled its account (a group charge of it paid in full).</summary>
        public bool IsEndPayByReg_Id(int regId)
        {
            return query.GetInt("select count(*) from tj_regist r inner join sf_check_pay p on p.group_id = r.reg_group_code and p.reg_id is null and p.is_pay_all = 1"
                + " where r.reg_id = ? and r.reg_group_code not in (select group_id from tt_groups where group_name = '个人')", regId) > 0;
        }

        /// <summary>The registration of a barcode; -1 when there is none.</summary>
        public int GetRegIDByBarcode(string barcode)
        {
            return query.GetRegIDByBarcode((barcode ?? "").Trim());
        }

        /// <summary>What the groups of the listed registrations (单位, 套餐价格) owe: a line a group and the total.</summary>
        public string GetGroupAccountCountInfo(DataTable regs)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            decimal total = 0;
            foreach (DataRow g in regs.DefaultView.ToTable(true, "单位").Rows)
            {
                DataRow[] rows = regs.Select("单位 = '" + g["单位"].ToString().Replace("'", "''") + "'");
                decimal sum = 0;
                foreach (DataRow r in rows)
                {
                    sum += CommonAccess.StaticTool.ToDecimal(r["套餐价格"]);
                }
                total += sum;
                sb.AppendLine(g["单位"] + "：" + rows.Length + "人，应收" + sum.ToString("0.00") + "元");
            }
            sb.Append("合计：" + regs.Rows.Count + "人，应收" + total.ToString("0.00") + "元");
            return sb.ToString();
        }
    

        /// <summary>What was paid between the two times, way by way (支付方式): how many payments (笔数) and how much (金额).</summary>
        public DataTable GetPayCountByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select o.pay_mode_name 支付方式, count(*) 笔数, sum(d.pay_money) 金额 from sf_pay_detail d"
                + " left join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id where d.create_time between ? and ?"
                + " group by d.pay_mode_id, o.pay_mode_name order by d.pay_mode_id", start, end);
        }

        /// <summary>The payments of single clients made between the two times, one by one.</summary>
        public DataTable GetPayDetailByTime(DateTime start, DateTime end)
        {
            return query.GetTable(ChargePayments + "d.create_time between ? and ? order by d.pay_detail_id", start, end);
        }

        /// <summary>What each cashier (收费员) took between the two times, way by way: the account he settles.</summary>
        public DataTable GetAccountByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select w.real_name 收费员, o.pay_mode_name 支付方式, count(*) 笔数, sum(d.pay_money) 金额 from sf_pay_detail d"
                + " left join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id left join jb_worker_lst w on w.worker_id = d.create_by"
                + " where d.create_time between ? and ? group by d.create_by, w.real_name, d.pay_mode_id, o.pay_mode_name order by d.create_by, d.pay_mode_id", start, end);
        }

        /// <summary>
        /// The combos charged to the registrations made between the two times: how many took each
        /// (人次), their list price (原价), what is charged (应收) and what of it is paid (已收).
        /// </summary>
        public DataTable GetChargeByComTime(DateTime start, DateTime end)
        {
            return query.GetTable("select m.com_name 组合, count(*) 人次, sum(m.price) 原价, sum(m.pay_price) 应收, sum(case when m.is_pay = 1 then m.pay_price else 0 end) 已收"
                + " from tj_person_meal m inner join tj_regist r on r.reg_id = m.reg_id where r.create_time between ? and ?"
                + " group by m.com_id, m.com_name order by m.com_id", start, end);
        }

        /// <summary>What the registrations each salesman (业务员) brought between the two times are charged (应收) and have paid (已收).</summary>
        public DataTable GetYwyChargeByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select nvl(k.clerk_name, '无') 业务员, count(distinct r.reg_id) 人数, sum(m.pay_price) 应收,"
                + " sum(case when m.is_pay = 1 then m.pay_price else 0 end) 已收 from tj_regist r left join tj_reg_clerk k on k.reg_id = r.reg_id"
                + " left join tj_person_meal m on m.reg_id = r.reg_id where r.create_time between ? and ? group by k.clerk_name order by 1", start, end);
        }

        /// <summary>
        /// The registrations of v_llr_all_check_time counted by group: 团体名称, 登记人数, 已检人数
        /// (some item checked), 未检人数, 男, 女, with a 合计 row.
        /// </summary>
        public DataTable GetGroupCheckSumCountInfo(DataTable registrations)
        {
            DataTable counts = new DataTable();
            counts.Columns.Add("团体名称", typeof(string));
            foreach (string column in new[] { "登记人数", "已检人数", "未检人数", "男", "女" })
            {
                counts.Columns.Add(column, typeof(int));
            }
            DataRow total = counts.NewRow();
            total["团体名称"] = "合计";
            foreach (DataRow dr in registrations.Rows)
            {
                string group = Convert.ToString(dr["group_name"]);
                DataRow[] found = counts.Select("团体名称 = '" + group.Replace("'", "''") + "'");
                DataRow row = found.Length > 0 ? found[0] : counts.Rows.Add(group, 0, 0, 0, 0, 0);
                int sex = Convert.ToInt32(dr["sex_id"] == DBNull.Value ? 0 : dr["sex_id"]);
                bool notChecked = Convert.ToInt32(dr["check_state_id"]) == 23;
                foreach (DataRow r in new[] { row, total })
                {
                    r["登记人数"] = Convert.ToInt32(r["登记人数"] == DBNull.Value ? 0 : r["登记人数"]) + 1;
                    r[notChecked ? "未检人数" : "已检人数"] = Convert.ToInt32(r[notChecked ? "未检人数" : "已检人数"] == DBNull.Value ? 0 : r[notChecked ? "未检人数" : "已检人数"]) + 1;
                    if (sex == 1 || sex == 2)
                    {
                        r[sex == 1 ? "男" : "女"] = Convert.ToInt32(r[sex == 1 ? "男" : "女"] == DBNull.Value ? 0 : r[sex == 1 ? "男" : "女"]) + 1;
                    }
                }
            }
            counts.Rows.Add(total);
            return counts;
        }
    

        /// <summary>
        /// The charges of groups and their members as the group settlement lists them (收费价格 less
        /// than nothing for money paid back, 2 退费 and 4 退项); the name of the group settled (总团体)
        /// and a condition on the charge p follow.
        /// </summary>
        const string GroupCharges = "select p.check_pay_id 收费编号, ? 总团体, g.group_name 团体, b.batch_name 批次,"
            + " case when p.group_id is null then '个人' else '团体' end 类型, r.barcode 预约编号, r.reg_id 登记ID, c.name 姓名,"
            + " t.pay_type_name 缴费类型, decode(p.pay_type_id, 2, -1, 4, -1, 1) * p.should_pay 收费价格, p.create_time 发生时间"
            + " from sf_check_pay p left join tj_regist r on r.reg_id = p.reg_id left join kh_client c on c.cid = r.cid"
            + " left join tt_groups g on g.group_id = nvl(p.group_id, r.reg_group_code) left join tt_gr_batch b on b.gr_batch_id = nvl(p.gr_batch_id, r.gr_batch_id)"
            + " left join sf_pay_type t on t.pay_type_id = p.pay_type_id where ";

        /// <summary>The charges not settled yet: not paid in full and in no settlement.</summary>
        const string Unsettled = "nvl(p.is_pay_all, 0) <> 1 and p.check_pay_id not in (select check_pay_id from sf_group_pay_detail)";

        /// <summary>The group at the top of the group's branch of the tree.</summary>
        public int GetGroupFatherTopIdByGroupID(int groupId)
        {
            for (int father = groupId; father != 0; father = query.GetInt("select nvl(father, 0) from tt_groups where group_id = ?", groupId))
            {
                groupId = father;
            }
            return groupId;
        }

        /// <summary>The group's name.</summary>
        public string GetGroupNameByGroupID(int groupId)
        {
            return query.GetScalar("select group_name from tt_groups where group_id = ?", groupId);
        }

        /// <summary>The charges of the group, its sub-groups and their members that are not settled yet (none for -1: the list's columns).</summary>
        public DataTable GetGroupAccoupNoEndInfo(int groupId)
        {
            return query.GetTable(GroupCharges + Unsettled + " and nvl(p.group_id, r.reg_group_code) in " + new GroupPayQueryBF().getItSlefAndChilder(groupId)
                + " order by g.group_id, p.check_pay_id", GetGroupNameByGroupID(groupId));
        }

        /// <summary>The group tree (as GetAll_GroupManager) cut to the groups with charges not settled yet and the groups above them.</summary>
        public DataTable GetGroupAccoupNoEndInfoAll()
        {
            DataTable owing = query.GetTable("select distinct nvl(p.group_id, r.reg_group_code) group_id from sf_check_pay p left join tj_regist r on r.reg_id = p.reg_id where " + Unsettled);
            return new Tt_groupsBF().GetBranchesOf(owing);
        }

        /// <summary>The settlements of the group.</summary>
        public DataTable GetGroupAccoupEndInfo(int groupId)
        {
            return query.GetTable("select s.group_pay_id, s.group_id, s.account_name 结账名称, s.all_money 应收金额, s.pay_money 结账金额, w.real_name 结账人,"
                + " s.create_time 结账时间, s.memo 备注 from sf_group_pay s left join jb_worker_lst w on w.worker_id = s.create_by where s.group_id = ? order by s.create_time", groupId);
        }

        /// <summary>What the settlement took, way by way.</summary>
        public DataTable GetGroupAccoupModeInfo(int groupPayId)
        {
            return query.GetTable("select o.pay_mode_name 支付方式, m.pay_money 支付金额, m.card_code 卡票据号, m.pay_memo 备注, w.real_name 收费员, m.create_time 收费时间"
                + " from sf_group_pay_mode m left join sf_pay_mode o on o.pay_mode_id = m.pay_mode_id left join jb_worker_lst w on w.worker_id = m.create_by"
                + " where m.group_pay_id = ? order by m.group_pay_mode_id", groupPayId);
        }

        /// <summary>The charges the settlement paid.</summary>
        public DataTable GetGroupAccoupPersonInfo(int groupPayId)
        {
            return query.GetTable(GroupCharges + "p.check_pay_id in (select check_pay_id from sf_group_pay_detail where group_pay_id = ?) order by g.group_id, p.check_pay_id",
                query.GetScalar("select group_name from sf_group_pay where group_pay_id = ?", groupPayId), groupPayId);
        }

        /// <summary>What the listed charges (类型, 收费价格) come to, kind by kind; allMoney is set to their sum.</summary>
        public string GetAllGroupAccountCountInfo(DataTable charges, ref decimal allMoney)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            allMoney = 0;
            foreach (DataRow kind in charges.DefaultView.ToTable(true, "类型").Rows)
            {
                decimal sum = 0;
                DataRow[] rows = charges.Select("类型 = '" + kind["类型"] + "'");
                foreach (DataRow r in rows)
                {
                    sum += CommonAccess.StaticTool.ToDecimal(r["收费价格"]);
                }
                allMoney += sum;
                sb.AppendLine(kind["类型"] + "：" + rows.Length + "笔，" + sum.ToString("0.00") + "元");
            }
            sb.Append("合计：" + charges.Rows.Count + "笔，" + allMoney.ToString("0.00") + "元");
            return sb.ToString();
        }

        /// <summary>
        /// Starts a settlement of the group; its id, -2 when the group has a settlement of that name,
        /// -1 when it failed (errorMessage tells why).
        /// </summary>
        public int AddSfGroupPayRow(int groupId, string groupName, decimal allMoney, decimal payMoney, int state, int workerId, string memo, string accountName, ref string errorMessage)
        {
            if (query.GetInt("select count(*) from sf_group_pay where group_id = ? and account_name = ?", groupId, accountName) > 0)
            {
                return -2;
            }
            int id = query.GetInt("select seq_sf_group_pay.nextval from dual");
            errorMessage = query.Run("insert into sf_group_pay (group_pay_id, group_id, group_name, account_name, all_money, pay_money, state, memo, create_by, create_time)"
                + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)", id, groupId, groupName, accountName, allMoney, payMoney, state, memo, workerId);
            return errorMessage == "" ? id : -1;
        }

        /// <summary>Adds money the settlement took one way; errorMessage stays "" on success.</summary>
        public void AddSfGroupPayModeRow(int groupPayId, int payModeId, int workerId, decimal payMoney, string cardCode, string memo, ref string errorMessage)
        {
            errorMessage = query.Run("insert into sf_group_pay_mode (group_pay_mode_id, group_pay_id, pay_mode_id, pay_money, card_code, pay_memo, create_by, create_time)"
                + " values (seq_sf_group_pay_mode.nextval, ?, ?, ?, ?, ?, ?, sysdate)", groupPayId, payModeId, payMoney, cardCode, memo, workerId);
        }

        /// <summary>Pays the charge in full by the settlement; errorMessage stays "" on success.</summary>
        public void AddSfGroupPaydetailRow(int groupPayId, int checkPayId, ref string errorMessage)
        {
            errorMessage = query.Run("insert into sf_group_pay_detail (group_pay_id, check_pay_id) values (?, ?)", groupPayId, checkPayId);
            if (errorMessage == "")
            {
                errorMessage = query.Run("update sf_check_pay set pay_price = should_pay, is_pay_all = 1, modify_time = sysdate where check_pay_id = ?", checkPayId);
            }
        }

        /// <summary>Undoes a settlement: its charges are owed again; errorMessage stays "" on success.</summary>
        public void DeleteSfGroupPayRow(int groupPayId, ref string errorMessage)
        {
            errorMessage = query.Run("update sf_check_pay set pay_price = 0, is_pay_all = 0 where check_pay_id in (select check_pay_id from sf_group_pay_detail where group_pay_id = ?)", groupPayId);
            errorMessage += query.Run("delete from sf_group_pay_detail where group_pay_id = ?", groupPayId);
            errorMessage += query.Run("delete from sf_group_pay_mode where group_pay_id = ?", groupPayId);
            errorMessage += query.Run("delete from sf_group_pay where group_pay_id = ?", groupPayId);
        }

        /// <summary>
        /// The single clients' charges paid (in full or in part; not those of a group, nor those a
        /// group's settlement paid), with the client, his group and meal, the list price (原价), what
        /// is charged (应收金额) and paid (已收金额, less than nothing for money paid back, 2 退费 and 4
        /// 退项); a where-clause fragment on CREATE_TIME (the charge's time) follows.
        /// </summary>
        public DataTable GetPersonYSFBySql(string sqlWhere)
        {
            return query.GetTable("select * from (select p.check_pay_id 收费ID, r.barcode 预约单号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 团体名称,"
                + " (select max(m.meal_name) from tj_person_meal m where m.reg_id = r.reg_id) 套餐名称,"
                + " (select sum(pc.price) from sf_check_pay_com pc where pc.check_pay_id = p.check_pay_id) 原价, p.should_pay 应收金额,"
                + " decode(p.pay_type_id, 2, -1, 4, -1, 1) * p.pay_price 已收金额,"
                + " (select max(o.pay_mode_name) from sf_pay_detail d inner join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id where d.check_pay_id = p.check_pay_id) 支付方式,"
                + " p.create_time 收款时间, p.create_time"
                + " from sf_check_pay p inner join tj_regist r on r.reg_id = p.reg_id inner join kh_client c on c.cid = r.cid"
                + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
                + " where nvl(p.pay_price, 0) <> 0 and p.group_id is null and p.check_pay_id not in (select check_pay_id from sf_group_pay_detail)) v where 1 = 1 "
                + sqlWhere + " order by 收费ID");
        }

        /// <summary>
        /// The payments against single clients' charges (as GetPersonYSFBySql: not those of a group,
        /// nor those a group's settlement paid), one by one; a where-clause fragment on PAY_TIME follows.
        /// </summary>
        public DataTable getPersonPayDetailByCheckPayID(string sqlWhere)
        {
            return query.GetTable("select * from (select p.check_pay_id 收费ID, c.name 姓名, r.barcode 体检号, o.pay_mode_name 支付方式, d.pay_money 已收金额,"
                + " d.card_code 票据号, w.real_name 收费员, d.create_time 收款时间, d.create_time pay_time"
                + " from sf_check_pay p inner join sf_pay_detail d on d.check_pay_id = p.check_pay_id inner join tj_regist r on r.reg_id = p.reg_id"
                + " inner join kh_client c on c.cid = r.cid left join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id"
                + " left join jb_worker_lst w on w.worker_id = d.create_by where p.group_id is null and p.check_pay_id not in (select check_pay_id from sf_group_pay_detail)) v where 1 = 1 "
                + sqlWhere + " order by 收费ID, 收款时间");
        }

        /// <summary>
        /// The payments against groups' charges (those a group owes, a member's too), and what the
        /// group settlements took way by way (under the settlement's first charge); a condition on
        /// PAY_TIME follows.
        /// </summary>
        const string GroupPayments = "select * from (select p.check_pay_id 收费ID, g.group_name 团体名称, t.pay_type_name 缴费类型, o.pay_mode_name 支付方式,"
            + " d.pay_money 实收价, d.card_code 票据号, d.create_time 收款时间, d.create_time pay_time"
            + " from sf_check_pay p inner join sf_pay_detail d on d.check_pay_id = p.check_pay_id left join tt_groups g on g.group_id = p.group_id"
            + " left join sf_pay_type t on t.pay_type_id = p.pay_type_id left join sf_pay_mode o on o.pay_mode_id = d.pay_mode_id"
            + " where p.group_id is not null"
            + " union all select p.check_pay_id, s.group_name, t.pay_type_name, o.pay_mode_name, m.pay_money, m.card_code, m.create_time, m.create_time"
            + " from sf_group_pay_mode m inner join sf_group_pay s on s.group_pay_id = m.group_pay_id"
            + " inner join sf_check_pay p on p.check_pay_id = (select min(x.check_pay_id) from sf_group_pay_detail x where x.group_pay_id = m.group_pay_id)"
            + " left join sf_pay_type t on t.pay_type_id = p.pay_type_id left join sf_pay_mode o on o.pay_mode_id = m.pay_mode_id) v where 1 = 1 ";

        /// <summary>The payments against groups' charges, one by one; a where-clause fragment on PAY_TIME follows.</summary>
        public DataTable getGRDetailByGrPayID(string sqlWhere)
        {
            return query.GetTable(GroupPayments + sqlWhere + " order by 收费ID, 收款时间");
        }

        /// <summary>What groups paid, by group, kind of payment and way (汇总价); a where-clause fragment on PAY_TIME follows.</summary>
        public DataTable getGRCountByGrPayID(string sqlWhere)
        {
            return query.GetTable("select 团体名称, 缴费类型, 支付方式, sum(实收价) 汇总价 from (" + GroupPayments + sqlWhere + ") x"
                + " group by 团体名称, 缴费类型, 支付方式 order by 团体名称, 缴费类型, 支付方式");
        }

        /// <summary>
        /// The groups' charges (a member's too) paid at the cashier or by a settlement, in full or in
        /// part, with the batch, its people (人数) and meals, what is charged (原价) and paid (实收价; both
        /// less than nothing for money paid back, 2 退费 and 4 退项); a where-clause fragment on
        /// CREATE_TIME follows.
        /// </summary>
        public DataTable GetSFForJF(string sqlWhere)
        {
            return query.GetTable("select * from (select p.check_pay_id 收费ID, p.check_pay_id 收费记录号, p.group_id 团体编码, g.group_name 团体名称,"
                + " b.batch_name 批次号, p.pay_type_id 缴费类型编号, t.pay_type_name 缴费类型,"
                + " (select max(m.meal_name) from tj_person_meal m inner join tj_regist r on r.reg_id = m.reg_id where r.gr_batch_id = p.gr_batch_id) 套餐名称,"
                + " (select count(*) from tj_regist r where r.gr_batch_id = p.gr_batch_id) 人数, p.memo 检查项目,"
                + " decode(p.pay_type_id, 2, -1, 4, -1, 1) * p.should_pay 原价, decode(p.pay_type_id, 2, -1, 4, -1, 1) * p.pay_price 实收价,"
                + " p.create_time 收款时间, p.create_time"
                + " from sf_check_pay p left join tt_groups g on g.group_id = p.group_id left join tt_gr_batch b on b.gr_batch_id = p.gr_batch_id"
                + " left join sf_pay_type t on t.pay_type_id = p.pay_type_id where p.group_id is not null and nvl(p.pay_price, 0) <> 0) v where 1 = 1 " + sqlWhere + " order by 收费ID");
        }

        /// <summary>The name of the member the group charge is for, or of the people of its batch joined by 、.</summary>
        public string GetSFPersonNameForJF(int checkPayId)
        {
            DataTable names = query.GetTable("select c.name from sf_check_pay p inner join tj_regist r on r.reg_id = p.reg_id or p.reg_id is null and r.gr_batch_id = p.gr_batch_id"
                + " inner join kh_client c on c.cid = r.cid where p.check_pay_id = ? order by r.reg_id", checkPayId);
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            foreach (DataRow row in names.Rows)
            {
                list.Add(row["NAME"].ToString());
            }
            return string.Join("、", list.ToArray());
        }
        /// <summary>
        /// The single clients' charges of the account query (收费类型, 收费价格, 已缴金额, 未缴金额 and a
        /// column a way of paying) summed kind by kind (收费类型) with a 合计 row: 人次 and the money.
        /// </summary>
        public DataTable GetPersonAccountCountInfo_LW(DataTable charges, System.Collections.ArrayList payNames)
        {
            List<string> money = new List<string> { "收费价格", "已缴金额", "未缴金额" };
            foreach (object name in payNames)
            {
                money.Add(name.ToString().Trim());
            }
            return SumBy(charges, "收费类型", money, null);
        }

        /// <summary>
        /// The group clients' charges of the account query summed group by group (团体) with a 合计
        /// row: 团体名称, the meals used (使用套餐), 人次, 收费价格, 已缴金额, 未缴金额.
        /// </summary>
        public DataTable GetGroupAccountCountInfo_LW(DataTable charges)
        {
            return SumBy(charges, "团体", new List<string> { "收费价格", "已缴金额", "未缴金额" }, "套餐名称");
        }

        /// <summary>The rows summed by the value of a column: 人次 and the money columns the rows have, the distinct texts of another column (使用套餐), and a 合计 row.</summary>
        static DataTable SumBy(DataTable charges, string keyColumn, List<string> money, string textColumn)
        {
            DataTable sums = new DataTable();
            sums.Columns.Add(keyColumn == "团体" ? "团体名称" : keyColumn, typeof(string));
            if (textColumn != null)
            {
                sums.Columns.Add("使用套餐", typeof(string));
            }
            sums.Columns.Add("人次", typeof(int));
            money = money.FindAll(c => charges.Columns.Contains(c));
            foreach (string column in money)
            {
                sums.Columns.Add(column, typeof(decimal));
            }
            DataRow total = sums.NewRow();
            total[0] = "合计";
            total["人次"] = 0;
            foreach (DataRow charge in charges.Rows)
            {
                string key = charge[keyColumn].ToString();
                DataRow[] found = sums.Select(sums.Columns[0].ColumnName + " = '" + key.Replace("'", "''") + "'");
                DataRow row = found.Length > 0 ? found[0] : sums.Rows.Add(key);
                row["人次"] = (row["人次"] == DBNull.Value ? 0 : (int)row["人次"]) + 1;
                total["人次"] = (int)total["人次"] + 1;
                foreach (string column in money)
                {
                    decimal value = CommonAccess.StaticTool.ToDecimal(charge[column]);
                    row[column] = (row[column] == DBNull.Value ? 0 : (decimal)row[column]) + value;
                    total[column] = (total[column] == DBNull.Value ? 0 : (decimal)total[column]) + value;
                }
                string text = textColumn == null ? "" : charge[textColumn].ToString();
                if (text != "" && !("," + row["使用套餐"] + ",").Contains("," + text + ","))
                {
                    row["使用套餐"] = row["使用套餐"] == DBNull.Value ? text : row["使用套餐"] + "," + text;
                }
            }
            sums.Rows.Add(total);
            return sums;
        }
            /// <summary>
        /// The charges not paid in full, as the cashier's screen lists them: a client's own charges
        /// (ACCOUNT_CODE its client code, ACCOUNT_ID its cid, paid at once: PAY_KIND_ID 1) and a
        /// group's (ACCOUNT_CODE and ACCOUNT_ID of sf_group_account, on account: PAY_KIND_ID 2), each
        /// with what is left to pay (RECEIVABLE); a condition on the charge p follows.
        /// </summary>
        const string Unpaid = "select * from (select c.cid account_id, c.ccode account_code, r.reg_id, p.group_id, t.pay_type_name, 1 pay_kind_id,"
            + " p.should_pay - nvl(p.pay_price, 0) receivable, 'sf_check_pay' table_name, p.check_pay_id table_record_id, p.pay_type_id,"
            + " p.check_pay_id account_should_pay_id, p.create_time, p.is_pay_all"
            + " from sf_check_pay p inner join tj_regist r on r.reg_id = p.reg_id inner join kh_client c on c.cid = r.cid"
            + " left join sf_pay_type t on t.pay_type_id = p.pay_type_id where p.group_id is null"
            + " union all select a.account_id, a.account_code, p.reg_id, p.group_id, t.pay_type_name, 2 pay_kind_id,"
            + " p.should_pay - nvl(p.pay_price, 0), 'sf_check_pay', p.check_pay_id, p.pay_type_id, p.check_pay_id, p.create_time, p.is_pay_all"
            + " from sf_check_pay p inner join sf_group_account a on a.group_id = p.group_id left join sf_pay_type t on t.pay_type_id = p.pay_type_id) u"
            + " left join sf_pay_kind k on k.pay_kind_id = u.pay_kind_id where nvl(u.is_pay_all, 0) <> 1 and ";

        /// <summary>What the account of that code (a client's or a group's) still has to pay, charge by charge.</summary>
        public DataTable GetNoReceiveByAccountCode(string accountCode)
        {
            return query.GetTable(Unpaid + "u.account_code = ? order by u.table_record_id", accountCode);
        }

        /// <summary>What the group member of that barcode still has to pay of the charges of the registration.</summary>
        public DataTable GetNoReceiveByGroupKhBarcode(string barcode)
        {
            return query.GetTable(Unpaid + "u.reg_id = (select r.reg_id from tj_regist r inner join tt_groups g on g.group_id = r.reg_group_code"
                + " where r.barcode = ? and g.group_name <> '个人') order by u.table_record_id", barcode);
        }

        /// <summary>The registration of the group member of that barcode; 0 when the barcode is no group member's.</summary>
        public int GetNoReceiveRegIDByGroupKhBarcode(string barcode)
        {
            return query.GetInt("select nvl(max(r.reg_id), 0) from tj_regist r inner join tt_groups g on g.group_id = r.reg_group_code"
                + " where r.barcode = ? and g.group_name <> '个人'", barcode);
        }

        /// <summary>The account code (the client code) of the client of the registration with that barcode; "" when there is none.</summary>
        public string GetAccountCodeByBarcode(string barcode)
        {
            return query.GetScalar("select c.ccode from tj_regist r inner join kh_client c on c.cid = r.cid where r.barcode = ?", barcode);
        }

        /// <summary>The account code of the client with that client code; "" when there is none.</summary>
        public string GetAccountCodeByCcode(string ccode)
        {
            return query.GetScalar("select ccode from kh_client where ccode = ?", ccode);
        }

        /// <summary>The account code of the client with that identity card number; "" when there is none.</summary>
        public string GetAccountCodeBySFZH(string identityCard)
        {
            return query.GetScalar("select max(c.ccode) from kh_client c inner join kh_client_info i on i.cid = c.cid where i.identity_card = ?", identityCard);
        }

        /// <summary>The kinds of paying (PAY_KIND_ID, PAY_KIND_NAME): 1 paid at once, 2 on account.</summary>
        public DataTable GetPayKindAll()
        {
            return query.GetTable("select pay_kind_id, pay_kind_name from sf_pay_kind order by pay_kind_id");
        }

        /// <summary>The charges of the client account of that code with money paid on them: 应缴金额, 已缴金额, 待缴款 a charge.</summary>
        public DataTable GetActiveMoneyByAccountCode(string accountCode)
        {
            return query.GetTable("select p.check_pay_id 收费ID, c.name 姓名, r.barcode 预约单号, t.pay_type_name 缴费类型, p.should_pay 应缴金额,"
                + " nvl(p.pay_price, 0) 已缴金额, p.should_pay - nvl(p.pay_price, 0) 待缴款, p.modify_time 缴费时间"
                + " from sf_check_pay p inner join tj_regist r on r.reg_id = p.reg_id inner join kh_client c on c.cid = r.cid"
                + " left join sf_pay_type t on t.pay_type_id = p.pay_type_id where p.group_id is null and nvl(p.pay_price, 0) <> 0 and c.ccode = ?"
                + " order by p.check_pay_id", accountCode);
        }

        /// <summary>The charges of the group account of that code with money paid on them.</summary>
        public DataTable GetGroupActiveMoneyByAccountCode(string accountCode)
        {
            return query.GetTable("select p.check_pay_id 收费ID, a.account_code 团体账号, g.group_name 姓名, t.pay_type_name 缴费类型, p.should_pay 应缴金额,"
                + " nvl(p.pay_price, 0) 已缴金额, p.should_pay - nvl(p.pay_price, 0) 待缴款, p.modify_time 缴费时间"
                + " from sf_check_pay p inner join sf_group_account a on a.group_id = p.group_id inner join tt_groups g on g.group_id = p.group_id"
                + " left join sf_pay_type t on t.pay_type_id = p.pay_type_id where nvl(p.pay_price, 0) <> 0 and a.account_code = ? order by p.check_pay_id", accountCode);
        }

        /// <summary>
        /// Books money paid (or, for the refund kinds 2 and 4, paid out) against a charge: a line of
        /// sf_pay_detail in that way of paying, and the charge's paid sum and state (1 paid in full,
        /// 2 in part); a charge owed (1, 3) paid in full marks its combos and their items paid
        /// (is_pay; a refund's combos are off the registration already).
        /// Refused with the reason in errorString where the charge is paid already, the
        /// money is more than is left, or a refund is more than the registration (or group) paid. direction 1 is money in; the registration and kind of
        /// person are those the cashier looked up (0 when looked up by account). The cashier passes
        /// direction 1 for both, so a refund's line is told by its kind and kept as money paid out.
        /// </summary>
        public bool InsertAccountMoneyDetail(int accountId, int payKindId, int workerId, int direction, decimal money, string memo, int payTypeId, int tableRecordId,
            int isReceive, int accountShouldPayId, int payModeId, string cardCode, ref string errorString, string kdDoctor, int regId = 0, int personType = 0)
        {
            DataTable charge = query.GetTable("select should_pay, nvl(pay_price, 0) pay_price, nvl(is_pay_all, 0) is_pay_all from sf_check_pay where check_pay_id = ?", tableRecordId);
            if (charge.Rows.Count == 0)
            {
                errorString = "没有此收费记录！";
                return false;
            }
            decimal should = CommonAccess.StaticTool.ToDecimal(charge.Rows[0]["should_pay"]);
            decimal paid = CommonAccess.StaticTool.ToDecimal(charge.Rows[0]["pay_price"]);
            if (Convert.ToInt32(charge.Rows[0]["is_pay_all"]) == 1)
            {
                errorString = "此收费记录已经缴清！";
                return false;
            }
            if ((payTypeId == 2 || payTypeId == 4) && money > CommonAccess.StaticTool.ToDecimal(query.GetScalar("select nvl(sum(decode(c.pay_type_id, 2, 0 - c.pay_price, 4, 0 - c.pay_price, c.pay_price)), 0)"
                + " from sf_check_pay c inner join sf_check_pay p on p.check_pay_id = ? where c.reg_id = p.reg_id or c.group_id = p.group_id", tableRecordId)))
            {
                errorString = "所退金额" + money.ToString("0.00") + "大于已缴金额，不能退费！";
                return false;
            }
            if (money <= 0 || paid + money > should)
            {
                errorString = "金额" + money.ToString("0.00") + "与待收金额" + (should - paid).ToString("0.00") + "不符！";
                return false;
            }
            query.execSql("insert into sf_pay_detail (pay_detail_id, check_pay_id, pay_mode_id, pay_money, card_code, pay_memo, kd_doctor, create_by, create_time)"
                + " values (seq_sf_pay_detail.nextval, ?, ?, ?, ?, ?, ?, ?, sysdate)", tableRecordId, payModeId, payTypeId == 2 || payTypeId == 4 ? -money * direction : money * direction, cardCode, memo, kdDoctor, workerId);
            query.execSql("update sf_check_pay set pay_price = ?, is_pay_all = ?, modify_by = ?, modify_time = sysdate where check_pay_id = ?",
                paid + money, paid + money >= should ? 1 : 2, workerId, tableRecordId);
            foreach (string paidFor in new[] { "tj_person_meal", "tj_check_item" })
            {
                query.execSql("update " + paidFor + " m set is_pay = 1 where exists (select 1 from sf_check_pay p inner join sf_check_pay_com pc on pc.check_pay_id = p.check_pay_id"
                    + " where p.check_pay_id = ? and p.is_pay_all = 1 and p.pay_type_id in (1, 3) and p.reg_id = m.reg_id and pc.com_id = m.com_id)", tableRecordId);
            }
            errorString = "";
            return true;
        }

        /// <summary>Books money paid against a charge without a doctor who ordered it (the temporary account's posting).</summary>
        public bool InsertCheckPayDetail(int payModeId, int workerId, int checkPayId, string cardCode, decimal money, string memo, int payKindId, ref string errorString)
        {
            return InsertAccountMoneyDetail(0, payKindId, workerId, 1, money, memo, 0, checkPayId, 1, checkPayId, payModeId, cardCode, ref errorString, "");
        }

        /// <summary>Changes the way of paying of a client's payment line; the rows changed.</summary>
        public int UpdateCheckZFFS(int payModeId, int payDetailId, string cardCode, string memo)
        {
            return query.execSql("update sf_pay_detail set pay_mode_id = ?, card_code = ?, pay_memo = ? where pay_detail_id = ?", payModeId, cardCode, memo, payDetailId);
        }

        /// <summary>Changes the way of paying of a group's payment line; the rows changed.</summary>
        public int UpdateGRZFFS(int payModeId, int payDetailId, string cardCode, string memo)
        {
            return query.execSql("update sf_pay_detail set pay_mode_id = ?, card_code = ?, pay_memo = ? where pay_detail_id = ?"
                + " and check_pay_id in (select check_pay_id from sf_check_pay where group_id is not null)", payModeId, cardCode, memo, payDetailId);
        }

        /// <summary>
        /// The charges of groups as the account query lists them (账号 the group's account code, 批次号
        /// the batch, sf_gr_pay_memo 已结账 once the batch is settled); a where-clause fragment
        /// (on GROUP_ID, CREATE_TIME, IS_PAY_ALL, ...) follows.
        /// </summary>
        public DataTable GetAccountGroupShouldPayBySQL(string sqlWhere)
        {
            return query.GetTable("select * from (select p.check_pay_id 收费ID, p.check_pay_id 收费记录号, p.check_pay_id 应收记录编号, p.group_id 团体编号,"
                + " g.group_name 所属团体名称, a.account_code 账号, a.account_code 收款账号, a.account_id 默认账号ID, p.gr_batch_id 批次号, b.batch_name 批次,"
                + " p.pay_type_id 缴费类型编号, t.pay_type_name 缴费类型, 2 支付类型编号, p.should_pay 应收金额, nvl(p.pay_price, 0) 已收金额,"
                + " p.should_pay - nvl(p.pay_price, 0) 应发生金额, p.create_time 发生时间, p.group_id, p.create_time, p.is_pay_all, p.modify_by,"
                + " t.pay_type_name, g.client_class_id, b.sf_gr_pay_memo, '' barcode"
                + " from sf_check_pay p inner join sf_group_account a on a.group_id = p.group_id inner join tt_groups g on g.group_id = p.group_id"
                + " left join tt_gr_batch b on b.gr_batch_id = p.gr_batch_id left join sf_pay_type t on t.pay_type_id = p.pay_type_id) v"
                + " where 1 = 1 " + sqlWhere + " order by 收费ID");
        }

        /// <summary>The people of the batch of a group's charge (NAME), whose check-up it charges for.</summary>
        public DataTable getGRRegInfoByTableRecordID(int checkPayId)
        {
            return query.GetTable("select r.reg_id, r.barcode, c.name from sf_check_pay p inner join tj_regist r on r.reg_group_code = p.group_id"
                + " and (p.gr_batch_id is null or r.gr_batch_id = p.gr_batch_id) inner join kh_client c on c.cid = r.cid where p.check_pay_id = ? order by r.reg_id", checkPayId);
        }

        /// <summary>The people of the batch of a group's charge with their meal and what it costs.</summary>
        public DataTable getGRRegDetailInfoByTableRecordID(int checkPayId)
        {
            return query.GetTable("select c.ccode 客户编号, r.barcode 预约单号, c.name 姓名, m.meal_name 套餐, m.com_name 组合, m.pay_price 价格, r.create_time 时间"
                + " from sf_check_pay p inner join tj_regist r on r.reg_group_code = p.group_id and (p.gr_batch_id is null or r.gr_batch_id = p.gr_batch_id)"
                + " inner join kh_client c on c.cid = r.cid left join tj_person_meal m on m.reg_id = r.reg_id where p.check_pay_id = ? order by r.reg_id, m.com_id", checkPayId);
        }

        /// <summary>The registrations of a batch of a group with their meal's prices (getGRRegInfoByGroupID's columns).</summary>
        public DataTable getGRRegInfoByGroupIDAndBatch(int groupId, int batchId)
        {
            return getGRRegInfoByGroupIDAndBatch(groupId, batchId, "");
        }

        /// <summary>The registrations of a batch of a group, only that barcode's where one is given.</summary>
        public DataTable getGRRegInfoByGroupIDAndBatch(int groupId, int batchId, string barcode)
        {
            DataTable regs = getGRRegInfoByGroupID(groupId, barcode);
            DataTable batch = regs.Clone();
            foreach (DataRow r in regs.Select("gr_batch_id = " + batchId))
            {
                batch.ImportRow(r);
            }
            batch.Columns.Remove("gr_batch_id");
            return batch;
        }

        /// <summary>The registrations of a group (getGRRegInfoByGroupID's columns and GR_BATCH_ID), only that barcode's where one is given.</summary>
        public DataTable getGRRegInfoByGroupID(int groupId, string barcode)
        {
            return query.GetTable("select r.reg_group_code 团体编号, b.batch_name 批次, b.create_time 批次建立时间, r.barcode 体检号, r.barcode 预约单号, c.name 姓名,"
                + " (select sum(m.price) from tj_person_meal m where m.reg_id = r.reg_id) 套餐价格,"
                + " (select sum(m.pay_price) from tj_person_meal m where m.reg_id = r.reg_id) 折扣价格, r.gr_batch_id"
                + " from tj_regist r inner join kh_client c on c.cid = r.cid left join tt_gr_batch b on b.gr_batch_id = r.gr_batch_id"
                + " where r.reg_group_code = ? and (? = '' or r.barcode = ?) order by r.reg_id", groupId, barcode ?? "", barcode ?? "");
        }

        /// <summary>The payment lines of a group's charge (明细记录编号 the line, 支付方式, 发生金额, ...).</summary>
        public DataTable getGRPayDetailByGrPayID(int checkPayId)
        {
            return query.GetTable(ChargePayments + "p.check_pay_id = ? order by d.pay_detail_id", checkPayId);
        }

        /// <summary>The combos of the charges of that pay type of the registration with that barcode.</summary>
        public DataTable GetComByCheckPayBarcode(string barcode, int payTypeId)
        {
            return query.GetTable(ChargeCombos + "r.barcode = ? and p.pay_type_id = ? order by p.check_pay_id, pc.check_pay_com_id", barcode, payTypeId);
        }

        /// <summary>The combos of one charge of that pay type of the registration with that barcode.</summary>
        public DataTable GetComByCheckPayBarcode(string barcode, int payTypeId, int checkPayId)
        {
            return query.GetTable(ChargeCombos + "r.barcode = ? and p.pay_type_id = ? and p.check_pay_id = ? order by pc.check_pay_com_id", barcode, payTypeId, checkPayId);
        }

        /// <summary>Notes the batch as settled (已结账), which the batch list and the account query show.</summary>
        public void UpdateSf_gr_Pay_Memo(int batchId)
        {
            query.execSql("update tt_gr_batch set sf_gr_pay_memo = '已结账' where gr_batch_id = ?", batchId);
        }
    }
}
