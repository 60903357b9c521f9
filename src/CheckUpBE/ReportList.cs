namespace CheckUpBE
{
    /// <summary>The report templates by their id in bb_rpt_template_lst.</summary>
    public enum ReportList
    {
        /// <summary>The guide sheet.</summary>
        Tj_Guide = 25,
        /// <summary>The address label printed with the guide sheet.</summary>
        Tj_Guide_BQ = 150
    }
}
