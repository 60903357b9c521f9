namespace CheckUpManager5
{
    partial class FrmWzMain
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
            this.btnGoods = new DevExpress.XtraEditors.SimpleButton();
            this.btnInStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnOutStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnKsToHC = new DevExpress.XtraEditors.SimpleButton();
            this.btnXmToHC = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // btnGoods
            this.btnGoods.Location = new System.Drawing.Point(40, 25);
            this.btnGoods.Size = new System.Drawing.Size(100, 30);
            this.btnGoods.Text = "物品维护";
            this.btnGoods.Click += new System.EventHandler(this.btnGoods_Click);
            // btnInStore
            this.btnInStore.Location = new System.Drawing.Point(160, 25);
            this.btnInStore.Size = new System.Drawing.Size(100, 30);
            this.btnInStore.Text = "入库";
            this.btnInStore.Click += new System.EventHandler(this.btnInStore_Click);
            // btnOutStore
            this.btnOutStore.Location = new System.Drawing.Point(40, 80);
            this.btnOutStore.Size = new System.Drawing.Size(100, 30);
            this.btnOutStore.Text = "出库";
            this.btnOutStore.Click += new System.EventHandler(this.btnOutStore_Click);
            // btnKsToHC
            this.btnKsToHC.Location = new System.Drawing.Point(40, 135);
            this.btnKsToHC.Size = new System.Drawing.Size(100, 30);
            this.btnKsToHC.Text = "科室耗材";
            this.btnKsToHC.Click += new System.EventHandler(this.btnKsToHC_Click);
            // btnXmToHC
            this.btnXmToHC.Location = new System.Drawing.Point(160, 135);
            this.btnXmToHC.Size = new System.Drawing.Size(100, 30);
            this.btnXmToHC.Text = "项目耗材";
            this.btnXmToHC.Click += new System.EventHandler(this.btnXmToHC_Click);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(160, 80);
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // FrmWzMain
            this.ClientSize = new System.Drawing.Size(300, 255);
            this.Controls.Add(this.btnGoods);
            this.Controls.Add(this.btnInStore);
            this.Controls.Add(this.btnOutStore);
            this.Controls.Add(this.btnKsToHC);
            this.Controls.Add(this.btnXmToHC);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "物资管理";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnGoods;
        private DevExpress.XtraEditors.SimpleButton btnInStore;
        private DevExpress.XtraEditors.SimpleButton btnOutStore;
        private DevExpress.XtraEditors.SimpleButton btnKsToHC;
        private DevExpress.XtraEditors.SimpleButton btnXmToHC;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
