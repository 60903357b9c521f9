namespace CheckUpManager5
{
    partial class FrmTJparameter
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager_ComType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_ComType = new DevExpress.XtraBars.Bar();
            this.barComType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barComType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_ComType = new DevExpress.XtraGrid.GridControl();
            this.grv_ComType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_ComType = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_MealType = new DevExpress.XtraGrid.GridControl();
            this.grv_MealType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_MealType = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_PipeColorType = new DevExpress.XtraGrid.GridControl();
            this.grv_PipeColorType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_TubeColorType = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_CheckState = new DevExpress.XtraGrid.GridControl();
            this.grv_CheckState = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_TjState = new DevExpress.XtraGrid.GridControl();
            this.grv_TjState = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_DataSource = new DevExpress.XtraGrid.GridControl();
            this.grv_DataSource = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Qst_Item = new DevExpress.XtraGrid.GridControl();
            this.grv_Qst_Item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeQestionType = new DevExpress.XtraTreeList.TreeList();
            this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl9 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Qst_Result_Mdl = new DevExpress.XtraGrid.GridControl();
            this.grv_Qst_Result_Mdl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit8 = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1_MealType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_MealType = new DevExpress.XtraBars.Bar();
            this.barMealType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_PipeColorType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_PipeColorType = new DevExpress.XtraBars.Bar();
            this.barPipeColorType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPipeColorType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barManager1_CheckState = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_CheckState = new DevExpress.XtraBars.Bar();
            this.barAuditing_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAuditing_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAuditing_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAuditing_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAuditing_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAuditing_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAuditing_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAuditing_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAuditing_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_TjState = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_TjState = new DevExpress.XtraBars.Bar();
            this.barTjState_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjState_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjState_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjState_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjState_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjState_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjState_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjState_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjState_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_DataSource = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_DataSource = new DevExpress.XtraBars.Bar();
            this.barDataSource_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDataSource_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDataSource_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDataSource_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDataSource_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDataSource_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDataSource_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDataSource_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDataSource_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDataSource_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.barDataSource_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager_Qst_Item = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Qst_Item = new DevExpress.XtraBars.Bar();
            this.barQst_Item_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl21 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl22 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl23 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl24 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Qst_Item_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Qst_Item_Type = new DevExpress.XtraBars.Bar();
            this.barQst_Item_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAddChildNode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_UpLevel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_DownLevel = new DevExpress.XtraBars.BarSubItem();
            this.barQst_Item_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Item_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl25 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl26 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl27 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl28 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Qst_Result_Mdl = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Qst_Result_Mdl = new DevExpress.XtraBars.Bar();
            this.barQst_Result_Mdl_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barQst_Result_Mdl_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl29 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl30 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl31 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl32 = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_ComType)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ComType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ComType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_ComType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_MealType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_MealType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_MealType.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_PipeColorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_PipeColorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_TubeColorType.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_CheckState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_CheckState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            this.splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_TjState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TjState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            this.splitContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_DataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_DataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            this.splitContainerControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Qst_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Qst_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            this.splitContainerControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeQestionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            this.xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).BeginInit();
            this.splitContainerControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Qst_Result_Mdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Qst_Result_Mdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1_MealType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_PipeColorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1_CheckState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TjState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_DataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Qst_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Qst_Item_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Qst_Result_Mdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager_ComType
            // 
            this.barManager_ComType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_ComType});
            this.barManager_ComType.DockControls.Add(this.barDockControlTop);
            this.barManager_ComType.DockControls.Add(this.barDockControlBottom);
            this.barManager_ComType.DockControls.Add(this.barDockControlLeft);
            this.barManager_ComType.DockControls.Add(this.barDockControlRight);
            this.barManager_ComType.Form = this.xtraTabPage1;
            this.barManager_ComType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barComType_Add,
            this.barComType_Modify,
            this.barComType_Delete,
            this.barComType_MoveUp,
            this.barComType_MoveDown,
            this.barComType_Submit,
            this.barComType_Refresh,
            this.barComType_Print,
            this.barComType_Union,
            this.barComType_Help,
            this.barComType_Find});
            this.barManager_ComType.MaxItemId = 11;
            // 
            // bar_ComType
            // 
            this.bar_ComType.BarName = "Tools";
            this.bar_ComType.DockCol = 0;
            this.bar_ComType.DockRow = 0;
            this.bar_ComType.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_ComType.FloatLocation = new System.Drawing.Point(340, 180);
            this.bar_ComType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barComType_Find)});
            this.bar_ComType.OptionsBar.AllowQuickCustomization = false;
            this.bar_ComType.Text = "Tools";
            // 
            // barComType_Add
            // 
            this.barComType_Add.Caption = "增加组合类型";
            this.barComType_Add.Id = 0;
            this.barComType_Add.Name = "barComType_Add";
            this.barComType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barComType_Add_ItemClick);
            // 
            // barComType_Modify
            // 
            this.barComType_Modify.Caption = "修改";
            this.barComType_Modify.Id = 1;
            this.barComType_Modify.Name = "barComType_Modify";
            this.barComType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barComType_Modify_ItemClick);
            // 
            // barComType_Delete
            // 
            this.barComType_Delete.Caption = "删除";
            this.barComType_Delete.Id = 2;
            this.barComType_Delete.Name = "barComType_Delete";
            this.barComType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barComType_Delete_ItemClick);
            // 
            // barComType_MoveUp
            // 
            this.barComType_MoveUp.Caption = "上移";
            this.barComType_MoveUp.Id = 3;
            this.barComType_MoveUp.Name = "barComType_MoveUp";
            this.barComType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barComType_MoveUp_ItemClick);
            // 
            // barComType_MoveDown
            // 
            this.barComType_MoveDown.Caption = "下移";
            this.barComType_MoveDown.Id = 4;
            this.barComType_MoveDown.Name = "barComType_MoveDown";
            this.barComType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barComType_MoveDown_ItemClick);
            // 
            // barComType_Submit
            // 
            this.barComType_Submit.Caption = "提交";
            this.barComType_Submit.Id = 5;
            this.barComType_Submit.Name = "barComType_Submit";
            this.barComType_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barComType_Submit_ItemClick);
            // 
            // barComType_Refresh
            // 
            this.barComType_Refresh.Caption = "刷新";
            this.barComType_Refresh.Id = 6;
            this.barComType_Refresh.Name = "barComType_Refresh";
            this.barComType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barComType_Refresh_ItemClick);
            // 
            // barComType_Print
            // 
            this.barComType_Print.Caption = "打印";
            this.barComType_Print.Id = 7;
            this.barComType_Print.Name = "barComType_Print";
            this.barComType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barComType_Print_ItemClick);
            // 
            // barComType_Union
            // 
            this.barComType_Union.Caption = "关联表";
            this.barComType_Union.Id = 8;
            this.barComType_Union.Name = "barComType_Union";
            // 
            // barComType_Help
            // 
            this.barComType_Help.Caption = "帮助";
            this.barComType_Help.Id = 9;
            this.barComType_Help.Name = "barComType_Help";
            // 
            // barComType_Find
            // 
            this.barComType_Find.Caption = "定位";
            this.barComType_Find.Id = 10;
            this.barComType_Find.Name = "barComType_Find";
            this.barComType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barComType_Find_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_ComType;
            this.barDockControlTop.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 767);
            this.barDockControlBottom.Manager = this.barManager_ComType;
            this.barDockControlBottom.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager_ComType;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 736);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(801, 31);
            this.barDockControlRight.Manager = this.barManager_ComType;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 736);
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
            this.xtraTabPage1.Size = new System.Drawing.Size(801, 767);
            this.xtraTabPage1.Text = "  组合类型  ";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.grd_ComType);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.memo_ComType);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(801, 736);
            this.splitContainerControl2.SplitterPosition = 461;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grd_ComType
            // 
            this.grd_ComType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_ComType.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_ComType.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_ComType.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_ComType.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_ComType.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_ComType.Location = new System.Drawing.Point(0, 0);
            this.grd_ComType.MainView = this.grv_ComType;
            this.grd_ComType.Name = "grd_ComType";
            this.grd_ComType.Size = new System.Drawing.Size(801, 461);
            this.grd_ComType.TabIndex = 0;
            this.grd_ComType.UseEmbeddedNavigator = true;
            this.grd_ComType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_ComType});
            // 
            // grv_ComType
            // 
            this.grv_ComType.GridControl = this.grd_ComType;
            this.grv_ComType.Name = "grv_ComType";
            this.grv_ComType.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_ComType.OptionsBehavior.Editable = false;
            this.grv_ComType.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_ComType.OptionsView.ShowAutoFilterRow = true;
            this.grv_ComType.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_ComType.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_ComType_FocusedRowChanged);
            this.grv_ComType.DoubleClick += new System.EventHandler(this.grv_ComType_DoubleClick);
            // 
            // memo_ComType
            // 
            this.memo_ComType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_ComType.EditValue = "说明文字";
            this.memo_ComType.Location = new System.Drawing.Point(0, 0);
            this.memo_ComType.Name = "memo_ComType";
            this.memo_ComType.Size = new System.Drawing.Size(801, 270);
            this.memo_ComType.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(803, 789);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9,
            this.xtraTabPage10});
            this.xtraTabControl1.CloseButtonClick += new System.EventHandler(this.xtraTabControl1_CloseButtonClick);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(801, 515);
            this.xtraTabPage2.Text = "  是否所做结果都不算异常  ";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage3.Controls.Add(this.barDockControl3);
            this.xtraTabPage3.Controls.Add(this.barDockControl4);
            this.xtraTabPage3.Controls.Add(this.barDockControl2);
            this.xtraTabPage3.Controls.Add(this.barDockControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(801, 515);
            this.xtraTabPage3.Text = "  套餐类型  ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.grd_MealType);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.memo_MealType);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(801, 484);
            this.splitContainerControl1.SplitterPosition = 461;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd_MealType
            // 
            this.grd_MealType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_MealType.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_MealType.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_MealType.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_MealType.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_MealType.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_MealType.Location = new System.Drawing.Point(0, 0);
            this.grd_MealType.MainView = this.grv_MealType;
            this.grd_MealType.Name = "grd_MealType";
            this.grd_MealType.Size = new System.Drawing.Size(801, 461);
            this.grd_MealType.TabIndex = 0;
            this.grd_MealType.UseEmbeddedNavigator = true;
            this.grd_MealType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_MealType});
            // 
            // grv_MealType
            // 
            this.grv_MealType.GridControl = this.grd_MealType;
            this.grv_MealType.Name = "grv_MealType";
            this.grv_MealType.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_MealType.OptionsBehavior.Editable = false;
            this.grv_MealType.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_MealType.OptionsView.ShowAutoFilterRow = true;
            this.grv_MealType.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_MealType.DoubleClick += new System.EventHandler(this.grv_MealType_DoubleClick);
            // 
            // memo_MealType
            // 
            this.memo_MealType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_MealType.EditValue = "说明文字";
            this.memo_MealType.Location = new System.Drawing.Point(0, 0);
            this.memo_MealType.Name = "memo_MealType";
            this.memo_MealType.Size = new System.Drawing.Size(801, 18);
            this.memo_MealType.TabIndex = 0;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage4.Controls.Add(this.barDockControl7);
            this.xtraTabPage4.Controls.Add(this.barDockControl8);
            this.xtraTabPage4.Controls.Add(this.barDockControl6);
            this.xtraTabPage4.Controls.Add(this.barDockControl5);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.PageVisible = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(801, 515);
            this.xtraTabPage4.Text = "  管型颜色类型  ";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.Controls.Add(this.grd_PipeColorType);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.memo_TubeColorType);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(801, 484);
            this.splitContainerControl3.SplitterPosition = 450;
            this.splitContainerControl3.TabIndex = 3;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // grd_PipeColorType
            // 
            this.grd_PipeColorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_PipeColorType.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_PipeColorType.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_PipeColorType.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_PipeColorType.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_PipeColorType.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_PipeColorType.Location = new System.Drawing.Point(0, 0);
            this.grd_PipeColorType.MainView = this.grv_PipeColorType;
            this.grd_PipeColorType.Name = "grd_PipeColorType";
            this.grd_PipeColorType.Size = new System.Drawing.Size(801, 450);
            this.grd_PipeColorType.TabIndex = 0;
            this.grd_PipeColorType.UseEmbeddedNavigator = true;
            this.grd_PipeColorType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_PipeColorType});
            // 
            // grv_PipeColorType
            // 
            this.grv_PipeColorType.GridControl = this.grd_PipeColorType;
            this.grv_PipeColorType.Name = "grv_PipeColorType";
            this.grv_PipeColorType.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_PipeColorType.OptionsBehavior.Editable = false;
            this.grv_PipeColorType.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_PipeColorType.OptionsView.ShowAutoFilterRow = true;
            this.grv_PipeColorType.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_PipeColorType.DoubleClick += new System.EventHandler(this.grv_PipeColorType_DoubleClick);
            // 
            // memo_TubeColorType
            // 
            this.memo_TubeColorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_TubeColorType.EditValue = "说明文字";
            this.memo_TubeColorType.Location = new System.Drawing.Point(0, 0);
            this.memo_TubeColorType.Name = "memo_TubeColorType";
            this.memo_TubeColorType.Size = new System.Drawing.Size(801, 29);
            this.memo_TubeColorType.TabIndex = 0;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.splitContainerControl4);
            this.xtraTabPage5.Controls.Add(this.barDockControl11);
            this.xtraTabPage5.Controls.Add(this.barDockControl12);
            this.xtraTabPage5.Controls.Add(this.barDockControl10);
            this.xtraTabPage5.Controls.Add(this.barDockControl9);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.PageVisible = false;
            this.xtraTabPage5.Size = new System.Drawing.Size(801, 515);
            this.xtraTabPage5.Text = "  审核状态  ";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl4.Panel1
            // 
            this.splitContainerControl4.Panel1.Controls.Add(this.grd_CheckState);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            // 
            // splitContainerControl4.Panel2
            // 
            this.splitContainerControl4.Panel2.Controls.Add(this.memoEdit3);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(801, 484);
            this.splitContainerControl4.SplitterPosition = 423;
            this.splitContainerControl4.TabIndex = 4;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // grd_CheckState
            // 
            this.grd_CheckState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_CheckState.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_CheckState.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_CheckState.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_CheckState.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_CheckState.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_CheckState.Location = new System.Drawing.Point(0, 0);
            this.grd_CheckState.MainView = this.grv_CheckState;
            this.grd_CheckState.Name = "grd_CheckState";
            this.grd_CheckState.Size = new System.Drawing.Size(801, 423);
            this.grd_CheckState.TabIndex = 0;
            this.grd_CheckState.UseEmbeddedNavigator = true;
            this.grd_CheckState.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_CheckState});
            // 
            // grv_CheckState
            // 
            this.grv_CheckState.GridControl = this.grd_CheckState;
            this.grv_CheckState.Name = "grv_CheckState";
            this.grv_CheckState.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_CheckState.OptionsBehavior.Editable = false;
            this.grv_CheckState.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_CheckState.OptionsView.ShowAutoFilterRow = true;
            this.grv_CheckState.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_CheckState.DoubleClick += new System.EventHandler(this.grv_CheckState_DoubleClick);
            // 
            // memoEdit3
            // 
            this.memoEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit3.EditValue = "说明文字";
            this.memoEdit3.Location = new System.Drawing.Point(0, 0);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(801, 56);
            this.memoEdit3.TabIndex = 0;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.splitContainerControl5);
            this.xtraTabPage6.Controls.Add(this.barDockControl15);
            this.xtraTabPage6.Controls.Add(this.barDockControl16);
            this.xtraTabPage6.Controls.Add(this.barDockControl14);
            this.xtraTabPage6.Controls.Add(this.barDockControl13);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.PageVisible = false;
            this.xtraTabPage6.Size = new System.Drawing.Size(801, 515);
            this.xtraTabPage6.Text = "  体检状态  ";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Horizontal = false;
            this.splitContainerControl5.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl5.Name = "splitContainerControl5";
            // 
            // splitContainerControl5.Panel1
            // 
            this.splitContainerControl5.Panel1.Controls.Add(this.grd_TjState);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            // 
            // splitContainerControl5.Panel2
            // 
            this.splitContainerControl5.Panel2.Controls.Add(this.memoEdit4);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.Size = new System.Drawing.Size(801, 484);
            this.splitContainerControl5.SplitterPosition = 518;
            this.splitContainerControl5.TabIndex = 5;
            this.splitContainerControl5.Text = "splitContainerControl5";
            // 
            // grd_TjState
            // 
            this.grd_TjState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_TjState.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_TjState.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_TjState.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_TjState.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_TjState.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_TjState.Location = new System.Drawing.Point(0, 0);
            this.grd_TjState.MainView = this.grv_TjState;
            this.grd_TjState.Name = "grd_TjState";
            this.grd_TjState.Size = new System.Drawing.Size(801, 479);
            this.grd_TjState.TabIndex = 0;
            this.grd_TjState.UseEmbeddedNavigator = true;
            this.grd_TjState.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_TjState});
            // 
            // grv_TjState
            // 
            this.grv_TjState.GridControl = this.grd_TjState;
            this.grv_TjState.Name = "grv_TjState";
            this.grv_TjState.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_TjState.OptionsBehavior.Editable = false;
            this.grv_TjState.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_TjState.OptionsView.ShowAutoFilterRow = true;
            this.grv_TjState.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_TjState.DoubleClick += new System.EventHandler(this.grv_TjState_DoubleClick);
            // 
            // memoEdit4
            // 
            this.memoEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit4.EditValue = "说明文字";
            this.memoEdit4.Location = new System.Drawing.Point(0, 0);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Size = new System.Drawing.Size(0, 0);
            this.memoEdit4.TabIndex = 0;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.splitContainerControl6);
            this.xtraTabPage7.Controls.Add(this.barDockControl19);
            this.xtraTabPage7.Controls.Add(this.barDockControl20);
            this.xtraTabPage7.Controls.Add(this.barDockControl18);
            this.xtraTabPage7.Controls.Add(this.barDockControl17);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.PageVisible = false;
            this.xtraTabPage7.Size = new System.Drawing.Size(801, 515);
            this.xtraTabPage7.Text = "  检查的数据来源  ";
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Horizontal = false;
            this.splitContainerControl6.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl6.Name = "splitContainerControl6";
            // 
            // splitContainerControl6.Panel1
            // 
            this.splitContainerControl6.Panel1.Controls.Add(this.grd_DataSource);
            this.splitContainerControl6.Panel1.Text = "Panel1";
            // 
            // splitContainerControl6.Panel2
            // 
            this.splitContainerControl6.Panel2.Controls.Add(this.memoEdit5);
            this.splitContainerControl6.Panel2.Text = "Panel2";
            this.splitContainerControl6.Size = new System.Drawing.Size(801, 484);
            this.splitContainerControl6.SplitterPosition = 518;
            this.splitContainerControl6.TabIndex = 6;
            this.splitContainerControl6.Text = "splitContainerControl6";
            // 
            // grd_DataSource
            // 
            this.grd_DataSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_DataSource.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_DataSource.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_DataSource.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_DataSource.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_DataSource.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_DataSource.Location = new System.Drawing.Point(0, 0);
            this.grd_DataSource.MainView = this.grv_DataSource;
            this.grd_DataSource.Name = "grd_DataSource";
            this.grd_DataSource.Size = new System.Drawing.Size(801, 479);
            this.grd_DataSource.TabIndex = 0;
            this.grd_DataSource.UseEmbeddedNavigator = true;
            this.grd_DataSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_DataSource});
            // 
            // grv_DataSource
            // 
            this.grv_DataSource.GridControl = this.grd_DataSource;
            this.grv_DataSource.Name = "grv_DataSource";
            this.grv_DataSource.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_DataSource.OptionsBehavior.Editable = false;
            this.grv_DataSource.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_DataSource.OptionsView.ShowAutoFilterRow = true;
            this.grv_DataSource.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_DataSource.DoubleClick += new System.EventHandler(this.grv_DataSource_DoubleClick);
            // 
            // memoEdit5
            // 
            this.memoEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit5.EditValue = "说明文字";
            this.memoEdit5.Location = new System.Drawing.Point(0, 0);
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Size = new System.Drawing.Size(0, 0);
            this.memoEdit5.TabIndex = 0;
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.splitContainerControl7);
            this.xtraTabPage8.Controls.Add(this.barDockControl23);
            this.xtraTabPage8.Controls.Add(this.barDockControl24);
            this.xtraTabPage8.Controls.Add(this.barDockControl22);
            this.xtraTabPage8.Controls.Add(this.barDockControl21);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.PageVisible = false;
            this.xtraTabPage8.Size = new System.Drawing.Size(801, 515);
            this.xtraTabPage8.Text = "  问卷项目名称  ";
            // 
            // splitContainerControl7
            // 
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Horizontal = false;
            this.splitContainerControl7.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl7.Name = "splitContainerControl7";
            // 
            // splitContainerControl7.Panel1
            // 
            this.splitContainerControl7.Panel1.Controls.Add(this.grd_Qst_Item);
            this.splitContainerControl7.Panel1.Text = "Panel1";
            // 
            // splitContainerControl7.Panel2
            // 
            this.splitContainerControl7.Panel2.Controls.Add(this.memoEdit6);
            this.splitContainerControl7.Panel2.Text = "Panel2";
            this.splitContainerControl7.Size = new System.Drawing.Size(801, 484);
            this.splitContainerControl7.SplitterPosition = 514;
            this.splitContainerControl7.TabIndex = 7;
            this.splitContainerControl7.Text = "splitContainerControl7";
            // 
            // grd_Qst_Item
            // 
            this.grd_Qst_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Qst_Item.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Qst_Item.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Qst_Item.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Qst_Item.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Qst_Item.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Qst_Item.Location = new System.Drawing.Point(0, 0);
            this.grd_Qst_Item.MainView = this.grv_Qst_Item;
            this.grd_Qst_Item.Name = "grd_Qst_Item";
            this.grd_Qst_Item.Size = new System.Drawing.Size(801, 479);
            this.grd_Qst_Item.TabIndex = 0;
            this.grd_Qst_Item.UseEmbeddedNavigator = true;
            this.grd_Qst_Item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Qst_Item});
            // 
            // grv_Qst_Item
            // 
            this.grv_Qst_Item.GridControl = this.grd_Qst_Item;
            this.grv_Qst_Item.Name = "grv_Qst_Item";
            this.grv_Qst_Item.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Qst_Item.OptionsBehavior.Editable = false;
            this.grv_Qst_Item.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Qst_Item.OptionsView.ShowAutoFilterRow = true;
            this.grv_Qst_Item.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Qst_Item.DoubleClick += new System.EventHandler(this.grv_Qst_Item_DoubleClick);
            // 
            // memoEdit6
            // 
            this.memoEdit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit6.EditValue = "说明文字";
            this.memoEdit6.Location = new System.Drawing.Point(0, 0);
            this.memoEdit6.Name = "memoEdit6";
            this.memoEdit6.Size = new System.Drawing.Size(0, 0);
            this.memoEdit6.TabIndex = 0;
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.splitContainerControl8);
            this.xtraTabPage9.Controls.Add(this.barDockControl27);
            this.xtraTabPage9.Controls.Add(this.barDockControl28);
            this.xtraTabPage9.Controls.Add(this.barDockControl26);
            this.xtraTabPage9.Controls.Add(this.barDockControl25);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.PageVisible = false;
            this.xtraTabPage9.Size = new System.Drawing.Size(801, 515);
            this.xtraTabPage9.Text = "  问卷项目类型  ";
            // 
            // splitContainerControl8
            // 
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.Horizontal = false;
            this.splitContainerControl8.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl8.Name = "splitContainerControl8";
            // 
            // splitContainerControl8.Panel1
            // 
            this.splitContainerControl8.Panel1.Controls.Add(this.treeQestionType);
            this.splitContainerControl8.Panel1.Text = "Panel1";
            // 
            // splitContainerControl8.Panel2
            // 
            this.splitContainerControl8.Panel2.Controls.Add(this.memoEdit7);
            this.splitContainerControl8.Panel2.Text = "Panel2";
            this.splitContainerControl8.Size = new System.Drawing.Size(801, 484);
            this.splitContainerControl8.SplitterPosition = 450;
            this.splitContainerControl8.TabIndex = 0;
            this.splitContainerControl8.Text = "splitContainerControl8";
            // 
            // treeQestionType
            // 
            this.treeQestionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeQestionType.KeyFieldName = "qst_item_type_id";
            this.treeQestionType.Location = new System.Drawing.Point(0, 0);
            this.treeQestionType.Name = "treeQestionType";
            this.treeQestionType.OptionsBehavior.Editable = false;
            this.treeQestionType.ParentFieldName = "father";
            this.treeQestionType.Size = new System.Drawing.Size(801, 450);
            this.treeQestionType.TabIndex = 0;
            this.treeQestionType.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeQestionType_FocusedNodeChanged);
            this.treeQestionType.DoubleClick += new System.EventHandler(this.treeQestionType_DoubleClick);
            // 
            // memoEdit7
            // 
            this.memoEdit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit7.EditValue = "说明文字";
            this.memoEdit7.Location = new System.Drawing.Point(0, 0);
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Size = new System.Drawing.Size(801, 29);
            this.memoEdit7.TabIndex = 0;
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.splitContainerControl9);
            this.xtraTabPage10.Controls.Add(this.barDockControl31);
            this.xtraTabPage10.Controls.Add(this.barDockControl32);
            this.xtraTabPage10.Controls.Add(this.barDockControl30);
            this.xtraTabPage10.Controls.Add(this.barDockControl29);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.PageVisible = false;
            this.xtraTabPage10.Size = new System.Drawing.Size(801, 515);
            this.xtraTabPage10.Text = "  问卷结果名称  ";
            // 
            // splitContainerControl9
            // 
            this.splitContainerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl9.Horizontal = false;
            this.splitContainerControl9.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl9.Name = "splitContainerControl9";
            // 
            // splitContainerControl9.Panel1
            // 
            this.splitContainerControl9.Panel1.Controls.Add(this.grd_Qst_Result_Mdl);
            this.splitContainerControl9.Panel1.Text = "Panel1";
            // 
            // splitContainerControl9.Panel2
            // 
            this.splitContainerControl9.Panel2.Controls.Add(this.memoEdit8);
            this.splitContainerControl9.Panel2.Text = "Panel2";
            this.splitContainerControl9.Size = new System.Drawing.Size(801, 484);
            this.splitContainerControl9.SplitterPosition = 514;
            this.splitContainerControl9.TabIndex = 8;
            this.splitContainerControl9.Text = "splitContainerControl9";
            // 
            // grd_Qst_Result_Mdl
            // 
            this.grd_Qst_Result_Mdl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Qst_Result_Mdl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Qst_Result_Mdl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Qst_Result_Mdl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Qst_Result_Mdl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Qst_Result_Mdl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Qst_Result_Mdl.Location = new System.Drawing.Point(0, 0);
            this.grd_Qst_Result_Mdl.MainView = this.grv_Qst_Result_Mdl;
            this.grd_Qst_Result_Mdl.Name = "grd_Qst_Result_Mdl";
            this.grd_Qst_Result_Mdl.Size = new System.Drawing.Size(801, 479);
            this.grd_Qst_Result_Mdl.TabIndex = 0;
            this.grd_Qst_Result_Mdl.UseEmbeddedNavigator = true;
            this.grd_Qst_Result_Mdl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Qst_Result_Mdl});
            // 
            // grv_Qst_Result_Mdl
            // 
            this.grv_Qst_Result_Mdl.GridControl = this.grd_Qst_Result_Mdl;
            this.grv_Qst_Result_Mdl.Name = "grv_Qst_Result_Mdl";
            this.grv_Qst_Result_Mdl.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Qst_Result_Mdl.OptionsBehavior.Editable = false;
            this.grv_Qst_Result_Mdl.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Qst_Result_Mdl.OptionsView.ShowAutoFilterRow = true;
            this.grv_Qst_Result_Mdl.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Qst_Result_Mdl.DoubleClick += new System.EventHandler(this.grv_Qst_Result_Mdl_DoubleClick);
            // 
            // memoEdit8
            // 
            this.memoEdit8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit8.EditValue = "说明文字";
            this.memoEdit8.Location = new System.Drawing.Point(0, 0);
            this.memoEdit8.Name = "memoEdit8";
            this.memoEdit8.Size = new System.Drawing.Size(0, 0);
            this.memoEdit8.TabIndex = 0;
            // 
            // barManager1_MealType
            // 
            this.barManager1_MealType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_MealType});
            this.barManager1_MealType.DockControls.Add(this.barDockControl1);
            this.barManager1_MealType.DockControls.Add(this.barDockControl2);
            this.barManager1_MealType.DockControls.Add(this.barDockControl3);
            this.barManager1_MealType.DockControls.Add(this.barDockControl4);
            this.barManager1_MealType.Form = this.xtraTabPage3;
            this.barManager1_MealType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMealType_Add,
            this.barMealType_Delete,
            this.barMealType_MoveUp,
            this.barMealType_MoveDown,
            this.barMealType_Submit,
            this.barMealType_Refresh,
            this.barMealType_Print,
            this.barMealType_Union,
            this.barMealType_Help,
            this.barMealType_Find,
            this.barMealType_Modify});
            this.barManager1_MealType.MaxItemId = 12;
            // 
            // bar_MealType
            // 
            this.bar_MealType.BarName = "Tools";
            this.bar_MealType.DockCol = 0;
            this.bar_MealType.DockRow = 0;
            this.bar_MealType.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_MealType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealType_Find)});
            this.bar_MealType.OptionsBar.AllowQuickCustomization = false;
            this.bar_MealType.Text = "Tools";
            // 
            // barMealType_Add
            // 
            this.barMealType_Add.Caption = "增加套餐类型";
            this.barMealType_Add.Id = 0;
            this.barMealType_Add.Name = "barMealType_Add";
            this.barMealType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealType_Add_ItemClick);
            // 
            // barMealType_Modify
            // 
            this.barMealType_Modify.Caption = "修改";
            this.barMealType_Modify.Id = 11;
            this.barMealType_Modify.Name = "barMealType_Modify";
            this.barMealType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealType_Modify_ItemClick);
            // 
            // barMealType_Delete
            // 
            this.barMealType_Delete.Caption = "删除";
            this.barMealType_Delete.Id = 2;
            this.barMealType_Delete.Name = "barMealType_Delete";
            this.barMealType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealType_Delete_ItemClick);
            // 
            // barMealType_MoveUp
            // 
            this.barMealType_MoveUp.Caption = "上移";
            this.barMealType_MoveUp.Id = 3;
            this.barMealType_MoveUp.Name = "barMealType_MoveUp";
            this.barMealType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealType_MoveUp_ItemClick);
            // 
            // barMealType_MoveDown
            // 
            this.barMealType_MoveDown.Caption = "下移";
            this.barMealType_MoveDown.Id = 4;
            this.barMealType_MoveDown.Name = "barMealType_MoveDown";
            this.barMealType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealType_MoveDown_ItemClick);
            // 
            // barMealType_Submit
            // 
            this.barMealType_Submit.Caption = "提交";
            this.barMealType_Submit.Id = 5;
            this.barMealType_Submit.Name = "barMealType_Submit";
            this.barMealType_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealType_Submit_ItemClick);
            // 
            // barMealType_Refresh
            // 
            this.barMealType_Refresh.Caption = "刷新";
            this.barMealType_Refresh.Id = 6;
            this.barMealType_Refresh.Name = "barMealType_Refresh";
            this.barMealType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealType_Refresh_ItemClick);
            // 
            // barMealType_Print
            // 
            this.barMealType_Print.Caption = "打印";
            this.barMealType_Print.Id = 7;
            this.barMealType_Print.Name = "barMealType_Print";
            this.barMealType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealType_Print_ItemClick);
            // 
            // barMealType_Union
            // 
            this.barMealType_Union.Caption = "关联表";
            this.barMealType_Union.Id = 8;
            this.barMealType_Union.Name = "barMealType_Union";
            // 
            // barMealType_Help
            // 
            this.barMealType_Help.Caption = "帮助";
            this.barMealType_Help.Id = 9;
            this.barMealType_Help.Name = "barMealType_Help";
            // 
            // barMealType_Find
            // 
            this.barMealType_Find.Caption = "定位";
            this.barMealType_Find.Id = 10;
            this.barMealType_Find.Name = "barMealType_Find";
            this.barMealType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealType_Find_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1_MealType;
            this.barDockControl1.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 515);
            this.barDockControl2.Manager = this.barManager1_MealType;
            this.barDockControl2.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 31);
            this.barDockControl3.Manager = this.barManager1_MealType;
            this.barDockControl3.Size = new System.Drawing.Size(0, 484);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(801, 31);
            this.barDockControl4.Manager = this.barManager1_MealType;
            this.barDockControl4.Size = new System.Drawing.Size(0, 484);
            // 
            // barManager_PipeColorType
            // 
            this.barManager_PipeColorType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_PipeColorType});
            this.barManager_PipeColorType.DockControls.Add(this.barDockControl5);
            this.barManager_PipeColorType.DockControls.Add(this.barDockControl6);
            this.barManager_PipeColorType.DockControls.Add(this.barDockControl7);
            this.barManager_PipeColorType.DockControls.Add(this.barDockControl8);
            this.barManager_PipeColorType.Form = this.xtraTabPage4;
            this.barManager_PipeColorType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPipeColorType_Add,
            this.barPipeColorType_Modify,
            this.barPipeColorType_Delete,
            this.barPipeColorType_MoveUp,
            this.barPipeColorType_MoveDown,
            this.barPipeColorType_Submit,
            this.barPipeColorType_Refresh,
            this.barPipeColorType_Print,
            this.barPipeColorType_Union,
            this.barPipeColorType_Help,
            this.barPipeColorType_Find});
            this.barManager_PipeColorType.MaxItemId = 11;
            // 
            // bar_PipeColorType
            // 
            this.bar_PipeColorType.BarName = "Tools";
            this.bar_PipeColorType.DockCol = 0;
            this.bar_PipeColorType.DockRow = 0;
            this.bar_PipeColorType.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_PipeColorType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPipeColorType_Find)});
            this.bar_PipeColorType.OptionsBar.AllowQuickCustomization = false;
            this.bar_PipeColorType.Text = "Tools";
            // 
            // barPipeColorType_Add
            // 
            this.barPipeColorType_Add.Caption = "增加管型颜色类型";
            this.barPipeColorType_Add.Id = 0;
            this.barPipeColorType_Add.Name = "barPipeColorType_Add";
            this.barPipeColorType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPipeColorType_Add_ItemClick);
            // 
            // barPipeColorType_Modify
            // 
            this.barPipeColorType_Modify.Caption = "修改";
            this.barPipeColorType_Modify.Id = 1;
            this.barPipeColorType_Modify.Name = "barPipeColorType_Modify";
            this.barPipeColorType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPipeColorType_Modify_ItemClick);
            // 
            // barPipeColorType_Delete
            // 
            this.barPipeColorType_Delete.Caption = "删除";
            this.barPipeColorType_Delete.Id = 2;
            this.barPipeColorType_Delete.Name = "barPipeColorType_Delete";
            this.barPipeColorType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPipeColorType_Delete_ItemClick);
            // 
            // barPipeColorType_MoveUp
            // 
            this.barPipeColorType_MoveUp.Caption = "上移";
            this.barPipeColorType_MoveUp.Id = 3;
            this.barPipeColorType_MoveUp.Name = "barPipeColorType_MoveUp";
            this.barPipeColorType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPipeColorType_MoveUp_ItemClick);
            // 
            // barPipeColorType_MoveDown
            // 
            this.barPipeColorType_MoveDown.Caption = "下移";
            this.barPipeColorType_MoveDown.Id = 4;
            this.barPipeColorType_MoveDown.Name = "barPipeColorType_MoveDown";
            this.barPipeColorType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPipeColorType_MoveDown_ItemClick);
            // 
            // barPipeColorType_Submit
            // 
            this.barPipeColorType_Submit.Caption = "提交";
            this.barPipeColorType_Submit.Id = 5;
            this.barPipeColorType_Submit.Name = "barPipeColorType_Submit";
            this.barPipeColorType_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPipeColorType_Submit_ItemClick);
            // 
            // barPipeColorType_Refresh
            // 
            this.barPipeColorType_Refresh.Caption = "刷新";
            this.barPipeColorType_Refresh.Id = 6;
            this.barPipeColorType_Refresh.Name = "barPipeColorType_Refresh";
            this.barPipeColorType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPipeColorType_Refresh_ItemClick);
            // 
            // barPipeColorType_Print
            // 
            this.barPipeColorType_Print.Caption = "打印";
            this.barPipeColorType_Print.Id = 7;
            this.barPipeColorType_Print.Name = "barPipeColorType_Print";
            this.barPipeColorType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPipeColorType_Print_ItemClick);
            // 
            // barPipeColorType_Union
            // 
            this.barPipeColorType_Union.Caption = "关联表";
            this.barPipeColorType_Union.Id = 8;
            this.barPipeColorType_Union.Name = "barPipeColorType_Union";
            // 
            // barPipeColorType_Help
            // 
            this.barPipeColorType_Help.Caption = "帮助";
            this.barPipeColorType_Help.Id = 9;
            this.barPipeColorType_Help.Name = "barPipeColorType_Help";
            // 
            // barPipeColorType_Find
            // 
            this.barPipeColorType_Find.Caption = "定位";
            this.barPipeColorType_Find.Id = 10;
            this.barPipeColorType_Find.Name = "barPipeColorType_Find";
            this.barPipeColorType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPipeColorType_Find_ItemClick);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barManager_PipeColorType;
            this.barDockControl5.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 515);
            this.barDockControl6.Manager = this.barManager_PipeColorType;
            this.barDockControl6.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 31);
            this.barDockControl7.Manager = this.barManager_PipeColorType;
            this.barDockControl7.Size = new System.Drawing.Size(0, 484);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(801, 31);
            this.barDockControl8.Manager = this.barManager_PipeColorType;
            this.barDockControl8.Size = new System.Drawing.Size(0, 484);
            // 
            // barManager1_CheckState
            // 
            this.barManager1_CheckState.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_CheckState});
            this.barManager1_CheckState.DockControls.Add(this.barDockControl9);
            this.barManager1_CheckState.DockControls.Add(this.barDockControl10);
            this.barManager1_CheckState.DockControls.Add(this.barDockControl11);
            this.barManager1_CheckState.DockControls.Add(this.barDockControl12);
            this.barManager1_CheckState.Form = this.xtraTabPage5;
            this.barManager1_CheckState.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAuditing_Modify,
            this.barAuditing_MoveUp,
            this.barAuditing_MoveDown,
            this.barAuditing_Submit,
            this.barAuditing_Refresh,
            this.barAuditing_Print,
            this.barAuditing_Union,
            this.barAuditing_Help,
            this.barAuditing_Find});
            this.barManager1_CheckState.MaxItemId = 9;
            // 
            // bar_CheckState
            // 
            this.bar_CheckState.BarName = "Tools";
            this.bar_CheckState.DockCol = 0;
            this.bar_CheckState.DockRow = 0;
            this.bar_CheckState.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_CheckState.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAuditing_Modify,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAuditing_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAuditing_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAuditing_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAuditing_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAuditing_Print, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAuditing_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAuditing_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAuditing_Find)});
            this.bar_CheckState.OptionsBar.AllowQuickCustomization = false;
            this.bar_CheckState.Text = "Tools";
            // 
            // barAuditing_Modify
            // 
            this.barAuditing_Modify.Caption = "修改审核状态";
            this.barAuditing_Modify.Id = 0;
            this.barAuditing_Modify.Name = "barAuditing_Modify";
            this.barAuditing_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAuditing_Modify_ItemClick);
            // 
            // barAuditing_MoveUp
            // 
            this.barAuditing_MoveUp.Caption = "上移";
            this.barAuditing_MoveUp.Id = 1;
            this.barAuditing_MoveUp.Name = "barAuditing_MoveUp";
            this.barAuditing_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAuditing_MoveUp_ItemClick);
            // 
            // barAuditing_MoveDown
            // 
            this.barAuditing_MoveDown.Caption = "下移";
            this.barAuditing_MoveDown.Id = 2;
            this.barAuditing_MoveDown.Name = "barAuditing_MoveDown";
            this.barAuditing_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAuditing_MoveDown_ItemClick);
            // 
            // barAuditing_Submit
            // 
            this.barAuditing_Submit.Caption = "提交";
            this.barAuditing_Submit.Id = 3;
            this.barAuditing_Submit.Name = "barAuditing_Submit";
            this.barAuditing_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAuditing_Submit_ItemClick);
            // 
            // barAuditing_Refresh
            // 
            this.barAuditing_Refresh.Caption = "刷新";
            this.barAuditing_Refresh.Id = 4;
            this.barAuditing_Refresh.Name = "barAuditing_Refresh";
            this.barAuditing_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAuditing_Refresh_ItemClick);
            // 
            // barAuditing_Print
            // 
            this.barAuditing_Print.Caption = "打印";
            this.barAuditing_Print.Id = 5;
            this.barAuditing_Print.Name = "barAuditing_Print";
            this.barAuditing_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAuditing_Print_ItemClick);
            // 
            // barAuditing_Union
            // 
            this.barAuditing_Union.Caption = "关联表";
            this.barAuditing_Union.Id = 6;
            this.barAuditing_Union.Name = "barAuditing_Union";
            // 
            // barAuditing_Help
            // 
            this.barAuditing_Help.Caption = "帮助";
            this.barAuditing_Help.Id = 7;
            this.barAuditing_Help.Name = "barAuditing_Help";
            // 
            // barAuditing_Find
            // 
            this.barAuditing_Find.Caption = "定位";
            this.barAuditing_Find.Id = 8;
            this.barAuditing_Find.Name = "barAuditing_Find";
            this.barAuditing_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAuditing_Find_ItemClick);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.barManager1_CheckState;
            this.barDockControl9.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 515);
            this.barDockControl10.Manager = this.barManager1_CheckState;
            this.barDockControl10.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 31);
            this.barDockControl11.Manager = this.barManager1_CheckState;
            this.barDockControl11.Size = new System.Drawing.Size(0, 484);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(801, 31);
            this.barDockControl12.Manager = this.barManager1_CheckState;
            this.barDockControl12.Size = new System.Drawing.Size(0, 484);
            // 
            // barManager_TjState
            // 
            this.barManager_TjState.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_TjState});
            this.barManager_TjState.DockControls.Add(this.barDockControl13);
            this.barManager_TjState.DockControls.Add(this.barDockControl14);
            this.barManager_TjState.DockControls.Add(this.barDockControl15);
            this.barManager_TjState.DockControls.Add(this.barDockControl16);
            this.barManager_TjState.Form = this.xtraTabPage6;
            this.barManager_TjState.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barTjState_Modify,
            this.barTjState_MoveUp,
            this.barTjState_MoveDown,
            this.barTjState_Submit,
            this.barTjState_Refresh,
            this.barTjState_Print,
            this.barTjState_Union,
            this.barTjState_Help,
            this.barTjState_Find});
            this.barManager_TjState.MaxItemId = 9;
            // 
            // bar_TjState
            // 
            this.bar_TjState.BarName = "Tools";
            this.bar_TjState.DockCol = 0;
            this.bar_TjState.DockRow = 0;
            this.bar_TjState.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_TjState.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjState_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjState_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjState_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjState_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjState_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjState_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjState_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjState_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjState_Find)});
            this.bar_TjState.OptionsBar.AllowQuickCustomization = false;
            this.bar_TjState.Text = "Tools";
            // 
            // barTjState_Modify
            // 
            this.barTjState_Modify.Caption = "修改体检状态";
            this.barTjState_Modify.Id = 0;
            this.barTjState_Modify.Name = "barTjState_Modify";
            this.barTjState_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjState_Modify_ItemClick);
            // 
            // barTjState_MoveUp
            // 
            this.barTjState_MoveUp.Caption = "上移";
            this.barTjState_MoveUp.Id = 1;
            this.barTjState_MoveUp.Name = "barTjState_MoveUp";
            this.barTjState_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjState_MoveUp_ItemClick);
            // 
            // barTjState_MoveDown
            // 
            this.barTjState_MoveDown.Caption = "下移";
            this.barTjState_MoveDown.Id = 2;
            this.barTjState_MoveDown.Name = "barTjState_MoveDown";
            this.barTjState_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjState_MoveDown_ItemClick);
            // 
            // barTjState_Submit
            // 
            this.barTjState_Submit.Caption = "提交";
            this.barTjState_Submit.Id = 3;
            this.barTjState_Submit.Name = "barTjState_Submit";
            this.barTjState_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjState_Submit_ItemClick);
            // 
            // barTjState_Refresh
            // 
            this.barTjState_Refresh.Caption = "刷新";
            this.barTjState_Refresh.Id = 4;
            this.barTjState_Refresh.Name = "barTjState_Refresh";
            this.barTjState_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjState_Refresh_ItemClick);
            // 
            // barTjState_Print
            // 
            this.barTjState_Print.Caption = "打印";
            this.barTjState_Print.Id = 5;
            this.barTjState_Print.Name = "barTjState_Print";
            this.barTjState_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjState_Print_ItemClick);
            // 
            // barTjState_Union
            // 
            this.barTjState_Union.Caption = "关联表";
            this.barTjState_Union.Id = 6;
            this.barTjState_Union.Name = "barTjState_Union";
            // 
            // barTjState_Help
            // 
            this.barTjState_Help.Caption = "帮助";
            this.barTjState_Help.Id = 7;
            this.barTjState_Help.Name = "barTjState_Help";
            // 
            // barTjState_Find
            // 
            this.barTjState_Find.Caption = "定位";
            this.barTjState_Find.Id = 8;
            this.barTjState_Find.Name = "barTjState_Find";
            this.barTjState_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjState_Find_ItemClick);
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Location = new System.Drawing.Point(0, 0);
            this.barDockControl13.Manager = this.barManager_TjState;
            this.barDockControl13.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(0, 515);
            this.barDockControl14.Manager = this.barManager_TjState;
            this.barDockControl14.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Location = new System.Drawing.Point(0, 31);
            this.barDockControl15.Manager = this.barManager_TjState;
            this.barDockControl15.Size = new System.Drawing.Size(0, 484);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Location = new System.Drawing.Point(801, 31);
            this.barDockControl16.Manager = this.barManager_TjState;
            this.barDockControl16.Size = new System.Drawing.Size(0, 484);
            // 
            // barManager_DataSource
            // 
            this.barManager_DataSource.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_DataSource});
            this.barManager_DataSource.DockControls.Add(this.barDockControl17);
            this.barManager_DataSource.DockControls.Add(this.barDockControl18);
            this.barManager_DataSource.DockControls.Add(this.barDockControl19);
            this.barManager_DataSource.DockControls.Add(this.barDockControl20);
            this.barManager_DataSource.Form = this.xtraTabPage7;
            this.barManager_DataSource.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barDataSource_Add,
            this.barDataSource_Modify,
            this.barDataSource_Delete,
            this.barDataSource_MoveUp,
            this.barDataSource_MoveDown,
            this.barDataSource_Submit,
            this.barDataSource_Refresh,
            this.barDataSource_Print,
            this.barDataSource_Union,
            this.barDataSource_Help,
            this.barDataSource_Find});
            this.barManager_DataSource.MaxItemId = 11;
            // 
            // bar_DataSource
            // 
            this.bar_DataSource.BarName = "Tools";
            this.bar_DataSource.DockCol = 0;
            this.bar_DataSource.DockRow = 0;
            this.bar_DataSource.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_DataSource.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_Print, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDataSource_Find)});
            this.bar_DataSource.OptionsBar.AllowQuickCustomization = false;
            this.bar_DataSource.Text = "Tools";
            // 
            // barDataSource_Add
            // 
            this.barDataSource_Add.Caption = "增加数据来源";
            this.barDataSource_Add.Id = 0;
            this.barDataSource_Add.Name = "barDataSource_Add";
            this.barDataSource_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDataSource_Add_ItemClick);
            // 
            // barDataSource_Modify
            // 
            this.barDataSource_Modify.Caption = "修改";
            this.barDataSource_Modify.Id = 1;
            this.barDataSource_Modify.Name = "barDataSource_Modify";
            this.barDataSource_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDataSource_Modify_ItemClick);
            // 
            // barDataSource_Delete
            // 
            this.barDataSource_Delete.Caption = "删除";
            this.barDataSource_Delete.Id = 2;
            this.barDataSource_Delete.Name = "barDataSource_Delete";
            this.barDataSource_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDataSource_Delete_ItemClick);
            // 
            // barDataSource_MoveUp
            // 
            this.barDataSource_MoveUp.Caption = "上移";
            this.barDataSource_MoveUp.Id = 3;
            this.barDataSource_MoveUp.Name = "barDataSource_MoveUp";
            this.barDataSource_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDataSource_MoveUp_ItemClick);
            // 
            // barDataSource_MoveDown
            // 
            this.barDataSource_MoveDown.Caption = "下移";
            this.barDataSource_MoveDown.Id = 4;
            this.barDataSource_MoveDown.Name = "barDataSource_MoveDown";
            this.barDataSource_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDataSource_MoveDown_ItemClick);
            // 
            // barDataSource_Submit
            // 
            this.barDataSource_Submit.Caption = "提交";
            this.barDataSource_Submit.Id = 5;
            this.barDataSource_Submit.Name = "barDataSource_Submit";
            this.barDataSource_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDataSource_Submit_ItemClick);
            // 
            // barDataSource_Print
            // 
            this.barDataSource_Print.Caption = "打印";
            this.barDataSource_Print.Id = 7;
            this.barDataSource_Print.Name = "barDataSource_Print";
            this.barDataSource_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDataSource_Print_ItemClick);
            // 
            // barDataSource_Union
            // 
            this.barDataSource_Union.Caption = "关联表";
            this.barDataSource_Union.Id = 8;
            this.barDataSource_Union.Name = "barDataSource_Union";
            // 
            // barDataSource_Help
            // 
            this.barDataSource_Help.Caption = "帮助";
            this.barDataSource_Help.Id = 9;
            this.barDataSource_Help.Name = "barDataSource_Help";
            // 
            // barDataSource_Find
            // 
            this.barDataSource_Find.Caption = "定位";
            this.barDataSource_Find.Id = 10;
            this.barDataSource_Find.Name = "barDataSource_Find";
            this.barDataSource_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDataSource_Find_ItemClick);
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(0, 0);
            this.barDockControl17.Manager = this.barManager_DataSource;
            this.barDockControl17.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Location = new System.Drawing.Point(0, 515);
            this.barDockControl18.Manager = this.barManager_DataSource;
            this.barDockControl18.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Location = new System.Drawing.Point(0, 31);
            this.barDockControl19.Manager = this.barManager_DataSource;
            this.barDockControl19.Size = new System.Drawing.Size(0, 484);
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Location = new System.Drawing.Point(801, 31);
            this.barDockControl20.Manager = this.barManager_DataSource;
            this.barDockControl20.Size = new System.Drawing.Size(0, 484);
            // 
            // barDataSource_Refresh
            // 
            this.barDataSource_Refresh.Caption = "刷新";
            this.barDataSource_Refresh.Id = 6;
            this.barDataSource_Refresh.Name = "barDataSource_Refresh";
            this.barDataSource_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDataSource_Refresh_ItemClick);
            // 
            // barManager_Qst_Item
            // 
            this.barManager_Qst_Item.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Qst_Item});
            this.barManager_Qst_Item.DockControls.Add(this.barDockControl21);
            this.barManager_Qst_Item.DockControls.Add(this.barDockControl22);
            this.barManager_Qst_Item.DockControls.Add(this.barDockControl23);
            this.barManager_Qst_Item.DockControls.Add(this.barDockControl24);
            this.barManager_Qst_Item.Form = this.xtraTabPage8;
            this.barManager_Qst_Item.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barQst_Item_Add,
            this.barQst_Item_Modify,
            this.barQst_Item_Delete,
            this.barQst_Item_MoveUp,
            this.barQst_Item_MoveDown,
            this.barQst_Item_Submit,
            this.barQst_Item_Refresh,
            this.barQst_Item_Print,
            this.barQst_Item_Union,
            this.barQst_Item_Help,
            this.barQst_Item_Find});
            this.barManager_Qst_Item.MaxItemId = 11;
            // 
            // bar_Qst_Item
            // 
            this.bar_Qst_Item.BarName = "Tools";
            this.bar_Qst_Item.DockCol = 0;
            this.bar_Qst_Item.DockRow = 0;
            this.bar_Qst_Item.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Qst_Item.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Find)});
            this.bar_Qst_Item.OptionsBar.AllowQuickCustomization = false;
            this.bar_Qst_Item.Text = "Tools";
            // 
            // barQst_Item_Add
            // 
            this.barQst_Item_Add.Caption = "增加问卷项目";
            this.barQst_Item_Add.Id = 0;
            this.barQst_Item_Add.Name = "barQst_Item_Add";
            this.barQst_Item_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Add_ItemClick);
            // 
            // barQst_Item_Modify
            // 
            this.barQst_Item_Modify.Caption = "修改";
            this.barQst_Item_Modify.Id = 1;
            this.barQst_Item_Modify.Name = "barQst_Item_Modify";
            this.barQst_Item_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Modify_ItemClick);
            // 
            // barQst_Item_Delete
            // 
            this.barQst_Item_Delete.Caption = "删除";
            this.barQst_Item_Delete.Id = 2;
            this.barQst_Item_Delete.Name = "barQst_Item_Delete";
            this.barQst_Item_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Delete_ItemClick);
            // 
            // barQst_Item_MoveUp
            // 
            this.barQst_Item_MoveUp.Caption = "上移";
            this.barQst_Item_MoveUp.Id = 3;
            this.barQst_Item_MoveUp.Name = "barQst_Item_MoveUp";
            this.barQst_Item_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_MoveUp_ItemClick);
            // 
            // barQst_Item_MoveDown
            // 
            this.barQst_Item_MoveDown.Caption = "下移";
            this.barQst_Item_MoveDown.Id = 4;
            this.barQst_Item_MoveDown.Name = "barQst_Item_MoveDown";
            this.barQst_Item_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_MoveDown_ItemClick);
            // 
            // barQst_Item_Submit
            // 
            this.barQst_Item_Submit.Caption = "提交";
            this.barQst_Item_Submit.Id = 5;
            this.barQst_Item_Submit.Name = "barQst_Item_Submit";
            this.barQst_Item_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Submit_ItemClick);
            // 
            // barQst_Item_Refresh
            // 
            this.barQst_Item_Refresh.Caption = "刷新";
            this.barQst_Item_Refresh.Id = 6;
            this.barQst_Item_Refresh.Name = "barQst_Item_Refresh";
            this.barQst_Item_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Refresh_ItemClick);
            // 
            // barQst_Item_Print
            // 
            this.barQst_Item_Print.Caption = "打印";
            this.barQst_Item_Print.Id = 7;
            this.barQst_Item_Print.Name = "barQst_Item_Print";
            this.barQst_Item_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Print_ItemClick);
            // 
            // barQst_Item_Union
            // 
            this.barQst_Item_Union.Caption = "关联表";
            this.barQst_Item_Union.Id = 8;
            this.barQst_Item_Union.Name = "barQst_Item_Union";
            // 
            // barQst_Item_Help
            // 
            this.barQst_Item_Help.Caption = "帮助";
            this.barQst_Item_Help.Id = 9;
            this.barQst_Item_Help.Name = "barQst_Item_Help";
            // 
            // barQst_Item_Find
            // 
            this.barQst_Item_Find.Caption = "定位";
            this.barQst_Item_Find.Id = 10;
            this.barQst_Item_Find.Name = "barQst_Item_Find";
            this.barQst_Item_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Find_ItemClick);
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl21.Location = new System.Drawing.Point(0, 0);
            this.barDockControl21.Manager = this.barManager_Qst_Item;
            this.barDockControl21.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Location = new System.Drawing.Point(0, 515);
            this.barDockControl22.Manager = this.barManager_Qst_Item;
            this.barDockControl22.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl23.Location = new System.Drawing.Point(0, 31);
            this.barDockControl23.Manager = this.barManager_Qst_Item;
            this.barDockControl23.Size = new System.Drawing.Size(0, 484);
            // 
            // barDockControl24
            // 
            this.barDockControl24.CausesValidation = false;
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl24.Location = new System.Drawing.Point(801, 31);
            this.barDockControl24.Manager = this.barManager_Qst_Item;
            this.barDockControl24.Size = new System.Drawing.Size(0, 484);
            // 
            // barManager_Qst_Item_Type
            // 
            this.barManager_Qst_Item_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Qst_Item_Type});
            this.barManager_Qst_Item_Type.DockControls.Add(this.barDockControl25);
            this.barManager_Qst_Item_Type.DockControls.Add(this.barDockControl26);
            this.barManager_Qst_Item_Type.DockControls.Add(this.barDockControl27);
            this.barManager_Qst_Item_Type.DockControls.Add(this.barDockControl28);
            this.barManager_Qst_Item_Type.Form = this.xtraTabPage9;
            this.barManager_Qst_Item_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barQst_Item_Type_Add,
            this.barQst_Item_Type_Modify,
            this.barQst_Item_Type_Delete,
            this.barQst_Item_Type_MoveUp,
            this.barQst_Item_Type_MoveDown,
            this.barQst_Item_Type_Submit,
            this.barQst_Item_Type_UpLevel,
            this.barQst_Item_Type_Refresh,
            this.barQst_Item_Type_Print,
            this.barQst_Item_Type_Union,
            this.barQst_Item_Type_Help,
            this.barQst_Item_Type_Find,
            this.barAddChildNode,
            this.barQst_Item_Type_DownLevel});
            this.barManager_Qst_Item_Type.MaxItemId = 16;
            // 
            // bar_Qst_Item_Type
            // 
            this.bar_Qst_Item_Type.BarName = "Tools";
            this.bar_Qst_Item_Type.DockCol = 0;
            this.bar_Qst_Item_Type.DockRow = 0;
            this.bar_Qst_Item_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Qst_Item_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddChildNode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_MoveUp,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_UpLevel,true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_DownLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Item_Type_Find)});
            this.bar_Qst_Item_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Qst_Item_Type.Text = "Tools";
            // 
            // barQst_Item_Type_Add
            // 
            this.barQst_Item_Type_Add.Caption = "增加同级节点";
            this.barQst_Item_Type_Add.Id = 0;
            this.barQst_Item_Type_Add.Name = "barQst_Item_Type_Add";
            this.barQst_Item_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_Add_ItemClick);
            // 
            // barAddChildNode
            // 
            this.barAddChildNode.Caption = "增加子节点";
            this.barAddChildNode.Id = 13;
            this.barAddChildNode.Name = "barAddChildNode";
            this.barAddChildNode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddChildNode_ItemClick);
            // 
            // barQst_Item_Type_Modify
            // 
            this.barQst_Item_Type_Modify.Caption = "修改";
            this.barQst_Item_Type_Modify.Id = 1;
            this.barQst_Item_Type_Modify.Name = "barQst_Item_Type_Modify";
            this.barQst_Item_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_Modify_ItemClick);
            // 
            // barQst_Item_Type_Delete
            // 
            this.barQst_Item_Type_Delete.Caption = "删除";
            this.barQst_Item_Type_Delete.Id = 2;
            this.barQst_Item_Type_Delete.Name = "barQst_Item_Type_Delete";
            this.barQst_Item_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_Delete_ItemClick);
            // 
            // barQst_Item_Type_MoveUp
            // 
            this.barQst_Item_Type_MoveUp.Caption = "上移";
            this.barQst_Item_Type_MoveUp.Id = 3;
            this.barQst_Item_Type_MoveUp.Name = "barQst_Item_Type_MoveUp";
            this.barQst_Item_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_MoveUp_ItemClick);
            // 
            // barQst_Item_Type_MoveDown
            // 
            this.barQst_Item_Type_MoveDown.Caption = "下移";
            this.barQst_Item_Type_MoveDown.Id = 4;
            this.barQst_Item_Type_MoveDown.Name = "barQst_Item_Type_MoveDown";
            this.barQst_Item_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_MoveDown_ItemClick);
            // 
            // barQst_Item_Type_Submit
            // 
            this.barQst_Item_Type_Submit.Caption = "提交";
            this.barQst_Item_Type_Submit.Id = 5;
            this.barQst_Item_Type_Submit.Name = "barQst_Item_Type_Submit";
            this.barQst_Item_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_Submit_ItemClick);
            // 
            // barQst_Item_Type_UpLevel
            // 
            this.barQst_Item_Type_UpLevel.Caption = "上一级";
            this.barQst_Item_Type_UpLevel.Id = 6;
            this.barQst_Item_Type_UpLevel.Name = "barQst_Item_Type_UpLevel";
            this.barQst_Item_Type_UpLevel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_UpLevel_ItemClick);
            // 
            // barQst_Item_Type_DownLevel
            // 
            this.barQst_Item_Type_DownLevel.Caption = "下一级";
            this.barQst_Item_Type_DownLevel.Id = 15;
            this.barQst_Item_Type_DownLevel.Name = "barQst_Item_Type_DownLevel";
            // 
            // barQst_Item_Type_Refresh
            // 
            this.barQst_Item_Type_Refresh.Caption = "刷新";
            this.barQst_Item_Type_Refresh.Id = 8;
            this.barQst_Item_Type_Refresh.Name = "barQst_Item_Type_Refresh";
            this.barQst_Item_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_Refresh_ItemClick);
            // 
            // barQst_Item_Type_Print
            // 
            this.barQst_Item_Type_Print.Caption = "打印";
            this.barQst_Item_Type_Print.Id = 9;
            this.barQst_Item_Type_Print.Name = "barQst_Item_Type_Print";
            this.barQst_Item_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_Print_ItemClick);
            // 
            // barQst_Item_Type_Union
            // 
            this.barQst_Item_Type_Union.Caption = "关联表";
            this.barQst_Item_Type_Union.Id = 10;
            this.barQst_Item_Type_Union.Name = "barQst_Item_Type_Union";
            // 
            // barQst_Item_Type_Help
            // 
            this.barQst_Item_Type_Help.Caption = "帮助";
            this.barQst_Item_Type_Help.Id = 11;
            this.barQst_Item_Type_Help.Name = "barQst_Item_Type_Help";
            // 
            // barQst_Item_Type_Find
            // 
            this.barQst_Item_Type_Find.Caption = "定位";
            this.barQst_Item_Type_Find.Id = 12;
            this.barQst_Item_Type_Find.Name = "barQst_Item_Type_Find";
            this.barQst_Item_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Item_Type_Find_ItemClick);
            // 
            // barDockControl25
            // 
            this.barDockControl25.CausesValidation = false;
            this.barDockControl25.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl25.Location = new System.Drawing.Point(0, 0);
            this.barDockControl25.Manager = this.barManager_Qst_Item_Type;
            this.barDockControl25.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControl26
            // 
            this.barDockControl26.CausesValidation = false;
            this.barDockControl26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl26.Location = new System.Drawing.Point(0, 515);
            this.barDockControl26.Manager = this.barManager_Qst_Item_Type;
            this.barDockControl26.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControl27
            // 
            this.barDockControl27.CausesValidation = false;
            this.barDockControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl27.Location = new System.Drawing.Point(0, 31);
            this.barDockControl27.Manager = this.barManager_Qst_Item_Type;
            this.barDockControl27.Size = new System.Drawing.Size(0, 484);
            // 
            // barDockControl28
            // 
            this.barDockControl28.CausesValidation = false;
            this.barDockControl28.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl28.Location = new System.Drawing.Point(801, 31);
            this.barDockControl28.Manager = this.barManager_Qst_Item_Type;
            this.barDockControl28.Size = new System.Drawing.Size(0, 484);
            // 
            // barManager_Qst_Result_Mdl
            // 
            this.barManager_Qst_Result_Mdl.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Qst_Result_Mdl});
            this.barManager_Qst_Result_Mdl.DockControls.Add(this.barDockControl29);
            this.barManager_Qst_Result_Mdl.DockControls.Add(this.barDockControl30);
            this.barManager_Qst_Result_Mdl.DockControls.Add(this.barDockControl31);
            this.barManager_Qst_Result_Mdl.DockControls.Add(this.barDockControl32);
            this.barManager_Qst_Result_Mdl.Form = this.xtraTabPage10;
            this.barManager_Qst_Result_Mdl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barQst_Result_Mdl_Add,
            this.barQst_Result_Mdl_Modify,
            this.barQst_Result_Mdl_Delete,
            this.barQst_Result_Mdl_MoveUp,
            this.barQst_Result_Mdl_MoveDown,
            this.barQst_Result_Mdl_Submit,
            this.barQst_Result_Mdl_Refresh,
            this.barQst_Result_Mdl_Print,
            this.barQst_Result_Mdl_Union,
            this.barQst_Result_Mdl_Help,
            this.barQst_Result_Mdl_Find});
            this.barManager_Qst_Result_Mdl.MaxItemId = 12;
            this.barManager_Qst_Result_Mdl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar_Qst_Result_Mdl
            // 
            this.bar_Qst_Result_Mdl.BarName = "Tools";
            this.bar_Qst_Result_Mdl.DockCol = 0;
            this.bar_Qst_Result_Mdl.DockRow = 0;
            this.bar_Qst_Result_Mdl.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Qst_Result_Mdl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barQst_Result_Mdl_Find)});
            this.bar_Qst_Result_Mdl.OptionsBar.AllowQuickCustomization = false;
            this.bar_Qst_Result_Mdl.Text = "Tools";
            // 
            // barQst_Result_Mdl_Add
            // 
            this.barQst_Result_Mdl_Add.Caption = "增加问卷结果模板";
            this.barQst_Result_Mdl_Add.Id = 0;
            this.barQst_Result_Mdl_Add.Name = "barQst_Result_Mdl_Add";
            this.barQst_Result_Mdl_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Result_Mdl_Add_ItemClick);
            // 
            // barQst_Result_Mdl_Modify
            // 
            this.barQst_Result_Mdl_Modify.Caption = "修改";
            this.barQst_Result_Mdl_Modify.Id = 1;
            this.barQst_Result_Mdl_Modify.Name = "barQst_Result_Mdl_Modify";
            this.barQst_Result_Mdl_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Result_Mdl_Modify_ItemClick);
            // 
            // barQst_Result_Mdl_Delete
            // 
            this.barQst_Result_Mdl_Delete.Caption = "删除";
            this.barQst_Result_Mdl_Delete.Id = 2;
            this.barQst_Result_Mdl_Delete.Name = "barQst_Result_Mdl_Delete";
            this.barQst_Result_Mdl_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Result_Mdl_Delete_ItemClick);
            // 
            // barQst_Result_Mdl_MoveUp
            // 
            this.barQst_Result_Mdl_MoveUp.Caption = "上移";
            this.barQst_Result_Mdl_MoveUp.Id = 3;
            this.barQst_Result_Mdl_MoveUp.Name = "barQst_Result_Mdl_MoveUp";
            this.barQst_Result_Mdl_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Result_Mdl_MoveUp_ItemClick);
            // 
            // barQst_Result_Mdl_MoveDown
            // 
            this.barQst_Result_Mdl_MoveDown.Caption = "下移";
            this.barQst_Result_Mdl_MoveDown.Id = 4;
            this.barQst_Result_Mdl_MoveDown.Name = "barQst_Result_Mdl_MoveDown";
            this.barQst_Result_Mdl_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Result_Mdl_MoveDown_ItemClick);
            // 
            // barQst_Result_Mdl_Submit
            // 
            this.barQst_Result_Mdl_Submit.Caption = "提交";
            this.barQst_Result_Mdl_Submit.Id = 5;
            this.barQst_Result_Mdl_Submit.Name = "barQst_Result_Mdl_Submit";
            this.barQst_Result_Mdl_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Result_Mdl_Submit_ItemClick);
            // 
            // barQst_Result_Mdl_Refresh
            // 
            this.barQst_Result_Mdl_Refresh.Caption = "刷新";
            this.barQst_Result_Mdl_Refresh.Id = 6;
            this.barQst_Result_Mdl_Refresh.Name = "barQst_Result_Mdl_Refresh";
            this.barQst_Result_Mdl_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Result_Mdl_Refresh_ItemClick);
            // 
            // barQst_Result_Mdl_Print
            // 
            this.barQst_Result_Mdl_Print.Caption = "打印";
            this.barQst_Result_Mdl_Print.Id = 7;
            this.barQst_Result_Mdl_Print.Name = "barQst_Result_Mdl_Print";
            this.barQst_Result_Mdl_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Result_Mdl_Print_ItemClick);
            // 
            // barQst_Result_Mdl_Union
            // 
            this.barQst_Result_Mdl_Union.Caption = "关联表";
            this.barQst_Result_Mdl_Union.Id = 8;
            this.barQst_Result_Mdl_Union.Name = "barQst_Result_Mdl_Union";
            // 
            // barQst_Result_Mdl_Help
            // 
            this.barQst_Result_Mdl_Help.Caption = "帮助";
            this.barQst_Result_Mdl_Help.Id = 9;
            this.barQst_Result_Mdl_Help.Name = "barQst_Result_Mdl_Help";
            // 
            // barQst_Result_Mdl_Find
            // 
            this.barQst_Result_Mdl_Find.Caption = "定位";
            this.barQst_Result_Mdl_Find.Id = 10;
            this.barQst_Result_Mdl_Find.Name = "barQst_Result_Mdl_Find";
            this.barQst_Result_Mdl_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barQst_Result_Mdl_Find_ItemClick);
            // 
            // barDockControl29
            // 
            this.barDockControl29.CausesValidation = false;
            this.barDockControl29.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl29.Location = new System.Drawing.Point(0, 0);
            this.barDockControl29.Manager = this.barManager_Qst_Result_Mdl;
            this.barDockControl29.Size = new System.Drawing.Size(801, 31);
            // 
            // barDockControl30
            // 
            this.barDockControl30.CausesValidation = false;
            this.barDockControl30.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl30.Location = new System.Drawing.Point(0, 515);
            this.barDockControl30.Manager = this.barManager_Qst_Result_Mdl;
            this.barDockControl30.Size = new System.Drawing.Size(801, 0);
            // 
            // barDockControl31
            // 
            this.barDockControl31.CausesValidation = false;
            this.barDockControl31.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl31.Location = new System.Drawing.Point(0, 31);
            this.barDockControl31.Manager = this.barManager_Qst_Result_Mdl;
            this.barDockControl31.Size = new System.Drawing.Size(0, 484);
            // 
            // barDockControl32
            // 
            this.barDockControl32.CausesValidation = false;
            this.barDockControl32.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl32.Location = new System.Drawing.Point(801, 31);
            this.barDockControl32.Manager = this.barManager_Qst_Result_Mdl;
            this.barDockControl32.Size = new System.Drawing.Size(0, 484);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.GridContrl;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.BetweenTowNotNull;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // FrmTJparameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 789);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmTJparameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "体检参数设置";
            this.Load += new System.EventHandler(this.FrmTJparameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_ComType)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_ComType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ComType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_ComType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_MealType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_MealType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_MealType.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_PipeColorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_PipeColorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_TubeColorType.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_CheckState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_CheckState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_TjState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TjState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            this.splitContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_DataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_DataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            this.splitContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Qst_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Qst_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
            this.xtraTabPage9.ResumeLayout(false);
            this.xtraTabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            this.splitContainerControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeQestionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
            this.xtraTabPage10.ResumeLayout(false);
            this.xtraTabPage10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            this.splitContainerControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Qst_Result_Mdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Qst_Result_Mdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1_MealType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_PipeColorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1_CheckState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TjState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_DataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Qst_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Qst_Item_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Qst_Result_Mdl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
