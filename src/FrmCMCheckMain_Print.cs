using System;
using System.Windows.Forms;
using CheckUpBF.WZY;
using DevExpress.XtraEditors;
using FastReport;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检报告打印: the chief check's report of a registration, loaded and filled by the caller, to
    /// preview or print; printing marks the registration's report printed.
    /// </summary>
    public class FrmCMCheckMain_Print : XtraForm
    {
        readonly int workerId;
        readonly Report report;
        readonly int regId;

        public FrmCMCheckMain_Print(int workerId, Report report, int regId)
        {
            this.workerId = workerId;
            this.report = report;
            this.regId = regId;
            SimpleButton btnPreview = new SimpleButton { Name = "btnPreview", Text = "预览", Location = new System.Drawing.Point(20, 20), Width = 90 };
            SimpleButton btnPrint = new SimpleButton { Name = "btnPrint", Text = "打印", Location = new System.Drawing.Point(120, 20), Width = 90 };
            btnPreview.Click += new EventHandler(btnPreview_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            Controls.AddRange(new Control[] { btnPreview, btnPrint });
            Text = "主检报告打印";
            ClientSize = new System.Drawing.Size(230, 64);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            report.Show();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            report.Print();
            new ReportPrintBF().UpdateUser_PrintState(regId, 2, workerId);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
