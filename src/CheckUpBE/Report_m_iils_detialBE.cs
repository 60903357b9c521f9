/*
 * Detial_name is the only text; both ids read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of report_m_iils_detial.</summary>
    public class Report_m_iils_detialBE
    {
        public string Detial_name { get; set; }
        public int Report_m_iils_detial_id { get; set; }
        public int Report_m_iils_id { get; set; }
    }
}
