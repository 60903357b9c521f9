namespace CheckUpManager5
{
    partial class FrmSCardBase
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
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCardCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCard = new DevExpress.XtraEditors.LabelControl();
            this.grdLog = new DevExpress.XtraGrid.GridControl();
            this.grvLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // labelCode
            this.labelCode.Location = new System.Drawing.Point(12, 14);
            this.labelCode.Text = "卡号";
            // txtCardCode
            this.txtCardCode.Location = new System.Drawing.Point(50, 10);
            this.txtCardCode.Size = new System.Drawing.Size(160, 20);
            this.txtCardCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardCode_KeyDown);
            // lblCard
            this.lblCard.Location = new System.Drawing.Point(12, 46);
            // panelTop
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelCode, this.txtCardCode, this.lblCard });
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 70;
            // grdLog
            this.grdLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLog.MainView = this.grvLog;
            this.grdLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvLog });
            this.grvLog.GridControl = this.grdLog;
            this.grvLog.OptionsBehavior.Editable = false;
            this.grvLog.OptionsView.ShowGroupPanel = false;
            // FrmSCardBase
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.grdLog);
            this.Controls.Add(this.panelTop);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员卡";
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.TextEdit txtCardCode;
        private DevExpress.XtraEditors.LabelControl lblCard;
        private DevExpress.XtraGrid.GridControl grdLog;
        private DevExpress.XtraGrid.Views.Grid.GridView grvLog;
    }
}
