/*
 * Gathers the check-up report's tables for every registration in the regs table given to the
 * constructor. CreateTjZjTable takes the centre row from Tj_Zyd_InfoBF.Hospital. Then, for each
 * regid, it runs one query or call per section and merges the rows into a running table for that
 * section. A section that got no rows still ends as an empty table, so all six names are always
 * present.
 */
using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The data of the check-up report for the registrations of a table (columns cid and regid):
    /// Hospital (the centre and the report's headers), UserInfo (one row a registration, with its
    /// chief check's findings and advice), Item (the results), KsType (the departments' summaries),
    /// FuJiaBiao (the diagnoses) and ksstate (the departments' state).
    /// </summary>
    public class Tj_Report_TJ_ZJ
    {
        QueryBF query = new QueryBF();

        /// <summary>The report's tables.</summary>
        public DataSet CreateTjZjTable()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Named(new Tj_Zyd_InfoBF(regs, 1, false).Hospital(), "Hospital"));
            // Each stays null until the first registration's rows arrive, so an empty regs leaves
            // them null for the replacements below.
            DataTable user = null, item = null, ksType = null, fujia = null, ksState = null;
            foreach (DataRow r in regs.Rows)
            {
                // regid must convert to an int; DBNull there throws.
                int regId = Convert.ToInt32(r["regid"]);
                // 主检医生 is the greatest real_name among the chief checks in state 1 or 5. 综述 and 建议
                // join the details' results and advice in place order, one per line.
                user = Merge(user, query.GetTable("select r.reg_id regid, r.barcode 体检号, c.ccode 客户编号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位,"
                    + " i.identity_card 身份证号, r.create_time 体检日期, t.trade_type_name 行业类型, r.trade_type_id 行业类型ID, (select max(w.real_name) from zj_main_check m"
                    + " inner join jb_worker_lst w on w.worker_id = m.doctor_id where m.reg_id = r.reg_id and m.mc_state in (1, 5)) 主检医生,"
                    + " (select group_concat(d.check_result order by d.place separator '\n') from zj_mc_detail d where d.reg_id = r.reg_id) 综述,"
                    + " (select group_concat(d.advice order by d.place separator '\n') from zj_mc_detail d where d.reg_id = r.reg_id) 建议"
                    + " from tj_regist r inner join kh_client c on c.cid = r.cid left join kh_client_info i on i.cid = c.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                    + " left join tt_groups g on g.group_id = r.reg_group_code left join tj_trade_type t on t.trade_type_id = r.trade_type_id where r.reg_id = ?", regId));
                // Lists only checked items, by department place and then item place. With
                // withLastResult, 上次结果 reads the item's result from the client's registration with
                // the highest reg_id below this one. For reg 120 with earlier regs 100 and 110, it
                // reads reg 110, and it is null if that check-up lacked the item.
                DataTable results = query.GetTable("select i.reg_id regid, k.item_name 科室名称, x.item_name 项目名称, i.check_rusult 检查结果, x.unit 单位,"
                    + " f.check_result_flag_name 结果标识, k.place ks_place, x.place item_place" + (withLastResult
                        ? ", (select max(o.check_rusult) from tj_check_item o inner join tj_regist ro on ro.reg_id = o.reg_id where o.item_id = i.item_id and ro.cid = r.cid and ro.reg_id < r.reg_id"
                          + " and ro.reg_id = (select max(rp.reg_id) from tj_regist rp where rp.cid = r.cid and rp.reg_id < r.reg_id)) 上次结果" : "")
                    + " from tj_check_item i inner join tj_regist r on r.reg_id = i.reg_id inner join xm_item x on x.item_id = i.item_id left join xm_item k on k.item_id = x.father"
                    + " left join xm_check_result_state f on f.check_result_flag_id = i.check_result_flag_id where i.reg_id = ? and i.is_checked = 1 order by k.place, x.place", regId);
                item = Merge(item, results);
                // Each department's summary details are joined in detail-id order, one per line.
                ksType = Merge(ksType, query.GetTable("select s.reg_id regid, k.item_name 科室名称, group_concat(d.sum_content order by d.ks_sumary_detail_id separator '\n') 小结, k.place"
                    + " from tj_ks_summary s inner join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id left join xm_item k on k.item_id = s.item_id"
                    + " where s.reg_id = ? group by s.reg_id, k.item_name, k.place order by k.place", regId));
                fujia = Merge(fujia, new Zj_main_checkBF().Getzj_mc_diagnoseByReg_id(regId));
                ksState = Merge(ksState, new Tj_ClientCheckBF().GetKHYJWJKs(regId));
            }
            // ?? keeps every section present even when regs has no rows.
            ds.Tables.Add(Named(user ?? new DataTable(), "UserInfo"));
            ds.Tables.Add(Named(item ?? new DataTable(), "Item"));
            ds.Tables.Add(Named(ksType ?? new DataTable(), "KsType"));
            ds.Tables.Add(Named(fujia ?? new DataTable(), "FuJiaBiao"));
            ds.Tables.Add(Named(ksState ?? new DataTable(), "ksstate"));
            return ds;
        }
        readonly DataTable regs;
        readonly bool withLastResult;

        /// <summary>The report of the registrations; withLastResult adds each result of the client's check-up before (上次结果).</summary>
        public Tj_Report_TJ_ZJ(DataTable regs, int copies, int reportView, bool withLastResult = false, bool english = false, bool printLostCheck = false, bool doubleFace = false)
        {
            this.regs = regs;
            this.withLastResult = withLastResult;
        }

        /// <summary>
        /// The first table becomes the running table itself. Later ones merge into it, matched by
        /// primary key if one is set and otherwise appended.
        /// </summary>
        static DataTable Merge(DataTable all, DataTable more)
        {
            if (all == null)
            {
                return more;
            }
            all.Merge(more);
            return all;
        }

        /// <summary>
        /// Renames and returns the same instance so it can be added inline.
        /// </summary>
        static DataTable Named(DataTable dt, string name)
        {
            dt.TableName = name;
            return dt;
        }
    }
}
