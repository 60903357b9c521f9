using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The figures of group reports: of the registrations of a group (with the groups below it),
    /// of its chosen batches and of the days between two dates, who was checked (an item checked),
    /// their ages and meals, and the illnesses their chief checks found, by diagnosis or by finding.
    /// </summary>
    public class GroupReportBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registrations counted, as a condition on tj_regist r.</summary>
        readonly string where = "";

        /// <summary>The values of the condition's ? marks.</summary>
        readonly object[] values = new object[0];

        /// <summary>The registrations counted with their client's sex, age and whether they were checked.</summary>
        string Regs
        {
            get
            {
                return "(select r.reg_id, c.sex_id, r.reg_age, case when exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and (i.is_checked = 1 or i.mark_checked = 1))"
                    + " then 1 else 0 end checked from tj_regist r inner join kh_client c on c.cid = r.cid where 1 = 1" + where + ")";
            }
        }

        /// <summary>Every registration.</summary>
        public GroupReportBF()
        {
        }

        /// <param name="dateStart">The first day (yyyy-MM-dd; "" no limit).</param>
        /// <param name="dateEnd">The last day (yyyy-MM-dd; "" no limit).</param>
        /// <param name="groupId">The group, with the groups below it (0: every group).</param>
        /// <param name="batchIds">The batches (ids comma separated; "": every batch).</param>
        public GroupReportBF(string dateStart, string dateEnd, int groupId, string batchIds)
        {
            List<object> list = new List<object>();
            if (groupId != 0)
            {
                where += " and r.reg_group_code in " + new GroupPayQueryBF().getItSlefAndChilder(groupId);
            }
            if (dateStart != "")
            {
                where += " and r.create_time >= ?";
                list.Add(Convert.ToDateTime(dateStart));
            }
            if (dateEnd != "")
            {
                where += " and r.create_time < ?";
                list.Add(Convert.ToDateTime(dateEnd).AddDays(1));
            }
            if (batchIds.Trim() != "")
            {
                List<string> ids = new List<string>();
                foreach (string id in batchIds.Split(','))
                {
                    ids.Add(Convert.ToInt32(id.Trim()).ToString());
                }
                where += " and r.gr_batch_id in (" + string.Join(",", ids.ToArray()) + ")";
            }
            values = list.ToArray();
        }

        /// <summary>
        /// The overall figures: 应检人数, 实检人数, 未检人数, 参检率, 男性实检, 女性实检, 异常人数 (a diagnosis
        /// or finding of their chief check), 检出率 and 平均年龄 (of those checked).
        /// </summary>
        public List<string> GetCanJianQingKuang_LW()
        {
            DataRow row = query.GetTable("select count(*) total, nvl(sum(v.checked), 0) checked, nvl(sum(case when v.checked = 1 and v.sex_id = 1 then 1 else 0 end), 0) men,"
                + " nvl(sum(case when v.checked = 1 and v.sex_id = 2 then 1 else 0 end), 0) women,"
                + " nvl(sum(case when v.checked = 1 and (exists (select 1 from zj_mc_diagnose d where d.reg_id = v.reg_id) or exists (select 1 from zj_mc_detail d where d.reg_id = v.reg_id)) then 1 else 0 end), 0) ill,"
                + " nvl(avg(case when v.checked = 1 then v.reg_age end), 0) age from " + Regs + " v", values).Rows[0];
            int total = Convert.ToInt32(row["TOTAL"]), done = Convert.ToInt32(row["CHECKED"]), ill = Convert.ToInt32(row["ILL"]);
            return new List<string> { total.ToString(), done.ToString(), (total - done).ToString(), Rate(done, total), row["MEN"].ToString(), row["WOMEN"].ToString(),
                ill.ToString(), Rate(ill, done), Convert.ToDecimal(row["AGE"]).ToString("0.0") };
        }

        /// <summary>Those checked by age and sex: 年龄段, 男, 女, 合计, 占比.</summary>
        public DataTable GetNianLingTeZhen()
        {
            string[] bands = { "30岁以下", "30-39岁", "40-49岁", "50-59岁", "60岁及以上" };
            DataTable counts = query.GetTable("select case when nvl(v.reg_age, 0) < 30 then 0 when v.reg_age < 40 then 1 when v.reg_age < 50 then 2 when v.reg_age < 60 then 3 else 4 end band,"
                + " v.sex_id, count(*) n from " + Regs + " v where v.checked = 1 group by 1, v.sex_id", values);
            DataTable table = new DataTable();
            table.Columns.Add("年龄段", typeof(string));
            table.Columns.Add("男", typeof(int));
            table.Columns.Add("女", typeof(int));
            table.Columns.Add("合计", typeof(int));
            table.Columns.Add("占比", typeof(string));
            int all = 0;
            for (int i = 0; i < bands.Length; i++)
            {
                int men = Count(counts, i, "1"), women = Count(counts, i, "2");
                int sum = Convert.ToInt32("0" + counts.Compute("sum(N)", "BAND = " + i));
                table.Rows.Add(bands[i], men, women, sum);
                all += sum;
            }
            foreach (DataRow row in table.Rows)
            {
                row["占比"] = Rate(Convert.ToInt32(row["合计"]), all);
            }
            return table;
        }

        /// <summary>The meals of those counted: 套餐名称, 检查项目 (its combos), 人数.</summary>
        public DataTable GetCheckCom()
        {
            return query.GetTable("select nvl(m.meal_name, '自选项目') 套餐名称, group_concat(distinct m.com_name order by m.com_name separator '、') 检查项目, count(distinct m.reg_id) 人数"
                + " from tj_person_meal m where m.reg_id in (select v.reg_id from " + Regs + " v) group by nvl(m.meal_name, '自选项目') order by 3 desc", values);
        }

        /// <summary>The illnesses diagnosed in the men checked: 疾病名称, 人数, 患病率.</summary>
        public DataTable GetALLIllMen()
        {
            return Ills(ByDiagnosis, "1");
        }

        /// <summary>The illnesses diagnosed in the women checked.</summary>
        public DataTable GetALLIllWomen()
        {
            return Ills(ByDiagnosis, "2");
        }

        /// <summary>The illnesses diagnosed in all those checked.</summary>
        public DataTable GetALLIll()
        {
            return Ills(ByDiagnosis, "");
        }

        /// <summary>The findings of the chief checks of the men checked: 疾病名称, 人数, 患病率.</summary>
        public DataTable GetALLIllByCheckResultAndSex1()
        {
            return Ills(ByFinding, "1");
        }

        /// <summary>The findings of the chief checks of the women checked.</summary>
        public DataTable GetALLIllByCheckResultAndSex2()
        {
            return Ills(ByFinding, "2");
        }

        /// <summary>The findings of the chief checks of all those checked.</summary>
        public DataTable GetALLIllByCheckResult()
        {
            return Ills(ByFinding, "");
        }

        /// <summary>The group's batches to choose from: 批次ID, 批次名称, 开始时间, 结束时间.</summary>
        public DataTable GetTT_BatchByGroup_id(int groupId)
        {
            return query.GetTable("select gr_batch_id 批次ID, batch_name 批次名称, start_time 开始时间, end_time 结束时间 from tt_gr_batch where group_id = ? order by gr_batch_id", groupId);
        }

        /// <summary>
        /// The data of the group report (template 63): 概况 (the group, the figures, the conclusion,
        /// with the figures when withFigures), 年龄 (when withAges), 套餐 (the meals, when withMeals),
        /// the illnesses chosen with their causes and summaries for men (男性疾病, 男性原因, 男性总结) and
        /// women (女性疾病, 女性原因, 女性总结), and the common illnesses chosen (常见疾病).
        /// </summary>
        public DataSet GetReortDataSet(string groupName, bool withAges, bool withFigures, bool withMeals, DataTable meals, string conclusion,
            DataTable menIlls, DataTable menReasons, DataTable menSums, DataTable womenIlls, DataTable womenReasons, DataTable womenSums, DataTable commonIlls, bool byDiagnosis)
        {
            DataSet ds = new DataSet();
            List<string> figures = withFigures ? GetCanJianQingKuang_LW() : new List<string>(new string[9]);
            DataTable overview = ds.Tables.Add("概况");
            string[] names = { "团体名称", "统计方式", "总检结论", "应检人数", "实检人数", "未检人数", "参检率", "男性人数", "女性人数", "异常人数", "检出率", "平均年龄" };
            foreach (string name in names)
            {
                overview.Columns.Add(name, typeof(string));
            }
            List<object> row = new List<object> { groupName, byDiagnosis ? "按疾病统计" : "按检查结果统计", conclusion };
            row.AddRange(figures.ToArray());
            overview.Rows.Add(row.ToArray());
            Add(ds, "年龄", withAges ? GetNianLingTeZhen() : null);
            Add(ds, "套餐", withMeals ? meals : null);
            Add(ds, "男性疾病", menIlls);
            Add(ds, "男性原因", menReasons);
            Add(ds, "男性总结", menSums);
            Add(ds, "女性疾病", womenIlls);
            Add(ds, "女性原因", womenReasons);
            Add(ds, "女性总结", womenSums);
            Add(ds, "常见疾病", commonIlls);
            return ds;
        }

        /// <summary>A copy of the table under the name (an empty table when there is none).</summary>
        static void Add(DataSet ds, string name, DataTable table)
        {
            DataTable copy = table == null ? new DataTable() : table.Copy();
            copy.TableName = name;
            ds.Tables.Add(copy);
        }

        /// <summary>The illnesses (ILL) of registrations (REG_ID) that the chief checks' diagnoses give.</summary>
        const string ByDiagnosis = "select d.reg_id, nvl(i.ills_name, d.diagnose_result) ill from zj_mc_diagnose d left join report_m_iils i on i.report_m_iils_id = d.ill_id";

        /// <summary>The findings (ILL) of registrations (REG_ID) that the chief checks' advice lines give.</summary>
        const string ByFinding = "select d.reg_id, nvl(d.advicename, d.check_result) ill from zj_mc_detail d";

        /// <summary>The illnesses of those checked (of the sex, "" both) with how many have them and the rate among them.</summary>
        DataTable Ills(string source, string sex)
        {
            string ofSex = sex == "" ? "" : " and v.sex_id = " + sex;
            int done = query.GetInt("select count(*) from " + Regs + " v where v.checked = 1" + ofSex, values);
            DataTable table = query.GetTable("select s.ill 疾病名称, count(distinct s.reg_id) 人数 from (" + source + ") s"
                + " where s.ill is not null and s.reg_id in (select v.reg_id from " + Regs + " v where v.checked = 1" + ofSex + ") group by s.ill order by 2 desc, 1", values);
            table.Columns.Add("患病率", typeof(string));
            foreach (DataRow row in table.Rows)
            {
                row["患病率"] = Rate(Convert.ToInt32(row["人数"]), done);
            }
            return table;
        }

        static int Count(DataTable counts, int band, string sex)
        {
            DataRow[] rows = counts.Select("BAND = " + band + " and SEX_ID = " + sex);
            return rows.Length == 0 ? 0 : Convert.ToInt32(rows[0]["N"]);
        }

        /// <summary>part of all as a percentage: "12.50%".</summary>
        static string Rate(int part, int all)
        {
            return (all == 0 ? 0m : part * 100m / all).ToString("0.00") + "%";
        }

        /// <summary>
        /// The illnesses diagnosed in those checked of the sex (1 men, 2 women), with their id:
        /// ILL_ID, 疾病名称, 人数, 患病率.
        /// </summary>
        public DataTable GetNewAllIll(int sex)
        {
            string ofSex = " and v.sex_id = " + sex;
            int done = query.GetInt("select count(*) from " + Regs + " v where v.checked = 1" + ofSex, values);
            DataTable table = query.GetTable("select d.ill_id, i.ills_name 疾病名称, count(distinct d.reg_id) 人数 from zj_mc_diagnose d inner join report_m_iils i on i.report_m_iils_id = d.ill_id"
                + " where d.reg_id in (select v.reg_id from " + Regs + " v where v.checked = 1" + ofSex + ") group by d.ill_id, i.ills_name order by 3 desc, 2", values);
            table.Columns.Add("患病率", typeof(string));
            foreach (DataRow row in table.Rows)
            {
                row["患病率"] = Rate(Convert.ToInt32(row["人数"]), done);
            }
            return table;
        }
    }
}
