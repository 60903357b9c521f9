namespace CheckUpManager5
{
    partial class FrmWaiting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelTip = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelTip
            // 
            this.labelTip.Location = new System.Drawing.Point(20, 30);
            this.labelTip.Name = "labelTip";
            this.labelTip.Text = "请稍候...";
            // 
            // FrmWaiting
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 80);
            this.Controls.Add(this.labelTip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWaiting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = "FrmWaiting";
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.LabelControl labelTip;
    }
}
