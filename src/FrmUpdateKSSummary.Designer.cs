namespace CheckUpManager5
{
    partial class FrmUpdateKSSummary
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
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Text = "体检号";
            // txtBarcode
            this.txtBarcode.Location = new System.Drawing.Point(60, 10);
            this.txtBarcode.Size = new System.Drawing.Size(160, 20);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(12, 44);
            this.labelControl2.Text = "小结";
            // txtContent
            this.txtContent.Location = new System.Drawing.Point(60, 40);
            this.txtContent.Size = new System.Drawing.Size(500, 60);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(575, 40);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // panelTop
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.txtBarcode, this.labelControl2, this.txtContent, this.btnSave });
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 110;
            // grdList
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grvList.GridControl = this.grdList;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            // FrmUpdateKSSummary
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改科室小结";
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
