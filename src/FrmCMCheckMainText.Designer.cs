namespace CheckUpManager5
{
    partial class FrmCMCheckMainText
    {
        /// <summary>
        /// Builds the single-file chief check: the barcode, extraction and report buttons below; the departments'
        /// states and important positives on the left; the summary, the departments' summaries, the advice and the
        /// health guidance on the first tab, the department results, history, pictures, returned errors and
        /// questionnaires on the others; the client's earlier chief checks to the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dgChangGui = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcZhongYaoYangXingTiXing = new DevExpress.XtraEditors.GroupControl();
            this.grdZhongYaoYangXingTiXing = new DevExpress.XtraGrid.GridControl();
            this.grvZhongYaoYangXingTiXing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcZhongshu = new DevExpress.XtraEditors.GroupControl();
            this.txtZhongShu = new DevExpress.XtraEditors.MemoEdit();
            this.gcKsSummary = new DevExpress.XtraEditors.GroupControl();
            this.grdKsSummary = new DevExpress.XtraGrid.GridControl();
            this.grvKsSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl9 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcAdvice = new DevExpress.XtraEditors.GroupControl();
            this.txtAdvice = new DevExpress.XtraEditors.MemoEdit();
            this.gcJianKangZhiDao = new DevExpress.XtraEditors.GroupControl();
            this.txtJianKangZhiDao = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gdCheckOtherKS = new DevExpress.XtraGrid.GridControl();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.dgCheckLst = new DevExpress.XtraGrid.GridControl();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelHistory = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.radioHistory = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.grdHistoryTJ2 = new DevExpress.XtraGrid.GridControl();
            this.grvHistoryTJ2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtKsName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.btnItemFind = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl10 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.gdPhoto = new DevExpress.XtraGrid.GridControl();
            this.gvPhoto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.grdHistoryPhoto = new DevExpress.XtraGrid.GridControl();
            this.tileView_HistroyPhoto = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.grdQuestion = new DevExpress.XtraGrid.GridControl();
            this.grvQuestion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gdCheckAdviceLst = new DevExpress.XtraGrid.GridControl();
            this.gridView15 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdSummaryLst = new DevExpress.XtraGrid.GridControl();
            this.gridView16 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcodeInfo = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckInfo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtractConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtractCS = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtractSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.chkPrintResult = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnRuZhiOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnRuZhiNotOk = new DevExpress.XtraEditors.SimpleButton();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView17 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEditSummary = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEditSummary_His = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEditCheckResult_His = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SparklineEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainerControl11 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl12 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChangGui)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcZhongYaoYangXingTiXing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZhongYaoYangXingTiXing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZhongYaoYangXingTiXing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcZhongshu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZhongShu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKsSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKsSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKsSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJianKangZhiDao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJianKangZhiDao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckOtherKS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryTJ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistoryTJ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView_HistroyPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckAdviceLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdSummaryLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditSummary_His)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditCheckResult_His)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SparklineEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.gcZhongYaoYangXingTiXing.SuspendLayout();
            this.splitContainerControl4.SuspendLayout();
            this.splitContainerControl5.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.splitContainerControl6.SuspendLayout();
            this.splitContainerControl8.SuspendLayout();
            this.gcZhongshu.SuspendLayout();
            this.gcKsSummary.SuspendLayout();
            this.splitContainerControl9.SuspendLayout();
            this.gcAdvice.SuspendLayout();
            this.gcJianKangZhiDao.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.panelHistory.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.splitContainerControl10.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.xtraTabPage12.SuspendLayout();
            this.splitContainerControl7.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.SplitterPosition = 260;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel2.Controls.Add(this.gcZhongYaoYangXingTiXing);
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.SplitterPosition = 360;
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.dgChangGui);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Text = "科室检查状态";
            this.groupControl3.Name = "groupControl3";
            // 
            // dgChangGui
            // 
            this.dgChangGui.MainView = this.gridView5;
            this.dgChangGui.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5,
            this.gridView6});
            this.dgChangGui.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgChangGui.Name = "dgChangGui";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.dgChangGui;
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.Name = "gridView5";
            this.gridView5.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView5_FocusedRowChanged);
            this.gridView5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView5_MouseDown);
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.dgChangGui;
            this.gridView6.Name = "gridView6";
            // 
            // gcZhongYaoYangXingTiXing
            // 
            this.gcZhongYaoYangXingTiXing.Controls.Add(this.grdZhongYaoYangXingTiXing);
            this.gcZhongYaoYangXingTiXing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcZhongYaoYangXingTiXing.Text = "重要阳性提醒";
            this.gcZhongYaoYangXingTiXing.Name = "gcZhongYaoYangXingTiXing";
            // 
            // grdZhongYaoYangXingTiXing
            // 
            this.grdZhongYaoYangXingTiXing.MainView = this.grvZhongYaoYangXingTiXing;
            this.grdZhongYaoYangXingTiXing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvZhongYaoYangXingTiXing});
            this.grdZhongYaoYangXingTiXing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdZhongYaoYangXingTiXing.Name = "grdZhongYaoYangXingTiXing";
            // 
            // grvZhongYaoYangXingTiXing
            // 
            this.grvZhongYaoYangXingTiXing.GridControl = this.grdZhongYaoYangXingTiXing;
            this.grvZhongYaoYangXingTiXing.OptionsBehavior.Editable = false;
            this.grvZhongYaoYangXingTiXing.OptionsView.ShowGroupPanel = false;
            this.grvZhongYaoYangXingTiXing.Name = "grvZhongYaoYangXingTiXing";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Panel1.Controls.Add(this.splitContainerControl5);
            this.splitContainerControl4.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl4.SplitterPosition = 70;
            this.splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl5.Panel2.Controls.Add(this.splitContainerControl7);
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.SplitterPosition = 620;
            this.splitContainerControl5.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl5.Name = "splitContainerControl5";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage5,
            this.xtraTabPage9,
            this.xtraTabPage6,
            this.xtraTabPage3,
            this.xtraTabPage8,
            this.xtraTabPage12});
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl6);
            this.xtraTabPage1.Text = "主检";
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Panel1.Controls.Add(this.splitContainerControl8);
            this.splitContainerControl6.Panel2.Controls.Add(this.splitContainerControl9);
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Horizontal = false;
            this.splitContainerControl6.SplitterPosition = 330;
            this.splitContainerControl6.Name = "splitContainerControl6";
            // 
            // splitContainerControl8
            // 
            this.splitContainerControl8.Panel1.Controls.Add(this.gcZhongshu);
            this.splitContainerControl8.Panel2.Controls.Add(this.gcKsSummary);
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.SplitterPosition = 360;
            this.splitContainerControl8.Name = "splitContainerControl8";
            // 
            // gcZhongshu
            // 
            this.gcZhongshu.Controls.Add(this.txtZhongShu);
            this.gcZhongshu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcZhongshu.Text = "综述";
            this.gcZhongshu.Name = "gcZhongshu";
            // 
            // txtZhongShu
            // 
            this.txtZhongShu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZhongShu.Name = "txtZhongShu";
            // 
            // gcKsSummary
            // 
            this.gcKsSummary.Controls.Add(this.grdKsSummary);
            this.gcKsSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcKsSummary.Text = "科室小结";
            this.gcKsSummary.Name = "gcKsSummary";
            // 
            // grdKsSummary
            // 
            this.grdKsSummary.MainView = this.grvKsSummary;
            this.grdKsSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvKsSummary});
            this.grdKsSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKsSummary.Name = "grdKsSummary";
            // 
            // grvKsSummary
            // 
            this.grvKsSummary.GridControl = this.grdKsSummary;
            this.grvKsSummary.OptionsBehavior.Editable = false;
            this.grvKsSummary.OptionsView.ShowGroupPanel = false;
            this.grvKsSummary.Name = "grvKsSummary";
            // 
            // splitContainerControl9
            // 
            this.splitContainerControl9.Panel1.Controls.Add(this.gcAdvice);
            this.splitContainerControl9.Panel2.Controls.Add(this.gcJianKangZhiDao);
            this.splitContainerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl9.SplitterPosition = 360;
            this.splitContainerControl9.Name = "splitContainerControl9";
            // 
            // gcAdvice
            // 
            this.gcAdvice.Controls.Add(this.txtAdvice);
            this.gcAdvice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAdvice.Text = "建议";
            this.gcAdvice.Name = "gcAdvice";
            // 
            // txtAdvice
            // 
            this.txtAdvice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAdvice.Name = "txtAdvice";
            // 
            // gcJianKangZhiDao
            // 
            this.gcJianKangZhiDao.Controls.Add(this.txtJianKangZhiDao);
            this.gcJianKangZhiDao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcJianKangZhiDao.Text = "健康指导";
            this.gcJianKangZhiDao.Name = "gcJianKangZhiDao";
            // 
            // txtJianKangZhiDao
            // 
            this.txtJianKangZhiDao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJianKangZhiDao.Name = "txtJianKangZhiDao";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gdCheckOtherKS);
            this.xtraTabPage2.Text = "科室结果";
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // gdCheckOtherKS
            // 
            this.gdCheckOtherKS.MainView = this.gridView11;
            this.gdCheckOtherKS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView11});
            this.gdCheckOtherKS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdCheckOtherKS.Name = "gdCheckOtherKS";
            this.gdCheckOtherKS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdCheckOtherKS_MouseDown);
            // 
            // gridView11
            // 
            this.gridView11.GridControl = this.gdCheckOtherKS;
            this.gridView11.OptionsBehavior.Editable = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            this.gridView11.Name = "gridView11";
            this.gridView11.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView11_RowStyle);
            this.gridView11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrvKeyDown);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.dgCheckLst);
            this.xtraTabPage5.Controls.Add(this.panelHistory);
            this.xtraTabPage5.Text = "历史体检结果";
            this.xtraTabPage5.Name = "xtraTabPage5";
            // 
            // dgCheckLst
            // 
            this.dgCheckLst.MainView = this.gridView12;
            this.dgCheckLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView12});
            this.dgCheckLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCheckLst.Name = "dgCheckLst";
            // 
            // gridView12
            // 
            this.gridView12.GridControl = this.dgCheckLst;
            this.gridView12.OptionsBehavior.Editable = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            this.gridView12.Name = "gridView12";
            this.gridView12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrvKeyDown);
            // 
            // panelHistory
            // 
            this.panelHistory.Controls.Add(this.labelControl11);
            this.panelHistory.Controls.Add(this.radioHistory);
            this.panelHistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHistory.Size = new System.Drawing.Size(600, 34);
            this.panelHistory.Name = "panelHistory";
            // 
            // labelControl11
            // 
            this.labelControl11.Text = "显示：";
            this.labelControl11.Location = new System.Drawing.Point(8, 10);
            this.labelControl11.Name = "labelControl11";
            // 
            // radioHistory
            // 
            this.radioHistory.Location = new System.Drawing.Point(50, 4);
            this.radioHistory.Size = new System.Drawing.Size(300, 26);
            this.radioHistory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "按科室"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "按项目") });
            this.radioHistory.EditValue = 0;
            this.radioHistory.Name = "radioHistory";
            this.radioHistory.SelectedIndexChanged += new System.EventHandler(this.radioHistory_SelectedIndexChanged);
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.grdHistoryTJ2);
            this.xtraTabPage9.Controls.Add(this.panelControl2);
            this.xtraTabPage9.Text = "历史结果对比";
            this.xtraTabPage9.Name = "xtraTabPage9";
            // 
            // grdHistoryTJ2
            // 
            this.grdHistoryTJ2.MainView = this.grvHistoryTJ2;
            this.grdHistoryTJ2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHistoryTJ2});
            this.grdHistoryTJ2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistoryTJ2.Name = "grdHistoryTJ2";
            // 
            // grvHistoryTJ2
            // 
            this.grvHistoryTJ2.GridControl = this.grdHistoryTJ2;
            this.grvHistoryTJ2.OptionsBehavior.Editable = false;
            this.grvHistoryTJ2.OptionsView.ShowGroupPanel = false;
            this.grvHistoryTJ2.Name = "grvHistoryTJ2";
            this.grvHistoryTJ2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvHistoryTJ2_CustomDrawCell);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.txtKsName);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.txtItemName);
            this.panelControl2.Controls.Add(this.btnItemFind);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Size = new System.Drawing.Size(600, 36);
            this.panelControl2.Name = "panelControl2";
            // 
            // labelControl10
            // 
            this.labelControl10.Text = "科室：";
            this.labelControl10.Location = new System.Drawing.Point(8, 10);
            this.labelControl10.Name = "labelControl10";
            // 
            // txtKsName
            // 
            this.txtKsName.Location = new System.Drawing.Point(46, 7);
            this.txtKsName.Size = new System.Drawing.Size(120, 20);
            this.txtKsName.Name = "txtKsName";
            this.txtKsName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKsName_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Text = "项目：";
            this.labelControl9.Location = new System.Drawing.Point(176, 10);
            this.labelControl9.Name = "labelControl9";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(214, 7);
            this.txtItemName.Size = new System.Drawing.Size(120, 20);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemName_KeyDown);
            // 
            // btnItemFind
            // 
            this.btnItemFind.Text = "查找";
            this.btnItemFind.Location = new System.Drawing.Point(344, 5);
            this.btnItemFind.Size = new System.Drawing.Size(60, 24);
            this.btnItemFind.Name = "btnItemFind";
            this.btnItemFind.Click += new System.EventHandler(this.btnItemFind_Click);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.splitContainerControl10);
            this.xtraTabPage6.Text = "图像浏览";
            this.xtraTabPage6.Name = "xtraTabPage6";
            // 
            // splitContainerControl10
            // 
            this.splitContainerControl10.Panel1.Controls.Add(this.groupControl5);
            this.splitContainerControl10.Panel2.Controls.Add(this.groupControl6);
            this.splitContainerControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl10.SplitterPosition = 220;
            this.splitContainerControl10.Name = "splitContainerControl10";
            this.splitContainerControl10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitContainerControl10_MouseDown);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.gdPhoto);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Text = "照片列表";
            this.groupControl5.Name = "groupControl5";
            // 
            // gdPhoto
            // 
            this.gdPhoto.MainView = this.gvPhoto;
            this.gdPhoto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPhoto});
            this.gdPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdPhoto.Name = "gdPhoto";
            // 
            // gvPhoto
            // 
            this.gvPhoto.GridControl = this.gdPhoto;
            this.gvPhoto.OptionsBehavior.Editable = false;
            this.gvPhoto.OptionsView.ShowGroupPanel = false;
            this.gvPhoto.Name = "gvPhoto";
            this.gvPhoto.Click += new System.EventHandler(this.gvPhoto_Click);
            this.gvPhoto.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPhoto_FocusedRowChanged);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.pictureEdit1);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Text = "照片";
            this.groupControl6.Name = "groupControl6";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseDown);
            this.pictureEdit1.DoubleClick += new System.EventHandler(this.pictureEdit1_DoubleClick);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControl1);
            this.xtraTabPage3.Text = "返回错误";
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // gridControl1
            // 
            this.gridControl1.MainView = this.gridView4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControl1;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.Name = "gridView4";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.grdHistoryPhoto);
            this.xtraTabPage8.Text = "历史体检图像";
            this.xtraTabPage8.Name = "xtraTabPage8";
            // 
            // grdHistoryPhoto
            // 
            this.grdHistoryPhoto.MainView = this.tileView_HistroyPhoto;
            this.grdHistoryPhoto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView_HistroyPhoto});
            this.grdHistoryPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistoryPhoto.Name = "grdHistoryPhoto";
            // 
            // tileView_HistroyPhoto
            // 
            this.tileView_HistroyPhoto.GridControl = this.grdHistoryPhoto;
            this.tileView_HistroyPhoto.Name = "tileView_HistroyPhoto";
            this.tileView_HistroyPhoto.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_HistroyPhoto_ItemDoubleClick);
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Controls.Add(this.grdQuestion);
            this.xtraTabPage12.Text = "问卷列表";
            this.xtraTabPage12.Name = "xtraTabPage12";
            // 
            // grdQuestion
            // 
            this.grdQuestion.MainView = this.grvQuestion;
            this.grdQuestion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQuestion});
            this.grdQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuestion.Name = "grdQuestion";
            // 
            // grvQuestion
            // 
            this.grvQuestion.GridControl = this.grdQuestion;
            this.grvQuestion.OptionsBehavior.Editable = false;
            this.grvQuestion.OptionsView.ShowGroupPanel = false;
            this.grvQuestion.Name = "grvQuestion";
            this.grvQuestion.DoubleClick += new System.EventHandler(this.grvQuestion_DoubleClick);
            // 
            // splitContainerControl7
            // 
            this.splitContainerControl7.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl7.Panel2.Controls.Add(this.gdSummaryLst);
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Horizontal = false;
            this.splitContainerControl7.SplitterPosition = 300;
            this.splitContainerControl7.Name = "splitContainerControl7";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gdCheckAdviceLst);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Text = "历史主检建议";
            this.groupControl2.Name = "groupControl2";
            // 
            // gdCheckAdviceLst
            // 
            this.gdCheckAdviceLst.MainView = this.gridView15;
            this.gdCheckAdviceLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView15});
            this.gdCheckAdviceLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdCheckAdviceLst.Name = "gdCheckAdviceLst";
            this.gdCheckAdviceLst.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdCheckAdviceLst_MouseDown);
            // 
            // gridView15
            // 
            this.gridView15.GridControl = this.gdCheckAdviceLst;
            this.gridView15.OptionsBehavior.Editable = false;
            this.gridView15.Name = "gridView15";
            this.gridView15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView15_MouseDown);
            // 
            // gdSummaryLst
            // 
            this.gdSummaryLst.MainView = this.gridView16;
            this.gdSummaryLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView16});
            this.gdSummaryLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdSummaryLst.Name = "gdSummaryLst";
            this.gdSummaryLst.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdSummaryLst_MouseDown);
            // 
            // gridView16
            // 
            this.gridView16.GridControl = this.gdSummaryLst;
            this.gridView16.OptionsBehavior.Editable = false;
            this.gridView16.Name = "gridView16";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtBarcodeInfo);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.simpleButton5);
            this.panelControl1.Controls.Add(this.btnCheckInfo);
            this.panelControl1.Controls.Add(this.simpleButton7);
            this.panelControl1.Controls.Add(this.btnExtractConfirm);
            this.panelControl1.Controls.Add(this.btnExtractCS);
            this.panelControl1.Controls.Add(this.btnExtractSet);
            this.panelControl1.Controls.Add(this.btnBrowse);
            this.panelControl1.Controls.Add(this.chkPrintResult);
            this.panelControl1.Controls.Add(this.groupBox5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // labelControl1
            // 
            this.labelControl1.Text = "体检号：";
            this.labelControl1.Location = new System.Drawing.Point(8, 12);
            this.labelControl1.Name = "labelControl1";
            // 
            // txtBarcodeInfo
            // 
            this.txtBarcodeInfo.Location = new System.Drawing.Point(60, 8);
            this.txtBarcodeInfo.Size = new System.Drawing.Size(140, 20);
            this.txtBarcodeInfo.Name = "txtBarcodeInfo";
            this.txtBarcodeInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcodeInfo_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Text = "保存(&Z)";
            this.btnSave.Location = new System.Drawing.Point(206, 6);
            this.btnSave.Size = new System.Drawing.Size(72, 25);
            this.btnSave.Visible = false;
            this.btnSave.Name = "btnSave";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Text = "初审(&C)";
            this.simpleButton5.Location = new System.Drawing.Point(282, 6);
            this.simpleButton5.Size = new System.Drawing.Size(72, 25);
            this.simpleButton5.Visible = false;
            this.simpleButton5.Name = "simpleButton5";
            // 
            // btnCheckInfo
            // 
            this.btnCheckInfo.Text = "主检情况";
            this.btnCheckInfo.Location = new System.Drawing.Point(358, 6);
            this.btnCheckInfo.Size = new System.Drawing.Size(70, 25);
            this.btnCheckInfo.Name = "btnCheckInfo";
            this.btnCheckInfo.Click += new System.EventHandler(this.btnCheckInfo_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Text = "报告预览";
            this.simpleButton7.Location = new System.Drawing.Point(432, 6);
            this.simpleButton7.Size = new System.Drawing.Size(70, 25);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // btnExtractConfirm
            // 
            this.btnExtractConfirm.Text = "提取已确认";
            this.btnExtractConfirm.Location = new System.Drawing.Point(8, 38);
            this.btnExtractConfirm.Size = new System.Drawing.Size(80, 25);
            this.btnExtractConfirm.Enabled = false;
            this.btnExtractConfirm.Name = "btnExtractConfirm";
            this.btnExtractConfirm.Click += new System.EventHandler(this.btnExtractConfirm_Click);
            // 
            // btnExtractCS
            // 
            this.btnExtractCS.Text = "提取已初审";
            this.btnExtractCS.Location = new System.Drawing.Point(92, 38);
            this.btnExtractCS.Size = new System.Drawing.Size(80, 25);
            this.btnExtractCS.Enabled = false;
            this.btnExtractCS.Name = "btnExtractCS";
            this.btnExtractCS.Click += new System.EventHandler(this.btnExtractCS_Click);
            // 
            // btnExtractSet
            // 
            this.btnExtractSet.Text = "提取设置";
            this.btnExtractSet.Location = new System.Drawing.Point(176, 38);
            this.btnExtractSet.Size = new System.Drawing.Size(70, 25);
            this.btnExtractSet.Enabled = false;
            this.btnExtractSet.Name = "btnExtractSet";
            this.btnExtractSet.Click += new System.EventHandler(this.btnExtractSet_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Location = new System.Drawing.Point(250, 38);
            this.btnBrowse.Size = new System.Drawing.Size(60, 25);
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // chkPrintResult
            // 
            this.chkPrintResult.Location = new System.Drawing.Point(316, 41);
            this.chkPrintResult.Size = new System.Drawing.Size(90, 19);
            this.chkPrintResult.Properties.Caption = "打印结果单";
            this.chkPrintResult.Name = "chkPrintResult";
            this.chkPrintResult.CheckedChanged += new System.EventHandler(this.chkPrintResult_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnRuZhiOK);
            this.groupBox5.Controls.Add(this.btnRuZhiNotOk);
            this.groupBox5.Location = new System.Drawing.Point(506, 32);
            this.groupBox5.Size = new System.Drawing.Size(250, 34);
            this.groupBox5.Text = "入职";
            this.groupBox5.Name = "groupBox5";
            // 
            // btnRuZhiOK
            // 
            this.btnRuZhiOK.Text = "入职合格";
            this.btnRuZhiOK.Location = new System.Drawing.Point(8, 10);
            this.btnRuZhiOK.Size = new System.Drawing.Size(80, 22);
            this.btnRuZhiOK.Enabled = false;
            this.btnRuZhiOK.Name = "btnRuZhiOK";
            // 
            // btnRuZhiNotOk
            // 
            this.btnRuZhiNotOk.Text = "入职不合格";
            this.btnRuZhiNotOk.Location = new System.Drawing.Point(96, 10);
            this.btnRuZhiNotOk.Size = new System.Drawing.Size(90, 22);
            this.btnRuZhiNotOk.Enabled = false;
            this.btnRuZhiNotOk.Name = "btnRuZhiNotOk";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            // 
            // gridView7
            // 
            this.gridView7.Name = "gridView7";
            // 
            // gridView9
            // 
            this.gridView9.Name = "gridView9";
            // 
            // gridView10
            // 
            this.gridView10.Name = "gridView10";
            // 
            // gridView13
            // 
            this.gridView13.Name = "gridView13";
            // 
            // gridView14
            // 
            this.gridView14.Name = "gridView14";
            // 
            // gridView17
            // 
            this.gridView17.Name = "gridView17";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // MemoEdit1
            // 
            this.MemoEdit1.Name = "MemoEdit1";
            // 
            // MemoEdit2
            // 
            this.MemoEdit2.Name = "MemoEdit2";
            // 
            // MemoEditSummary
            // 
            this.MemoEditSummary.Name = "MemoEditSummary";
            // 
            // MemoEditSummary_His
            // 
            this.MemoEditSummary_His.Name = "MemoEditSummary_His";
            // 
            // MemoEditCheckResult_His
            // 
            this.MemoEditCheckResult_His.Name = "MemoEditCheckResult_His";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // SparklineEdit1
            // 
            this.SparklineEdit1.Name = "SparklineEdit1";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Name = "radioGroup1";
            // 
            // groupControl10
            // 
            this.groupControl10.Name = "groupControl10";
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            // 
            // groupBox2
            // 
            this.groupBox2.Name = "groupBox2";
            // 
            // splitContainerControl11
            // 
            this.splitContainerControl11.Name = "splitContainerControl11";
            // 
            // splitContainerControl12
            // 
            this.splitContainerControl12.Name = "splitContainerControl12";
            // 
            // simpleButton10
            // 
            this.simpleButton10.Name = "simpleButton10";
            // 
            // simpleButton11
            // 
            this.simpleButton11.Name = "simpleButton11";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // FrmCMCheckMainText
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Text = "主检录入";
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.FrmCheckup_Load);
            this.Activated += new System.EventHandler(this.FrmCMCheckMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCMCheckMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SparklineEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditCheckResult_His)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditSummary_His)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdSummaryLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckAdviceLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView_HistroyPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistoryTJ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryTJ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckOtherKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJianKangZhiDao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcJianKangZhiDao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvKsSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKsSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKsSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZhongShu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcZhongshu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZhongYaoYangXingTiXing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZhongYaoYangXingTiXing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcZhongYaoYangXingTiXing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChangGui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.splitContainerControl7.ResumeLayout(false);
            this.xtraTabPage12.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.groupControl5.ResumeLayout(false);
            this.splitContainerControl10.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.xtraTabPage9.ResumeLayout(false);
            this.panelHistory.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.gcJianKangZhiDao.ResumeLayout(false);
            this.gcAdvice.ResumeLayout(false);
            this.splitContainerControl9.ResumeLayout(false);
            this.gcKsSummary.ResumeLayout(false);
            this.gcZhongshu.ResumeLayout(false);
            this.splitContainerControl8.ResumeLayout(false);
            this.splitContainerControl6.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.splitContainerControl5.ResumeLayout(false);
            this.splitContainerControl4.ResumeLayout(false);
            this.gcZhongYaoYangXingTiXing.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
