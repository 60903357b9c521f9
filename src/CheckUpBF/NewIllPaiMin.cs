using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The illnesses that the chief checks diagnosed (zj_mc_diagnose, report_m_iils) among the
    /// registrations checked, ranked by how many have them.
    /// </summary>
    public class NewIllPaiMin
    {
        QueryBF query = new QueryBF();

        /// <summary>The conditions of the registrations (v) of the sex (0 both) and the ages (0 no bound).</summary>
        internal static string Checked(string startDate, string endDate, int groupId, int batchId, int sexId, int age, int age2, List<object> values)
        {
            string person = (sexId > 0 ? "sex_id=" + sexId + "\n" : "") + (age > 0 ? "age=" + age + "\n" : "") + (age2 > 0 ? "age2=" + age2 : "");
            return new NewStatBF().Where(startDate, endDate, groupId, batchId, person, true, values) + " and v.check_state_id in (3, 4, 48, 56)";
        }

        /// <summary>
        /// The illness (i) of each diagnosis (d): the one of its ill id, or, for a diagnosis the
        /// chief check typed or picked by name (ill id 0), the one of that name or other name.
        /// </summary>
        const string IllOfDiagnosis = " inner join report_m_iils i on (i.report_m_iils_id = d.ill_id or nvl(d.ill_id, 0) = 0 and (i.ills_name = d.diagnose_result"
            + " or exists (select 1 from report_m_iils_detial o where o.report_m_iils_id = i.report_m_iils_id and o.detial_name = d.diagnose_result)))";

        /// <summary>
        /// The illnesses found with how many of those checked have them, the most first: ILL_ID,
        /// 疾病名称, 患病人数, 患病率 (a fraction of those checked).
        /// </summary>
        public DataTable GetAllIll(string startDate, string endDate, int groupId, int batchId, int sexId, int age, int age2)
        {
            List<object> values = new List<object>();
            string regs = "select v.reg_id from v_llr_reg_client_check_state v" + Checked(startDate, endDate, groupId, batchId, sexId, age, age2, values);
            int done = query.GetInt("select count(*) from (" + regs + ") c", values.ToArray());
            DataTable table = query.GetTable("select i.report_m_iils_id ill_id, i.ills_name 疾病名称, count(distinct d.reg_id) 患病人数 from zj_mc_diagnose d"
                + IllOfDiagnosis + " where d.reg_id in (" + regs + ")"
                + " group by i.report_m_iils_id, i.ills_name order by 3 desc, 2", values.ToArray());
            table.Columns.Add("患病率", typeof(decimal));
            foreach (DataRow row in table.Rows)
            {
                row["患病率"] = Math.Round(Convert.ToDecimal(row["患病人数"]) / Math.Max(done, 1), 4);
            }
            return table;
        }

        /// <summary>Those checked who have the illness: 体检号, 姓名, 性别, 年龄, 团体名称, 诊断, 登记日期, REG_ID.</summary>
        public DataTable illPersonList(string startDate, string endDate, int groupId, int batchId, int illId, int sexId, int age, int age2)
        {
            List<object> values = new List<object> { illId };
            string where = Checked(startDate, endDate, groupId, batchId, sexId, age, age2, values);
            return query.GetTable("select v.barcode 体检号, v.姓名, v.性别, v.age 年龄, v.体检跟随团体 团体名称, max(d.diagnose_result) 诊断, v.create_time 登记日期, v.reg_id"
                + " from v_llr_reg_client_check_state v inner join zj_mc_diagnose d on d.reg_id = v.reg_id" + IllOfDiagnosis + " and i.report_m_iils_id = ?" + where
                + " group by v.barcode, v.姓名, v.性别, v.age, v.体检跟随团体, v.create_time, v.reg_id order by v.reg_id", values.ToArray());
        }
    }
}
