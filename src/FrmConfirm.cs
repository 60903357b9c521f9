/*
 * Asks for a date range and passes it back through static fields that the caller reads once the
 * dialog closes. The range defaults to the last month up to today, and 确定 refuses a start date
 * later than the end date.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 选择日期: the registration days a group's results side by side are taken from; 确定 leaves
    /// them in strdate and enddate (yyyy-MM-dd), 取消 leaves both "" (no limit).
    /// </summary>
    public class FrmConfirm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Being static, the fields are shared by every instance, so the last dialog opened decides
        /// their values.
        /// </summary>
        public static string strdate = "";
        public static string enddate = "";
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmConfirm()
        {
            InitializeComponent();
            // Cleared on each construction so that cancelling never leaves a range from an earlier
            // dialog.
            strdate = "";
            enddate = "";
            dateStart.DateTime = DateTime.Today.AddMonths(-1);
            dateEnd.DateTime = DateTime.Today;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so times are ignored and equal days pass.
            if (dateStart.DateTime.Date > dateEnd.DateTime.Date)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("起始日期不能大于结束日期！", "提示");
                return;
            }
            strdate = dateStart.DateTime.ToString("yyyy-MM-dd");
            enddate = dateEnd.DateTime.ToString("yyyy-MM-dd");
            // btnOK carries no DialogResult of its own, so a failed check keeps the dialog open.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            Label labStart = new Label { Text = "起始日期", Location = new System.Drawing.Point(20, 23), AutoSize = true };
            Label labEnd = new Label { Text = "结束日期", Location = new System.Drawing.Point(20, 58), AutoSize = true };
            this.SuspendLayout();
            this.dateStart.Location = new System.Drawing.Point(90, 20);
            this.dateStart.Size = new System.Drawing.Size(150, 21);
            this.dateEnd.Location = new System.Drawing.Point(90, 55);
            this.dateEnd.Size = new System.Drawing.Size(150, 21);
            this.btnOK.Location = new System.Drawing.Point(60, 95);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(150, 95);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 140);
            this.Controls.AddRange(new Control[] { labStart, labEnd, this.dateStart, this.dateEnd, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择登记日期";
            this.ResumeLayout(false);
        }
    }
}
