using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 汇总报告: the joined reports the report service knows of for the chosen check-ups, with the
    /// client's name (UserName), to print on the report printer.
    /// </summary>
    public class FrmJoinReportList : FrmGridList
    {
        public FrmJoinReportList(DataTable joined, int workerId, string printerName) : base("汇总报告", 700, 400)
        {
            Fill(joined, new string[0]);
        }
    }
}
