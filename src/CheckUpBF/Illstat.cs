using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Statistics of results and illnesses: the results of clients and registrations, the
    /// findings of chief checks, and the state of each item of a registration.
    /// </summary>
    public class Illstat
    {
        QueryBF query = new QueryBF();

        /// <summary>Checked items with their registration and client: English columns for the callers' conditions and Chinese ones for the lists.</summary>
        const string Results = "select * from (select r.reg_id, c.cid, c.pym, c.sex_id, r.reg_group_code group_id, r.create_time reg_date, i.modify_time, i.item_id, i.check_rusult,"
            + " r.barcode 体检号, c.ccode 客户编号, c.name 姓名, s.sex_name 性别, g.group_name 团体名称, r.create_time 登记日期, k.item_id 科室编号, k.item_name 科室名称,"
            + " x.item_id 项目编号, x.item_name 项目名称, i.check_rusult 检查结果, f.check_result_flag_name 结果标识, i.modify_time 项目体检日期"
            + " from tj_check_item i inner join tj_regist r on r.reg_id = i.reg_id inner join kh_client c on c.cid = r.cid inner join xm_item x on x.item_id = i.item_id"
            + " left join xm_item k on k.item_id = x.father left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
            + " left join xm_check_result_state f on f.check_result_flag_id = i.check_result_flag_id where i.is_checked = 1) v where 1 = 1 ";

        /// <summary>The checked results that match the where-clause fragment (on REG_ID, PYM, SEX_ID, GROUP_ID, REG_DATE, MODIFY_TIME, ITEM_ID, CHECK_RUSULT).</summary>
        public DataTable GetCheckResult(string sqlWhere)
        {
            return query.GetTable(Results + sqlWhere + " order by v.reg_id, v.科室编号, v.项目编号");
        }

        /// <summary>Every checked result of the client (科室名称, 项目编号, ...).</summary>
        public DataTable getCheckItemByCid(int cid)
        {
            return query.GetTable(Results + "and v.cid = ? order by v.reg_id desc, v.科室编号, v.项目编号", cid);
        }

        /// <summary>
        /// The findings and diagnoses of chief checks that match the where-clause fragment (on
        /// REG_ID, SEX_ID, GROUP_ID, REG_DATE, IDENTITY_CARD, DIAGNOSE_RESULT, PYM, BARCODE, AGE),
        /// values taking the places of its ? marks.
        /// </summary>
        public DataTable GetIllResultAndAdvice(string sqlWhere, params object[] values)
        {
            return query.GetTable("select * from (select r.reg_id, c.pym, c.sex_id, r.reg_group_code group_id, r.reg_group_code dwid, r.create_time reg_date, i.identity_card,"
                + " g.diagnose_result, r.barcode, r.reg_age age, c.ccode 客户编号, c.name 姓名, s.sex_name 性别, r.reg_age 登记时年龄, tg.group_name 团体名称, m.create_time 主检日期,"
                + " g.diagnose_result 诊断结果, (select group_concat(d.check_result || '：' || d.advice order by d.place separator '\n') from zj_mc_detail d where d.reg_id = r.reg_id) 检查结果及主检建议"
                + " from zj_mc_diagnose g inner join tj_regist r on r.reg_id = g.reg_id inner join kh_client c on c.cid = r.cid left join kh_client_info i on i.cid = c.cid"
                + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups tg on tg.group_id = r.reg_group_code"
                + " left join zj_main_check m on m.main_check_id = g.main_check_id) v where 1 = 1 " + sqlWhere + " order by v.reg_id", values);
        }

        /// <summary>Each item of the registration with its state (已检, 未检, 放弃); a where-clause fragment on them follows.</summary>
        public DataTable getPersonByCheckItemState(int regId, string sqlWhere)
        {
            return query.GetTable("select * from (select i.reg_id, r.barcode 体检号, k.item_name 科室名称, x.item_name 项目名称, i.check_rusult 检查结果,"
                + " case when i.is_giveup = 1 then '放弃' when i.is_checked = 1 or i.mark_checked = 1 then '已检' else '未检' end 检查状态, k.place ks_place, x.place item_place"
                + " from tj_check_item i inner join tj_regist r on r.reg_id = i.reg_id inner join xm_item x on x.item_id = i.item_id left join xm_item k on k.item_id = x.father"
                + " where i.reg_id = ?) v where 1 = 1 " + sqlWhere + " order by v.ks_place, v.item_place", regId);
        }

        /// <summary>The registration's results in one row (横向): 体检号, 姓名, 性别, 年龄, then a column for each checked item.</summary>
        public DataTable GetHengCheckItemByRegId(int regId)
        {
            return Heng(false, "r.reg_id = ?", regId);
        }

        /// <summary>
        /// The results of a group's registrations (with those of its sub-groups when withChildren)
        /// registered in the days (yyyy-MM-dd; "" leaves that end open), a row each (横向).
        /// </summary>
        public DataTable GetHengCheckItemGroup(int groupId, string startDate, string endDate, bool withChildren)
        {
            string groups = withChildren ? new GroupPayQueryBF().getItSlefAndChilder(groupId) : "(" + groupId + ")";
            return Heng(false, "r.reg_group_code in " + groups + DateRange("r.create_time", startDate, endDate), Dates(startDate, endDate));
        }

        /// <summary>The abnormal results of the registrations (reg_ids joined by commas) registered in the days, a row each.</summary>
        public DataTable GetHengCheckItemGroupDorleRio(string regIds, string startDate, string endDate)
        {
            return Heng(true, RegList(regIds) + DateRange("r.create_time", startDate, endDate), Dates(startDate, endDate));
        }

        /// <summary>Every result, normal ones too (正常), of the registrations registered in the days, a row each.</summary>
        public DataTable GetHengCheckItemGroupObroRio(string regIds, string startDate, string endDate)
        {
            return Heng(false, RegList(regIds) + DateRange("r.create_time", startDate, endDate), Dates(startDate, endDate));
        }

        /// <summary>Every result of the registrations with their occupational particulars (工种, 接害工龄, 危害因素), a row each.</summary>
        public DataTable GetHengCheckItemGroupForZyb(string regIds, string startDate, string endDate)
        {
            DataTable table = Heng(false, RegList(regIds) + DateRange("r.create_time", startDate, endDate), Dates(startDate, endDate));
            DataTable zyb = query.GetTable("select z.regid, z.workertype 工种, z.harmfulyears 接害工龄, (select group_concat(w.whys_name separator '；') from tj_zyb_wxys_result w"
                + " where w.reg_id = z.regid) 危害因素 from kh_client_zyb z inner join tj_regist r on r.reg_id = z.regid where " + RegList(regIds));
            int place = table.Columns.IndexOf("登记日期") + 1;
            foreach (string name in new[] { "危害因素", "接害工龄", "工种" })
            {
                table.Columns.Add(name, typeof(string)).SetOrdinal(place);
            }
            foreach (DataRow z in zyb.Rows)
            {
                foreach (DataRow dr in table.Select("reg_id = " + z["regid"]))
                {
                    dr["工种"] = z["工种"];
                    dr["接害工龄"] = z["接害工龄"];
                    dr["危害因素"] = z["危害因素"];
                }
            }
            return table;
        }

        /// <summary>
        /// The registrations that match the condition (on tj_regist r), a row each with their
        /// checked results side by side: reg_id, cid, 体检号, 姓名, 性别, 年龄, 团体名称, 登记日期,
        /// then a column an item (its name; the department's before it when two share a name).
        /// Only the results flagged other than normal when abnormalOnly.
        /// </summary>
        DataTable Heng(bool abnormalOnly, string regWhere, params object[] values)
        {
            DataTable rows = query.GetTable("select r.reg_id, r.cid, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 团体名称,"
                + " r.create_time 登记日期 from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tt_groups g on g.group_id = r.reg_group_code where " + regWhere + " order by r.reg_id", values);
            DataTable items = query.GetTable("select i.reg_id, i.item_id, x.item_name, k.item_name ks_name, i.check_rusult from tj_check_item i"
                + " inner join tj_regist r on r.reg_id = i.reg_id inner join xm_item x on x.item_id = i.item_id left join xm_item k on k.item_id = x.father"
                + " where i.is_checked = 1" + (abnormalOnly ? " and nvl(i.check_result_flag_id, 1) <> 1" : "") + " and " + regWhere
                + " order by k.place, k.item_id, x.place, x.item_id", values);
            Dictionary<string, string> columns = new Dictionary<string, string>();
            foreach (DataRow dr in items.Rows)
            {
                string id = dr["item_id"].ToString();
                if (!columns.ContainsKey(id))
                {
                    string name = dr["item_name"].ToString();
                    columns[id] = rows.Columns.Contains(name) ? dr["ks_name"] + "-" + name : name;
                    rows.Columns.Add(columns[id], typeof(string));
                }
                foreach (DataRow row in rows.Select("reg_id = " + dr["reg_id"]))
                {
                    row[columns[id]] = dr["check_rusult"].ToString();
                }
            }
            return rows;
        }

        /// <summary>A condition on r.reg_id for registration ids joined by commas (none: no registration).</summary>
        static string RegList(string regIds)
        {
            string ids = QueryBF.IdList(regIds);
            return ids == "(-1)" ? "1 = 0" : "r.reg_id in " + ids;
        }

        /// <summary>Conditions on a date column for the days (yyyy-MM-dd) that are given, taking their values from Dates.</summary>
        static string DateRange(string column, string startDate, string endDate)
        {
            return (string.IsNullOrEmpty(startDate) ? "" : " and " + column + " >= to_date(?, 'yyyy-mm-dd')")
                + (string.IsNullOrEmpty(endDate) ? "" : " and " + column + " < to_date(?, 'yyyy-mm-dd') + interval 1 day");
        }

        static object[] Dates(string startDate, string endDate)
        {
            List<object> values = new List<object>();
            if (!string.IsNullOrEmpty(startDate))
            {
                values.Add(startDate);
            }
            if (!string.IsNullOrEmpty(endDate))
            {
                values.Add(endDate);
            }
            return values.ToArray();
        }

        /// <summary>
        /// The clients (kh_client) with their English filter columns (CID, CCODE, PYM, SEX_ID, AGE,
        /// PHONE, IDENTITY_CARD, CLIENT_CLASS_ID, GROUP_ID, CREATE_TIME: opened) and the Chinese
        /// ones the list shows; a where-clause fragment follows.
        /// </summary>
        const string Clients = "select * from (select c.cid, c.ccode, c.pym, c.sex_id, timestampdiff(year, c.birthday, sysdate) age, c.mobile_code phone,"
            + " i.identity_card, c.client_class_id, nvl(i.group_id, (select max(r.reg_group_code) from tj_regist r where r.cid = c.cid)) group_id, c.create_time,"
            + " c.ccode 档案号, c.name 姓名, s.sex_name 性别, timestampdiff(year, c.birthday, sysdate) 年龄, i.identity_card 身份证号, c.mobile_code 电话,"
            + " k.class_name 级别, c.create_time 开户日期, (select count(*) from tj_regist r where r.cid = c.cid and r.check_state_id <> 22) 体检次数"
            + " from kh_client c left join kh_client_info i on i.cid = c.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
            + " left join ka_client_class k on k.client_class_id = c.client_class_id where nvl(c.client_use_state_id, 1) = 1) a where 1 = 1 ";

        /// <summary>The clients that match the where-clause fragment, and have a check-up of that barcode when one is given.</summary>
        public DataTable BaseInfo(string sqlWhere, string barcode)
        {
            return BaseInfoByPiCi(sqlWhere, barcode, "");
        }

        /// <summary>As BaseInfo, of the clients registered in the batches named (their names joined by commas).</summary>
        public DataTable BaseInfoByPiCi(string sqlWhere, string barcode, string batchNames)
        {
            List<object> values = new List<object>();
            string where = sqlWhere;
            if (!string.IsNullOrEmpty(barcode))
            {
                where += " and a.cid in (select cid from tj_regist where barcode = ?)";
                values.Add(barcode);
            }
            where += InBatches("a.cid in (select r.cid from tj_regist r where ", batchNames, values);
            return query.GetTable(Clients + where + " order by a.cid", values.ToArray());
        }

        /// <summary>" and " + the opening (ending in a where) + the registrations r in the batches named, ")"; "" when none is named.</summary>
        static string InBatches(string opening, string batchNames, List<object> values)
        {
            List<string> marks = new List<string>();
            foreach (string name in (batchNames ?? "").Split(','))
            {
                if (name.Trim() != "")
                {
                    marks.Add("?");
                    values.Add(name.Trim());
                }
            }
            return marks.Count == 0 ? "" : " and " + opening + "r.gr_batch_id in (select gr_batch_id from tt_gr_batch where batch_name in (" + string.Join(",", marks.ToArray()) + ")))";
        }

        /// <summary>The chief checks' findings with their advice and, as findings too, their diagnoses: reg_id, main_check_id, check_result, advice.</summary>
        const string Findings = "(select reg_id, main_check_id, check_result, advice from zj_mc_detail"
            + " union all select reg_id, main_check_id, diagnose_result, null from zj_mc_diagnose)";

        /// <summary>
        /// The people with findings (Findings' check_result) or diagnoses (zj_mc_diagnose's
        /// diagnose_result) of chief checks, a row a finding: the filter columns REG_ID, CID, CCODE,
        /// PYM, REG_AGE, SEX_ID, CLIENT_CLASS_ID, GROUP_ID, DWID, REG_DATE, MC_DATE and the result,
        /// then the list's; a where-clause fragment on a follows.
        /// </summary>
        static string IllPersons(bool diagnoses)
        {
            string result = diagnoses ? "d.diagnose_result" : "d.check_result";
            return "select * from (select r.reg_id, r.cid, c.ccode, c.pym, r.reg_age, c.sex_id, c.client_class_id, r.reg_group_code group_id, r.reg_group_code dwid,"
                + " r.create_time reg_date, nvl(m.modify_time, m.create_time) mc_date, " + result + (diagnoses ? " diagnose_result" : " check_result") + ","
                + " r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 团体名称, r.create_time 登记日期, nvl(m.modify_time, m.create_time) 主检日期,"
                + " " + result + (diagnoses ? " 诊断结果" : " 检查结果, d.advice 主检建议")
                + " from " + (diagnoses ? "zj_mc_diagnose" : Findings) + " d inner join tj_regist r on r.reg_id = d.reg_id inner join kh_client c on c.cid = r.cid"
                + " left join zj_main_check m on m.main_check_id = d.main_check_id left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tt_groups g on g.group_id = r.reg_group_code) a where 1 = 1 ";
        }

        /// <summary>The people whose chief-check findings match the where-clause fragment (on CHECK_RESULT, ...).</summary>
        public DataTable GetIllPersonName(string sqlWhere)
        {
            return GetIllPersonName_Pici(sqlWhere, "");
        }

        /// <summary>As GetIllPersonName, of the registrations of the batches named (joined by commas).</summary>
        public DataTable GetIllPersonName_Pici(string sqlWhere, string batchNames)
        {
            List<object> values = new List<object>();
            string batches = InBatches("a.reg_id in (select r.reg_id from tj_regist r where ", batchNames, values);
            return query.GetTable(IllPersons(false) + sqlWhere + batches + " order by a.reg_id", values.ToArray());
        }

        /// <summary>The people whose chief-check diagnoses match the where-clause fragment (on DIAGNOSE_RESULT, ...).</summary>
        public DataTable GetIllPersonName2(string sqlWhere)
        {
            return GetIllPersonName2_Pici(sqlWhere, "");
        }

        /// <summary>As GetIllPersonName2, of the registrations of the batches named (joined by commas).</summary>
        public DataTable GetIllPersonName2_Pici(string sqlWhere, string batchNames)
        {
            List<object> values = new List<object>();
            string batches = InBatches("a.reg_id in (select r.reg_id from tj_regist r where ", batchNames, values);
            return query.GetTable(IllPersons(true) + sqlWhere + batches + " order by a.reg_id", values.ToArray());
        }
    

        /// <summary>The diagnoses of the chief checks made between the two times, with the clients' sex; a grouping follows.</summary>
        const string Diagnoses = " from zj_mc_diagnose d inner join tj_regist r on r.reg_id = d.reg_id inner join kh_client c on c.cid = r.cid"
            + " left join report_m_iils l on l.report_m_iils_id = d.ill_id where d.create_time between ? and ? ";

        /// <summary>How many people each diagnosis (诊断) was given to between the two times, in all and by sex.</summary>
        public DataTable GetDiagnoseSumByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select d.diagnose_result 诊断, count(distinct d.reg_id) 人数, count(distinct case when c.sex_id = 1 then d.reg_id end) 男,"
                + " count(distinct case when c.sex_id = 2 then d.reg_id end) 女" + Diagnoses + "group by d.diagnose_result order by 2 desc, 1", start, end);
        }

        /// <summary>How many people each of the illnesses that reports count (疾病名称) was found in between the two times, in all and by sex.</summary>
        public DataTable GetIllNameSumByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select l.ills_name 疾病名称, count(distinct d.reg_id) 人数, count(distinct case when c.sex_id = 1 then d.reg_id end) 男,"
                + " count(distinct case when c.sex_id = 2 then d.reg_id end) 女" + Diagnoses + "and l.report_m_iils_id is not null"
                + " group by l.report_m_iils_id, l.ills_name, l.place order by l.place, l.report_m_iils_id", start, end);
        }

        /// <summary>The results checked between the two times; the item (0: every item) and a where-clause fragment on the results (the condition of 体检结果统计) follow.</summary>
        public DataTable GetCheckResultByTime(DateTime start, DateTime end, int itemId, string sqlWhere)
        {
            return query.GetTable(Results + "and v.modify_time between ? and ? and (? = 0 or v.item_id = ?) " + sqlWhere + " order by v.reg_id, v.科室编号, v.项目编号",
                start, end, itemId, itemId);
        }

        /// <summary>
        /// The registrations of the check-state query (v_llr_reg_client_check_state, or with their
        /// occupational particulars v_reg_client_check_state_zyb) registered (or, byArrange,
        /// arranged) in the days (yyyy-MM-dd, "" open), of the groups (ids joined by commas, ""
        /// all), of the batches named and with important positives of the types (ids) given, that
        /// match the where-clause fragment.
        /// </summary>
        DataTable CheckState(bool byArrange, bool zyb, string startDate, string endDate, string groupIds, string sqlWhere, string batchNames, string zyyxTypes)
        {
            string view = zyb ? "v_reg_client_check_state_zyb" : "v_llr_reg_client_check_state";
            List<object> values = new List<object>(Dates(startDate, endDate));
            string where = DateRange(byArrange ? "arrange_time" : "create_time", startDate, endDate);
            if (!string.IsNullOrEmpty(groupIds))
            {
                where += " and group_id in " + QueryBF.IdList(groupIds);
            }
            if (!string.IsNullOrEmpty(zyyxTypes))
            {
                where += " and reg_id in (select z.reg_id from tj_person_zyyx z where z.jb_zyyxzb_type_id in " + QueryBF.IdList(zyyxTypes) + ")";
            }
            where += InBatches(view + ".reg_id in (select r.reg_id from tj_regist r where ", batchNames, values);
            return query.GetTable("select * from " + view + " where 1 = 1" + where + " " + sqlWhere + " order by reg_id", values.ToArray());
        }

        /// <summary>The registrations registered in the days, of the groups, that match the fragment.</summary>
        public DataTable GetCheckState(string startDate, string endDate, string groupIds, string sqlWhere)
        {
            return CheckState(false, false, startDate, endDate, groupIds, sqlWhere, "", "");
        }

        /// <summary>As GetCheckState, with important positives of the types given.</summary>
        public DataTable GetCheckState(string startDate, string endDate, string groupIds, string sqlWhere, string zyyxTypes)
        {
            return CheckState(false, false, startDate, endDate, groupIds, sqlWhere, "", zyyxTypes);
        }

        /// <summary>As GetCheckState, of one group (0: all) only.</summary>
        public DataTable GetCheckState(string startDate, string endDate, int groupId, string sqlWhere)
        {
            return CheckState(false, false, startDate, endDate, groupId == 0 ? "" : groupId.ToString(), sqlWhere, "", "");
        }

        /// <summary>As GetCheckState, of the batches named.</summary>
        public DataTable GetCheckStatePici(string startDate, string endDate, string groupIds, string sqlWhere, string batchNames)
        {
            return CheckState(false, false, startDate, endDate, groupIds, sqlWhere, batchNames, "");
        }

        /// <summary>As GetCheckStatePici, with important positives of the types given.</summary>
        public DataTable GetCheckStatePici(string startDate, string endDate, string groupIds, string sqlWhere, string batchNames, string zyyxTypes)
        {
            return CheckState(false, false, startDate, endDate, groupIds, sqlWhere, batchNames, zyyxTypes);
        }

        /// <summary>As GetCheckState, by the days the registrations are arranged for.</summary>
        public DataTable GetCheckStateArrange_time(string startDate, string endDate, string groupIds, string sqlWhere)
        {
            return CheckState(true, false, startDate, endDate, groupIds, sqlWhere, "", "");
        }

        /// <summary>As GetCheckStateArrange_time, with important positives of the types given.</summary>
        public DataTable GetCheckStateArrange_time(string startDate, string endDate, string groupIds, string sqlWhere, string zyyxTypes)
        {
            return CheckState(true, false, startDate, endDate, groupIds, sqlWhere, "", zyyxTypes);
        }

        /// <summary>As GetCheckStateArrange_time, of the batches named.</summary>
        public DataTable GetCheckStateArrange_time_Pici(string startDate, string endDate, string groupIds, string sqlWhere, string batchNames)
        {
            return CheckState(true, false, startDate, endDate, groupIds, sqlWhere, batchNames, "");
        }

        /// <summary>As GetCheckStateArrange_time_Pici, with important positives of the types given.</summary>
        public DataTable GetCheckStateArrange_time_Pici(string startDate, string endDate, string groupIds, string sqlWhere, string batchNames, string zyyxTypes)
        {
            return CheckState(true, false, startDate, endDate, groupIds, sqlWhere, batchNames, zyyxTypes);
        }

        /// <summary>As GetCheckState, with the occupational particulars (conditions on v_reg_client_check_state_zyb).</summary>
        public DataTable GetCheckState_ZYB(string startDate, string endDate, string groupIds, string sqlWhere)
        {
            return CheckState(false, true, startDate, endDate, groupIds, sqlWhere, "", "");
        }

        /// <summary>As GetCheckState_ZYB, of the batches named.</summary>
        public DataTable GetCheckStatePici_ZYB(string startDate, string endDate, string groupIds, string sqlWhere, string batchNames)
        {
            return CheckState(false, true, startDate, endDate, groupIds, sqlWhere, batchNames, "");
        }

        /// <summary>As GetCheckState_ZYB, by the days the registrations are arranged for.</summary>
        public DataTable GetCheckStateArrange_time_ZYB(string startDate, string endDate, string groupIds, string sqlWhere)
        {
            return CheckState(true, true, startDate, endDate, groupIds, sqlWhere, "", "");
        }

        /// <summary>As GetCheckStateArrange_time_ZYB, of the batches named.</summary>
        public DataTable GetCheckStateArrange_time_Pici_ZYB(string startDate, string endDate, string groupIds, string sqlWhere, string batchNames)
        {
            return CheckState(true, true, startDate, endDate, groupIds, sqlWhere, batchNames, "");
        }

        /// <summary>The name of the centre (kh_hospital 1).</summary>
        public string GetHospitalName()
        {
            return new AccountBF().GetHospitalName();
        }

        /// <summary>The clients of the list (its REG_ID) as the result export's first sheet gives them, with the centre's name.</summary>
        public DataTable GetCheckBasicInfo(string hospitalName, DataTable list)
        {
            DataTable info = new DataTable();
            foreach (string column in new[] { "体检机构", "体检号", "姓名", "性别", "登记时年龄", "身份证号", "手机", "单位名称", "套餐", "登记日期", "体检时间" })
            {
                info.Columns.Add(column, typeof(string));
            }
            if (list != null)
            {
                foreach (DataRow dr in list.Rows)
                {
                    DataRow row = info.NewRow();
                    row["体检机构"] = hospitalName;
                    foreach (DataColumn column in info.Columns)
                    {
                        if (column.ColumnName != "体检机构" && list.Columns.Contains(column.ColumnName))
                        {
                            row[column] = Convert.ToString(dr[column.ColumnName]);
                        }
                    }
                    info.Rows.Add(row);
                }
            }
            return info;
        }

        /// <summary>The registrations of the check-state query (as GetCheckState or by arrangement), to limit the export sheets to.</summary>
        string ExportRegs(bool byArrange, string startDate, string endDate, string groupIds, string sqlWhere, List<object> values)
        {
            values.AddRange(Dates(startDate, endDate));
            return "select reg_id from v_llr_reg_client_check_state where 1 = 1" + DateRange(byArrange ? "arrange_time" : "create_time", startDate, endDate)
                + (string.IsNullOrEmpty(groupIds) ? "" : " and group_id in " + QueryBF.IdList(groupIds)) + " " + sqlWhere;
        }

        /// <summary>The checked results of the query's registrations: 体检号, 姓名, 科室名称, 项目名称, 检查结果, 结果标识.</summary>
        public DataTable GetCheckItemResult(bool byArrange, string startDate, string endDate, string groupIds, string sqlWhere)
        {
            List<object> values = new List<object>();
            string regs = ExportRegs(byArrange, startDate, endDate, groupIds, sqlWhere, values);
            return query.GetTable("select v.体检号, v.姓名, v.科室名称, v.项目名称, v.检查结果, v.结果标识 from (" + Results + ") v where v.reg_id in (" + regs + ") order by v.reg_id, v.科室编号, v.项目编号", values.ToArray());
        }

        /// <summary>The department summaries of the query's registrations: 体检号, 姓名, 科室名称, 小结.</summary>
        public DataTable KsResult(bool byArrange, string startDate, string endDate, string groupIds, string sqlWhere)
        {
            List<object> values = new List<object>();
            string regs = ExportRegs(byArrange, startDate, endDate, groupIds, sqlWhere, values);
            return query.GetTable("select r.barcode 体检号, c.name 姓名, k.item_name 科室名称, group_concat(d.sum_content order by d.ks_sumary_detail_id separator '；') 小结"
                + " from tj_ks_summary s inner join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id inner join tj_regist r on r.reg_id = s.reg_id"
                + " inner join kh_client c on c.cid = r.cid left join xm_item k on k.item_id = s.item_id where s.reg_id in (" + regs + ")"
                + " group by r.reg_id, r.barcode, c.name, k.item_name, k.place order by r.reg_id, k.place", values.ToArray());
        }

        /// <summary>The chief checks' findings and advice of the query's registrations: 体检号, 姓名, 检查结果, 建议.</summary>
        public DataTable MainResult2(bool byArrange, string startDate, string endDate, string groupIds, string sqlWhere)
        {
            List<object> values = new List<object>();
            string regs = ExportRegs(byArrange, startDate, endDate, groupIds, sqlWhere, values);
            return query.GetTable("select r.barcode 体检号, c.name 姓名, d.check_result 检查结果, d.advice 建议 from zj_mc_detail d inner join tj_regist r on r.reg_id = d.reg_id"
                + " inner join kh_client c on c.cid = r.cid where d.reg_id in (" + regs + ") order by d.reg_id, d.place", values.ToArray());
        }

        /// <summary>The abnormal findings the departments' summaries gave, a row each: ksnameid, ksName, ill.</summary>
        public DataTable GetAllKsAndIll()
        {
            return query.GetTable("select distinct s.item_id ksnameid, k.item_name ksName, d.sum_content ill from tj_ks_sumary_detail d"
                + " inner join tj_ks_summary s on s.ks_summary_id = d.ks_summary_id inner join xm_item k on k.item_id = s.item_id"
                + " where d.is_abnormity = 2 and d.sum_content is not null order by k.item_name, d.sum_content");
        }

        /// <summary>The diagnoses chief checks gave, a row each: ksnameid (0), ksName (诊断), ill.</summary>
        public DataTable GetAllZdIll()
        {
            return query.GetTable("select distinct 0 ksnameid, '诊断' ksName, diagnose_result ill from zj_mc_diagnose where diagnose_result is not null order by diagnose_result");
        }

        /// <summary>
        /// The health of a group (0: every client) registered in the days (yyyy-MM-dd, "" open): for
        /// each finding asked for (rows ksid, ksname, illbody) how many clients' chief-check findings
        /// or diagnoses are it (op "=") or hold it (op "like"): 科室名称, 疾病名称, 人数, 男, 女, 检查人数, 百分比.
        /// </summary>
        public DataTable GetHealthState(string startDate, string endDate, int groupId, DataTable findings, string op)
        {
            DataTable health = new DataTable();
            health.Columns.Add("科室名称", typeof(string));
            health.Columns.Add("疾病名称", typeof(string));
            foreach (string column in new[] { "人数", "男", "女", "检查人数" })
            {
                health.Columns.Add(column, typeof(int));
            }
            health.Columns.Add("百分比", typeof(string));
            string regs = "select r.reg_id from tj_regist r where exists (select 1 from zj_main_check m where m.reg_id = r.reg_id and m.mc_state = 1)"
                + DateRange("r.create_time", startDate, endDate) + (groupId == 0 ? "" : " and r.reg_group_code = " + groupId);
            object[] dates = Dates(startDate, endDate);
            int checkedCount = query.GetInt("select count(*) from (" + regs + ") a", dates);
            foreach (DataRow finding in findings.Rows)
            {
                string ill = finding["illbody"].ToString();
                List<object> values = new List<object>(dates);
                values.Add(op == "like" ? "%" + ill + "%" : ill);
                DataTable counts = query.GetTable("select count(distinct c.cid) total, count(distinct case when c.sex_id = 1 then c.cid end) men,"
                    + " count(distinct case when c.sex_id = 2 then c.cid end) women from " + Findings + " d inner join tj_regist r on r.reg_id = d.reg_id"
                    + " inner join kh_client c on c.cid = r.cid where d.reg_id in (" + regs + ") and d.check_result " + (op == "like" ? "like" : "=") + " ?", values.ToArray());
                int total = Convert.ToInt32(counts.Rows[0]["total"]);
                health.Rows.Add(finding["ksname"], ill, total, Convert.ToInt32(counts.Rows[0]["men"]), Convert.ToInt32(counts.Rows[0]["women"]), checkedCount,
                    checkedCount == 0 ? "0%" : (total * 100.0 / checkedCount).ToString("0.##") + "%");
            }
            return health;
        }
    }
}
