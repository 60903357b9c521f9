namespace CheckUpManager5
{
    partial class FrmYesNoItem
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
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.grdItems = new DevExpress.XtraGrid.GridControl();
            this.grvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(12, 8);
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // panelTop
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnClose });
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 42;
            // grdItems
            this.grdItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItems.MainView = this.grvItems;
            this.grdItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvItems });
            this.grvItems.GridControl = this.grdItems;
            this.grvItems.OptionsBehavior.Editable = false;
            this.grvItems.OptionsView.ShowGroupPanel = false;
            // FrmYesNoItem
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.grdItems);
            this.Controls.Add(this.panelTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目检查情况";
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdItems;
        private DevExpress.XtraGrid.Views.Grid.GridView grvItems;
    }
}
