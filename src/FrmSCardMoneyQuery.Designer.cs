namespace CheckUpManager5
{
    partial class FrmSCardMoneyQuery
    {
        private void InitializeComponent()
        {
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // btnQuery
            this.btnQuery.Location = new System.Drawing.Point(225, 8);
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.panelTop.Controls.Add(this.btnQuery);
            // FrmSCardMoneyQuery
            this.Text = "卡金额查询";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnQuery;
    }
}
