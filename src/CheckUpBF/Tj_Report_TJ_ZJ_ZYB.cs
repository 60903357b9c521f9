using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The data of the check-up report where occupational checks are in use (Config/zyb/usezyb):
    /// the report's tables as Tj_Report_TJ_ZJ makes them; the occupational tables of a registration
    /// come from Kh_client_zybBF.GetZYBPrintData.
    /// </summary>
    public class Tj_Report_TJ_ZJ_ZYB : Tj_Report_TJ_ZJ
    {
        public Tj_Report_TJ_ZJ_ZYB(DataTable regs, int copies, int reportView, bool withLastResult)
            : base(regs, copies, reportView, withLastResult)
        {
        }
    }
}
