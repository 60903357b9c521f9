namespace CheckUpManager5
{
    partial class FrmQueueTop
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
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.停止此人此科室排队ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.终止排队ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏排队情况ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.请进入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.呼叫此人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.autoDockManage1 = new QQClient.QQ.QQBuddy.Components.AutoDockManage(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(638, 187);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.停止此人此科室排队ToolStripMenuItem,
            this.终止排队ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.刷新ToolStripMenuItem,
            this.隐藏排队情况ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.请进入ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.呼叫此人ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 154);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 停止此人此科室排队ToolStripMenuItem
            // 
            this.停止此人此科室排队ToolStripMenuItem.Name = "停止此人此科室排队ToolStripMenuItem";
            this.停止此人此科室排队ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.停止此人此科室排队ToolStripMenuItem.Text = "拒检";
            this.停止此人此科室排队ToolStripMenuItem.Click += new System.EventHandler(this.停止此人此科室排队ToolStripMenuItem_Click);
            // 
            // 终止排队ToolStripMenuItem
            // 
            this.终止排队ToolStripMenuItem.Enabled = false;
            this.终止排队ToolStripMenuItem.Name = "终止排队ToolStripMenuItem";
            this.终止排队ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.终止排队ToolStripMenuItem.Text = "终止排队";
            this.终止排队ToolStripMenuItem.Visible = false;
            this.终止排队ToolStripMenuItem.Click += new System.EventHandler(this.终止排队ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(169, 6);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.刷新ToolStripMenuItem.Text = "刷新部门排队情况";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 隐藏排队情况ToolStripMenuItem
            // 
            this.隐藏排队情况ToolStripMenuItem.Name = "隐藏排队情况ToolStripMenuItem";
            this.隐藏排队情况ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.隐藏排队情况ToolStripMenuItem.Text = "隐藏排队情况";
            this.隐藏排队情况ToolStripMenuItem.Click += new System.EventHandler(this.隐藏排队情况ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(169, 6);
            // 
            // 请进入ToolStripMenuItem
            // 
            this.请进入ToolStripMenuItem.Name = "请进入ToolStripMenuItem";
            this.请进入ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.请进入ToolStripMenuItem.Text = "请下一位进入";
            this.请进入ToolStripMenuItem.Click += new System.EventHandler(this.请进入ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(169, 6);
            // 
            // 呼叫此人ToolStripMenuItem
            // 
            this.呼叫此人ToolStripMenuItem.Name = "呼叫此人ToolStripMenuItem";
            this.呼叫此人ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.呼叫此人ToolStripMenuItem.Text = "呼叫此人";
            this.呼叫此人ToolStripMenuItem.Click += new System.EventHandler(this.呼叫此人ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // autoDockManage1
            // 
            this.autoDockManage1.DockForm = this;
            // 
            // FrmQueueTop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 187);
            this.Controls.Add(this.gridControl1);
            this.MaximizeBox = false;
            this.Name = "FrmQueueTop";
            this.Opacity = 0.7D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "部门排队情况";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmQueueTop_FormClosing);
            this.Load += new System.EventHandler(this.FrmQueueTop_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmQueueTop_MouseDown);
            this.Move += new System.EventHandler(this.FrmQueueTop_Move);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 终止排队ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏排队情况ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 请进入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停止此人此科室排队ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 呼叫此人ToolStripMenuItem;
        private QQClient.QQ.QQBuddy.Components.AutoDockManage autoDockManage1;
    }
}
