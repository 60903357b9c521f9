using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The fixed parts of the group report (report_setting): 报表封面, 目录, 服务机构, 服务理念, 主要仪器,
    /// each a text that the report template shows.
    /// </summary>
    public class Report_settingBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every part: REPORT_SETTING_ID, 名称, 内容, 修改时间.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select report_setting_id, setting_name 名称, content 内容, modify_time 修改时间 from report_setting order by place, report_setting_id");
        }

        /// <summary>Writes a part's text; "" when it went through, else the database's message.</summary>
        public string Update(int settingId, string content, int workerId)
        {
            return query.execSql("update report_setting set content = ?, modify_by = ?, modify_time = sysdate where report_setting_id = ?", content, workerId, settingId) == 1
                ? "" : "未找到该设置";
        }

        /// <summary>
        /// The parts chosen for the report of the group, in their order: 名称, 内容 (报表封面 first
        /// holds the group's name when its text is empty).
        /// </summary>
        public DataTable GetReportModeTable(string groupName, bool cover, bool contents, bool organization, bool idea, bool instruments)
        {
            List<string> names = new List<string>();
            if (cover) names.Add("报表封面");
            if (contents) names.Add("目录");
            if (organization) names.Add("服务机构");
            if (idea) names.Add("服务理念");
            if (instruments) names.Add("主要仪器");
            DataTable table = new DataTable("report");
            table.Columns.Add("名称", typeof(string));
            table.Columns.Add("内容", typeof(string));
            foreach (DataRow dr in GetAll().Rows)
            {
                string name = dr["名称"].ToString();
                if (names.Contains(name))
                {
                    string content = dr["内容"].ToString();
                    table.Rows.Add(name, content == "" && name == "报表封面" ? groupName : content);
                }
            }
            return table;
        }
    }
}
