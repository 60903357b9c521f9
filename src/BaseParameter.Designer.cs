namespace CheckUpManager5
{
    partial class BaseParameter
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Touch_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Touch_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_Range = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Touch_Type = new DevExpress.XtraBars.BarManager();
            this.bar_Touch_Type = new DevExpress.XtraBars.Bar();
            this.barTouch_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouch_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Persons_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Persons_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Persons_Type = new DevExpress.XtraBars.BarManager();
            this.bar_Persons_Type = new DevExpress.XtraBars.Bar();
            this.barPersons_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPersons_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Country_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Country_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Country_Type = new DevExpress.XtraBars.BarManager();
            this.bar_Country_Type = new DevExpress.XtraBars.Bar();
            this.barCountry_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCountry_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Marr_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Marr_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Marr_Type = new DevExpress.XtraBars.BarManager();
            this.bar_Marr_Type = new DevExpress.XtraBars.Bar();
            this.barMarr_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMarr_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Nation_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Nation_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Nation_Type = new DevExpress.XtraBars.BarManager();
            this.bar_Nation_Type = new DevExpress.XtraBars.Bar();
            this.barNation_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNation_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Sex = new DevExpress.XtraGrid.GridControl();
            this.grv_Sex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Sex = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSex_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSex_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSex_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSex_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSex_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSex_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSex_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSex_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSex_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_WorkStationCode_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_WorkStationCode_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl23 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_WorkStationCode_Type = new DevExpress.XtraBars.BarManager();
            this.bar_WorkStationCode_Type = new DevExpress.XtraBars.Bar();
            this.barWorkStationCode_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStationCode_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStationCode_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStationCode_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStationCode_Type_Down = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStationCode_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStationCode_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStationCode_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStationCode_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barWorkStationCode_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl21 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl22 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl24 = new DevExpress.XtraBars.BarDockControl();
            this.barWorkStationCode_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_ErrListInfo_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_ErrListInfo_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl27 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_ErrListInfo_Type = new DevExpress.XtraBars.BarManager();
            this.bar_ErrListInfo_Type = new DevExpress.XtraBars.Bar();
            this.barErrListInfo_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barErrListInfo_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barErrListInfo_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barErrListInfo_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barErrListInfo_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barErrListInfo_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barErrListInfo_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barErrListInfo_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barErrListInfo_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl25 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl26 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl28 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.treeDepartment = new DevExpress.XtraTreeList.TreeList();
            this.DEPA_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.DEPA_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ORDER_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PARENT_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.USE_FLAG = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.STATUS = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PYM = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.LEVEL_NUM = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.MAX_PROC_NUM = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.MAX_WAIT_NUM = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SIMULTANEITY_NUM = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barDockControl31 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Department = new DevExpress.XtraBars.BarManager();
            this.barDepartment = new DevExpress.XtraBars.Bar();
            this.barAddSameLevelDepart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAddChildDepart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barModify_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDelete_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMoveUp_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMoveDown_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCommit_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelUp_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelDown_Depart = new DevExpress.XtraBars.BarSubItem();
            this.barRefresh_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrint_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUnion_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barHelp_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPostion_Depart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl29 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl30 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl32 = new DevExpress.XtraBars.BarDockControl();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Touch_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Touch_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Touch_Type)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Persons_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Persons_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Persons_Type)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Country_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Country_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Country_Type)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Marr_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Marr_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Marr_Type)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            this.splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Nation_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Nation_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Nation_Type)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            this.splitContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Sex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Sex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Sex)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            this.splitContainerControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_WorkStationCode_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_WorkStationCode_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_WorkStationCode_Type)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            this.splitContainerControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ErrListInfo_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ErrListInfo_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_ErrListInfo_Type)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Department)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1171, 669);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9});
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.xtraTabControl1_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage1.Controls.Add(this.barDockControlLeft);
            this.xtraTabPage1.Controls.Add(this.barDockControlRight);
            this.xtraTabPage1.Controls.Add(this.barDockControlBottom);
            this.xtraTabPage1.Controls.Add(this.barDockControlTop);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(871, 585);
            this.xtraTabPage1.Text = "  联系类型  ";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.grd_Touch_Type);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.memo_Range);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(871, 554);
            this.splitContainerControl2.SplitterPosition = 337;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grd_Touch_Type
            // 
            this.grd_Touch_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Touch_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Touch_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Touch_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Touch_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Touch_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Touch_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Touch_Type.MainView = this.grv_Touch_Type;
            this.grd_Touch_Type.Name = "grd_Touch_Type";
            this.grd_Touch_Type.Size = new System.Drawing.Size(871, 337);
            this.grd_Touch_Type.TabIndex = 0;
            this.grd_Touch_Type.UseEmbeddedNavigator = true;
            this.grd_Touch_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Touch_Type});
            // 
            // grv_Touch_Type
            // 
            this.grv_Touch_Type.GridControl = this.grd_Touch_Type;
            this.grv_Touch_Type.Name = "grv_Touch_Type";
            this.grv_Touch_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Touch_Type.OptionsBehavior.Editable = false;
            this.grv_Touch_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Touch_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Touch_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Touch_Type.DoubleClick += new System.EventHandler(this.grv_Touch_Type_DoubleClick);
            // 
            // memo_Range
            // 
            this.memo_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_Range.EditValue = "说明文字";
            this.memo_Range.Location = new System.Drawing.Point(0, 0);
            this.memo_Range.Name = "memo_Range";
            this.memo_Range.Size = new System.Drawing.Size(871, 212);
            this.memo_Range.TabIndex = 0;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager_Touch_Type;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 554);
            // 
            // barManager_Touch_Type
            // 
            this.barManager_Touch_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Touch_Type});
            this.barManager_Touch_Type.DockControls.Add(this.barDockControlTop);
            this.barManager_Touch_Type.DockControls.Add(this.barDockControlBottom);
            this.barManager_Touch_Type.DockControls.Add(this.barDockControlLeft);
            this.barManager_Touch_Type.DockControls.Add(this.barDockControlRight);
            this.barManager_Touch_Type.Form = this.xtraTabPage1;
            this.barManager_Touch_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barTouch_Type_Add,
            this.barTouch_Type_Modify,
            this.barTouch_Type_Delete,
            this.barTouch_Type_MoveUp,
            this.barTouch_Type_MoveDown,
            this.barTouch_Type_Commit,
            this.barTouch_Type_Refresh,
            this.barTouch_Type_Print,
            this.barTouch_Type_Union,
            this.barTouch_Type_Help,
            this.barTouch_Type_Find});
            this.barManager_Touch_Type.MaxItemId = 11;
            // 
            // bar_Touch_Type
            // 
            this.bar_Touch_Type.BarName = "Tools";
            this.bar_Touch_Type.DockCol = 0;
            this.bar_Touch_Type.DockRow = 0;
            this.bar_Touch_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Touch_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouch_Type_Find)});
            this.bar_Touch_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Touch_Type.Text = "Tools";
            // 
            // barTouch_Type_Add
            // 
            this.barTouch_Type_Add.Caption = "增加联系类型";
            this.barTouch_Type_Add.Id = 0;
            this.barTouch_Type_Add.Name = "barTouch_Type_Add";
            this.barTouch_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouch_Type_Add_ItemClick);
            // 
            // barTouch_Type_Modify
            // 
            this.barTouch_Type_Modify.Caption = "修改";
            this.barTouch_Type_Modify.Id = 1;
            this.barTouch_Type_Modify.Name = "barTouch_Type_Modify";
            this.barTouch_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouch_Type_Modify_ItemClick);
            // 
            // barTouch_Type_Delete
            // 
            this.barTouch_Type_Delete.Caption = "删除";
            this.barTouch_Type_Delete.Id = 2;
            this.barTouch_Type_Delete.Name = "barTouch_Type_Delete";
            this.barTouch_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouch_Type_Delete_ItemClick);
            // 
            // barTouch_Type_MoveUp
            // 
            this.barTouch_Type_MoveUp.Caption = "上移";
            this.barTouch_Type_MoveUp.Id = 3;
            this.barTouch_Type_MoveUp.Name = "barTouch_Type_MoveUp";
            this.barTouch_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouch_Type_MoveUp_ItemClick);
            // 
            // barTouch_Type_MoveDown
            // 
            this.barTouch_Type_MoveDown.Caption = "下移";
            this.barTouch_Type_MoveDown.Id = 4;
            this.barTouch_Type_MoveDown.Name = "barTouch_Type_MoveDown";
            this.barTouch_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouch_Type_MoveDown_ItemClick);
            // 
            // barTouch_Type_Commit
            // 
            this.barTouch_Type_Commit.Caption = "提交";
            this.barTouch_Type_Commit.Id = 5;
            this.barTouch_Type_Commit.Name = "barTouch_Type_Commit";
            this.barTouch_Type_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouch_Type_Commit_ItemClick);
            // 
            // barTouch_Type_Refresh
            // 
            this.barTouch_Type_Refresh.Caption = "刷新";
            this.barTouch_Type_Refresh.Id = 6;
            this.barTouch_Type_Refresh.Name = "barTouch_Type_Refresh";
            this.barTouch_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouch_Type_Refresh_ItemClick);
            // 
            // barTouch_Type_Print
            // 
            this.barTouch_Type_Print.Caption = "打印";
            this.barTouch_Type_Print.Id = 7;
            this.barTouch_Type_Print.Name = "barTouch_Type_Print";
            this.barTouch_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouch_Type_Print_ItemClick);
            // 
            // barTouch_Type_Union
            // 
            this.barTouch_Type_Union.Caption = "关联表";
            this.barTouch_Type_Union.Id = 8;
            this.barTouch_Type_Union.Name = "barTouch_Type_Union";
            this.barTouch_Type_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barTouch_Type_Help
            // 
            this.barTouch_Type_Help.Caption = "帮助";
            this.barTouch_Type_Help.Id = 9;
            this.barTouch_Type_Help.Name = "barTouch_Type_Help";
            this.barTouch_Type_Help.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barTouch_Type_Find
            // 
            this.barTouch_Type_Find.Caption = "定位";
            this.barTouch_Type_Find.Id = 10;
            this.barTouch_Type_Find.Name = "barTouch_Type_Find";
            this.barTouch_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouch_Type_Find_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_Touch_Type;
            this.barDockControlTop.Size = new System.Drawing.Size(871, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 585);
            this.barDockControlBottom.Manager = this.barManager_Touch_Type;
            this.barDockControlBottom.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(871, 31);
            this.barDockControlRight.Manager = this.barManager_Touch_Type;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 554);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.barDockControl3);
            this.xtraTabPage2.Controls.Add(this.barDockControl4);
            this.xtraTabPage2.Controls.Add(this.barDockControl2);
            this.xtraTabPage2.Controls.Add(this.barDockControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(871, 585);
            this.xtraTabPage2.Text = "  人群类型  ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grd_Persons_Type);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(871, 554);
            this.splitContainerControl1.SplitterPosition = 472;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd_Persons_Type
            // 
            this.grd_Persons_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Persons_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Persons_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Persons_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Persons_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Persons_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Persons_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Persons_Type.MainView = this.grv_Persons_Type;
            this.grd_Persons_Type.Name = "grd_Persons_Type";
            this.grd_Persons_Type.Size = new System.Drawing.Size(871, 472);
            this.grd_Persons_Type.TabIndex = 0;
            this.grd_Persons_Type.UseEmbeddedNavigator = true;
            this.grd_Persons_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Persons_Type});
            // 
            // grv_Persons_Type
            // 
            this.grv_Persons_Type.GridControl = this.grd_Persons_Type;
            this.grv_Persons_Type.Name = "grv_Persons_Type";
            this.grv_Persons_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Persons_Type.OptionsBehavior.Editable = false;
            this.grv_Persons_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Persons_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Persons_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Persons_Type.DoubleClick += new System.EventHandler(this.grv_Persons_Type_DoubleClick);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "说明文字";
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(871, 77);
            this.memoEdit1.TabIndex = 0;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 31);
            this.barDockControl3.Manager = this.barManager_Persons_Type;
            this.barDockControl3.Size = new System.Drawing.Size(0, 554);
            // 
            // barManager_Persons_Type
            // 
            this.barManager_Persons_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Persons_Type});
            this.barManager_Persons_Type.DockControls.Add(this.barDockControl1);
            this.barManager_Persons_Type.DockControls.Add(this.barDockControl2);
            this.barManager_Persons_Type.DockControls.Add(this.barDockControl3);
            this.barManager_Persons_Type.DockControls.Add(this.barDockControl4);
            this.barManager_Persons_Type.Form = this.xtraTabPage2;
            this.barManager_Persons_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPersons_Type_Add,
            this.barPersons_Type_Modify,
            this.barPersons_Type_Delete,
            this.barPersons_Type_MoveUp,
            this.barPersons_Type_MoveDown,
            this.barPersons_Type_Commit,
            this.barPersons_Type_Refresh,
            this.barPersons_Type_Print,
            this.barPersons_Type_Union,
            this.barPersons_Type_Help,
            this.barPersons_Type_Find});
            this.barManager_Persons_Type.MaxItemId = 11;
            // 
            // bar_Persons_Type
            // 
            this.bar_Persons_Type.BarName = "Tools";
            this.bar_Persons_Type.DockCol = 0;
            this.bar_Persons_Type.DockRow = 0;
            this.bar_Persons_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Persons_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPersons_Type_Find)});
            this.bar_Persons_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Persons_Type.Text = "Tools";
            // 
            // barPersons_Type_Add
            // 
            this.barPersons_Type_Add.Caption = "增加人群类型";
            this.barPersons_Type_Add.Id = 0;
            this.barPersons_Type_Add.Name = "barPersons_Type_Add";
            this.barPersons_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersons_Type_Add_ItemClick);
            // 
            // barPersons_Type_Modify
            // 
            this.barPersons_Type_Modify.Caption = "修改";
            this.barPersons_Type_Modify.Id = 1;
            this.barPersons_Type_Modify.Name = "barPersons_Type_Modify";
            this.barPersons_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersons_Type_Modify_ItemClick);
            // 
            // barPersons_Type_Delete
            // 
            this.barPersons_Type_Delete.Caption = "删除";
            this.barPersons_Type_Delete.Id = 2;
            this.barPersons_Type_Delete.Name = "barPersons_Type_Delete";
            this.barPersons_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersons_Type_Delete_ItemClick);
            // 
            // barPersons_Type_MoveUp
            // 
            this.barPersons_Type_MoveUp.Caption = "上移";
            this.barPersons_Type_MoveUp.Id = 3;
            this.barPersons_Type_MoveUp.Name = "barPersons_Type_MoveUp";
            this.barPersons_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersons_Type_MoveUp_ItemClick);
            // 
            // barPersons_Type_MoveDown
            // 
            this.barPersons_Type_MoveDown.Caption = "下移";
            this.barPersons_Type_MoveDown.Id = 4;
            this.barPersons_Type_MoveDown.Name = "barPersons_Type_MoveDown";
            this.barPersons_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersons_Type_MoveDown_ItemClick);
            // 
            // barPersons_Type_Commit
            // 
            this.barPersons_Type_Commit.Caption = "提交";
            this.barPersons_Type_Commit.Id = 5;
            this.barPersons_Type_Commit.Name = "barPersons_Type_Commit";
            this.barPersons_Type_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersons_Type_Commit_ItemClick);
            // 
            // barPersons_Type_Refresh
            // 
            this.barPersons_Type_Refresh.Caption = "刷新";
            this.barPersons_Type_Refresh.Id = 6;
            this.barPersons_Type_Refresh.Name = "barPersons_Type_Refresh";
            this.barPersons_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersons_Type_Refresh_ItemClick);
            // 
            // barPersons_Type_Print
            // 
            this.barPersons_Type_Print.Caption = "打印";
            this.barPersons_Type_Print.Id = 7;
            this.barPersons_Type_Print.Name = "barPersons_Type_Print";
            this.barPersons_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersons_Type_Print_ItemClick);
            // 
            // barPersons_Type_Union
            // 
            this.barPersons_Type_Union.Caption = "关联表";
            this.barPersons_Type_Union.Id = 8;
            this.barPersons_Type_Union.Name = "barPersons_Type_Union";
            this.barPersons_Type_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barPersons_Type_Help
            // 
            this.barPersons_Type_Help.Caption = "帮助";
            this.barPersons_Type_Help.Id = 9;
            this.barPersons_Type_Help.Name = "barPersons_Type_Help";
            this.barPersons_Type_Help.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barPersons_Type_Find
            // 
            this.barPersons_Type_Find.Caption = "定位";
            this.barPersons_Type_Find.Id = 10;
            this.barPersons_Type_Find.Name = "barPersons_Type_Find";
            this.barPersons_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPersons_Type_Find_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager_Persons_Type;
            this.barDockControl1.Size = new System.Drawing.Size(871, 31);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 585);
            this.barDockControl2.Manager = this.barManager_Persons_Type;
            this.barDockControl2.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(871, 31);
            this.barDockControl4.Manager = this.barManager_Persons_Type;
            this.barDockControl4.Size = new System.Drawing.Size(0, 554);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage3.Controls.Add(this.barDockControl7);
            this.xtraTabPage3.Controls.Add(this.barDockControl8);
            this.xtraTabPage3.Controls.Add(this.barDockControl6);
            this.xtraTabPage3.Controls.Add(this.barDockControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(871, 585);
            this.xtraTabPage3.Text = "  国家类型";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.grd_Country_Type);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.memoEdit2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(871, 554);
            this.splitContainerControl3.SplitterPosition = 471;
            this.splitContainerControl3.TabIndex = 6;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // grd_Country_Type
            // 
            this.grd_Country_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Country_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Country_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Country_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Country_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Country_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Country_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Country_Type.MainView = this.grv_Country_Type;
            this.grd_Country_Type.Name = "grd_Country_Type";
            this.grd_Country_Type.Size = new System.Drawing.Size(871, 471);
            this.grd_Country_Type.TabIndex = 0;
            this.grd_Country_Type.UseEmbeddedNavigator = true;
            this.grd_Country_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Country_Type});
            // 
            // grv_Country_Type
            // 
            this.grv_Country_Type.GridControl = this.grd_Country_Type;
            this.grv_Country_Type.Name = "grv_Country_Type";
            this.grv_Country_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Country_Type.OptionsBehavior.Editable = false;
            this.grv_Country_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Country_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Country_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Country_Type.DoubleClick += new System.EventHandler(this.grv_Country_Type_DoubleClick);
            // 
            // memoEdit2
            // 
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.EditValue = "说明文字";
            this.memoEdit2.Location = new System.Drawing.Point(0, 0);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(871, 78);
            this.memoEdit2.TabIndex = 0;
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 31);
            this.barDockControl7.Manager = this.barManager_Country_Type;
            this.barDockControl7.Size = new System.Drawing.Size(0, 554);
            // 
            // barManager_Country_Type
            // 
            this.barManager_Country_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Country_Type});
            this.barManager_Country_Type.DockControls.Add(this.barDockControl5);
            this.barManager_Country_Type.DockControls.Add(this.barDockControl6);
            this.barManager_Country_Type.DockControls.Add(this.barDockControl7);
            this.barManager_Country_Type.DockControls.Add(this.barDockControl8);
            this.barManager_Country_Type.Form = this.xtraTabPage3;
            this.barManager_Country_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCountry_Type_Add,
            this.barCountry_Type_Modify,
            this.barCountry_Type_Delete,
            this.barCountry_Type_MoveUp,
            this.barCountry_Type_MoveDown,
            this.barCountry_Type_Commit,
            this.barCountry_Type_Refresh,
            this.barCountry_Type_Print,
            this.barCountry_Type_Union,
            this.barCountry_Type_Help,
            this.barCountry_Type_Find});
            this.barManager_Country_Type.MaxItemId = 11;
            // 
            // bar_Country_Type
            // 
            this.bar_Country_Type.BarName = "Tools";
            this.bar_Country_Type.DockCol = 0;
            this.bar_Country_Type.DockRow = 0;
            this.bar_Country_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Country_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCountry_Type_Find)});
            this.bar_Country_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Country_Type.Text = "Tools";
            // 
            // barCountry_Type_Add
            // 
            this.barCountry_Type_Add.Caption = "增加国家类型";
            this.barCountry_Type_Add.Id = 0;
            this.barCountry_Type_Add.Name = "barCountry_Type_Add";
            this.barCountry_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCountry_Type_Add_ItemClick);
            // 
            // barCountry_Type_Modify
            // 
            this.barCountry_Type_Modify.Caption = "修改";
            this.barCountry_Type_Modify.Id = 1;
            this.barCountry_Type_Modify.Name = "barCountry_Type_Modify";
            this.barCountry_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCountry_Type_Modify_ItemClick);
            // 
            // barCountry_Type_Delete
            // 
            this.barCountry_Type_Delete.Caption = "删除";
            this.barCountry_Type_Delete.Id = 2;
            this.barCountry_Type_Delete.Name = "barCountry_Type_Delete";
            this.barCountry_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCountry_Type_Delete_ItemClick);
            // 
            // barCountry_Type_MoveUp
            // 
            this.barCountry_Type_MoveUp.Caption = "上移";
            this.barCountry_Type_MoveUp.Id = 3;
            this.barCountry_Type_MoveUp.Name = "barCountry_Type_MoveUp";
            this.barCountry_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCountry_Type_MoveUp_ItemClick);
            // 
            // barCountry_Type_MoveDown
            // 
            this.barCountry_Type_MoveDown.Caption = "下移";
            this.barCountry_Type_MoveDown.Id = 4;
            this.barCountry_Type_MoveDown.Name = "barCountry_Type_MoveDown";
            this.barCountry_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCountry_Type_MoveDown_ItemClick);
            // 
            // barCountry_Type_Commit
            // 
            this.barCountry_Type_Commit.Caption = "提交";
            this.barCountry_Type_Commit.Id = 5;
            this.barCountry_Type_Commit.Name = "barCountry_Type_Commit";
            this.barCountry_Type_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCountry_Type_Commit_ItemClick);
            // 
            // barCountry_Type_Refresh
            // 
            this.barCountry_Type_Refresh.Caption = "刷新";
            this.barCountry_Type_Refresh.Id = 6;
            this.barCountry_Type_Refresh.Name = "barCountry_Type_Refresh";
            this.barCountry_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCountry_Type_Refresh_ItemClick);
            // 
            // barCountry_Type_Print
            // 
            this.barCountry_Type_Print.Caption = "打印";
            this.barCountry_Type_Print.Id = 7;
            this.barCountry_Type_Print.Name = "barCountry_Type_Print";
            this.barCountry_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCountry_Type_Print_ItemClick);
            // 
            // barCountry_Type_Union
            // 
            this.barCountry_Type_Union.Caption = "关联表";
            this.barCountry_Type_Union.Id = 8;
            this.barCountry_Type_Union.Name = "barCountry_Type_Union";
            this.barCountry_Type_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCountry_Type_Help
            // 
            this.barCountry_Type_Help.Caption = "帮助";
            this.barCountry_Type_Help.Id = 9;
            this.barCountry_Type_Help.Name = "barCountry_Type_Help";
            this.barCountry_Type_Help.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCountry_Type_Find
            // 
            this.barCountry_Type_Find.Caption = "定位";
            this.barCountry_Type_Find.Id = 10;
            this.barCountry_Type_Find.Name = "barCountry_Type_Find";
            this.barCountry_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCountry_Type_Find_ItemClick);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barManager_Country_Type;
            this.barDockControl5.Size = new System.Drawing.Size(871, 31);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 585);
            this.barDockControl6.Manager = this.barManager_Country_Type;
            this.barDockControl6.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(871, 31);
            this.barDockControl8.Manager = this.barManager_Country_Type;
            this.barDockControl8.Size = new System.Drawing.Size(0, 554);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitContainerControl4);
            this.xtraTabPage4.Controls.Add(this.barDockControl11);
            this.xtraTabPage4.Controls.Add(this.barDockControl12);
            this.xtraTabPage4.Controls.Add(this.barDockControl10);
            this.xtraTabPage4.Controls.Add(this.barDockControl9);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.PageVisible = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(871, 585);
            this.xtraTabPage4.Text = "  婚姻类型  ";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.grd_Marr_Type);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.memoEdit3);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(871, 554);
            this.splitContainerControl4.SplitterPosition = 444;
            this.splitContainerControl4.TabIndex = 7;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // grd_Marr_Type
            // 
            this.grd_Marr_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Marr_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Marr_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Marr_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Marr_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Marr_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Marr_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Marr_Type.MainView = this.grv_Marr_Type;
            this.grd_Marr_Type.Name = "grd_Marr_Type";
            this.grd_Marr_Type.Size = new System.Drawing.Size(871, 444);
            this.grd_Marr_Type.TabIndex = 0;
            this.grd_Marr_Type.UseEmbeddedNavigator = true;
            this.grd_Marr_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Marr_Type});
            // 
            // grv_Marr_Type
            // 
            this.grv_Marr_Type.GridControl = this.grd_Marr_Type;
            this.grv_Marr_Type.Name = "grv_Marr_Type";
            this.grv_Marr_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Marr_Type.OptionsBehavior.Editable = false;
            this.grv_Marr_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Marr_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Marr_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Marr_Type.DoubleClick += new System.EventHandler(this.grv_Marr_Type_DoubleClick);
            // 
            // memoEdit3
            // 
            this.memoEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit3.EditValue = "说明文字";
            this.memoEdit3.Location = new System.Drawing.Point(0, 0);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(871, 105);
            this.memoEdit3.TabIndex = 0;
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 31);
            this.barDockControl11.Manager = this.barManager_Marr_Type;
            this.barDockControl11.Size = new System.Drawing.Size(0, 554);
            // 
            // barManager_Marr_Type
            // 
            this.barManager_Marr_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Marr_Type});
            this.barManager_Marr_Type.DockControls.Add(this.barDockControl9);
            this.barManager_Marr_Type.DockControls.Add(this.barDockControl10);
            this.barManager_Marr_Type.DockControls.Add(this.barDockControl11);
            this.barManager_Marr_Type.DockControls.Add(this.barDockControl12);
            this.barManager_Marr_Type.Form = this.xtraTabPage4;
            this.barManager_Marr_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMarr_Type_Add,
            this.barMarr_Type_Modify,
            this.barMarr_Type_Delete,
            this.barMarr_Type_MoveUp,
            this.barMarr_Type_MoveDown,
            this.barMarr_Type_Commit,
            this.barMarr_Type_Refresh,
            this.barMarr_Type_Print,
            this.barMarr_Type_Union,
            this.barMarr_Type_Help,
            this.barMarr_Type_Find});
            this.barManager_Marr_Type.MaxItemId = 11;
            // 
            // bar_Marr_Type
            // 
            this.bar_Marr_Type.BarName = "Tools";
            this.bar_Marr_Type.DockCol = 0;
            this.bar_Marr_Type.DockRow = 0;
            this.bar_Marr_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Marr_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMarr_Type_Find)});
            this.bar_Marr_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Marr_Type.Text = "Tools";
            // 
            // barMarr_Type_Add
            // 
            this.barMarr_Type_Add.Caption = "增加婚姻类型";
            this.barMarr_Type_Add.Id = 0;
            this.barMarr_Type_Add.Name = "barMarr_Type_Add";
            this.barMarr_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarr_Type_Add_ItemClick);
            // 
            // barMarr_Type_Modify
            // 
            this.barMarr_Type_Modify.Caption = "修改";
            this.barMarr_Type_Modify.Id = 1;
            this.barMarr_Type_Modify.Name = "barMarr_Type_Modify";
            this.barMarr_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarr_Type_Modify_ItemClick);
            // 
            // barMarr_Type_Delete
            // 
            this.barMarr_Type_Delete.Caption = "删除";
            this.barMarr_Type_Delete.Id = 2;
            this.barMarr_Type_Delete.Name = "barMarr_Type_Delete";
            this.barMarr_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarr_Type_Delete_ItemClick);
            // 
            // barMarr_Type_MoveUp
            // 
            this.barMarr_Type_MoveUp.Caption = "上移";
            this.barMarr_Type_MoveUp.Id = 3;
            this.barMarr_Type_MoveUp.Name = "barMarr_Type_MoveUp";
            this.barMarr_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarr_Type_MoveUp_ItemClick);
            // 
            // barMarr_Type_MoveDown
            // 
            this.barMarr_Type_MoveDown.Caption = "下移";
            this.barMarr_Type_MoveDown.Id = 4;
            this.barMarr_Type_MoveDown.Name = "barMarr_Type_MoveDown";
            this.barMarr_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarr_Type_MoveDown_ItemClick);
            // 
            // barMarr_Type_Commit
            // 
            this.barMarr_Type_Commit.Caption = "提交";
            this.barMarr_Type_Commit.Id = 5;
            this.barMarr_Type_Commit.Name = "barMarr_Type_Commit";
            this.barMarr_Type_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarr_Type_Commit_ItemClick);
            // 
            // barMarr_Type_Refresh
            // 
            this.barMarr_Type_Refresh.Caption = "刷新";
            this.barMarr_Type_Refresh.Id = 6;
            this.barMarr_Type_Refresh.Name = "barMarr_Type_Refresh";
            this.barMarr_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarr_Type_Refresh_ItemClick);
            // 
            // barMarr_Type_Print
            // 
            this.barMarr_Type_Print.Caption = "打印";
            this.barMarr_Type_Print.Id = 7;
            this.barMarr_Type_Print.Name = "barMarr_Type_Print";
            this.barMarr_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarr_Type_Print_ItemClick);
            // 
            // barMarr_Type_Union
            // 
            this.barMarr_Type_Union.Caption = "关联表";
            this.barMarr_Type_Union.Id = 8;
            this.barMarr_Type_Union.Name = "barMarr_Type_Union";
            this.barMarr_Type_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barMarr_Type_Help
            // 
            this.barMarr_Type_Help.Caption = "帮助";
            this.barMarr_Type_Help.Id = 9;
            this.barMarr_Type_Help.Name = "barMarr_Type_Help";
            this.barMarr_Type_Help.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barMarr_Type_Find
            // 
            this.barMarr_Type_Find.Caption = "定位";
            this.barMarr_Type_Find.Id = 10;
            this.barMarr_Type_Find.Name = "barMarr_Type_Find";
            this.barMarr_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarr_Type_Find_ItemClick);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.barManager_Marr_Type;
            this.barDockControl9.Size = new System.Drawing.Size(871, 31);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 585);
            this.barDockControl10.Manager = this.barManager_Marr_Type;
            this.barDockControl10.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(871, 31);
            this.barDockControl12.Manager = this.barManager_Marr_Type;
            this.barDockControl12.Size = new System.Drawing.Size(0, 554);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.splitContainerControl5);
            this.xtraTabPage5.Controls.Add(this.barDockControl15);
            this.xtraTabPage5.Controls.Add(this.barDockControl16);
            this.xtraTabPage5.Controls.Add(this.barDockControl14);
            this.xtraTabPage5.Controls.Add(this.barDockControl13);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.PageVisible = false;
            this.xtraTabPage5.Size = new System.Drawing.Size(871, 585);
            this.xtraTabPage5.Text = "  民族类型  ";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Horizontal = false;
            this.splitContainerControl5.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl5.Name = "splitContainerControl5";
            this.splitContainerControl5.Panel1.Controls.Add(this.grd_Nation_Type);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            this.splitContainerControl5.Panel2.Controls.Add(this.memoEdit4);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.Size = new System.Drawing.Size(871, 554);
            this.splitContainerControl5.SplitterPosition = 418;
            this.splitContainerControl5.TabIndex = 8;
            this.splitContainerControl5.Text = "splitContainerControl5";
            // 
            // grd_Nation_Type
            // 
            this.grd_Nation_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Nation_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Nation_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Nation_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Nation_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Nation_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Nation_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Nation_Type.MainView = this.grv_Nation_Type;
            this.grd_Nation_Type.Name = "grd_Nation_Type";
            this.grd_Nation_Type.Size = new System.Drawing.Size(871, 418);
            this.grd_Nation_Type.TabIndex = 0;
            this.grd_Nation_Type.UseEmbeddedNavigator = true;
            this.grd_Nation_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Nation_Type});
            // 
            // grv_Nation_Type
            // 
            this.grv_Nation_Type.GridControl = this.grd_Nation_Type;
            this.grv_Nation_Type.Name = "grv_Nation_Type";
            this.grv_Nation_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Nation_Type.OptionsBehavior.Editable = false;
            this.grv_Nation_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Nation_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Nation_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Nation_Type.DoubleClick += new System.EventHandler(this.grv_Nation_Type_DoubleClick);
            // 
            // memoEdit4
            // 
            this.memoEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit4.EditValue = "说明文字";
            this.memoEdit4.Location = new System.Drawing.Point(0, 0);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Size = new System.Drawing.Size(871, 131);
            this.memoEdit4.TabIndex = 0;
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Location = new System.Drawing.Point(0, 31);
            this.barDockControl15.Manager = this.barManager_Nation_Type;
            this.barDockControl15.Size = new System.Drawing.Size(0, 554);
            // 
            // barManager_Nation_Type
            // 
            this.barManager_Nation_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Nation_Type});
            this.barManager_Nation_Type.DockControls.Add(this.barDockControl13);
            this.barManager_Nation_Type.DockControls.Add(this.barDockControl14);
            this.barManager_Nation_Type.DockControls.Add(this.barDockControl15);
            this.barManager_Nation_Type.DockControls.Add(this.barDockControl16);
            this.barManager_Nation_Type.Form = this.xtraTabPage5;
            this.barManager_Nation_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barNation_Type_Add,
            this.barNation_Type_Modify,
            this.barNation_Type_Delete,
            this.barNation_Type_MoveUp,
            this.barNation_Type_MoveDown,
            this.barNation_Type_Commit,
            this.barNation_Type_Refresh,
            this.barNation_Type_Print,
            this.barNation_Type_Union,
            this.barNation_Type_Help,
            this.barNation_Type_Find});
            this.barManager_Nation_Type.MaxItemId = 11;
            // 
            // bar_Nation_Type
            // 
            this.bar_Nation_Type.BarName = "Tools";
            this.bar_Nation_Type.DockCol = 0;
            this.bar_Nation_Type.DockRow = 0;
            this.bar_Nation_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Nation_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNation_Type_Find)});
            this.bar_Nation_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Nation_Type.Text = "Tools";
            // 
            // barNation_Type_Add
            // 
            this.barNation_Type_Add.Caption = "增加民族类型";
            this.barNation_Type_Add.Id = 0;
            this.barNation_Type_Add.Name = "barNation_Type_Add";
            this.barNation_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNation_Type_Add_ItemClick);
            // 
            // barNation_Type_Modify
            // 
            this.barNation_Type_Modify.Caption = "修改";
            this.barNation_Type_Modify.Id = 1;
            this.barNation_Type_Modify.Name = "barNation_Type_Modify";
            this.barNation_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNation_Type_Modify_ItemClick);
            // 
            // barNation_Type_Delete
            // 
            this.barNation_Type_Delete.Caption = "删除";
            this.barNation_Type_Delete.Id = 2;
            this.barNation_Type_Delete.Name = "barNation_Type_Delete";
            this.barNation_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNation_Type_Delete_ItemClick);
            // 
            // barNation_Type_MoveUp
            // 
            this.barNation_Type_MoveUp.Caption = "上移";
            this.barNation_Type_MoveUp.Id = 3;
            this.barNation_Type_MoveUp.Name = "barNation_Type_MoveUp";
            this.barNation_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNation_Type_MoveUp_ItemClick);
            // 
            // barNation_Type_MoveDown
            // 
            this.barNation_Type_MoveDown.Caption = "下移";
            this.barNation_Type_MoveDown.Id = 4;
            this.barNation_Type_MoveDown.Name = "barNation_Type_MoveDown";
            this.barNation_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNation_Type_MoveDown_ItemClick);
            // 
            // barNation_Type_Commit
            // 
            this.barNation_Type_Commit.Caption = "提交";
            this.barNation_Type_Commit.Id = 5;
            this.barNation_Type_Commit.Name = "barNation_Type_Commit";
            this.barNation_Type_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNation_Type_Commit_ItemClick);
            // 
            // barNation_Type_Refresh
            // 
            this.barNation_Type_Refresh.Caption = "刷新";
            this.barNation_Type_Refresh.Id = 6;
            this.barNation_Type_Refresh.Name = "barNation_Type_Refresh";
            this.barNation_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNation_Type_Refresh_ItemClick);
            // 
            // barNation_Type_Print
            // 
            this.barNation_Type_Print.Caption = "打印";
            this.barNation_Type_Print.Id = 7;
            this.barNation_Type_Print.Name = "barNation_Type_Print";
            this.barNation_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNation_Type_Print_ItemClick);
            // 
            // barNation_Type_Union
            // 
            this.barNation_Type_Union.Caption = "关联表";
            this.barNation_Type_Union.Id = 8;
            this.barNation_Type_Union.Name = "barNation_Type_Union";
            this.barNation_Type_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barNation_Type_Help
            // 
            this.barNation_Type_Help.Caption = "帮助";
            this.barNation_Type_Help.Id = 9;
            this.barNation_Type_Help.Name = "barNation_Type_Help";
            this.barNation_Type_Help.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barNation_Type_Find
            // 
            this.barNation_Type_Find.Caption = "定位";
            this.barNation_Type_Find.Id = 10;
            this.barNation_Type_Find.Name = "barNation_Type_Find";
            this.barNation_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNation_Type_Find_ItemClick);
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Location = new System.Drawing.Point(0, 0);
            this.barDockControl13.Manager = this.barManager_Nation_Type;
            this.barDockControl13.Size = new System.Drawing.Size(871, 31);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(0, 585);
            this.barDockControl14.Manager = this.barManager_Nation_Type;
            this.barDockControl14.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Location = new System.Drawing.Point(871, 31);
            this.barDockControl16.Manager = this.barManager_Nation_Type;
            this.barDockControl16.Size = new System.Drawing.Size(0, 554);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.splitContainerControl6);
            this.xtraTabPage6.Controls.Add(this.barDockControl19);
            this.xtraTabPage6.Controls.Add(this.barDockControl20);
            this.xtraTabPage6.Controls.Add(this.barDockControl18);
            this.xtraTabPage6.Controls.Add(this.barDockControl17);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.PageVisible = false;
            this.xtraTabPage6.Size = new System.Drawing.Size(871, 585);
            this.xtraTabPage6.Text = "  性别  ";
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Horizontal = false;
            this.splitContainerControl6.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl6.Name = "splitContainerControl6";
            this.splitContainerControl6.Panel1.Controls.Add(this.grd_Sex);
            this.splitContainerControl6.Panel1.Text = "Panel1";
            this.splitContainerControl6.Panel2.Controls.Add(this.memoEdit5);
            this.splitContainerControl6.Panel2.Text = "Panel2";
            this.splitContainerControl6.Size = new System.Drawing.Size(871, 554);
            this.splitContainerControl6.SplitterPosition = 391;
            this.splitContainerControl6.TabIndex = 9;
            this.splitContainerControl6.Text = "splitContainerControl6";
            // 
            // grd_Sex
            // 
            this.grd_Sex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Sex.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Sex.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Sex.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Sex.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Sex.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Sex.Location = new System.Drawing.Point(0, 0);
            this.grd_Sex.MainView = this.grv_Sex;
            this.grd_Sex.Name = "grd_Sex";
            this.grd_Sex.Size = new System.Drawing.Size(871, 391);
            this.grd_Sex.TabIndex = 0;
            this.grd_Sex.UseEmbeddedNavigator = true;
            this.grd_Sex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Sex});
            // 
            // grv_Sex
            // 
            this.grv_Sex.GridControl = this.grd_Sex;
            this.grv_Sex.Name = "grv_Sex";
            this.grv_Sex.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Sex.OptionsBehavior.Editable = false;
            this.grv_Sex.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Sex.OptionsView.ShowAutoFilterRow = true;
            this.grv_Sex.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Sex.DoubleClick += new System.EventHandler(this.grv_Sex_DoubleClick);
            // 
            // memoEdit5
            // 
            this.memoEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit5.EditValue = "说明文字";
            this.memoEdit5.Location = new System.Drawing.Point(0, 0);
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Size = new System.Drawing.Size(871, 158);
            this.memoEdit5.TabIndex = 0;
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Location = new System.Drawing.Point(0, 31);
            this.barDockControl19.Manager = this.barManager_Sex;
            this.barDockControl19.Size = new System.Drawing.Size(0, 554);
            // 
            // barManager_Sex
            // 
            this.barManager_Sex.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager_Sex.DockControls.Add(this.barDockControl17);
            this.barManager_Sex.DockControls.Add(this.barDockControl18);
            this.barManager_Sex.DockControls.Add(this.barDockControl19);
            this.barManager_Sex.DockControls.Add(this.barDockControl20);
            this.barManager_Sex.Form = this.xtraTabPage6;
            this.barManager_Sex.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSex_Modify,
            this.barSex_MoveUp,
            this.barSex_MoveDown,
            this.barListItem1,
            this.barSex_Commit,
            this.barSex_Refresh,
            this.barSex_Print,
            this.barSex_Union,
            this.barSex_Help,
            this.barSex_Find});
            this.barManager_Sex.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSex_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSex_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSex_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSex_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSex_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSex_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSex_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSex_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSex_Find)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // barSex_Modify
            // 
            this.barSex_Modify.Caption = "修改性别";
            this.barSex_Modify.Id = 0;
            this.barSex_Modify.Name = "barSex_Modify";
            this.barSex_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSex_Modify_ItemClick);
            // 
            // barSex_MoveUp
            // 
            this.barSex_MoveUp.Caption = "上移";
            this.barSex_MoveUp.Id = 1;
            this.barSex_MoveUp.Name = "barSex_MoveUp";
            this.barSex_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSex_MoveUp_ItemClick);
            // 
            // barSex_MoveDown
            // 
            this.barSex_MoveDown.Caption = "下移";
            this.barSex_MoveDown.Id = 2;
            this.barSex_MoveDown.Name = "barSex_MoveDown";
            this.barSex_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSex_MoveDown_ItemClick);
            // 
            // barSex_Commit
            // 
            this.barSex_Commit.Caption = "提交";
            this.barSex_Commit.Id = 4;
            this.barSex_Commit.Name = "barSex_Commit";
            this.barSex_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSex_Commit_ItemClick);
            // 
            // barSex_Refresh
            // 
            this.barSex_Refresh.Caption = "刷新";
            this.barSex_Refresh.Id = 5;
            this.barSex_Refresh.Name = "barSex_Refresh";
            this.barSex_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSex_Refresh_ItemClick);
            // 
            // barSex_Print
            // 
            this.barSex_Print.Caption = "打印";
            this.barSex_Print.Id = 6;
            this.barSex_Print.Name = "barSex_Print";
            this.barSex_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSex_Print_ItemClick);
            // 
            // barSex_Union
            // 
            this.barSex_Union.Caption = "关联表";
            this.barSex_Union.Id = 7;
            this.barSex_Union.Name = "barSex_Union";
            this.barSex_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSex_Help
            // 
            this.barSex_Help.Caption = "帮助";
            this.barSex_Help.Id = 8;
            this.barSex_Help.Name = "barSex_Help";
            this.barSex_Help.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSex_Find
            // 
            this.barSex_Find.Caption = "定位";
            this.barSex_Find.Id = 9;
            this.barSex_Find.Name = "barSex_Find";
            this.barSex_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSex_Find_ItemClick);
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(0, 0);
            this.barDockControl17.Manager = this.barManager_Sex;
            this.barDockControl17.Size = new System.Drawing.Size(871, 31);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Location = new System.Drawing.Point(0, 585);
            this.barDockControl18.Manager = this.barManager_Sex;
            this.barDockControl18.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Location = new System.Drawing.Point(871, 31);
            this.barDockControl20.Manager = this.barManager_Sex;
            this.barDockControl20.Size = new System.Drawing.Size(0, 554);
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 3;
            this.barListItem1.Name = "barListItem1";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.splitContainerControl7);
            this.xtraTabPage7.Controls.Add(this.barDockControl23);
            this.xtraTabPage7.Controls.Add(this.barDockControl24);
            this.xtraTabPage7.Controls.Add(this.barDockControl22);
            this.xtraTabPage7.Controls.Add(this.barDockControl21);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.PageVisible = false;
            this.xtraTabPage7.Size = new System.Drawing.Size(871, 585);
            this.xtraTabPage7.Text = "  工作站特征码类型  ";
            // 
            // splitContainerControl7
            // 
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Horizontal = false;
            this.splitContainerControl7.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl7.Name = "splitContainerControl7";
            this.splitContainerControl7.Panel1.Controls.Add(this.grd_WorkStationCode_Type);
            this.splitContainerControl7.Panel1.Text = "Panel1";
            this.splitContainerControl7.Panel2.Controls.Add(this.memoEdit6);
            this.splitContainerControl7.Panel2.Text = "Panel2";
            this.splitContainerControl7.Size = new System.Drawing.Size(871, 554);
            this.splitContainerControl7.SplitterPosition = 364;
            this.splitContainerControl7.TabIndex = 10;
            this.splitContainerControl7.Text = "splitContainerControl7";
            // 
            // grd_WorkStationCode_Type
            // 
            this.grd_WorkStationCode_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_WorkStationCode_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_WorkStationCode_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_WorkStationCode_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_WorkStationCode_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_WorkStationCode_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_WorkStationCode_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_WorkStationCode_Type.MainView = this.grv_WorkStationCode_Type;
            this.grd_WorkStationCode_Type.Name = "grd_WorkStationCode_Type";
            this.grd_WorkStationCode_Type.Size = new System.Drawing.Size(871, 364);
            this.grd_WorkStationCode_Type.TabIndex = 0;
            this.grd_WorkStationCode_Type.UseEmbeddedNavigator = true;
            this.grd_WorkStationCode_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_WorkStationCode_Type});
            // 
            // grv_WorkStationCode_Type
            // 
            this.grv_WorkStationCode_Type.GridControl = this.grd_WorkStationCode_Type;
            this.grv_WorkStationCode_Type.Name = "grv_WorkStationCode_Type";
            this.grv_WorkStationCode_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_WorkStationCode_Type.OptionsBehavior.Editable = false;
            this.grv_WorkStationCode_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_WorkStationCode_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_WorkStationCode_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_WorkStationCode_Type.DoubleClick += new System.EventHandler(this.grv_WorkStationCode_Type_DoubleClick);
            // 
            // memoEdit6
            // 
            this.memoEdit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit6.EditValue = "说明文字";
            this.memoEdit6.Location = new System.Drawing.Point(0, 0);
            this.memoEdit6.Name = "memoEdit6";
            this.memoEdit6.Size = new System.Drawing.Size(871, 185);
            this.memoEdit6.TabIndex = 0;
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl23.Location = new System.Drawing.Point(0, 31);
            this.barDockControl23.Manager = this.barManager_WorkStationCode_Type;
            this.barDockControl23.Size = new System.Drawing.Size(0, 554);
            // 
            // barManager_WorkStationCode_Type
            // 
            this.barManager_WorkStationCode_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_WorkStationCode_Type});
            this.barManager_WorkStationCode_Type.DockControls.Add(this.barDockControl21);
            this.barManager_WorkStationCode_Type.DockControls.Add(this.barDockControl22);
            this.barManager_WorkStationCode_Type.DockControls.Add(this.barDockControl23);
            this.barManager_WorkStationCode_Type.DockControls.Add(this.barDockControl24);
            this.barManager_WorkStationCode_Type.Form = this.xtraTabPage7;
            this.barManager_WorkStationCode_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barWorkStationCode_Type_Add,
            this.barWorkStationCode_Type_Modify,
            this.barWorkStationCode_Type_Delete,
            this.barWorkStationCode_Type_MoveUp,
            this.barWorkStationCode_Type_Down,
            this.barWorkStationCode_Type_Commit,
            this.barWorkStationCode_Type_Refresh,
            this.barWorkStationCode_Type_Print,
            this.barWorkStationCode_Type_Union,
            this.barWorkStationCode_Type_Help,
            this.barWorkStationCode_Type_Find});
            this.barManager_WorkStationCode_Type.MaxItemId = 11;
            // 
            // bar_WorkStationCode_Type
            // 
            this.bar_WorkStationCode_Type.BarName = "Tools";
            this.bar_WorkStationCode_Type.DockCol = 0;
            this.bar_WorkStationCode_Type.DockRow = 0;
            this.bar_WorkStationCode_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_WorkStationCode_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_Down),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkStationCode_Type_Find)});
            this.bar_WorkStationCode_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_WorkStationCode_Type.Text = "Tools";
            // 
            // barWorkStationCode_Type_Add
            // 
            this.barWorkStationCode_Type_Add.Caption = "增加工作站特征码类型";
            this.barWorkStationCode_Type_Add.Id = 0;
            this.barWorkStationCode_Type_Add.Name = "barWorkStationCode_Type_Add";
            this.barWorkStationCode_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationCode_Type_Add_ItemClick);
            // 
            // barWorkStationCode_Type_Modify
            // 
            this.barWorkStationCode_Type_Modify.Caption = "修改";
            this.barWorkStationCode_Type_Modify.Id = 1;
            this.barWorkStationCode_Type_Modify.Name = "barWorkStationCode_Type_Modify";
            this.barWorkStationCode_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationCode_Type_Modify_ItemClick);
            // 
            // barWorkStationCode_Type_Delete
            // 
            this.barWorkStationCode_Type_Delete.Caption = "删除";
            this.barWorkStationCode_Type_Delete.Id = 2;
            this.barWorkStationCode_Type_Delete.Name = "barWorkStationCode_Type_Delete";
            this.barWorkStationCode_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationCode_Type_Delete_ItemClick);
            // 
            // barWorkStationCode_Type_MoveUp
            // 
            this.barWorkStationCode_Type_MoveUp.Caption = "上移";
            this.barWorkStationCode_Type_MoveUp.Id = 3;
            this.barWorkStationCode_Type_MoveUp.Name = "barWorkStationCode_Type_MoveUp";
            this.barWorkStationCode_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationCode_Type_MoveUp_ItemClick);
            // 
            // barWorkStationCode_Type_Down
            // 
            this.barWorkStationCode_Type_Down.Caption = "下移";
            this.barWorkStationCode_Type_Down.Id = 4;
            this.barWorkStationCode_Type_Down.Name = "barWorkStationCode_Type_Down";
            this.barWorkStationCode_Type_Down.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationCode_Type_Down_ItemClick);
            // 
            // barWorkStationCode_Type_Commit
            // 
            this.barWorkStationCode_Type_Commit.Caption = "提交";
            this.barWorkStationCode_Type_Commit.Id = 5;
            this.barWorkStationCode_Type_Commit.Name = "barWorkStationCode_Type_Commit";
            this.barWorkStationCode_Type_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationCode_Type_Commit_ItemClick);
            // 
            // barWorkStationCode_Type_Refresh
            // 
            this.barWorkStationCode_Type_Refresh.Caption = "刷新";
            this.barWorkStationCode_Type_Refresh.Id = 6;
            this.barWorkStationCode_Type_Refresh.Name = "barWorkStationCode_Type_Refresh";
            this.barWorkStationCode_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationCode_Type_Refresh_ItemClick);
            // 
            // barWorkStationCode_Type_Union
            // 
            this.barWorkStationCode_Type_Union.Caption = "关联表";
            this.barWorkStationCode_Type_Union.Id = 8;
            this.barWorkStationCode_Type_Union.Name = "barWorkStationCode_Type_Union";
            this.barWorkStationCode_Type_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barWorkStationCode_Type_Help
            // 
            this.barWorkStationCode_Type_Help.Caption = "帮助";
            this.barWorkStationCode_Type_Help.Id = 9;
            this.barWorkStationCode_Type_Help.Name = "barWorkStationCode_Type_Help";
            this.barWorkStationCode_Type_Help.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barWorkStationCode_Type_Find
            // 
            this.barWorkStationCode_Type_Find.Caption = "定位";
            this.barWorkStationCode_Type_Find.Id = 10;
            this.barWorkStationCode_Type_Find.Name = "barWorkStationCode_Type_Find";
            this.barWorkStationCode_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationCode_Type_Find_ItemClick);
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl21.Location = new System.Drawing.Point(0, 0);
            this.barDockControl21.Manager = this.barManager_WorkStationCode_Type;
            this.barDockControl21.Size = new System.Drawing.Size(871, 31);
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Location = new System.Drawing.Point(0, 585);
            this.barDockControl22.Manager = this.barManager_WorkStationCode_Type;
            this.barDockControl22.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControl24
            // 
            this.barDockControl24.CausesValidation = false;
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl24.Location = new System.Drawing.Point(871, 31);
            this.barDockControl24.Manager = this.barManager_WorkStationCode_Type;
            this.barDockControl24.Size = new System.Drawing.Size(0, 554);
            // 
            // barWorkStationCode_Type_Print
            // 
            this.barWorkStationCode_Type_Print.Caption = "打印";
            this.barWorkStationCode_Type_Print.Id = 7;
            this.barWorkStationCode_Type_Print.Name = "barWorkStationCode_Type_Print";
            this.barWorkStationCode_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkStationCode_Type_Print_ItemClick);
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.splitContainerControl8);
            this.xtraTabPage8.Controls.Add(this.barDockControl27);
            this.xtraTabPage8.Controls.Add(this.barDockControl28);
            this.xtraTabPage8.Controls.Add(this.barDockControl26);
            this.xtraTabPage8.Controls.Add(this.barDockControl25);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.PageVisible = false;
            this.xtraTabPage8.Size = new System.Drawing.Size(871, 585);
            this.xtraTabPage8.Text = "  错误详细信息类型  ";
            // 
            // splitContainerControl8
            // 
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.Horizontal = false;
            this.splitContainerControl8.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl8.Name = "splitContainerControl8";
            this.splitContainerControl8.Panel1.Controls.Add(this.grd_ErrListInfo_Type);
            this.splitContainerControl8.Panel1.Text = "Panel1";
            this.splitContainerControl8.Panel2.Controls.Add(this.memoEdit7);
            this.splitContainerControl8.Panel2.Text = "Panel2";
            this.splitContainerControl8.Size = new System.Drawing.Size(871, 554);
            this.splitContainerControl8.SplitterPosition = 364;
            this.splitContainerControl8.TabIndex = 11;
            this.splitContainerControl8.Text = "splitContainerControl8";
            // 
            // grd_ErrListInfo_Type
            // 
            this.grd_ErrListInfo_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_ErrListInfo_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_ErrListInfo_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_ErrListInfo_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_ErrListInfo_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_ErrListInfo_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_ErrListInfo_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_ErrListInfo_Type.MainView = this.grv_ErrListInfo_Type;
            this.grd_ErrListInfo_Type.Name = "grd_ErrListInfo_Type";
            this.grd_ErrListInfo_Type.Size = new System.Drawing.Size(871, 364);
            this.grd_ErrListInfo_Type.TabIndex = 0;
            this.grd_ErrListInfo_Type.UseEmbeddedNavigator = true;
            this.grd_ErrListInfo_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_ErrListInfo_Type});
            // 
            // grv_ErrListInfo_Type
            // 
            this.grv_ErrListInfo_Type.GridControl = this.grd_ErrListInfo_Type;
            this.grv_ErrListInfo_Type.Name = "grv_ErrListInfo_Type";
            this.grv_ErrListInfo_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_ErrListInfo_Type.OptionsBehavior.Editable = false;
            this.grv_ErrListInfo_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_ErrListInfo_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_ErrListInfo_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // memoEdit7
            // 
            this.memoEdit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit7.EditValue = "说明文字";
            this.memoEdit7.Location = new System.Drawing.Point(0, 0);
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Size = new System.Drawing.Size(871, 185);
            this.memoEdit7.TabIndex = 0;
            // 
            // barDockControl27
            // 
            this.barDockControl27.CausesValidation = false;
            this.barDockControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl27.Location = new System.Drawing.Point(0, 31);
            this.barDockControl27.Manager = this.barManager_ErrListInfo_Type;
            this.barDockControl27.Size = new System.Drawing.Size(0, 554);
            // 
            // barManager_ErrListInfo_Type
            // 
            this.barManager_ErrListInfo_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_ErrListInfo_Type});
            this.barManager_ErrListInfo_Type.DockControls.Add(this.barDockControl25);
            this.barManager_ErrListInfo_Type.DockControls.Add(this.barDockControl26);
            this.barManager_ErrListInfo_Type.DockControls.Add(this.barDockControl27);
            this.barManager_ErrListInfo_Type.DockControls.Add(this.barDockControl28);
            this.barManager_ErrListInfo_Type.Form = this.xtraTabPage8;
            this.barManager_ErrListInfo_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barErrListInfo_Type_Modify,
            this.barErrListInfo_Type_MoveUp,
            this.barErrListInfo_Type_MoveDown,
            this.barErrListInfo_Type_Commit,
            this.barErrListInfo_Type_Refresh,
            this.barErrListInfo_Type_Print,
            this.barErrListInfo_Type_Union,
            this.barErrListInfo_Type_Help,
            this.barErrListInfo_Type_Find});
            this.barManager_ErrListInfo_Type.MaxItemId = 9;
            // 
            // bar_ErrListInfo_Type
            // 
            this.bar_ErrListInfo_Type.BarName = "Tools";
            this.bar_ErrListInfo_Type.DockCol = 0;
            this.bar_ErrListInfo_Type.DockRow = 0;
            this.bar_ErrListInfo_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_ErrListInfo_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrListInfo_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrListInfo_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrListInfo_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrListInfo_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrListInfo_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrListInfo_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrListInfo_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrListInfo_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barErrListInfo_Type_Find)});
            this.bar_ErrListInfo_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_ErrListInfo_Type.Text = "Tools";
            // 
            // barErrListInfo_Type_Modify
            // 
            this.barErrListInfo_Type_Modify.Caption = "修改错误详细信息类型";
            this.barErrListInfo_Type_Modify.Id = 0;
            this.barErrListInfo_Type_Modify.Name = "barErrListInfo_Type_Modify";
            // 
            // barErrListInfo_Type_MoveUp
            // 
            this.barErrListInfo_Type_MoveUp.Caption = "上移";
            this.barErrListInfo_Type_MoveUp.Id = 1;
            this.barErrListInfo_Type_MoveUp.Name = "barErrListInfo_Type_MoveUp";
            // 
            // barErrListInfo_Type_MoveDown
            // 
            this.barErrListInfo_Type_MoveDown.Caption = "下移";
            this.barErrListInfo_Type_MoveDown.Id = 2;
            this.barErrListInfo_Type_MoveDown.Name = "barErrListInfo_Type_MoveDown";
            // 
            // barErrListInfo_Type_Commit
            // 
            this.barErrListInfo_Type_Commit.Caption = "提交";
            this.barErrListInfo_Type_Commit.Id = 3;
            this.barErrListInfo_Type_Commit.Name = "barErrListInfo_Type_Commit";
            // 
            // barErrListInfo_Type_Refresh
            // 
            this.barErrListInfo_Type_Refresh.Caption = "刷新";
            this.barErrListInfo_Type_Refresh.Id = 4;
            this.barErrListInfo_Type_Refresh.Name = "barErrListInfo_Type_Refresh";
            // 
            // barErrListInfo_Type_Print
            // 
            this.barErrListInfo_Type_Print.Caption = "打印";
            this.barErrListInfo_Type_Print.Id = 5;
            this.barErrListInfo_Type_Print.Name = "barErrListInfo_Type_Print";
            // 
            // barErrListInfo_Type_Union
            // 
            this.barErrListInfo_Type_Union.Caption = "关联表";
            this.barErrListInfo_Type_Union.Id = 6;
            this.barErrListInfo_Type_Union.Name = "barErrListInfo_Type_Union";
            this.barErrListInfo_Type_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barErrListInfo_Type_Help
            // 
            this.barErrListInfo_Type_Help.Caption = "帮助";
            this.barErrListInfo_Type_Help.Id = 7;
            this.barErrListInfo_Type_Help.Name = "barErrListInfo_Type_Help";
            this.barErrListInfo_Type_Help.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barErrListInfo_Type_Find
            // 
            this.barErrListInfo_Type_Find.Caption = "定位";
            this.barErrListInfo_Type_Find.Id = 8;
            this.barErrListInfo_Type_Find.Name = "barErrListInfo_Type_Find";
            // 
            // barDockControl25
            // 
            this.barDockControl25.CausesValidation = false;
            this.barDockControl25.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl25.Location = new System.Drawing.Point(0, 0);
            this.barDockControl25.Manager = this.barManager_ErrListInfo_Type;
            this.barDockControl25.Size = new System.Drawing.Size(871, 31);
            // 
            // barDockControl26
            // 
            this.barDockControl26.CausesValidation = false;
            this.barDockControl26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl26.Location = new System.Drawing.Point(0, 585);
            this.barDockControl26.Manager = this.barManager_ErrListInfo_Type;
            this.barDockControl26.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControl28
            // 
            this.barDockControl28.CausesValidation = false;
            this.barDockControl28.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl28.Location = new System.Drawing.Point(871, 31);
            this.barDockControl28.Manager = this.barManager_ErrListInfo_Type;
            this.barDockControl28.Size = new System.Drawing.Size(0, 554);
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.treeDepartment);
            this.xtraTabPage9.Controls.Add(this.barDockControl31);
            this.xtraTabPage9.Controls.Add(this.barDockControl32);
            this.xtraTabPage9.Controls.Add(this.barDockControl30);
            this.xtraTabPage9.Controls.Add(this.barDockControl29);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.PageVisible = false;
            this.xtraTabPage9.Size = new System.Drawing.Size(1169, 647);
            this.xtraTabPage9.Text = "  部门管理  ";
            // 
            // treeDepartment
            // 
            this.treeDepartment.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.treeDepartment.Appearance.Empty.Options.UseBackColor = true;
            this.treeDepartment.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.treeDepartment.Appearance.EvenRow.BackColor2 = System.Drawing.Color.GhostWhite;
            this.treeDepartment.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.treeDepartment.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.treeDepartment.Appearance.EvenRow.Options.UseBackColor = true;
            this.treeDepartment.Appearance.EvenRow.Options.UseForeColor = true;
            this.treeDepartment.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.treeDepartment.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.treeDepartment.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeDepartment.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeDepartment.Appearance.FocusedRow.BackColor = System.Drawing.Color.Navy;
            this.treeDepartment.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(178)))));
            this.treeDepartment.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeDepartment.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeDepartment.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeDepartment.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.treeDepartment.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.treeDepartment.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.treeDepartment.Appearance.FooterPanel.Options.UseBackColor = true;
            this.treeDepartment.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.treeDepartment.Appearance.FooterPanel.Options.UseForeColor = true;
            this.treeDepartment.Appearance.GroupButton.BackColor = System.Drawing.Color.Silver;
            this.treeDepartment.Appearance.GroupButton.BorderColor = System.Drawing.Color.Silver;
            this.treeDepartment.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.treeDepartment.Appearance.GroupButton.Options.UseBackColor = true;
            this.treeDepartment.Appearance.GroupButton.Options.UseBorderColor = true;
            this.treeDepartment.Appearance.GroupButton.Options.UseForeColor = true;
            this.treeDepartment.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            this.treeDepartment.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            this.treeDepartment.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.treeDepartment.Appearance.GroupFooter.Options.UseBackColor = true;
            this.treeDepartment.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.treeDepartment.Appearance.GroupFooter.Options.UseForeColor = true;
            this.treeDepartment.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Silver;
            this.treeDepartment.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Silver;
            this.treeDepartment.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.treeDepartment.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.treeDepartment.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.treeDepartment.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.treeDepartment.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeDepartment.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.treeDepartment.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gray;
            this.treeDepartment.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.treeDepartment.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeDepartment.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treeDepartment.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.treeDepartment.Appearance.HorzLine.Options.UseBackColor = true;
            this.treeDepartment.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.treeDepartment.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.treeDepartment.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.treeDepartment.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.treeDepartment.Appearance.OddRow.Options.UseBackColor = true;
            this.treeDepartment.Appearance.OddRow.Options.UseForeColor = true;
            this.treeDepartment.Appearance.Preview.BackColor = System.Drawing.Color.White;
            this.treeDepartment.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
            this.treeDepartment.Appearance.Preview.Options.UseBackColor = true;
            this.treeDepartment.Appearance.Preview.Options.UseForeColor = true;
            this.treeDepartment.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.treeDepartment.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.treeDepartment.Appearance.Row.Options.UseBackColor = true;
            this.treeDepartment.Appearance.Row.Options.UseForeColor = true;
            this.treeDepartment.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
            this.treeDepartment.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.treeDepartment.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeDepartment.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeDepartment.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.treeDepartment.Appearance.TreeLine.Options.UseBackColor = true;
            this.treeDepartment.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.treeDepartment.Appearance.VertLine.Options.UseBackColor = true;
            this.treeDepartment.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.DEPA_ID,
            this.DEPA_NAME,
            this.ORDER_ID,
            this.PARENT_ID,
            this.USE_FLAG,
            this.STATUS,
            this.PYM,
            this.LEVEL_NUM,
            this.MAX_PROC_NUM,
            this.MAX_WAIT_NUM,
            this.SIMULTANEITY_NUM,
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4});
            this.treeDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDepartment.KeyFieldName = "depa_id";
            this.treeDepartment.Location = new System.Drawing.Point(0, 31);
            this.treeDepartment.Name = "treeDepartment";
            this.treeDepartment.OptionsBehavior.Editable = false;
            this.treeDepartment.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeDepartment.OptionsNavigation.AutoFocusNewNode = true;
            this.treeDepartment.OptionsNavigation.AutoMoveRowFocus = true;
            this.treeDepartment.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeDepartment.OptionsView.EnableAppearanceEvenRow = true;
            this.treeDepartment.OptionsView.EnableAppearanceOddRow = true;
            this.treeDepartment.OptionsView.ShowSummaryFooter = true;
            this.treeDepartment.ParentFieldName = "parent_id";
            this.treeDepartment.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.treeDepartment.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.treeDepartment.Size = new System.Drawing.Size(1169, 616);
            this.treeDepartment.TabIndex = 1;
            this.treeDepartment.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeDepartment_FocusedNodeChanged);
            this.treeDepartment.DoubleClick += new System.EventHandler(this.treeDepartment_DoubleClick);
            // 
            // DEPA_ID
            // 
            this.DEPA_ID.Caption = "部门编码";
            this.DEPA_ID.FieldName = "DEPA_ID";
            this.DEPA_ID.Name = "DEPA_ID";
            this.DEPA_ID.Visible = true;
            this.DEPA_ID.VisibleIndex = 8;
            this.DEPA_ID.Width = 182;
            // 
            // DEPA_NAME
            // 
            this.DEPA_NAME.Caption = "部门名称";
            this.DEPA_NAME.FieldName = "DEPA_NAME";
            this.DEPA_NAME.MinWidth = 56;
            this.DEPA_NAME.Name = "DEPA_NAME";
            this.DEPA_NAME.Visible = true;
            this.DEPA_NAME.VisibleIndex = 0;
            // 
            // ORDER_ID
            // 
            this.ORDER_ID.Caption = "排序号";
            this.ORDER_ID.FieldName = "ORDER_ID";
            this.ORDER_ID.Name = "ORDER_ID";
            this.ORDER_ID.Visible = true;
            this.ORDER_ID.VisibleIndex = 1;
            // 
            // PARENT_ID
            // 
            this.PARENT_ID.Caption = "父节点";
            this.PARENT_ID.FieldName = "PARENT_ID";
            this.PARENT_ID.Name = "PARENT_ID";
            // 
            // USE_FLAG
            // 
            this.USE_FLAG.Caption = "是否启用";
            this.USE_FLAG.FieldName = "USE_FLAG";
            this.USE_FLAG.Name = "USE_FLAG";
            this.USE_FLAG.Visible = true;
            this.USE_FLAG.VisibleIndex = 7;
            // 
            // STATUS
            // 
            this.STATUS.Caption = "是否是排队部门";
            this.STATUS.FieldName = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.Visible = true;
            this.STATUS.VisibleIndex = 2;
            // 
            // PYM
            // 
            this.PYM.Caption = "拼音码";
            this.PYM.FieldName = "PYM";
            this.PYM.Name = "PYM";
            // 
            // LEVEL_NUM
            // 
            this.LEVEL_NUM.Caption = "优先级别";
            this.LEVEL_NUM.FieldName = "LEVEL_NUM";
            this.LEVEL_NUM.Name = "LEVEL_NUM";
            this.LEVEL_NUM.Visible = true;
            this.LEVEL_NUM.VisibleIndex = 3;
            // 
            // MAX_PROC_NUM
            // 
            this.MAX_PROC_NUM.Caption = "科室当日最大处理人数";
            this.MAX_PROC_NUM.FieldName = "MAX_PROC_NUM";
            this.MAX_PROC_NUM.Name = "MAX_PROC_NUM";
            this.MAX_PROC_NUM.Visible = true;
            this.MAX_PROC_NUM.VisibleIndex = 4;
            // 
            // MAX_WAIT_NUM
            // 
            this.MAX_WAIT_NUM.Caption = "最大等待人数";
            this.MAX_WAIT_NUM.FieldName = "MAX_WAIT_NUM";
            this.MAX_WAIT_NUM.Name = "MAX_WAIT_NUM";
            this.MAX_WAIT_NUM.Visible = true;
            this.MAX_WAIT_NUM.VisibleIndex = 5;
            // 
            // SIMULTANEITY_NUM
            // 
            this.SIMULTANEITY_NUM.Caption = "同时处理人数";
            this.SIMULTANEITY_NUM.FieldName = "SIMULTANEITY_NUM";
            this.SIMULTANEITY_NUM.Name = "SIMULTANEITY_NUM";
            this.SIMULTANEITY_NUM.Visible = true;
            this.SIMULTANEITY_NUM.VisibleIndex = 6;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "科室编码";
            this.treeListColumn1.FieldName = "ITEMKS_ID";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 9;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barDockControl31
            // 
            this.barDockControl31.CausesValidation = false;
            this.barDockControl31.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl31.Location = new System.Drawing.Point(0, 31);
            this.barDockControl31.Manager = this.barManager_Department;
            this.barDockControl31.Size = new System.Drawing.Size(0, 616);
            // 
            // barManager_Department
            // 
            this.barManager_Department.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barDepartment});
            this.barManager_Department.DockControls.Add(this.barDockControl29);
            this.barManager_Department.DockControls.Add(this.barDockControl30);
            this.barManager_Department.DockControls.Add(this.barDockControl31);
            this.barManager_Department.DockControls.Add(this.barDockControl32);
            this.barManager_Department.Form = this.xtraTabPage9;
            this.barManager_Department.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAddSameLevelDepart,
            this.barAddChildDepart,
            this.barModify_Depart,
            this.barDelete_Depart,
            this.barMoveUp_Depart,
            this.barMoveDown_Depart,
            this.barCommit_Depart,
            this.barLevelUp_Depart,
            this.barLevelDown_Depart,
            this.barRefresh_Depart,
            this.barPrint_Depart,
            this.barUnion_Depart,
            this.barHelp_Depart,
            this.barPostion_Depart});
            this.barManager_Department.MaxItemId = 16;
            // 
            // barDepartment
            // 
            this.barDepartment.BarName = "Tools";
            this.barDepartment.DockCol = 0;
            this.barDepartment.DockRow = 0;
            this.barDepartment.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barDepartment.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddSameLevelDepart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddChildDepart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barModify_Depart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDelete_Depart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoveUp_Depart, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoveDown_Depart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCommit_Depart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelUp_Depart, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelDown_Depart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRefresh_Depart, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrint_Depart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUnion_Depart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHelp_Depart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPostion_Depart)});
            this.barDepartment.Text = "Tools";
            // 
            // barAddSameLevelDepart
            // 
            this.barAddSameLevelDepart.Caption = "增加同级节点";
            this.barAddSameLevelDepart.Id = 0;
            this.barAddSameLevelDepart.Name = "barAddSameLevelDepart";
            this.barAddSameLevelDepart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddSameLevelDepart_ItemClick);
            // 
            // barAddChildDepart
            // 
            this.barAddChildDepart.Caption = "增加子节点";
            this.barAddChildDepart.Id = 1;
            this.barAddChildDepart.Name = "barAddChildDepart";
            this.barAddChildDepart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddChildDepart_ItemClick);
            // 
            // barModify_Depart
            // 
            this.barModify_Depart.Caption = "修改";
            this.barModify_Depart.Id = 3;
            this.barModify_Depart.Name = "barModify_Depart";
            this.barModify_Depart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barModify_Depart_ItemClick);
            // 
            // barDelete_Depart
            // 
            this.barDelete_Depart.Caption = "删除";
            this.barDelete_Depart.Id = 4;
            this.barDelete_Depart.Name = "barDelete_Depart";
            this.barDelete_Depart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_Depart_ItemClick);
            // 
            // barMoveUp_Depart
            // 
            this.barMoveUp_Depart.Caption = "上移";
            this.barMoveUp_Depart.Id = 5;
            this.barMoveUp_Depart.Name = "barMoveUp_Depart";
            this.barMoveUp_Depart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMoveUp_Depart_ItemClick);
            // 
            // barMoveDown_Depart
            // 
            this.barMoveDown_Depart.Caption = "下移";
            this.barMoveDown_Depart.Id = 6;
            this.barMoveDown_Depart.Name = "barMoveDown_Depart";
            this.barMoveDown_Depart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMoveDown_Depart_ItemClick);
            // 
            // barCommit_Depart
            // 
            this.barCommit_Depart.Caption = "提交";
            this.barCommit_Depart.Id = 7;
            this.barCommit_Depart.Name = "barCommit_Depart";
            // 
            // barLevelUp_Depart
            // 
            this.barLevelUp_Depart.Caption = "上一级";
            this.barLevelUp_Depart.Id = 8;
            this.barLevelUp_Depart.Name = "barLevelUp_Depart";
            this.barLevelUp_Depart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelUp_Depart_ItemClick);
            // 
            // barLevelDown_Depart
            // 
            this.barLevelDown_Depart.Caption = "下一级";
            this.barLevelDown_Depart.Id = 10;
            this.barLevelDown_Depart.Name = "barLevelDown_Depart";
            // 
            // barRefresh_Depart
            // 
            this.barRefresh_Depart.Caption = "刷新";
            this.barRefresh_Depart.Id = 11;
            this.barRefresh_Depart.Name = "barRefresh_Depart";
            this.barRefresh_Depart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRefresh_Depart_ItemClick);
            // 
            // barPrint_Depart
            // 
            this.barPrint_Depart.Caption = "打印";
            this.barPrint_Depart.Id = 12;
            this.barPrint_Depart.Name = "barPrint_Depart";
            this.barPrint_Depart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrint_Depart_ItemClick);
            // 
            // barUnion_Depart
            // 
            this.barUnion_Depart.Caption = "关联表";
            this.barUnion_Depart.Id = 13;
            this.barUnion_Depart.Name = "barUnion_Depart";
            this.barUnion_Depart.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barHelp_Depart
            // 
            this.barHelp_Depart.Caption = "帮助";
            this.barHelp_Depart.Id = 14;
            this.barHelp_Depart.Name = "barHelp_Depart";
            this.barHelp_Depart.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barPostion_Depart
            // 
            this.barPostion_Depart.Caption = "定位";
            this.barPostion_Depart.Id = 15;
            this.barPostion_Depart.Name = "barPostion_Depart";
            this.barPostion_Depart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPostion_Depart_ItemClick);
            // 
            // barDockControl29
            // 
            this.barDockControl29.CausesValidation = false;
            this.barDockControl29.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl29.Location = new System.Drawing.Point(0, 0);
            this.barDockControl29.Manager = this.barManager_Department;
            this.barDockControl29.Size = new System.Drawing.Size(1169, 31);
            // 
            // barDockControl30
            // 
            this.barDockControl30.CausesValidation = false;
            this.barDockControl30.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl30.Location = new System.Drawing.Point(0, 647);
            this.barDockControl30.Manager = this.barManager_Department;
            this.barDockControl30.Size = new System.Drawing.Size(1169, 0);
            // 
            // barDockControl32
            // 
            this.barDockControl32.CausesValidation = false;
            this.barDockControl32.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl32.Location = new System.Drawing.Point(1169, 31);
            this.barDockControl32.Manager = this.barManager_Department;
            this.barDockControl32.Size = new System.Drawing.Size(0, 616);
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.GridControl;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.Right;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "性别编码";
            this.treeListColumn2.FieldName = "SEX_ID";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 10;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "性别名称";
            this.treeListColumn3.FieldName = "SEX_NAME";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 11;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "是否特殊部门";
            this.treeListColumn4.FieldName = "IS_SPECIAL";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 12;
            // 
            // BaseParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 669);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "BaseParameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基本参数设置";
            this.Load += new System.EventHandler(this.BaseParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Touch_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Touch_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Touch_Type)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Persons_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Persons_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Persons_Type)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Country_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Country_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Country_Type)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Marr_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Marr_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Marr_Type)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Nation_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Nation_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Nation_Type)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            this.splitContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Sex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Sex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Sex)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            this.splitContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_WorkStationCode_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_WorkStationCode_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_WorkStationCode_Type)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            this.splitContainerControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_ErrListInfo_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ErrListInfo_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_ErrListInfo_Type)).EndInit();
            this.xtraTabPage9.ResumeLayout(false);
            this.xtraTabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Department)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
