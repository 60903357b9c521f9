namespace CheckUpManager5
{
    partial class FrmCZTree
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCZTree));
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.lwDevTree1 = new MyDevTree.LWDevTree();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lwDevTree1
            // 
            this.lwDevTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lwDevTree1.FocsedNodeValueId = null;
            this.lwDevTree1.Location = new System.Drawing.Point(0, 0);
            this.lwDevTree1.LWColumnsCaption = "GROUP_ID:ID、GROUP_NAME:名称、PYM:拼音码";
            this.lwDevTree1.LWKeyFiledName = "group_id";
            this.lwDevTree1.LWParentFieldName = "father";
            this.lwDevTree1.LWStrIds = "";
            this.lwDevTree1.LWStrNames = "";
            this.lwDevTree1.LWTreeContextMenu = null;
            this.lwDevTree1.LWTreeKeyFiledCode = "GROUP_ID";
            this.lwDevTree1.LWTreeKeyFiledName = "GROUP_NAME";
            this.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.Multi;
            this.lwDevTree1.LWVisbileColumns = "FATHER";
            this.lwDevTree1.Name = "lwDevTree1";
            this.lwDevTree1.Size = new System.Drawing.Size(572, 590);
            this.lwDevTree1.TabIndex = 1;
            // 
            // FrmCZTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 590);
            this.Controls.Add(this.lwDevTree1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCZTree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择团体";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCZTree_FormClosing);
            this.Load += new System.EventHandler(this.FrmCZTree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public MyDevTree.LWDevTree lwDevTree1;
        private DevExpress.Xpo.XPCollection xpCollection1;
    }
}
