namespace CheckUpManager5
{
    partial class FrmGroupPiciManager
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
            this.txtBatch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpYwy = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnModify = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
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
            // txtBatch
            this.txtBatch.Location = new System.Drawing.Point(280, 10);
            this.txtBatch.Size = new System.Drawing.Size(140, 20);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(435, 14);
            this.labelControl3.Text = "业务员";
            // lkpYwy
            this.lkpYwy.Location = new System.Drawing.Point(480, 10);
            this.lkpYwy.Size = new System.Drawing.Size(110, 20);
            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(12, 46);
            this.labelControl4.Text = "开始日期";
            // dateStart
            this.dateStart.Location = new System.Drawing.Point(70, 42);
            this.dateStart.Size = new System.Drawing.Size(110, 20);
            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(190, 46);
            this.labelControl5.Text = "结束日期";
            // dateEnd
            this.dateEnd.Location = new System.Drawing.Point(250, 42);
            this.dateEnd.Size = new System.Drawing.Size(110, 20);
            // labelControl6
            this.labelControl6.Location = new System.Drawing.Point(370, 46);
            this.labelControl6.Text = "备注";
            // txtMemo
            this.txtMemo.Location = new System.Drawing.Point(400, 42);
            this.txtMemo.Size = new System.Drawing.Size(190, 20);
            // btnAdd
            this.btnAdd.Location = new System.Drawing.Point(605, 8);
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // btnModify
            this.btnModify.Location = new System.Drawing.Point(690, 8);
            this.btnModify.Size = new System.Drawing.Size(75, 25);
            this.btnModify.Text = "修改";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(605, 40);
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // panelTop
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.lkpGroup, this.labelControl2, this.txtBatch, this.labelControl3, this.lkpYwy, this.labelControl4, this.dateStart, this.labelControl5, this.dateEnd, this.labelControl6, this.txtMemo, this.btnAdd, this.btnModify, this.btnDelete });
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 76;
            // grdList
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grvList.GridControl = this.grdList;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            // FrmGroupPiciManager
            this.ClientSize = new System.Drawing.Size(780, 460);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批次管理";
            this.Load += new System.EventHandler(this.FrmGroupPiciManager_Load);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lkpGroup;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtBatch;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lkpYwy;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
