namespace CheckUpManager5
{
    partial class FrmPreprandial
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
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnBefore = new DevExpress.XtraEditors.SimpleButton();
            this.btnAfter = new DevExpress.XtraEditors.SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // btnBefore
            this.btnBefore.Location = new System.Drawing.Point(12, 8);
            this.btnBefore.Size = new System.Drawing.Size(85, 25);
            this.btnBefore.Text = "设为餐前";
            this.btnBefore.Click += new System.EventHandler(this.btnBefore_Click);
            // btnAfter
            this.btnAfter.Location = new System.Drawing.Point(105, 8);
            this.btnAfter.Size = new System.Drawing.Size(85, 25);
            this.btnAfter.Text = "设为餐后";
            this.btnAfter.Click += new System.EventHandler(this.btnAfter_Click);
            // panelTop
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnBefore, this.btnAfter });
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 42;
            // grdList
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grvList.GridControl = this.grdList;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // FrmPreprandial
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "餐前餐后设置";
            this.Load += new System.EventHandler(this.FrmPreprandial_Load);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnBefore;
        private DevExpress.XtraEditors.SimpleButton btnAfter;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
