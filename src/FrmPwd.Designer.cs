namespace CheckUpManager5
{
    partial class FrmPwd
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNew = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtRepeat = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(30, 24);
            this.labelControl1.Text = "原密码";
            // txtOld
            this.txtOld.Location = new System.Drawing.Point(100, 20);
            this.txtOld.Size = new System.Drawing.Size(160, 20);
            this.txtOld.Properties.PasswordChar = '*';
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(30, 56);
            this.labelControl2.Text = "新密码";
            // txtNew
            this.txtNew.Location = new System.Drawing.Point(100, 52);
            this.txtNew.Size = new System.Drawing.Size(160, 20);
            this.txtNew.Properties.PasswordChar = '*';
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(30, 88);
            this.labelControl3.Text = "确认密码";
            // txtRepeat
            this.txtRepeat.Location = new System.Drawing.Point(100, 84);
            this.txtRepeat.Size = new System.Drawing.Size(160, 20);
            this.txtRepeat.Properties.PasswordChar = '*';
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(100, 125);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(185, 125);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // FrmPwd
            this.ClientSize = new System.Drawing.Size(300, 190);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtOld);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtRepeat);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtOld;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNew;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtRepeat;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
