namespace CheckUpManager5
{
    partial class FrmMainCheckParameter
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
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Main_Diagnose_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Main_Diagnose_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_Range = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Main_Diagnose_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Main_Diagnose_Type = new DevExpress.XtraBars.Bar();
            this.barMain_Check_Diagnose_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMain_Check_Diagnose_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_MaimCheck_State = new DevExpress.XtraGrid.GridControl();
            this.grv_MaimCheck_State = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_MaimCheck_State_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_MaimCheck_State_Type = new DevExpress.XtraBars.Bar();
            this.barMainCheck_State_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainCheck_State_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainCheck_State_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainCheck_State_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainCheck_State_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainCheck_State_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainCheck_State_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainCheck_State_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainCheck_State_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_MainAdvice_Group_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_MainAdvice_Group_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_MainAdvice_Group_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_MainAdvice_Group_Type = new DevExpress.XtraBars.Bar();
            this.barMainAdvice_Group_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainAdvice_Group_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Maindvice_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Maindvice_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Maindvice_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Maindvice_Type = new DevExpress.XtraBars.Bar();
            this.barMaindvice_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMaindvice_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Main_Diagnose_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Main_Diagnose_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main_Diagnose_Type)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_MaimCheck_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_MaimCheck_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_MaimCheck_State_Type)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_MainAdvice_Group_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_MainAdvice_Group_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_MainAdvice_Group_Type)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Maindvice_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Maindvice_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Maindvice_Type)).BeginInit();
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
            this.xtraTabControl1.Size = new System.Drawing.Size(769, 548);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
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
            this.xtraTabPage1.Size = new System.Drawing.Size(767, 526);
            this.xtraTabPage1.Text = "  主检诊断类型  ";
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
            this.splitContainerControl2.Panel1.Controls.Add(this.grd_Main_Diagnose_Type);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.memo_Range);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(767, 495);
            this.splitContainerControl2.SplitterPosition = 405;
            this.splitContainerControl2.TabIndex = 3;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grd_Main_Diagnose_Type
            // 
            this.grd_Main_Diagnose_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Main_Diagnose_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Main_Diagnose_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Main_Diagnose_Type.MainView = this.grv_Main_Diagnose_Type;
            this.grd_Main_Diagnose_Type.Name = "grd_Main_Diagnose_Type";
            this.grd_Main_Diagnose_Type.Size = new System.Drawing.Size(767, 405);
            this.grd_Main_Diagnose_Type.TabIndex = 0;
            this.grd_Main_Diagnose_Type.UseEmbeddedNavigator = true;
            this.grd_Main_Diagnose_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Main_Diagnose_Type});
            // 
            // grv_Main_Diagnose_Type
            // 
            this.grv_Main_Diagnose_Type.GridControl = this.grd_Main_Diagnose_Type;
            this.grv_Main_Diagnose_Type.Name = "grv_Main_Diagnose_Type";
            this.grv_Main_Diagnose_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Main_Diagnose_Type.OptionsBehavior.Editable = false;
            this.grv_Main_Diagnose_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Main_Diagnose_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Main_Diagnose_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Main_Diagnose_Type.DoubleClick += new System.EventHandler(this.grv_Main_Diagnose_Type_DoubleClick);
            // 
            // memo_Range
            // 
            this.memo_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_Range.EditValue = "说明文字";
            this.memo_Range.Location = new System.Drawing.Point(0, 0);
            this.memo_Range.Name = "memo_Range";
            this.memo_Range.Size = new System.Drawing.Size(767, 85);
            this.memo_Range.TabIndex = 0;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager_Main_Diagnose_Type;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 495);
            // 
            // barManager_Main_Diagnose_Type
            // 
            this.barManager_Main_Diagnose_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Main_Diagnose_Type});
            this.barManager_Main_Diagnose_Type.DockControls.Add(this.barDockControlTop);
            this.barManager_Main_Diagnose_Type.DockControls.Add(this.barDockControlBottom);
            this.barManager_Main_Diagnose_Type.DockControls.Add(this.barDockControlLeft);
            this.barManager_Main_Diagnose_Type.DockControls.Add(this.barDockControlRight);
            this.barManager_Main_Diagnose_Type.Form = this.xtraTabPage1;
            this.barManager_Main_Diagnose_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMain_Check_Diagnose_Type_Add,
            this.barMain_Check_Diagnose_Type_Modify,
            this.barMain_Check_Diagnose_Type_Delete,
            this.barMain_Check_Diagnose_Type_MoveUp,
            this.barMain_Check_Diagnose_Type_MoveDown,
            this.barMain_Check_Diagnose_Type_Submit,
            this.barMain_Check_Diagnose_Type_Refresh,
            this.barMain_Check_Diagnose_Type_Print,
            this.barMain_Check_Diagnose_Type_Union,
            this.barMain_Check_Diagnose_Type_Help,
            this.barMain_Check_Diagnose_Type_Find});
            this.barManager_Main_Diagnose_Type.MaxItemId = 11;
            // 
            // bar_Main_Diagnose_Type
            // 
            this.bar_Main_Diagnose_Type.BarName = "Tools";
            this.bar_Main_Diagnose_Type.DockCol = 0;
            this.bar_Main_Diagnose_Type.DockRow = 0;
            this.bar_Main_Diagnose_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Main_Diagnose_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMain_Check_Diagnose_Type_Find)});
            this.bar_Main_Diagnose_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Main_Diagnose_Type.Text = "Tools";
            // 
            // barMain_Check_Diagnose_Type_Add
            // 
            this.barMain_Check_Diagnose_Type_Add.Caption = "增加主检诊断类型";
            this.barMain_Check_Diagnose_Type_Add.Id = 0;
            this.barMain_Check_Diagnose_Type_Add.Name = "barMain_Check_Diagnose_Type_Add";
            this.barMain_Check_Diagnose_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMain_Check_Diagnose_Type_Add_ItemClick);
            // 
            // barMain_Check_Diagnose_Type_Modify
            // 
            this.barMain_Check_Diagnose_Type_Modify.Caption = "修改";
            this.barMain_Check_Diagnose_Type_Modify.Id = 1;
            this.barMain_Check_Diagnose_Type_Modify.Name = "barMain_Check_Diagnose_Type_Modify";
            this.barMain_Check_Diagnose_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMain_Check_Diagnose_Type_Modify_ItemClick);
            // 
            // barMain_Check_Diagnose_Type_Delete
            // 
            this.barMain_Check_Diagnose_Type_Delete.Caption = "删除";
            this.barMain_Check_Diagnose_Type_Delete.Id = 2;
            this.barMain_Check_Diagnose_Type_Delete.Name = "barMain_Check_Diagnose_Type_Delete";
            this.barMain_Check_Diagnose_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMain_Check_Diagnose_Type_Delete_ItemClick);
            // 
            // barMain_Check_Diagnose_Type_MoveUp
            // 
            this.barMain_Check_Diagnose_Type_MoveUp.Caption = "上移";
            this.barMain_Check_Diagnose_Type_MoveUp.Id = 3;
            this.barMain_Check_Diagnose_Type_MoveUp.Name = "barMain_Check_Diagnose_Type_MoveUp";
            this.barMain_Check_Diagnose_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMain_Check_Diagnose_Type_MoveUp_ItemClick);
            // 
            // barMain_Check_Diagnose_Type_MoveDown
            // 
            this.barMain_Check_Diagnose_Type_MoveDown.Caption = "下移";
            this.barMain_Check_Diagnose_Type_MoveDown.Id = 4;
            this.barMain_Check_Diagnose_Type_MoveDown.Name = "barMain_Check_Diagnose_Type_MoveDown";
            this.barMain_Check_Diagnose_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMain_Check_Diagnose_Type_MoveDown_ItemClick);
            // 
            // barMain_Check_Diagnose_Type_Submit
            // 
            this.barMain_Check_Diagnose_Type_Submit.Caption = "提交";
            this.barMain_Check_Diagnose_Type_Submit.Id = 5;
            this.barMain_Check_Diagnose_Type_Submit.Name = "barMain_Check_Diagnose_Type_Submit";
            this.barMain_Check_Diagnose_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMain_Check_Diagnose_Type_Submit_ItemClick);
            // 
            // barMain_Check_Diagnose_Type_Refresh
            // 
            this.barMain_Check_Diagnose_Type_Refresh.Caption = "刷新";
            this.barMain_Check_Diagnose_Type_Refresh.Id = 6;
            this.barMain_Check_Diagnose_Type_Refresh.Name = "barMain_Check_Diagnose_Type_Refresh";
            this.barMain_Check_Diagnose_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMain_Check_Diagnose_Type_Refresh_ItemClick);
            // 
            // barMain_Check_Diagnose_Type_Print
            // 
            this.barMain_Check_Diagnose_Type_Print.Caption = "打印";
            this.barMain_Check_Diagnose_Type_Print.Id = 7;
            this.barMain_Check_Diagnose_Type_Print.Name = "barMain_Check_Diagnose_Type_Print";
            this.barMain_Check_Diagnose_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMain_Check_Diagnose_Type_Print_ItemClick);
            // 
            // barMain_Check_Diagnose_Type_Union
            // 
            this.barMain_Check_Diagnose_Type_Union.Caption = "关联表";
            this.barMain_Check_Diagnose_Type_Union.Id = 8;
            this.barMain_Check_Diagnose_Type_Union.Name = "barMain_Check_Diagnose_Type_Union";
            // 
            // barMain_Check_Diagnose_Type_Help
            // 
            this.barMain_Check_Diagnose_Type_Help.Caption = "帮助";
            this.barMain_Check_Diagnose_Type_Help.Id = 9;
            this.barMain_Check_Diagnose_Type_Help.Name = "barMain_Check_Diagnose_Type_Help";
            // 
            // barMain_Check_Diagnose_Type_Find
            // 
            this.barMain_Check_Diagnose_Type_Find.Caption = "定位";
            this.barMain_Check_Diagnose_Type_Find.Id = 10;
            this.barMain_Check_Diagnose_Type_Find.Name = "barMain_Check_Diagnose_Type_Find";
            this.barMain_Check_Diagnose_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMain_Check_Diagnose_Type_Find_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_Main_Diagnose_Type;
            this.barDockControlTop.Size = new System.Drawing.Size(767, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 526);
            this.barDockControlBottom.Manager = this.barManager_Main_Diagnose_Type;
            this.barDockControlBottom.Size = new System.Drawing.Size(767, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(767, 31);
            this.barDockControlRight.Manager = this.barManager_Main_Diagnose_Type;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 495);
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
            this.xtraTabPage2.Size = new System.Drawing.Size(767, 526);
            this.xtraTabPage2.Text = "  主检状态  ";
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
            this.splitContainerControl1.Panel1.Controls.Add(this.grd_MaimCheck_State);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(767, 495);
            this.splitContainerControl1.SplitterPosition = 417;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd_MaimCheck_State
            // 
            this.grd_MaimCheck_State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_MaimCheck_State.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_MaimCheck_State.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_MaimCheck_State.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_MaimCheck_State.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_MaimCheck_State.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_MaimCheck_State.Location = new System.Drawing.Point(0, 0);
            this.grd_MaimCheck_State.MainView = this.grv_MaimCheck_State;
            this.grd_MaimCheck_State.Name = "grd_MaimCheck_State";
            this.grd_MaimCheck_State.Size = new System.Drawing.Size(767, 417);
            this.grd_MaimCheck_State.TabIndex = 0;
            this.grd_MaimCheck_State.UseEmbeddedNavigator = true;
            this.grd_MaimCheck_State.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_MaimCheck_State});
            // 
            // grv_MaimCheck_State
            // 
            this.grv_MaimCheck_State.GridControl = this.grd_MaimCheck_State;
            this.grv_MaimCheck_State.Name = "grv_MaimCheck_State";
            this.grv_MaimCheck_State.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_MaimCheck_State.OptionsBehavior.Editable = false;
            this.grv_MaimCheck_State.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_MaimCheck_State.OptionsView.ShowAutoFilterRow = true;
            this.grv_MaimCheck_State.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_MaimCheck_State.DoubleClick += new System.EventHandler(this.grv_MaimCheck_State_DoubleClick);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "说明文字";
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(767, 73);
            this.memoEdit1.TabIndex = 0;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 31);
            this.barDockControl3.Manager = this.barManager_MaimCheck_State_Type;
            this.barDockControl3.Size = new System.Drawing.Size(0, 495);
            // 
            // barManager_MaimCheck_State_Type
            // 
            this.barManager_MaimCheck_State_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_MaimCheck_State_Type});
            this.barManager_MaimCheck_State_Type.DockControls.Add(this.barDockControl1);
            this.barManager_MaimCheck_State_Type.DockControls.Add(this.barDockControl2);
            this.barManager_MaimCheck_State_Type.DockControls.Add(this.barDockControl3);
            this.barManager_MaimCheck_State_Type.DockControls.Add(this.barDockControl4);
            this.barManager_MaimCheck_State_Type.Form = this.xtraTabPage2;
            this.barManager_MaimCheck_State_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMainCheck_State_Type_Modify,
            this.barMainCheck_State_Type_MoveUp,
            this.barMainCheck_State_Type_MoveDown,
            this.barMainCheck_State_Type_Submit,
            this.barMainCheck_State_Type_Refresh,
            this.barMainCheck_State_Type_Print,
            this.barMainCheck_State_Type_Union,
            this.barMainCheck_State_Type_Help,
            this.barMainCheck_State_Type_Find});
            this.barManager_MaimCheck_State_Type.MaxItemId = 11;
            // 
            // bar_MaimCheck_State_Type
            // 
            this.bar_MaimCheck_State_Type.BarName = "Tools";
            this.bar_MaimCheck_State_Type.DockCol = 0;
            this.bar_MaimCheck_State_Type.DockRow = 0;
            this.bar_MaimCheck_State_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_MaimCheck_State_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainCheck_State_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainCheck_State_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainCheck_State_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainCheck_State_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainCheck_State_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainCheck_State_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainCheck_State_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainCheck_State_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainCheck_State_Type_Find)});
            this.bar_MaimCheck_State_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_MaimCheck_State_Type.Text = "Tools";
            // 
            // barMainCheck_State_Type_Modify
            // 
            this.barMainCheck_State_Type_Modify.Caption = "修改主检状态";
            this.barMainCheck_State_Type_Modify.Id = 1;
            this.barMainCheck_State_Type_Modify.Name = "barMainCheck_State_Type_Modify";
            this.barMainCheck_State_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainCheck_State_Type_Modify_ItemClick);
            // 
            // barMainCheck_State_Type_MoveUp
            // 
            this.barMainCheck_State_Type_MoveUp.Caption = "上移";
            this.barMainCheck_State_Type_MoveUp.Id = 3;
            this.barMainCheck_State_Type_MoveUp.Name = "barMainCheck_State_Type_MoveUp";
            this.barMainCheck_State_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainCheck_State_Type_MoveUp_ItemClick);
            // 
            // barMainCheck_State_Type_MoveDown
            // 
            this.barMainCheck_State_Type_MoveDown.Caption = "下移";
            this.barMainCheck_State_Type_MoveDown.Id = 4;
            this.barMainCheck_State_Type_MoveDown.Name = "barMainCheck_State_Type_MoveDown";
            this.barMainCheck_State_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainCheck_State_Type_MoveDown_ItemClick);
            // 
            // barMainCheck_State_Type_Submit
            // 
            this.barMainCheck_State_Type_Submit.Caption = "提交";
            this.barMainCheck_State_Type_Submit.Id = 5;
            this.barMainCheck_State_Type_Submit.Name = "barMainCheck_State_Type_Submit";
            this.barMainCheck_State_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainCheck_State_Type_Submit_ItemClick);
            // 
            // barMainCheck_State_Type_Refresh
            // 
            this.barMainCheck_State_Type_Refresh.Caption = "刷新";
            this.barMainCheck_State_Type_Refresh.Id = 6;
            this.barMainCheck_State_Type_Refresh.Name = "barMainCheck_State_Type_Refresh";
            this.barMainCheck_State_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainCheck_State_Type_Refresh_ItemClick);
            // 
            // barMainCheck_State_Type_Print
            // 
            this.barMainCheck_State_Type_Print.Caption = "打印";
            this.barMainCheck_State_Type_Print.Id = 7;
            this.barMainCheck_State_Type_Print.Name = "barMainCheck_State_Type_Print";
            this.barMainCheck_State_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainCheck_State_Type_Print_ItemClick);
            // 
            // barMainCheck_State_Type_Union
            // 
            this.barMainCheck_State_Type_Union.Caption = "关联表";
            this.barMainCheck_State_Type_Union.Id = 8;
            this.barMainCheck_State_Type_Union.Name = "barMainCheck_State_Type_Union";
            // 
            // barMainCheck_State_Type_Help
            // 
            this.barMainCheck_State_Type_Help.Caption = "帮助";
            this.barMainCheck_State_Type_Help.Id = 9;
            this.barMainCheck_State_Type_Help.Name = "barMainCheck_State_Type_Help";
            // 
            // barMainCheck_State_Type_Find
            // 
            this.barMainCheck_State_Type_Find.Caption = "定位";
            this.barMainCheck_State_Type_Find.Id = 10;
            this.barMainCheck_State_Type_Find.Name = "barMainCheck_State_Type_Find";
            this.barMainCheck_State_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainCheck_State_Type_Find_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager_MaimCheck_State_Type;
            this.barDockControl1.Size = new System.Drawing.Size(767, 31);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 526);
            this.barDockControl2.Manager = this.barManager_MaimCheck_State_Type;
            this.barDockControl2.Size = new System.Drawing.Size(767, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(767, 31);
            this.barDockControl4.Manager = this.barManager_MaimCheck_State_Type;
            this.barDockControl4.Size = new System.Drawing.Size(0, 495);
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
            this.xtraTabPage3.Size = new System.Drawing.Size(767, 526);
            this.xtraTabPage3.Text = "  主检组合建议分组类型  ";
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
            this.splitContainerControl3.Panel1.Controls.Add(this.grd_MainAdvice_Group_Type);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.memoEdit2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(767, 495);
            this.splitContainerControl3.SplitterPosition = 417;
            this.splitContainerControl3.TabIndex = 5;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // grd_MainAdvice_Group_Type
            // 
            this.grd_MainAdvice_Group_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_MainAdvice_Group_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_MainAdvice_Group_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_MainAdvice_Group_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_MainAdvice_Group_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_MainAdvice_Group_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_MainAdvice_Group_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_MainAdvice_Group_Type.MainView = this.grv_MainAdvice_Group_Type;
            this.grd_MainAdvice_Group_Type.Name = "grd_MainAdvice_Group_Type";
            this.grd_MainAdvice_Group_Type.Size = new System.Drawing.Size(767, 417);
            this.grd_MainAdvice_Group_Type.TabIndex = 0;
            this.grd_MainAdvice_Group_Type.UseEmbeddedNavigator = true;
            this.grd_MainAdvice_Group_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_MainAdvice_Group_Type});
            // 
            // grv_MainAdvice_Group_Type
            // 
            this.grv_MainAdvice_Group_Type.GridControl = this.grd_MainAdvice_Group_Type;
            this.grv_MainAdvice_Group_Type.Name = "grv_MainAdvice_Group_Type";
            this.grv_MainAdvice_Group_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_MainAdvice_Group_Type.OptionsBehavior.Editable = false;
            this.grv_MainAdvice_Group_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_MainAdvice_Group_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_MainAdvice_Group_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_MainAdvice_Group_Type.DoubleClick += new System.EventHandler(this.grv_MainAdvice_Group_Type_DoubleClick);
            // 
            // memoEdit2
            // 
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.EditValue = "说明文字";
            this.memoEdit2.Location = new System.Drawing.Point(0, 0);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(767, 73);
            this.memoEdit2.TabIndex = 0;
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 31);
            this.barDockControl7.Manager = this.barManager_MainAdvice_Group_Type;
            this.barDockControl7.Size = new System.Drawing.Size(0, 495);
            // 
            // barManager_MainAdvice_Group_Type
            // 
            this.barManager_MainAdvice_Group_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_MainAdvice_Group_Type});
            this.barManager_MainAdvice_Group_Type.DockControls.Add(this.barDockControl5);
            this.barManager_MainAdvice_Group_Type.DockControls.Add(this.barDockControl6);
            this.barManager_MainAdvice_Group_Type.DockControls.Add(this.barDockControl7);
            this.barManager_MainAdvice_Group_Type.DockControls.Add(this.barDockControl8);
            this.barManager_MainAdvice_Group_Type.Form = this.xtraTabPage3;
            this.barManager_MainAdvice_Group_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMainAdvice_Group_Type_Add,
            this.barMainAdvice_Group_Type_Modify,
            this.barMainAdvice_Group_Type_Delete,
            this.barMainAdvice_Group_Type_MoveUp,
            this.barMainAdvice_Group_Type_MoveDown,
            this.barMainAdvice_Group_Type_Submit,
            this.barMainAdvice_Group_Type_Refresh,
            this.barMainAdvice_Group_Type_Print,
            this.barMainAdvice_Group_Type_Union,
            this.barMainAdvice_Group_Type_Help,
            this.barMainAdvice_Group_Type_Find});
            this.barManager_MainAdvice_Group_Type.MaxItemId = 11;
            // 
            // bar_MainAdvice_Group_Type
            // 
            this.bar_MainAdvice_Group_Type.BarName = "Tools";
            this.bar_MainAdvice_Group_Type.DockCol = 0;
            this.bar_MainAdvice_Group_Type.DockRow = 0;
            this.bar_MainAdvice_Group_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_MainAdvice_Group_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMainAdvice_Group_Type_Find)});
            this.bar_MainAdvice_Group_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_MainAdvice_Group_Type.Text = "Tools";
            // 
            // barMainAdvice_Group_Type_Add
            // 
            this.barMainAdvice_Group_Type_Add.Caption = "增加主检组合建议分组类型";
            this.barMainAdvice_Group_Type_Add.Id = 0;
            this.barMainAdvice_Group_Type_Add.Name = "barMainAdvice_Group_Type_Add";
            this.barMainAdvice_Group_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainAdvice_Group_Type_Add_ItemClick);
            // 
            // barMainAdvice_Group_Type_Modify
            // 
            this.barMainAdvice_Group_Type_Modify.Caption = "修改";
            this.barMainAdvice_Group_Type_Modify.Id = 1;
            this.barMainAdvice_Group_Type_Modify.Name = "barMainAdvice_Group_Type_Modify";
            this.barMainAdvice_Group_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainAdvice_Group_Type_Modify_ItemClick);
            // 
            // barMainAdvice_Group_Type_Delete
            // 
            this.barMainAdvice_Group_Type_Delete.Caption = "删除";
            this.barMainAdvice_Group_Type_Delete.Id = 2;
            this.barMainAdvice_Group_Type_Delete.Name = "barMainAdvice_Group_Type_Delete";
            this.barMainAdvice_Group_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainAdvice_Group_Type_Delete_ItemClick);
            // 
            // barMainAdvice_Group_Type_MoveUp
            // 
            this.barMainAdvice_Group_Type_MoveUp.Caption = "上移";
            this.barMainAdvice_Group_Type_MoveUp.Id = 3;
            this.barMainAdvice_Group_Type_MoveUp.Name = "barMainAdvice_Group_Type_MoveUp";
            this.barMainAdvice_Group_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainAdvice_Group_Type_MoveUp_ItemClick);
            // 
            // barMainAdvice_Group_Type_MoveDown
            // 
            this.barMainAdvice_Group_Type_MoveDown.Caption = "下移";
            this.barMainAdvice_Group_Type_MoveDown.Id = 4;
            this.barMainAdvice_Group_Type_MoveDown.Name = "barMainAdvice_Group_Type_MoveDown";
            this.barMainAdvice_Group_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainAdvice_Group_Type_MoveDown_ItemClick);
            // 
            // barMainAdvice_Group_Type_Submit
            // 
            this.barMainAdvice_Group_Type_Submit.Caption = "提交";
            this.barMainAdvice_Group_Type_Submit.Id = 5;
            this.barMainAdvice_Group_Type_Submit.Name = "barMainAdvice_Group_Type_Submit";
            this.barMainAdvice_Group_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainAdvice_Group_Type_Submit_ItemClick);
            // 
            // barMainAdvice_Group_Type_Refresh
            // 
            this.barMainAdvice_Group_Type_Refresh.Caption = "刷新";
            this.barMainAdvice_Group_Type_Refresh.Id = 6;
            this.barMainAdvice_Group_Type_Refresh.Name = "barMainAdvice_Group_Type_Refresh";
            this.barMainAdvice_Group_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainAdvice_Group_Type_Refresh_ItemClick);
            // 
            // barMainAdvice_Group_Type_Print
            // 
            this.barMainAdvice_Group_Type_Print.Caption = "打印";
            this.barMainAdvice_Group_Type_Print.Id = 7;
            this.barMainAdvice_Group_Type_Print.Name = "barMainAdvice_Group_Type_Print";
            this.barMainAdvice_Group_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainAdvice_Group_Type_Print_ItemClick);
            // 
            // barMainAdvice_Group_Type_Union
            // 
            this.barMainAdvice_Group_Type_Union.Caption = "关联表";
            this.barMainAdvice_Group_Type_Union.Id = 8;
            this.barMainAdvice_Group_Type_Union.Name = "barMainAdvice_Group_Type_Union";
            // 
            // barMainAdvice_Group_Type_Help
            // 
            this.barMainAdvice_Group_Type_Help.Caption = "帮助";
            this.barMainAdvice_Group_Type_Help.Id = 9;
            this.barMainAdvice_Group_Type_Help.Name = "barMainAdvice_Group_Type_Help";
            // 
            // barMainAdvice_Group_Type_Find
            // 
            this.barMainAdvice_Group_Type_Find.Caption = "定位";
            this.barMainAdvice_Group_Type_Find.Id = 10;
            this.barMainAdvice_Group_Type_Find.Name = "barMainAdvice_Group_Type_Find";
            this.barMainAdvice_Group_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMainAdvice_Group_Type_Find_ItemClick);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barManager_MainAdvice_Group_Type;
            this.barDockControl5.Size = new System.Drawing.Size(767, 31);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 526);
            this.barDockControl6.Manager = this.barManager_MainAdvice_Group_Type;
            this.barDockControl6.Size = new System.Drawing.Size(767, 0);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(767, 31);
            this.barDockControl8.Manager = this.barManager_MainAdvice_Group_Type;
            this.barDockControl8.Size = new System.Drawing.Size(0, 495);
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
            this.xtraTabPage4.Size = new System.Drawing.Size(767, 526);
            this.xtraTabPage4.Text = "  主检建议类型  ";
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
            this.splitContainerControl4.Panel1.Controls.Add(this.grd_Maindvice_Type);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            // 
            // splitContainerControl4.Panel2
            // 
            this.splitContainerControl4.Panel2.Controls.Add(this.memoEdit3);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(767, 495);
            this.splitContainerControl4.SplitterPosition = 417;
            this.splitContainerControl4.TabIndex = 6;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // grd_Maindvice_Type
            // 
            this.grd_Maindvice_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Maindvice_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Maindvice_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Maindvice_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Maindvice_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Maindvice_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Maindvice_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Maindvice_Type.MainView = this.grv_Maindvice_Type;
            this.grd_Maindvice_Type.Name = "grd_Maindvice_Type";
            this.grd_Maindvice_Type.Size = new System.Drawing.Size(767, 417);
            this.grd_Maindvice_Type.TabIndex = 0;
            this.grd_Maindvice_Type.UseEmbeddedNavigator = true;
            this.grd_Maindvice_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Maindvice_Type});
            // 
            // grv_Maindvice_Type
            // 
            this.grv_Maindvice_Type.GridControl = this.grd_Maindvice_Type;
            this.grv_Maindvice_Type.Name = "grv_Maindvice_Type";
            this.grv_Maindvice_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Maindvice_Type.OptionsBehavior.Editable = false;
            this.grv_Maindvice_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Maindvice_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Maindvice_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Maindvice_Type.DoubleClick += new System.EventHandler(this.grv_Maindvice_Type_DoubleClick);
            // 
            // memoEdit3
            // 
            this.memoEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit3.EditValue = "说明文字";
            this.memoEdit3.Location = new System.Drawing.Point(0, 0);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(767, 73);
            this.memoEdit3.TabIndex = 0;
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 31);
            this.barDockControl11.Manager = this.barManager_Maindvice_Type;
            this.barDockControl11.Size = new System.Drawing.Size(0, 495);
            // 
            // barManager_Maindvice_Type
            // 
            this.barManager_Maindvice_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Maindvice_Type});
            this.barManager_Maindvice_Type.DockControls.Add(this.barDockControl9);
            this.barManager_Maindvice_Type.DockControls.Add(this.barDockControl10);
            this.barManager_Maindvice_Type.DockControls.Add(this.barDockControl11);
            this.barManager_Maindvice_Type.DockControls.Add(this.barDockControl12);
            this.barManager_Maindvice_Type.Form = this.xtraTabPage4;
            this.barManager_Maindvice_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barMaindvice_Type_Add,
            this.barMaindvice_Type_Modify,
            this.barMaindvice_Type_Delete,
            this.barMaindvice_Type_MoveUp,
            this.barMaindvice_Type_MoveDown,
            this.barMaindvice_Type_Submit,
            this.barMaindvice_Type_Refresh,
            this.barMaindvice_Type_Print,
            this.barMaindvice_Type_Union,
            this.barMaindvice_Type_Help,
            this.barMaindvice_Type_Find});
            this.barManager_Maindvice_Type.MaxItemId = 11;
            // 
            // bar_Maindvice_Type
            // 
            this.bar_Maindvice_Type.BarName = "Tools";
            this.bar_Maindvice_Type.DockCol = 0;
            this.bar_Maindvice_Type.DockRow = 0;
            this.bar_Maindvice_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Maindvice_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMaindvice_Type_Find)});
            this.bar_Maindvice_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Maindvice_Type.Text = "Tools";
            // 
            // barMaindvice_Type_Add
            // 
            this.barMaindvice_Type_Add.Caption = "增加主检建议类型";
            this.barMaindvice_Type_Add.Id = 0;
            this.barMaindvice_Type_Add.Name = "barMaindvice_Type_Add";
            this.barMaindvice_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaindvice_Type_Add_ItemClick);
            // 
            // barMaindvice_Type_Modify
            // 
            this.barMaindvice_Type_Modify.Caption = "修改";
            this.barMaindvice_Type_Modify.Id = 1;
            this.barMaindvice_Type_Modify.Name = "barMaindvice_Type_Modify";
            this.barMaindvice_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaindvice_Type_Modify_ItemClick);
            // 
            // barMaindvice_Type_Delete
            // 
            this.barMaindvice_Type_Delete.Caption = "删除";
            this.barMaindvice_Type_Delete.Id = 2;
            this.barMaindvice_Type_Delete.Name = "barMaindvice_Type_Delete";
            this.barMaindvice_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaindvice_Type_Delete_ItemClick);
            // 
            // barMaindvice_Type_MoveUp
            // 
            this.barMaindvice_Type_MoveUp.Caption = "上移";
            this.barMaindvice_Type_MoveUp.Id = 3;
            this.barMaindvice_Type_MoveUp.Name = "barMaindvice_Type_MoveUp";
            this.barMaindvice_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaindvice_Type_MoveUp_ItemClick);
            // 
            // barMaindvice_Type_MoveDown
            // 
            this.barMaindvice_Type_MoveDown.Caption = "下移";
            this.barMaindvice_Type_MoveDown.Id = 4;
            this.barMaindvice_Type_MoveDown.Name = "barMaindvice_Type_MoveDown";
            this.barMaindvice_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaindvice_Type_MoveDown_ItemClick);
            // 
            // barMaindvice_Type_Submit
            // 
            this.barMaindvice_Type_Submit.Caption = "提交";
            this.barMaindvice_Type_Submit.Id = 5;
            this.barMaindvice_Type_Submit.Name = "barMaindvice_Type_Submit";
            this.barMaindvice_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaindvice_Type_Submit_ItemClick);
            // 
            // barMaindvice_Type_Refresh
            // 
            this.barMaindvice_Type_Refresh.Caption = "刷新";
            this.barMaindvice_Type_Refresh.Id = 6;
            this.barMaindvice_Type_Refresh.Name = "barMaindvice_Type_Refresh";
            this.barMaindvice_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaindvice_Type_Refresh_ItemClick);
            // 
            // barMaindvice_Type_Print
            // 
            this.barMaindvice_Type_Print.Caption = "打印";
            this.barMaindvice_Type_Print.Id = 7;
            this.barMaindvice_Type_Print.Name = "barMaindvice_Type_Print";
            this.barMaindvice_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaindvice_Type_Print_ItemClick);
            // 
            // barMaindvice_Type_Union
            // 
            this.barMaindvice_Type_Union.Caption = "关联表";
            this.barMaindvice_Type_Union.Id = 8;
            this.barMaindvice_Type_Union.Name = "barMaindvice_Type_Union";
            // 
            // barMaindvice_Type_Help
            // 
            this.barMaindvice_Type_Help.Caption = "帮助";
            this.barMaindvice_Type_Help.Id = 9;
            this.barMaindvice_Type_Help.Name = "barMaindvice_Type_Help";
            // 
            // barMaindvice_Type_Find
            // 
            this.barMaindvice_Type_Find.Caption = "定位";
            this.barMaindvice_Type_Find.Id = 10;
            this.barMaindvice_Type_Find.Name = "barMaindvice_Type_Find";
            this.barMaindvice_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMaindvice_Type_Find_ItemClick);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.barManager_Maindvice_Type;
            this.barDockControl9.Size = new System.Drawing.Size(767, 31);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 526);
            this.barDockControl10.Manager = this.barManager_Maindvice_Type;
            this.barDockControl10.Size = new System.Drawing.Size(767, 0);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(767, 31);
            this.barDockControl12.Manager = this.barManager_Maindvice_Type;
            this.barDockControl12.Size = new System.Drawing.Size(0, 495);
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.DevfGridControl;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.Left;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // FrmMainCheckParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 548);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmMainCheckParameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "主检参数设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainCheckParameter_FormClosing);
            this.Load += new System.EventHandler(this.FrmMainCheckParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Main_Diagnose_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Main_Diagnose_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main_Diagnose_Type)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_MaimCheck_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_MaimCheck_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_MaimCheck_State_Type)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_MainAdvice_Group_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_MainAdvice_Group_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_MainAdvice_Group_Type)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Maindvice_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Maindvice_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Maindvice_Type)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraBars.BarManager barManager_Main_Diagnose_Type;
        private DevExpress.XtraBars.Bar bar_Main_Diagnose_Type;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl grd_Main_Diagnose_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Main_Diagnose_Type;
        private DevExpress.XtraEditors.MemoEdit memo_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_Help;

        private DevExpress.XtraBars.BarLargeButtonItem barMain_Check_Diagnose_Type_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl grd_MaimCheck_State;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_MaimCheck_State;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager_MaimCheck_State_Type;
        private DevExpress.XtraBars.Bar bar_MaimCheck_State_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barMainCheck_State_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barMainCheck_State_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barMainCheck_State_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barMainCheck_State_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barMainCheck_State_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barMainCheck_State_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barMainCheck_State_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barMainCheck_State_Type_Help;

        private DevExpress.XtraBars.BarLargeButtonItem barMainCheck_State_Type_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl grd_MainAdvice_Group_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_MainAdvice_Group_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarManager barManager_MainAdvice_Group_Type;
        private DevExpress.XtraBars.Bar bar_MainAdvice_Group_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barMainAdvice_Group_Type_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl grd_Maindvice_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Maindvice_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarManager barManager_Maindvice_Type;
        private DevExpress.XtraBars.Bar bar_Maindvice_Type;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barMaindvice_Type_Find;
        private SurePostion.LW_SurePostion lW_SurePostion1;
    }
}
