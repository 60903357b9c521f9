namespace CheckUpBF.VALMEVIK
{
    /// <summary>
    /// The printing of reports under the name the report query uses: the print state of
    /// registrations, as CheckUpBF.WZY.ReportPrintBF keeps it.
    /// </summary>
    public class ReportPrintBF : CheckUpBF.WZY.ReportPrintBF
    {
    }
}
