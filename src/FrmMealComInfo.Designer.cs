namespace CheckUpManager5
{
    partial class FrmMealComInfo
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
            this.grdMeal = new DevExpress.XtraGrid.GridControl();
            this.grvMeal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdCom = new DevExpress.XtraGrid.GridControl();
            this.grvCom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // grdMeal
            this.grdMeal.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdMeal.Height = 230;
            this.grdMeal.MainView = this.grvMeal;
            this.grdMeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvMeal });
            this.grvMeal.GridControl = this.grdMeal;
            this.grvMeal.OptionsBehavior.Editable = false;
            this.grvMeal.OptionsView.ShowGroupPanel = false;
            this.grvMeal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvMeal_FocusedRowChanged);
            // grdCom
            this.grdCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCom.MainView = this.grvCom;
            this.grdCom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvCom });
            this.grvCom.GridControl = this.grdCom;
            this.grvCom.OptionsBehavior.Editable = false;
            this.grvCom.OptionsView.ShowGroupPanel = false;
            // FrmMealComInfo
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.grdCom);
            this.Controls.Add(this.grdMeal);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "套餐组合信息";
            this.Load += new System.EventHandler(this.FrmMealComInfo_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdMeal;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal;
        private DevExpress.XtraGrid.GridControl grdCom;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCom;
    }
}
