namespace CheckUpManager5
{
    partial class FrmReportMain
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
            this.btnDesign = new DevExpress.XtraEditors.SimpleButton();
            this.btnTypes = new DevExpress.XtraEditors.SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // btnDesign
            this.btnDesign.Location = new System.Drawing.Point(12, 8);
            this.btnDesign.Size = new System.Drawing.Size(85, 25);
            this.btnDesign.Text = "查看模板";
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // btnTypes
            this.btnTypes.Location = new System.Drawing.Point(107, 8);
            this.btnTypes.Size = new System.Drawing.Size(85, 25);
            this.btnTypes.Text = "报表类别";
            this.btnTypes.Click += new System.EventHandler(this.btnTypes_Click);
            // panelTop
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnDesign, this.btnTypes });
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 42;
            // grdList
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grvList.GridControl = this.grdList;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // FrmReportMain
            this.ClientSize = new System.Drawing.Size(620, 440);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表模板";
            this.Load += new System.EventHandler(this.FrmReportMain_Load);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnDesign;
        private DevExpress.XtraEditors.SimpleButton btnTypes;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
