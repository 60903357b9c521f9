namespace CheckUpManager5
{
    partial class FrmGetLisResultLLr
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
            this.SuspendLayout();
            // FrmGetLisResultLLr
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "获取LIS结果";
            this.ResumeLayout(false);
        }
    }
}
