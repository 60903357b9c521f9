using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Entering results in the departments. A department is an xm_item node of note type 2 (its
    /// item_id is the KSNAMEID); its items are the nodes below it. A registration's items are
    /// tj_check_item (result check_rusult, flag check_result_flag_id); a department's summary of
    /// a registration is tj_ks_summary with its lines in tj_ks_sumary_detail; the doctors of a
    /// department are in xm_worker_item; the result texts offered for items are xm_result_disc
    /// (shared) and xm_wk_result_disc (a doctor's own).
    /// </summary>
    public class Tj_ClientCheckBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration's items with their department, result, flag and doctor; a condition follows.</summary>
        const string CheckItemSql = "select i.check_item_id, i.reg_id, i.item_id, x.item_name, x.father ksnameid, k.item_name ksname, i.com_id comid,"
            + " i.check_rusult, i.check_result_flag_id, f.check_result_flag_name, i.errresult errreslut, i.errresult, i.is_checked checked, i.is_giveup giveup,"
            + " i.mark_checked, i.is_pay, i.origin_id, i.result_state, i.aftercheck, i.report_afrter_check report_after_check, i.importanttip,"
            + " x.unit, x.window_type_id, x.right_key_type_id, x.result_type_id, x.defaul_value, x.place, w.real_name worker_name, i.modify_time check_time,"
            + " (select min(g.ck_down) || '-' || min(g.ck_up) from xm_range g where g.item_id = i.item_id) 参考范围"
            + " from tj_check_item i inner join xm_item x on x.item_id = i.item_id left join xm_item k on k.item_id = x.father"
            + " left join xm_check_result_state f on f.check_result_flag_id = i.check_result_flag_id left join jb_worker_lst w on w.worker_id = i.modify_by where ";

        /// <summary>A registration with its client as the entry screens show it; a condition on r follows.</summary>
        const string RegInfo = "select r.reg_id, r.cid, r.barcode, r.check_state_id, r.trade_type_id, r.reg_group_code group_id, r.guide_b_state_id, r.auditing_state_id,"
            + " decode(r.check_state_id, 22, 0, 1) iscancheck, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, k.class_name 会员等级, g.group_name 单位"
            + " from tj_regist r inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
            + " left join ka_client_class k on k.client_class_id = c.client_class_id left join tt_groups g on g.group_id = r.reg_group_code where ";

        /// <summary>The registration of that barcode with its client (姓名, 性别, 年龄, 会员等级, 单位); iscancheck 0 when it is only booked.</summary>
        public DataTable GetTj_registByBarCode(string barcode)
        {
            return query.GetTable(RegInfo + "r.barcode = ?", barcode);
        }

        /// <summary>The registration's approval state (tj_auditing_state: 2 checked in), as text.</summary>
        public string GetReg_Auditing(int regId)
        {
            return query.GetScalar("select auditing_state_id from tj_regist where reg_id = ?", regId);
        }

        /// <summary>The state of the registration's chief check: 未主检, 初审 (check state 56) or 主检完 (48).</summary>
        public string GetZJState(int regId)
        {
            return query.GetScalar("select decode(check_state_id, 48, '主检完', 56, '初审', '未主检') from tj_regist where reg_id = ?", regId);
        }

        /// <summary>Whether some combo of the registration is still unpaid (the entry screens then refuse it).</summary>
        public bool Get_TiJLR_IsPayAllCanCheck(int regId)
        {
            return query.GetInt("select count(*) from tj_person_meal where reg_id = ? and nvl(is_pay, 0) = 0", regId) > 0;
        }

        /// <summary>Whether a combo of the registration has been paid.</summary>
        public bool TiJLR_IsPayCanCheck(int regId)
        {
            return query.GetInt("select count(*) from tj_person_meal where reg_id = ? and is_pay = 1", regId) > 0;
        }

        /// <summary>Whether a combo of the registration with that barcode has been paid.</summary>
        public bool TiJLR_IsPayCanCheck(string barcode)
        {
            return TiJLR_IsPayCanCheck(query.GetRegIDByBarcode(barcode));
        }

        /// <summary>The barcode of the registration a laboratory barcode belongs to; "" when none.</summary>
        public string GetBarcodeByLisBarcode(string lisBarcode)
        {
            return query.GetScalar("select r.barcode from cx_lis_barcode l inner join tj_regist r on r.reg_id = l.reg_id where l.lis_barcode = ?", lisBarcode);
        }

        /// <summary>The barcode of the registration a laboratory barcode belongs to; "" when none.</summary>
        public string GetLisBarcode(string lisBarcode)
        {
            return GetBarcodeByLisBarcode(lisBarcode);
        }

        /// <summary>The departments (ITEM_ID, ITEM_NAME) the doctor checks.</summary>
        public DataTable GetDocCanCheckKsTableWorkid(int workerId)
        {
            return query.GetTable("select x.item_id, x.item_name, x.item_id ksnameid, x.item_name ksname from xm_item x inner join xm_worker_item w on w.item_id = x.item_id"
                + " where w.worker_id = ? and x.note_type_id = 2 order by x.place, x.item_id", workerId);
        }

        /// <summary>The departments of the registration that the doctor may check: KSNAMEID, KSNAME, STATE.</summary>
        public DataTable GetDocCanCheckKsTableByReg_idAndWorkid(int workID, int regID)
        {
            return query.GetTable("select ksnameid, ksname, state from (" + DepartmentStates(
                "and exists (select 1 from xm_worker_item w where w.item_id = v.ksnameid and w.worker_id = ?)")
                + ") d order by 位置, ksnameid", regID, workID);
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

        /// <summary>The departments of the registration with an item still unchecked (comid: one of its combos).</summary>
        public DataTable GetKHWJKs(int regId)
        {
            return query.GetTable("select x.father ksnameid, k.item_name ksname, min(i.com_id) comid from tj_check_item i inner join xm_item x on x.item_id = i.item_id"
                + " left join xm_item k on k.item_id = x.father where i.reg_id = ? and nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0"
                + " group by x.father, k.item_name", regId);
        }

        /// <summary>The registration's departments with their state (体检状态: 未检, 未检完, 已检) as the report and chief check list them.</summary>
        public DataTable GetKHYJWJKs(int regId)
        {
            return query.GetTable("select i.reg_id regid, i.reg_id 登记ID, x.father ksid, k.item_name 科室, k.place 位置,"
                + " case when sum(case when nvl(i.is_checked, 0) = 1 or nvl(i.mark_checked, 0) = 1 or nvl(i.is_giveup, 0) = 1 then 1 else 0 end) = 0 then '未检'"
                + " when sum(case when nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0 then 1 else 0 end) > 0 then '未检完' else '已检' end 体检状态"
                + " from tj_check_item i inner join xm_item x on x.item_id = i.item_id left join xm_item k on k.item_id = x.father"
                + " where i.reg_id = ? group by i.reg_id, x.father, k.item_name, k.place order by k.place", regId);
        }

        /// <summary>The unchecked departments and items of the registrations (reg_ids, comma separated).</summary>
        public DataTable NotCheckKsAndItem(string regIds)
        {
            List<object> ids = new List<object>();
            List<string> marks = new List<string>();
            foreach (string id in (regIds ?? "").Split(','))
            {
                int n;
                if (int.TryParse(id.Trim(), out n))
                {
                    ids.Add(n);
                    marks.Add("?");
                }
            }
            if (ids.Count == 0)
            {
                return query.GetTable(CheckItemSql + "1 = 0");
            }
            return query.GetTable("select r.barcode 体检号, c.name 姓名, v.ksname 科室, v.item_name 项目, v.reg_id from (" + CheckItemSql
                + "i.reg_id in (" + string.Join(",", marks.ToArray()) + ") and nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0) v"
                + " inner join tj_regist r on r.reg_id = v.reg_id inner join kh_client c on c.cid = r.cid order by v.reg_id, v.ksnameid, v.place", ids.ToArray());
        }

        /// <summary>Every checked item of the registration by department (科室名称, 已检项目, 主检结果 the result, 时间).</summary>
        public DataTable GetKHCheckAllItemDate(int regId)
        {
            return query.GetTable("select v.ksname 科室名称, v.item_name 已检项目, v.check_rusult 主检结果, v.check_result_flag_name 结果标识, v.check_time 时间, v.ksnameid from ("
                + CheckItemSql + "i.reg_id = ? and i.is_checked = 1) v order by v.ksnameid, v.place", regId);
        }

        /// <summary>The abnormal results of the registration by department (科室异常结果).</summary>
        public DataTable GetKHCheckAllerrItemDate(int regId)
        {
            return query.GetTable("select v.ksname 科室名称, v.item_name 项目名称, v.check_rusult 检查结果, v.ksname || '：' || v.item_name || ' ' || v.check_rusult 科室异常结果, v.ksnameid from ("
                + CheckItemSql + "i.reg_id = ? and i.is_checked = 1 and i.check_result_flag_id <> 1) v order by v.ksnameid, v.place", regId);
        }

        /// <summary>The registration's results in a department (项目名称, 检查结果, 参考范围, 是否异常, 结果状态, 录入人, 生成小结内容 ...).</summary>
        public DataTable GetKHCheckResultByRegid_ksnameid(int regId, int ksnameId)
        {
            return query.GetTable("select v.ksnameid ksid, v.ksname 科室名称, v.item_name 项目名称, v.check_rusult 检查结果, v.参考范围, v.check_result_flag_name 结果标识,"
                + " v.check_result_flag_name 是否异常, v.result_state 结果状态, v.worker_name 录入人, v.worker_name 检查人,"
                + " v.item_name || '：' || v.check_rusult 生成小结内容, v.check_time 时间 from (" + CheckItemSql + "i.reg_id = ? and x.father = ?) v order by v.place", regId, ksnameId);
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


        /// <summary>The client's results of the department on all visits.</summary>
        public DataTable GetKHCheckLiShiItemDate(int cid, int ksNameID)
        {
            return query.GetTable(History("and r.cid = ? and k.item_id = ?"), cid, ksNameID);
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

        /// <summary>Every summary of the client (科室名称, 预约单号), the latest registration first.</summary>
        public DataTable GetKhKSAllSummarys(int cid)
        {
            return query.GetTable(Summaries + "r.cid = ? order by r.reg_id desc, k.place, d.ks_sumary_detail_id", cid);
        }

        /// <summary>The client's earlier summaries of a department (检查时间, 科室名称).</summary>
        public DataTable GetKhKsLiShiSummarys(int cid, int ksnameId)
        {
            return query.GetTable(Summaries + "r.cid = ? and s.item_id = ? order by r.reg_id desc, d.ks_sumary_detail_id", cid, ksnameId);
        }

        const string Summaries = "select s.ks_summary_id, s.reg_id, s.item_id ksnameid, k.item_name 科室名称, d.ks_sumary_detail_id, d.sum_content, d.sum_content content,"
            + " d.is_abnormity, d.jb_zyyxzb_type_id, d.select_diagnosis, r.barcode 预约单号, nvl(d.modify_time, d.create_time) 检查时间"
            + " from tj_ks_summary s inner join tj_regist r on r.reg_id = s.reg_id left join xm_item k on k.item_id = s.item_id"
            + " left join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id where ";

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

        /// <summary>The department's summary templates: CONTENT, MEMO, CHECK_RESULT_FLAG_NAME/ID, the doctor's own first.</summary>
        public DataTable GetCheckSummarydisc(int ksNameID, int workID)
        {
            return GetCheckSummaryByKsNameidAndPYM(ksNameID, "", workID);
        }

        /// <summary>The doctor's own templates of the item where he has some, else the public ones.</summary>
        public DataTable GetChecktemResultDisc(int itemID, int workID)
        {
            DataTable dt = query.GetTable(Templates("xm_wk_result_disc", "t.item_id = ? and t.worker_id = ?"), itemID, workID);
            return dt.Rows.Count > 0 ? dt : GetRdiscByItemId(itemID);
        }

        /// <summary>The item's public result templates: RESULT, DESCRIBE, CHECK_RESULT_FLAG_ID/NAME, MEMO, RESULT_DISC_ID and the rest.</summary>
        public DataTable GetRdiscByItemId(int itemID)
        {
            return query.GetTable(Templates("xm_result_disc", "t.item_id = ?"), itemID);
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

        /// <summary>
        /// The pictures of the client's checks (tj_check_image): PHOTO, file_name, IMAGETYPE,
        /// IMAGESAVETYPE (0 database, 1 file, 2 FTP), FTP user and password, PACS_HIT (the department),
        /// BARCODE, and TITLE (empty) for the screens to write the reason a picture can't be read.
        /// </summary>
        public DataTable GetClientHistoryPhoto(int cid)
        {
            return query.GetTable("select m.photo, m.file_name, m.imagetype, m.imagesavetype, m.ftpuserid, m.ftppassword, k.item_name pacs_hit,"
                + " r.barcode, '' title, m.create_time 检查时间 from tj_check_image m join tj_regist r on r.reg_id = m.reg_id"
                + " left join xm_item i on i.item_id = m.item_id left join xm_item k on k.item_id = i.father"
                + " where r.cid = ? order by m.create_time desc", cid);
        }

        /// <summary>The registration's occupational findings (MainDT: the summary lines marked with a kind of jb_zyyxzb_type).</summary>
        public DataSet GetCheckZYYX(int regId)
        {
            DataTable dt = query.GetTable("select k.item_name 科室, d.sum_content 小结内容, t.type_name 职业异常类型, d.jb_zyyxzb_type_id, d.select_diagnosis"
                + " from tj_ks_summary s inner join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id left join xm_item k on k.item_id = s.item_id"
                + " left join jb_zyyxzb_type t on t.jb_zyyxzb_type_id = d.jb_zyyxzb_type_id where s.reg_id = ? and nvl(d.jb_zyyxzb_type_id, 0) <> 0 order by k.place", regId);
            dt.TableName = "MainDT";
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>The flag name of a result flag id, as the entry grids show it.</summary>
        const string FlagName = "(select f.check_result_flag_name from xm_check_result_state f where f.check_result_flag_id = {0})";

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
        const string SummaryColumns = " '' itemid, '' select_diagnosis_name, '' familiar_check_result";

        /// <summary>The checked results of a client's items, as the history grids show them.</summary>
        string History(string where)
        {
            return "select k.item_name 科室名称, k.item_name 科室, i.item_name 项目名称, t.check_rusult 检查结果,"
                + " f.check_result_flag_name 是否异常, t.result_state 结果状态, t.memo 参考范围, i.unit 单位,"
                + " w.real_name 检查人, t.check_time 检查时间, r.barcode 体检号, t.item_id, k.item_id ksnameid,"
                + " i.item_name 已检项目, t.check_rusult 历史体检结果, t.check_rusult"
                + " from tj_check_item t join tj_regist r on r.reg_id = t.reg_id"
                + " join xm_item i on i.item_id = t.item_id join xm_item k on k.item_id = i.father"
                + " left join xm_check_result_state f on f.check_result_flag_id = t.check_result_flag_id"
                + " left join jb_worker_lst w on w.worker_id = t.modify_by"
                + " where t.is_checked = 1 " + where + " order by t.check_time desc, k.place, i.place";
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

        /// <summary>The important (critical-value) tip of an item's result for a sex and age: IMPORTANTTIP, IMPORTANTTIPVALUE.</summary>
        public DataTable GetImpantTipInfo(int itemID, decimal value, string sex, int age)
        {
            return query.GetTable("select t.importanttip, t.importanttipvalue from xm_important_tip t"
                + " where t.item_id = ? and ? between t.value_down and t.value_up"
                + " and (nvl(t.sex_id, 0) = 0 or t.sex_id = (select sex_id from jb_sex_lst where sex_name = ?))"
                + " and ? between nvl(t.age_down, 0) and nvl(t.age_up, 200) order by t.importanttip desc", itemID, value, sex, age);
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
