namespace CheckUpManager5
{
    partial class FrmTJResult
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnCondition = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.lblCondition = new DevExpress.XtraEditors.LabelControl();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Text = "检查日期从";
            // dateStart
            this.dateStart.Location = new System.Drawing.Point(80, 10);
            this.dateStart.Size = new System.Drawing.Size(110, 20);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(200, 14);
            this.labelControl2.Text = "到";
            // dateEnd
            this.dateEnd.Location = new System.Drawing.Point(220, 10);
            this.dateEnd.Size = new System.Drawing.Size(110, 20);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(345, 14);
            this.labelControl3.Text = "项目";
            // lkpItem
            this.lkpItem.Location = new System.Drawing.Point(380, 10);
            this.lkpItem.Size = new System.Drawing.Size(150, 20);
            // btnCondition
            this.btnCondition.Location = new System.Drawing.Point(545, 8);
            this.btnCondition.Size = new System.Drawing.Size(75, 25);
            this.btnCondition.Text = "结果条件";
            this.btnCondition.Click += new System.EventHandler(this.btnCondition_Click);
            // btnQuery
            this.btnQuery.Location = new System.Drawing.Point(630, 8);
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // lblCondition
            this.lblCondition.Location = new System.Drawing.Point(12, 44);
            // panelTop
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.dateStart, this.labelControl2, this.dateEnd, this.labelControl3, this.lkpItem, this.btnCondition, this.btnQuery, this.lblCondition });
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 70;
            // grdList
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grvList.GridControl = this.grdList;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // FrmTJResult
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "体检结果统计";
            this.Load += new System.EventHandler(this.FrmTJResult_Load);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lkpItem;
        private DevExpress.XtraEditors.SimpleButton btnCondition;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl lblCondition;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
