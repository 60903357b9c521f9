/*
 * Links one Com_id to a Report_m_iils_id under its own row id.
 */
namespace CheckUpBE
{
    /// <summary>A row of report_m_iils_coms.</summary>
    public class Report_m_iils_comsBE
    {
        public int Com_id { get; set; }
        public int Report_m_iils_coms_id { get; set; }
        public int Report_m_iils_id { get; set; }
    }
}
