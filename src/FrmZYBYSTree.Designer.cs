namespace CheckUpManager5
{
    partial class FrmZYBYSTree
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZYBYSTree));
            this.lwDevTree1 = new MyDevTree.LWDevTree();
            this.SuspendLayout();
            // 
            // lwDevTree1
            // 
            this.lwDevTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lwDevTree1.FocsedNodeValueId = null;
            this.lwDevTree1.Location = new System.Drawing.Point(0, 0);
            this.lwDevTree1.LWColumnsCaption = "GROUP_ID:团体ID、GROUP_NAME:团体名称";
            this.lwDevTree1.LWKeyFiledName = "group_id";
            this.lwDevTree1.LWParentFieldName = "father";
            this.lwDevTree1.LWStrIds = "";
            this.lwDevTree1.LWStrNames = "";
            this.lwDevTree1.LWTreeContextMenu = null;
            this.lwDevTree1.LWTreeKeyFiledCode = "GROUP_ID";
            this.lwDevTree1.LWTreeKeyFiledName = "GROUP_NAME";
            this.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.MultiSelect;
            this.lwDevTree1.LWVisbileColumns = "FATHER";
            this.lwDevTree1.Name = "lwDevTree1";
            this.lwDevTree1.Size = new System.Drawing.Size(490, 506);
            this.lwDevTree1.TabIndex = 1;
            // 
            // FrmZYBYSTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 506);
            this.Controls.Add(this.lwDevTree1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZYBYSTree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择职业因素";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmZYBYSTree_FormClosing);
            this.Load += new System.EventHandler(this.FrmCZTree_Load);
            this.ResumeLayout(false);

        }

        public MyDevTree.LWDevTree lwDevTree1;
    }
}
