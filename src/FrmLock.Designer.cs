namespace CheckUpManager5
{
    partial class FrmLock
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.btnUnlock = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // lblInfo
            this.lblInfo.Location = new System.Drawing.Point(30, 24);
            this.lblInfo.Text = "系统已锁定，请输入密码解锁";
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(30, 60);
            this.labelControl1.Text = "密码";
            // txtPwd
            this.txtPwd.Location = new System.Drawing.Point(80, 56);
            this.txtPwd.Size = new System.Drawing.Size(200, 20);
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // btnUnlock
            this.btnUnlock.Location = new System.Drawing.Point(205, 92);
            this.btnUnlock.Size = new System.Drawing.Size(75, 25);
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            // FrmLock
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.btnUnlock);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统锁定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLock_FormClosing);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.SimpleButton btnUnlock;
    }
}
