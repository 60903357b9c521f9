/*
 * Builds the data set of a group report for the registrations picked. The constructor turns the
 * filters into one parameterized condition on the registration view and folds the many section
 * flags into a few. GetDataNewSet then runs every query against that condition. It always returns
 * the organization, values, users and jibingtongji tables, and adds meals and the two
 * chosen-illness copies only when their flags are set. The condition and its values are fixed at
 * construction, so one instance can build the set again with another reg_id condition added each
 * time.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The data of the group report (template 63) of the registrations chosen on the statistics
    /// centre: organization (the group, the fixed parts and the conclusion), values (the figures),
    /// users (the people listed) and jibingtongji (the illnesses and abnormal results counted).
    /// </summary>
    public class NewDetailGroupReportBF
    {
        QueryBF query = new QueryBF();
        /// <summary>
        /// Starts with " where" and excludes state 22, so each caller adds only " and ..."
        /// conditions after it.
        /// </summary>
        readonly string where;
        /// <summary>
        /// One value per "?" mark in the condition, in the order the marks were added; otherstr and
        /// continerChildinfo go in as text and add no values.
        /// </summary>
        readonly object[] values;
        readonly int groupId, topCount, ycCount;
        readonly DataTable tbReport, manIll, womenIll;
        readonly bool basic, meals, illRank, ycRank, chosenList, notCheckedList;
        readonly string conclusion, illIds, ycIds;

        /// <param name="continerChildinfo">A condition on reg_id (" and reg_id in (...)") that picks the people or sub-groups.</param>
        /// <param name="otherstr">A condition on CREATE_TIME (the registration day).</param>
        public NewDetailGroupReportBF(string continerChildinfo, int groupId, string piciId, int topCount, DataTable tbReport,
            bool jbqk, bool tcnr, bool jbpm, bool jbpmxbnlfb, bool jbfzjy, bool jbbj, bool rsbj, bool djmd, bool wjmd, bool jbhbmd, bool tjqkfx,
            string conclusion, DataTable manIll, DataTable manReasons, DataTable manSums, DataTable womenIll, DataTable womenReasons, DataTable womenSums,
            bool ycpm, int ycpmCount, bool ycrs, bool ycry, string startDate, string endDate, int ageEnd, int age, int classId, int gender,
            string otherstr, string manIllIds, string yiChangIds, string womanIllIds)
        {
            // The parameters collected here must stay in the same order as the marks appended
            // below, since they are bound by position.
            List<object> list = new List<object>();
            string w = " where v.check_state_id <> 22";
            if (groupId > 0)
            {
                w += " and v.group_id in " + new GroupPayQueryBF().getItSlefAndChilder(groupId);
            }
            if (piciId != "")
            {
                w += " and v.gr_batch_id in " + QueryBF.IdList(piciId);
            }
            // Both age bounds must be given (0 counts as a bound); with only one of them no age
            // condition is added.
            if (age >= 0 && ageEnd >= 0)
            {
                w += " and v.age between ? and ?";
                list.Add(age);
                list.Add(ageEnd);
            }
            if (gender > 0)
            {
                w += " and v.sex_id = ?";
                list.Add(gender);
            }
            if (classId > 0)
            {
                w += " and v.client_class_id = ?";
                list.Add(classId);
            }
            where = w + otherstr + continerChildinfo;
            values = list.ToArray();
            this.groupId = groupId;
            this.topCount = topCount;
            this.ycCount = ycpmCount;
            this.tbReport = tbReport;
            this.manIll = manIll;
            this.womenIll = womenIll;
            // The many section flags reduce to these few, because the queries below only need to
            // know which tables to fill.
            this.basic = jbqk || tjqkfx;
            this.meals = tcnr;
            this.illRank = jbpm || jbbj || rsbj;
            this.ycRank = ycpm || ycrs;
            this.chosenList = djmd || jbhbmd || ycry;
            this.notCheckedList = wjmd;
            this.conclusion = conclusion;
            // Joining with a comma gives "1,2,5" from "1,2" and "5", and a leading or trailing
            // comma when one side is empty.
            this.illIds = string.Join(",", new[] { manIllIds, womanIllIds });
            this.ycIds = yiChangIds;
        }

        /// <summary>The report's data of every registration chosen.</summary>
        public DataSet GetDataNewSet()
        {
            return GetDataNewSet("");
        }

        /// <summary>The report's data with a further condition on reg_id (a salesman's own clients).</summary>
        public DataSet GetDataNewSet(string other)
        {
            // The other condition is appended after the shared one, so it must start with " and".
            string regs = "v_llr_reg_client_check_state v" + where + other;
            DataSet ds = new DataSet();
            DataTable organization = new DataTable("organization");
            organization.Columns.Add("名称", typeof(string));
            organization.Columns.Add("内容", typeof(string));
            // The group name comes first, then the report date, then tbReport's name and content
            // pairs in their order, and the conclusion last.
            organization.Rows.Add("团体名称", query.GetScalar("select group_name from tt_groups where group_id = ?", groupId));
            organization.Rows.Add("报告日期", query.GetServerDateShortString());
            foreach (DataRow dr in tbReport.Rows)
            {
                organization.Rows.Add(dr["名称"], dr["内容"]);
            }
            organization.Rows.Add("总结", conclusion);
            ds.Tables.Add(organization);

            // nvl turns the null sum of an empty selection into 0, so the counts are numbers even
            // when no registration matches. Checked people are states 3, 4, 48 and 56, and the two
            // sex counts split only those.
            DataTable figures = query.GetTable("select count(*) 应检人数, nvl(sum(case when v.check_state_id in (3, 4, 48, 56) then 1 else 0 end), 0) 实检人数,"
                + " nvl(sum(case when v.check_state_id = 23 then 1 else 0 end), 0) 未检人数, nvl(sum(case when v.check_state_id in (3, 4, 48, 56) and v.sex_id = 1 then 1 else 0 end), 0) 男性实检,"
                + " nvl(sum(case when v.check_state_id in (3, 4, 48, 56) and v.sex_id = 2 then 1 else 0 end), 0) 女性实检 from " + regs, values);
            figures.TableName = "values";
            ds.Tables.Add(figures);

            string people = "select v.barcode 体检号, v.姓名, v.性别, v.age 年龄, v.体检跟随团体 团体名称, decode(v.check_state_id, 23, '未检', 3, '检中', 4, '检完', '主检完') 体检状态 from " + regs;
            // Everyone is listed unless only the not-checked list was asked for. For example, wjmd
            // on with djmd, jbhbmd and ycry off lists state 23 only.
            DataTable users = query.GetTable(people + (notCheckedList && !chosenList ? " and v.check_state_id = 23" : "") + " order by v.reg_id", values);
            users.TableName = "users";
            ds.Tables.Add(users);

            DataTable ills = new DataTable("jibingtongji");
            ills.Columns.Add("类别", typeof(string));
            ills.Columns.Add("名称", typeof(string));
            ills.Columns.Add("人数", typeof(int));
            // The ranking is skipped when the joined ids give an empty list, for example when both
            // id strings are empty.
            if (illRank && QueryBF.IdList(illIds) != "()")
            {
                Count(ills, "疾病", "select i.ills_name, count(distinct d.reg_id) n from zj_mc_diagnose d inner join report_m_iils i on i.report_m_iils_id = d.ill_id"
                    + " where d.ill_id in " + QueryBF.IdList(illIds) + " and d.reg_id in (select v.reg_id from " + regs + ") group by i.ills_name order by 2 desc", topCount);
            }
            if (ycRank && QueryBF.IdList(ycIds) != "()")
            {
                // An abnormal result of type 1 comes from a check item flagged 2, and one of type
                // 2 comes from a chief check advice with the same name. The union also drops a
                // person counted twice by the same source.
                Count(ills, "异常", "select a.abnormity_name, count(distinct f.reg_id) n from report_m_abnormitys a inner join (select i.reg_id, a2.report_m_abnormitys_id yc_id"
                    + " from report_m_abnormitys a2 inner join tj_check_item i on i.item_id = a2.item_id and i.check_result_flag_id = 2 where a2.yc_type = 1 union"
                    + " select d.reg_id, a2.report_m_abnormitys_id from report_m_abnormitys a2 inner join zj_mc_detail d on d.advicename = a2.abnormity_name where a2.yc_type = 2) f"
                    + " on f.yc_id = a.report_m_abnormitys_id where a.report_m_abnormitys_id in " + QueryBF.IdList(ycIds) + " and f.reg_id in (select v.reg_id from " + regs + ")"
                    + " group by a.abnormity_name order by 2 desc", ycCount);
            }
            ds.Tables.Add(ills);
            if (meals)
            {
                DataTable meal = query.GetTable("select nvl(m.meal_name, '自选项目') 套餐名称, count(distinct m.reg_id) 人数 from tj_person_meal m"
                    + " where m.reg_id in (select v.reg_id from " + regs + ") group by nvl(m.meal_name, '自选项目') order by 2 desc", values);
                meal.TableName = "meals";
                ds.Tables.Add(meal);
            }
            if (basic)
            {
                AddChosen(ds, "男性疾病", manIll);
                AddChosen(ds, "女性疾病", womenIll);
            }
            return ds;
        }

        /// <summary>Adds the first top rows (0 all) of the counts to the table under the kind.</summary>
        void Count(DataTable ills, string kind, string sql, int top)
        {
            DataTable counts = query.GetTable(sql, values);
            // The SQL sorts by count, most first, so the first rows are the largest. With top 10
            // and 25 rows, 10 are added; with top 0, all 25 are.
            for (int i = 0; i < counts.Rows.Count && (top <= 0 || i < top); i++)
            {
                ills.Rows.Add(kind, counts.Rows[i][0], Convert.ToInt32(counts.Rows[i][1]));
            }
        }

        /// <summary>
        /// The chosen table is copied because a DataTable can belong to only one DataSet. Renaming
        /// the copy also leaves the caller's table and its name unchanged.
        /// </summary>
        static void AddChosen(DataSet ds, string name, DataTable chosen)
        {
            if (chosen != null)
            {
                DataTable copy = chosen.Copy();
                copy.TableName = name;
                ds.Tables.Add(copy);
            }
        }
    }
}
