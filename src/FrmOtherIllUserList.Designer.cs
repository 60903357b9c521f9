namespace CheckUpManager5
{
    partial class FrmOtherIllUserList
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
            this.grdIll = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.个人横向体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.个人疾病情况ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvIll = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoResult = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdIll)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvIll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdIll
            // 
            this.grdIll.ContextMenuStrip = this.contextMenuStrip1;
            this.grdIll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIll.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdIll.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdIll.EmbeddedNavigator.Name = "";
            this.grdIll.Location = new System.Drawing.Point(0, 37);
            this.grdIll.MainView = this.grvIll;
            this.grdIll.Name = "grdIll";
            this.grdIll.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.memoResult,
            this.MemoEdit});
            this.grdIll.Size = new System.Drawing.Size(782, 471);
            this.grdIll.TabIndex = 3;
            this.grdIll.UseEmbeddedNavigator = true;
            this.grdIll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIll});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.个人横向体检结果ToolStripMenuItem,
            this.个人疾病情况ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 48);
            // 
            // 个人横向体检结果ToolStripMenuItem
            // 
            this.个人横向体检结果ToolStripMenuItem.Name = "个人横向体检结果ToolStripMenuItem";
            this.个人横向体检结果ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.个人横向体检结果ToolStripMenuItem.Text = "个人横向体检结果";
            this.个人横向体检结果ToolStripMenuItem.Click += new System.EventHandler(this.个人横向体检结果ToolStripMenuItem_Click);
            // 
            // 个人疾病情况ToolStripMenuItem
            // 
            this.个人疾病情况ToolStripMenuItem.Name = "个人疾病情况ToolStripMenuItem";
            this.个人疾病情况ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.个人疾病情况ToolStripMenuItem.Text = "个人疾病情况";
            this.个人疾病情况ToolStripMenuItem.Click += new System.EventHandler(this.个人疾病情况ToolStripMenuItem_Click);
            // 
            // grvIll
            // 
            this.grvIll.GridControl = this.grdIll;
            this.grvIll.Name = "grvIll";
            this.grvIll.OptionsBehavior.Editable = false;
            this.grvIll.OptionsView.ColumnAutoWidth = false;
            this.grvIll.OptionsView.RowAutoHeight = true;
            // 
            // memoResult
            // 
            this.memoResult.Name = "memoResult";
            // 
            // MemoEdit
            // 
            this.MemoEdit.Name = "MemoEdit";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(782, 37);
            this.panelControl1.TabIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(695, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "导出";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FrmOtherIllUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 508);
            this.Controls.Add(this.grdIll);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmOtherIllUserList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "疾病人员名单";
            ((System.ComponentModel.ISupportInitialize)(this.grdIll)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvIll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdIll;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIll;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoResult;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 个人横向体检结果ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 个人疾病情况ToolStripMenuItem;
    }
}
