namespace CheckUpManager5
{
    partial class FrmCMCheckMain
    {
        /// <summary>
        /// Builds the chief check of Config/Form/zjlr 2: the barcode, extraction and report buttons below; the
        /// departments' abnormal results and states on the left; the findings and their advice side by side with
        /// the diagnoses, the occupational conclusion and its hazards on tabs beside them, the department results,
        /// summaries, history, photos, important positives and questionnaires on the other tabs; the client's
        /// earlier chief checks to the right; the advice, diagnosis, illness and visit-advice templates with the
        /// advice editor docked right; the day's checks, the waiting clients and the workload docked left.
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
            this.splitContainerControl_Right = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl_CheckedItem = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gdAdviceCheck = new DevExpress.XtraGrid.GridControl();
            this.gvAdviceCheck = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dengji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WARNING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColIlls = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47JB_ZYYXZB_TYPE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage14 = new DevExpress.XtraTab.XtraTabPage();
            this.gdAdviceCheck2 = new DevExpress.XtraGrid.GridControl();
            this.gvAdviceCheck2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage13 = new DevExpress.XtraTab.XtraTabPage();
            this.gdCheckdiagnose = new DevExpress.XtraGrid.GridControl();
            this.gvCheckdiagnose = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdColIllId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColIllName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcReCheckTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageZYB = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txtZYBJieLun = new DevExpress.XtraEditors.MemoEdit();
            this.chkZYBPingJIaJieLun = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtZYBAdvice = new DevExpress.XtraEditors.MemoEdit();
            this.tabPageZYB_WHYS = new DevExpress.XtraTab.XtraTabPage();
            this.grdZYB_WXYS = new DevExpress.XtraGrid.GridControl();
            this.grvZYB_WXYS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gdCheckOtherKS = new DevExpress.XtraGrid.GridControl();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.grdxj = new DevExpress.XtraGrid.GridControl();
            this.grvxj = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl10 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.gdPhoto = new DevExpress.XtraGrid.GridControl();
            this.gvPhoto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.grdHistoryPhoto = new DevExpress.XtraGrid.GridControl();
            this.tileView_HistroyPhoto = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.gdZDYX = new DevExpress.XtraGrid.GridControl();
            this.gvZDYX = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdZDYXDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.grdQuestion = new DevExpress.XtraGrid.GridControl();
            this.grvQuestion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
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
            this.btnExtractConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtractCS = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtractSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.chkPrintResult = new DevExpress.XtraEditors.CheckEdit();
            this.cheAutoPrint = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnRuZhiOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnRuZhiNotOk = new DevExpress.XtraEditors.SimpleButton();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl_RightTop = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtcXgmb = new DevExpress.XtraTab.XtraTabControl();
            this.xtpAdc = new DevExpress.XtraTab.XtraTabPage();
            this.gdAdivce = new DevExpress.XtraGrid.GridControl();
            this.gvAdivce = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.grdIllAdvice = new DevExpress.XtraGrid.GridControl();
            this.grvIllAdvice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.grdMedical_Advice = new DevExpress.XtraGrid.GridControl();
            this.grvMedical_Advice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_RightBottom = new DevExpress.XtraLayout.LayoutControl();
            this.txtKsFilter = new DevExpress.XtraEditors.TextEdit();
            this.lueKSName = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAdviceName = new DevExpress.XtraEditors.MemoEdit();
            this.txtCheckResult = new DevExpress.XtraEditors.MemoEdit();
            this.txtAdvice = new DevExpress.XtraEditors.MemoEdit();
            this.btnModdlyChMain = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddM_Advice = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPym = new DevExpress.XtraEditors.TextEdit();
            this.cheMulitKs = new DevExpress.XtraEditors.CheckEdit();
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
            this.chkChuShen = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.grdQuery = new DevExpress.XtraGrid.GridControl();
            this.grvQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dateStart_MainCheck = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd_MainCheck = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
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
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.cmsZJJY = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加主检toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.插入主检ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除主检建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.合并主检建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCFZJJY = new System.Windows.Forms.ToolStripMenuItem();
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
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.改变常见结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.从公共建议模板获取ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuZD = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.添加诊断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改诊断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.删除诊断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDiagnose = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加诊断ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑复检ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自动诊断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_Ill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_JiuZhenAdvice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加就诊建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改就诊建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除就诊建议ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuZYJJ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEditSummary = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEditSummary_His = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.MemoEditCheckResult_His = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCom_MedicalAdvice = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.chkIsReCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dataReCheck = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItem_ContactDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLook_Doctor = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit6View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit7View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit8View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSearchLookUpEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView17 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemGridLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView18 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemBtnEdit_Doctor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SparklineEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtBarCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckedItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdviceCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdviceCheck2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceCheck2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckdiagnose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckdiagnose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYBJieLun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYBAdvice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZYB_WXYS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZYB_WXYS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckOtherKS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvxj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryTJ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistoryTJ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView_HistroyPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdZDYX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZDYX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZDYXDetail)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_RightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcXgmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdivce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdivce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdZhenDuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZhenDuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIllAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvIllAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMedical_Advice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMedical_Advice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_RightBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKsFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKSName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdviceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPym.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMulitKs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDayCheckLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChuShen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgNoCheckMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWZJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditSummary_His)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditCheckResult_His)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCom_MedicalAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataReCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_ContactDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLook_Doctor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit6View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit7View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit8View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnEdit_Doctor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SparklineEdit1)).BeginInit();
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
            this.splitContainerControl_Right.SuspendLayout();
            this.groupControl_CheckedItem.SuspendLayout();
            this.splitContainerControl8.SuspendLayout();
            this.xtraTabPage14.SuspendLayout();
            this.xtraTabPage13.SuspendLayout();
            this.tabPageZYB.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageZYB_WHYS.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.panelHistory.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.splitContainerControl10.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.xtraTabPage8.SuspendLayout();
            this.xtraTabPage10.SuspendLayout();
            this.xtraTabPage12.SuspendLayout();
            this.splitContainerControl7.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.dockPanel4.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            this.splitContainerControl_RightTop.SuspendLayout();
            this.xtpAdc.SuspendLayout();
            this.xtpResult.SuspendLayout();
            this.xtraTabPage11.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.groupControl10.SuspendLayout();
            this.layoutControl_RightBottom.SuspendLayout();
            this.groupControl9.SuspendLayout();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.groupControl11.SuspendLayout();
            this.groupControl12.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.dockPanel3.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.groupControl8.SuspendLayout();
            this.groupControl7.SuspendLayout();
            this.cmsZJJY.SuspendLayout();
            this.contextMenuJY.SuspendLayout();
            this.contextMenuZD.SuspendLayout();
            this.cmsDiagnose.SuspendLayout();
            this.contextMenu_Ill.SuspendLayout();
            this.contextMenu_JiuZhenAdvice.SuspendLayout();
            this.contextMenuZYJJ.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.SplitterPosition = 226;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl1_SplitterPositionChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.SplitterPosition = 315;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl2_SplitterPositionChanged);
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
            this.gridView5.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.gridView5_MouseWheel);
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
            this.splitContainerControl4.SplitterPosition = 70;
            this.splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Panel1.Controls.Add(this.splitContainerControl6);
            this.splitContainerControl5.Panel2.Controls.Add(this.splitContainerControl7);
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.SplitterPosition = 620;
            this.splitContainerControl5.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl5.Name = "splitContainerControl5";
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl6.Panel2.Controls.Add(this.groupBox2);
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Horizontal = false;
            this.splitContainerControl6.SplitterPosition = 458;
            this.splitContainerControl6.Name = "splitContainerControl6";
            this.splitContainerControl6.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl6_SplitterPositionChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage9,
            this.xtraTabPage3,
            this.xtraTabPage6,
            this.xtraTabPage8,
            this.xtraTabPage10,
            this.xtraTabPage12});
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl_Right);
            this.xtraTabPage1.Text = "主检建议";
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // splitContainerControl_Right
            // 
            this.splitContainerControl_Right.Panel1.Controls.Add(this.groupControl_CheckedItem);
            this.splitContainerControl_Right.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Right.SplitterPosition = 600;
            this.splitContainerControl_Right.Name = "splitContainerControl_Right";
            this.splitContainerControl_Right.SplitterPositionChanged += new System.EventHandler(this.splitContainerControl_Right_SplitterPositionChanged);
            // 
            // groupControl_CheckedItem
            // 
            this.groupControl_CheckedItem.Controls.Add(this.splitContainerControl8);
            this.groupControl_CheckedItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_CheckedItem.Text = "综述";
            this.groupControl_CheckedItem.CustomHeaderButtons.Add(new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("复制结果", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1));
            this.groupControl_CheckedItem.Name = "groupControl_CheckedItem";
            this.groupControl_CheckedItem.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_CheckedItem_CustomButtonClick);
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
            this.gdAdviceCheck.ToolTipController = this.toolTipController1;
            this.gdAdviceCheck.Name = "gdAdviceCheck";
            this.gdAdviceCheck.Click += new System.EventHandler(this.gdAdviceCheck_Click);
            this.gdAdviceCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdAdviceCheck_MouseDown);
            // 
            // gvAdviceCheck
            // 
            this.gvAdviceCheck.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn1,
            this.gridColumn28,
            this.gridColumn2,
            this.gridColumn46,
            this.gridColumn3,
            this.dengji,
            this.WARNING,
            this.gridColIlls,
            this.gridColumn47JB_ZYYXZB_TYPE_ID,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn44,
            this.gridColumn52});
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
            this.gvAdviceCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvAdviceCheck_MouseUp);
            this.gvAdviceCheck.DoubleClick += new System.EventHandler(this.gvAdviceCheck_DoubleClick);
            this.gvAdviceCheck.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvAdviceCheck_CustomDrawCell);
            this.gvAdviceCheck.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvAdviceCheck_RowStyle);
            this.gvAdviceCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvAdviceCheck_KeyDown);
            this.gvAdviceCheck.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gvAdviceCheck_ColumnWidthChanged);
            this.gvAdviceCheck.RowLoaded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.gvAdviceCheck_RowLoaded);
            this.gvAdviceCheck.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.gvAdviceCheck_MouseWheel);
            this.gvAdviceCheck.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvAdviceCheck_KeyUp);
            this.gvAdviceCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvAdviceCheck_MouseDown);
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
            this.gridColumn1.Width = 80;
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "项目";
            this.gridColumn28.FieldName = "ITEM_NAMES";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 90;
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "综述";
            this.gridColumn2.FieldName = "CHECK_RESULT";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 220;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "建议名称";
            this.gridColumn46.FieldName = "ADVICENAME";
            this.gridColumn46.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 3;
            this.gridColumn46.Width = 110;
            this.gridColumn46.Name = "gridColumn46";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "建议";
            this.gridColumn3.FieldName = "ADVICE";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // dengji
            // 
            this.dengji.Caption = "等级";
            this.dengji.FieldName = "CLASS";
            this.dengji.ColumnEdit = this.repositoryItemComboBox1;
            this.dengji.Visible = true;
            this.dengji.VisibleIndex = 4;
            this.dengji.Width = 50;
            this.dengji.Name = "dengji";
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
            // gridColIlls
            // 
            this.gridColIlls.Caption = "疾病";
            this.gridColIlls.FieldName = "IllInfo";
            this.gridColIlls.ColumnEdit = this.repositoryItemSearchLookUpEdit1;
            this.gridColIlls.Visible = true;
            this.gridColIlls.VisibleIndex = 6;
            this.gridColIlls.Width = 120;
            this.gridColIlls.Name = "gridColIlls";
            // 
            // gridColumn47JB_ZYYXZB_TYPE_ID
            // 
            this.gridColumn47JB_ZYYXZB_TYPE_ID.Caption = "阳性类型";
            this.gridColumn47JB_ZYYXZB_TYPE_ID.FieldName = "JB_ZYYXZB_TYPE_ID";
            this.gridColumn47JB_ZYYXZB_TYPE_ID.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn47JB_ZYYXZB_TYPE_ID.Visible = true;
            this.gridColumn47JB_ZYYXZB_TYPE_ID.VisibleIndex = 7;
            this.gridColumn47JB_ZYYXZB_TYPE_ID.Width = 80;
            this.gridColumn47JB_ZYYXZB_TYPE_ID.Name = "gridColumn47JB_ZYYXZB_TYPE_ID";
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "就诊建议";
            this.gridColumn47.FieldName = "MEDICAL_ADVICE";
            this.gridColumn47.ColumnEdit = this.repositoryItemCom_MedicalAdvice;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 8;
            this.gridColumn47.Width = 100;
            this.gridColumn47.Name = "gridColumn47";
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "联系医生";
            this.gridColumn48.FieldName = "CONTACT_DOCTOR";
            this.gridColumn48.ColumnEdit = this.repositoryItemSearchLook_Doctor;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 9;
            this.gridColumn48.Width = 80;
            this.gridColumn48.Name = "gridColumn48";
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "联系时间";
            this.gridColumn49.FieldName = "CONTACT_DATE";
            this.gridColumn49.ColumnEdit = this.repositoryItem_ContactDate;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 10;
            this.gridColumn49.Width = 120;
            this.gridColumn49.Name = "gridColumn49";
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "入职";
            this.gridColumn44.FieldName = "RZ_FLAG";
            this.gridColumn44.Name = "gridColumn44";
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "疾病ID";
            this.gridColumn52.FieldName = "ILL_ID";
            this.gridColumn52.Name = "gridColumn52";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup1.Name = "radioGroup1";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage14,
            this.xtraTabPage13,
            this.tabPageZYB,
            this.tabPageZYB_WHYS});
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Name = "xtraTabControl2";
            // 
            // xtraTabPage14
            // 
            this.xtraTabPage14.Controls.Add(this.gdAdviceCheck2);
            this.xtraTabPage14.Text = "建议";
            this.xtraTabPage14.Name = "xtraTabPage14";
            // 
            // gdAdviceCheck2
            // 
            this.gdAdviceCheck2.MainView = this.gvAdviceCheck2;
            this.gdAdviceCheck2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdviceCheck2});
            this.gdAdviceCheck2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdAdviceCheck2.Name = "gdAdviceCheck2";
            this.gdAdviceCheck2.Resize += new System.EventHandler(this.gdAdviceCheck2_Resize);
            this.gdAdviceCheck2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdAdviceCheck2_MouseDown);
            // 
            // gvAdviceCheck2
            // 
            this.gvAdviceCheck2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74});
            this.gvAdviceCheck2.GridControl = this.gdAdviceCheck2;
            this.gvAdviceCheck2.OptionsView.ShowGroupPanel = false;
            this.gvAdviceCheck2.OptionsView.RowAutoHeight = true;
            this.gvAdviceCheck2.IndicatorWidth = 40;
            this.gvAdviceCheck2.Name = "gvAdviceCheck2";
            this.gvAdviceCheck2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvAdviceCheck2_CustomDrawRowIndicator);
            this.gvAdviceCheck2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.gvAdviceCheck2_MouseWheel);
            this.gvAdviceCheck2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAdviceCheck2_FocusedRowChanged);
            this.gvAdviceCheck2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvAdviceCheck2_MouseDown);
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "科室";
            this.gridColumn71.FieldName = "ITEM_NAME";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 0;
            this.gridColumn71.Width = 70;
            this.gridColumn71.OptionsColumn.AllowEdit = false;
            this.gridColumn71.Name = "gridColumn71";
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "建议名称";
            this.gridColumn72.FieldName = "ADVICENAME";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 1;
            this.gridColumn72.Width = 90;
            this.gridColumn72.OptionsColumn.AllowEdit = false;
            this.gridColumn72.Name = "gridColumn72";
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "建议";
            this.gridColumn73.FieldName = "ADVICE";
            this.gridColumn73.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 2;
            this.gridColumn73.Width = 260;
            this.gridColumn73.Name = "gridColumn73";
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "科室ID";
            this.gridColumn74.FieldName = "KSNAMEID";
            this.gridColumn74.Name = "gridColumn74";
            // 
            // xtraTabPage13
            // 
            this.xtraTabPage13.Controls.Add(this.gdCheckdiagnose);
            this.xtraTabPage13.Text = "主检诊断";
            this.xtraTabPage13.Name = "xtraTabPage13";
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
            this.grdColIllId,
            this.grdColIllName,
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
            // grdColIllId
            // 
            this.grdColIllId.Caption = "疾病ID";
            this.grdColIllId.FieldName = "ILL_ID";
            this.grdColIllId.Name = "grdColIllId";
            // 
            // grdColIllName
            // 
            this.grdColIllName.Caption = "疾病";
            this.grdColIllName.FieldName = "ILLS_NAME";
            this.grdColIllName.Visible = true;
            this.grdColIllName.VisibleIndex = 0;
            this.grdColIllName.Width = 100;
            this.grdColIllName.OptionsColumn.AllowEdit = false;
            this.grdColIllName.Name = "grdColIllName";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "诊断";
            this.gridColumn9.FieldName = "DIAGNOSE_RESULT";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 200;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "指导意见";
            this.gridColumn10.FieldName = "DIRECTION_MEDICINE";
            this.gridColumn10.ColumnEdit = this.MemoEdit1;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 200;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "复查";
            this.gridColumn12.FieldName = "ISRECHECK";
            this.gridColumn12.ColumnEdit = this.chkIsReCheck;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 40;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gdcReCheckTime
            // 
            this.gdcReCheckTime.Caption = "复查天数";
            this.gdcReCheckTime.FieldName = "COUNTERCHECK_DAYS";
            this.gdcReCheckTime.Visible = true;
            this.gdcReCheckTime.VisibleIndex = 4;
            this.gdcReCheckTime.Width = 60;
            this.gdcReCheckTime.Name = "gdcReCheckTime";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "复查内容";
            this.gridColumn15.FieldName = "COUNTERCHECK_CONTENT";
            this.gridColumn15.ColumnEdit = this.MemoEdit2;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 160;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "是否复查";
            this.gridColumn16.FieldName = "IS_COUNTERCHECK";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // tabPageZYB
            // 
            this.tabPageZYB.Controls.Add(this.splitContainer2);
            this.tabPageZYB.Text = "职业病结论";
            this.tabPageZYB.Name = "tabPageZYB";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupControl4);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.txtZYBJieLun);
            this.groupControl4.Controls.Add(this.chkZYBPingJIaJieLun);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Text = "职业病体检结论";
            this.groupControl4.CustomHeaderButtons.Add(new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("选择模板", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1));
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl4_CustomButtonClick);
            // 
            // txtZYBJieLun
            // 
            this.txtZYBJieLun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZYBJieLun.Name = "txtZYBJieLun";
            // 
            // chkZYBPingJIaJieLun
            // 
            this.chkZYBPingJIaJieLun.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkZYBPingJIaJieLun.Size = new System.Drawing.Size(300, 60);
            this.chkZYBPingJIaJieLun.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { new DevExpress.XtraEditors.Controls.CheckedListBoxItem("目前未见异常", "目前未见异常"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem("复查", "复查"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem("疑似职业病", "疑似职业病"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem("职业禁忌证", "职业禁忌证"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem("其他疾病或异常", "其他疾病或异常") });
            this.chkZYBPingJIaJieLun.Name = "chkZYBPingJIaJieLun";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtZYBAdvice);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Text = "职业病处理意见";
            this.groupBox3.Name = "groupBox3";
            // 
            // txtZYBAdvice
            // 
            this.txtZYBAdvice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZYBAdvice.Name = "txtZYBAdvice";
            // 
            // tabPageZYB_WHYS
            // 
            this.tabPageZYB_WHYS.Controls.Add(this.grdZYB_WXYS);
            this.tabPageZYB_WHYS.Text = "职业病有害因素";
            this.tabPageZYB_WHYS.PageVisible = false;
            this.tabPageZYB_WHYS.Name = "tabPageZYB_WHYS";
            // 
            // grdZYB_WXYS
            // 
            this.grdZYB_WXYS.MainView = this.grvZYB_WXYS;
            this.grdZYB_WXYS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvZYB_WXYS});
            this.grdZYB_WXYS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdZYB_WXYS.Name = "grdZYB_WXYS";
            this.grdZYB_WXYS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdZYB_WXYS_MouseDown);
            // 
            // grvZYB_WXYS
            // 
            this.grvZYB_WXYS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58});
            this.grvZYB_WXYS.GridControl = this.grdZYB_WXYS;
            this.grvZYB_WXYS.OptionsView.ShowGroupPanel = false;
            this.grvZYB_WXYS.Name = "grvZYB_WXYS";
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "有害因素ID";
            this.gridColumn53.FieldName = "WXYS_ID";
            this.gridColumn53.Name = "gridColumn53";
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "有害因素";
            this.gridColumn54.FieldName = "WXYS";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 0;
            this.gridColumn54.Width = 120;
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.Name = "gridColumn54";
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "体检结论";
            this.gridColumn55.FieldName = "TJJL_ID";
            this.gridColumn55.ColumnEdit = this.repositoryItemSearchLookUpEdit8;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 1;
            this.gridColumn55.Width = 120;
            this.gridColumn55.Name = "gridColumn55";
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "疑似职业病";
            this.gridColumn56.FieldName = "YSZYB_ID";
            this.gridColumn56.ColumnEdit = this.repositoryItemSearchLookUpEdit6;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 2;
            this.gridColumn56.Width = 120;
            this.gridColumn56.Name = "gridColumn56";
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "职业禁忌证";
            this.gridColumn57.FieldName = "ZYJJZ_ID";
            this.gridColumn57.ColumnEdit = this.repositoryItemSearchLookUpEdit7;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 3;
            this.gridColumn57.Width = 120;
            this.gridColumn57.Name = "gridColumn57";
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "其他疾病或异常";
            this.gridColumn58.FieldName = "QTJB";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 4;
            this.gridColumn58.Width = 160;
            this.gridColumn58.Name = "gridColumn58";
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
            this.grvxj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrvKeyDown);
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
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.gdZDYX);
            this.xtraTabPage10.Text = "重要阳性检查结果";
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage10_Paint);
            // 
            // gdZDYX
            // 
            this.gdZDYX.MainView = this.gvZDYX;
            this.gdZDYX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvZDYX,
            this.grdZDYXDetail});
            this.gdZDYX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdZDYX.Name = "gdZDYX";
            this.gdZDYX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gdZDYX_MouseDown);
            // 
            // gvZDYX
            // 
            this.gvZDYX.GridControl = this.gdZDYX;
            this.gvZDYX.OptionsBehavior.Editable = false;
            this.gvZDYX.OptionsView.ShowGroupPanel = false;
            this.gvZDYX.Name = "gvZDYX";
            // 
            // grdZDYXDetail
            // 
            this.grdZDYXDetail.GridControl = this.gdZDYX;
            this.grdZDYXDetail.OptionsBehavior.Editable = false;
            this.grdZDYXDetail.OptionsView.ShowGroupPanel = false;
            this.grdZDYXDetail.Name = "grdZDYXDetail";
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
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Text = "常见结果";
            this.groupBox2.Name = "groupBox2";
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
            this.panelControl1.Controls.Add(this.btnExtractConfirm);
            this.panelControl1.Controls.Add(this.btnExtractCS);
            this.panelControl1.Controls.Add(this.btnExtractSet);
            this.panelControl1.Controls.Add(this.btnBrowse);
            this.panelControl1.Controls.Add(this.chkPrintResult);
            this.panelControl1.Controls.Add(this.cheAutoPrint);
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
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Text = "初审(&C)";
            this.simpleButton5.Location = new System.Drawing.Point(282, 6);
            this.simpleButton5.Size = new System.Drawing.Size(72, 25);
            this.simpleButton5.Visible = false;
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // btnCheckInfo
            // 
            this.btnCheckInfo.Text = "主检情况";
            this.btnCheckInfo.Location = new System.Drawing.Point(358, 6);
            this.btnCheckInfo.Size = new System.Drawing.Size(70, 25);
            this.btnCheckInfo.Name = "btnCheckInfo";
            this.btnCheckInfo.Click += new System.EventHandler(this.btnCheckInfo_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Text = "上移";
            this.simpleButton2.Location = new System.Drawing.Point(432, 6);
            this.simpleButton2.Size = new System.Drawing.Size(46, 25);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Text = "下移";
            this.simpleButton3.Location = new System.Drawing.Point(482, 6);
            this.simpleButton3.Size = new System.Drawing.Size(46, 25);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Text = "置顶";
            this.simpleButton6.Location = new System.Drawing.Point(532, 6);
            this.simpleButton6.Size = new System.Drawing.Size(46, 25);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.Text = "置底";
            this.simpleButton9.Location = new System.Drawing.Point(582, 6);
            this.simpleButton9.Size = new System.Drawing.Size(46, 25);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Text = "照片";
            this.simpleButton8.Location = new System.Drawing.Point(632, 6);
            this.simpleButton8.Size = new System.Drawing.Size(50, 25);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Text = "报告预览";
            this.simpleButton7.Location = new System.Drawing.Point(686, 6);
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
            // cheAutoPrint
            // 
            this.cheAutoPrint.Location = new System.Drawing.Point(410, 41);
            this.cheAutoPrint.Size = new System.Drawing.Size(90, 19);
            this.cheAutoPrint.Properties.Caption = "自动打印";
            this.cheAutoPrint.Name = "cheAutoPrint";
            this.cheAutoPrint.CheckedChanged += new System.EventHandler(this.cheAutoPrint_CheckedChanged);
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
            this.btnRuZhiOK.Click += new System.EventHandler(this.btnRuZhiOK_Click);
            // 
            // btnRuZhiNotOk
            // 
            this.btnRuZhiNotOk.Text = "入职不合格";
            this.btnRuZhiNotOk.Location = new System.Drawing.Point(96, 10);
            this.btnRuZhiNotOk.Size = new System.Drawing.Size(90, 22);
            this.btnRuZhiNotOk.Enabled = false;
            this.btnRuZhiNotOk.Name = "btnRuZhiNotOk";
            this.btnRuZhiNotOk.Click += new System.EventHandler(this.btnRuZhiNotOk_Click);
            // 
            // dockPanel4
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel4.ID = new System.Guid("6e1f3c2a-1b4d-4c5e-8f70-9a1b2c3d4e51");
            this.dockPanel4.OriginalSize = new System.Drawing.Size(460, 200);
            this.dockPanel4.Size = new System.Drawing.Size(460, 700);
            this.dockPanel4.Text = "主检模板";
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.Click += new System.EventHandler(this.dockPanel4_Click);
            this.dockPanel4.ClientSizeChanged += new System.EventHandler(this.dockPanel4_ClientSizeChanged);
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.splitContainerControl_RightTop);
            this.dockPanel4_Container.Controls.Add(this.groupControl9);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            // 
            // splitContainerControl_RightTop
            // 
            this.splitContainerControl_RightTop.Panel1.Controls.Add(this.xtcXgmb);
            this.splitContainerControl_RightTop.Panel2.Controls.Add(this.groupControl10);
            this.splitContainerControl_RightTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_RightTop.Horizontal = false;
            this.splitContainerControl_RightTop.SplitterPosition = 380;
            this.splitContainerControl_RightTop.Name = "splitContainerControl_RightTop";
            // 
            // xtcXgmb
            // 
            this.xtcXgmb.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpAdc,
            this.xtpResult,
            this.xtraTabPage11,
            this.xtraTabPage7});
            this.xtcXgmb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcXgmb.Name = "xtcXgmb";
            // 
            // xtpAdc
            // 
            this.xtpAdc.Controls.Add(this.gdAdivce);
            this.xtpAdc.Text = "主检建议模板（公共）";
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
            this.gridColumn45,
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
            // gridColumn45
            // 
            this.gridColumn45.Caption = "建议名称";
            this.gridColumn45.FieldName = "ADVICENAME";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 2;
            this.gridColumn45.Width = 90;
            this.gridColumn45.Name = "gridColumn45";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "建议";
            this.gridColumn7.FieldName = "ADVICE";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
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
            this.xtpResult.Text = "主检诊断模板";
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
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.grdIllAdvice);
            this.xtraTabPage11.Text = "疾病名称";
            this.xtraTabPage11.Name = "xtraTabPage11";
            // 
            // grdIllAdvice
            // 
            this.grdIllAdvice.MainView = this.grvIllAdvice;
            this.grdIllAdvice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvIllAdvice});
            this.grdIllAdvice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIllAdvice.ContextMenuStrip = this.contextMenu_Ill;
            this.grdIllAdvice.Name = "grdIllAdvice";
            // 
            // grvIllAdvice
            // 
            this.grvIllAdvice.GridControl = this.grdIllAdvice;
            this.grvIllAdvice.OptionsBehavior.Editable = false;
            this.grvIllAdvice.OptionsView.ShowGroupPanel = false;
            this.grvIllAdvice.Name = "grvIllAdvice";
            this.grvIllAdvice.DoubleClick += new System.EventHandler(this.grvIllAdvice_DoubleClick);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.grdMedical_Advice);
            this.xtraTabPage7.Text = "就诊建议";
            this.xtraTabPage7.Name = "xtraTabPage7";
            // 
            // grdMedical_Advice
            // 
            this.grdMedical_Advice.MainView = this.grvMedical_Advice;
            this.grdMedical_Advice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMedical_Advice});
            this.grdMedical_Advice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMedical_Advice.ContextMenuStrip = this.contextMenu_JiuZhenAdvice;
            this.grdMedical_Advice.Name = "grdMedical_Advice";
            // 
            // grvMedical_Advice
            // 
            this.grvMedical_Advice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn50,
            this.gridColumn51});
            this.grvMedical_Advice.GridControl = this.grdMedical_Advice;
            this.grvMedical_Advice.OptionsBehavior.Editable = false;
            this.grvMedical_Advice.OptionsView.ShowGroupPanel = false;
            this.grvMedical_Advice.Name = "grvMedical_Advice";
            this.grvMedical_Advice.DoubleClick += new System.EventHandler(this.grvMedical_Advice_DoubleClick);
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "编号";
            this.gridColumn50.FieldName = "ZJ_MEDICAL_ADVICE_ID";
            this.gridColumn50.Name = "gridColumn50";
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "就诊建议";
            this.gridColumn51.FieldName = "MEDICAL_ADVICE";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 0;
            this.gridColumn51.Width = 300;
            this.gridColumn51.Name = "gridColumn51";
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.layoutControl_RightBottom);
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl10.Text = "编辑建议";
            this.groupControl10.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("添加", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("插入", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("删除", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("合并", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("上移", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("下移", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("置顶", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("置底", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("重做", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("取消", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1) });
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl10_CustomButtonClick);
            // 
            // layoutControl_RightBottom
            // 
            this.layoutControl_RightBottom.Controls.Add(this.txtKsFilter);
            this.layoutControl_RightBottom.Controls.Add(this.lueKSName);
            this.layoutControl_RightBottom.Controls.Add(this.txtAdviceName);
            this.layoutControl_RightBottom.Controls.Add(this.txtCheckResult);
            this.layoutControl_RightBottom.Controls.Add(this.txtAdvice);
            this.layoutControl_RightBottom.Controls.Add(this.btnModdlyChMain);
            this.layoutControl_RightBottom.Controls.Add(this.btnAddM_Advice);
            this.layoutControl_RightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_RightBottom.Root = this.layoutControlGroup1;
            this.layoutControl_RightBottom.Name = "layoutControl_RightBottom";
            // 
            // txtKsFilter
            // 
            this.txtKsFilter.Size = new System.Drawing.Size(120, 20);
            this.txtKsFilter.Name = "txtKsFilter";
            this.txtKsFilter.EditValueChanged += new System.EventHandler(this.txtKsFilter_EditValueChanged);
            this.txtKsFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKsFilter_KeyDown);
            // 
            // lueKSName
            // 
            this.lueKSName.Size = new System.Drawing.Size(200, 20);
            this.lueKSName.Properties.NullText = "";
            this.lueKSName.Properties.DisplayMember = "KSNAME";
            this.lueKSName.Properties.ValueMember = "KSNAMEID";
            this.lueKSName.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KSNAME", "科室"));
            this.lueKSName.Name = "lueKSName";
            this.lueKSName.EditValueChanged += new System.EventHandler(this.lueKSName_EditValueChanged);
            // 
            // txtAdviceName
            // 
            this.txtAdviceName.Size = new System.Drawing.Size(400, 40);
            this.txtAdviceName.Name = "txtAdviceName";
            // 
            // txtCheckResult
            // 
            this.txtCheckResult.Size = new System.Drawing.Size(400, 60);
            this.txtCheckResult.Name = "txtCheckResult";
            // 
            // txtAdvice
            // 
            this.txtAdvice.Size = new System.Drawing.Size(400, 100);
            this.txtAdvice.Name = "txtAdvice";
            // 
            // btnModdlyChMain
            // 
            this.btnModdlyChMain.Text = "修改";
            this.btnModdlyChMain.Size = new System.Drawing.Size(75, 25);
            this.btnModdlyChMain.Name = "btnModdlyChMain";
            this.btnModdlyChMain.Click += new System.EventHandler(this.btnModdlyChMain_Click);
            // 
            // btnAddM_Advice
            // 
            this.btnAddM_Advice.Text = "生成模板";
            this.btnAddM_Advice.Size = new System.Drawing.Size(75, 25);
            this.btnAddM_Advice.Visible = false;
            this.btnAddM_Advice.Name = "btnAddM_Advice";
            this.btnAddM_Advice.Click += new System.EventHandler(this.btnAddM_Advice_Click);
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.labelControl4);
            this.groupControl9.Controls.Add(this.txtPym);
            this.groupControl9.Controls.Add(this.cheMulitKs);
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl9.Size = new System.Drawing.Size(460, 52);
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
            this.txtPym.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPym_KeyUp);
            // 
            // cheMulitKs
            // 
            this.cheMulitKs.Location = new System.Drawing.Point(220, 26);
            this.cheMulitKs.Size = new System.Drawing.Size(100, 19);
            this.cheMulitKs.Properties.Caption = "所有科室";
            this.cheMulitKs.Name = "cheMulitKs";
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.Controls.Add(this.dockPanel1);
            this.hideContainerLeft.Controls.Add(this.dockPanel2);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Size = new System.Drawing.Size(20, 700);
            this.hideContainerLeft.Name = "hideContainerLeft";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("7a2b3c4d-5e6f-4a1b-9c2d-3e4f5a6b7c81");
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
            this.groupControl12.Controls.Add(this.chkChuShen);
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
            // chkChuShen
            // 
            this.chkChuShen.Location = new System.Drawing.Point(10, 78);
            this.chkChuShen.Size = new System.Drawing.Size(85, 19);
            this.chkChuShen.Properties.Caption = "初审";
            this.chkChuShen.Name = "chkChuShen";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Text = "查询";
            this.simpleButton4.Location = new System.Drawing.Point(226, 51);
            this.simpleButton4.Size = new System.Drawing.Size(60, 24);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel2.ID = new System.Guid("8b3c4d5e-6f7a-4b2c-8d3e-4f5a6b7c8d92");
            this.dockPanel2.OriginalSize = new System.Drawing.Size(300, 600);
            this.dockPanel2.Size = new System.Drawing.Size(300, 700);
            this.dockPanel2.Text = "主检工作量";
            this.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.dockPanel2.CustomHeaderButtons.Add(new DevExpress.XtraBars.Docking.CustomHeaderButton("", false, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "导出到excel", -1, true, null, true, false, false, null, null, -1));
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.dockPanel2_CustomButtonClick);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.grdQuery);
            this.dockPanel2_Container.Controls.Add(this.panelControl3);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // grdQuery
            // 
            this.grdQuery.MainView = this.grvQuery;
            this.grdQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQuery});
            this.grdQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuery.Name = "grdQuery";
            // 
            // grvQuery
            // 
            this.grvQuery.GridControl = this.grdQuery;
            this.grvQuery.OptionsBehavior.Editable = false;
            this.grvQuery.OptionsView.ShowGroupPanel = false;
            this.grvQuery.Name = "grvQuery";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.dateStart_MainCheck);
            this.panelControl3.Controls.Add(this.labelControl12);
            this.panelControl3.Controls.Add(this.dateEnd_MainCheck);
            this.panelControl3.Controls.Add(this.btnQuery);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Size = new System.Drawing.Size(300, 64);
            this.panelControl3.Name = "panelControl3";
            // 
            // labelControl13
            // 
            this.labelControl13.Text = "开始：";
            this.labelControl13.Location = new System.Drawing.Point(8, 10);
            this.labelControl13.Name = "labelControl13";
            // 
            // dateStart_MainCheck
            // 
            this.dateStart_MainCheck.Location = new System.Drawing.Point(46, 7);
            this.dateStart_MainCheck.Size = new System.Drawing.Size(110, 20);
            this.dateStart_MainCheck.Name = "dateStart_MainCheck";
            // 
            // labelControl12
            // 
            this.labelControl12.Text = "结束：";
            this.labelControl12.Location = new System.Drawing.Point(8, 36);
            this.labelControl12.Name = "labelControl12";
            // 
            // dateEnd_MainCheck
            // 
            this.dateEnd_MainCheck.Location = new System.Drawing.Point(46, 33);
            this.dateEnd_MainCheck.Size = new System.Drawing.Size(110, 20);
            this.dateEnd_MainCheck.Name = "dateEnd_MainCheck";
            // 
            // btnQuery
            // 
            this.btnQuery.Text = "统计";
            this.btnQuery.Location = new System.Drawing.Point(166, 31);
            this.btnQuery.Size = new System.Drawing.Size(60, 24);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel3.ID = new System.Guid("9c4d5e6f-7a8b-4c3d-9e4f-5a6b7c8d9ea3");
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
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.emptySpaceItem1, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5, this.layoutControlItem6, this.emptySpaceItem2, this.layoutControlItem7, this.emptySpaceItem3 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtKsFilter;
            this.layoutControlItem1.Text = "科室筛选";
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lueKSName;
            this.layoutControlItem2.Text = "科室";
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtAdviceName;
            this.layoutControlItem3.Text = "建议名称";
            this.layoutControlItem3.Name = "layoutControlItem3";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtCheckResult;
            this.layoutControlItem4.Text = "常见结果";
            this.layoutControlItem4.Name = "layoutControlItem4";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtAdvice;
            this.layoutControlItem5.Text = "建议";
            this.layoutControlItem5.Name = "layoutControlItem5";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnModdlyChMain;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.Name = "layoutControlItem6";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnAddM_Advice;
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Name = "layoutControlItem7";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            // 
            // cmsZJJY
            // 
            this.cmsZJJY.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加主检toolStripMenuItem4,
            this.插入主检ToolStripMenuItem,
            this.删除主检建议ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.合并主检建议ToolStripMenuItem,
            this.toolCFZJJY,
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
            // 插入主检ToolStripMenuItem
            // 
            this.插入主检ToolStripMenuItem.Text = "插入主检建议";
            this.插入主检ToolStripMenuItem.Name = "插入主检ToolStripMenuItem";
            this.插入主检ToolStripMenuItem.Click += new System.EventHandler(this.插入主检ToolStripMenuItem_Click);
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
            // toolCFZJJY
            // 
            this.toolCFZJJY.Text = "拆分主检建议";
            this.toolCFZJJY.Name = "toolCFZJJY";
            this.toolCFZJJY.Click += new System.EventHandler(this.toolCFZJJY_Click);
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
            this.删除主检建议ToolStripMenuItem1,
            this.toolStripMenuItem7,
            this.改变常见结果ToolStripMenuItem,
            this.toolStripSeparator1,
            this.从公共建议模板获取ToolStripMenuItem});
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
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            // 
            // 改变常见结果ToolStripMenuItem
            // 
            this.改变常见结果ToolStripMenuItem.Text = "改变常见结果";
            this.改变常见结果ToolStripMenuItem.Name = "改变常见结果ToolStripMenuItem";
            this.改变常见结果ToolStripMenuItem.Click += new System.EventHandler(this.改变常见结果ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // 从公共建议模板获取ToolStripMenuItem
            // 
            this.从公共建议模板获取ToolStripMenuItem.Text = "从公共建议模板获取…";
            this.从公共建议模板获取ToolStripMenuItem.Name = "从公共建议模板获取ToolStripMenuItem";
            this.从公共建议模板获取ToolStripMenuItem.Click += new System.EventHandler(this.从公共建议模板获取ToolStripMenuItem_Click);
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
            this.编辑复检ToolStripMenuItem,
            this.自动诊断ToolStripMenuItem});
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
            // 自动诊断ToolStripMenuItem
            // 
            this.自动诊断ToolStripMenuItem.Text = "自动诊断";
            this.自动诊断ToolStripMenuItem.Name = "自动诊断ToolStripMenuItem";
            this.自动诊断ToolStripMenuItem.Click += new System.EventHandler(this.自动诊断ToolStripMenuItem_Click);
            // 
            // contextMenu_Ill
            // 
            this.contextMenu_Ill.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenu_Ill.Name = "contextMenu_Ill";
            // 
            // 增加ToolStripMenuItem
            // 
            this.增加ToolStripMenuItem.Text = "增加";
            this.增加ToolStripMenuItem.Name = "增加ToolStripMenuItem";
            this.增加ToolStripMenuItem.Click += new System.EventHandler(this.增加ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // contextMenu_JiuZhenAdvice
            // 
            this.contextMenu_JiuZhenAdvice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加就诊建议ToolStripMenuItem,
            this.修改就诊建议ToolStripMenuItem,
            this.删除就诊建议ToolStripMenuItem});
            this.contextMenu_JiuZhenAdvice.Name = "contextMenu_JiuZhenAdvice";
            // 
            // 增加就诊建议ToolStripMenuItem
            // 
            this.增加就诊建议ToolStripMenuItem.Text = "增加就诊建议";
            this.增加就诊建议ToolStripMenuItem.Name = "增加就诊建议ToolStripMenuItem";
            this.增加就诊建议ToolStripMenuItem.Click += new System.EventHandler(this.增加就诊建议ToolStripMenuItem_Click);
            // 
            // 修改就诊建议ToolStripMenuItem
            // 
            this.修改就诊建议ToolStripMenuItem.Text = "修改就诊建议";
            this.修改就诊建议ToolStripMenuItem.Name = "修改就诊建议ToolStripMenuItem";
            this.修改就诊建议ToolStripMenuItem.Click += new System.EventHandler(this.修改就诊建议ToolStripMenuItem_Click);
            // 
            // 删除就诊建议ToolStripMenuItem
            // 
            this.删除就诊建议ToolStripMenuItem.Text = "删除就诊建议";
            this.删除就诊建议ToolStripMenuItem.Name = "删除就诊建议ToolStripMenuItem";
            this.删除就诊建议ToolStripMenuItem.Click += new System.EventHandler(this.删除就诊建议ToolStripMenuItem_Click);
            // 
            // contextMenuZYJJ
            // 
            this.contextMenuZYJJ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8});
            this.contextMenuZYJJ.Name = "contextMenuZYJJ";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Text = "删除";
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolTipController1
            // 
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit1_KeyDown);
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit2_KeyDown);
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            this.repositoryItemMemoEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit3_KeyDown);
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // repositoryItemMemoEdit7
            // 
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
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
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Items.AddRange(new object[] { "A", "B", "C", "D" });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // repositoryItemComboBox5
            // 
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            // 
            // repositoryItemCom_MedicalAdvice
            // 
            this.repositoryItemCom_MedicalAdvice.Name = "repositoryItemCom_MedicalAdvice";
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
            // repositoryItem_ContactDate
            // 
            this.repositoryItem_ContactDate.Name = "repositoryItem_ContactDate";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.DisplayMember = "JB_ZYYXZB_TYPE_NAME";
            this.repositoryItemLookUpEdit1.ValueMember = "JB_ZYYXZB_TYPE_ID";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit1_ButtonClick);
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.View = this.repositoryItemSearchLookUpEdit1View;
            this.repositoryItemSearchLookUpEdit1.DisplayMember = "ILLS_NAME";
            this.repositoryItemSearchLookUpEdit1.ValueMember = "ILL_ID";
            this.repositoryItemSearchLookUpEdit1.NullText = "";
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.AddNewValue += new DevExpress.XtraEditors.Controls.AddNewValueEventHandler(this.repositoryItemSearchLookUpEdit1_AddNewValue);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            // 
            // repositoryItemSearchLookUpEdit2
            // 
            this.repositoryItemSearchLookUpEdit2.View = this.repositoryItemSearchLookUpEdit2View;
            this.repositoryItemSearchLookUpEdit2.Name = "repositoryItemSearchLookUpEdit2";
            // 
            // repositoryItemSearchLookUpEdit2View
            // 
            this.repositoryItemSearchLookUpEdit2View.Name = "repositoryItemSearchLookUpEdit2View";
            // 
            // repositoryItemSearchLook_Doctor
            // 
            this.repositoryItemSearchLook_Doctor.View = this.repositoryItemSearchLookUpEdit3View;
            this.repositoryItemSearchLook_Doctor.NullText = "";
            this.repositoryItemSearchLook_Doctor.Name = "repositoryItemSearchLook_Doctor";
            // 
            // repositoryItemSearchLookUpEdit3View
            // 
            this.repositoryItemSearchLookUpEdit3View.Name = "repositoryItemSearchLookUpEdit3View";
            // 
            // repositoryItemSearchLookUpEdit3
            // 
            this.repositoryItemSearchLookUpEdit3.View = this.gridView8;
            this.repositoryItemSearchLookUpEdit3.Name = "repositoryItemSearchLookUpEdit3";
            // 
            // gridView8
            // 
            this.gridView8.Name = "gridView8";
            this.gridView8.DoubleClick += new System.EventHandler(this.gridView8_DoubleClick);
            // 
            // repositoryItemSearchLookUpEdit4
            // 
            this.repositoryItemSearchLookUpEdit4.View = this.gridView2;
            this.repositoryItemSearchLookUpEdit4.Name = "repositoryItemSearchLookUpEdit4";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            // 
            // repositoryItemSearchLookUpEdit5
            // 
            this.repositoryItemSearchLookUpEdit5.View = this.gridView9;
            this.repositoryItemSearchLookUpEdit5.Name = "repositoryItemSearchLookUpEdit5";
            // 
            // gridView9
            // 
            this.gridView9.Name = "gridView9";
            // 
            // repositoryItemSearchLookUpEdit6
            // 
            this.repositoryItemSearchLookUpEdit6.View = this.repositoryItemSearchLookUpEdit6View;
            this.repositoryItemSearchLookUpEdit6.DisplayMember = "NAME";
            this.repositoryItemSearchLookUpEdit6.ValueMember = "WZ_ZDB_ID";
            this.repositoryItemSearchLookUpEdit6.NullText = "";
            this.repositoryItemSearchLookUpEdit6.Name = "repositoryItemSearchLookUpEdit6";
            this.repositoryItemSearchLookUpEdit6.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemSearchLookUpEdit6_ButtonClick);
            this.repositoryItemSearchLookUpEdit6.AddNewValue += new DevExpress.XtraEditors.Controls.AddNewValueEventHandler(this.repositoryItemSearchLookUpEdit6_AddNewValue);
            // 
            // repositoryItemSearchLookUpEdit6View
            // 
            this.repositoryItemSearchLookUpEdit6View.Name = "repositoryItemSearchLookUpEdit6View";
            // 
            // repositoryItemSearchLookUpEdit7
            // 
            this.repositoryItemSearchLookUpEdit7.View = this.repositoryItemSearchLookUpEdit7View;
            this.repositoryItemSearchLookUpEdit7.DisplayMember = "NAME";
            this.repositoryItemSearchLookUpEdit7.ValueMember = "WZ_ZDB_ID";
            this.repositoryItemSearchLookUpEdit7.NullText = "";
            this.repositoryItemSearchLookUpEdit7.Name = "repositoryItemSearchLookUpEdit7";
            this.repositoryItemSearchLookUpEdit7.AddNewValue += new DevExpress.XtraEditors.Controls.AddNewValueEventHandler(this.repositoryItemSearchLookUpEdit7_AddNewValue);
            // 
            // repositoryItemSearchLookUpEdit7View
            // 
            this.repositoryItemSearchLookUpEdit7View.Name = "repositoryItemSearchLookUpEdit7View";
            // 
            // repositoryItemSearchLookUpEdit8
            // 
            this.repositoryItemSearchLookUpEdit8.View = this.repositoryItemSearchLookUpEdit8View;
            this.repositoryItemSearchLookUpEdit8.DisplayMember = "NAME";
            this.repositoryItemSearchLookUpEdit8.ValueMember = "WZ_ZDB_ID";
            this.repositoryItemSearchLookUpEdit8.NullText = "";
            this.repositoryItemSearchLookUpEdit8.Name = "repositoryItemSearchLookUpEdit8";
            this.repositoryItemSearchLookUpEdit8.AddNewValue += new DevExpress.XtraEditors.Controls.AddNewValueEventHandler(this.repositoryItemSearchLookUpEdit8_AddNewValue);
            // 
            // repositoryItemSearchLookUpEdit8View
            // 
            this.repositoryItemSearchLookUpEdit8View.Name = "repositoryItemSearchLookUpEdit8View";
            // 
            // repositoryItemSearchLookUpEdit9
            // 
            this.repositoryItemSearchLookUpEdit9.View = this.gridView13;
            this.repositoryItemSearchLookUpEdit9.Name = "repositoryItemSearchLookUpEdit9";
            // 
            // gridView13
            // 
            this.gridView13.Name = "gridView13";
            // 
            // repositoryItemSearchLookUpEdit10
            // 
            this.repositoryItemSearchLookUpEdit10.View = this.gridView14;
            this.repositoryItemSearchLookUpEdit10.Name = "repositoryItemSearchLookUpEdit10";
            // 
            // gridView14
            // 
            this.gridView14.Name = "gridView14";
            // 
            // repositoryItemSearchLookUpEdit11
            // 
            this.repositoryItemSearchLookUpEdit11.View = this.gridView17;
            this.repositoryItemSearchLookUpEdit11.Name = "repositoryItemSearchLookUpEdit11";
            // 
            // gridView17
            // 
            this.gridView17.Name = "gridView17";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            // 
            // repositoryItemGridLookUpEdit2
            // 
            this.repositoryItemGridLookUpEdit2.View = this.gridView10;
            this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            // 
            // gridView10
            // 
            this.gridView10.Name = "gridView10";
            // 
            // repositoryItemGridLookUpEdit3
            // 
            this.repositoryItemGridLookUpEdit3.View = this.gridView18;
            this.repositoryItemGridLookUpEdit3.Name = "repositoryItemGridLookUpEdit3";
            // 
            // gridView18
            // 
            this.gridView18.Name = "gridView18";
            // 
            // repositoryItemBtnEdit_Doctor
            // 
            this.repositoryItemBtnEdit_Doctor.Name = "repositoryItemBtnEdit_Doctor";
            this.repositoryItemBtnEdit_Doctor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemBtnEdit_Doctor_ButtonClick);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // SparklineEdit1
            // 
            this.SparklineEdit1.Name = "SparklineEdit1";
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
            // gridColumn30
            // 
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gridColumn35
            // 
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Name = "gridColumn38";
            // 
            // gridColumn39
            // 
            this.gridColumn39.Name = "gridColumn39";
            // 
            // gridColumn40
            // 
            this.gridColumn40.Name = "gridColumn40";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Name = "gridColumn41";
            // 
            // gridColumn42
            // 
            this.gridColumn42.Name = "gridColumn42";
            // 
            // gridColumn43
            // 
            this.gridColumn43.Name = "gridColumn43";
            // 
            // gridColumn59
            // 
            this.gridColumn59.Name = "gridColumn59";
            // 
            // gridColumn60
            // 
            this.gridColumn60.Name = "gridColumn60";
            // 
            // gridColumn61
            // 
            this.gridColumn61.Name = "gridColumn61";
            // 
            // gridColumn62
            // 
            this.gridColumn62.Name = "gridColumn62";
            // 
            // gridColumn63
            // 
            this.gridColumn63.Name = "gridColumn63";
            // 
            // gridColumn64
            // 
            this.gridColumn64.Name = "gridColumn64";
            // 
            // gridColumn65
            // 
            this.gridColumn65.Name = "gridColumn65";
            // 
            // gridColumn66
            // 
            this.gridColumn66.Name = "gridColumn66";
            // 
            // gridColumn67
            // 
            this.gridColumn67.Name = "gridColumn67";
            // 
            // gridColumn68
            // 
            this.gridColumn68.Name = "gridColumn68";
            // 
            // gridColumn69
            // 
            this.gridColumn69.Name = "gridColumn69";
            // 
            // gridColumn70
            // 
            this.gridColumn70.Name = "gridColumn70";
            // 
            // gridColumn75
            // 
            this.gridColumn75.Name = "gridColumn75";
            // 
            // gridColumn76
            // 
            this.gridColumn76.Name = "gridColumn76";
            // 
            // gridColumn77
            // 
            this.gridColumn77.Name = "gridColumn77";
            // 
            // gridColumn78
            // 
            this.gridColumn78.Name = "gridColumn78";
            // 
            // gridColumn79
            // 
            this.gridColumn79.Name = "gridColumn79";
            // 
            // gridColumn80
            // 
            this.gridColumn80.Name = "gridColumn80";
            // 
            // gridColumn81
            // 
            this.gridColumn81.Name = "gridColumn81";
            // 
            // gridColumn82
            // 
            this.gridColumn82.Name = "gridColumn82";
            // 
            // gridColumn83
            // 
            this.gridColumn83.Name = "gridColumn83";
            // 
            // gridColumn84
            // 
            this.gridColumn84.Name = "gridColumn84";
            // 
            // gridColumn85
            // 
            this.gridColumn85.Name = "gridColumn85";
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
            // FrmCMCheckMain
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
            this.Activated += new System.EventHandler(this.FrmCMCheckMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCMCheckMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SparklineEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBtnEdit_Doctor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit8View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit7View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit6View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLook_Doctor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_ContactDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataReCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCom_MedicalAdvice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditCheckResult_His)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditSummary_His)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWZJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgNoCheckMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd_MainCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart_MainCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChuShen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDayCheckLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMulitKs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPym.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdviceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKSName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKsFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_RightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMedical_Advice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMedical_Advice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvIllAdvice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIllAdvice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZhenDuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdZhenDuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdivce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdivce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcXgmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_RightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAutoPrint.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdZDYXDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZDYX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdZDYX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView_HistroyPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistoryTJ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryTJ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvxj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdxj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckOtherKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvZYB_WXYS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdZYB_WXYS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYBAdvice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZYBJieLun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCheckdiagnose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdCheckdiagnose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceCheck2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdviceCheck2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAdviceCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Right)).EndInit();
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
            this.contextMenuZYJJ.ResumeLayout(false);
            this.contextMenu_JiuZhenAdvice.ResumeLayout(false);
            this.contextMenu_Ill.ResumeLayout(false);
            this.cmsDiagnose.ResumeLayout(false);
            this.contextMenuZD.ResumeLayout(false);
            this.contextMenuJY.ResumeLayout(false);
            this.cmsZJJY.ResumeLayout(false);
            this.groupControl7.ResumeLayout(false);
            this.groupControl8.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.dockPanel3.ResumeLayout(false);
            this.panelControl3.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.groupControl12.ResumeLayout(false);
            this.groupControl11.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.hideContainerLeft.ResumeLayout(false);
            this.groupControl9.ResumeLayout(false);
            this.layoutControl_RightBottom.ResumeLayout(false);
            this.groupControl10.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage11.ResumeLayout(false);
            this.xtpResult.ResumeLayout(false);
            this.xtpAdc.ResumeLayout(false);
            this.splitContainerControl_RightTop.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            this.dockPanel4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.splitContainerControl7.ResumeLayout(false);
            this.xtraTabPage12.ResumeLayout(false);
            this.xtraTabPage10.ResumeLayout(false);
            this.xtraTabPage8.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.groupControl5.ResumeLayout(false);
            this.splitContainerControl10.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.xtraTabPage9.ResumeLayout(false);
            this.panelHistory.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.tabPageZYB_WHYS.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabPageZYB.ResumeLayout(false);
            this.xtraTabPage13.ResumeLayout(false);
            this.xtraTabPage14.ResumeLayout(false);
            this.splitContainerControl8.ResumeLayout(false);
            this.groupControl_CheckedItem.ResumeLayout(false);
            this.splitContainerControl_Right.ResumeLayout(false);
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
