using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The text templates of group reports: analyses by type (tt_analyse_m_type, tt_analyse_m),
    /// causes of illnesses (tt_ill_reason_m) and summaries by type (tt_ill_sum_m_type, tt_ill_sum_m).
    /// </summary>
    public class GroupReportModleBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The analysis templates of a type (the text the second column, as the lists read it).</summary>
        public DataTable getAnalyseM(int analyseTypeId)
        {
            return query.GetTable("select analyse_m_id 模板ID, content 模板内容, analyse_m_type_id 模板类型ID from tt_analyse_m"
                + " where analyse_m_type_id = ? order by analyse_m_id", analyseTypeId);
        }

        /// <summary>The types of analysis templates.</summary>
        public DataTable getAnalyseMTypeIDAndName()
        {
            return query.GetTable("select analyse_m_type_id 模板类型ID, analyse_m_type_name 模板类型名称 from tt_analyse_m_type order by analyse_m_type_id");
        }

        /// <summary>The templates of causes of illnesses (the cause under 模板内容).</summary>
        public DataTable getIllReasonM()
        {
            return query.GetTable("select ill_reason_m_id, ill_name 疾病名称, content 模板内容 from tt_ill_reason_m order by ill_reason_m_id");
        }

        /// <summary>The summary templates with their types (the text under 模板内容, the fourth column).</summary>
        public DataTable getIllSumM()
        {
            return query.GetTable("select s.ill_sum_m_id, s.ill_sum_m_type_id, t.ill_sum_m_type_name 总结类型, s.content 模板内容 from tt_ill_sum_m s"
                + " left join tt_ill_sum_m_type t on t.ill_sum_m_type_id = s.ill_sum_m_type_id order by s.ill_sum_m_type_id, s.ill_sum_m_id");
        }
    }
}
