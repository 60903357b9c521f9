namespace CheckUpManager5
{
    partial class CommonParameter
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Cus_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Cus_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_Range = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Group_Grade = new DevExpress.XtraGrid.GridControl();
            this.grv_Group_Grade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_State_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_State_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_TJ_Result_Flag_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_TJ_Result_Flag_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Discount_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Discount_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Use_State = new DevExpress.XtraGrid.GridControl();
            this.grv_Use_State = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Print_State = new DevExpress.XtraGrid.GridControl();
            this.grv_Print_State = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Trace_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Trace_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl9 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Direction_Back_State = new DevExpress.XtraGrid.GridControl();
            this.grv_Direction_Back_State = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit8 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl10 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Group_Discount_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Group_Discount_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit9 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl11 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Che_Result_Flag = new DevExpress.XtraGrid.GridControl();
            this.grv_Che_Result_Flag = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit10 = new DevExpress.XtraEditors.MemoEdit();
            this.barManager_Cus_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Cus_Type = new DevExpress.XtraBars.Bar();
            this.barCus_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCus_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barManager_Group_Grade = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Group_Grade = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem12 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem13 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem14 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem15 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem16 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem17 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem18 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem19 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem20 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem21 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem22 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_State_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_State_Type = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem23 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem26 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem27 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem28 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem29 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem30 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem31 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem32 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem33 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_TJ_Result_Flag_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_TJ_Result_Flag_Type = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem24 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem25 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem34 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem35 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem36 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem37 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem38 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem39 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem40 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Discount_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Discount_Type = new DevExpress.XtraBars.Bar();
            this.barCusDiscountType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCusDiscountType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Use_State = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Use_State = new DevExpress.XtraBars.Bar();
            this.barUse_State_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUse_State_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUse_State_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUse_State_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUse_State_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUse_State_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUse_State_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUse_State_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUse_State_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Print_State = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Print_State = new DevExpress.XtraBars.Bar();
            this.barPrintState_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrintState_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrintState_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrintState_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrintState_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrintState_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrintState_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrintState_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrintState_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl21 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl22 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl23 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl24 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Trace_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Trace_Type = new DevExpress.XtraBars.Bar();
            this.barTraceType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTraceType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl25 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl26 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl27 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl28 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Direction_Back_State = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Direction_Back_State = new DevExpress.XtraBars.Bar();
            this.barDirBill_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBill_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBill_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBill_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBill_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBill_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBill_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBill_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBill_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl29 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl30 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl31 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl32 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Group_Discount_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Group_Discount_Type = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItem90 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem91 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem92 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem93 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem94 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem95 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem96 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem97 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem98 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem99 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem100 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl33 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl34 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl35 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl36 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Che_Result_Flag = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Che_Result_Flag = new DevExpress.XtraBars.Bar();
            this.barChe_Result_Flag_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barChe_Result_Flag_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl37 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl38 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl39 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl40 = new DevExpress.XtraBars.BarDockControl();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Cus_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Cus_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Group_Grade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Group_Grade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_State_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_State_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_TJ_Result_Flag_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TJ_Result_Flag_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            this.splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Discount_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Discount_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            this.splitContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Use_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Use_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            this.splitContainerControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Print_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Print_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            this.splitContainerControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Trace_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Trace_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).BeginInit();
            this.splitContainerControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Direction_Back_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Direction_Back_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).BeginInit();
            this.xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).BeginInit();
            this.splitContainerControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Group_Discount_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Group_Discount_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit9.Properties)).BeginInit();
            this.xtraTabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11)).BeginInit();
            this.splitContainerControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Che_Result_Flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Che_Result_Flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Cus_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Group_Grade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_State_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TJ_Result_Flag_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Discount_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Use_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Print_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Trace_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Direction_Back_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Group_Discount_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Che_Result_Flag)).BeginInit();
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
            this.xtraTabControl1.Size = new System.Drawing.Size(722, 534);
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
            this.xtraTabPage9,
            this.xtraTabPage10,
            this.xtraTabPage11});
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
            this.xtraTabPage1.Size = new System.Drawing.Size(720, 512);
            this.xtraTabPage1.Text = "  用户类型  ";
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
            this.splitContainerControl2.Panel1.Controls.Add(this.grd_Cus_Type);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.memo_Range);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(720, 481);
            this.splitContainerControl2.SplitterPosition = 413;
            this.splitContainerControl2.TabIndex = 6;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grd_Cus_Type
            // 
            this.grd_Cus_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Cus_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Cus_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Cus_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Cus_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Cus_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Cus_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Cus_Type.MainView = this.grv_Cus_Type;
            this.grd_Cus_Type.Name = "grd_Cus_Type";
            this.grd_Cus_Type.Size = new System.Drawing.Size(720, 413);
            this.grd_Cus_Type.TabIndex = 0;
            this.grd_Cus_Type.UseEmbeddedNavigator = true;
            this.grd_Cus_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Cus_Type});
            // 
            // grv_Cus_Type
            // 
            this.grv_Cus_Type.GridControl = this.grd_Cus_Type;
            this.grv_Cus_Type.Name = "grv_Cus_Type";
            this.grv_Cus_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Cus_Type.OptionsBehavior.Editable = false;
            this.grv_Cus_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Cus_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Cus_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // memo_Range
            // 
            this.memo_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_Range.EditValue = "说明文字";
            this.memo_Range.Location = new System.Drawing.Point(0, 0);
            this.memo_Range.Name = "memo_Range";
            this.memo_Range.Size = new System.Drawing.Size(720, 63);
            this.memo_Range.TabIndex = 0;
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
            this.xtraTabPage2.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage2.Text = "  团体等级  ";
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
            this.splitContainerControl1.Panel1.Controls.Add(this.grd_Group_Grade);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl1.SplitterPosition = 413;
            this.splitContainerControl1.TabIndex = 7;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd_Group_Grade
            // 
            this.grd_Group_Grade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Group_Grade.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Group_Grade.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Group_Grade.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Group_Grade.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Group_Grade.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Group_Grade.Location = new System.Drawing.Point(0, 0);
            this.grd_Group_Grade.MainView = this.grv_Group_Grade;
            this.grd_Group_Grade.Name = "grd_Group_Grade";
            this.grd_Group_Grade.Size = new System.Drawing.Size(720, 212);
            this.grd_Group_Grade.TabIndex = 0;
            this.grd_Group_Grade.UseEmbeddedNavigator = true;
            this.grd_Group_Grade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Group_Grade});
            // 
            // grv_Group_Grade
            // 
            this.grv_Group_Grade.GridControl = this.grd_Group_Grade;
            this.grv_Group_Grade.Name = "grv_Group_Grade";
            this.grv_Group_Grade.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Group_Grade.OptionsBehavior.Editable = false;
            this.grv_Group_Grade.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Group_Grade.OptionsView.ShowAutoFilterRow = true;
            this.grv_Group_Grade.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "说明文字";
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(0, 0);
            this.memoEdit1.TabIndex = 0;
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
            this.xtraTabPage3.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage3.Text = "  状态类型  ";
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
            this.splitContainerControl3.Panel1.Controls.Add(this.grd_State_Type);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.memoEdit2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl3.SplitterPosition = 413;
            this.splitContainerControl3.TabIndex = 8;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // grd_State_Type
            // 
            this.grd_State_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_State_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_State_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_State_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_State_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_State_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_State_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_State_Type.MainView = this.grv_State_Type;
            this.grd_State_Type.Name = "grd_State_Type";
            this.grd_State_Type.Size = new System.Drawing.Size(720, 212);
            this.grd_State_Type.TabIndex = 0;
            this.grd_State_Type.UseEmbeddedNavigator = true;
            this.grd_State_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_State_Type});
            // 
            // grv_State_Type
            // 
            this.grv_State_Type.GridControl = this.grd_State_Type;
            this.grv_State_Type.Name = "grv_State_Type";
            this.grv_State_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_State_Type.OptionsBehavior.Editable = false;
            this.grv_State_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_State_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_State_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // memoEdit2
            // 
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.EditValue = "说明文字";
            this.memoEdit2.Location = new System.Drawing.Point(0, 0);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(0, 0);
            this.memoEdit2.TabIndex = 0;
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
            this.xtraTabPage4.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage4.Text = "  体检结果标志类型  ";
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
            this.splitContainerControl4.Panel1.Controls.Add(this.grd_TJ_Result_Flag_Type);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            // 
            // splitContainerControl4.Panel2
            // 
            this.splitContainerControl4.Panel2.Controls.Add(this.memoEdit3);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl4.SplitterPosition = 335;
            this.splitContainerControl4.TabIndex = 9;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // grd_TJ_Result_Flag_Type
            // 
            this.grd_TJ_Result_Flag_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_TJ_Result_Flag_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_TJ_Result_Flag_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_TJ_Result_Flag_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_TJ_Result_Flag_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_TJ_Result_Flag_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_TJ_Result_Flag_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_TJ_Result_Flag_Type.MainView = this.grv_TJ_Result_Flag_Type;
            this.grd_TJ_Result_Flag_Type.Name = "grd_TJ_Result_Flag_Type";
            this.grd_TJ_Result_Flag_Type.Size = new System.Drawing.Size(720, 212);
            this.grd_TJ_Result_Flag_Type.TabIndex = 0;
            this.grd_TJ_Result_Flag_Type.UseEmbeddedNavigator = true;
            this.grd_TJ_Result_Flag_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_TJ_Result_Flag_Type});
            // 
            // grv_TJ_Result_Flag_Type
            // 
            this.grv_TJ_Result_Flag_Type.GridControl = this.grd_TJ_Result_Flag_Type;
            this.grv_TJ_Result_Flag_Type.Name = "grv_TJ_Result_Flag_Type";
            this.grv_TJ_Result_Flag_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_TJ_Result_Flag_Type.OptionsBehavior.Editable = false;
            this.grv_TJ_Result_Flag_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_TJ_Result_Flag_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_TJ_Result_Flag_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // memoEdit3
            // 
            this.memoEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit3.EditValue = "说明文字";
            this.memoEdit3.Location = new System.Drawing.Point(0, 0);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(0, 0);
            this.memoEdit3.TabIndex = 0;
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
            this.xtraTabPage5.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage5.Text = "  折扣类型  ";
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
            this.splitContainerControl5.Panel1.Controls.Add(this.grd_Discount_Type);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            // 
            // splitContainerControl5.Panel2
            // 
            this.splitContainerControl5.Panel2.Controls.Add(this.memoEdit4);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl5.SplitterPosition = 335;
            this.splitContainerControl5.TabIndex = 10;
            this.splitContainerControl5.Text = "splitContainerControl5";
            // 
            // grd_Discount_Type
            // 
            this.grd_Discount_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Discount_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Discount_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Discount_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Discount_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Discount_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Discount_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Discount_Type.MainView = this.grv_Discount_Type;
            this.grd_Discount_Type.Name = "grd_Discount_Type";
            this.grd_Discount_Type.Size = new System.Drawing.Size(720, 212);
            this.grd_Discount_Type.TabIndex = 0;
            this.grd_Discount_Type.UseEmbeddedNavigator = true;
            this.grd_Discount_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Discount_Type});
            // 
            // grv_Discount_Type
            // 
            this.grv_Discount_Type.GridControl = this.grd_Discount_Type;
            this.grv_Discount_Type.Name = "grv_Discount_Type";
            this.grv_Discount_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Discount_Type.OptionsBehavior.Editable = false;
            this.grv_Discount_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Discount_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Discount_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Discount_Type.DoubleClick += new System.EventHandler(this.grv_Discount_Type_DoubleClick);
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
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.splitContainerControl6);
            this.xtraTabPage6.Controls.Add(this.barDockControl19);
            this.xtraTabPage6.Controls.Add(this.barDockControl20);
            this.xtraTabPage6.Controls.Add(this.barDockControl18);
            this.xtraTabPage6.Controls.Add(this.barDockControl17);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.PageVisible = false;
            this.xtraTabPage6.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage6.Text = "  使用状态  ";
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
            this.splitContainerControl6.Panel1.Controls.Add(this.grd_Use_State);
            this.splitContainerControl6.Panel1.Text = "Panel1";
            // 
            // splitContainerControl6.Panel2
            // 
            this.splitContainerControl6.Panel2.Controls.Add(this.memoEdit5);
            this.splitContainerControl6.Panel2.Text = "Panel2";
            this.splitContainerControl6.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl6.SplitterPosition = 335;
            this.splitContainerControl6.TabIndex = 11;
            this.splitContainerControl6.Text = "splitContainerControl6";
            // 
            // grd_Use_State
            // 
            this.grd_Use_State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Use_State.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Use_State.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Use_State.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Use_State.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Use_State.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Use_State.Location = new System.Drawing.Point(0, 0);
            this.grd_Use_State.MainView = this.grv_Use_State;
            this.grd_Use_State.Name = "grd_Use_State";
            this.grd_Use_State.Size = new System.Drawing.Size(720, 212);
            this.grd_Use_State.TabIndex = 0;
            this.grd_Use_State.UseEmbeddedNavigator = true;
            this.grd_Use_State.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Use_State});
            // 
            // grv_Use_State
            // 
            this.grv_Use_State.GridControl = this.grd_Use_State;
            this.grv_Use_State.Name = "grv_Use_State";
            this.grv_Use_State.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Use_State.OptionsBehavior.Editable = false;
            this.grv_Use_State.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Use_State.OptionsView.ShowAutoFilterRow = true;
            this.grv_Use_State.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Use_State.DoubleClick += new System.EventHandler(this.grv_Use_State_DoubleClick);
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
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.splitContainerControl7);
            this.xtraTabPage7.Controls.Add(this.barDockControl23);
            this.xtraTabPage7.Controls.Add(this.barDockControl24);
            this.xtraTabPage7.Controls.Add(this.barDockControl22);
            this.xtraTabPage7.Controls.Add(this.barDockControl21);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.PageVisible = false;
            this.xtraTabPage7.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage7.Text = "  打印状态  ";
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
            this.splitContainerControl7.Panel1.Controls.Add(this.grd_Print_State);
            this.splitContainerControl7.Panel1.Text = "Panel1";
            // 
            // splitContainerControl7.Panel2
            // 
            this.splitContainerControl7.Panel2.Controls.Add(this.memoEdit6);
            this.splitContainerControl7.Panel2.Text = "Panel2";
            this.splitContainerControl7.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl7.SplitterPosition = 322;
            this.splitContainerControl7.TabIndex = 12;
            this.splitContainerControl7.Text = "splitContainerControl7";
            // 
            // grd_Print_State
            // 
            this.grd_Print_State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Print_State.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Print_State.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Print_State.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Print_State.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Print_State.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Print_State.Location = new System.Drawing.Point(0, 0);
            this.grd_Print_State.MainView = this.grv_Print_State;
            this.grd_Print_State.Name = "grd_Print_State";
            this.grd_Print_State.Size = new System.Drawing.Size(720, 212);
            this.grd_Print_State.TabIndex = 0;
            this.grd_Print_State.UseEmbeddedNavigator = true;
            this.grd_Print_State.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Print_State});
            // 
            // grv_Print_State
            // 
            this.grv_Print_State.GridControl = this.grd_Print_State;
            this.grv_Print_State.Name = "grv_Print_State";
            this.grv_Print_State.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Print_State.OptionsBehavior.Editable = false;
            this.grv_Print_State.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Print_State.OptionsView.ShowAutoFilterRow = true;
            this.grv_Print_State.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Print_State.DoubleClick += new System.EventHandler(this.grv_Print_State_DoubleClick);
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
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.splitContainerControl8);
            this.xtraTabPage8.Controls.Add(this.barDockControl27);
            this.xtraTabPage8.Controls.Add(this.barDockControl28);
            this.xtraTabPage8.Controls.Add(this.barDockControl26);
            this.xtraTabPage8.Controls.Add(this.barDockControl25);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.PageVisible = false;
            this.xtraTabPage8.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage8.Text = "  行业类型  ";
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
            this.splitContainerControl8.Panel1.Controls.Add(this.grd_Trace_Type);
            this.splitContainerControl8.Panel1.Text = "Panel1";
            // 
            // splitContainerControl8.Panel2
            // 
            this.splitContainerControl8.Panel2.Controls.Add(this.memoEdit7);
            this.splitContainerControl8.Panel2.Text = "Panel2";
            this.splitContainerControl8.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl8.SplitterPosition = 299;
            this.splitContainerControl8.TabIndex = 13;
            this.splitContainerControl8.Text = "splitContainerControl8";
            // 
            // grd_Trace_Type
            // 
            this.grd_Trace_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Trace_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Trace_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Trace_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Trace_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Trace_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Trace_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Trace_Type.MainView = this.grv_Trace_Type;
            this.grd_Trace_Type.Name = "grd_Trace_Type";
            this.grd_Trace_Type.Size = new System.Drawing.Size(720, 212);
            this.grd_Trace_Type.TabIndex = 0;
            this.grd_Trace_Type.UseEmbeddedNavigator = true;
            this.grd_Trace_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Trace_Type});
            // 
            // grv_Trace_Type
            // 
            this.grv_Trace_Type.GridControl = this.grd_Trace_Type;
            this.grv_Trace_Type.Name = "grv_Trace_Type";
            this.grv_Trace_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Trace_Type.OptionsBehavior.Editable = false;
            this.grv_Trace_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Trace_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Trace_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Trace_Type.DoubleClick += new System.EventHandler(this.grv_Trace_Type_DoubleClick);
            // 
            // memoEdit7
            // 
            this.memoEdit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit7.EditValue = "说明文字";
            this.memoEdit7.Location = new System.Drawing.Point(0, 0);
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Size = new System.Drawing.Size(0, 0);
            this.memoEdit7.TabIndex = 0;
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.splitContainerControl9);
            this.xtraTabPage9.Controls.Add(this.barDockControl31);
            this.xtraTabPage9.Controls.Add(this.barDockControl32);
            this.xtraTabPage9.Controls.Add(this.barDockControl30);
            this.xtraTabPage9.Controls.Add(this.barDockControl29);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.PageVisible = false;
            this.xtraTabPage9.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage9.Text = "  指引单回收状态  ";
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
            this.splitContainerControl9.Panel1.Controls.Add(this.grd_Direction_Back_State);
            this.splitContainerControl9.Panel1.Text = "Panel1";
            // 
            // splitContainerControl9.Panel2
            // 
            this.splitContainerControl9.Panel2.Controls.Add(this.memoEdit8);
            this.splitContainerControl9.Panel2.Text = "Panel2";
            this.splitContainerControl9.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl9.SplitterPosition = 276;
            this.splitContainerControl9.TabIndex = 14;
            this.splitContainerControl9.Text = "splitContainerControl9";
            // 
            // grd_Direction_Back_State
            // 
            this.grd_Direction_Back_State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Direction_Back_State.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Direction_Back_State.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Direction_Back_State.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Direction_Back_State.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Direction_Back_State.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Direction_Back_State.Location = new System.Drawing.Point(0, 0);
            this.grd_Direction_Back_State.MainView = this.grv_Direction_Back_State;
            this.grd_Direction_Back_State.Name = "grd_Direction_Back_State";
            this.grd_Direction_Back_State.Size = new System.Drawing.Size(720, 212);
            this.grd_Direction_Back_State.TabIndex = 0;
            this.grd_Direction_Back_State.UseEmbeddedNavigator = true;
            this.grd_Direction_Back_State.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Direction_Back_State});
            // 
            // grv_Direction_Back_State
            // 
            this.grv_Direction_Back_State.GridControl = this.grd_Direction_Back_State;
            this.grv_Direction_Back_State.Name = "grv_Direction_Back_State";
            this.grv_Direction_Back_State.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Direction_Back_State.OptionsBehavior.Editable = false;
            this.grv_Direction_Back_State.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Direction_Back_State.OptionsView.ShowAutoFilterRow = true;
            this.grv_Direction_Back_State.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Direction_Back_State.DoubleClick += new System.EventHandler(this.grv_Direction_Back_State_DoubleClick);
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
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.splitContainerControl10);
            this.xtraTabPage10.Controls.Add(this.barDockControl35);
            this.xtraTabPage10.Controls.Add(this.barDockControl36);
            this.xtraTabPage10.Controls.Add(this.barDockControl34);
            this.xtraTabPage10.Controls.Add(this.barDockControl33);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.PageVisible = false;
            this.xtraTabPage10.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage10.Text = "  团体折扣类型  ";
            // 
            // splitContainerControl10
            // 
            this.splitContainerControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl10.Horizontal = false;
            this.splitContainerControl10.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl10.Name = "splitContainerControl10";
            // 
            // splitContainerControl10.Panel1
            // 
            this.splitContainerControl10.Panel1.Controls.Add(this.grd_Group_Discount_Type);
            this.splitContainerControl10.Panel1.Text = "Panel1";
            // 
            // splitContainerControl10.Panel2
            // 
            this.splitContainerControl10.Panel2.Controls.Add(this.memoEdit9);
            this.splitContainerControl10.Panel2.Text = "Panel2";
            this.splitContainerControl10.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl10.SplitterPosition = 253;
            this.splitContainerControl10.TabIndex = 15;
            this.splitContainerControl10.Text = "splitContainerControl10";
            // 
            // grd_Group_Discount_Type
            // 
            this.grd_Group_Discount_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Group_Discount_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Group_Discount_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Group_Discount_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Group_Discount_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Group_Discount_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Group_Discount_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Group_Discount_Type.MainView = this.grv_Group_Discount_Type;
            this.grd_Group_Discount_Type.Name = "grd_Group_Discount_Type";
            this.grd_Group_Discount_Type.Size = new System.Drawing.Size(720, 212);
            this.grd_Group_Discount_Type.TabIndex = 0;
            this.grd_Group_Discount_Type.UseEmbeddedNavigator = true;
            this.grd_Group_Discount_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Group_Discount_Type});
            // 
            // grv_Group_Discount_Type
            // 
            this.grv_Group_Discount_Type.GridControl = this.grd_Group_Discount_Type;
            this.grv_Group_Discount_Type.Name = "grv_Group_Discount_Type";
            this.grv_Group_Discount_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Group_Discount_Type.OptionsBehavior.Editable = false;
            this.grv_Group_Discount_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Group_Discount_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Group_Discount_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // memoEdit9
            // 
            this.memoEdit9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit9.EditValue = "说明文字";
            this.memoEdit9.Location = new System.Drawing.Point(0, 0);
            this.memoEdit9.Name = "memoEdit9";
            this.memoEdit9.Size = new System.Drawing.Size(0, 0);
            this.memoEdit9.TabIndex = 0;
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.splitContainerControl11);
            this.xtraTabPage11.Controls.Add(this.barDockControl39);
            this.xtraTabPage11.Controls.Add(this.barDockControl40);
            this.xtraTabPage11.Controls.Add(this.barDockControl38);
            this.xtraTabPage11.Controls.Add(this.barDockControl37);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.PageVisible = false;
            this.xtraTabPage11.Size = new System.Drawing.Size(720, 248);
            this.xtraTabPage11.Text = "  检查结果标志";
            // 
            // splitContainerControl11
            // 
            this.splitContainerControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl11.Horizontal = false;
            this.splitContainerControl11.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl11.Name = "splitContainerControl11";
            // 
            // splitContainerControl11.Panel1
            // 
            this.splitContainerControl11.Panel1.Controls.Add(this.grd_Che_Result_Flag);
            this.splitContainerControl11.Panel1.Text = "Panel1";
            // 
            // splitContainerControl11.Panel2
            // 
            this.splitContainerControl11.Panel2.Controls.Add(this.memoEdit10);
            this.splitContainerControl11.Panel2.Text = "Panel2";
            this.splitContainerControl11.Size = new System.Drawing.Size(720, 217);
            this.splitContainerControl11.SplitterPosition = 253;
            this.splitContainerControl11.TabIndex = 16;
            this.splitContainerControl11.Text = "splitContainerControl11";
            // 
            // grd_Che_Result_Flag
            // 
            this.grd_Che_Result_Flag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Che_Result_Flag.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Che_Result_Flag.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Che_Result_Flag.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Che_Result_Flag.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Che_Result_Flag.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Che_Result_Flag.Location = new System.Drawing.Point(0, 0);
            this.grd_Che_Result_Flag.MainView = this.grv_Che_Result_Flag;
            this.grd_Che_Result_Flag.Name = "grd_Che_Result_Flag";
            this.grd_Che_Result_Flag.Size = new System.Drawing.Size(720, 212);
            this.grd_Che_Result_Flag.TabIndex = 0;
            this.grd_Che_Result_Flag.UseEmbeddedNavigator = true;
            this.grd_Che_Result_Flag.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Che_Result_Flag});
            // 
            // grv_Che_Result_Flag
            // 
            this.grv_Che_Result_Flag.GridControl = this.grd_Che_Result_Flag;
            this.grv_Che_Result_Flag.Name = "grv_Che_Result_Flag";
            this.grv_Che_Result_Flag.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Che_Result_Flag.OptionsBehavior.Editable = false;
            this.grv_Che_Result_Flag.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Che_Result_Flag.OptionsView.ShowAutoFilterRow = true;
            this.grv_Che_Result_Flag.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Che_Result_Flag.DoubleClick += new System.EventHandler(this.grv_Che_Result_Flag_DoubleClick);
            // 
            // memoEdit10
            // 
            this.memoEdit10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit10.EditValue = "说明文字";
            this.memoEdit10.Location = new System.Drawing.Point(0, 0);
            this.memoEdit10.Name = "memoEdit10";
            this.memoEdit10.Size = new System.Drawing.Size(0, 0);
            this.memoEdit10.TabIndex = 0;
            // 
            // barManager_Cus_Type
            // 
            this.barManager_Cus_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Cus_Type});
            this.barManager_Cus_Type.DockControls.Add(this.barDockControlTop);
            this.barManager_Cus_Type.DockControls.Add(this.barDockControlBottom);
            this.barManager_Cus_Type.DockControls.Add(this.barDockControlLeft);
            this.barManager_Cus_Type.DockControls.Add(this.barDockControlRight);
            this.barManager_Cus_Type.Form = this.xtraTabPage1;
            this.barManager_Cus_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCus_Type_Add,
            this.barCus_Type_Modify,
            this.barCus_Type_Delete,
            this.barCus_Type_MoveUp,
            this.barCus_Type_MoveDown,
            this.barCus_Type_Commit,
            this.barListItem1,
            this.barCus_Type_Refresh,
            this.barCus_Type_Print,
            this.barCus_Type_Union,
            this.barCus_Type_Help,
            this.barCus_Type_Find});
            this.barManager_Cus_Type.MaxItemId = 12;
            // 
            // bar_Cus_Type
            // 
            this.bar_Cus_Type.BarName = "Tools";
            this.bar_Cus_Type.DockCol = 0;
            this.bar_Cus_Type.DockRow = 0;
            this.bar_Cus_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Cus_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCus_Type_Find)});
            this.bar_Cus_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Cus_Type.Text = "Tools";
            // 
            // barCus_Type_Add
            // 
            this.barCus_Type_Add.Caption = "增加用户类型";
            this.barCus_Type_Add.Id = 0;
            this.barCus_Type_Add.Name = "barCus_Type_Add";
            // 
            // barCus_Type_Modify
            // 
            this.barCus_Type_Modify.Caption = "修改";
            this.barCus_Type_Modify.Id = 1;
            this.barCus_Type_Modify.Name = "barCus_Type_Modify";
            // 
            // barCus_Type_Delete
            // 
            this.barCus_Type_Delete.Caption = "删除";
            this.barCus_Type_Delete.Id = 2;
            this.barCus_Type_Delete.Name = "barCus_Type_Delete";
            // 
            // barCus_Type_MoveUp
            // 
            this.barCus_Type_MoveUp.Caption = "上移";
            this.barCus_Type_MoveUp.Id = 3;
            this.barCus_Type_MoveUp.Name = "barCus_Type_MoveUp";
            // 
            // barCus_Type_MoveDown
            // 
            this.barCus_Type_MoveDown.Caption = "下移";
            this.barCus_Type_MoveDown.Id = 4;
            this.barCus_Type_MoveDown.Name = "barCus_Type_MoveDown";
            // 
            // barCus_Type_Commit
            // 
            this.barCus_Type_Commit.Caption = "提交";
            this.barCus_Type_Commit.Id = 5;
            this.barCus_Type_Commit.Name = "barCus_Type_Commit";
            // 
            // barCus_Type_Refresh
            // 
            this.barCus_Type_Refresh.Caption = "刷新";
            this.barCus_Type_Refresh.Id = 7;
            this.barCus_Type_Refresh.Name = "barCus_Type_Refresh";
            // 
            // barCus_Type_Print
            // 
            this.barCus_Type_Print.Caption = "打印";
            this.barCus_Type_Print.Id = 8;
            this.barCus_Type_Print.Name = "barCus_Type_Print";
            // 
            // barCus_Type_Union
            // 
            this.barCus_Type_Union.Caption = "关联表";
            this.barCus_Type_Union.Id = 9;
            this.barCus_Type_Union.Name = "barCus_Type_Union";
            // 
            // barCus_Type_Help
            // 
            this.barCus_Type_Help.Caption = "帮助";
            this.barCus_Type_Help.Id = 10;
            this.barCus_Type_Help.Name = "barCus_Type_Help";
            // 
            // barCus_Type_Find
            // 
            this.barCus_Type_Find.Caption = "定位";
            this.barCus_Type_Find.Id = 11;
            this.barCus_Type_Find.Name = "barCus_Type_Find";
            this.barCus_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCus_Type_Find_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_Cus_Type;
            this.barDockControlTop.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 512);
            this.barDockControlBottom.Manager = this.barManager_Cus_Type;
            this.barDockControlBottom.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager_Cus_Type;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 481);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(720, 31);
            this.barDockControlRight.Manager = this.barManager_Cus_Type;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 481);
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 6;
            this.barListItem1.Name = "barListItem1";
            // 
            // barManager_Group_Grade
            // 
            this.barManager_Group_Grade.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Group_Grade});
            this.barManager_Group_Grade.DockControls.Add(this.barDockControl1);
            this.barManager_Group_Grade.DockControls.Add(this.barDockControl2);
            this.barManager_Group_Grade.DockControls.Add(this.barDockControl3);
            this.barManager_Group_Grade.DockControls.Add(this.barDockControl4);
            this.barManager_Group_Grade.Form = this.xtraTabPage2;
            this.barManager_Group_Grade.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem12,
            this.barLargeButtonItem13,
            this.barLargeButtonItem14,
            this.barLargeButtonItem15,
            this.barLargeButtonItem16,
            this.barLargeButtonItem17,
            this.barLargeButtonItem18,
            this.barLargeButtonItem19,
            this.barLargeButtonItem20,
            this.barLargeButtonItem21,
            this.barLargeButtonItem22});
            this.barManager_Group_Grade.MaxItemId = 11;
            // 
            // bar_Group_Grade
            // 
            this.bar_Group_Grade.BarName = "Tools";
            this.bar_Group_Grade.DockCol = 0;
            this.bar_Group_Grade.DockRow = 0;
            this.bar_Group_Grade.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Group_Grade.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem15, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem18, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem22)});
            this.bar_Group_Grade.OptionsBar.AllowQuickCustomization = false;
            this.bar_Group_Grade.Text = "Tools";
            // 
            // barLargeButtonItem12
            // 
            this.barLargeButtonItem12.Caption = "增加团体等级";
            this.barLargeButtonItem12.Id = 0;
            this.barLargeButtonItem12.Name = "barLargeButtonItem12";
            // 
            // barLargeButtonItem13
            // 
            this.barLargeButtonItem13.Caption = "修改";
            this.barLargeButtonItem13.Id = 1;
            this.barLargeButtonItem13.Name = "barLargeButtonItem13";
            // 
            // barLargeButtonItem14
            // 
            this.barLargeButtonItem14.Caption = "删除";
            this.barLargeButtonItem14.Id = 2;
            this.barLargeButtonItem14.Name = "barLargeButtonItem14";
            // 
            // barLargeButtonItem15
            // 
            this.barLargeButtonItem15.Caption = "上移";
            this.barLargeButtonItem15.Id = 3;
            this.barLargeButtonItem15.Name = "barLargeButtonItem15";
            // 
            // barLargeButtonItem16
            // 
            this.barLargeButtonItem16.Caption = "下移";
            this.barLargeButtonItem16.Id = 4;
            this.barLargeButtonItem16.Name = "barLargeButtonItem16";
            // 
            // barLargeButtonItem17
            // 
            this.barLargeButtonItem17.Caption = "提交";
            this.barLargeButtonItem17.Id = 5;
            this.barLargeButtonItem17.Name = "barLargeButtonItem17";
            // 
            // barLargeButtonItem18
            // 
            this.barLargeButtonItem18.Caption = "刷新";
            this.barLargeButtonItem18.Id = 6;
            this.barLargeButtonItem18.Name = "barLargeButtonItem18";
            // 
            // barLargeButtonItem19
            // 
            this.barLargeButtonItem19.Caption = "打印";
            this.barLargeButtonItem19.Id = 7;
            this.barLargeButtonItem19.Name = "barLargeButtonItem19";
            // 
            // barLargeButtonItem20
            // 
            this.barLargeButtonItem20.Caption = "关联表";
            this.barLargeButtonItem20.Id = 8;
            this.barLargeButtonItem20.Name = "barLargeButtonItem20";
            // 
            // barLargeButtonItem21
            // 
            this.barLargeButtonItem21.Caption = "帮助";
            this.barLargeButtonItem21.Id = 9;
            this.barLargeButtonItem21.Name = "barLargeButtonItem21";
            // 
            // barLargeButtonItem22
            // 
            this.barLargeButtonItem22.Caption = "定位";
            this.barLargeButtonItem22.Id = 10;
            this.barLargeButtonItem22.Name = "barLargeButtonItem22";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager_Group_Grade;
            this.barDockControl1.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 248);
            this.barDockControl2.Manager = this.barManager_Group_Grade;
            this.barDockControl2.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 31);
            this.barDockControl3.Manager = this.barManager_Group_Grade;
            this.barDockControl3.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(720, 31);
            this.barDockControl4.Manager = this.barManager_Group_Grade;
            this.barDockControl4.Size = new System.Drawing.Size(0, 217);
            // 
            // barManager_State_Type
            // 
            this.barManager_State_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_State_Type});
            this.barManager_State_Type.DockControls.Add(this.barDockControl5);
            this.barManager_State_Type.DockControls.Add(this.barDockControl6);
            this.barManager_State_Type.DockControls.Add(this.barDockControl7);
            this.barManager_State_Type.DockControls.Add(this.barDockControl8);
            this.barManager_State_Type.Form = this.xtraTabPage3;
            this.barManager_State_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem23,
            this.barLargeButtonItem26,
            this.barLargeButtonItem27,
            this.barLargeButtonItem28,
            this.barLargeButtonItem29,
            this.barLargeButtonItem30,
            this.barLargeButtonItem31,
            this.barLargeButtonItem32,
            this.barLargeButtonItem33});
            this.barManager_State_Type.MaxItemId = 11;
            // 
            // bar_State_Type
            // 
            this.bar_State_Type.BarName = "Tools";
            this.bar_State_Type.DockCol = 0;
            this.bar_State_Type.DockRow = 0;
            this.bar_State_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_State_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem26, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem29, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem30),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem33)});
            this.bar_State_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_State_Type.Text = "Tools";
            // 
            // barLargeButtonItem23
            // 
            this.barLargeButtonItem23.Caption = "修改状态类型";
            this.barLargeButtonItem23.Id = 0;
            this.barLargeButtonItem23.Name = "barLargeButtonItem23";
            // 
            // barLargeButtonItem26
            // 
            this.barLargeButtonItem26.Caption = "上移";
            this.barLargeButtonItem26.Id = 3;
            this.barLargeButtonItem26.Name = "barLargeButtonItem26";
            // 
            // barLargeButtonItem27
            // 
            this.barLargeButtonItem27.Caption = "下移";
            this.barLargeButtonItem27.Id = 4;
            this.barLargeButtonItem27.Name = "barLargeButtonItem27";
            // 
            // barLargeButtonItem28
            // 
            this.barLargeButtonItem28.Caption = "提交";
            this.barLargeButtonItem28.Id = 5;
            this.barLargeButtonItem28.Name = "barLargeButtonItem28";
            // 
            // barLargeButtonItem29
            // 
            this.barLargeButtonItem29.Caption = "刷新";
            this.barLargeButtonItem29.Id = 6;
            this.barLargeButtonItem29.Name = "barLargeButtonItem29";
            // 
            // barLargeButtonItem30
            // 
            this.barLargeButtonItem30.Caption = "打印";
            this.barLargeButtonItem30.Id = 7;
            this.barLargeButtonItem30.Name = "barLargeButtonItem30";
            // 
            // barLargeButtonItem31
            // 
            this.barLargeButtonItem31.Caption = "关联表";
            this.barLargeButtonItem31.Id = 8;
            this.barLargeButtonItem31.Name = "barLargeButtonItem31";
            // 
            // barLargeButtonItem32
            // 
            this.barLargeButtonItem32.Caption = "帮助";
            this.barLargeButtonItem32.Id = 9;
            this.barLargeButtonItem32.Name = "barLargeButtonItem32";
            // 
            // barLargeButtonItem33
            // 
            this.barLargeButtonItem33.Caption = "定位";
            this.barLargeButtonItem33.Id = 10;
            this.barLargeButtonItem33.Name = "barLargeButtonItem33";
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barManager_State_Type;
            this.barDockControl5.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 248);
            this.barDockControl6.Manager = this.barManager_State_Type;
            this.barDockControl6.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 31);
            this.barDockControl7.Manager = this.barManager_State_Type;
            this.barDockControl7.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(720, 31);
            this.barDockControl8.Manager = this.barManager_State_Type;
            this.barDockControl8.Size = new System.Drawing.Size(0, 217);
            // 
            // barManager_TJ_Result_Flag_Type
            // 
            this.barManager_TJ_Result_Flag_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_TJ_Result_Flag_Type});
            this.barManager_TJ_Result_Flag_Type.DockControls.Add(this.barDockControl9);
            this.barManager_TJ_Result_Flag_Type.DockControls.Add(this.barDockControl10);
            this.barManager_TJ_Result_Flag_Type.DockControls.Add(this.barDockControl11);
            this.barManager_TJ_Result_Flag_Type.DockControls.Add(this.barDockControl12);
            this.barManager_TJ_Result_Flag_Type.Form = this.xtraTabPage4;
            this.barManager_TJ_Result_Flag_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem24,
            this.barLargeButtonItem25,
            this.barLargeButtonItem34,
            this.barLargeButtonItem35,
            this.barLargeButtonItem36,
            this.barLargeButtonItem37,
            this.barLargeButtonItem38,
            this.barLargeButtonItem39,
            this.barLargeButtonItem40});
            this.barManager_TJ_Result_Flag_Type.MaxItemId = 9;
            // 
            // bar_TJ_Result_Flag_Type
            // 
            this.bar_TJ_Result_Flag_Type.BarName = "Tools";
            this.bar_TJ_Result_Flag_Type.DockCol = 0;
            this.bar_TJ_Result_Flag_Type.DockRow = 0;
            this.bar_TJ_Result_Flag_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_TJ_Result_Flag_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem39),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem40)});
            this.bar_TJ_Result_Flag_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_TJ_Result_Flag_Type.Text = "Tools";
            // 
            // barLargeButtonItem24
            // 
            this.barLargeButtonItem24.Caption = "修改体检结果标志";
            this.barLargeButtonItem24.Id = 0;
            this.barLargeButtonItem24.Name = "barLargeButtonItem24";
            // 
            // barLargeButtonItem25
            // 
            this.barLargeButtonItem25.Caption = "上移";
            this.barLargeButtonItem25.Id = 1;
            this.barLargeButtonItem25.Name = "barLargeButtonItem25";
            // 
            // barLargeButtonItem34
            // 
            this.barLargeButtonItem34.Caption = "下移";
            this.barLargeButtonItem34.Id = 2;
            this.barLargeButtonItem34.Name = "barLargeButtonItem34";
            // 
            // barLargeButtonItem35
            // 
            this.barLargeButtonItem35.Caption = "提交";
            this.barLargeButtonItem35.Id = 3;
            this.barLargeButtonItem35.Name = "barLargeButtonItem35";
            // 
            // barLargeButtonItem36
            // 
            this.barLargeButtonItem36.Caption = "刷新";
            this.barLargeButtonItem36.Id = 4;
            this.barLargeButtonItem36.Name = "barLargeButtonItem36";
            // 
            // barLargeButtonItem37
            // 
            this.barLargeButtonItem37.Caption = "打印";
            this.barLargeButtonItem37.Id = 5;
            this.barLargeButtonItem37.Name = "barLargeButtonItem37";
            // 
            // barLargeButtonItem38
            // 
            this.barLargeButtonItem38.Caption = "关联表";
            this.barLargeButtonItem38.Id = 6;
            this.barLargeButtonItem38.Name = "barLargeButtonItem38";
            // 
            // barLargeButtonItem39
            // 
            this.barLargeButtonItem39.Caption = "帮助";
            this.barLargeButtonItem39.Id = 7;
            this.barLargeButtonItem39.Name = "barLargeButtonItem39";
            // 
            // barLargeButtonItem40
            // 
            this.barLargeButtonItem40.Caption = "定位";
            this.barLargeButtonItem40.Id = 8;
            this.barLargeButtonItem40.Name = "barLargeButtonItem40";
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.barManager_TJ_Result_Flag_Type;
            this.barDockControl9.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 248);
            this.barDockControl10.Manager = this.barManager_TJ_Result_Flag_Type;
            this.barDockControl10.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 31);
            this.barDockControl11.Manager = this.barManager_TJ_Result_Flag_Type;
            this.barDockControl11.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(720, 31);
            this.barDockControl12.Manager = this.barManager_TJ_Result_Flag_Type;
            this.barDockControl12.Size = new System.Drawing.Size(0, 217);
            // 
            // barManager_Discount_Type
            // 
            this.barManager_Discount_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Discount_Type});
            this.barManager_Discount_Type.DockControls.Add(this.barDockControl13);
            this.barManager_Discount_Type.DockControls.Add(this.barDockControl14);
            this.barManager_Discount_Type.DockControls.Add(this.barDockControl15);
            this.barManager_Discount_Type.DockControls.Add(this.barDockControl16);
            this.barManager_Discount_Type.Form = this.xtraTabPage5;
            this.barManager_Discount_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCusDiscountType_Add,
            this.barCusDiscountType_Modify,
            this.barCusDiscountType_Delete,
            this.barCusDiscountType_MoveUp,
            this.barCusDiscountType_MoveDown,
            this.barCusDiscountType_Commit,
            this.barCusDiscountType_Refresh,
            this.barCusDiscountType_Print,
            this.barCusDiscountType_Union,
            this.barCusDiscountType_Help,
            this.barCusDiscountType_Find});
            this.barManager_Discount_Type.MaxItemId = 11;
            // 
            // bar_Discount_Type
            // 
            this.bar_Discount_Type.BarName = "Tools";
            this.bar_Discount_Type.DockCol = 0;
            this.bar_Discount_Type.DockRow = 0;
            this.bar_Discount_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Discount_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCusDiscountType_Find)});
            this.bar_Discount_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Discount_Type.Text = "Tools";
            // 
            // barCusDiscountType_Add
            // 
            this.barCusDiscountType_Add.Caption = "增加折扣类型";
            this.barCusDiscountType_Add.Id = 0;
            this.barCusDiscountType_Add.Name = "barCusDiscountType_Add";
            this.barCusDiscountType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCusDiscountType_Add_ItemClick);
            // 
            // barCusDiscountType_Modify
            // 
            this.barCusDiscountType_Modify.Caption = "修改";
            this.barCusDiscountType_Modify.Id = 1;
            this.barCusDiscountType_Modify.Name = "barCusDiscountType_Modify";
            this.barCusDiscountType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCusDiscountType_Modify_ItemClick);
            // 
            // barCusDiscountType_Delete
            // 
            this.barCusDiscountType_Delete.Caption = "删除";
            this.barCusDiscountType_Delete.Id = 2;
            this.barCusDiscountType_Delete.Name = "barCusDiscountType_Delete";
            this.barCusDiscountType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCusDiscountType_Delete_ItemClick);
            // 
            // barCusDiscountType_MoveUp
            // 
            this.barCusDiscountType_MoveUp.Caption = "上移";
            this.barCusDiscountType_MoveUp.Id = 3;
            this.barCusDiscountType_MoveUp.Name = "barCusDiscountType_MoveUp";
            this.barCusDiscountType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCusDiscountType_MoveUp_ItemClick);
            // 
            // barCusDiscountType_MoveDown
            // 
            this.barCusDiscountType_MoveDown.Caption = "下移";
            this.barCusDiscountType_MoveDown.Id = 4;
            this.barCusDiscountType_MoveDown.Name = "barCusDiscountType_MoveDown";
            this.barCusDiscountType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCusDiscountType_MoveDown_ItemClick);
            // 
            // barCusDiscountType_Commit
            // 
            this.barCusDiscountType_Commit.Caption = "提交";
            this.barCusDiscountType_Commit.Id = 5;
            this.barCusDiscountType_Commit.Name = "barCusDiscountType_Commit";
            this.barCusDiscountType_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCusDiscountType_Commit_ItemClick);
            // 
            // barCusDiscountType_Refresh
            // 
            this.barCusDiscountType_Refresh.Caption = "刷新";
            this.barCusDiscountType_Refresh.Id = 6;
            this.barCusDiscountType_Refresh.Name = "barCusDiscountType_Refresh";
            this.barCusDiscountType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCusDiscountType_Refresh_ItemClick);
            // 
            // barCusDiscountType_Print
            // 
            this.barCusDiscountType_Print.Caption = "打印";
            this.barCusDiscountType_Print.Id = 7;
            this.barCusDiscountType_Print.Name = "barCusDiscountType_Print";
            this.barCusDiscountType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCusDiscountType_Print_ItemClick);
            // 
            // barCusDiscountType_Union
            // 
            this.barCusDiscountType_Union.Caption = "关联表";
            this.barCusDiscountType_Union.Id = 8;
            this.barCusDiscountType_Union.Name = "barCusDiscountType_Union";
            // 
            // barCusDiscountType_Help
            // 
            this.barCusDiscountType_Help.Caption = "帮助";
            this.barCusDiscountType_Help.Id = 9;
            this.barCusDiscountType_Help.Name = "barCusDiscountType_Help";
            // 
            // barCusDiscountType_Find
            // 
            this.barCusDiscountType_Find.Caption = "定位";
            this.barCusDiscountType_Find.Id = 10;
            this.barCusDiscountType_Find.Name = "barCusDiscountType_Find";
            this.barCusDiscountType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCusDiscountType_Find_ItemClick);
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Location = new System.Drawing.Point(0, 0);
            this.barDockControl13.Manager = this.barManager_Discount_Type;
            this.barDockControl13.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(0, 248);
            this.barDockControl14.Manager = this.barManager_Discount_Type;
            this.barDockControl14.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Location = new System.Drawing.Point(0, 31);
            this.barDockControl15.Manager = this.barManager_Discount_Type;
            this.barDockControl15.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Location = new System.Drawing.Point(720, 31);
            this.barDockControl16.Manager = this.barManager_Discount_Type;
            this.barDockControl16.Size = new System.Drawing.Size(0, 217);
            // 
            // barManager_Use_State
            // 
            this.barManager_Use_State.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Use_State});
            this.barManager_Use_State.DockControls.Add(this.barDockControl17);
            this.barManager_Use_State.DockControls.Add(this.barDockControl18);
            this.barManager_Use_State.DockControls.Add(this.barDockControl19);
            this.barManager_Use_State.DockControls.Add(this.barDockControl20);
            this.barManager_Use_State.Form = this.xtraTabPage6;
            this.barManager_Use_State.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barUse_State_Modify,
            this.barUse_State_MoveUp,
            this.barUse_State_MoveDown,
            this.barUse_State_Commit,
            this.barUse_State_Refresh,
            this.barUse_State_Print,
            this.barUse_State_Union,
            this.barUse_State_Help,
            this.barUse_State_Find});
            this.barManager_Use_State.MaxItemId = 10;
            // 
            // bar_Use_State
            // 
            this.bar_Use_State.BarName = "Tools";
            this.bar_Use_State.DockCol = 0;
            this.bar_Use_State.DockRow = 0;
            this.bar_Use_State.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Use_State.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barUse_State_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUse_State_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUse_State_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUse_State_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUse_State_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUse_State_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUse_State_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUse_State_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUse_State_Find)});
            this.bar_Use_State.OptionsBar.AllowQuickCustomization = false;
            this.bar_Use_State.Text = "Tools";
            // 
            // barUse_State_Modify
            // 
            this.barUse_State_Modify.Caption = "修改使用状态";
            this.barUse_State_Modify.Id = 0;
            this.barUse_State_Modify.Name = "barUse_State_Modify";
            this.barUse_State_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUse_State_Modify_ItemClick);
            // 
            // barUse_State_MoveUp
            // 
            this.barUse_State_MoveUp.Caption = "上移";
            this.barUse_State_MoveUp.Id = 2;
            this.barUse_State_MoveUp.Name = "barUse_State_MoveUp";
            this.barUse_State_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUse_State_MoveUp_ItemClick);
            // 
            // barUse_State_MoveDown
            // 
            this.barUse_State_MoveDown.Caption = "下移";
            this.barUse_State_MoveDown.Id = 3;
            this.barUse_State_MoveDown.Name = "barUse_State_MoveDown";
            this.barUse_State_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUse_State_MoveDown_ItemClick);
            // 
            // barUse_State_Commit
            // 
            this.barUse_State_Commit.Caption = "提交";
            this.barUse_State_Commit.Id = 4;
            this.barUse_State_Commit.Name = "barUse_State_Commit";
            this.barUse_State_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUse_State_Commit_ItemClick);
            // 
            // barUse_State_Refresh
            // 
            this.barUse_State_Refresh.Caption = "刷新";
            this.barUse_State_Refresh.Id = 5;
            this.barUse_State_Refresh.Name = "barUse_State_Refresh";
            this.barUse_State_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUse_State_Refresh_ItemClick);
            // 
            // barUse_State_Print
            // 
            this.barUse_State_Print.Caption = "打印";
            this.barUse_State_Print.Id = 6;
            this.barUse_State_Print.Name = "barUse_State_Print";
            this.barUse_State_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUse_State_Print_ItemClick);
            // 
            // barUse_State_Union
            // 
            this.barUse_State_Union.Caption = "关联表";
            this.barUse_State_Union.Id = 7;
            this.barUse_State_Union.Name = "barUse_State_Union";
            this.barUse_State_Union.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUse_State_Union_ItemClick);
            // 
            // barUse_State_Help
            // 
            this.barUse_State_Help.Caption = "帮助";
            this.barUse_State_Help.Id = 8;
            this.barUse_State_Help.Name = "barUse_State_Help";
            this.barUse_State_Help.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUse_State_Help_ItemClick);
            // 
            // barUse_State_Find
            // 
            this.barUse_State_Find.Caption = "定位";
            this.barUse_State_Find.Id = 9;
            this.barUse_State_Find.Name = "barUse_State_Find";
            this.barUse_State_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUse_State_Find_ItemClick);
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(0, 0);
            this.barDockControl17.Manager = this.barManager_Use_State;
            this.barDockControl17.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Location = new System.Drawing.Point(0, 248);
            this.barDockControl18.Manager = this.barManager_Use_State;
            this.barDockControl18.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Location = new System.Drawing.Point(0, 31);
            this.barDockControl19.Manager = this.barManager_Use_State;
            this.barDockControl19.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Location = new System.Drawing.Point(720, 31);
            this.barDockControl20.Manager = this.barManager_Use_State;
            this.barDockControl20.Size = new System.Drawing.Size(0, 217);
            // 
            // barManager_Print_State
            // 
            this.barManager_Print_State.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Print_State});
            this.barManager_Print_State.DockControls.Add(this.barDockControl21);
            this.barManager_Print_State.DockControls.Add(this.barDockControl22);
            this.barManager_Print_State.DockControls.Add(this.barDockControl23);
            this.barManager_Print_State.DockControls.Add(this.barDockControl24);
            this.barManager_Print_State.Form = this.xtraTabPage7;
            this.barManager_Print_State.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPrintState_Modify,
            this.barPrintState_MoveUp,
            this.barPrintState_MoveDown,
            this.barPrintState_Commit,
            this.barPrintState_Refresh,
            this.barPrintState_Print,
            this.barPrintState_Union,
            this.barPrintState_Help,
            this.barPrintState_Find});
            this.barManager_Print_State.MaxItemId = 9;
            // 
            // bar_Print_State
            // 
            this.bar_Print_State.BarName = "Tools";
            this.bar_Print_State.DockCol = 0;
            this.bar_Print_State.DockRow = 0;
            this.bar_Print_State.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Print_State.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintState_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintState_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintState_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintState_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintState_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintState_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintState_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintState_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintState_Find)});
            this.bar_Print_State.OptionsBar.AllowQuickCustomization = false;
            this.bar_Print_State.Text = "Tools";
            // 
            // barPrintState_Modify
            // 
            this.barPrintState_Modify.Caption = "修改打印状态";
            this.barPrintState_Modify.Id = 0;
            this.barPrintState_Modify.Name = "barPrintState_Modify";
            this.barPrintState_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintState_Modify_ItemClick);
            // 
            // barPrintState_MoveUp
            // 
            this.barPrintState_MoveUp.Caption = "上移";
            this.barPrintState_MoveUp.Id = 1;
            this.barPrintState_MoveUp.Name = "barPrintState_MoveUp";
            this.barPrintState_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintState_MoveUp_ItemClick);
            // 
            // barPrintState_MoveDown
            // 
            this.barPrintState_MoveDown.Caption = "下移";
            this.barPrintState_MoveDown.Id = 2;
            this.barPrintState_MoveDown.Name = "barPrintState_MoveDown";
            this.barPrintState_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintState_MoveDown_ItemClick);
            // 
            // barPrintState_Commit
            // 
            this.barPrintState_Commit.Caption = "提交";
            this.barPrintState_Commit.Id = 3;
            this.barPrintState_Commit.Name = "barPrintState_Commit";
            this.barPrintState_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintState_Commit_ItemClick);
            // 
            // barPrintState_Refresh
            // 
            this.barPrintState_Refresh.Caption = "刷新";
            this.barPrintState_Refresh.Id = 4;
            this.barPrintState_Refresh.Name = "barPrintState_Refresh";
            this.barPrintState_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintState_Refresh_ItemClick);
            // 
            // barPrintState_Print
            // 
            this.barPrintState_Print.Caption = "打印";
            this.barPrintState_Print.Id = 5;
            this.barPrintState_Print.Name = "barPrintState_Print";
            this.barPrintState_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintState_Print_ItemClick);
            // 
            // barPrintState_Union
            // 
            this.barPrintState_Union.Caption = "关联表";
            this.barPrintState_Union.Id = 6;
            this.barPrintState_Union.Name = "barPrintState_Union";
            // 
            // barPrintState_Help
            // 
            this.barPrintState_Help.Caption = "帮助";
            this.barPrintState_Help.Id = 7;
            this.barPrintState_Help.Name = "barPrintState_Help";
            // 
            // barPrintState_Find
            // 
            this.barPrintState_Find.Caption = "定位";
            this.barPrintState_Find.Id = 8;
            this.barPrintState_Find.Name = "barPrintState_Find";
            this.barPrintState_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintState_Find_ItemClick);
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl21.Location = new System.Drawing.Point(0, 0);
            this.barDockControl21.Manager = this.barManager_Print_State;
            this.barDockControl21.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Location = new System.Drawing.Point(0, 248);
            this.barDockControl22.Manager = this.barManager_Print_State;
            this.barDockControl22.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl23.Location = new System.Drawing.Point(0, 31);
            this.barDockControl23.Manager = this.barManager_Print_State;
            this.barDockControl23.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl24
            // 
            this.barDockControl24.CausesValidation = false;
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl24.Location = new System.Drawing.Point(720, 31);
            this.barDockControl24.Manager = this.barManager_Print_State;
            this.barDockControl24.Size = new System.Drawing.Size(0, 217);
            // 
            // barManager_Trace_Type
            // 
            this.barManager_Trace_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Trace_Type});
            this.barManager_Trace_Type.DockControls.Add(this.barDockControl25);
            this.barManager_Trace_Type.DockControls.Add(this.barDockControl26);
            this.barManager_Trace_Type.DockControls.Add(this.barDockControl27);
            this.barManager_Trace_Type.DockControls.Add(this.barDockControl28);
            this.barManager_Trace_Type.Form = this.xtraTabPage8;
            this.barManager_Trace_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barTraceType_Add,
            this.barTraceType_Modify,
            this.barTraceType_Delete,
            this.barTraceType_MoveUp,
            this.barTraceType_MoveDown,
            this.barTraceType_Commit,
            this.barTraceType_Refresh,
            this.barTraceType_Print,
            this.barTraceType_Union,
            this.barTraceType_Help,
            this.barTraceType_Find});
            this.barManager_Trace_Type.MaxItemId = 11;
            // 
            // bar_Trace_Type
            // 
            this.bar_Trace_Type.BarName = "Tools";
            this.bar_Trace_Type.DockCol = 0;
            this.bar_Trace_Type.DockRow = 0;
            this.bar_Trace_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Trace_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTraceType_Find)});
            this.bar_Trace_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Trace_Type.Text = "Tools";
            // 
            // barTraceType_Add
            // 
            this.barTraceType_Add.Caption = "增加行业类型";
            this.barTraceType_Add.Id = 0;
            this.barTraceType_Add.Name = "barTraceType_Add";
            this.barTraceType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTraceType_Add_ItemClick);
            // 
            // barTraceType_Modify
            // 
            this.barTraceType_Modify.Caption = "修改";
            this.barTraceType_Modify.Id = 1;
            this.barTraceType_Modify.Name = "barTraceType_Modify";
            this.barTraceType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTraceType_Modify_ItemClick);
            // 
            // barTraceType_Delete
            // 
            this.barTraceType_Delete.Caption = "删除";
            this.barTraceType_Delete.Id = 2;
            this.barTraceType_Delete.Name = "barTraceType_Delete";
            this.barTraceType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTraceType_Delete_ItemClick);
            // 
            // barTraceType_MoveUp
            // 
            this.barTraceType_MoveUp.Caption = "上移";
            this.barTraceType_MoveUp.Id = 3;
            this.barTraceType_MoveUp.Name = "barTraceType_MoveUp";
            this.barTraceType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTraceType_MoveUp_ItemClick);
            // 
            // barTraceType_MoveDown
            // 
            this.barTraceType_MoveDown.Caption = "下移";
            this.barTraceType_MoveDown.Id = 4;
            this.barTraceType_MoveDown.Name = "barTraceType_MoveDown";
            this.barTraceType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTraceType_MoveDown_ItemClick);
            // 
            // barTraceType_Commit
            // 
            this.barTraceType_Commit.Caption = "提交";
            this.barTraceType_Commit.Id = 5;
            this.barTraceType_Commit.Name = "barTraceType_Commit";
            this.barTraceType_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTraceType_Commit_ItemClick);
            // 
            // barTraceType_Refresh
            // 
            this.barTraceType_Refresh.Caption = "刷新";
            this.barTraceType_Refresh.Id = 6;
            this.barTraceType_Refresh.Name = "barTraceType_Refresh";
            this.barTraceType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTraceType_Refresh_ItemClick);
            // 
            // barTraceType_Print
            // 
            this.barTraceType_Print.Caption = "打印";
            this.barTraceType_Print.Id = 7;
            this.barTraceType_Print.Name = "barTraceType_Print";
            this.barTraceType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTraceType_Print_ItemClick);
            // 
            // barTraceType_Union
            // 
            this.barTraceType_Union.Caption = "关联表";
            this.barTraceType_Union.Id = 8;
            this.barTraceType_Union.Name = "barTraceType_Union";
            // 
            // barTraceType_Help
            // 
            this.barTraceType_Help.Caption = "帮助";
            this.barTraceType_Help.Id = 9;
            this.barTraceType_Help.Name = "barTraceType_Help";
            // 
            // barTraceType_Find
            // 
            this.barTraceType_Find.Caption = "定位";
            this.barTraceType_Find.Id = 10;
            this.barTraceType_Find.Name = "barTraceType_Find";
            this.barTraceType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTraceType_Find_ItemClick);
            // 
            // barDockControl25
            // 
            this.barDockControl25.CausesValidation = false;
            this.barDockControl25.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl25.Location = new System.Drawing.Point(0, 0);
            this.barDockControl25.Manager = this.barManager_Trace_Type;
            this.barDockControl25.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl26
            // 
            this.barDockControl26.CausesValidation = false;
            this.barDockControl26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl26.Location = new System.Drawing.Point(0, 248);
            this.barDockControl26.Manager = this.barManager_Trace_Type;
            this.barDockControl26.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl27
            // 
            this.barDockControl27.CausesValidation = false;
            this.barDockControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl27.Location = new System.Drawing.Point(0, 31);
            this.barDockControl27.Manager = this.barManager_Trace_Type;
            this.barDockControl27.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl28
            // 
            this.barDockControl28.CausesValidation = false;
            this.barDockControl28.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl28.Location = new System.Drawing.Point(720, 31);
            this.barDockControl28.Manager = this.barManager_Trace_Type;
            this.barDockControl28.Size = new System.Drawing.Size(0, 217);
            // 
            // barManager_Direction_Back_State
            // 
            this.barManager_Direction_Back_State.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Direction_Back_State});
            this.barManager_Direction_Back_State.DockControls.Add(this.barDockControl29);
            this.barManager_Direction_Back_State.DockControls.Add(this.barDockControl30);
            this.barManager_Direction_Back_State.DockControls.Add(this.barDockControl31);
            this.barManager_Direction_Back_State.DockControls.Add(this.barDockControl32);
            this.barManager_Direction_Back_State.Form = this.xtraTabPage9;
            this.barManager_Direction_Back_State.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barDirBill_Modify,
            this.barDirBill_MoveUp,
            this.barDirBill_MoveDown,
            this.barDirBill_Commit,
            this.barDirBill_Refresh,
            this.barDirBill_Print,
            this.barDirBill_Union,
            this.barDirBill_Help,
            this.barDirBill_Find});
            this.barManager_Direction_Back_State.MaxItemId = 9;
            // 
            // bar_Direction_Back_State
            // 
            this.bar_Direction_Back_State.BarName = "Tools";
            this.bar_Direction_Back_State.DockCol = 0;
            this.bar_Direction_Back_State.DockRow = 0;
            this.bar_Direction_Back_State.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Direction_Back_State.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBill_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBill_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBill_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBill_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBill_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBill_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBill_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBill_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBill_Find)});
            this.bar_Direction_Back_State.OptionsBar.AllowQuickCustomization = false;
            this.bar_Direction_Back_State.Text = "Tools";
            // 
            // barDirBill_Modify
            // 
            this.barDirBill_Modify.Caption = "修改指引单回收状态";
            this.barDirBill_Modify.Id = 0;
            this.barDirBill_Modify.Name = "barDirBill_Modify";
            this.barDirBill_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBill_Modify_ItemClick);
            // 
            // barDirBill_MoveUp
            // 
            this.barDirBill_MoveUp.Caption = "上移";
            this.barDirBill_MoveUp.Id = 1;
            this.barDirBill_MoveUp.Name = "barDirBill_MoveUp";
            this.barDirBill_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBill_MoveUp_ItemClick);
            // 
            // barDirBill_MoveDown
            // 
            this.barDirBill_MoveDown.Caption = "下移";
            this.barDirBill_MoveDown.Id = 2;
            this.barDirBill_MoveDown.Name = "barDirBill_MoveDown";
            this.barDirBill_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBill_MoveDown_ItemClick);
            // 
            // barDirBill_Commit
            // 
            this.barDirBill_Commit.Caption = "提交";
            this.barDirBill_Commit.Id = 3;
            this.barDirBill_Commit.Name = "barDirBill_Commit";
            this.barDirBill_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBill_Commit_ItemClick);
            // 
            // barDirBill_Refresh
            // 
            this.barDirBill_Refresh.Caption = "刷新";
            this.barDirBill_Refresh.Id = 4;
            this.barDirBill_Refresh.Name = "barDirBill_Refresh";
            this.barDirBill_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBill_Refresh_ItemClick);
            // 
            // barDirBill_Print
            // 
            this.barDirBill_Print.Caption = "打印";
            this.barDirBill_Print.Id = 5;
            this.barDirBill_Print.Name = "barDirBill_Print";
            this.barDirBill_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBill_Print_ItemClick);
            // 
            // barDirBill_Union
            // 
            this.barDirBill_Union.Caption = "关联表";
            this.barDirBill_Union.Id = 6;
            this.barDirBill_Union.Name = "barDirBill_Union";
            this.barDirBill_Union.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBill_Union_ItemClick);
            // 
            // barDirBill_Help
            // 
            this.barDirBill_Help.Caption = "帮助";
            this.barDirBill_Help.Id = 7;
            this.barDirBill_Help.Name = "barDirBill_Help";
            // 
            // barDirBill_Find
            // 
            this.barDirBill_Find.Caption = "定位";
            this.barDirBill_Find.Id = 8;
            this.barDirBill_Find.Name = "barDirBill_Find";
            this.barDirBill_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBill_Find_ItemClick);
            // 
            // barDockControl29
            // 
            this.barDockControl29.CausesValidation = false;
            this.barDockControl29.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl29.Location = new System.Drawing.Point(0, 0);
            this.barDockControl29.Manager = this.barManager_Direction_Back_State;
            this.barDockControl29.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl30
            // 
            this.barDockControl30.CausesValidation = false;
            this.barDockControl30.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl30.Location = new System.Drawing.Point(0, 248);
            this.barDockControl30.Manager = this.barManager_Direction_Back_State;
            this.barDockControl30.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl31
            // 
            this.barDockControl31.CausesValidation = false;
            this.barDockControl31.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl31.Location = new System.Drawing.Point(0, 31);
            this.barDockControl31.Manager = this.barManager_Direction_Back_State;
            this.barDockControl31.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl32
            // 
            this.barDockControl32.CausesValidation = false;
            this.barDockControl32.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl32.Location = new System.Drawing.Point(720, 31);
            this.barDockControl32.Manager = this.barManager_Direction_Back_State;
            this.barDockControl32.Size = new System.Drawing.Size(0, 217);
            // 
            // barManager_Group_Discount_Type
            // 
            this.barManager_Group_Discount_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Group_Discount_Type});
            this.barManager_Group_Discount_Type.DockControls.Add(this.barDockControl33);
            this.barManager_Group_Discount_Type.DockControls.Add(this.barDockControl34);
            this.barManager_Group_Discount_Type.DockControls.Add(this.barDockControl35);
            this.barManager_Group_Discount_Type.DockControls.Add(this.barDockControl36);
            this.barManager_Group_Discount_Type.Form = this.xtraTabPage10;
            this.barManager_Group_Discount_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem90,
            this.barLargeButtonItem91,
            this.barLargeButtonItem92,
            this.barLargeButtonItem93,
            this.barLargeButtonItem94,
            this.barLargeButtonItem95,
            this.barLargeButtonItem96,
            this.barLargeButtonItem97,
            this.barLargeButtonItem98,
            this.barLargeButtonItem99,
            this.barLargeButtonItem100});
            this.barManager_Group_Discount_Type.MaxItemId = 11;
            // 
            // bar_Group_Discount_Type
            // 
            this.bar_Group_Discount_Type.BarName = "Tools";
            this.bar_Group_Discount_Type.DockCol = 0;
            this.bar_Group_Discount_Type.DockRow = 0;
            this.bar_Group_Discount_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Group_Discount_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem90),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem91),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem92),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem93, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem94),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem95),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem96, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem97),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem98),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem99),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem100)});
            this.bar_Group_Discount_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Group_Discount_Type.Text = "Tools";
            // 
            // barLargeButtonItem90
            // 
            this.barLargeButtonItem90.Caption = "增加团体折扣类型";
            this.barLargeButtonItem90.Id = 0;
            this.barLargeButtonItem90.Name = "barLargeButtonItem90";
            // 
            // barLargeButtonItem91
            // 
            this.barLargeButtonItem91.Caption = "修改";
            this.barLargeButtonItem91.Id = 1;
            this.barLargeButtonItem91.Name = "barLargeButtonItem91";
            // 
            // barLargeButtonItem92
            // 
            this.barLargeButtonItem92.Caption = "删除";
            this.barLargeButtonItem92.Id = 2;
            this.barLargeButtonItem92.Name = "barLargeButtonItem92";
            // 
            // barLargeButtonItem93
            // 
            this.barLargeButtonItem93.Caption = "上移";
            this.barLargeButtonItem93.Id = 3;
            this.barLargeButtonItem93.Name = "barLargeButtonItem93";
            // 
            // barLargeButtonItem94
            // 
            this.barLargeButtonItem94.Caption = "下移";
            this.barLargeButtonItem94.Id = 4;
            this.barLargeButtonItem94.Name = "barLargeButtonItem94";
            // 
            // barLargeButtonItem95
            // 
            this.barLargeButtonItem95.Caption = "提交";
            this.barLargeButtonItem95.Id = 5;
            this.barLargeButtonItem95.Name = "barLargeButtonItem95";
            // 
            // barLargeButtonItem96
            // 
            this.barLargeButtonItem96.Caption = "刷新";
            this.barLargeButtonItem96.Id = 6;
            this.barLargeButtonItem96.Name = "barLargeButtonItem96";
            // 
            // barLargeButtonItem97
            // 
            this.barLargeButtonItem97.Caption = "打印";
            this.barLargeButtonItem97.Id = 7;
            this.barLargeButtonItem97.Name = "barLargeButtonItem97";
            // 
            // barLargeButtonItem98
            // 
            this.barLargeButtonItem98.Caption = "关联表";
            this.barLargeButtonItem98.Id = 8;
            this.barLargeButtonItem98.Name = "barLargeButtonItem98";
            // 
            // barLargeButtonItem99
            // 
            this.barLargeButtonItem99.Caption = "帮助";
            this.barLargeButtonItem99.Id = 9;
            this.barLargeButtonItem99.Name = "barLargeButtonItem99";
            // 
            // barLargeButtonItem100
            // 
            this.barLargeButtonItem100.Caption = "定位";
            this.barLargeButtonItem100.Id = 10;
            this.barLargeButtonItem100.Name = "barLargeButtonItem100";
            // 
            // barDockControl33
            // 
            this.barDockControl33.CausesValidation = false;
            this.barDockControl33.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl33.Location = new System.Drawing.Point(0, 0);
            this.barDockControl33.Manager = this.barManager_Group_Discount_Type;
            this.barDockControl33.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl34
            // 
            this.barDockControl34.CausesValidation = false;
            this.barDockControl34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl34.Location = new System.Drawing.Point(0, 248);
            this.barDockControl34.Manager = this.barManager_Group_Discount_Type;
            this.barDockControl34.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl35
            // 
            this.barDockControl35.CausesValidation = false;
            this.barDockControl35.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl35.Location = new System.Drawing.Point(0, 31);
            this.barDockControl35.Manager = this.barManager_Group_Discount_Type;
            this.barDockControl35.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl36
            // 
            this.barDockControl36.CausesValidation = false;
            this.barDockControl36.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl36.Location = new System.Drawing.Point(720, 31);
            this.barDockControl36.Manager = this.barManager_Group_Discount_Type;
            this.barDockControl36.Size = new System.Drawing.Size(0, 217);
            // 
            // barManager_Che_Result_Flag
            // 
            this.barManager_Che_Result_Flag.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Che_Result_Flag});
            this.barManager_Che_Result_Flag.DockControls.Add(this.barDockControl37);
            this.barManager_Che_Result_Flag.DockControls.Add(this.barDockControl38);
            this.barManager_Che_Result_Flag.DockControls.Add(this.barDockControl39);
            this.barManager_Che_Result_Flag.DockControls.Add(this.barDockControl40);
            this.barManager_Che_Result_Flag.Form = this.xtraTabPage11;
            this.barManager_Che_Result_Flag.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barChe_Result_Flag_Add,
            this.barChe_Result_Flag_Modify,
            this.barChe_Result_Flag_Delete,
            this.barChe_Result_Flag_MoveUp,
            this.barChe_Result_Flag_MoveDown,
            this.barChe_Result_Flag_Commit,
            this.barChe_Result_Flag_Refresh,
            this.barChe_Result_Flag_Print,
            this.barChe_Result_Flag_Union,
            this.barChe_Result_Flag_Help,
            this.barChe_Result_Flag_Find});
            this.barManager_Che_Result_Flag.MaxItemId = 11;
            // 
            // bar_Che_Result_Flag
            // 
            this.bar_Che_Result_Flag.BarName = "Tools";
            this.bar_Che_Result_Flag.DockCol = 0;
            this.bar_Che_Result_Flag.DockRow = 0;
            this.bar_Che_Result_Flag.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Che_Result_Flag.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barChe_Result_Flag_Find)});
            this.bar_Che_Result_Flag.OptionsBar.AllowQuickCustomization = false;
            this.bar_Che_Result_Flag.Text = "Tools";
            // 
            // barChe_Result_Flag_Add
            // 
            this.barChe_Result_Flag_Add.Caption = "增加检查结果标志";
            this.barChe_Result_Flag_Add.Id = 0;
            this.barChe_Result_Flag_Add.Name = "barChe_Result_Flag_Add";
            this.barChe_Result_Flag_Add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barChe_Result_Flag_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChe_Result_Flag_Add_ItemClick);
            // 
            // barChe_Result_Flag_Modify
            // 
            this.barChe_Result_Flag_Modify.Caption = "修改";
            this.barChe_Result_Flag_Modify.Id = 1;
            this.barChe_Result_Flag_Modify.Name = "barChe_Result_Flag_Modify";
            this.barChe_Result_Flag_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChe_Result_Flag_Modify_ItemClick);
            // 
            // barChe_Result_Flag_Delete
            // 
            this.barChe_Result_Flag_Delete.Caption = "删除";
            this.barChe_Result_Flag_Delete.Id = 2;
            this.barChe_Result_Flag_Delete.Name = "barChe_Result_Flag_Delete";
            this.barChe_Result_Flag_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChe_Result_Flag_Delete_ItemClick);
            // 
            // barChe_Result_Flag_MoveUp
            // 
            this.barChe_Result_Flag_MoveUp.Caption = "上移";
            this.barChe_Result_Flag_MoveUp.Id = 3;
            this.barChe_Result_Flag_MoveUp.Name = "barChe_Result_Flag_MoveUp";
            this.barChe_Result_Flag_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChe_Result_Flag_MoveUp_ItemClick);
            // 
            // barChe_Result_Flag_MoveDown
            // 
            this.barChe_Result_Flag_MoveDown.Caption = "下移";
            this.barChe_Result_Flag_MoveDown.Id = 4;
            this.barChe_Result_Flag_MoveDown.Name = "barChe_Result_Flag_MoveDown";
            this.barChe_Result_Flag_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChe_Result_Flag_MoveDown_ItemDoubleClick);
            // 
            // barChe_Result_Flag_Commit
            // 
            this.barChe_Result_Flag_Commit.Caption = "提交";
            this.barChe_Result_Flag_Commit.Id = 5;
            this.barChe_Result_Flag_Commit.Name = "barChe_Result_Flag_Commit";
            this.barChe_Result_Flag_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChe_Result_Flag_Commit_ItemDoubleClick);
            // 
            // barChe_Result_Flag_Refresh
            // 
            this.barChe_Result_Flag_Refresh.Caption = "刷新";
            this.barChe_Result_Flag_Refresh.Id = 6;
            this.barChe_Result_Flag_Refresh.Name = "barChe_Result_Flag_Refresh";
            this.barChe_Result_Flag_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChe_Result_Flag_Refresh_ItemDoubleClick);
            // 
            // barChe_Result_Flag_Print
            // 
            this.barChe_Result_Flag_Print.Caption = "打印";
            this.barChe_Result_Flag_Print.Id = 7;
            this.barChe_Result_Flag_Print.Name = "barChe_Result_Flag_Print";
            this.barChe_Result_Flag_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChe_Result_Flag_Print_ItemDoubleClick);
            // 
            // barChe_Result_Flag_Union
            // 
            this.barChe_Result_Flag_Union.Caption = "关联表";
            this.barChe_Result_Flag_Union.Id = 8;
            this.barChe_Result_Flag_Union.Name = "barChe_Result_Flag_Union";
            // 
            // barChe_Result_Flag_Help
            // 
            this.barChe_Result_Flag_Help.Caption = "帮助";
            this.barChe_Result_Flag_Help.Id = 9;
            this.barChe_Result_Flag_Help.Name = "barChe_Result_Flag_Help";
            // 
            // barChe_Result_Flag_Find
            // 
            this.barChe_Result_Flag_Find.Caption = "定位";
            this.barChe_Result_Flag_Find.Id = 10;
            this.barChe_Result_Flag_Find.Name = "barChe_Result_Flag_Find";
            this.barChe_Result_Flag_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barChe_Result_Flag_Find_ItemDoubleClick);
            // 
            // barDockControl37
            // 
            this.barDockControl37.CausesValidation = false;
            this.barDockControl37.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl37.Location = new System.Drawing.Point(0, 0);
            this.barDockControl37.Manager = this.barManager_Che_Result_Flag;
            this.barDockControl37.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControl38
            // 
            this.barDockControl38.CausesValidation = false;
            this.barDockControl38.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl38.Location = new System.Drawing.Point(0, 248);
            this.barDockControl38.Manager = this.barManager_Che_Result_Flag;
            this.barDockControl38.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControl39
            // 
            this.barDockControl39.CausesValidation = false;
            this.barDockControl39.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl39.Location = new System.Drawing.Point(0, 31);
            this.barDockControl39.Manager = this.barManager_Che_Result_Flag;
            this.barDockControl39.Size = new System.Drawing.Size(0, 217);
            // 
            // barDockControl40
            // 
            this.barDockControl40.CausesValidation = false;
            this.barDockControl40.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl40.Location = new System.Drawing.Point(720, 31);
            this.barDockControl40.Manager = this.barManager_Che_Result_Flag;
            this.barDockControl40.Size = new System.Drawing.Size(0, 217);
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.DevExpress_GridView;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.At_Up;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // CommonParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 534);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "CommonParameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通用参数操作";
            this.Load += new System.EventHandler(this.CommonParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Cus_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Cus_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Group_Grade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Group_Grade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_State_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_State_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_TJ_Result_Flag_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TJ_Result_Flag_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Discount_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Discount_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            this.splitContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Use_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Use_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            this.splitContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Print_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Print_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            this.splitContainerControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Trace_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Trace_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
            this.xtraTabPage9.ResumeLayout(false);
            this.xtraTabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            this.splitContainerControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Direction_Back_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Direction_Back_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).EndInit();
            this.xtraTabPage10.ResumeLayout(false);
            this.xtraTabPage10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl10)).EndInit();
            this.splitContainerControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Group_Discount_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Group_Discount_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit9.Properties)).EndInit();
            this.xtraTabPage11.ResumeLayout(false);
            this.xtraTabPage11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl11)).EndInit();
            this.splitContainerControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Che_Result_Flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Che_Result_Flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Cus_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Group_Grade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_State_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TJ_Result_Flag_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Discount_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Use_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Print_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Trace_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Direction_Back_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Group_Discount_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Che_Result_Flag)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
