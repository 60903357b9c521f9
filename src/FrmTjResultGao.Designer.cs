namespace CheckUpManager5
{
    partial class FrmTjResultGao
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
            this.queryCtrl1 = new TJGLCtrlLib.QueryCtrl();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // queryCtrl1
            // 
            this.queryCtrl1.Location = new System.Drawing.Point(12, 3);
            this.queryCtrl1.Name = "queryCtrl1";
            this.queryCtrl1.Size = new System.Drawing.Size(482, 126);
            this.queryCtrl1.TabIndex = 1;
            this.queryCtrl1.Load += new System.EventHandler(this.queryCtrl1_Load);
            this.queryCtrl1.btnQueryClick += new System.EventHandler(this.queryCtrl1_btnQueryClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(410, 127);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取     消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmTjResultGao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 162);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.queryCtrl1);
            this.Name = "FrmTjResultGao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "范围查询（请选择条件）";
            this.Load += new System.EventHandler(this.FrmTjResultGao_Load);
            this.ResumeLayout(false);
        }

        private TJGLCtrlLib.QueryCtrl queryCtrl1;
        private System.Windows.Forms.Button btnCancel;
    }
}
