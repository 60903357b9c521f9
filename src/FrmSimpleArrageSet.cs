/*
 * Asks for one day and hands it back in pjDate; 确定 sets it and returns Yes, not OK, so callers
 * must test for Yes.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 修改排期: the day the chosen clients are arranged for (pjDate), confirmed with Yes.
    /// </summary>
    public class FrmSimpleArrageSet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The day chosen.</summary>
        public DateTime pjDate = DateTime.Today;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit datePJ;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmSimpleArrageSet()
        {
            InitializeComponent();
            // The editor starts on today to match pjDate's default.
            datePJ.DateTime = DateTime.Today;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Date drops the time part; on 取消 pjDate keeps today.
            pjDate = datePJ.DateTime.Date;
            DialogResult = DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.datePJ = new DevExpress.XtraEditors.DateEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(16, 23);
            this.labelControl1.Text = "排检日期：";
            this.datePJ.Location = new System.Drawing.Point(90, 20);
            this.datePJ.Size = new System.Drawing.Size(130, 20);
            this.btnOk.Location = new System.Drawing.Point(50, 60);
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(135, 60);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(250, 100);
            this.Controls.AddRange(new Control[] { this.labelControl1, this.datePJ, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改排期";
            this.ResumeLayout(false);
        }
    }
}
