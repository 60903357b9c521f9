/*
 * Adds a positive amount to a group's advance balance. The constructor shows the group name and
 * current balance. OK builds a detail marked "+" with the worker and memo, and passes it with the
 * group ID to Sf_Advance_PayDetailBF.Insert2. The dialog closes with OK only when Insert2 leaves
 * its message empty.
 */
using System;
using System.Windows.Forms;
using CommonAccess;

namespace CheckUpManager5
{
    /// <summary>
    /// 增加预付款: money a group pays in advance, which its settlements take from later; 确定 adds
    /// it to the group's advance (sf_advance_pay_detail).
    /// </summary>
    public class FrmAdvancePay : DevExpress.XtraEditors.XtraForm
    {
        private readonly int workerId;
        private readonly int groupId;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <param name="advancePrice">What is left of the group's advance.</param>
        public FrmAdvancePay(int workerId, int groupId, string groupName, decimal advancePrice)
        {
            this.workerId = workerId;
            this.groupId = groupId;
            InitializeComponent(string.Format("团体：{0}    现有预付款：{1}元", groupName, advancePrice));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only amounts above zero get past this check, so every detail written here carries a
            // positive price.
            decimal price = StaticTool.ToDecimal(txtPrice.Text.Trim());
            if (price <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的预付款金额！", "提示");
                return;
            }
            CheckUpBE.Sf_Advance_Pay_DetailBE detail = new CheckUpBE.Sf_Advance_Pay_DetailBE();
            detail.Advance_Detail_Price = price;
            // The sign is kept in Pay_Direction rather than in the price, which stays positive;
            // "+" marks money paid in.
            detail.Pay_Direction = "+";
            detail.Create_By = workerId;
            detail.Memo = txtMemo.Text.Trim();
            string message = "";
            // Any text left in message is shown, and the form stays open for another try.
            new CheckUpBF.Sf_Advance_PayDetailBF().Insert2(detail, groupId, ref message);
            if (message != "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(message, "增加预付款");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent(string groupText)
        {
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            Label labGroup = new Label { Text = groupText, Location = new System.Drawing.Point(20, 18), AutoSize = true };
            Label labPrice = new Label { Text = "预付金额", Location = new System.Drawing.Point(20, 53), AutoSize = true };
            Label labMemo = new Label { Text = "备    注", Location = new System.Drawing.Point(20, 88), AutoSize = true };
            this.SuspendLayout();
            this.txtPrice.Location = new System.Drawing.Point(90, 50);
            this.txtPrice.Size = new System.Drawing.Size(200, 21);
            this.txtMemo.Location = new System.Drawing.Point(90, 85);
            this.txtMemo.Size = new System.Drawing.Size(200, 21);
            this.btnOK.Location = new System.Drawing.Point(80, 125);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 125);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 170);
            this.Controls.AddRange(new Control[] { labGroup, labPrice, labMemo, this.txtPrice, this.txtMemo, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "增加预付款";
            this.ResumeLayout(false);
        }
    }
}
