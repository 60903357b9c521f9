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
    }
}
