namespace CheckUpManager5
{
    partial class FrmQueueInOut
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
            this.btnIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnOut = new DevExpress.XtraEditors.SimpleButton();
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
            // btnIn
            this.btnIn.Location = new System.Drawing.Point(235, 8);
            this.btnIn.Size = new System.Drawing.Size(75, 25);
            this.btnIn.Text = "入队";
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // btnOut
            this.btnOut.Location = new System.Drawing.Point(320, 8);
            this.btnOut.Size = new System.Drawing.Size(75, 25);
            this.btnOut.Text = "出队";
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // panelTop
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.txtBarcode, this.btnIn, this.btnOut });
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 42;
            // grdList
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grvList.GridControl = this.grdList;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // FrmQueueInOut
            this.ClientSize = new System.Drawing.Size(620, 380);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入队出队";
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.SimpleButton btnIn;
        private DevExpress.XtraEditors.SimpleButton btnOut;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
