/*
 * Holds one tt_gr_report_mdl row with Cover_title and Cover_content as text; Is_show_time and
 * Use_state_id are ints that read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_gr_report_mdl.</summary>
    public class Tt_gr_report_mdlBE
    {
        public string Cover_content { get; set; }
        public string Cover_title { get; set; }
        public int Create_by { get; set; }
        public int Gr_report_mdl_id { get; set; }
        public int Is_show_time { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Use_state_id { get; set; }
    }
}
