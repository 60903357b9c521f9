namespace CheckUpManager5
{
    partial class FrmUserCheckState_Today
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdNotCheck = new DevExpress.XtraGrid.GridControl();
            this.grvNotCheck = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.grdBeforeCheck = new DevExpress.XtraGrid.GridControl();
            this.grvBeforeCheck = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdChecking = new DevExpress.XtraGrid.GridControl();
            this.grvChecking = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grdChecked = new DevExpress.XtraGrid.GridControl();
            this.grvChecked = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvNotCheck)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBeforeCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBeforeCheck)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdChecking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvChecking)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvChecked)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl1.Size = new System.Drawing.Size(1026, 745);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdNotCheck);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1020, 716);
            this.xtraTabPage1.Text = "未检（签到已登记）";
            // 
            // grdNotCheck
            // 
            this.grdNotCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNotCheck.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdNotCheck.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdNotCheck.Location = new System.Drawing.Point(0, 0);
            this.grdNotCheck.MainView = this.grvNotCheck;
            this.grdNotCheck.Name = "grdNotCheck";
            this.grdNotCheck.Size = new System.Drawing.Size(1020, 716);
            this.grdNotCheck.TabIndex = 1;
            this.grdNotCheck.UseEmbeddedNavigator = true;
            this.grdNotCheck.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvNotCheck});
            // 
            // grvNotCheck
            // 
            this.grvNotCheck.GridControl = this.grdNotCheck;
            this.grvNotCheck.Name = "grvNotCheck";
            this.grvNotCheck.OptionsBehavior.Editable = false;
            this.grvNotCheck.OptionsCustomization.AllowFilter = false;
            this.grvNotCheck.OptionsCustomization.AllowGroup = false;
            this.grvNotCheck.OptionsMenu.EnableColumnMenu = false;
            this.grvNotCheck.OptionsMenu.EnableFooterMenu = false;
            this.grvNotCheck.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.grdBeforeCheck);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1020, 716);
            this.xtraTabPage4.Text = "检前（未签到 预约和登记）";
            // 
            // grdBeforeCheck
            // 
            this.grdBeforeCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdBeforeCheck.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdBeforeCheck.Location = new System.Drawing.Point(0, 0);
            this.grdBeforeCheck.MainView = this.grvBeforeCheck;
            this.grdBeforeCheck.Name = "grdBeforeCheck";
            this.grdBeforeCheck.Size = new System.Drawing.Size(1020, 716);
            this.grdBeforeCheck.TabIndex = 2;
            this.grdBeforeCheck.UseEmbeddedNavigator = true;
            this.grdBeforeCheck.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBeforeCheck});
            // 
            // grvBeforeCheck
            // 
            this.grvBeforeCheck.GridControl = this.grdBeforeCheck;
            this.grvBeforeCheck.Name = "grvBeforeCheck";
            this.grvBeforeCheck.OptionsBehavior.Editable = false;
            this.grvBeforeCheck.OptionsCustomization.AllowFilter = false;
            this.grvBeforeCheck.OptionsCustomization.AllowGroup = false;
            this.grvBeforeCheck.OptionsMenu.EnableColumnMenu = false;
            this.grvBeforeCheck.OptionsMenu.EnableFooterMenu = false;
            this.grvBeforeCheck.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdChecking);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1020, 716);
            this.xtraTabPage2.Text = "检中（签到 指引单未回收）";
            // 
            // grdChecking
            // 
            this.grdChecking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdChecking.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdChecking.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdChecking.Location = new System.Drawing.Point(0, 0);
            this.grdChecking.MainView = this.grvChecking;
            this.grdChecking.Name = "grdChecking";
            this.grdChecking.Size = new System.Drawing.Size(1020, 716);
            this.grdChecking.TabIndex = 2;
            this.grdChecking.UseEmbeddedNavigator = true;
            this.grdChecking.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvChecking});
            // 
            // grvChecking
            // 
            this.grvChecking.GridControl = this.grdChecking;
            this.grvChecking.Name = "grvChecking";
            this.grvChecking.OptionsBehavior.Editable = false;
            this.grvChecking.OptionsCustomization.AllowFilter = false;
            this.grvChecking.OptionsCustomization.AllowGroup = false;
            this.grvChecking.OptionsMenu.EnableColumnMenu = false;
            this.grvChecking.OptionsMenu.EnableFooterMenu = false;
            this.grvChecking.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.grdChecked);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1020, 716);
            this.xtraTabPage3.Text = "检完（签到 指引单已回收）";
            // 
            // grdChecked
            // 
            this.grdChecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdChecked.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdChecked.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdChecked.Location = new System.Drawing.Point(0, 0);
            this.grdChecked.MainView = this.grvChecked;
            this.grdChecked.Name = "grdChecked";
            this.grdChecked.Size = new System.Drawing.Size(1020, 716);
            this.grdChecked.TabIndex = 2;
            this.grdChecked.UseEmbeddedNavigator = true;
            this.grdChecked.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvChecked});
            // 
            // grvChecked
            // 
            this.grvChecked.GridControl = this.grdChecked;
            this.grvChecked.Name = "grvChecked";
            this.grvChecked.OptionsBehavior.Editable = false;
            this.grvChecked.OptionsCustomization.AllowFilter = false;
            this.grvChecked.OptionsCustomization.AllowGroup = false;
            this.grvChecked.OptionsMenu.EnableColumnMenu = false;
            this.grvChecked.OptionsMenu.EnableFooterMenu = false;
            this.grvChecked.OptionsView.ShowGroupPanel = false;
            // 
            // FrmUserCheckState_Today
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 745);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmUserCheckState_Today";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "今日人员检查情况";
            this.Load += new System.EventHandler(this.FrmUserCheckState_Today_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNotCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvNotCheck)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBeforeCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBeforeCheck)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdChecking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvChecking)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvChecked)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl grdNotCheck;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNotCheck;
        private DevExpress.XtraGrid.GridControl grdChecking;
        private DevExpress.XtraGrid.Views.Grid.GridView grvChecking;
        private DevExpress.XtraGrid.GridControl grdChecked;
        private DevExpress.XtraGrid.Views.Grid.GridView grvChecked;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl grdBeforeCheck;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBeforeCheck;
    }
}
