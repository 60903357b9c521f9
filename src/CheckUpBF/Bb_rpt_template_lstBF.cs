using System;

namespace CheckUpBF
{
    /// <summary>
    /// The report templates (bb_rpt_template_lst).
    /// </summary>
    public class Bb_rpt_template_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The template file of a report, relative to the program's folder (it starts with a separator).</summary>
        public string GetRptUrl(int templateID)
        {
            return query.GetScalar("select rpt_url from bb_rpt_template_lst where rpt_template_id = ?", templateID);
        }
    }
}
