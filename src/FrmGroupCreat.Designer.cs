namespace CheckUpManager5
{
    partial class FrmGroupCreat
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
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFather = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpClass = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(30, 24);
            this.labelControl1.Text = "团体名称";
            // txtName
            this.txtName.Location = new System.Drawing.Point(100, 20);
            this.txtName.Size = new System.Drawing.Size(220, 20);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(30, 56);
            this.labelControl2.Text = "上级团体";
            // lkpFather
            this.lkpFather.Location = new System.Drawing.Point(100, 52);
            this.lkpFather.Size = new System.Drawing.Size(220, 20);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(30, 88);
            this.labelControl3.Text = "客户等级";
            // lkpClass
            this.lkpClass.Location = new System.Drawing.Point(100, 84);
            this.lkpClass.Size = new System.Drawing.Size(220, 20);
            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(30, 120);
            this.labelControl4.Text = "团体编码";
            // txtKey
            this.txtKey.Location = new System.Drawing.Point(100, 116);
            this.txtKey.Size = new System.Drawing.Size(220, 20);
            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(30, 152);
            this.labelControl5.Text = "备注";
            // txtMemo
            this.txtMemo.Location = new System.Drawing.Point(100, 148);
            this.txtMemo.Size = new System.Drawing.Size(220, 20);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(160, 190);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(245, 190);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // FrmGroupCreat
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lkpFather);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lkpClass);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建团体";
            this.Load += new System.EventHandler(this.FrmGroupCreat_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lkpFather;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lkpClass;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
