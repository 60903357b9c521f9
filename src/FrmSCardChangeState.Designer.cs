namespace CheckUpManager5
{
    partial class FrmSCardChangeState
    {
        private void InitializeComponent()
        {
            this.labelState = new DevExpress.XtraEditors.LabelControl();
            this.lkpState = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labelState
            this.labelState.Location = new System.Drawing.Point(230, 14);
            this.labelState.Text = "卡状态";
            // lkpState
            this.lkpState.Location = new System.Drawing.Point(280, 10);
            this.lkpState.Size = new System.Drawing.Size(110, 20);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(405, 8);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelState, this.lkpState, this.btnSave });
            // FrmSCardChangeState
            this.Text = "门禁卡状态";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelState;
        private DevExpress.XtraEditors.LookUpEdit lkpState;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
