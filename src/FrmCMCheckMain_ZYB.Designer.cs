namespace CheckUpManager5
{
    partial class FrmCMCheckMain_ZYB
    {
        /// <summary>
        /// 初始化用于当前窗体的数据
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.repositoryItemMemoEdit3 = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.barManager1 = new global::DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new global::DevExpress.XtraBars.Bar();
            this.barButtonItem5 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barcode = new global::DevExpress.XtraBars.BarEditItem();
            this.txtBarCode = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem2 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new global::DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new global::DevExpress.XtraBars.Bar();
            this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new global::DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new global::DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new global::DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl11 = new global::DevExpress.XtraEditors.GroupControl();
            this.dgDayCheckLst = new global::DevExpress.XtraGrid.GridControl();
            this.gridView3 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl12 = new global::DevExpress.XtraEditors.GroupControl();
            this.chkChuShen = new global::DevExpress.XtraEditors.CheckEdit();
            this.dateEnd = new global::DevExpress.XtraEditors.DateEdit();
            this.dateStar = new global::DevExpress.XtraEditors.DateEdit();
            this.simpleButton4 = new global::DevExpress.XtraEditors.SimpleButton();
            this.chkEnd = new global::DevExpress.XtraEditors.CheckEdit();
            this.chkStar = new global::DevExpress.XtraEditors.CheckEdit();
            this.dockPanel3 = new global::DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl8 = new global::DevExpress.XtraEditors.GroupControl();
            this.dgNoCheckMain = new global::DevExpress.XtraGrid.GridControl();
            this.gridView7 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl7 = new global::DevExpress.XtraEditors.GroupControl();
            this.checkEdit2 = new global::DevExpress.XtraEditors.CheckEdit();
            this.chkWZJ = new global::DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new global::DevExpress.XtraEditors.SimpleButton();
            this.dockPanel4 = new global::DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl9 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.xtcXgmb = new global::DevExpress.XtraTab.XtraTabControl();
            this.xtpAdc = new global::DevExpress.XtraTab.XtraTabPage();
            this.gdAdivce = new global::DevExpress.XtraGrid.GridControl();
            this.contextMenuJY = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.修改主检建议ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.删除主检建议ToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new global::System.Windows.Forms.ToolStripSeparator();
            this.改变常见结果ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.从公共建议模板获取ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.gvAdivce = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl10 = new global::DevExpress.XtraEditors.GroupControl();
            this.txtAdviceName = new global::DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.lueKSName = new global::DevExpress.XtraEditors.LookUpEdit();
            this.btnAddM_Advice = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnModdlyChMain = new global::DevExpress.XtraEditors.SimpleButton();
            this.txtAdvice = new global::DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtCheckResult = new global::DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
            this.xtpResult = new global::DevExpress.XtraTab.XtraTabPage();
            this.gdZhenDuan = new global::DevExpress.XtraGrid.GridControl();
            this.contextMenuZD = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.添加诊断ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.修改诊断ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.删除诊断ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.gvZhenDuan = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.DIAGNOSE_RESULT = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.DIRECTION_MEDICINE = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.COUNTERCHECK_DAYS = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.COUNTERCHECK_CONTENT = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage11 = new global::DevExpress.XtraTab.XtraTabPage();
            this.grdIllAdvice = new global::DevExpress.XtraGrid.GridControl();
            this.contextMenu_Ill = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.grvIllAdvice = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl9 = new global::DevExpress.XtraEditors.GroupControl();
            this.cheMulitKs = new global::DevExpress.XtraEditors.CheckEdit();
            this.txtPym = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
            this.barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new global::DevExpress.XtraBars.BarEditItem();
            this.barButtonItem6 = new global::DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new global::DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cmsZJJY = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.合并主检建议ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolCFZJJY = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.重做主检ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.删除主检建议ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.创建组合建议ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.添加主检toolStripMenuItem4 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.插入主检ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.上移ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.取消主检状态ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl1 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new global::DevExpress.XtraEditors.GroupControl();
            this.treeView1 = new global::System.Windows.Forms.TreeView();
            this.splitContainerControl3 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl3 = new global::DevExpress.XtraEditors.GroupControl();
            this.dgChangGui = new global::DevExpress.XtraGrid.GridControl();
            this.gridView5 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl4 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl5 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl6 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new global::DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl8 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.gdAdviceCheck = new global::DevExpress.XtraGrid.GridControl();
            this.gvAdviceCheck = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.dengji = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.WARNING = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColIlls = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn44 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.radioGroup1 = new global::DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage2 = new global::DevExpress.XtraTab.XtraTabPage();
            this.gdCheckOtherKS = new global::DevExpress.XtraGrid.GridControl();
            this.gridView11 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.MemoEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEditSummary = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.xtraTabPage4 = new global::DevExpress.XtraTab.XtraTabPage();
            this.grdxj = new global::DevExpress.XtraGrid.GridControl();
            this.grvxj = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage5 = new global::DevExpress.XtraTab.XtraTabPage();
            this.dgCheckLst = new global::DevExpress.XtraGrid.GridControl();
            this.gridView12 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.MemoEditSummary_His = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEditCheckResult_His = new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panelHistory = new global::DevExpress.XtraEditors.PanelControl();
            this.radioHistory = new global::DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new global::DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage9 = new global::DevExpress.XtraTab.XtraTabPage();
            this.grdHistoryTJ2 = new global::DevExpress.XtraGrid.GridControl();
            this.grvHistoryTJ2 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.SparklineEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit();
            this.panelControl2 = new global::DevExpress.XtraEditors.PanelControl();
            this.txtKsName = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new global::DevExpress.XtraEditors.LabelControl();
            this.btnItemFind = new global::DevExpress.XtraEditors.SimpleButton();
            this.txtItemName = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new global::DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage6 = new global::DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl10 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl5 = new global::DevExpress.XtraEditors.GroupControl();
            this.gdPhoto = new global::DevExpress.XtraGrid.GridControl();
            this.gvPhoto = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl6 = new global::DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new global::DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage8 = new global::DevExpress.XtraTab.XtraTabPage();
            this.grdHistoryPhoto = new global::DevExpress.XtraGrid.GridControl();
            this.tileView_HistroyPhoto = new global::DevExpress.XtraGrid.Views.Tile.TileView();
            this.xtraTabPage3 = new global::DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new global::DevExpress.XtraGrid.GridControl();
            this.gridView4 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage10 = new global::DevExpress.XtraTab.XtraTabPage();
            this.gdZDYX = new global::DevExpress.XtraGrid.GridControl();
            this.gvZDYX = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn30 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.grdZDYXDetail = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn36 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage12 = new global::DevExpress.XtraTab.XtraTabPage();
            this.grdQuestion = new global::DevExpress.XtraGrid.GridControl();
            this.grvQuestion = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl2 = new global::DevExpress.XtraTab.XtraTabControl();
            this.tabPageZYB = new global::DevExpress.XtraTab.XtraTabPage();
            this.splitContainer1 = new global::System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new global::System.Windows.Forms.SplitContainer();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.gridControl2 = new global::DevExpress.XtraGrid.GridControl();
            this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.gridControl3 = new global::DevExpress.XtraGrid.GridControl();
            this.contextMenuZYJJ = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.gridView2 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.btnOther = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnNoException = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnZYBYSH = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnZYBZYB = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnZYBYS = new global::DevExpress.XtraEditors.SimpleButton();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.gridControl5 = new global::DevExpress.XtraGrid.GridControl();
            this.gridView9 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.gridControl4 = new global::DevExpress.XtraGrid.GridControl();
            this.gridView8 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.xtraTabPage13 = new global::DevExpress.XtraTab.XtraTabPage();
            this.gdCheckdiagnose = new global::DevExpress.XtraGrid.GridControl();
            this.cmsDiagnose = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加诊断ToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.编辑复检ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.自动诊断ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.gvCheckdiagnose = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdColIllId = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColIllName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.chkIsReCheck = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gdcReCheckTime = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.dataReCheck = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn15 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl7 = new global::DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new global::DevExpress.XtraEditors.GroupControl();
            this.gdCheckAdviceLst = new global::DevExpress.XtraGrid.GridControl();
            this.gridView15 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gdSummaryLst = new global::DevExpress.XtraGrid.GridControl();
            this.gridView16 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new global::DevExpress.XtraEditors.PanelControl();
            this.groupBox5 = new global::System.Windows.Forms.GroupBox();
            this.btnRuZhiOK = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnRuZhiNotOk = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnExtractSet = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnExtractCS = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new global::DevExpress.XtraEditors.SimpleButton();
            this.chkPrintResult = new global::DevExpress.XtraEditors.CheckEdit();
            this.btnExtractConfirm = new global::DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new global::DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new global::DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new global::DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new global::DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new global::DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnCheckInfo = new global::DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new global::DevExpress.XtraEditors.SimpleButton();
            this.txtBarcodeInfo = new global::DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new global::DevExpress.Utils.ToolTipController(this.components);
            this.btnZhiYeJinJi = new global::DevExpress.XtraEditors.SimpleButton();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtBarCode)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgDayCheckLst)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            this.groupControl12.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkChuShen.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dateStar.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dateStar.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkStar.Properties)).BeginInit();
            this.dockPanel3.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgNoCheckMain)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkWZJ.Properties)).BeginInit();
            this.dockPanel4.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).BeginInit();
            this.splitContainerControl9.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtcXgmb)).BeginInit();
            this.xtcXgmb.SuspendLayout();
            this.xtpAdc.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gdAdivce)).BeginInit();
            this.contextMenuJY.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvAdivce)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAdviceName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueKSName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAdvice.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCheckResult.Properties)).BeginInit();
            this.xtpResult.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gdZhenDuan)).BeginInit();
            this.contextMenuZD.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvZhenDuan)).BeginInit();
            this.xtraTabPage11.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdIllAdvice)).BeginInit();
            this.contextMenu_Ill.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grvIllAdvice)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cheMulitKs.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtPym.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.cmsZJJY.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgChangGui)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            this.splitContainerControl5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            this.splitContainerControl6.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            this.splitContainerControl8.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gdAdviceCheck)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvAdviceCheck)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gdCheckOtherKS)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.MemoEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.MemoEdit2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.MemoEditSummary)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdxj)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grvxj)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dgCheckLst)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.MemoEditSummary_His)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.MemoEditCheckResult_His)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelHistory)).BeginInit();
            this.panelHistory.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.radioHistory.Properties)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdHistoryTJ2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grvHistoryTJ2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.SparklineEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtKsName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).BeginInit();
            this.splitContainerControl10.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gdPhoto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvPhoto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdHistoryPhoto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tileView_HistroyPhoto)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.xtraTabPage10.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gdZDYX)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvZDYX)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdZDYXDetail)).BeginInit();
            this.xtraTabPage12.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdQuestion)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grvQuestion)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.tabPageZYB.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            this.contextMenuZYJJ.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.xtraTabPage13.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gdCheckdiagnose)).BeginInit();
            this.cmsDiagnose.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvCheckdiagnose)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkIsReCheck)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataReCheck)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataReCheck.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            this.splitContainerControl7.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gdCheckAdviceLst)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gdSummaryLst)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.chkPrintResult.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtBarcodeInfo.Properties)).BeginInit();
            this.SuspendLayout();
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barcode,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barEditItem1,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barLargeButtonItem1});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 12;
            this.barManager1.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.txtBarCode});
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.EditorKeyDown += new global::System.Windows.Forms.KeyEventHandler(this.barManager1_EditorKeyDown);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.Width, this.barcode, "", false, true, true, 105),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.bar2.Visible = false;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "体检号";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barcode
            // 
            this.barcode.Caption = "barEditItem1";
            this.barcode.Edit = this.txtBarCode;
            this.barcode.EditValue = "";
            this.barcode.Id = 1;
            this.barcode.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys.F5 | global::System.Windows.Forms.Keys.Alt));
            this.barcode.Name = "barcode";
            // 
            // txtBarCode
            // 
            this.txtBarCode.AutoHeight = false;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Tag = "0803070147";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "保存";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "下移";
            this.barButtonItem8.Id = 9;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "照片";
            this.barButtonItem9.Id = 10;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "主检情况";
            this.barLargeButtonItem1.Id = 11;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = global::DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new global::System.Drawing.Size(1510, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new global::System.Drawing.Point(0, 653);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new global::System.Drawing.Size(1510, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new global::System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new global::System.Drawing.Size(0, 622);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new global::System.Drawing.Point(1510, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new global::System.Drawing.Size(0, 622);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new global::DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new global::DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel3});
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new global::DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel4});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerLeft.Controls.Add(this.dockPanel1);
            this.hideContainerLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new global::System.Drawing.Point(0, 31);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new global::System.Drawing.Size(20, 622);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new global::System.Guid("fc7d9f5a-89a7-4b57-9f68-0d9f31511f25");
            this.dockPanel1.Location = new global::System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new global::System.Drawing.Size(344, 626);
            this.dockPanel1.SavedDock = global::DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.SavedIndex = 1;
            this.dockPanel1.SavedSizeFactor = 1D;
            this.dockPanel1.Size = new global::System.Drawing.Size(344, 628);
            this.dockPanel1.Text = "工作量查询";
            this.dockPanel1.Visibility = global::DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.groupControl11);
            this.dockPanel1_Container.Location = new global::System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new global::System.Drawing.Size(335, 601);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.dgDayCheckLst);
            this.groupControl11.Controls.Add(this.groupControl12);
            this.groupControl11.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupControl11.Location = new global::System.Drawing.Point(0, 0);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new global::System.Drawing.Size(335, 601);
            this.groupControl11.TabIndex = 2;
            this.groupControl11.Text = "已检查的人员信息";
            // 
            // dgDayCheckLst
            // 
            this.dgDayCheckLst.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.First.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.dgDayCheckLst.EmbeddedNavigator.Buttons.EnabledAutoRepeat = false;
            this.dgDayCheckLst.Location = new global::System.Drawing.Point(2, 21);
            this.dgDayCheckLst.MainView = this.gridView3;
            this.dgDayCheckLst.Name = "dgDayCheckLst";
            this.dgDayCheckLst.Size = new global::System.Drawing.Size(331, 461);
            this.dgDayCheckLst.TabIndex = 0;
            this.dgDayCheckLst.UseEmbeddedNavigator = true;
            this.dgDayCheckLst.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dgDayCheckLst;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.DoubleClick += new global::System.EventHandler(this.gridView3_DoubleClick);
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.chkChuShen);
            this.groupControl12.Controls.Add(this.dateEnd);
            this.groupControl12.Controls.Add(this.dateStar);
            this.groupControl12.Controls.Add(this.simpleButton4);
            this.groupControl12.Controls.Add(this.chkEnd);
            this.groupControl12.Controls.Add(this.chkStar);
            this.groupControl12.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.groupControl12.Location = new global::System.Drawing.Point(2, 482);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new global::System.Drawing.Size(331, 117);
            this.groupControl12.TabIndex = 2;
            this.groupControl12.Text = "当日体检情况";
            // 
            // chkChuShen
            // 
            this.chkChuShen.Location = new global::System.Drawing.Point(253, 47);
            this.chkChuShen.Name = "chkChuShen";
            this.chkChuShen.Properties.Caption = "初审";
            this.chkChuShen.Size = new global::System.Drawing.Size(55, 19);
            this.chkChuShen.TabIndex = 10;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new global::System.Drawing.Point(112, 76);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEnd.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEnd.Size = new global::System.Drawing.Size(132, 20);
            this.dateEnd.TabIndex = 8;
            // 
            // dateStar
            // 
            this.dateStar.EditValue = null;
            this.dateStar.Location = new global::System.Drawing.Point(112, 44);
            this.dateStar.Name = "dateStar";
            this.dateStar.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateStar.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStar.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStar.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateStar.Size = new global::System.Drawing.Size(132, 20);
            this.dateStar.TabIndex = 8;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new global::System.Drawing.Point(255, 84);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new global::System.Drawing.Size(65, 27);
            this.simpleButton4.TabIndex = 3;
            this.simpleButton4.Text = "查询";
            this.simpleButton4.Click += new global::System.EventHandler(this.simpleButton4_Click);
            // 
            // chkEnd
            // 
            this.chkEnd.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.chkEnd.EditValue = true;
            this.chkEnd.Location = new global::System.Drawing.Point(22, 77);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnd.Properties.Appearance.Options.UseFont = true;
            this.chkEnd.Properties.Caption = "结束日期:";
            this.chkEnd.Size = new global::System.Drawing.Size(103, 19);
            this.chkEnd.TabIndex = 9;
            // 
            // chkStar
            // 
            this.chkStar.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.chkStar.EditValue = true;
            this.chkStar.Location = new global::System.Drawing.Point(22, 45);
            this.chkStar.Name = "chkStar";
            this.chkStar.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStar.Properties.Appearance.Options.UseFont = true;
            this.chkStar.Properties.Caption = "开始日期:";
            this.chkStar.Size = new global::System.Drawing.Size(103, 19);
            this.chkStar.TabIndex = 9;
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel3.ID = new global::System.Guid("bf3a5bde-f9c6-4ab2-8ff7-9723a9cd649f");
            this.dockPanel3.Location = new global::System.Drawing.Point(3, 25);
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.OriginalSize = new global::System.Drawing.Size(0, 0);
            this.dockPanel3.SavedDock = global::DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel3.SavedIndex = 1;
            this.dockPanel3.SavedParent = this.dockPanel1;
            this.dockPanel3.SavedSizeFactor = 1D;
            this.dockPanel3.SavedTabbed = true;
            this.dockPanel3.Size = new global::System.Drawing.Size(289, 510);
            this.dockPanel3.Text = "待主检人员信息";
            this.dockPanel3.Visibility = global::DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.groupControl8);
            this.dockPanel3_Container.Controls.Add(this.groupControl7);
            this.dockPanel3_Container.Location = new global::System.Drawing.Point(0, 0);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new global::System.Drawing.Size(289, 510);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.dgNoCheckMain);
            this.groupControl8.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupControl8.Location = new global::System.Drawing.Point(0, 0);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new global::System.Drawing.Size(289, 455);
            this.groupControl8.TabIndex = 1;
            this.groupControl8.Text = "已体检完毕的人员信息";
            // 
            // dgNoCheckMain
            // 
            this.dgNoCheckMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dgNoCheckMain.Location = new global::System.Drawing.Point(2, 21);
            this.dgNoCheckMain.MainView = this.gridView7;
            this.dgNoCheckMain.Name = "dgNoCheckMain";
            this.dgNoCheckMain.Size = new global::System.Drawing.Size(285, 432);
            this.dgNoCheckMain.TabIndex = 0;
            this.dgNoCheckMain.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.dgNoCheckMain;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsView.ColumnAutoWidth = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.checkEdit2);
            this.groupControl7.Controls.Add(this.chkWZJ);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
