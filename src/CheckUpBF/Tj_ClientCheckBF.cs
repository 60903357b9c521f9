using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The department result entry: a registration found by its barcode, the departments and items a
    /// doctor enters results for, their result and summary templates, and the client's earlier
    /// results. A department is an xm_item node (note type 2); its items hang under it (father), and
    /// its id is the "ksnameid" the entry forms pass.
    /// </summary>
    public class Tj_ClientCheckBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The flag name of a result flag id, as the entry grids show it.</summary>
        const string FlagName = "(select f.check_result_flag_name from xm_check_result_state f where f.check_result_flag_id = {0})";

        /// <summary>
        /// The registration of a barcode: its ids and states (reg_id, cid, group_id, check_state_id,
        /// guide_b_state_id, iscancheck 0 while only booked) and the client's details under Chinese
        /// names, which the entry forms show as they are.
        /// </summary>
        public DataTable GetTj_registByBarCode(string barcode)
        {
            return query.GetTable("select r.barcode 体检号, c.ccode 档案号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄,"
                + " i.identity_card 身份证号, c.mobile_code 手机, k.class_name 会员等级, to_char(r.create_time, 'yyyy-mm-dd') 登记日期,"
                + " r.reg_id, r.cid, nvl(r.reg_group_code, 0) group_id, r.check_state_id,"
                + " case when r.check_state_id = 22 then 0 else 1 end iscancheck, r.guide_b_state_id"
                + " from tj_regist r join kh_client c on c.cid = r.cid"
                + " left join kh_client_info i on i.cid = c.cid"
                + " left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join ka_client_class k on k.client_class_id = c.client_class_id"
                + " where r.barcode = ?", barcode);
        }

        /// <summary>The departments that the doctor may enter results for (ITEM_ID, ITEM_NAME).</summary>
        public DataTable GetDocCanCheckKsTableWorkid(int workID)
        {
            return query.GetTable("select k.item_id, k.item_name from xm_item k"
                + " where k.note_type_id = 2 and k.use_state_id = 1"
                + " and exists (select 1 from xm_worker_item w where w.item_id = k.item_id and w.worker_id = ?)"
                + " order by k.place, k.item_id", workID);
        }

        /// <summary>
        /// Per department of a registration: KSNAMEID, KSNAME, the order (位置) and the state
        /// (体检状态): 已检 when every item is checked, 待录入 when items were marked checked to be
        /// entered later, else 未检.
        /// </summary>
        string DepartmentStates(string where)
        {
            return "select v.ksnameid, v.ksname, max(k.place) 位置,"
                + " case when sum(case when v.is_checked = 1 then 0 else 1 end) = 0 then '已检'"
                + " when sum(nvl(v.mark_checked, 0)) > 0 then '待录入' else '未检' end state"
                + " from v_llr_tj_check_items v join xm_item k on k.item_id = v.ksnameid"
                + " where v.reg_id = ? " + where
                + " group by v.ksnameid, v.ksname";
        }

        /// <summary>The departments of the registration that the doctor may check: KSNAMEID, KSNAME, STATE.</summary>
        public DataTable GetDocCanCheckKsTableByReg_idAndWorkid(int workID, int regID)
        {
            return query.GetTable("select ksnameid, ksname, state from (" + DepartmentStates(
                "and exists (select 1 from xm_worker_item w where w.item_id = v.ksnameid and w.worker_id = ?)")
                + ") d order by 位置, ksnameid", regID, workID);
        }

        /// <summary>Every department of the registration with its state: 科室, 体检状态, ksid, 位置.</summary>
        public DataTable GetKHYJWJKs(int regID)
        {
            return query.GetTable("select ksname 科室, state 体检状态, ksnameid ksid, 位置 from (" + DepartmentStates("")
                + ") d order by 位置, ksnameid", regID);
        }

        /// <summary>The departments of the registration that are not all checked yet.</summary>
        public DataTable GetKHWJKs(int regID)
        {
            return query.GetTable("select ksname 科室, ksnameid ksid from (" + DepartmentStates("")
                + ") d where state <> '已检' order by 位置", regID);
        }

        /// <summary>The registration's departments as the routine panel lists them: KSID, 科室名称, 体检状态, 检查时间.</summary>
        public DataTable GetChangGuiItemDate(int regID)
        {
            return query.GetTable("select v.ksnameid ksid, v.ksname 科室名称,"
                + " case when sum(case when v.is_checked = 1 then 0 else 1 end) = 0 then '已检' else '未检' end 体检状态,"
                + " max(v.check_time) 检查时间 from v_llr_tj_check_items v where v.reg_id = ?"
                + " group by v.ksnameid, v.ksname order by min(v.item_id)", regID);
        }

        /// <summary>
        /// The items of a department for a registration, as the entry grid edits them: ids, the result
        /// (CHECK_RUSULT), the summary text (ERRRESLUT), the flag, CHECKED and GIVEUP as true/false, the
        /// reference range (DOWNANDUP: the one kept on the item, else the item's range for the
        /// client's sex and age), the item's entry settings and who checked it. With paidOnly only
        /// the paid items.
        /// </summary>
        public DataTable GetKhKsCheckItem(int regID, int ksNameID, bool paidOnly)
        {
            return CheckItems("t.reg_id = ? and i.father = ?" + (paidOnly ? " and t.is_pay = 1" : ""), regID, ksNameID);
        }

        /// <summary>GetKhKsCheckItem's columns for every item of the registration, department by department.</summary>
        public DataTable GetKhKsCheckItem(int regID)
        {
            return CheckItems("t.reg_id = ?", regID);
        }

        DataTable CheckItems(string where, params object[] values)
        {
            DataTable dt = query.GetTable("select t.check_item_id, t.item_id, i.item_name, i.father ksnameid, t.check_rusult, t.errresult errreslut,"
                + " i.unit, t.result_state, nvl(t.check_result_flag_id, 1) check_result_flag_id,"
                + " case when t.is_checked = 1 then " + string.Format(FlagName, "t.check_result_flag_id") + " else '' end check_result_flag_name,"
                + " t.is_checked checked, t.is_giveup giveup,"
                + " nvl(t.memo, (select g.ck_down || '-' || g.ck_up from xm_range g join xm_person p on p.person_id = g.person_id"
                + "   where g.item_id = t.item_id and g.use_state_id = 1 and p.sex_id in (0, c.sex_id)"
                + "   and nvl(r.reg_age, 0) between p.age_down and p.age_up and rownum <= 1)) downandup,"
                + " t.memo, nvl(t.modify_by, 0) worker_id, w.worker_name, w.real_name, w.real_name modify_by,"
                + " o.real_name old_worker_name, t.create_by old_worker_id, t.com_id comid,"
                + " i.result_type_id, y.result_type_name, i.is_result_uncon, i.defaul_value, i.window_type_id,"
                + " i.right_key_type_id, i.is_important_flag, i.precision_value, i.item_kind_id,"
                + " t.is_pay, t.item_type_id, t.origin_id, nvl(t.importanttip, 0) importanttip, nvl(t.importanttipvalue, '') importanttipvalue,"
                + " t.aftercheck is_aftercheck, t.aftercheck, t.report_afrter_check report_after_check, t.place, t.check_time"
                + " from tj_check_item t join xm_item i on i.item_id = t.item_id"
                + " join tj_regist r on r.reg_id = t.reg_id join kh_client c on c.cid = r.cid"
                + " left join xm_item k on k.item_id = i.father"
                + " left join xm_result_type y on y.result_type_id = i.result_type_id"
                + " left join jb_worker_lst w on w.worker_id = t.modify_by"
                + " left join jb_worker_lst o on o.worker_id = t.create_by"
                + " where " + where + " order by k.place, i.father, i.place, t.item_id", values);
            return ToBoolean(dt, "checked", "giveup");
        }

        /// <summary>Turns 0/1 number columns into true/false ones, as the grids' check boxes hold them.</summary>
        static DataTable ToBoolean(DataTable dt, params string[] columns)
        {
            foreach (string name in columns)
            {
                DataColumn old = dt.Columns[name];
                DataColumn col = new DataColumn(old.ColumnName + "_b", typeof(bool));
                dt.Columns.Add(col);
                foreach (DataRow dr in dt.Rows)
                {
                    dr[col] = dr[old] != DBNull.Value && Convert.ToInt32(dr[old]) == 1;
                }
                int ordinal = old.Ordinal;
                dt.Columns.Remove(old);
                col.ColumnName = name.ToUpper();
                col.SetOrdinal(ordinal);
            }
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>The summary columns every summary table of the entry forms carries.</summary>
        const string SummaryColumns = " '' itemid, '' select_diagnosis_name";

        /// <summary>
        /// The lines of a department's summary for a registration: SUM_CONTENT, IS_ABNORMITY (flag
        /// name), MEMO, MODIFY_BY (worker id), KS_SUMARY_DETAIL_ID, and CONTENT, ABNORMITY and MEMOS as
        /// loaded (to see what was changed). A department that has no summary yet gets its default
        /// summary templates (GetKhKsDefaultSummary).
        /// </summary>
        public DataTable GetKhKsSummarys(int regID, int ksNameID)
        {
            DataTable dt = query.GetTable("select d.ks_sumary_detail_id, d.sum_content, f.check_result_flag_name is_abnormity,"
                + " d.is_abnormity check_result_flag_id, d.memo, d.modify_by, d.sum_content content,"
                + " f.check_result_flag_name abnormity, d.memo memos, d.jb_zyyxzb_type_id, d.select_diagnosis," + SummaryColumns
                + " from tj_ks_sumary_detail d join tj_ks_summary s on s.ks_summary_id = d.ks_summary_id"
                + " left join xm_check_result_state f on f.check_result_flag_id = d.is_abnormity"
                + " where s.reg_id = ? and s.item_id = ? order by d.ks_sumary_detail_id", regID, ksNameID);
            if (dt.Rows.Count == 0 && query.GetInt("select count(*) from tj_ks_summary where reg_id = ? and item_id = ?", regID, ksNameID) == 0)
            {
                return GetKhKsDefaultSummary(ksNameID);
            }
            return dt;
        }

        /// <summary>
        /// A department's default summary: its summary templates marked to show by default, in their
        /// order (the first for men, the second for women where there are two), shaped as
        /// GetKhKsSummarys's lines of a summary not saved yet.
        /// </summary>
        public DataTable GetKhKsDefaultSummary(int ksNameID)
        {
            return query.GetTable("select -1 ks_sumary_detail_id, t.result sum_content, f.check_result_flag_name is_abnormity,"
                + " t.check_result_flag_id, t.memo, '' modify_by, '' content, '' abnormity, '' memos,"
                + " t.jb_zyyxzb_type_id, t.select_diagnosis," + SummaryColumns
                + " from xm_result_disc t left join xm_check_result_state f on f.check_result_flag_id = t.check_result_flag_id"
                + " where t.item_id = ? and t.is_defalt_show = 1 and t.use_state_id = 1"
                + " order by t.place, t.result_disc_id", ksNameID);
        }

        /// <summary>Every department summary the client has had: 预约单号 (the visit's barcode), 科室, 小结内容, 是否异常, 检查时间.</summary>
        public DataTable GetKhKSAllSummarys(int cid)
        {
            return query.GetTable("select r.barcode 预约单号, k.item_name 科室, d.sum_content 小结内容,"
                + " f.check_result_flag_name 是否异常, s.modify_time 检查时间"
                + " from tj_ks_summary s join tj_regist r on r.reg_id = s.reg_id"
                + " join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id"
                + " join xm_item k on k.item_id = s.item_id"
                + " left join xm_check_result_state f on f.check_result_flag_id = d.is_abnormity"
                + " where r.cid = ? order by r.reg_id desc, k.place", cid);
        }

        /// <summary>The summaries of the department on the client's visits: 科室名称, 检查时间, 小结内容, 是否异常, 检查医生.</summary>
        public DataTable GetKhKsLiShiSummarys(int cid, int ksNameID)
        {
            return query.GetTable("select k.item_name 科室名称, s.modify_time 检查时间, d.sum_content 小结内容,"
                + " f.check_result_flag_name 是否异常, w.real_name 检查医生"
                + " from tj_ks_summary s join tj_regist r on r.reg_id = s.reg_id"
                + " join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id"
                + " join xm_item k on k.item_id = s.item_id"
                + " left join xm_check_result_state f on f.check_result_flag_id = d.is_abnormity"
                + " left join jb_worker_lst w on w.worker_id = d.modify_by"
                + " where r.cid = ? and s.item_id = ? order by s.modify_time desc", cid, ksNameID);
        }

        /// <summary>The checked results of a client's items, as the history grids show them.</summary>
        string History(string where)
        {
            return "select k.item_name 科室名称, k.item_name 科室, i.item_name 项目名称, t.check_rusult 检查结果,"
                + " f.check_result_flag_name 是否异常, t.result_state 结果状态, t.memo 参考范围, i.unit 单位,"
                + " w.real_name 检查人, t.check_time 检查时间, r.barcode 体检号, t.item_id, k.item_id ksnameid"
                + " from tj_check_item t join tj_regist r on r.reg_id = t.reg_id"
                + " join xm_item i on i.item_id = t.item_id join xm_item k on k.item_id = i.father"
                + " left join xm_check_result_state f on f.check_result_flag_id = t.check_result_flag_id"
                + " left join jb_worker_lst w on w.worker_id = t.modify_by"
                + " where t.is_checked = 1 " + where + " order by t.check_time desc, k.place, i.place";
        }

        /// <summary>The client's results of the department on all visits.</summary>
        public DataTable GetKHCheckLiShiItemDate(int cid, int ksNameID)
        {
            return query.GetTable(History("and r.cid = ? and k.item_id = ?"), cid, ksNameID);
        }

        /// <summary>All the results of a registration, every department.</summary>
        public DataTable GetKHCheckAllItemDate(int regID)
        {
            return query.GetTable(History("and t.reg_id = ?").Replace("t.check_time 检查时间", "t.check_time 检查时间, t.check_time 时间"), regID);
        }

        /// <summary>The results of one department of a registration.</summary>
        public DataTable GetKHCheckResultByRegid_ksnameid(int regID, int ksNameID)
        {
            return query.GetTable(History("and t.reg_id = ? and k.item_id = ?").Replace("t.check_time 检查时间", "t.check_time 检查时间, t.check_time 时间"), regID, ksNameID);
        }

        /// <summary>All the client's results on all visits.</summary>
        public DataTable GetKhCheckDataByCid(int cid)
        {
            return query.GetTable(History("and r.cid = ?"), cid);
        }

        /// <summary>The client's results on the last <paramref name="visits"/> visits up to this registration.</summary>
        public DataTable GetKhCheckDataByCid(int cid, int regID, int visits)
        {
            return query.GetTable(History("and r.cid = ? and r.reg_id <= ? and (select count(*) from tj_regist x"
                + " where x.cid = r.cid and x.reg_id > r.reg_id and x.reg_id <= ?) < ?"), cid, regID, regID, visits);
        }

        /// <summary>
        /// The people whose results the doctor saved in the department: 体检号, 档案号, 姓名, 性别, 年龄,
        /// 检查状态, 检查时间. where adds conditions on v_llr_tj_check_items and v_client_base_info.
        /// </summary>
        public DataTable GetDocCheckUserList(int workID, int ksNameID, string where)
        {
            return query.GetTable("select v_client_base_info.barcode 体检号, v_client_base_info.ccode 档案号,"
                + " v_client_base_info.name 姓名, v_client_base_info.sex_name 性别, v_client_base_info.age 年龄,"
                + " case when min(v_llr_tj_check_items.is_checked) = 1 then '已检' else '未检完' end 检查状态,"
                + " max(v_llr_tj_check_items.check_time) 检查时间"
                + " from v_llr_tj_check_items join v_client_base_info on v_client_base_info.reg_id = v_llr_tj_check_items.reg_id"
                + " where v_llr_tj_check_items.ksnameid = ? and v_llr_tj_check_items.modify_by = ? and v_llr_tj_check_items.is_checked = 1 " + where
                + " group by v_client_base_info.barcode, v_client_base_info.ccode, v_client_base_info.name, v_client_base_info.sex_name, v_client_base_info.age"
                + " order by max(v_llr_tj_check_items.check_time) desc", ksNameID, workID);
        }

        /// <summary>The item's public result templates: RESULT, DESCRIBE, CHECK_RESULT_FLAG_ID/NAME, MEMO, RESULT_DISC_ID and the rest.</summary>
        public DataTable GetRdiscByItemId(int itemID)
        {
            return query.GetTable(Templates("xm_result_disc", "t.item_id = ?"), itemID);
        }

        /// <summary>The doctor's own templates of the item where he has some, else the public ones.</summary>
        public DataTable GetChecktemResultDisc(int itemID, int workID)
        {
            DataTable dt = query.GetTable(Templates("xm_wk_result_disc", "t.item_id = ? and t.worker_id = ?"), itemID, workID);
            return dt.Rows.Count > 0 ? dt : GetRdiscByItemId(itemID);
        }

        /// <summary>The item's templates (the doctor's own where he has some) whose pinyin code starts with pym.</summary>
        public DataTable GetCheckItemResultByItemidAndPYM(int itemID, int workID, string pym)
        {
            DataTable dt = query.GetTable(Templates("xm_wk_result_disc", "t.item_id = ? and t.worker_id = ? and upper(t.pym) like upper(?)"), itemID, workID, pym + "%");
            return dt.Rows.Count > 0 ? dt : query.GetTable(Templates("xm_result_disc", "t.item_id = ? and upper(t.pym) like upper(?)"), itemID, pym + "%");
        }

        /// <summary>The templates of all the department's items whose pinyin code starts with pym.</summary>
        public DataTable GetCheckItemResultByKsnameidAndPym(string pym, int workID, int ksNameID)
        {
            return query.GetTable(Templates("xm_result_disc", "t.item_id in (select item_id from xm_item where father = ?) and upper(t.pym) like upper(?)"), ksNameID, pym + "%");
        }

        /// <summary>The department's summary templates: CONTENT, MEMO, CHECK_RESULT_FLAG_NAME/ID, the doctor's own first.</summary>
        public DataTable GetCheckSummarydisc(int ksNameID, int workID)
        {
            return GetCheckSummaryByKsNameidAndPYM(ksNameID, "", workID);
        }

        /// <summary>The department's summary templates whose pinyin code starts with pym.</summary>
        public DataTable GetCheckSummaryByKsNameidAndPYM(int ksNameID, string pym, int workID)
        {
            string columns = "select t.result_disc_id, t.result content, t.memo, t.check_result_flag_id, f.check_result_flag_name,"
                + " t.jb_zyyxzb_type_id, t.is_zyyxzb, t.\"KEY\", t.place, {0} wk from {1} t"
                + " left join xm_check_result_state f on f.check_result_flag_id = t.check_result_flag_id"
                + " where t.item_id = ? and t.use_state_id = 1 and upper(nvl(t.pym, ' ')) like upper(?) {2}";
            return query.GetTable(string.Format(columns, 0, "xm_wk_result_disc", "and t.worker_id = ?")
                + " union all " + string.Format(columns, 1, "xm_result_disc", "") + " order by wk, place",
                ksNameID, pym + "%", workID, ksNameID, pym + "%");
        }

        /// <summary>A template table's rows as the template grids show them.</summary>
        static string Templates(string table, string where)
        {
            return "select t.result_disc_id, t.item_id, t.result, t.\"DESCRIBE\", t.check_result_flag_id, f.check_result_flag_name,"
                + " t.memo, t.pym, t.\"KEY\", t.place, t.use_state_id, t.can_del, t.is_show, t.is_defalt_show,"
                + (table == "xm_result_disc" ? " t.create_summary, t.select_diagnosis, t.familiar_check_result," : " '' create_summary, '' select_diagnosis, '' familiar_check_result,")
                + " t.is_zyyxzb, t.jb_zyyxzb_type_id, t.age_down, t.age_up, t.create_by, t.create_time, t.modify_by, t.modify_time"
                + " from " + table + " t left join xm_check_result_state f on f.check_result_flag_id = t.check_result_flag_id"
                + " where t.use_state_id = 1 and " + where + " order by t.place, t.result_disc_id";
        }

        /// <summary>The department's main-check advices as summary templates: CONTENT (the advice's name), MEMO (its text), M_ADVICE_ID.</summary>
        public DataTable GetCheck_Zj_M_Advicedisc(int ksNameID, int workID)
        {
            return GetCheck_ZJ_M_AdviceByKsNameidAndPYM(ksNameID, "", workID);
        }

        /// <summary>The department's main-check advices whose pinyin code starts with pym.</summary>
        public DataTable GetCheck_ZJ_M_AdviceByKsNameidAndPYM(int ksNameID, string pym, int workID)
        {
            return query.GetTable("select a.m_advice_id, a.advicename content, a.advice memo, 2 check_result_flag_id,"
                + " '异常' check_result_flag_name, 0 is_zyyxzb, 0 jb_zyyxzb_type_id, a.\"KEY\""
                + " from zj_m_advice a where a.item_id = ? and a.use_state_id = 1 and upper(nvl(a.pym, ' ')) like upper(?)"
                + " order by a.place, a.m_advice_id", ksNameID, pym + "%");
        }

        /// <summary>The chief-check state of a registration: 主检完, 初审 or 未主检.</summary>
        public string GetZJState(int regID)
        {
            int state = query.GetInt("select check_state_id from tj_regist where reg_id = ?", regID);
            return state == 48 ? "主检完" : state == 56 ? "初审" : "未主检";
        }

        /// <summary>The registration's auditing (sign-in) state; "2" when signed in.</summary>
        public string GetReg_Auditing(int regID)
        {
            return query.GetScalar("select auditing_state_id from tj_regist where reg_id = ?", regID);
        }

        /// <summary>Whether the registration has paid for its items: true when some item is paid or there is nothing to pay.</summary>
        public bool TiJLR_IsPayCanCheck(int regID)
        {
            return query.GetInt("select count(*) from tj_check_item where reg_id = ? and is_pay = 1", regID) > 0
                || query.GetInt("select count(*) from tj_check_item where reg_id = ?", regID) == 0;
        }

        /// <summary>Whether some of the registration's items are still unpaid (then it may not be checked).</summary>
        public bool Get_TiJLR_IsPayAllCanCheck(int regID)
        {
            return query.GetInt("select count(*) from tj_check_item where reg_id = ? and nvl(is_pay, 0) = 0", regID) > 0;
        }

        /// <summary>The check-up barcode of a laboratory (tube) barcode; "" when there is none.</summary>
        public string GetLisBarcode(string lisBarcode)
        {
            return query.GetScalar("select r.barcode from cx_reg_bar_gr g join tj_regist r on r.reg_id = g.reg_id"
                + " where concat(g.reg_bar_gr_id, '') = ? or g.lis_barcode = ?", lisBarcode, lisBarcode);
        }

        /// <summary>As GetLisBarcode.</summary>
        public string GetBarcodeByLisBarcode(string lisBarcode)
        {
            return GetLisBarcode(lisBarcode);
        }

        /// <summary>
        /// The client's history photos (file_name, the photo's kind and store: IMAGETYPE, IMAGESAVETYPE,
        /// FTP user and password, PACS_HIT) of earlier visits.
        /// </summary>
        public DataTable GetClientHistoryPhoto(int cid)
        {
            return query.GetTable("select p.file_name, p.imagetype, p.imagesavetype, p.ftpuserid, p.ftppassword, p.pacs_hit,"
                + " r.barcode 体检号, p.create_time 检查时间 from tj_check_photo p join tj_regist r on r.reg_id = p.reg_id"
                + " where r.cid = ? order by p.create_time desc", cid);
        }

        /// <summary>The important (critical-value) tip of an item's result for a sex and age: IMPORTANTTIP, IMPORTANTTIPVALUE.</summary>
        public DataTable GetImpantTipInfo(int itemID, decimal value, string sex, int age)
        {
            return query.GetTable("select t.importanttip, t.importanttipvalue from xm_important_tip t"
                + " where t.item_id = ? and ? between t.value_down and t.value_up"
                + " and (nvl(t.sex_id, 0) = 0 or t.sex_id = (select sex_id from jb_sex_lst where sex_name = ?))"
                + " and ? between nvl(t.age_down, 0) and nvl(t.age_up, 200) order by t.importanttip desc", itemID, value, sex, age);
        }

        /// <summary>The positive findings of a registration, in the table "MainDT".</summary>
        public DataSet GetCheckZYYX(int regID)
        {
            DataTable dt = query.GetTable("select p.ks_name 科室, p.item_name 项目, p.check_rusult 检查结果, p.errresult 小结,"
                + " z.type_name 阳性类别, w.real_name 检查医生, p.create_time 时间"
                + " from tj_person_zyyx p left join jb_zyyxzb_type z on z.jb_zyyxzb_type_id = p.jb_zyyxzb_type_id"
                + " left join jb_worker_lst w on w.worker_id = p.create_by where p.reg_id = ? order by p.person_zyyx_id", regID);
            dt.TableName = "MainDT";
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>Removes the registration's positive findings of a department (before they are written again).</summary>
        public void Del_tj_person_zyyx(int regID, int ksNameID)
        {
            query.execSql("delete from tj_person_zyyx where reg_id = ? and ksnameid = ?", regID, ksNameID);
        }

        /// <summary>Records a positive finding of the registration.</summary>
        public void Ins_tj_person_zyyx(int regID, int itemID, string checkResult, string errResult, int typeID, int workID, int ksNameID, string ksName, string itemName)
        {
            query.execSql("insert into tj_person_zyyx (person_zyyx_id, reg_id, item_id, check_rusult, errresult, jb_zyyxzb_type_id,"
                + " ksnameid, ks_name, item_name, create_by, create_time) values (seq_tj_person_zyyx.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)",
                regID, itemID, checkResult, errResult, typeID, ksNameID, ksName, itemName, workID);
        }
    }
}
