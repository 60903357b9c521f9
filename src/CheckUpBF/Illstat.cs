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
        /// REG_ID, SEX_ID, GROUP_ID, REG_DATE, IDENTITY_CARD, DIAGNOSE_RESULT, PYM).
        /// </summary>
        public DataTable GetIllResultAndAdvice(string sqlWhere)
        {
            return query.GetTable("select * from (select r.reg_id, c.pym, c.sex_id, r.reg_group_code group_id, r.reg_group_code dwid, r.create_time reg_date, i.identity_card,"
                + " g.diagnose_result, c.ccode 客户编号, c.name 姓名, s.sex_name 性别, r.reg_age 登记时年龄, tg.group_name 团体名称, m.create_time 主检日期,"
                + " g.diagnose_result 诊断结果, (select group_concat(d.check_result || '：' || d.advice order by d.place separator '\n') from zj_mc_detail d where d.reg_id = r.reg_id) 检查结果及主检建议"
                + " from zj_mc_diagnose g inner join tj_regist r on r.reg_id = g.reg_id inner join kh_client c on c.cid = r.cid left join kh_client_info i on i.cid = c.cid"
                + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups tg on tg.group_id = r.reg_group_code"
                + " left join zj_main_check m on m.main_check_id = g.main_check_id) v where 1 = 1 " + sqlWhere + " order by v.reg_id");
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
            DataTable row = query.GetTable("select r.reg_id, r.cid, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄 from tj_regist r"
                + " inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id where r.reg_id = ?", regId);
            DataTable items = query.GetTable("select x.item_name, i.check_rusult from tj_check_item i inner join xm_item x on x.item_id = i.item_id"
                + " left join xm_item k on k.item_id = x.father where i.reg_id = ? and i.is_checked = 1 order by k.place, x.place", regId);
            foreach (DataRow dr in items.Rows)
            {
                string name = dr["item_name"].ToString();
                if (!row.Columns.Contains(name))
                {
                    row.Columns.Add(name, typeof(string));
                }
                if (row.Rows.Count > 0)
                {
                    row.Rows[0][name] = dr["check_rusult"].ToString();
                }
            }
            return row;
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

        /// <summary>The abnormal results (flag 异常) as the illness lists show them; a condition on i and r follows.</summary>
        const string AbnormalResults = "select r.reg_id, i.item_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, k.item_name 科室,"
            + " x.item_name 项目, i.check_rusult 检查结果, i.check_time 检查时间 from tj_check_item i inner join tj_regist r on r.reg_id = i.reg_id"
            + " inner join kh_client c on c.cid = r.cid inner join xm_item x on x.item_id = i.item_id left join xm_item k on k.item_id = x.father"
            + " left join jb_sex_lst s on s.sex_id = c.sex_id where i.is_checked = 1 and i.check_result_flag_id = 2 ";

        /// <summary>The abnormal results checked between the two times; itemStr ("and item_id in(3,7)" or "") keeps those of chosen items.</summary>
        public DataTable GetAbnormalByTime(DateTime start, DateTime end, string itemStr)
        {
            return query.GetTable(AbnormalResults + "and i.check_time between ? and ? " + itemStr.Replace("item_id", "i.item_id")
                + " order by r.reg_id, k.place, x.place", start, end);
        }

        /// <summary>The abnormal results of the registration with that barcode; itemStr as in GetAbnormalByTime.</summary>
        public DataTable GetAbnormalByBarcode(string barcode, string itemStr)
        {
            return query.GetTable(AbnormalResults + "and r.barcode = ? " + itemStr.Replace("item_id", "i.item_id") + " order by k.place, x.place", barcode);
        }
    

        /// <summary>The results checked between the two times; the item (0: every item) and a where-clause fragment on the results (the condition of 体检结果统计) follow.</summary>
        public DataTable GetCheckResultByTime(DateTime start, DateTime end, int itemId, string sqlWhere)
        {
            return query.GetTable(Results + "and v.modify_time between ? and ? and (? = 0 or v.item_id = ?) " + sqlWhere + " order by v.reg_id, v.科室编号, v.项目编号",
                start, end, itemId, itemId);
        }
    }
}
