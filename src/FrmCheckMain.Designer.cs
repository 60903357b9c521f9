namespace CheckUpManager5
{
    partial class FrmCheckMain
    {
        /// <summary>
        /// Builds the chief check: the barcode and its buttons, the departments' abnormal results and states on the
        /// left, the advice lines with the department results, summaries, history and photos on tabs, the diagnoses
        /// below them and the client's earlier chief checks beside them; the advice and diagnosis templates dock on
        /// the right, the day's chief checks and the waiting clients on the left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.dgChangGui = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gdAdviceCheck = new DevExpress.XtraGrid.GridControl();
            this.gvAdviceCheck = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.denji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WARNING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gdCheckOtherKS = new DevExpress.XtraGrid.GridControl();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.grdxj = new DevExpress.XtraGrid.GridControl();
            this.grvxj = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.dgCheckLst = new DevExpress.XtraGrid.GridControl();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.gdCheckdiagnose = new DevExpress.XtraGrid.GridControl();
            this.gvCheckdiagnose = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcReCheckTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl9 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtcXgmb = new DevExpress.XtraTab.XtraTabControl();
            this.xtpAdc = new DevExpress.XtraTab.XtraTabPage();
            this.gdAdivce = new DevExpress.XtraGrid.GridControl();
            this.gvAdivce = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpResult = new DevExpress.XtraTab.XtraTabPage();
            this.gdZhenDuan = new DevExpress.XtraGrid.GridControl();
            this.gvZhenDuan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DIAGNOSE_RESULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DIRECTION_MEDICINE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COUNTERCHECK_DAYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COUNTERCHECK_CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lueKSName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheckResult = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdvice = new DevExpress.XtraEditors.MemoEdit();
            this.btnModdlyChMain = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddM_Advice = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPym = new DevExpress.XtraEditors.TextEdit();
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.dgDayCheckLst = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.chkStar = new DevExpress.XtraEditors.CheckEdit();
            this.dateStar = new DevExpress.XtraEditors.DateEdit();
            this.chkEnd = new DevExpress.XtraEditors.CheckEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.dgNoCheckMain = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.chkWZJ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.cmsZJJY = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加主检toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除主检建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.合并主检建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.创建组合建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.重做主检ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.取消主检状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuJY = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加主检建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改主检建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.删除主检建议ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuZD = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.添加诊断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改诊断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.删除诊断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDiagnose = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加诊断ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑复检ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkIsReCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dataReCheck = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtBarCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barcode = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChangGui)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdviceCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckOtherKS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvxj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckdiagnose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckdiagnose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckAdviceLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdSummaryLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcXgmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdivce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdivce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdZhenDuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZhenDuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKSName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPym.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDayCheckLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgNoCheckMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWZJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataReCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.splitContainerControl3.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.splitContainerControl4.SuspendLayout();
            this.splitContainerControl5.SuspendLayout();
            this.splitContainerControl6.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.splitContainerControl8.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.splitContainerControl10.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.splitContainerControl7.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.dockPanel4.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            this.splitContainerControl9.SuspendLayout();
            this.xtpAdc.SuspendLayout();
            this.xtpResult.SuspendLayout();
            this.groupControl10.SuspendLayout();
            this.groupControl9.SuspendLayout();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.groupControl11.SuspendLayout();
            this.groupControl12.SuspendLayout();
            this.dockPanel3.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.groupControl8.SuspendLayout();
            this.groupControl7.SuspendLayout();
            this.cmsZJJY.SuspendLayout();
            this.contextMenuJY.SuspendLayout();
            this.contextMenuZD.SuspendLayout();
            this.cmsDiagnose.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.SplitterPosition = 360;
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.treeView1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "各科室异常结果--体检状态： ";
            this.groupControl1.Name = "groupControl1";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Name = "treeView1";
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Panel1.Controls.Add(this.groupControl3);
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.SplitterPosition = 330;
            this.splitContainerControl3.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl3.Name = "splitContainerControl3";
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
            // splitContainerControl4
            // 
            this.splitContainerControl4.Panel1.Controls.Add(this.splitContainerControl5);
            this.splitContainerControl4.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl4.SplitterPosition = 44;
            this.splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Panel1.Controls.Add(this.splitContainerControl6);
            this.splitContainerControl5.Panel2.Controls.Add(this.splitContainerControl7);
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.SplitterPosition = 640;
            this.splitContainerControl5.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl5.Name = "splitContainerControl5";
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl6.Panel2.Controls.Add(this.groupControl4);
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Horizontal = false;
            this.splitContainerControl6.SplitterPosition = 430;
            this.splitContainerControl6.Name = "splitContainerControl6";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage3});
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl8);
            this.xtraTabPage1.Text = "主检建议";
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // splitContainerControl8
            // 
            this.splitContainerControl8.Panel1.Controls.Add(this.gdAdviceCheck);
            this.splitContainerControl8.Panel2.Controls.Add(this.radioGroup1);
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.Horizontal = false;
            this.splitContainerControl8.SplitterPosition = 360;
            this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl8.Name = "splitContainerControl8";
            // 
            // gdAdviceCheck
            // 
            this.gdAdviceCheck.MainView = this.gvAdviceCheck;
            this.gdAdviceCheck.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdviceCheck});
            this.gdAdviceCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdAdviceCheck.ContextMenuStrip = this.cmsZJJY;
            this.gdAdviceCheck.Name = "gdAdviceCheck";
            this.gdAdviceCheck.Click += new System.EventHandler(this.gdAdviceCheck_Click);
            // 
            // gvAdviceCheck
            // 
            this.gvAdviceCheck.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn1,
            this.gridColumn28,
            this.gridColumn2,
            this.gridColumn3,
            this.denji,
            this.WARNING});
            this.gvAdviceCheck.GridControl = this.gdAdviceCheck;
            this.gvAdviceCheck.OptionsSelection.MultiSelect = true;
            this.gvAdviceCheck.OptionsView.ShowGroupPanel = false;
            this.gvAdviceCheck.OptionsView.RowAutoHeight = true;
            this.gvAdviceCheck.IndicatorWidth = 40;
            this.gvAdviceCheck.Name = "gvAdviceCheck";
            this.gvAdviceCheck.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAdviceCheck_FocusedRowChanged);
            this.gvAdviceCheck.Click += new System.EventHandler(this.gvAdviceCheck_Click);
            this.gvAdviceCheck.GotFocus += new System.EventHandler(this.gvAdviceCheck_GotFocus);
            this.gvAdviceCheck.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvAdviceCheck_CustomDrawRowIndicator);
            this.gvAdviceCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvAdviceCheck_MouseDown);
            this.gvAdviceCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvAdviceCheck_MouseUp);
            this.gvAdviceCheck.DoubleClick += new System.EventHandler(this.gvAdviceCheck_DoubleClick);
            this.gvAdviceCheck.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvAdviceCheck_CustomDrawCell);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "科室ID";
            this.gridColumn13.FieldName = "KSNAMEID";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "科室";
            this.gridColumn1.FieldName = "ITEM_NAME";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 90;
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "项目";
            this.gridColumn28.FieldName = "ITEM_NAMES";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 100;
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "检查结果";
            this.gridColumn2.FieldName = "CHECK_RESULT";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 220;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "建议";
            this.gridColumn3.FieldName = "ADVICE";
            this.gridColumn3.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 320;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // denji
            // 
            this.denji.Caption = "等级";
            this.denji.FieldName = "CLASS";
            this.denji.ColumnEdit = this.repositoryItemComboBox1;
            this.denji.Visible = true;
            this.denji.VisibleIndex = 4;
            this.denji.Width = 50;
            this.denji.Name = "denji";
            // 
            // WARNING
            // 
            this.WARNING.Caption = "重要";
            this.WARNING.FieldName = "WARNING";
            this.WARNING.Visible = true;
            this.WARNING.VisibleIndex = 5;
            this.WARNING.Width = 40;
            this.WARNING.OptionsColumn.AllowEdit = false;
            this.WARNING.Name = "WARNING";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup1.Name = "radioGroup1";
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
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.grdxj);
            this.xtraTabPage4.Text = "体检小结";
            this.xtraTabPage4.Name = "xtraTabPage4";
            // 
            // grdxj
            // 
            this.grdxj.MainView = this.grvxj;
            this.grdxj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvxj});
            this.grdxj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdxj.Name = "grdxj";
            // 
            // grvxj
            // 
            this.grvxj.GridControl = this.grdxj;
            this.grvxj.OptionsBehavior.Editable = false;
            this.grvxj.OptionsView.ShowGroupPanel = false;
            this.grvxj.Name = "grvxj";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.dgCheckLst);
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
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.splitContainerControl10);
            this.xtraTabPage6.Text = "体检照片";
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
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.gdCheckdiagnose);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Text = "主检诊断";
            this.groupControl4.Name = "groupControl4";
            // 
            // gdCheckdiagnose
            // 
            this.gdCheckdiagnose.MainView = this.gvCheckdiagnose;
            this.gdCheckdiagnose.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCheckdiagnose});
            this.gdCheckdiagnose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdCheckdiagnose.ContextMenuStrip = this.cmsDiagnose;
            this.gdCheckdiagnose.Name = "gdCheckdiagnose";
            this.gdCheckdiagnose.Click += new System.EventHandler(this.gdCheckdiagnose_Click);
            // 
            // gvCheckdiagnose
            // 
            this.gvCheckdiagnose.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn12,
            this.gdcReCheckTime,
            this.gridColumn15,
            this.gridColumn16});
            this.gvCheckdiagnose.GridControl = this.gdCheckdiagnose;
            this.gvCheckdiagnose.OptionsView.ShowGroupPanel = false;
            this.gvCheckdiagnose.OptionsView.RowAutoHeight = true;
            this.gvCheckdiagnose.Name = "gvCheckdiagnose";
            this.gvCheckdiagnose.DoubleClick += new System.EventHandler(this.gvCheckdiagnose_DoubleClick);
            this.gvCheckdiagnose.Click += new System.EventHandler(this.gvCheckdiagnose_Click);
            this.gvCheckdiagnose.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCheckdiagnose_FocusedRowChanged);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "诊断";
            this.gridColumn9.FieldName = "DIAGNOSE_RESULT";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 220;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "指导意见";
            this.gridColumn10.FieldName = "DIRECTION_MEDICINE";
            this.gridColumn10.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 220;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "复查";
            this.gridColumn12.FieldName = "ISRECHECK";
            this.gridColumn12.ColumnEdit = this.chkIsReCheck;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 40;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gdcReCheckTime
            // 
            this.gdcReCheckTime.Caption = "复查天数";
            this.gdcReCheckTime.FieldName = "COUNTERCHECK_DAYS";
            this.gdcReCheckTime.Visible = true;
            this.gdcReCheckTime.VisibleIndex = 3;
            this.gdcReCheckTime.Width = 60;
            this.gdcReCheckTime.Name = "gdcReCheckTime";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "复查内容";
            this.gridColumn15.FieldName = "COUNTERCHECK_CONTENT";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn15.Width = 160;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "是否复查";
            this.gridColumn16.FieldName = "IS_COUNTERCHECK";
            this.gridColumn16.Name = "gridColumn16";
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
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton6);
            this.panelControl1.Controls.Add(this.simpleButton9);
            this.panelControl1.Controls.Add(this.simpleButton8);
            this.panelControl1.Controls.Add(this.simpleButton7);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Text = "体检号：";
            this.labelControl1.Location = new System.Drawing.Point(8, 14);
            this.labelControl1.Name = "labelControl1";
            // 
            // txtBarcodeInfo
            // 
            this.txtBarcodeInfo.Location = new System.Drawing.Point(60, 10);
            this.txtBarcodeInfo.Size = new System.Drawing.Size(150, 20);
            this.txtBarcodeInfo.Name = "txtBarcodeInfo";
            this.txtBarcodeInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcodeInfo_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Text = "保存(&Z)";
            this.btnSave.Location = new System.Drawing.Point(220, 8);
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.Visible = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Text = "初审(&C)";
            this.simpleButton5.Location = new System.Drawing.Point(306, 8);
            this.simpleButton5.Size = new System.Drawing.Size(80, 25);
            this.simpleButton5.Visible = false;
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // btnCheckInfo
            // 
            this.btnCheckInfo.Text = "主检情况";
            this.btnCheckInfo.Location = new System.Drawing.Point(392, 8);
            this.btnCheckInfo.Size = new System.Drawing.Size(75, 25);
            this.btnCheckInfo.Name = "btnCheckInfo";
            this.btnCheckInfo.Click += new System.EventHandler(this.btnCheckInfo_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Text = "上移";
            this.simpleButton2.Location = new System.Drawing.Point(473, 8);
            this.simpleButton2.Size = new System.Drawing.Size(50, 25);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Text = "下移";
            this.simpleButton3.Location = new System.Drawing.Point(529, 8);
            this.simpleButton3.Size = new System.Drawing.Size(50, 25);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Text = "置顶";
            this.simpleButton6.Location = new System.Drawing.Point(585, 8);
            this.simpleButton6.Size = new System.Drawing.Size(50, 25);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.Text = "置底";
            this.simpleButton9.Location = new System.Drawing.Point(641, 8);
            this.simpleButton9.Size = new System.Drawing.Size(50, 25);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Text = "自动诊断";
            this.simpleButton8.Location = new System.Drawing.Point(697, 8);
            this.simpleButton8.Size = new System.Drawing.Size(75, 25);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Text = "预览报告";
            this.simpleButton7.Location = new System.Drawing.Point(778, 8);
            this.simpleButton7.Size = new System.Drawing.Size(75, 25);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // dockPanel4
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel4.ID = new System.Guid("3c3e1b34-5d51-4b0e-9a52-1f0d6a3e2c41");
            this.dockPanel4.OriginalSize = new System.Drawing.Size(330, 200);
            this.dockPanel4.Size = new System.Drawing.Size(330, 700);
            this.dockPanel4.Text = "主检模板";
            this.dockPanel4.Name = "dockPanel4";
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.splitContainerControl9);
            this.dockPanel4_Container.Controls.Add(this.groupControl9);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            // 
            // splitContainerControl9
            // 
            this.splitContainerControl9.Panel1.Controls.Add(this.xtcXgmb);
            this.splitContainerControl9.Panel2.Controls.Add(this.groupControl10);
            this.splitContainerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl9.Horizontal = false;
            this.splitContainerControl9.SplitterPosition = 400;
            this.splitContainerControl9.Name = "splitContainerControl9";
            // 
            // xtcXgmb
            // 
            this.xtcXgmb.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpAdc,
            this.xtpResult});
            this.xtcXgmb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcXgmb.Name = "xtcXgmb";
            // 
            // xtpAdc
            // 
            this.xtpAdc.Controls.Add(this.gdAdivce);
            this.xtpAdc.Text = "建议模板";
            this.xtpAdc.Name = "xtpAdc";
            // 
            // gdAdivce
            // 
            this.gdAdivce.MainView = this.gvAdivce;
            this.gdAdivce.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdivce});
            this.gdAdivce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdAdivce.ContextMenuStrip = this.contextMenuJY;
            this.gdAdivce.Name = "gdAdivce";
            // 
            // gvAdivce
            // 
            this.gvAdivce.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn11,
            this.gridColumn14,
            this.gridColumn17,
            this.gridColumn8,
            this.gridColumn29});
            this.gvAdivce.GridControl = this.gdAdivce;
            this.gvAdivce.OptionsBehavior.Editable = false;
            this.gvAdivce.OptionsSelection.MultiSelect = true;
            this.gvAdivce.OptionsView.ShowGroupPanel = false;
            this.gvAdivce.Name = "gvAdivce";
            this.gvAdivce.DoubleClick += new System.EventHandler(this.gvAdivce_DoubleClick);
            this.gvAdivce.Click += new System.EventHandler(this.gvAdivce_Click);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "科室";
            this.gridColumn5.FieldName = "ITEM_NAME";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 70;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "常见结果";
            this.gridColumn6.FieldName = "FAMILIAR_CHECK_RESULT";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 110;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "建议";
            this.gridColumn7.FieldName = "ADVICE";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 160;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "建议ID";
            this.gridColumn4.FieldName = "M_ADVICE_ID";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "科室ID";
            this.gridColumn11.FieldName = "KSNAMEID";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "类型";
            this.gridColumn14.FieldName = "ADVICE_TYPE_ID";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "状态";
            this.gridColumn17.FieldName = "USE_STATE_ID";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "序号";
            this.gridColumn8.FieldName = "PLACE";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "关键字";
            this.gridColumn29.FieldName = "KEY";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // xtpResult
            // 
            this.xtpResult.Controls.Add(this.gdZhenDuan);
            this.xtpResult.Text = "诊断模板";
            this.xtpResult.Name = "xtpResult";
            // 
            // gdZhenDuan
            // 
            this.gdZhenDuan.MainView = this.gvZhenDuan;
            this.gdZhenDuan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvZhenDuan});
            this.gdZhenDuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdZhenDuan.ContextMenuStrip = this.contextMenuZD;
            this.gdZhenDuan.Name = "gdZhenDuan";
            // 
            // gvZhenDuan
            // 
            this.gvZhenDuan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DIAGNOSE_RESULT,
            this.DIRECTION_MEDICINE,
            this.COUNTERCHECK_DAYS,
            this.COUNTERCHECK_CONTENT,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.gvZhenDuan.GridControl = this.gdZhenDuan;
            this.gvZhenDuan.OptionsBehavior.Editable = false;
            this.gvZhenDuan.OptionsView.ShowGroupPanel = false;
            this.gvZhenDuan.Name = "gvZhenDuan";
            this.gvZhenDuan.DoubleClick += new System.EventHandler(this.gvZhenDuan_DoubleClick);
            // 
            // DIAGNOSE_RESULT
            // 
            this.DIAGNOSE_RESULT.Caption = "诊断";
            this.DIAGNOSE_RESULT.FieldName = "DIAGNOSE_RESULT";
            this.DIAGNOSE_RESULT.Visible = true;
            this.DIAGNOSE_RESULT.VisibleIndex = 0;
            this.DIAGNOSE_RESULT.Width = 120;
            this.DIAGNOSE_RESULT.Name = "DIAGNOSE_RESULT";
            // 
            // DIRECTION_MEDICINE
            // 
            this.DIRECTION_MEDICINE.Caption = "指导意见";
            this.DIRECTION_MEDICINE.FieldName = "DIRECTION_MEDICINE";
            this.DIRECTION_MEDICINE.Visible = true;
            this.DIRECTION_MEDICINE.VisibleIndex = 1;
            this.DIRECTION_MEDICINE.Width = 120;
            this.DIRECTION_MEDICINE.Name = "DIRECTION_MEDICINE";
            // 
            // COUNTERCHECK_DAYS
            // 
            this.COUNTERCHECK_DAYS.Caption = "复查天数";
            this.COUNTERCHECK_DAYS.FieldName = "COUNTERCHECK_DAYS";
            this.COUNTERCHECK_DAYS.Visible = true;
            this.COUNTERCHECK_DAYS.VisibleIndex = 2;
            this.COUNTERCHECK_DAYS.Width = 50;
            this.COUNTERCHECK_DAYS.Name = "COUNTERCHECK_DAYS";
            // 
            // COUNTERCHECK_CONTENT
            // 
            this.COUNTERCHECK_CONTENT.Caption = "复查内容";
            this.COUNTERCHECK_CONTENT.FieldName = "COUNTERCHECK_CONTENT";
            this.COUNTERCHECK_CONTENT.Visible = true;
            this.COUNTERCHECK_CONTENT.VisibleIndex = 3;
            this.COUNTERCHECK_CONTENT.Width = 100;
            this.COUNTERCHECK_CONTENT.Name = "COUNTERCHECK_CONTENT";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "诊断ID";
            this.gridColumn18.FieldName = "M_DIAGNOSE_ID";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "序号";
            this.gridColumn19.FieldName = "PLACE";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "是否复查";
            this.gridColumn20.FieldName = "IS_COUNTERCHECK";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "可删除";
            this.gridColumn21.FieldName = "CAN_DEL";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "显示";
            this.gridColumn22.FieldName = "IS_SHOW";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "默认显示";
            this.gridColumn23.FieldName = "IS_DEFALT_SHOW";
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "关键字";
            this.gridColumn24.FieldName = "KEY";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "状态";
            this.gridColumn25.FieldName = "USE_STATE_ID";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "拼音码";
            this.gridColumn26.FieldName = "PYM";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "复查";
            this.gridColumn27.FieldName = "ISRECHECK";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.labelControl7);
            this.groupControl10.Controls.Add(this.lueKSName);
            this.groupControl10.Controls.Add(this.labelControl5);
            this.groupControl10.Controls.Add(this.txtCheckResult);
            this.groupControl10.Controls.Add(this.labelControl6);
            this.groupControl10.Controls.Add(this.txtAdvice);
            this.groupControl10.Controls.Add(this.btnModdlyChMain);
            this.groupControl10.Controls.Add(this.btnAddM_Advice);
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl10.Text = "编辑建议";
            this.groupControl10.Name = "groupControl10";
            // 
            // labelControl7
            // 
            this.labelControl7.Text = "科室：";
            this.labelControl7.Location = new System.Drawing.Point(8, 30);
            this.labelControl7.Name = "labelControl7";
            // 
            // lueKSName
            // 
            this.lueKSName.Location = new System.Drawing.Point(60, 26);
            this.lueKSName.Size = new System.Drawing.Size(150, 20);
            this.lueKSName.Properties.NullText = "";
            this.lueKSName.Properties.DisplayMember = "KSNAME";
            this.lueKSName.Properties.ValueMember = "KSNAMEID";
            this.lueKSName.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KSNAME", "科室"));
            this.lueKSName.Name = "lueKSName";
            this.lueKSName.EditValueChanged += new System.EventHandler(this.lueKSName_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Text = "检查结果：";
            this.labelControl5.Location = new System.Drawing.Point(8, 56);
            this.labelControl5.Name = "labelControl5";
            // 
            // txtCheckResult
            // 
            this.txtCheckResult.Location = new System.Drawing.Point(8, 74);
            this.txtCheckResult.Size = new System.Drawing.Size(310, 50);
            this.txtCheckResult.Name = "txtCheckResult";
            // 
            // labelControl6
            // 
            this.labelControl6.Text = "建议：";
            this.labelControl6.Location = new System.Drawing.Point(8, 130);
            this.labelControl6.Name = "labelControl6";
            // 
            // txtAdvice
            // 
            this.txtAdvice.Location = new System.Drawing.Point(8, 148);
            this.txtAdvice.Size = new System.Drawing.Size(310, 90);
            this.txtAdvice.Name = "txtAdvice";
            // 
            // btnModdlyChMain
            // 
            this.btnModdlyChMain.Text = "修改";
            this.btnModdlyChMain.Location = new System.Drawing.Point(160, 244);
            this.btnModdlyChMain.Size = new System.Drawing.Size(75, 25);
            this.btnModdlyChMain.Name = "btnModdlyChMain";
            this.btnModdlyChMain.Click += new System.EventHandler(this.btnModdlyChMain_Click);
            // 
            // btnAddM_Advice
            // 
            this.btnAddM_Advice.Text = "生成模板";
            this.btnAddM_Advice.Location = new System.Drawing.Point(243, 244);
            this.btnAddM_Advice.Size = new System.Drawing.Size(75, 25);
            this.btnAddM_Advice.Visible = false;
            this.btnAddM_Advice.Name = "btnAddM_Advice";
            this.btnAddM_Advice.Click += new System.EventHandler(this.btnAddM_Advice_Click);
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.labelControl4);
            this.groupControl9.Controls.Add(this.txtPym);
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl9.Size = new System.Drawing.Size(330, 52);
            this.groupControl9.Text = "查找";
            this.groupControl9.Name = "groupControl9";
            // 
            // labelControl4
            // 
            this.labelControl4.Text = "拼音码：";
            this.labelControl4.Location = new System.Drawing.Point(8, 28);
            this.labelControl4.Name = "labelControl4";
            // 
            // txtPym
            // 
            this.txtPym.Location = new System.Drawing.Point(60, 25);
            this.txtPym.Size = new System.Drawing.Size(150, 20);
            this.txtPym.Name = "txtPym";
            this.txtPym.TextChanged += new System.EventHandler(this.txtPym_TextChanged);
            this.txtPym.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPym_KeyPress);
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.Controls.Add(this.dockPanel1);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Size = new System.Drawing.Size(20, 700);
            this.hideContainerLeft.Name = "hideContainerLeft";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("9a0f2f71-6a55-4e0b-bf0e-2b8ef6a1d5c2");
            this.dockPanel1.OriginalSize = new System.Drawing.Size(300, 600);
            this.dockPanel1.Size = new System.Drawing.Size(300, 700);
            this.dockPanel1.Text = "工作量查询";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.dockPanel1.Name = "dockPanel1";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.groupControl11);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.dgDayCheckLst);
            this.groupControl11.Controls.Add(this.groupControl12);
            this.groupControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl11.Text = "已检查的人员信息";
            this.groupControl11.Name = "groupControl11";
            // 
            // dgDayCheckLst
            // 
            this.dgDayCheckLst.MainView = this.gridView3;
            this.dgDayCheckLst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.dgDayCheckLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDayCheckLst.Name = "dgDayCheckLst";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.dgDayCheckLst;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.Name = "gridView3";
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.chkStar);
            this.groupControl12.Controls.Add(this.dateStar);
            this.groupControl12.Controls.Add(this.chkEnd);
            this.groupControl12.Controls.Add(this.dateEnd);
            this.groupControl12.Controls.Add(this.simpleButton4);
            this.groupControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl12.Size = new System.Drawing.Size(300, 100);
            this.groupControl12.Text = "查询条件";
            this.groupControl12.Name = "groupControl12";
            // 
            // chkStar
            // 
            this.chkStar.Location = new System.Drawing.Point(10, 28);
            this.chkStar.Size = new System.Drawing.Size(85, 19);
            this.chkStar.Properties.Caption = "开始日期:";
            this.chkStar.EditValue = true;
            this.chkStar.Name = "chkStar";
            // 
            // dateStar
            // 
            this.dateStar.Location = new System.Drawing.Point(100, 27);
            this.dateStar.Size = new System.Drawing.Size(120, 20);
            this.dateStar.Name = "dateStar";
            // 
            // chkEnd
            // 
            this.chkEnd.Location = new System.Drawing.Point(10, 54);
            this.chkEnd.Size = new System.Drawing.Size(85, 19);
            this.chkEnd.Properties.Caption = "结束日期:";
            this.chkEnd.EditValue = true;
            this.chkEnd.Name = "chkEnd";
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(100, 53);
            this.dateEnd.Size = new System.Drawing.Size(120, 20);
            this.dateEnd.Name = "dateEnd";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Text = "查询";
            this.simpleButton4.Location = new System.Drawing.Point(226, 51);
            this.simpleButton4.Size = new System.Drawing.Size(60, 24);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel3.ID = new System.Guid("5e6d3a44-2c0f-4d8a-9b1e-7f3c2a9d8e10");
            this.dockPanel3.OriginalSize = new System.Drawing.Size(300, 600);
            this.dockPanel3.Size = new System.Drawing.Size(300, 700);
            this.dockPanel3.Text = "待主检人员信息";
            this.dockPanel3.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanel3.Name = "dockPanel3";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.groupControl8);
            this.dockPanel3_Container.Controls.Add(this.groupControl7);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.dgNoCheckMain);
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl8.Text = "已体检完毕的人员信息";
            this.groupControl8.Name = "groupControl8";
            // 
            // dgNoCheckMain
            // 
            this.dgNoCheckMain.MainView = this.gridView7;
            this.dgNoCheckMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            this.dgNoCheckMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgNoCheckMain.Name = "dgNoCheckMain";
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.dgNoCheckMain;
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.Name = "gridView7";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.chkWZJ);
            this.groupControl7.Controls.Add(this.checkEdit2);
            this.groupControl7.Controls.Add(this.simpleButton1);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl7.Size = new System.Drawing.Size(300, 55);
            this.groupControl7.Text = "刷新";
            this.groupControl7.Name = "groupControl7";
            // 
            // chkWZJ
            // 
            this.chkWZJ.Location = new System.Drawing.Point(10, 28);
            this.chkWZJ.Size = new System.Drawing.Size(80, 19);
            this.chkWZJ.Properties.Caption = "未主检";
            this.chkWZJ.EditValue = true;
            this.chkWZJ.Name = "chkWZJ";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(96, 28);
            this.checkEdit2.Size = new System.Drawing.Size(80, 19);
            this.checkEdit2.Properties.Caption = "已初审";
            this.checkEdit2.Name = "checkEdit2";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Text = "刷新";
            this.simpleButton1.Location = new System.Drawing.Point(190, 25);
            this.simpleButton1.Size = new System.Drawing.Size(60, 24);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // cmsZJJY
            // 
            this.cmsZJJY.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加主检toolStripMenuItem4,
            this.删除主检建议ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.合并主检建议ToolStripMenuItem,
            this.创建组合建议ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.重做主检ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.取消主检状态ToolStripMenuItem});
            this.cmsZJJY.Name = "cmsZJJY";
            this.cmsZJJY.Opening += new System.ComponentModel.CancelEventHandler(this.cmsZJJY_Opening);
            // 
            // 添加主检toolStripMenuItem4
            // 
            this.添加主检toolStripMenuItem4.Text = "添加主检建议";
            this.添加主检toolStripMenuItem4.Name = "添加主检toolStripMenuItem4";
            this.添加主检toolStripMenuItem4.Click += new System.EventHandler(this.添加主检toolStripMenuItem4_Click);
            // 
            // 删除主检建议ToolStripMenuItem
            // 
            this.删除主检建议ToolStripMenuItem.Text = "删除主检建议";
            this.删除主检建议ToolStripMenuItem.Name = "删除主检建议ToolStripMenuItem";
            this.删除主检建议ToolStripMenuItem.Click += new System.EventHandler(this.删除主检建议ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // 合并主检建议ToolStripMenuItem
            // 
            this.合并主检建议ToolStripMenuItem.Text = "合并主检建议";
            this.合并主检建议ToolStripMenuItem.Name = "合并主检建议ToolStripMenuItem";
            this.合并主检建议ToolStripMenuItem.Click += new System.EventHandler(this.合并主检建议ToolStripMenuItem_Click);
            // 
            // 创建组合建议ToolStripMenuItem
            // 
            this.创建组合建议ToolStripMenuItem.Text = "创建组合建议";
            this.创建组合建议ToolStripMenuItem.Name = "创建组合建议ToolStripMenuItem";
            this.创建组合建议ToolStripMenuItem.Click += new System.EventHandler(this.创建组合建议ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // 重做主检ToolStripMenuItem
            // 
            this.重做主检ToolStripMenuItem.Text = "重做主检";
            this.重做主检ToolStripMenuItem.Name = "重做主检ToolStripMenuItem";
            this.重做主检ToolStripMenuItem.Click += new System.EventHandler(this.重做主检ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // 取消主检状态ToolStripMenuItem
            // 
            this.取消主检状态ToolStripMenuItem.Text = "取消主检状态";
            this.取消主检状态ToolStripMenuItem.Name = "取消主检状态ToolStripMenuItem";
            this.取消主检状态ToolStripMenuItem.Click += new System.EventHandler(this.取消主检状态ToolStripMenuItem_Click);
            // 
            // contextMenuJY
            // 
            this.contextMenuJY.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.刷新ToolStripMenuItem,
            this.增加主检建议ToolStripMenuItem,
            this.修改主检建议ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.删除主检建议ToolStripMenuItem1});
            this.contextMenuJY.Name = "contextMenuJY";
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 增加主检建议ToolStripMenuItem
            // 
            this.增加主检建议ToolStripMenuItem.Text = "增加主检建议";
            this.增加主检建议ToolStripMenuItem.Name = "增加主检建议ToolStripMenuItem";
            this.增加主检建议ToolStripMenuItem.Click += new System.EventHandler(this.增加主检建议ToolStripMenuItem_Click);
            // 
            // 修改主检建议ToolStripMenuItem
            // 
            this.修改主检建议ToolStripMenuItem.Text = "修改主检建议";
            this.修改主检建议ToolStripMenuItem.Name = "修改主检建议ToolStripMenuItem";
            this.修改主检建议ToolStripMenuItem.Click += new System.EventHandler(this.修改主检建议ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // 删除主检建议ToolStripMenuItem1
            // 
            this.删除主检建议ToolStripMenuItem1.Text = "删除主检建议";
            this.删除主检建议ToolStripMenuItem1.Name = "删除主检建议ToolStripMenuItem1";
            this.删除主检建议ToolStripMenuItem1.Click += new System.EventHandler(this.删除主检建议ToolStripMenuItem1_Click);
            // 
            // contextMenuZD
            // 
            this.contextMenuZD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.刷新ToolStripMenuItem1,
            this.添加诊断ToolStripMenuItem,
            this.修改诊断ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.删除诊断ToolStripMenuItem});
            this.contextMenuZD.Name = "contextMenuZD";
            // 
            // 刷新ToolStripMenuItem1
            // 
            this.刷新ToolStripMenuItem1.Text = "刷新";
            this.刷新ToolStripMenuItem1.Name = "刷新ToolStripMenuItem1";
            this.刷新ToolStripMenuItem1.Click += new System.EventHandler(this.刷新ToolStripMenuItem1_Click);
            // 
            // 添加诊断ToolStripMenuItem
            // 
            this.添加诊断ToolStripMenuItem.Text = "添加诊断";
            this.添加诊断ToolStripMenuItem.Name = "添加诊断ToolStripMenuItem";
            this.添加诊断ToolStripMenuItem.Click += new System.EventHandler(this.添加诊断ToolStripMenuItem_Click);
            // 
            // 修改诊断ToolStripMenuItem
            // 
            this.修改诊断ToolStripMenuItem.Text = "修改诊断";
            this.修改诊断ToolStripMenuItem.Name = "修改诊断ToolStripMenuItem";
            this.修改诊断ToolStripMenuItem.Click += new System.EventHandler(this.修改诊断ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // 删除诊断ToolStripMenuItem
            // 
            this.删除诊断ToolStripMenuItem.Text = "删除诊断";
            this.删除诊断ToolStripMenuItem.Name = "删除诊断ToolStripMenuItem";
            this.删除诊断ToolStripMenuItem.Click += new System.EventHandler(this.删除诊断ToolStripMenuItem_Click);
            // 
            // cmsDiagnose
            // 
            this.cmsDiagnose.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加诊断ToolStripMenuItem1,
            this.编辑复检ToolStripMenuItem});
            this.cmsDiagnose.Name = "cmsDiagnose";
            this.cmsDiagnose.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDiagnose_Opening);
            // 
            // 添加诊断ToolStripMenuItem1
            // 
            this.添加诊断ToolStripMenuItem1.Text = "添加诊断";
            this.添加诊断ToolStripMenuItem1.Name = "添加诊断ToolStripMenuItem1";
            this.添加诊断ToolStripMenuItem1.Click += new System.EventHandler(this.添加诊断ToolStripMenuItem1_Click);
            // 
            // 编辑复检ToolStripMenuItem
            // 
            this.编辑复检ToolStripMenuItem.Text = "编辑复检";
            this.编辑复检ToolStripMenuItem.Name = "编辑复检ToolStripMenuItem";
            this.编辑复检ToolStripMenuItem.Click += new System.EventHandler(this.编辑复检ToolStripMenuItem_Click);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // chkIsReCheck
            // 
            this.chkIsReCheck.Name = "chkIsReCheck";
            this.chkIsReCheck.CheckedChanged += new System.EventHandler(this.chkIsReCheck_CheckedChanged);
            this.chkIsReCheck.Click += new System.EventHandler(this.chkIsReCheck_Click);
            // 
            // dataReCheck
            // 
            this.dataReCheck.Name = "dataReCheck";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // txtBarCode
            // 
            this.txtBarCode.AutoHeight = false;
            this.txtBarCode.Name = "txtBarCode";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2, this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItem1, this.barcode, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.barButtonItem5, this.barEditItem1, this.barButtonItem6, this.barButtonItem7, this.barButtonItem8, this.barButtonItem9, this.barLargeButtonItem1 });
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit1, this.txtBarCode });
            this.barManager1.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.barManager1_EditorKeyDown);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5), new DevExpress.XtraBars.LinkPersistInfo(this.barcode), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9), new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1) });
            this.bar2.Text = "Main menu";
            this.bar2.Visible = false;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.Text = "Status bar";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "体检号";
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barcode
            // 
            this.barcode.Caption = "体检号";
            this.barcode.Edit = this.txtBarCode;
            this.barcode.Width = 105;
            this.barcode.Name = "barcode";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "保存";
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "上移";
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "下移";
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "照片";
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "主检情况";
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "查询";
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "刷新";
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "打印";
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "退出";
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel4 });
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel3 });
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] { this.hideContainerLeft });
            // 
            // FrmCheckMain
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dockPanel4);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.dockPanel3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "主检录入";
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.FrmCheckup_Load);
            this.Activated += new System.EventHandler(this.FrmCheckMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCheckMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataReCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWZJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgNoCheckMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDayCheckLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPym.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKSName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZhenDuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdZhenDuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdivce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdivce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcXgmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdSummaryLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckAdviceLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckdiagnose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckdiagnose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvxj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckOtherKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdviceCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChangGui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.cmsDiagnose.ResumeLayout(false);
            this.contextMenuZD.ResumeLayout(false);
            this.contextMenuJY.ResumeLayout(false);
            this.cmsZJJY.ResumeLayout(false);
            this.groupControl7.ResumeLayout(false);
            this.groupControl8.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.dockPanel3.ResumeLayout(false);
            this.groupControl12.ResumeLayout(false);
            this.groupControl11.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.hideContainerLeft.ResumeLayout(false);
            this.groupControl9.ResumeLayout(false);
            this.groupControl10.ResumeLayout(false);
            this.xtpResult.ResumeLayout(false);
            this.xtpAdc.ResumeLayout(false);
            this.splitContainerControl9.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            this.dockPanel4.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.splitContainerControl7.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.groupControl5.ResumeLayout(false);
            this.splitContainerControl10.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.splitContainerControl8.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.splitContainerControl6.ResumeLayout(false);
            this.splitContainerControl5.ResumeLayout(false);
            this.splitContainerControl4.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.splitContainerControl3.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripMenuItem 增加主检建议ToolStripMenuItem;
    }
}
