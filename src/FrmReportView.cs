using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 报表预览: the window a receipt report is shown in (the cashier's screen makes one before it
    /// prints a receipt).
    /// </summary>
    public class FrmReportView : DevExpress.XtraEditors.XtraForm
    {
        public FrmReportView()
        {
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "报表预览";
        }
    }
}
