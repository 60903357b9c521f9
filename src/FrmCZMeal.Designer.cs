namespace CheckUpManager5
{
    partial class FrmCZMeal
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
            this.lwDevTree1 = new MyDevTree.LWDevTree();
            this.SuspendLayout();
            // 
            // lwDevTree1
            // 
            this.lwDevTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lwDevTree1.FocsedNodeValueId = null;
            this.lwDevTree1.Location = new System.Drawing.Point(0, 0);
            this.lwDevTree1.LWColumnsCaption = "KEYID:套餐编码、SHOWNAME:套餐名称、PRICE:原价、S_PRICE:收费价、M_PRICE:会员价";
            this.lwDevTree1.LWKeyFiledName = "keyid";
            this.lwDevTree1.LWParentFieldName = "parentid";
            this.lwDevTree1.LWStrIds = "";
            this.lwDevTree1.LWStrNames = "";
            this.lwDevTree1.LWTreeContextMenu = null;
            this.lwDevTree1.LWTreeKeyFiledCode = "KEYID";
            this.lwDevTree1.LWTreeKeyFiledName = "SHOWNAME";
            this.lwDevTree1.LWTreeSelectMode = MyDevTree.LWDevTree.SelectMode.Single;
            this.lwDevTree1.LWVisbileColumns = "PARENTID,PLACE";
            this.lwDevTree1.Name = "lwDevTree1";
            this.lwDevTree1.Size = new System.Drawing.Size(596, 611);
            this.lwDevTree1.TabIndex = 2;
            // 
            // FrmCZMeal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 611);
            this.Controls.Add(this.lwDevTree1);
            this.Name = "FrmCZMeal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择套餐";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCZMeal_FormClosing);
            this.Load += new System.EventHandler(this.FrmCZMeal_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public MyDevTree.LWDevTree lwDevTree1;
    }
}
