namespace CheckUpManager5
{
    partial class FrmSCardAddMoney
    {
        private void InitializeComponent()
        {
            this.labelMoney = new DevExpress.XtraEditors.LabelControl();
            this.spinMoney = new DevExpress.XtraEditors.SpinEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labelMoney
            this.labelMoney.Location = new System.Drawing.Point(230, 14);
            this.labelMoney.Text = "充值金额";
            // spinMoney
            this.spinMoney.Location = new System.Drawing.Point(290, 10);
            this.spinMoney.Size = new System.Drawing.Size(100, 20);
            // btnAdd
            this.btnAdd.Location = new System.Drawing.Point(405, 8);
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.Text = "充值";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelMoney, this.spinMoney, this.btnAdd });
            // FrmSCardAddMoney
            this.Text = "门禁卡充值";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelMoney;
        private DevExpress.XtraEditors.SpinEdit spinMoney;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
    }
}
