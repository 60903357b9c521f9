/*
 * A modal dialog checks a typed password for one card code against ka_card_type_detail. On a match
 * it sets the owning pay form's Carpwdok flag and closes with OK; a wrong password keeps it open,
 * and Cancel leaves the flag untouched.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 会员卡密码: the cashier's screen asks the card's password before a card pays (where the
    /// printer settings ask for it); a right password tells the cashier's screen so (Carpwdok).
    /// </summary>
    public class FrmCardPwd : DevExpress.XtraEditors.XtraForm
    {
        private readonly string cardCode;
        private readonly FrmClientPay owner;
        private DevExpress.XtraEditors.LabelControl lblPwd;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmCardPwd(string cardCode, FrmClientPay owner)
        {
            this.cardCode = cardCode;
            this.owner = owner;
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any count above zero is a match, so several detail rows for one card still pass.
            int right = new CheckUpBF.QueryBF().GetInt("select count(*) from ka_card_type_detail where card_code = ? and nvl(card_pwd, '') = ?", cardCode, txtPwd.Text);
            if (right == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("密码错误！", "系统提示！");
                // Selecting the text lets the cashier type over the wrong entry.
                txtPwd.SelectAll();
                return;
            }
            owner.Carpwdok = true;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblPwd = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblPwd.Location = new System.Drawing.Point(20, 23);
            this.lblPwd.Text = "卡密码：";
            this.txtPwd.Location = new System.Drawing.Point(80, 20);
            this.txtPwd.Size = new System.Drawing.Size(160, 20);
            this.txtPwd.Properties.PasswordChar = '*';
            this.btnOK.Location = new System.Drawing.Point(80, 55);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(165, 55);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(270, 95);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员卡密码";
            this.ResumeLayout(false);
        }
    }
}
