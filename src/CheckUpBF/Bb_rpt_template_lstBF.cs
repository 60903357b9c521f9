using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The report templates (bb_rpt_template_lst): each id names a report file, its path relative
    /// to the program's folder.
    /// </summary>
    public class Bb_rpt_template_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The path of the template's file relative to the program's folder; "" when there is none.</summary>
        public string GetRptUrl(int rptTemplateId)
        {
            return query.GetScalar("select rpt_url from bb_rpt_template_lst where rpt_template_id = ?", rptTemplateId);
        }
    

        /// <summary>The templates in use: 编号, 模板名称, 模板文件 (its path relative to the program's folder), 备注.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select rpt_template_id 编号, rpt_template_name 模板名称, rpt_url 模板文件, memo 备注, datasheet_type_id, use_state_id"
                + " from bb_rpt_template_lst where nvl(use_state_id, 1) = 1 order by rpt_template_id");
        }
    }
}
