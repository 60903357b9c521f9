namespace CheckUpManager5
{
    partial class ug
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series("排检人数", DevExpress.XtraCharts.ViewType.Bar);
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series("空闲人数", DevExpress.XtraCharts.ViewType.Bar);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem46 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem47 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStation = new DevExpress.XtraBars.BarButtonItem();
            this.barClientManager = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem22 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem13 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem27 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBillBack = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemAccount = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem14 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem16 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem68 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem9 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem54 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem50 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem75 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem62 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem30 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaiJian = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem103 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeBtnDirBillList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem10 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem11 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem80 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeWebMainCheck = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem70 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem12 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem59 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem57 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem58 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem55 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem77 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem76 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_MainCheckConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.barAnyKsCheckState = new DevExpress.XtraBars.BarButtonItem();
            this.barTJProcessRecord = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem78 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtn_MainSplit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLagerBtnWorkNum_MainCheck = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUpdateKsSummary = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem21 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem66 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem56 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem24 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem26 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem34 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem35 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem36 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem37 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem38 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem97 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem39 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem40 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem43 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem41 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem42 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem72 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem48 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjCheck = new DevExpress.XtraBars.BarButtonItem();
            this.barCwManager = new DevExpress.XtraBars.BarButtonItem();
            this.barIllManager = new DevExpress.XtraBars.BarButtonItem();
            this.barDaManager = new DevExpress.XtraBars.BarButtonItem();
            this.barTotalDo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem100 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem60 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem61 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem63 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem65 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem31 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem32 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem33 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem19 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem25 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtn_CheckInfoToday = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barKanBan_Group = new DevExpress.XtraBars.BarButtonItem();
            this.barKanBan2 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButton_MainDashBorad = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem15 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem17 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem18 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem74 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem102 = new DevExpress.XtraBars.BarButtonItem();
            this.barPersonYSF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem95 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem99 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem20 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem28 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem29 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem88 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem89 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem93 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem101 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem86 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem81 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem82 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem83 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem85 = new DevExpress.XtraBars.BarButtonItem();
            this.barFwBackSet = new DevExpress.XtraBars.BarButtonItem();
            this.barFwTopSet = new DevExpress.XtraBars.BarButtonItem();
            this.barIllSort = new DevExpress.XtraBars.BarButtonItem();
            this.barSdServerSet = new DevExpress.XtraBars.BarButtonItem();
            this.barServerQueueSet = new DevExpress.XtraBars.BarButtonItem();
            this.barRoleQueueSet = new DevExpress.XtraBars.BarButtonItem();
            this.barActiveQueueSet = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem44 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem45 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem79 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem104 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem49 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem51 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barWorkStationSet = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barBackManager = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem96 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem87 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem8 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem7 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem23 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem73 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtnWzAdmin = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barSkinBlue = new DevExpress.XtraBars.BarButtonItem();
            this.barSkinBlack = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barStyle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barlbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.bsiUserName = new DevExpress.XtraBars.BarStaticItem();
            this.bsiUserLoginTime = new DevExpress.XtraBars.BarStaticItem();
            this.UserRealTime = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel5 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel6 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel6_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel7 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel7_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.grdMealViewAll = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdJRPJXX = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdJRSHQK = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdJRDJQK = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.chartControl_PJNums = new DevExpress.XtraCharts.ChartControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cheSystem = new DevExpress.XtraEditors.CheckEdit();
            this.cheCust = new DevExpress.XtraEditors.CheckEdit();
            this.comPJ_Nums = new DevExpress.XtraEditors.ComboBoxEdit();
            this.datePJ_Start = new DevExpress.XtraEditors.DateEdit();
            this.datePJ_End = new DevExpress.XtraEditors.DateEdit();
            this.timePJ_Start = new DevExpress.XtraEditors.TimeEdit();
            this.timePJ_End = new DevExpress.XtraEditors.TimeEdit();
            this.btnQueryPj = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dteStateStart = new DevExpress.XtraEditors.DateEdit();
            this.dteStateEnd = new DevExpress.XtraEditors.DateEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.浮动窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查询体检情况ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.团体信息修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMealViewAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJRPJXX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJRSHQK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJRDJQK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_PJNums)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPJ_Nums.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStateEnd.Properties)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel3.SuspendLayout();
            this.dockPanel4.SuspendLayout();
            this.dockPanel5.SuspendLayout();
            this.dockPanel6.SuspendLayout();
            this.dockPanel7.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            this.dockPanel5_Container.SuspendLayout();
            this.dockPanel6_Container.SuspendLayout();
            this.dockPanel7_Container.SuspendLayout();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem46,
            this.barLargeButtonItem47,
            this.barWorkStation,
            this.barClientManager,
            this.barLargeButtonItem22,
            this.barLargeButtonItem13,
            this.barLargeButtonItem27,
            this.barDirBillBack,
            this.barLargeButtonItem2,
            this.barItemAccount,
            this.barLargeButtonItem14,
            this.barLargeButtonItem16,
            this.barLargeButtonItem68,
            this.barLargeButtonItem9,
            this.barButtonItem76,
            this.barLargeButtonItem54,
            this.barLargeButtonItem50,
            this.barLargeButtonItem75,
            this.barLargeButtonItem62,
            this.barLargeButtonItem30,
            this.barPaiJian,
            this.barSubItem1,
            this.barLargeButtonItem3,
            this.barButtonItem27,
            this.barButtonItem28,
            this.barButtonItem29,
            this.barButtonItem30,
            this.barButtonItem31,
            this.barButtonItem33,
            this.barButtonItem34,
            this.barButtonItem38,
            this.barSubItem9,
            this.barButtonItem15,
            this.barButtonItem20,
            this.barButtonItem18,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItem19,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barButtonItem103,
            this.barLargeBtnDirBillList,
            this.barSubItem2,
            this.barLargeButtonItem10,
            this.barLargeButtonItem11,
            this.barLargeButtonItem80,
            this.barLargeWebMainCheck,
            this.barLargeButtonItem70,
            this.barLargeButtonItem12,
            this.barLargeButtonItem59,
            this.barLargeButtonItem57,
            this.barLargeButtonItem58,
            this.barLargeButtonItem55,
            this.barLargeButtonItem77,
            this.barLargeButtonItem76,
            this.barItem_MainCheckConfirm,
            this.barAnyKsCheckState,
            this.barTJProcessRecord,
            this.barLargeButtonItem78,
            this.barLargeBtn_MainSplit,
            this.barLagerBtnWorkNum_MainCheck,
            this.barUpdateKsSummary,
            this.barSubItem3,
            this.barLargeButtonItem21,
            this.barLargeButtonItem66,
            this.barLargeButtonItem56,
            this.barLargeButtonItem5,
            this.barLargeButtonItem24,
            this.barLargeButtonItem26,
            this.barLargeButtonItem34,
            this.barLargeButtonItem35,
            this.barLargeButtonItem36,
            this.barLargeButtonItem37,
            this.barLargeButtonItem38,
            this.barButtonItem97,
            this.barLargeButtonItem39,
            this.barLargeButtonItem40,
            this.barLargeButtonItem43,
            this.barLargeButtonItem41,
            this.barLargeButtonItem42,
            this.barLargeButtonItem72,
            this.barLargeButtonItem48,
            this.barTjCheck,
            this.barCwManager,
            this.barIllManager,
            this.barDaManager,
            this.barTotalDo,
            this.barButtonItem100,
            this.barLargeButtonItem60,
            this.barLargeButtonItem61,
            this.barLargeButtonItem63,
            this.barLargeButtonItem65,
            this.barLargeButtonItem31,
            this.barLargeButtonItem32,
            this.barLargeButtonItem33,
            this.barLargeButtonItem19,
            this.barLargeButtonItem25,
            this.barLargeBtn_CheckInfoToday,
            this.barKanBan_Group,
            this.barKanBan2,
            this.barLargeButton_MainDashBorad,
            this.barSubItem4,
            this.barLargeButtonItem15,
            this.barLargeButtonItem17,
            this.barLargeButtonItem18,
            this.barButtonItem74,
            this.barButtonItem102,
            this.barPersonYSF,
            this.barButtonItem95,
            this.barButtonItem99,
            this.barLargeButtonItem20,
            this.barLargeButtonItem28,
            this.barLargeButtonItem29,
            this.barButtonItem88,
            this.barButtonItem89,
            this.barButtonItem90,
            this.barButtonItem91,
            this.barButtonItem92,
            this.barButtonItem93,
            this.barSubItem10,
            this.barSubItem5,
            this.barButtonItem101,
            this.barButtonItem86,
            this.barButtonItem81,
            this.barButtonItem82,
            this.barButtonItem83,
            this.barButtonItem84,
            this.barButtonItem85,
            this.barFwBackSet,
            this.barFwTopSet,
            this.barIllSort,
            this.barSdServerSet,
            this.barServerQueueSet,
            this.barRoleQueueSet,
            this.barActiveQueueSet,
            this.barLargeButtonItem44,
            this.barLargeButtonItem45,
            this.barLargeButtonItem79,
            this.barButtonItem104,
            this.barLargeButtonItem49,
            this.barLargeButtonItem51,
            this.barSubItem7,
            this.barWorkStationSet,
            this.barSubItem6,
            this.barBackManager,
            this.barButtonItem96,
            this.barButtonItem87,
            this.barLargeButtonItem8,
            this.barLargeButtonItem7,
            this.barLargeButtonItem23,
            this.barLargeButtonItem73,
            this.barLargeBtnWzAdmin,
            this.barDefault,
            this.barSkinBlue,
            this.barSkinBlack,
            this.barLargeButtonItem,
            this.barStyle,
            this.barButtonItem54,
            this.barButtonItem56,
            this.barButtonItem60,
            this.barButtonItem61,
            this.barSubItem8,
            this.barlbiExit,
            this.bsiUserName,
            this.bsiUserLoginTime,
            this.UserRealTime,
            this.barStaticItem1,
            this.barStaticItem3,
            this.barStaticItem2});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 169;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem47),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStation),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBackManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barlbiExit)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiUserName),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiUserLoginTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.UserRealTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barLargeButtonItem46
            // 
            this.barLargeButtonItem46.Caption = "预约登记";
            this.barLargeButtonItem46.Id = 0;
            this.barLargeButtonItem46.Name = "barLargeButtonItem46";
            this.barLargeButtonItem46.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem46.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem46_ItemClick);
            // 
            // barLargeButtonItem47
            // 
            this.barLargeButtonItem47.Caption = "个人登记";
            this.barLargeButtonItem47.Id = 1;
            this.barLargeButtonItem47.Name = "barLargeButtonItem47";
            this.barLargeButtonItem47.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem47.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem47_ItemClick);
            // 
            // barWorkStation
            // 
            this.barWorkStation.Caption = "前台工作台";
            this.barWorkStation.Id = 2;
            this.barWorkStation.Name = "barWorkStation";
            this.barWorkStation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barWorkStation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStation_ItemClick);
            // 
            // barClientManager
            // 
            this.barClientManager.Caption = "客户管理";
            this.barClientManager.Id = 3;
            this.barClientManager.Name = "barClientManager";
            this.barClientManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barClientManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClientManager_ItemClick);
            // 
            // barLargeButtonItem22
            // 
            this.barLargeButtonItem22.Caption = "体检签到";
            this.barLargeButtonItem22.Id = 4;
            this.barLargeButtonItem22.Name = "barLargeButtonItem22";
            this.barLargeButtonItem22.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem22_ItemClick);
            // 
            // barLargeButtonItem13
            // 
            this.barLargeButtonItem13.Caption = "用餐登记";
            this.barLargeButtonItem13.Id = 5;
            this.barLargeButtonItem13.Name = "barLargeButtonItem13";
            this.barLargeButtonItem13.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem13_ItemClick);
            // 
            // barLargeButtonItem27
            // 
            this.barLargeButtonItem27.Caption = "指引单回收";
            this.barLargeButtonItem27.Id = 6;
            this.barLargeButtonItem27.Name = "barLargeButtonItem27";
            this.barLargeButtonItem27.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem27_ItemClick);
            // 
            // barDirBillBack
            // 
            this.barDirBillBack.Caption = "指引单回收查询";
            this.barDirBillBack.Id = 7;
            this.barDirBillBack.Name = "barDirBillBack";
            this.barDirBillBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barDirBillBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBillBack_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "客户收费";
            this.barLargeButtonItem2.Id = 8;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // barItemAccount
            // 
            this.barItemAccount.Caption = "客户财务";
            this.barItemAccount.Id = 9;
            this.barItemAccount.Name = "barItemAccount";
            this.barItemAccount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barItemAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemAccount_ItemClick);
            // 
            // barLargeButtonItem14
            // 
            this.barLargeButtonItem14.Caption = "交接记录";
            this.barLargeButtonItem14.Id = 10;
            this.barLargeButtonItem14.Name = "barLargeButtonItem14";
            this.barLargeButtonItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem14_ItemClick);
            // 
            // barLargeButtonItem16
            // 
            this.barLargeButtonItem16.Caption = "补检安排";
            this.barLargeButtonItem16.Id = 11;
            this.barLargeButtonItem16.Name = "barLargeButtonItem16";
            this.barLargeButtonItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem16_ItemClick);
            // 
            // barLargeButtonItem68
            // 
            this.barLargeButtonItem68.Caption = "补检查询";
            this.barLargeButtonItem68.Id = 12;
            this.barLargeButtonItem68.Name = "barLargeButtonItem68";
            this.barLargeButtonItem68.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem68.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem68_ItemClick);
            // 
            // barLargeButtonItem9
            // 
            this.barLargeButtonItem9.Caption = "复查登记";
            this.barLargeButtonItem9.Id = 13;
            this.barLargeButtonItem9.Name = "barLargeButtonItem9";
            this.barLargeButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem9_ItemClick);
            // 
            // barButtonItem76
            // 
            this.barButtonItem76.Caption = "复查管理";
            this.barButtonItem76.Id = 14;
            this.barButtonItem76.Name = "barButtonItem76";
            this.barButtonItem76.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem76.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem76_ItemClick);
            // 
            // barLargeButtonItem54
            // 
            this.barLargeButtonItem54.Caption = "重新选择套餐";
            this.barLargeButtonItem54.Id = 15;
            this.barLargeButtonItem54.Name = "barLargeButtonItem54";
            this.barLargeButtonItem54.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem54_ItemClick);
            // 
            // barLargeButtonItem50
            // 
            this.barLargeButtonItem50.Caption = "批量打印";
            this.barLargeButtonItem50.Id = 16;
            this.barLargeButtonItem50.Name = "barLargeButtonItem50";
            this.barLargeButtonItem50.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem50_ItemClick);
            // 
            // barLargeButtonItem75
            // 
            this.barLargeButtonItem75.Caption = "批量审核";
            this.barLargeButtonItem75.Id = 17;
            this.barLargeButtonItem75.Name = "barLargeButtonItem75";
            this.barLargeButtonItem75.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem75.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem75_ItemClick);
            // 
            // barLargeButtonItem62
            // 
            this.barLargeButtonItem62.Caption = "排检明细";
            this.barLargeButtonItem62.Id = 18;
            this.barLargeButtonItem62.Name = "barLargeButtonItem62";
            this.barLargeButtonItem62.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem62.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem62_ItemClick);
            // 
            // barLargeButtonItem30
            // 
            this.barLargeButtonItem30.Caption = "排检情况";
            this.barLargeButtonItem30.Id = 19;
            this.barLargeButtonItem30.Name = "barLargeButtonItem30";
            this.barLargeButtonItem30.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem30_ItemClick);
            // 
            // barPaiJian
            // 
            this.barPaiJian.Caption = "排检";
            this.barPaiJian.Id = 168;
            this.barPaiJian.Name = "barPaiJian";
            this.barPaiJian.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barPaiJian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaiJian_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "前台管理";
            this.barSubItem1.Id = 20;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem47),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStation),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClientManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBillBack),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem54),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem50),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem75),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaiJian),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem62),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem30)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "团体客户管理";
            this.barLargeButtonItem3.Id = 21;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barLargeButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick);
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "基本信息";
            this.barButtonItem27.Id = 22;
            this.barButtonItem27.Name = "barButtonItem27";
            this.barButtonItem27.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemClick);
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "扩展信息";
            this.barButtonItem28.Id = 23;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "成员组成";
            this.barButtonItem29.Id = 24;
            this.barButtonItem29.Name = "barButtonItem29";
            this.barButtonItem29.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick);
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "管理员信息";
            this.barButtonItem30.Id = 25;
            this.barButtonItem30.Name = "barButtonItem30";
            this.barButtonItem30.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem30_ItemClick);
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "体检历史";
            this.barButtonItem31.Id = 26;
            this.barButtonItem31.Name = "barButtonItem31";
            this.barButtonItem31.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem31_ItemClick);
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "消费明细";
            this.barButtonItem33.Id = 27;
            this.barButtonItem33.Name = "barButtonItem33";
            this.barButtonItem33.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem33_ItemClick);
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "报告打印及领取记录";
            this.barButtonItem34.Id = 28;
            this.barButtonItem34.Name = "barButtonItem34";
            this.barButtonItem34.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem34_ItemClick);
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Caption = "管理员登陆及操作历史";
            this.barButtonItem38.Id = 29;
            this.barButtonItem38.Name = "barButtonItem38";
            this.barButtonItem38.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem38_ItemClick);
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "团体信息";
            this.barSubItem9.Id = 30;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem38)});
            this.barSubItem9.Name = "barSubItem9";
            this.barSubItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "批次管理";
            this.barButtonItem15.Id = 31;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "团体体检管理";
            this.barButtonItem20.Id = 32;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "团体成员管理";
            this.barButtonItem18.Id = 33;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "团体预约";
            this.barButtonItem16.Id = 34;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "团体登记";
            this.barButtonItem17.Id = 35;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "团体审核";
            this.barButtonItem19.Id = 36;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "团体报告";
            this.barButtonItem21.Id = 37;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "团体统计";
            this.barButtonItem22.Id = 38;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
            // 
            // barButtonItem103
            // 
            this.barButtonItem103.Caption = "团体结账与信息";
            this.barButtonItem103.Id = 39;
            this.barButtonItem103.Name = "barButtonItem103";
            this.barButtonItem103.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem103.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem103_ItemClick);
            // 
            // barLargeBtnDirBillList
            // 
            this.barLargeBtnDirBillList.Caption = "团体缴费单";
            this.barLargeBtnDirBillList.Id = 40;
            this.barLargeBtnDirBillList.Name = "barLargeBtnDirBillList";
            this.barLargeBtnDirBillList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeBtnDirBillList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBtnDirBillList_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "团体管理";
            this.barSubItem2.Id = 41;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem103),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBtnDirBillList)});
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem10
            // 
            this.barLargeButtonItem10.Caption = "科室录入";
            this.barLargeButtonItem10.Id = 42;
            this.barLargeButtonItem10.Name = "barLargeButtonItem10";
            this.barLargeButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem10_ItemClick_1);
            // 
            // barLargeButtonItem11
            // 
            this.barLargeButtonItem11.Caption = "主检录入";
            this.barLargeButtonItem11.Id = 43;
            this.barLargeButtonItem11.Name = "barLargeButtonItem11";
            this.barLargeButtonItem11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem11_ItemClick);
            // 
            // barLargeButtonItem80
            // 
            this.barLargeButtonItem80.Caption = "职业病主检";
            this.barLargeButtonItem80.Id = 44;
            this.barLargeButtonItem80.Name = "barLargeButtonItem80";
            this.barLargeButtonItem80.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem80.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem80_ItemClick);
            // 
            // barLargeWebMainCheck
            // 
            this.barLargeWebMainCheck.Caption = "网络主检";
            this.barLargeWebMainCheck.Id = 45;
            this.barLargeWebMainCheck.Name = "barLargeWebMainCheck";
            this.barLargeWebMainCheck.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeWebMainCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeWebMainCheck_ItemClick);
            // 
            // barLargeButtonItem70
            // 
            this.barLargeButtonItem70.Caption = "科室检查";
            this.barLargeButtonItem70.Id = 46;
            this.barLargeButtonItem70.Name = "barLargeButtonItem70";
            this.barLargeButtonItem70.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem70.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem70_ItemClick);
            // 
            // barLargeButtonItem12
            // 
            this.barLargeButtonItem12.Caption = "血项检测";
            this.barLargeButtonItem12.Id = 47;
            this.barLargeButtonItem12.Name = "barLargeButtonItem12";
            this.barLargeButtonItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem12_ItemClick);
            // 
            // barLargeButtonItem59
            // 
            this.barLargeButtonItem59.Caption = "血液检测数据";
            this.barLargeButtonItem59.Id = 48;
            this.barLargeButtonItem59.Name = "barLargeButtonItem59";
            this.barLargeButtonItem59.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem59.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem59_ItemClick);
            // 
            // barLargeButtonItem57
            // 
            this.barLargeButtonItem57.Caption = "留尿登记";
            this.barLargeButtonItem57.Id = 49;
            this.barLargeButtonItem57.Name = "barLargeButtonItem57";
            this.barLargeButtonItem57.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem57.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem57_ItemClick);
            // 
            // barLargeButtonItem58
            // 
            this.barLargeButtonItem58.Caption = "检验结果获取";
            this.barLargeButtonItem58.Id = 50;
            this.barLargeButtonItem58.Name = "barLargeButtonItem58";
            this.barLargeButtonItem58.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem58.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem58_ItemClick);
            // 
            // barLargeButtonItem55
            // 
            this.barLargeButtonItem55.Caption = "项目结果模板";
            this.barLargeButtonItem55.Id = 51;
            this.barLargeButtonItem55.Name = "barLargeButtonItem55";
            this.barLargeButtonItem55.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem55.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem55_ItemClick);
            // 
            // barLargeButtonItem77
            // 
            this.barLargeButtonItem77.Caption = "多次体检人员";
            this.barLargeButtonItem77.Id = 52;
            this.barLargeButtonItem77.Name = "barLargeButtonItem77";
            this.barLargeButtonItem77.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem77.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem77_ItemClick);
            // 
            // barLargeButtonItem76
            // 
            this.barLargeButtonItem76.Caption = "科室核对";
            this.barLargeButtonItem76.Id = 53;
            this.barLargeButtonItem76.Name = "barLargeButtonItem76";
            this.barLargeButtonItem76.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem76.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem76_ItemClick);
            // 
            // barItem_MainCheckConfirm
            // 
            this.barItem_MainCheckConfirm.Caption = "一体机主检";
            this.barItem_MainCheckConfirm.Id = 54;
            this.barItem_MainCheckConfirm.Name = "barItem_MainCheckConfirm";
            this.barItem_MainCheckConfirm.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barItem_MainCheckConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_MainCheckConfirm_ItemClick);
            // 
            // barAnyKsCheckState
            // 
            this.barAnyKsCheckState.Caption = "科室检查状态";
            this.barAnyKsCheckState.Id = 55;
            this.barAnyKsCheckState.Name = "barAnyKsCheckState";
            this.barAnyKsCheckState.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barAnyKsCheckState.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAnyKsCheckState_ItemClick);
            // 
            // barTJProcessRecord
            // 
            this.barTJProcessRecord.Caption = "体检流程录入";
            this.barTJProcessRecord.Id = 56;
            this.barTJProcessRecord.Name = "barTJProcessRecord";
            this.barTJProcessRecord.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barTJProcessRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTJProcessRecord_ItemClick);
            // 
            // barLargeButtonItem78
            // 
            this.barLargeButtonItem78.Caption = "项目关联关系";
            this.barLargeButtonItem78.Id = 57;
            this.barLargeButtonItem78.Name = "barLargeButtonItem78";
            this.barLargeButtonItem78.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem78.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem78_ItemClick);
            // 
            // barLargeBtn_MainSplit
            // 
            this.barLargeBtn_MainSplit.Caption = "主检报告分配";
            this.barLargeBtn_MainSplit.Id = 58;
            this.barLargeBtn_MainSplit.Name = "barLargeBtn_MainSplit";
            this.barLargeBtn_MainSplit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeBtn_MainSplit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBtn_MainSplit_ItemClick);
            // 
            // barLagerBtnWorkNum_MainCheck
            // 
            this.barLagerBtnWorkNum_MainCheck.Caption = "医师报告分配统计";
            this.barLagerBtnWorkNum_MainCheck.Id = 59;
            this.barLagerBtnWorkNum_MainCheck.Name = "barLagerBtnWorkNum_MainCheck";
            this.barLagerBtnWorkNum_MainCheck.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLagerBtnWorkNum_MainCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLagerBtnWorkNum_MainCheck_ItemClick);
            // 
            // barUpdateKsSummary
            // 
            this.barUpdateKsSummary.Caption = "科室小结修改";
            this.barUpdateKsSummary.Id = 60;
            this.barUpdateKsSummary.Name = "barUpdateKsSummary";
            this.barUpdateKsSummary.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barUpdateKsSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdateKsSummary_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "体检管理";
            this.barSubItem3.Id = 61;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem80),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeWebMainCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem70),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem59),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem57),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem58),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem55),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem77),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_MainCheckConfirm),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAnyKsCheckState),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTJProcessRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem78),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBtn_MainSplit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLagerBtnWorkNum_MainCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUpdateKsSummary)});
            this.barSubItem3.Name = "barSubItem3";
            this.barSubItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem21
            // 
            this.barLargeButtonItem21.Caption = "报告查询";
            this.barLargeButtonItem21.Id = 62;
            this.barLargeButtonItem21.Name = "barLargeButtonItem21";
            this.barLargeButtonItem21.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem21_ItemClick);
            // 
            // barLargeButtonItem66
            // 
            this.barLargeButtonItem66.Caption = "体检报告查询";
            this.barLargeButtonItem66.Id = 63;
            this.barLargeButtonItem66.Name = "barLargeButtonItem66";
            this.barLargeButtonItem66.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem66.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem66_ItemClick);
            // 
            // barLargeButtonItem56
            // 
            this.barLargeButtonItem56.Caption = "报告入库出库";
            this.barLargeButtonItem56.Id = 64;
            this.barLargeButtonItem56.Name = "barLargeButtonItem56";
            this.barLargeButtonItem56.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem56.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem56_ItemClick);
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = "报表统计";
            this.barLargeButtonItem5.Id = 65;
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            this.barLargeButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem5_ItemClick);
            // 
            // barLargeButtonItem24
            // 
            this.barLargeButtonItem24.Caption = "体检报表";
            this.barLargeButtonItem24.Id = 66;
            this.barLargeButtonItem24.Name = "barLargeButtonItem24";
            this.barLargeButtonItem24.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem24_ItemClick);
            // 
            // barLargeButtonItem26
            // 
            this.barLargeButtonItem26.Caption = "综合查询";
            this.barLargeButtonItem26.Id = 67;
            this.barLargeButtonItem26.Name = "barLargeButtonItem26";
            this.barLargeButtonItem26.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem26_ItemClick);
            // 
            // barLargeButtonItem34
            // 
            this.barLargeButtonItem34.Caption = "人员基本信息";
            this.barLargeButtonItem34.Id = 68;
            this.barLargeButtonItem34.Name = "barLargeButtonItem34";
            this.barLargeButtonItem34.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem34_ItemClick);
            // 
            // barLargeButtonItem35
            // 
            this.barLargeButtonItem35.Caption = "疾病人员名单";
            this.barLargeButtonItem35.Id = 69;
            this.barLargeButtonItem35.Name = "barLargeButtonItem35";
            this.barLargeButtonItem35.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem35_ItemClick);
            // 
            // barLargeButtonItem36
            // 
            this.barLargeButtonItem36.Caption = "体检结果查询";
            this.barLargeButtonItem36.Id = 70;
            this.barLargeButtonItem36.Name = "barLargeButtonItem36";
            this.barLargeButtonItem36.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem36_ItemClick);
            // 
            // barLargeButtonItem37
            // 
            this.barLargeButtonItem37.Caption = "健康状况汇总";
            this.barLargeButtonItem37.Id = 71;
            this.barLargeButtonItem37.Name = "barLargeButtonItem37";
            this.barLargeButtonItem37.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem37_ItemClick);
            // 
            // barLargeButtonItem38
            // 
            this.barLargeButtonItem38.Caption = "个人疾病汇总";
            this.barLargeButtonItem38.Id = 72;
            this.barLargeButtonItem38.Name = "barLargeButtonItem38";
            this.barLargeButtonItem38.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem38_ItemClick);
            // 
            // barButtonItem97
            // 
            this.barButtonItem97.Caption = "重大疾病汇总";
            this.barButtonItem97.Id = 73;
            this.barButtonItem97.Name = "barButtonItem97";
            this.barButtonItem97.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem97.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem97_ItemClick);
            // 
            // barLargeButtonItem39
            // 
            this.barLargeButtonItem39.Caption = "体检状况汇总";
            this.barLargeButtonItem39.Id = 74;
            this.barLargeButtonItem39.Name = "barLargeButtonItem39";
            this.barLargeButtonItem39.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem39_ItemClick);
            // 
            // barLargeButtonItem40
            // 
            this.barLargeButtonItem40.Caption = "团体交叉统计";
            this.barLargeButtonItem40.Id = 75;
            this.barLargeButtonItem40.Name = "barLargeButtonItem40";
            this.barLargeButtonItem40.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem40_ItemClick);
            // 
            // barLargeButtonItem43
            // 
            this.barLargeButtonItem43.Caption = "团体分类统计";
            this.barLargeButtonItem43.Id = 76;
            this.barLargeButtonItem43.Name = "barLargeButtonItem43";
            this.barLargeButtonItem43.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem43_ItemClick);
            // 
            // barLargeButtonItem41
            // 
            this.barLargeButtonItem41.Caption = "科室工作量";
            this.barLargeButtonItem41.Id = 77;
            this.barLargeButtonItem41.Name = "barLargeButtonItem41";
            this.barLargeButtonItem41.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem41.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem41_ItemClick);
            // 
            // barLargeButtonItem42
            // 
            this.barLargeButtonItem42.Caption = "医生工作量";
            this.barLargeButtonItem42.Id = 78;
            this.barLargeButtonItem42.Name = "barLargeButtonItem42";
            this.barLargeButtonItem42.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem42.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem42_ItemClick);
            // 
            // barLargeButtonItem72
            // 
            this.barLargeButtonItem72.Caption = "医生工作量明细";
            this.barLargeButtonItem72.Id = 79;
            this.barLargeButtonItem72.Name = "barLargeButtonItem72";
            this.barLargeButtonItem72.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem72.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem72_ItemClick);
            // 
            // barLargeButtonItem48
            // 
            this.barLargeButtonItem48.Caption = "综合统计";
            this.barLargeButtonItem48.Id = 80;
            this.barLargeButtonItem48.Name = "barLargeButtonItem48";
            this.barLargeButtonItem48.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem48_ItemClick);
            // 
            // barTjCheck
            // 
            this.barTjCheck.Caption = "体检状况";
            this.barTjCheck.Id = 81;
            this.barTjCheck.Name = "barTjCheck";
            this.barTjCheck.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barTjCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjCheck_ItemClick);
            // 
            // barCwManager
            // 
            this.barCwManager.Caption = "财务管理";
            this.barCwManager.Id = 82;
            this.barCwManager.Name = "barCwManager";
            this.barCwManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barCwManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCwManager_ItemClick);
            // 
            // barIllManager
            // 
            this.barIllManager.Caption = "疾病管理";
            this.barIllManager.Id = 83;
            this.barIllManager.Name = "barIllManager";
            this.barIllManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barIllManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllManager_ItemClick);
            // 
            // barDaManager
            // 
            this.barDaManager.Caption = "档案管理";
            this.barDaManager.Id = 84;
            this.barDaManager.Name = "barDaManager";
            this.barDaManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barDaManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDaManager_ItemClick);
            // 
            // barTotalDo
            // 
            this.barTotalDo.Caption = "业务量汇总";
            this.barTotalDo.Id = 85;
            this.barTotalDo.Name = "barTotalDo";
            this.barTotalDo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barTotalDo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTotalDo_ItemClick);
            // 
            // barButtonItem100
            // 
            this.barButtonItem100.Caption = "业务量统计";
            this.barButtonItem100.Id = 86;
            this.barButtonItem100.Name = "barButtonItem100";
            this.barButtonItem100.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem100_ItemClick);
            // 
            // barLargeButtonItem60
            // 
            this.barLargeButtonItem60.Caption = "人员科室统计";
            this.barLargeButtonItem60.Id = 87;
            this.barLargeButtonItem60.Name = "barLargeButtonItem60";
            this.barLargeButtonItem60.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem60.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem60_ItemClick);
            // 
            // barLargeButtonItem61
            // 
            this.barLargeButtonItem61.Caption = "条码日志查询";
            this.barLargeButtonItem61.Id = 88;
            this.barLargeButtonItem61.Name = "barLargeButtonItem61";
            this.barLargeButtonItem61.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem61.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem61_ItemClick);
            // 
            // barLargeButtonItem63
            // 
            this.barLargeButtonItem63.Caption = "传染病统计";
            this.barLargeButtonItem63.Id = 89;
            this.barLargeButtonItem63.Name = "barLargeButtonItem63";
            this.barLargeButtonItem63.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem63.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem63_ItemClick);
            // 
            // barLargeButtonItem65
            // 
            this.barLargeButtonItem65.Caption = "体检统计";
            this.barLargeButtonItem65.Id = 90;
            this.barLargeButtonItem65.Name = "barLargeButtonItem65";
            this.barLargeButtonItem65.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem65.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem65_ItemClick);
            // 
            // barLargeButtonItem31
            // 
            this.barLargeButtonItem31.Caption = "历史查询";
            this.barLargeButtonItem31.Id = 91;
            this.barLargeButtonItem31.Name = "barLargeButtonItem31";
            this.barLargeButtonItem31.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem31_ItemClick);
            // 
            // barLargeButtonItem32
            // 
            this.barLargeButtonItem32.Caption = "今日检查";
            this.barLargeButtonItem32.Id = 92;
            this.barLargeButtonItem32.Name = "barLargeButtonItem32";
            this.barLargeButtonItem32.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem32_ItemClick);
            // 
            // barLargeButtonItem33
            // 
            this.barLargeButtonItem33.Caption = "今日登记";
            this.barLargeButtonItem33.Id = 93;
            this.barLargeButtonItem33.Name = "barLargeButtonItem33";
            this.barLargeButtonItem33.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem33_ItemClick);
            // 
            // barLargeButtonItem19
            // 
            this.barLargeButtonItem19.Caption = "统计分析";
            this.barLargeButtonItem19.Id = 94;
            this.barLargeButtonItem19.Name = "barLargeButtonItem19";
            this.barLargeButtonItem19.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem19_ItemClick);
            // 
            // barLargeButtonItem25
            // 
            this.barLargeButtonItem25.Caption = "报表打印";
            this.barLargeButtonItem25.Id = 95;
            this.barLargeButtonItem25.Name = "barLargeButtonItem25";
            this.barLargeButtonItem25.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem25_ItemClick);
            // 
            // barLargeBtn_CheckInfoToday
            // 
            this.barLargeBtn_CheckInfoToday.Caption = "今日人员检查情况";
            this.barLargeBtn_CheckInfoToday.Id = 96;
            this.barLargeBtn_CheckInfoToday.Name = "barLargeBtn_CheckInfoToday";
            this.barLargeBtn_CheckInfoToday.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeBtn_CheckInfoToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBtn_CheckInfoToday_ItemClick);
            // 
            // barKanBan_Group
            // 
            this.barKanBan_Group.Caption = "主任看板(团检)";
            this.barKanBan_Group.Id = 97;
            this.barKanBan_Group.Name = "barKanBan_Group";
            this.barKanBan_Group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barKanBan_Group.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barKanBan_Group_ItemClick);
            // 
            // barKanBan2
            // 
            this.barKanBan2.Caption = "主任看板(首页)";
            this.barKanBan2.Id = 98;
            this.barKanBan2.Name = "barKanBan2";
            this.barKanBan2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barKanBan2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barKanBan2_ItemClick);
            // 
            // barLargeButton_MainDashBorad
            // 
            this.barLargeButton_MainDashBorad.Caption = "新版看板";
            this.barLargeButton_MainDashBorad.Id = 99;
            this.barLargeButton_MainDashBorad.Name = "barLargeButton_MainDashBorad";
            this.barLargeButton_MainDashBorad.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButton_MainDashBorad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButton_MainDashBorad_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "报表与统计";
            this.barSubItem4.Id = 100;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem66),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem56),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem97),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem39),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem40),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem43),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem41),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem42),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem72),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCwManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDaManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTotalDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem60),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem61),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem63),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem65),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBtn_CheckInfoToday),
            new DevExpress.XtraBars.LinkPersistInfo(this.barKanBan_Group),
            new DevExpress.XtraBars.LinkPersistInfo(this.barKanBan2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButton_MainDashBorad)});
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem15
            // 
            this.barLargeButtonItem15.Caption = "收费统计";
            this.barLargeButtonItem15.Id = 101;
            this.barLargeButtonItem15.Name = "barLargeButtonItem15";
            this.barLargeButtonItem15.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem15_ItemClick);
            // 
            // barLargeButtonItem17
            // 
            this.barLargeButtonItem17.Caption = "收费明细";
            this.barLargeButtonItem17.Id = 102;
            this.barLargeButtonItem17.Name = "barLargeButtonItem17";
            this.barLargeButtonItem17.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem17_ItemClick);
            // 
            // barLargeButtonItem18
            // 
            this.barLargeButtonItem18.Caption = "财务报表";
            this.barLargeButtonItem18.Id = 103;
            this.barLargeButtonItem18.Name = "barLargeButtonItem18";
            this.barLargeButtonItem18.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem18_ItemClick);
            // 
            // barButtonItem74
            // 
            this.barButtonItem74.Caption = "体检收费统计";
            this.barButtonItem74.Id = 104;
            this.barButtonItem74.Name = "barButtonItem74";
            this.barButtonItem74.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem74.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem74_ItemClick);
            // 
            // barButtonItem102
            // 
            this.barButtonItem102.Caption = "独立账户统计";
            this.barButtonItem102.Id = 105;
            this.barButtonItem102.Name = "barButtonItem102";
            this.barButtonItem102.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem102.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem102_ItemClick);
            // 
            // barPersonYSF
            // 
            this.barPersonYSF.Caption = "个人已收费情况";
            this.barPersonYSF.Id = 106;
            this.barPersonYSF.Name = "barPersonYSF";
            this.barPersonYSF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barPersonYSF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersonYSF_ItemClick);
            // 
            // barButtonItem95
            // 
            this.barButtonItem95.Caption = "团体已收费情况";
            this.barButtonItem95.Id = 107;
            this.barButtonItem95.Name = "barButtonItem95";
            this.barButtonItem95.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem95.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem95_ItemClick);
            // 
            // barButtonItem99
            // 
            this.barButtonItem99.Caption = "业务员预算";
            this.barButtonItem99.Id = 108;
            this.barButtonItem99.Name = "barButtonItem99";
            this.barButtonItem99.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem99.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem99_ItemClick);
            // 
            // barLargeButtonItem20
            // 
            this.barLargeButtonItem20.Caption = "套餐组合信息";
            this.barLargeButtonItem20.Id = 109;
            this.barLargeButtonItem20.Name = "barLargeButtonItem20";
            this.barLargeButtonItem20.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem20_ItemClick);
            // 
            // barLargeButtonItem28
            // 
            this.barLargeButtonItem28.Caption = "套餐折扣明细";
            this.barLargeButtonItem28.Id = 110;
            this.barLargeButtonItem28.Name = "barLargeButtonItem28";
            this.barLargeButtonItem28.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem28_ItemClick);
            // 
            // barLargeButtonItem29
            // 
            this.barLargeButtonItem29.Caption = "客户等级折扣";
            this.barLargeButtonItem29.Id = 111;
            this.barLargeButtonItem29.Name = "barLargeButtonItem29";
            this.barLargeButtonItem29.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem29_ItemClick);
            // 
            // barButtonItem88
            // 
            this.barButtonItem88.Caption = "卡类型维护";
            this.barButtonItem88.Id = 112;
            this.barButtonItem88.Name = "barButtonItem88";
            this.barButtonItem88.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem88.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem88_ItemClick);
            // 
            // barButtonItem89
            // 
            this.barButtonItem89.Caption = "建档制卡";
            this.barButtonItem89.Id = 113;
            this.barButtonItem89.Name = "barButtonItem89";
            this.barButtonItem89.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem89.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem89_ItemClick);
            // 
            // barButtonItem90
            // 
            this.barButtonItem90.Caption = "门禁卡加钱";
            this.barButtonItem90.Id = 114;
            this.barButtonItem90.Name = "barButtonItem90";
            this.barButtonItem90.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem90.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem90_ItemClick);
            // 
            // barButtonItem91
            // 
            this.barButtonItem91.Caption = "门禁卡状态改变";
            this.barButtonItem91.Id = 115;
            this.barButtonItem91.Name = "barButtonItem91";
            this.barButtonItem91.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem91.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem91_ItemClick);
            // 
            // barButtonItem92
            // 
            this.barButtonItem92.Caption = "卡金额查询";
            this.barButtonItem92.Id = 116;
            this.barButtonItem92.Name = "barButtonItem92";
            this.barButtonItem92.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem92.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem92_ItemClick);
            // 
            // barButtonItem93
            // 
            this.barButtonItem93.Caption = "门禁卡统计查询";
            this.barButtonItem93.Id = 117;
            this.barButtonItem93.Name = "barButtonItem93";
            this.barButtonItem93.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem93.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem93_ItemClick);
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "动态门禁卡";
            this.barSubItem10.Id = 118;
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem88),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem89),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem90),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem91),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem92),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem93)});
            this.barSubItem10.Name = "barSubItem10";
            this.barSubItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "财务与卡";
            this.barSubItem5.Id = 119;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem74),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem102),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersonYSF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem95),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem99),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem29),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10)});
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem101
            // 
            this.barButtonItem101.Caption = "部门排队情况";
            this.barButtonItem101.Id = 120;
            this.barButtonItem101.Name = "barButtonItem101";
            this.barButtonItem101.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem101.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem101_ItemClick);
            // 
            // barButtonItem86
            // 
            this.barButtonItem86.Caption = "申请单";
            this.barButtonItem86.Id = 121;
            this.barButtonItem86.Name = "barButtonItem86";
            this.barButtonItem86.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem86.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem86_ItemClick_1);
            // 
            // barButtonItem81
            // 
            this.barButtonItem81.Caption = "排队诊室设置";
            this.barButtonItem81.Id = 122;
            this.barButtonItem81.Name = "barButtonItem81";
            this.barButtonItem81.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem81.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem81_ItemClick);
            // 
            // barButtonItem82
            // 
            this.barButtonItem82.Caption = "组合对应科室";
            this.barButtonItem82.Id = 123;
            this.barButtonItem82.Name = "barButtonItem82";
            this.barButtonItem82.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem82.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem82_ItemClick);
            // 
            // barButtonItem83
            // 
            this.barButtonItem83.Caption = "餐前项目设置";
            this.barButtonItem83.Id = 124;
            this.barButtonItem83.Name = "barButtonItem83";
            this.barButtonItem83.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem83.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem83_ItemClick);
            // 
            // barButtonItem84
            // 
            this.barButtonItem84.Caption = "排队进出记录";
            this.barButtonItem84.Id = 125;
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem84.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem84.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem84_ItemClick);
            // 
            // barButtonItem85
            // 
            this.barButtonItem85.Caption = "排队状态查询";
            this.barButtonItem85.Id = 126;
            this.barButtonItem85.Name = "barButtonItem85";
            this.barButtonItem85.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem85.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem85_ItemClick);
            // 
            // barFwBackSet
            // 
            this.barFwBackSet.Caption = "服务后台设置";
            this.barFwBackSet.Id = 127;
            this.barFwBackSet.Name = "barFwBackSet";
            this.barFwBackSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barFwBackSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFwBackSet_ItemClick);
            // 
            // barFwTopSet
            // 
            this.barFwTopSet.Caption = "服务前台设置";
            this.barFwTopSet.Id = 128;
            this.barFwTopSet.Name = "barFwTopSet";
            this.barFwTopSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barFwTopSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFwTopSet_ItemClick);
            // 
            // barIllSort
            // 
            this.barIllSort.Caption = "疾病排序";
            this.barIllSort.Id = 129;
            this.barIllSort.Name = "barIllSort";
            this.barIllSort.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barIllSort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllSort_ItemClick);
            // 
            // barSdServerSet
            // 
            this.barSdServerSet.Caption = "手动服务设置";
            this.barSdServerSet.Id = 130;
            this.barSdServerSet.Name = "barSdServerSet";
            this.barSdServerSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSdServerSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSdServerSet_ItemClick);
            // 
            // barServerQueueSet
            // 
            this.barServerQueueSet.Caption = "服务队列设置";
            this.barServerQueueSet.Id = 131;
            this.barServerQueueSet.Name = "barServerQueueSet";
            this.barServerQueueSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barServerQueueSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barServerQueueSet_ItemClick);
            // 
            // barRoleQueueSet
            // 
            this.barRoleQueueSet.Caption = "角色队列设置";
            this.barRoleQueueSet.Id = 132;
            this.barRoleQueueSet.Name = "barRoleQueueSet";
            this.barRoleQueueSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barRoleQueueSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRoleQueueSet_ItemClick);
            // 
            // barActiveQueueSet
            // 
            this.barActiveQueueSet.Caption = "活动队列设置";
            this.barActiveQueueSet.Id = 133;
            this.barActiveQueueSet.Name = "barActiveQueueSet";
            this.barActiveQueueSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barActiveQueueSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barActiveQueueSet_ItemClick);
            // 
            // barLargeButtonItem44
            // 
            this.barLargeButtonItem44.Caption = "外送项目导入";
            this.barLargeButtonItem44.Id = 134;
            this.barLargeButtonItem44.Name = "barLargeButtonItem44";
            this.barLargeButtonItem44.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem44.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem44_ItemClick);
            // 
            // barLargeButtonItem45
            // 
            this.barLargeButtonItem45.Caption = "TCT项目导入";
            this.barLargeButtonItem45.Id = 135;
            this.barLargeButtonItem45.Name = "barLargeButtonItem45";
            this.barLargeButtonItem45.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem45_ItemClick);
            // 
            // barLargeButtonItem79
            // 
            this.barLargeButtonItem79.Caption = "接口数据发送";
            this.barLargeButtonItem79.Id = 136;
            this.barLargeButtonItem79.Name = "barLargeButtonItem79";
            this.barLargeButtonItem79.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem79.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem79_ItemClick);
            // 
            // barButtonItem104
            // 
            this.barButtonItem104.Caption = "健康证";
            this.barButtonItem104.Id = 137;
            this.barButtonItem104.Name = "barButtonItem104";
            this.barButtonItem104.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem104.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem104_ItemClick);
            // 
            // barLargeButtonItem49
            // 
            this.barLargeButtonItem49.Caption = "数据导出";
            this.barLargeButtonItem49.Id = 138;
            this.barLargeButtonItem49.Name = "barLargeButtonItem49";
            this.barLargeButtonItem49.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem49.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem49_ItemClick);
            // 
            // barLargeButtonItem51
            // 
            this.barLargeButtonItem51.Caption = "数据导入";
            this.barLargeButtonItem51.Id = 139;
            this.barLargeButtonItem51.Name = "barLargeButtonItem51";
            this.barLargeButtonItem51.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem51.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem51_ItemClick);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "排队与导入";
            this.barSubItem7.Id = 140;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem101),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem86),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem81),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem83),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem84),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem85),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFwBackSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFwTopSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllSort),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSdServerSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barServerQueueSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRoleQueueSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barActiveQueueSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem44),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem79),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem104),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem49),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem51)});
            this.barSubItem7.Name = "barSubItem7";
            this.barSubItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barWorkStationSet
            // 
            this.barWorkStationSet.Caption = "工作台设置";
            this.barWorkStationSet.Id = 141;
            this.barWorkStationSet.Name = "barWorkStationSet";
            this.barWorkStationSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barWorkStationSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationSet_ItemClick);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "工作台";
            this.barSubItem6.Id = 142;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStation),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationSet)});
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBackManager
            // 
            this.barBackManager.Caption = "后台管理";
            this.barBackManager.Id = 143;
            this.barBackManager.Name = "barBackManager";
            this.barBackManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBackManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBackManager_ItemClick);
            // 
            // barButtonItem96
            // 
            this.barButtonItem96.Caption = "本地参数设置";
            this.barButtonItem96.Id = 144;
            this.barButtonItem96.Name = "barButtonItem96";
            this.barButtonItem96.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem96.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem96_ItemClick);
            // 
            // barButtonItem87
            // 
            this.barButtonItem87.Caption = "系统日志";
            this.barButtonItem87.Id = 145;
            this.barButtonItem87.Name = "barButtonItem87";
            this.barButtonItem87.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem87.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem87_ItemClick);
            // 
            // barLargeButtonItem8
            // 
            this.barLargeButtonItem8.Caption = "修改密码";
            this.barLargeButtonItem8.Id = 146;
            this.barLargeButtonItem8.Name = "barLargeButtonItem8";
            this.barLargeButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem8_ItemClick);
            // 
            // barLargeButtonItem7
            // 
            this.barLargeButtonItem7.Caption = "锁定";
            this.barLargeButtonItem7.Id = 147;
            this.barLargeButtonItem7.Name = "barLargeButtonItem7";
            this.barLargeButtonItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem7_ItemClick);
            // 
            // barLargeButtonItem23
            // 
            this.barLargeButtonItem23.Caption = "注销";
            this.barLargeButtonItem23.Id = 148;
            this.barLargeButtonItem23.Name = "barLargeButtonItem23";
            this.barLargeButtonItem23.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem23_ItemClick);
            // 
            // barLargeButtonItem73
            // 
            this.barLargeButtonItem73.Caption = "职业病设置";
            this.barLargeButtonItem73.Id = 149;
            this.barLargeButtonItem73.Name = "barLargeButtonItem73";
            this.barLargeButtonItem73.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem73.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem73_ItemClick);
            // 
            // barLargeBtnWzAdmin
            // 
            this.barLargeBtnWzAdmin.Caption = "物资管理";
            this.barLargeBtnWzAdmin.Id = 150;
            this.barLargeBtnWzAdmin.Name = "barLargeBtnWzAdmin";
            this.barLargeBtnWzAdmin.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeBtnWzAdmin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBtnWzAdmin_ItemClick);
            // 
            // barDefault
            // 
            this.barDefault.Caption = "常态";
            this.barDefault.Id = 151;
            this.barDefault.Name = "barDefault";
            this.barDefault.Tag = "DevExpress Style";
            this.barDefault.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChangeStyle);
            // 
            // barSkinBlue
            // 
            this.barSkinBlue.Caption = "蓝色";
            this.barSkinBlue.Id = 152;
            this.barSkinBlue.Name = "barSkinBlue";
            this.barSkinBlue.Tag = "Office 2010 Blue";
            this.barSkinBlue.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSkinBlue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChangeStyle);
            // 
            // barSkinBlack
            // 
            this.barSkinBlack.Caption = "黑色";
            this.barSkinBlack.Id = 153;
            this.barSkinBlack.Name = "barSkinBlack";
            this.barSkinBlack.Tag = "Office 2010 Black";
            this.barSkinBlack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSkinBlack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChangeStyle);
            // 
            // barLargeButtonItem
            // 
            this.barLargeButtonItem.Caption = "Office 2010 Silver";
            this.barLargeButtonItem.Id = 154;
            this.barLargeButtonItem.Name = "barLargeButtonItem";
            this.barLargeButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem_ItemClick);
            // 
            // barStyle
            // 
            this.barStyle.Caption = "界面风格";
            this.barStyle.Id = 155;
            this.barStyle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDefault),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSkinBlue),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSkinBlack),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem)});
            this.barStyle.Name = "barStyle";
            this.barStyle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStyle_ItemClick);
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "系统消息";
            this.barButtonItem54.Id = 156;
            this.barButtonItem54.Name = "barButtonItem54";
            this.barButtonItem54.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem54_ItemClick);
            // 
            // barButtonItem56
            // 
            this.barButtonItem56.Caption = "系统帮助";
            this.barButtonItem56.Id = 157;
            this.barButtonItem56.Name = "barButtonItem56";
            this.barButtonItem56.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem56.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem56_ItemClick);
            // 
            // barButtonItem60
            // 
            this.barButtonItem60.Caption = "关于";
            this.barButtonItem60.Id = 158;
            this.barButtonItem60.Name = "barButtonItem60";
            this.barButtonItem60.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem60.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem60_ItemClick);
            // 
            // barButtonItem61
            // 
            this.barButtonItem61.Caption = "联系我们";
            this.barButtonItem61.Id = 159;
            this.barButtonItem61.Name = "barButtonItem61";
            this.barButtonItem61.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem61.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem61_ItemClick);
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "系统管理";
            this.barSubItem8.Id = 160;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBackManager),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem96),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem87),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem73),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBtnWzAdmin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStyle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem54),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem60),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem61)});
            this.barSubItem8.Name = "barSubItem8";
            this.barSubItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barlbiExit
            // 
            this.barlbiExit.Caption = "退出";
            this.barlbiExit.Id = 161;
            this.barlbiExit.Name = "barlbiExit";
            this.barlbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barlbiExit_ItemClick);
            // 
            // bsiUserName
            // 
            this.bsiUserName.Caption = "操作员姓名：";
            this.bsiUserName.Id = 162;
            this.bsiUserName.Name = "bsiUserName";
            // 
            // bsiUserLoginTime
            // 
            this.bsiUserLoginTime.Caption = "服务器日期：";
            this.bsiUserLoginTime.Id = 163;
            this.bsiUserLoginTime.Name = "bsiUserLoginTime";
            // 
            // UserRealTime
            // 
            this.UserRealTime.Caption = "实时数据日期：";
            this.UserRealTime.Id = 164;
            this.UserRealTime.Name = "UserRealTime";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "版权所有：";
            this.barStaticItem1.Id = 165;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "软件名称：";
            this.barStaticItem3.Id = 166;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "版本号：";
            this.barStaticItem2.Id = 167;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1280, 84);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 776);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1280, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 84);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 692);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1280, 84);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 692);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.Controls.Add(this.panelContainer1);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 84);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(22, 692);
            this.hideContainerLeft.Click += new System.EventHandler(this.hideContainerLeft_Click);
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel2;
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Controls.Add(this.dockPanel3);
            this.panelContainer1.Controls.Add(this.dockPanel4);
            this.panelContainer1.Controls.Add(this.dockPanel5);
            this.panelContainer1.Controls.Add(this.dockPanel6);
            this.panelContainer1.Controls.Add(this.dockPanel7);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("86e0ce49-7146-5983-9f48-4eb3b65e0280");
            this.panelContainer1.Location = new System.Drawing.Point(0, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(360, 200);
            this.panelContainer1.Size = new System.Drawing.Size(360, 692);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            this.panelContainer1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("1c8f73eb-9871-5438-a548-546a6df27a62");
            this.dockPanel2.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(352, 641);
            this.dockPanel2.Size = new System.Drawing.Size(352, 641);
            this.dockPanel2.Text = "体检套餐";
            this.dockPanel2.Enter += new System.EventHandler(this.dockPanel2_Enter);
            this.dockPanel2.DoubleClick += new System.EventHandler(this.dockPanel2_DoubleClick);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.grdMealViewAll);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(352, 641);
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel3.ID = new System.Guid("73b44386-6e1b-5eb9-87fd-773aad0756b8");
            this.dockPanel3.Location = new System.Drawing.Point(4, 23);
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.OriginalSize = new System.Drawing.Size(352, 641);
            this.dockPanel3.Size = new System.Drawing.Size(352, 641);
            this.dockPanel3.Text = "今日排检";
            this.dockPanel3.Enter += new System.EventHandler(this.dockPanel3_Enter);
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.xtraTabControl3);
            this.dockPanel3_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(352, 641);
            // 
            // dockPanel4
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel4.ID = new System.Guid("fa3fd1c4-c582-503f-aede-58b41074f8f6");
            this.dockPanel4.Location = new System.Drawing.Point(4, 23);
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.OriginalSize = new System.Drawing.Size(352, 641);
            this.dockPanel4.Size = new System.Drawing.Size(352, 641);
            this.dockPanel4.Text = "等级折扣";
            this.dockPanel4.Enter += new System.EventHandler(this.dockPanel4_Enter);
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.gridControl2);
            this.dockPanel4_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(352, 641);
            // 
            // dockPanel5
            // 
            this.dockPanel5.Controls.Add(this.dockPanel5_Container);
            this.dockPanel5.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel5.ID = new System.Guid("7a77d3d0-9e7d-563e-9943-4408af389b10");
            this.dockPanel5.Location = new System.Drawing.Point(4, 23);
            this.dockPanel5.Name = "dockPanel5";
            this.dockPanel5.OriginalSize = new System.Drawing.Size(352, 641);
            this.dockPanel5.Size = new System.Drawing.Size(352, 641);
            this.dockPanel5.Text = "今日审核情况";
            this.dockPanel5.Enter += new System.EventHandler(this.dockPanel5_Enter);
            this.dockPanel5.Click += new System.EventHandler(this.dockPanel5_Click);
            // 
            // dockPanel5_Container
            // 
            this.dockPanel5_Container.Controls.Add(this.grdJRSHQK);
            this.dockPanel5_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel5_Container.Name = "dockPanel5_Container";
            this.dockPanel5_Container.Size = new System.Drawing.Size(352, 641);
            // 
            // dockPanel6
            // 
            this.dockPanel6.Controls.Add(this.dockPanel6_Container);
            this.dockPanel6.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel6.ID = new System.Guid("17178037-5648-5a74-b8bb-1e25aa462808");
            this.dockPanel6.Location = new System.Drawing.Point(4, 23);
            this.dockPanel6.Name = "dockPanel6";
            this.dockPanel6.OriginalSize = new System.Drawing.Size(352, 641);
            this.dockPanel6.Size = new System.Drawing.Size(352, 641);
            this.dockPanel6.Text = "今日登记情况";
            this.dockPanel6.Enter += new System.EventHandler(this.dockPanel6_Enter);
            // 
            // dockPanel6_Container
            // 
            this.dockPanel6_Container.Controls.Add(this.grdJRDJQK);
            this.dockPanel6_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel6_Container.Name = "dockPanel6_Container";
            this.dockPanel6_Container.Size = new System.Drawing.Size(352, 641);
            // 
            // dockPanel7
            // 
            this.dockPanel7.Controls.Add(this.dockPanel7_Container);
            this.dockPanel7.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel7.ID = new System.Guid("9b40151a-8a73-5a36-99b0-ca03eabdba2d");
            this.dockPanel7.Location = new System.Drawing.Point(4, 23);
            this.dockPanel7.Name = "dockPanel7";
            this.dockPanel7.OriginalSize = new System.Drawing.Size(352, 641);
            this.dockPanel7.Size = new System.Drawing.Size(352, 641);
            this.dockPanel7.Text = "体检状态";
            this.dockPanel7.Enter += new System.EventHandler(this.dockPanel7_Enter);
            // 
            // dockPanel7_Container
            // 
            this.dockPanel7_Container.Controls.Add(this.gridControl3);
            this.dockPanel7_Container.Controls.Add(this.gridControl4);
            this.dockPanel7_Container.Controls.Add(this.panelControl2);
            this.dockPanel7_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel7_Container.Name = "dockPanel7_Container";
            this.dockPanel7_Container.Size = new System.Drawing.Size(352, 641);
            // 
            // grdMealViewAll
            // 
            this.grdMealViewAll.ContextMenuStrip = this.contextMenuStrip1;
            this.grdMealViewAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMealViewAll.Location = new System.Drawing.Point(0, 0);
            this.grdMealViewAll.MainView = this.gridView1;
            this.grdMealViewAll.MenuManager = this.barManager1;
            this.grdMealViewAll.Name = "grdMealViewAll";
            this.grdMealViewAll.Size = new System.Drawing.Size(352, 641);
            this.grdMealViewAll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdMealViewAll;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl2
            // 
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(352, 641);
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // grdJRPJXX
            // 
            this.grdJRPJXX.ContextMenuStrip = this.contextMenuStrip1;
            this.grdJRPJXX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJRPJXX.Location = new System.Drawing.Point(0, 0);
            this.grdJRPJXX.MainView = this.gridView6;
            this.grdJRPJXX.MenuManager = this.barManager1;
            this.grdJRPJXX.Name = "grdJRPJXX";
            this.grdJRPJXX.Size = new System.Drawing.Size(352, 641);
            this.grdJRPJXX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.grdJRPJXX;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.Click += new System.EventHandler(this.gridView6_Click);
            // 
            // grdJRSHQK
            // 
            this.grdJRSHQK.ContextMenuStrip = this.contextMenuStrip1;
            this.grdJRSHQK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJRSHQK.Location = new System.Drawing.Point(0, 0);
            this.grdJRSHQK.MainView = this.gridView4;
            this.grdJRSHQK.MenuManager = this.barManager1;
            this.grdJRSHQK.Name = "grdJRSHQK";
            this.grdJRSHQK.Size = new System.Drawing.Size(352, 641);
            this.grdJRSHQK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdJRSHQK;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            // 
            // grdJRDJQK
            // 
            this.grdJRDJQK.ContextMenuStrip = this.contextMenuStrip1;
            this.grdJRDJQK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJRDJQK.Location = new System.Drawing.Point(0, 0);
            this.grdJRDJQK.MainView = this.gridView5;
            this.grdJRDJQK.MenuManager = this.barManager1;
            this.grdJRDJQK.Name = "grdJRDJQK";
            this.grdJRDJQK.Size = new System.Drawing.Size(352, 641);
            this.grdJRDJQK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.grdJRDJQK;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.Click += new System.EventHandler(this.gridView5_Click);
            // 
            // gridControl4
            // 
            this.gridControl4.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl4.Location = new System.Drawing.Point(0, 40);
            this.gridControl4.MainView = this.gridView8;
            this.gridControl4.MenuManager = this.barManager1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(120, 601);
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gridControl4;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.Editable = false;
            this.gridView8.OptionsView.ColumnAutoWidth = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.gridView8.Click += new System.EventHandler(this.gridView8_Click);
            // 
            // gridControl3
            // 
            this.gridControl3.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView7;
            this.gridControl3.MenuManager = this.barManager1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(352, 641);
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.gridControl3;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsView.ColumnAutoWidth = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.Click += new System.EventHandler(this.gridView7_Click);
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl3.Size = new System.Drawing.Size(352, 641);
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl3.Enter += new System.EventHandler(this.xtraTabControl3_Enter);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdJRPJXX);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(346, 612);
            this.xtraTabPage1.Text = "今日排检信息";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chartControl_PJNums);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(346, 612);
            this.xtraTabPage2.Text = "排检统计";
            // 
            // chartControl_PJNums
            // 
            this.chartControl_PJNums.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_PJNums.Location = new System.Drawing.Point(0, 120);
            this.chartControl_PJNums.Name = "chartControl_PJNums";
            this.chartControl_PJNums.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            this.chartControl_PJNums.Size = new System.Drawing.Size(346, 492);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnQueryPj);
            this.panelControl1.Controls.Add(this.timePJ_End);
            this.panelControl1.Controls.Add(this.datePJ_End);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.timePJ_Start);
            this.panelControl1.Controls.Add(this.datePJ_Start);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cheCust);
            this.panelControl1.Controls.Add(this.comPJ_Nums);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cheSystem);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(346, 120);
            // 
            // cheSystem
            // 
            this.cheSystem.EditValue = true;
            this.cheSystem.Location = new System.Drawing.Point(8, 8);
            this.cheSystem.Name = "cheSystem";
            this.cheSystem.Size = new System.Drawing.Size(110, 19);
            this.cheSystem.TabIndex = 0;
            this.cheSystem.Properties.Caption = "按系统排检";
            this.cheSystem.CheckedChanged += new System.EventHandler(this.cheSystem_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(130, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "天数：";
            // 
            // comPJ_Nums
            // 
            this.comPJ_Nums.EditValue = "7";
            this.comPJ_Nums.Location = new System.Drawing.Point(170, 8);
            this.comPJ_Nums.Name = "comPJ_Nums";
            this.comPJ_Nums.Size = new System.Drawing.Size(80, 20);
            this.comPJ_Nums.TabIndex = 2;
            this.comPJ_Nums.Properties.Items.AddRange(new object[] {
            "7",
            "15",
            "30"});
            // 
            // cheCust
            // 
            this.cheCust.Location = new System.Drawing.Point(8, 36);
            this.cheCust.Name = "cheCust";
            this.cheCust.Size = new System.Drawing.Size(110, 19);
            this.cheCust.TabIndex = 3;
            this.cheCust.Properties.Caption = "按时间段排检";
            this.cheCust.CheckedChanged += new System.EventHandler(this.cheCust_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "起始：";
            // 
            // datePJ_Start
            // 
            this.datePJ_Start.EditValue = null;
            this.datePJ_Start.Location = new System.Drawing.Point(48, 64);
            this.datePJ_Start.Name = "datePJ_Start";
            this.datePJ_Start.Size = new System.Drawing.Size(110, 20);
            this.datePJ_Start.TabIndex = 5;
            this.datePJ_Start.Properties.ReadOnly = true;
            // 
            // timePJ_Start
            // 
            this.timePJ_Start.EditValue = new System.DateTime(2000, 1, 1, 8, 0, 0, 0);
            this.timePJ_Start.Location = new System.Drawing.Point(164, 64);
            this.timePJ_Start.Name = "timePJ_Start";
            this.timePJ_Start.Size = new System.Drawing.Size(86, 20);
            this.timePJ_Start.TabIndex = 6;
            this.timePJ_Start.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 95);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "结束：";
            // 
            // datePJ_End
            // 
            this.datePJ_End.EditValue = null;
            this.datePJ_End.Location = new System.Drawing.Point(48, 92);
            this.datePJ_End.Name = "datePJ_End";
            this.datePJ_End.Size = new System.Drawing.Size(110, 20);
            this.datePJ_End.TabIndex = 8;
            this.datePJ_End.Properties.ReadOnly = true;
            // 
            // timePJ_End
            // 
            this.timePJ_End.EditValue = new System.DateTime(2000, 1, 1, 17, 0, 0, 0);
            this.timePJ_End.Location = new System.Drawing.Point(164, 92);
            this.timePJ_End.Name = "timePJ_End";
            this.timePJ_End.Size = new System.Drawing.Size(86, 20);
            this.timePJ_End.TabIndex = 9;
            this.timePJ_End.Properties.ReadOnly = true;
            // 
            // btnQueryPj
            // 
            this.btnQueryPj.Location = new System.Drawing.Point(262, 88);
            this.btnQueryPj.Name = "btnQueryPj";
            this.btnQueryPj.Size = new System.Drawing.Size(70, 26);
            this.btnQueryPj.TabIndex = 10;
            this.btnQueryPj.Text = "查询";
            this.btnQueryPj.Visible = false;
            this.btnQueryPj.Click += new System.EventHandler(this.btnQueryPj_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dteStateEnd);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.dteStateStart);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(352, 40);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "从：";
            // 
            // dteStateStart
            // 
            this.dteStateStart.EditValue = null;
            this.dteStateStart.Location = new System.Drawing.Point(36, 10);
            this.dteStateStart.Name = "dteStateStart";
            this.dteStateStart.Size = new System.Drawing.Size(130, 20);
            this.dteStateStart.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(176, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "到：";
            // 
            // dteStateEnd
            // 
            this.dteStateEnd.EditValue = null;
            this.dteStateEnd.Location = new System.Drawing.Point(204, 10);
            this.dteStateEnd.Name = "dteStateEnd";
            this.dteStateEnd.Size = new System.Drawing.Size(130, 20);
            this.dteStateEnd.TabIndex = 3;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.浮动窗口ToolStripMenuItem,
            this.查询体检情况ToolStripMenuItem,
            this.打印条形码ToolStripMenuItem,
            this.团体信息修改ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 92);
            // 
            // 浮动窗口ToolStripMenuItem
            // 
            this.浮动窗口ToolStripMenuItem.Name = "浮动窗口ToolStripMenuItem";
            this.浮动窗口ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.浮动窗口ToolStripMenuItem.Text = "刷新";
            this.浮动窗口ToolStripMenuItem.Click += new System.EventHandler(this.浮动窗口ToolStripMenuItem_Click);
            // 
            // 查询体检情况ToolStripMenuItem
            // 
            this.查询体检情况ToolStripMenuItem.Name = "查询体检情况ToolStripMenuItem";
            this.查询体检情况ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.查询体检情况ToolStripMenuItem.Text = "查询体检情况";
            this.查询体检情况ToolStripMenuItem.Click += new System.EventHandler(this.查询体检情况ToolStripMenuItem_Click);
            // 
            // 打印条形码ToolStripMenuItem
            // 
            this.打印条形码ToolStripMenuItem.Name = "打印条形码ToolStripMenuItem";
            this.打印条形码ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打印条形码ToolStripMenuItem.Text = "打印条形码";
            this.打印条形码ToolStripMenuItem.Click += new System.EventHandler(this.打印条形码ToolStripMenuItem_Click);
            // 
            // 团体信息修改ToolStripMenuItem
            // 
            this.团体信息修改ToolStripMenuItem.Name = "团体信息修改ToolStripMenuItem";
            this.团体信息修改ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.团体信息修改ToolStripMenuItem.Text = "团体信息修改";
            this.团体信息修改ToolStripMenuItem.Click += new System.EventHandler(this.团体信息修改ToolStripMenuItem_Click);
            // 
            // ug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "ug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "健康体检管理系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMealViewAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJRPJXX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJRSHQK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJRDJQK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_PJNums)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPJ_Nums.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePJ_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePJ_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStateEnd.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabControl3.ResumeLayout(false);
            this.dockPanel7_Container.ResumeLayout(false);
            this.dockPanel6_Container.ResumeLayout(false);
            this.dockPanel5_Container.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel7.ResumeLayout(false);
            this.dockPanel6.ResumeLayout(false);
            this.dockPanel5.ResumeLayout(false);
            this.dockPanel4.ResumeLayout(false);
            this.dockPanel3.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.hideContainerLeft.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem46;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem47;
        private DevExpress.XtraBars.BarButtonItem barWorkStation;
        private DevExpress.XtraBars.BarButtonItem barClientManager;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem22;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem13;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem27;
        private DevExpress.XtraBars.BarButtonItem barDirBillBack;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barItemAccount;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem14;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem16;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem68;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem76;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem54;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem50;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem75;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem62;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem30;
        private DevExpress.XtraBars.BarLargeButtonItem barPaiJian;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem38;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem103;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnDirBillList;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem10;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem11;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem80;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeWebMainCheck;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem70;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem12;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem59;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem57;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem58;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem55;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem77;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem76;
        private DevExpress.XtraBars.BarButtonItem barItem_MainCheckConfirm;
        private DevExpress.XtraBars.BarButtonItem barAnyKsCheckState;
        private DevExpress.XtraBars.BarButtonItem barTJProcessRecord;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem78;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtn_MainSplit;
        private DevExpress.XtraBars.BarLargeButtonItem barLagerBtnWorkNum_MainCheck;
        private DevExpress.XtraBars.BarButtonItem barUpdateKsSummary;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem21;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem66;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem56;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem24;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem26;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem34;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem35;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem36;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem37;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem38;
        private DevExpress.XtraBars.BarButtonItem barButtonItem97;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem39;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem40;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem43;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem41;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem42;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem72;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem48;
        private DevExpress.XtraBars.BarButtonItem barTjCheck;
        private DevExpress.XtraBars.BarButtonItem barCwManager;
        private DevExpress.XtraBars.BarButtonItem barIllManager;
        private DevExpress.XtraBars.BarButtonItem barDaManager;
        private DevExpress.XtraBars.BarButtonItem barTotalDo;
        private DevExpress.XtraBars.BarButtonItem barButtonItem100;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem60;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem61;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem63;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem65;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem31;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem32;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem33;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem19;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem25;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtn_CheckInfoToday;
        private DevExpress.XtraBars.BarButtonItem barKanBan_Group;
        private DevExpress.XtraBars.BarButtonItem barKanBan2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButton_MainDashBorad;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem15;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem17;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem74;
        private DevExpress.XtraBars.BarButtonItem barButtonItem102;
        private DevExpress.XtraBars.BarButtonItem barPersonYSF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem95;
        private DevExpress.XtraBars.BarButtonItem barButtonItem99;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem20;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem28;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem88;
        private DevExpress.XtraBars.BarButtonItem barButtonItem89;
        private DevExpress.XtraBars.BarButtonItem barButtonItem90;
        private DevExpress.XtraBars.BarButtonItem barButtonItem91;
        private DevExpress.XtraBars.BarButtonItem barButtonItem92;
        private DevExpress.XtraBars.BarButtonItem barButtonItem93;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem101;
        private DevExpress.XtraBars.BarButtonItem barButtonItem86;
        private DevExpress.XtraBars.BarButtonItem barButtonItem81;
        private DevExpress.XtraBars.BarButtonItem barButtonItem82;
        private DevExpress.XtraBars.BarButtonItem barButtonItem83;
        private DevExpress.XtraBars.BarButtonItem barButtonItem84;
        private DevExpress.XtraBars.BarButtonItem barButtonItem85;
        private DevExpress.XtraBars.BarButtonItem barFwBackSet;
        private DevExpress.XtraBars.BarButtonItem barFwTopSet;
        private DevExpress.XtraBars.BarButtonItem barIllSort;
        private DevExpress.XtraBars.BarButtonItem barSdServerSet;
        private DevExpress.XtraBars.BarButtonItem barServerQueueSet;
        private DevExpress.XtraBars.BarButtonItem barRoleQueueSet;
        private DevExpress.XtraBars.BarButtonItem barActiveQueueSet;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem44;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem45;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem79;
        private DevExpress.XtraBars.BarButtonItem barButtonItem104;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem49;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem51;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem barWorkStationSet;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem barBackManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItem96;
        private DevExpress.XtraBars.BarButtonItem barButtonItem87;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem8;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem7;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem23;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem73;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnWzAdmin;
        private DevExpress.XtraBars.BarButtonItem barDefault;
        private DevExpress.XtraBars.BarButtonItem barSkinBlue;
        private DevExpress.XtraBars.BarButtonItem barSkinBlack;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem;
        private DevExpress.XtraBars.BarSubItem barStyle;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraBars.BarButtonItem barButtonItem56;
        private DevExpress.XtraBars.BarButtonItem barButtonItem60;
        private DevExpress.XtraBars.BarButtonItem barButtonItem61;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem barlbiExit;
        private DevExpress.XtraBars.BarStaticItem bsiUserName;
        private DevExpress.XtraBars.BarStaticItem bsiUserLoginTime;
        private DevExpress.XtraBars.BarStaticItem UserRealTime;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel5;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel5_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel6;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel6_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel7;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel7_Container;
        private DevExpress.XtraGrid.GridControl grdMealViewAll;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.GridControl grdJRPJXX;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.GridControl grdJRSHQK;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl grdJRDJQK;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraCharts.ChartControl chartControl_PJNums;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit cheSystem;
        private DevExpress.XtraEditors.CheckEdit cheCust;
        private DevExpress.XtraEditors.ComboBoxEdit comPJ_Nums;
        private DevExpress.XtraEditors.DateEdit datePJ_Start;
        private DevExpress.XtraEditors.DateEdit datePJ_End;
        private DevExpress.XtraEditors.TimeEdit timePJ_Start;
        private DevExpress.XtraEditors.TimeEdit timePJ_End;
        private DevExpress.XtraEditors.SimpleButton btnQueryPj;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.DateEdit dteStateStart;
        private DevExpress.XtraEditors.DateEdit dteStateEnd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 浮动窗口ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查询体检情况ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 团体信息修改ToolStripMenuItem;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;

        /// <summary>The logged-in worker and the second (reviewing) doctor; Worker_id 0 when there is none.</summary>
        private CheckUpBE.Jb_worker_lstBE jb_worker;
        private CheckUpBE.Jb_worker_lstBE jb_worker2;
        /// <summary>The day (yyyy-MM-dd) whose figures the dashboard shows; today until the workstation settings change it.</summary>
        private string TestDate = System.DateTime.Now.ToString("yyyy-MM-dd");
        private string RealTimeDataInterval;
        /// <summary>The exam number (体检号) of the row last clicked in a side panel.</summary>
        private string PrintCodes = "";
        /// <summary>The side panel entered last (2-7).</summary>
        private int selectIndex;
        /// <summary>Raised once the exit is confirmed, so the closing asks once.</summary>
        private int close;
        private MainDashboard mainDashboard;
        private System.Collections.Generic.List<string> dashBoardPowerList = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> workSetPowerList = new System.Collections.Generic.List<string>();
        /// <summary>The worker's rights on this window (CTRL_NAME, NAME_ON_CTRL).</summary>
        private System.Data.DataTable dtQx;
        private ClientAccess client;
        private ClientAccess clientYY;
        private ZhiYeClientAccess zybclient;
        private MulitSH frmMulitSH;
        private FrmCMKsCheck frmCMksCheck;
    }
}
