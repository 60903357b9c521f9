namespace CheckUpManager5
{
    partial class MainDashNext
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel_top = new System.Windows.Forms.Panel();
            this.btnHistroyWork = new DevExpress.XtraEditors.SimpleButton();
            this.grdCommon = new DevExpress.XtraGrid.GridControl();
            this.grvCommon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCommon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.btnHistroyWork);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(636, 50);
            this.panel_top.TabIndex = 0;
            this.panel_top.Visible = false;
            // 
            // btnHistroyWork
            // 
            this.btnHistroyWork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHistroyWork.Location = new System.Drawing.Point(517, 12);
            this.btnHistroyWork.Name = "btnHistroyWork";
            this.btnHistroyWork.Size = new System.Drawing.Size(107, 23);
            this.btnHistroyWork.TabIndex = 0;
            this.btnHistroyWork.Text = "查看历史工作量";
            this.btnHistroyWork.Click += new System.EventHandler(this.btnHistroyWork_Click);
            // 
            // grdCommon
            // 
            this.grdCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCommon.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdCommon.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdCommon.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdCommon.Location = new System.Drawing.Point(0, 50);
            this.grdCommon.MainView = this.grvCommon;
            this.grdCommon.Name = "grdCommon";
            this.grdCommon.Size = new System.Drawing.Size(636, 430);
            this.grdCommon.TabIndex = 1;
            this.grdCommon.UseEmbeddedNavigator = true;
            this.grdCommon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCommon});
            // 
            // grvCommon
            // 
            this.grvCommon.GridControl = this.grdCommon;
            this.grvCommon.Name = "grvCommon";
            this.grvCommon.OptionsBehavior.Editable = false;
            this.grvCommon.OptionsView.ShowGroupPanel = false;
            // 
            // MainDashNext
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 480);
            this.Controls.Add(this.grdCommon);
            this.Controls.Add(this.panel_top);
            this.Name = "MainDashNext";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通用的主页面中 点击查看全部时的二级页面";
            this.Load += new System.EventHandler(this.MainDashNext_Load);
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCommon)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_top;
        private DevExpress.XtraEditors.SimpleButton btnHistroyWork;
        private DevExpress.XtraGrid.GridControl grdCommon;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCommon;
    }
}
