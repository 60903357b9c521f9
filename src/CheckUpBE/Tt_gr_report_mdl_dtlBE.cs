/*
 * Holds one tt_gr_report_mdl_dtl row; it carries the same-named Gr_report_mdl_id as
 * Tt_gr_report_mdlBE, and Content and Content_explain are separate strings.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_gr_report_mdl_dtl.</summary>
    public class Tt_gr_report_mdl_dtlBE
    {
        public string Content { get; set; }
        public string Content_explain { get; set; }
        public int Create_by { get; set; }
        public int Gr_report_mdl_dtl_id { get; set; }
        public int Gr_report_mdl_id { get; set; }
        public int Is_model { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Use_state_id { get; set; }
    }
}
