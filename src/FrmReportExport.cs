/*
 * Asks the user to confirm writing reports to files for the names shown in a read-only memo. 确定导出
 * sets isPrintExport on the FrmReportQuery passed in and closes with OK. 取消 or Esc closes with
 * Cancel and leaves the flag as it was.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 导出确认: names the clients whose reports are to be written to files; 确定 tells the report
    /// query to go on (isPrintExport).
    /// </summary>
    public class FrmReportExport : XtraForm
    {
        private readonly FrmReportQuery owner;
        private MemoEdit txtNames;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public FrmReportExport(FrmReportQuery owner, string names)
        {
            this.owner = owner;
            txtNames = new MemoEdit { Name = "txtNames", Dock = DockStyle.Fill, Text = names };
            txtNames.Properties.ReadOnly = true;
            PanelControl buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            btnOK = new SimpleButton { Name = "btnOK", Text = "确定导出", Location = new System.Drawing.Point(90, 8), Width = 90 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new System.Drawing.Point(200, 8), Width = 90, DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            buttons.Controls.Add(btnOK);
            buttons.Controls.Add(btnCancel);
            // The memo is added first so it is docked last. WinForms lays out docked children from
            // the end of the collection, so the bottom panel and the top label take their edges
            // before the memo fills the rest.
            Controls.Add(txtNames);
            Controls.Add(new LabelControl { Dock = DockStyle.Top, Text = "将导出以下人员的体检报告：" });
            Controls.Add(buttons);
            CancelButton = btnCancel;
            Text = "导出体检报告";
            ClientSize = new System.Drawing.Size(380, 240);
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The flag is set before DialogResult is assigned, because that assignment closes a
            // modal form.
            owner.isPrintExport = true;
            DialogResult = DialogResult.OK;
        }
    }
}
