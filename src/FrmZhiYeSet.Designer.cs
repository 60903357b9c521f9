namespace CheckUpManager5
{
    partial class FrmZhiYeSet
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
            this.btnWorkType = new DevExpress.XtraEditors.SimpleButton();
            this.btnWorkshop = new DevExpress.XtraEditors.SimpleButton();
            this.btnIndustry = new DevExpress.XtraEditors.SimpleButton();
            this.btnHarmful = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // btnWorkType
            this.btnWorkType.Location = new System.Drawing.Point(40, 25);
            this.btnWorkType.Size = new System.Drawing.Size(100, 30);
            this.btnWorkType.Text = "工种";
            this.btnWorkType.Click += new System.EventHandler(this.btnWorkType_Click);
            // btnWorkshop
            this.btnWorkshop.Location = new System.Drawing.Point(160, 25);
            this.btnWorkshop.Size = new System.Drawing.Size(100, 30);
            this.btnWorkshop.Text = "车间";
            this.btnWorkshop.Click += new System.EventHandler(this.btnWorkshop_Click);
            // btnIndustry
            this.btnIndustry.Location = new System.Drawing.Point(40, 80);
            this.btnIndustry.Size = new System.Drawing.Size(100, 30);
            this.btnIndustry.Text = "行业类型";
            this.btnIndustry.Click += new System.EventHandler(this.btnIndustry_Click);
            // btnHarmful
            this.btnHarmful.Location = new System.Drawing.Point(160, 80);
            this.btnHarmful.Size = new System.Drawing.Size(100, 30);
            this.btnHarmful.Text = "有害因素";
            this.btnHarmful.Click += new System.EventHandler(this.btnHarmful_Click);
            // FrmZhiYeSet
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.btnWorkType);
            this.Controls.Add(this.btnWorkshop);
            this.Controls.Add(this.btnIndustry);
            this.Controls.Add(this.btnHarmful);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "职业参数设置";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnWorkType;
        private DevExpress.XtraEditors.SimpleButton btnWorkshop;
        private DevExpress.XtraEditors.SimpleButton btnIndustry;
        private DevExpress.XtraEditors.SimpleButton btnHarmful;
    }
}
