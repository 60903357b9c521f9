namespace CheckUpManager5
{
    partial class FrmGroupUsers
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
            this.lkpGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpBatch = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Text = "团体";
            // lkpGroup
            this.lkpGroup.Location = new System.Drawing.Point(50, 10);
            this.lkpGroup.Size = new System.Drawing.Size(180, 20);
            this.lkpGroup.EditValueChanged += new System.EventHandler(this.lkpGroup_EditValueChanged);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(245, 14);
            this.labelControl2.Text = "批次";
            // lkpBatch
            this.lkpBatch.Location = new System.Drawing.Point(280, 10);
            this.lkpBatch.Size = new System.Drawing.Size(140, 20);
            this.lkpBatch.EditValueChanged += new System.EventHandler(this.lkpBatch_EditValueChanged);
            // btnRemove
            this.btnRemove.Location = new System.Drawing.Point(435, 8);
            this.btnRemove.Size = new System.Drawing.Size(85, 25);
            this.btnRemove.Text = "移出团体";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // panelTop
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.lkpGroup, this.labelControl2, this.lkpBatch, this.btnRemove });
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 42;
            // grdList
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grvList.GridControl = this.grdList;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // FrmGroupUsers
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "成员组成";
            this.Load += new System.EventHandler(this.FrmGroupUsers_Load);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lkpGroup;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lkpBatch;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
