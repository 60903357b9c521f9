namespace CheckUpBE
{
    /// <summary>A row of report_m_iils.</summary>
    public class Report_m_iilsBE
    {
        public int Report_m_iils_id { get; set; }
    }
}
