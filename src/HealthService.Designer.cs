namespace CheckUpManager5
{
    partial class HealthService
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_RecordType = new DevExpress.XtraGrid.GridControl();
            this.grv_RecordType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_Range = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_CardType = new DevExpress.XtraGrid.GridControl();
            this.grv_CardType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_GradeType = new DevExpress.XtraGrid.GridControl();
            this.grv_GradeType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_IllType = new DevExpress.XtraGrid.GridControl();
            this.grv_IllType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.grdClientLevel = new DevExpress.XtraGrid.GridControl();
            this.grvClientLevel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.grdCustLevelToDiscount = new DevExpress.XtraGrid.GridControl();
            this.grvCustLevelToDiscount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager_Record_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Record_Type = new DevExpress.XtraBars.Bar();
            this.barRecord_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRecord_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager_CardType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_CardType = new DevExpress.XtraBars.Bar();
            this.barCardType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCardType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barManager_GradeType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_GradeType = new DevExpress.XtraBars.Bar();
            this.barGradeType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barGradeType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_IllType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_IllType = new DevExpress.XtraBars.Bar();
            this.barIllType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barIllType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barClinetLevel_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barClinetLevel_Postion = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_LevelToDiscount = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barLevelToDis_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLevelToDis_Postion = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_RecordType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_RecordType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_CardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_CardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_GradeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_GradeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_IllType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_IllType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvClientLevel)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustLevelToDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCustLevelToDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Record_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_CardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_GradeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_IllType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_LevelToDiscount)).BeginInit();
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
            this.xtraTabControl1.Size = new System.Drawing.Size(843, 588);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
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
            this.xtraTabPage1.Size = new System.Drawing.Size(841, 566);
            this.xtraTabPage1.Text = "  记录类型  ";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.grd_RecordType);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.memo_Range);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(841, 535);
            this.splitContainerControl2.SplitterPosition = 472;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grd_RecordType
            // 
            this.grd_RecordType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_RecordType.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_RecordType.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_RecordType.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_RecordType.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_RecordType.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_RecordType.Location = new System.Drawing.Point(0, 0);
            this.grd_RecordType.MainView = this.grv_RecordType;
            this.grd_RecordType.Name = "grd_RecordType";
            this.grd_RecordType.Size = new System.Drawing.Size(841, 472);
            this.grd_RecordType.TabIndex = 0;
            this.grd_RecordType.UseEmbeddedNavigator = true;
            this.grd_RecordType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_RecordType});
            // 
            // grv_RecordType
            // 
            this.grv_RecordType.GridControl = this.grd_RecordType;
            this.grv_RecordType.Name = "grv_RecordType";
            this.grv_RecordType.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_RecordType.OptionsBehavior.Editable = false;
            this.grv_RecordType.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_RecordType.OptionsView.ShowAutoFilterRow = true;
            this.grv_RecordType.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_RecordType.DoubleClick += new System.EventHandler(this.grv_RecordType_DoubleClick);
            // 
            // memo_Range
            // 
            this.memo_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_Range.EditValue = "说明文字";
            this.memo_Range.Location = new System.Drawing.Point(0, 0);
            this.memo_Range.Name = "memo_Range";
            this.memo_Range.Size = new System.Drawing.Size(841, 58);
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
            this.xtraTabPage2.Size = new System.Drawing.Size(841, 398);
            this.xtraTabPage2.Text = "  卡类型  ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grd_CardType);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(841, 367);
            this.splitContainerControl1.SplitterPosition = 472;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd_CardType
            // 
            this.grd_CardType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_CardType.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_CardType.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_CardType.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_CardType.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_CardType.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_CardType.Location = new System.Drawing.Point(0, 0);
            this.grd_CardType.MainView = this.grv_CardType;
            this.grd_CardType.Name = "grd_CardType";
            this.grd_CardType.Size = new System.Drawing.Size(841, 362);
            this.grd_CardType.TabIndex = 0;
            this.grd_CardType.UseEmbeddedNavigator = true;
            this.grd_CardType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_CardType});
            // 
            // grv_CardType
            // 
            this.grv_CardType.GridControl = this.grd_CardType;
            this.grv_CardType.Name = "grv_CardType";
            this.grv_CardType.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_CardType.OptionsBehavior.Editable = false;
            this.grv_CardType.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_CardType.OptionsView.ShowAutoFilterRow = true;
            this.grv_CardType.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_CardType.DoubleClick += new System.EventHandler(this.grv_CardType_DoubleClick);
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
            this.xtraTabPage3.Size = new System.Drawing.Size(841, 398);
            this.xtraTabPage3.Text = "  客户等级类型  ";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.grd_GradeType);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.memoEdit2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(841, 367);
            this.splitContainerControl3.SplitterPosition = 448;
            this.splitContainerControl3.TabIndex = 6;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // grd_GradeType
            // 
            this.grd_GradeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_GradeType.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_GradeType.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_GradeType.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_GradeType.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_GradeType.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_GradeType.Location = new System.Drawing.Point(0, 0);
            this.grd_GradeType.MainView = this.grv_GradeType;
            this.grd_GradeType.Name = "grd_GradeType";
            this.grd_GradeType.Size = new System.Drawing.Size(841, 362);
            this.grd_GradeType.TabIndex = 0;
            this.grd_GradeType.UseEmbeddedNavigator = true;
            this.grd_GradeType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_GradeType});
            // 
            // grv_GradeType
            // 
            this.grv_GradeType.GridControl = this.grd_GradeType;
            this.grv_GradeType.Name = "grv_GradeType";
            this.grv_GradeType.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_GradeType.OptionsBehavior.Editable = false;
            this.grv_GradeType.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_GradeType.OptionsView.ShowAutoFilterRow = true;
            this.grv_GradeType.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_GradeType.DoubleClick += new System.EventHandler(this.grv_GradeType_DoubleClick);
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
            this.xtraTabPage4.Size = new System.Drawing.Size(841, 398);
            this.xtraTabPage4.Text = "  疾病类型  ";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.grd_IllType);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.memoEdit3);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(841, 367);
            this.splitContainerControl4.SplitterPosition = 448;
            this.splitContainerControl4.TabIndex = 7;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // grd_IllType
            // 
            this.grd_IllType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_IllType.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_IllType.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_IllType.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_IllType.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_IllType.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_IllType.Location = new System.Drawing.Point(0, 0);
            this.grd_IllType.MainView = this.grv_IllType;
            this.grd_IllType.Name = "grd_IllType";
            this.grd_IllType.Size = new System.Drawing.Size(841, 362);
            this.grd_IllType.TabIndex = 0;
            this.grd_IllType.UseEmbeddedNavigator = true;
            this.grd_IllType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_IllType});
            // 
            // grv_IllType
            // 
            this.grv_IllType.GridControl = this.grd_IllType;
            this.grv_IllType.Name = "grv_IllType";
            this.grv_IllType.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_IllType.OptionsBehavior.Editable = false;
            this.grv_IllType.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_IllType.OptionsView.ShowAutoFilterRow = true;
            this.grv_IllType.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_IllType.DoubleClick += new System.EventHandler(this.grv_IllType_DoubleClick);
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
            this.xtraTabPage5.Controls.Add(this.grdClientLevel);
            this.xtraTabPage5.Controls.Add(this.barDockControl15);
            this.xtraTabPage5.Controls.Add(this.barDockControl16);
            this.xtraTabPage5.Controls.Add(this.barDockControl14);
            this.xtraTabPage5.Controls.Add(this.barDockControl13);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.PageVisible = false;
            this.xtraTabPage5.Size = new System.Drawing.Size(841, 398);
            this.xtraTabPage5.Text = "  客户级别  ";
            // 
            // grdClientLevel
            // 
            this.grdClientLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdClientLevel.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdClientLevel.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdClientLevel.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdClientLevel.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdClientLevel.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdClientLevel.Location = new System.Drawing.Point(0, 31);
            this.grdClientLevel.MainView = this.grvClientLevel;
            this.grdClientLevel.Name = "grdClientLevel";
            this.grdClientLevel.Size = new System.Drawing.Size(841, 367);
            this.grdClientLevel.TabIndex = 1;
            this.grdClientLevel.UseEmbeddedNavigator = true;
            this.grdClientLevel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvClientLevel});
            // 
            // grvClientLevel
            // 
            this.grvClientLevel.GridControl = this.grdClientLevel;
            this.grvClientLevel.Name = "grvClientLevel";
            this.grvClientLevel.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvClientLevel.OptionsBehavior.Editable = false;
            this.grvClientLevel.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grvClientLevel.OptionsView.ShowAutoFilterRow = true;
            this.grvClientLevel.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grvClientLevel.DoubleClick += new System.EventHandler(this.grvClientLevel_DoubleClick);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.grdCustLevelToDiscount);
            this.xtraTabPage6.Controls.Add(this.barDockControl19);
            this.xtraTabPage6.Controls.Add(this.barDockControl20);
            this.xtraTabPage6.Controls.Add(this.barDockControl18);
            this.xtraTabPage6.Controls.Add(this.barDockControl17);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.PageVisible = false;
            this.xtraTabPage6.Size = new System.Drawing.Size(841, 398);
            this.xtraTabPage6.Text = "  客户等级折扣对应  ";
            // 
            // grdCustLevelToDiscount
            // 
            this.grdCustLevelToDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustLevelToDiscount.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCustLevelToDiscount.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCustLevelToDiscount.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCustLevelToDiscount.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCustLevelToDiscount.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCustLevelToDiscount.Location = new System.Drawing.Point(0, 31);
            this.grdCustLevelToDiscount.MainView = this.grvCustLevelToDiscount;
            this.grdCustLevelToDiscount.Name = "grdCustLevelToDiscount";
            this.grdCustLevelToDiscount.Size = new System.Drawing.Size(841, 367);
            this.grdCustLevelToDiscount.TabIndex = 1;
            this.grdCustLevelToDiscount.UseEmbeddedNavigator = true;
            this.grdCustLevelToDiscount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCustLevelToDiscount});
            // 
            // grvCustLevelToDiscount
            // 
            this.grvCustLevelToDiscount.GridControl = this.grdCustLevelToDiscount;
            this.grvCustLevelToDiscount.Name = "grvCustLevelToDiscount";
            this.grvCustLevelToDiscount.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvCustLevelToDiscount.OptionsBehavior.Editable = false;
            this.grvCustLevelToDiscount.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grvCustLevelToDiscount.OptionsView.ShowAutoFilterRow = true;
            this.grvCustLevelToDiscount.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grvCustLevelToDiscount.DoubleClick += new System.EventHandler(this.grvCustLevelToDiscount_DoubleClick);
            // 
            // barManager_Record_Type
            // 
            this.barManager_Record_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Record_Type});
            this.barManager_Record_Type.DockControls.Add(this.barDockControlTop);
            this.barManager_Record_Type.DockControls.Add(this.barDockControlBottom);
            this.barManager_Record_Type.DockControls.Add(this.barDockControlLeft);
            this.barManager_Record_Type.DockControls.Add(this.barDockControlRight);
            this.barManager_Record_Type.Form = this.xtraTabPage1;
            this.barManager_Record_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barRecord_Type_Add,
            this.barRecord_Type_Modify,
            this.barRecord_Type_Delete,
            this.barRecord_Type_MoveUp,
            this.barRecord_Type_MoveDown,
            this.barRecord_Type_Submit,
            this.barRecord_Type_Refresh,
            this.barRecord_Type_Union,
            this.barRecord_Type_Help,
            this.barRecord_Type_Find,
            this.barRecord_Type_Print});
            this.barManager_Record_Type.MaxItemId = 11;
            // 
            // bar_Record_Type
            // 
            this.bar_Record_Type.BarName = "Tools";
            this.bar_Record_Type.DockCol = 0;
            this.bar_Record_Type.DockRow = 0;
            this.bar_Record_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Record_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRecord_Type_Find)});
            this.bar_Record_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Record_Type.Text = "Tools";
            // 
            // barRecord_Type_Add
            // 
            this.barRecord_Type_Add.Caption = "增加记录类型";
            this.barRecord_Type_Add.Id = 0;
            this.barRecord_Type_Add.Name = "barRecord_Type_Add";
            this.barRecord_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecord_Type_Add_ItemClick);
            // 
            // barRecord_Type_Modify
            // 
            this.barRecord_Type_Modify.Caption = "修改";
            this.barRecord_Type_Modify.Id = 1;
            this.barRecord_Type_Modify.Name = "barRecord_Type_Modify";
            this.barRecord_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecord_Type_Modify_ItemClick);
            // 
            // barRecord_Type_Delete
            // 
            this.barRecord_Type_Delete.Caption = "删除";
            this.barRecord_Type_Delete.Id = 2;
            this.barRecord_Type_Delete.Name = "barRecord_Type_Delete";
            this.barRecord_Type_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecord_Type_Delete_ItemClick);
            // 
            // barRecord_Type_MoveUp
            // 
            this.barRecord_Type_MoveUp.Caption = "上移";
            this.barRecord_Type_MoveUp.Id = 3;
            this.barRecord_Type_MoveUp.Name = "barRecord_Type_MoveUp";
            this.barRecord_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecord_Type_MoveUp_ItemClick);
            // 
            // barRecord_Type_MoveDown
            // 
            this.barRecord_Type_MoveDown.Caption = "下移";
            this.barRecord_Type_MoveDown.Id = 4;
            this.barRecord_Type_MoveDown.Name = "barRecord_Type_MoveDown";
            this.barRecord_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecord_Type_MoveDown_ItemClick);
            // 
            // barRecord_Type_Submit
            // 
            this.barRecord_Type_Submit.Caption = "提交";
            this.barRecord_Type_Submit.Id = 5;
            this.barRecord_Type_Submit.Name = "barRecord_Type_Submit";
            this.barRecord_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecord_Type_Submit_ItemClick);
            // 
            // barRecord_Type_Refresh
            // 
            this.barRecord_Type_Refresh.Caption = "刷新";
            this.barRecord_Type_Refresh.Id = 6;
            this.barRecord_Type_Refresh.Name = "barRecord_Type_Refresh";
            this.barRecord_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecord_Type_Refresh_ItemClick);
            // 
            // barRecord_Type_Print
            // 
            this.barRecord_Type_Print.Caption = "打印";
            this.barRecord_Type_Print.Id = 10;
            this.barRecord_Type_Print.Name = "barRecord_Type_Print";
            this.barRecord_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecord_Type_Print_ItemClick);
            // 
            // barRecord_Type_Union
            // 
            this.barRecord_Type_Union.Caption = "关联表";
            this.barRecord_Type_Union.Id = 7;
            this.barRecord_Type_Union.Name = "barRecord_Type_Union";
            // 
            // barRecord_Type_Help
            // 
            this.barRecord_Type_Help.Caption = "帮助";
            this.barRecord_Type_Help.Id = 8;
            this.barRecord_Type_Help.Name = "barRecord_Type_Help";
            // 
            // barRecord_Type_Find
            // 
            this.barRecord_Type_Find.Caption = "定位";
            this.barRecord_Type_Find.Id = 9;
            this.barRecord_Type_Find.Name = "barRecord_Type_Find";
            this.barRecord_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecord_Type_Find_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_Record_Type;
            this.barDockControlTop.Size = new System.Drawing.Size(841, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 566);
            this.barDockControlBottom.Manager = this.barManager_Record_Type;
            this.barDockControlBottom.Size = new System.Drawing.Size(841, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager_Record_Type;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 535);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(841, 31);
            this.barDockControlRight.Manager = this.barManager_Record_Type;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 535);
            // 
            // barManager_CardType
            // 
            this.barManager_CardType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_CardType});
            this.barManager_CardType.DockControls.Add(this.barDockControl1);
            this.barManager_CardType.DockControls.Add(this.barDockControl2);
            this.barManager_CardType.DockControls.Add(this.barDockControl3);
            this.barManager_CardType.DockControls.Add(this.barDockControl4);
            this.barManager_CardType.Form = this.xtraTabPage2;
            this.barManager_CardType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCardType_Add,
            this.barCardType_Modify,
            this.barCardType_Delete,
            this.barCardType_MoveUp,
            this.barCardType_MoveDown,
            this.barCardType_Submit,
            this.barListItem1,
            this.barCardType_Refresh,
            this.barCardType_Print,
            this.barCardType_Union,
            this.barCardType_Help,
            this.barCardType_Find});
            this.barManager_CardType.MaxItemId = 12;
            // 
            // bar_CardType
            // 
            this.bar_CardType.BarName = "Tools";
            this.bar_CardType.DockCol = 0;
            this.bar_CardType.DockRow = 0;
            this.bar_CardType.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_CardType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCardType_Find)});
            this.bar_CardType.OptionsBar.AllowQuickCustomization = false;
            this.bar_CardType.Text = "Tools";
            // 
            // barCardType_Add
            // 
            this.barCardType_Add.Caption = "增加卡类型";
            this.barCardType_Add.Id = 0;
            this.barCardType_Add.Name = "barCardType_Add";
            this.barCardType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCardType_Add_ItemClick);
            // 
            // barCardType_Modify
            // 
            this.barCardType_Modify.Caption = "修改";
            this.barCardType_Modify.Id = 1;
            this.barCardType_Modify.Name = "barCardType_Modify";
            this.barCardType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCardType_Modify_ItemClick);
            // 
            // barCardType_Delete
            // 
            this.barCardType_Delete.Caption = "删除";
            this.barCardType_Delete.Id = 2;
            this.barCardType_Delete.Name = "barCardType_Delete";
            this.barCardType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCardType_Delete_ItemClick);
            // 
            // barCardType_MoveUp
            // 
            this.barCardType_MoveUp.Caption = "上移";
            this.barCardType_MoveUp.Id = 3;
            this.barCardType_MoveUp.Name = "barCardType_MoveUp";
            this.barCardType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCardType_MoveUp_ItemClick);
            // 
            // barCardType_MoveDown
            // 
            this.barCardType_MoveDown.Caption = "下移";
            this.barCardType_MoveDown.Id = 4;
            this.barCardType_MoveDown.Name = "barCardType_MoveDown";
            this.barCardType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCardType_MoveDown_ItemClick);
            // 
            // barCardType_Submit
            // 
            this.barCardType_Submit.Caption = "提交";
            this.barCardType_Submit.Id = 5;
            this.barCardType_Submit.Name = "barCardType_Submit";
            this.barCardType_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCardType_Submit_ItemClick);
            // 
            // barCardType_Refresh
            // 
            this.barCardType_Refresh.Caption = "刷新";
            this.barCardType_Refresh.Id = 7;
            this.barCardType_Refresh.Name = "barCardType_Refresh";
            this.barCardType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCardType_Refresh_ItemClick);
            // 
            // barCardType_Print
            // 
            this.barCardType_Print.Caption = "打印";
            this.barCardType_Print.Id = 8;
            this.barCardType_Print.Name = "barCardType_Print";
            this.barCardType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCardType_Print_ItemClick);
            // 
            // barCardType_Union
            // 
            this.barCardType_Union.Caption = "关联表";
            this.barCardType_Union.Id = 9;
            this.barCardType_Union.Name = "barCardType_Union";
            // 
            // barCardType_Help
            // 
            this.barCardType_Help.Caption = "帮助";
            this.barCardType_Help.Id = 10;
            this.barCardType_Help.Name = "barCardType_Help";
            // 
            // barCardType_Find
            // 
            this.barCardType_Find.Caption = "定位";
            this.barCardType_Find.Id = 11;
            this.barCardType_Find.Name = "barCardType_Find";
            this.barCardType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCardType_Find_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager_CardType;
            this.barDockControl1.Size = new System.Drawing.Size(841, 31);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 398);
            this.barDockControl2.Manager = this.barManager_CardType;
            this.barDockControl2.Size = new System.Drawing.Size(841, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 31);
            this.barDockControl3.Manager = this.barManager_CardType;
            this.barDockControl3.Size = new System.Drawing.Size(0, 367);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(841, 31);
            this.barDockControl4.Manager = this.barManager_CardType;
            this.barDockControl4.Size = new System.Drawing.Size(0, 367);
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "刷新";
            this.barListItem1.Id = 6;
            this.barListItem1.Name = "barListItem1";
            // 
            // barManager_GradeType
            // 
            this.barManager_GradeType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_GradeType});
            this.barManager_GradeType.DockControls.Add(this.barDockControl5);
            this.barManager_GradeType.DockControls.Add(this.barDockControl6);
            this.barManager_GradeType.DockControls.Add(this.barDockControl7);
            this.barManager_GradeType.DockControls.Add(this.barDockControl8);
            this.barManager_GradeType.Form = this.xtraTabPage3;
            this.barManager_GradeType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barGradeType_Add,
            this.barGradeType_Modify,
            this.barGradeType_Delete,
            this.barGradeType_MoveUp,
            this.barGradeType_MoveDown,
            this.barGradeType_Submit,
            this.barGradeType_Refresh,
            this.barGradeType_Print,
            this.barGradeType_Union,
            this.barGradeType_Help,
            this.barGradeType_Find});
            this.barManager_GradeType.MaxItemId = 11;
            // 
            // bar_GradeType
            // 
            this.bar_GradeType.BarName = "Tools";
            this.bar_GradeType.DockCol = 0;
            this.bar_GradeType.DockRow = 0;
            this.bar_GradeType.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_GradeType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barGradeType_Find)});
            this.bar_GradeType.OptionsBar.AllowQuickCustomization = false;
            this.bar_GradeType.Text = "Tools";
            // 
            // barGradeType_Add
            // 
            this.barGradeType_Add.Caption = "增加客户等级类型";
            this.barGradeType_Add.Id = 0;
            this.barGradeType_Add.Name = "barGradeType_Add";
            this.barGradeType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGradeType_Add_ItemClick);
            // 
            // barGradeType_Modify
            // 
            this.barGradeType_Modify.Caption = "修改";
            this.barGradeType_Modify.Id = 1;
            this.barGradeType_Modify.Name = "barGradeType_Modify";
            this.barGradeType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGradeType_Modify_ItemClick);
            // 
            // barGradeType_Delete
            // 
            this.barGradeType_Delete.Caption = "删除";
            this.barGradeType_Delete.Id = 2;
            this.barGradeType_Delete.Name = "barGradeType_Delete";
            this.barGradeType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGradeType_Delete_ItemClick);
            // 
            // barGradeType_MoveUp
            // 
            this.barGradeType_MoveUp.Caption = "上移";
            this.barGradeType_MoveUp.Id = 3;
            this.barGradeType_MoveUp.Name = "barGradeType_MoveUp";
            this.barGradeType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGradeType_MoveUp_ItemClick);
            // 
            // barGradeType_MoveDown
            // 
            this.barGradeType_MoveDown.Caption = "下移";
            this.barGradeType_MoveDown.Id = 4;
            this.barGradeType_MoveDown.Name = "barGradeType_MoveDown";
            this.barGradeType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGradeType_MoveDown_ItemClick);
            // 
            // barGradeType_Submit
            // 
            this.barGradeType_Submit.Caption = "提交";
            this.barGradeType_Submit.Id = 5;
            this.barGradeType_Submit.Name = "barGradeType_Submit";
            this.barGradeType_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGradeType_Submit_ItemClick);
            // 
            // barGradeType_Refresh
            // 
            this.barGradeType_Refresh.Caption = "刷新";
            this.barGradeType_Refresh.Id = 6;
            this.barGradeType_Refresh.Name = "barGradeType_Refresh";
            this.barGradeType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGradeType_Refresh_ItemClick);
            // 
            // barGradeType_Print
            // 
            this.barGradeType_Print.Caption = "打印";
            this.barGradeType_Print.Id = 7;
            this.barGradeType_Print.Name = "barGradeType_Print";
            this.barGradeType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGradeType_Print_ItemClick);
            // 
            // barGradeType_Union
            // 
            this.barGradeType_Union.Caption = "关联表";
            this.barGradeType_Union.Id = 8;
            this.barGradeType_Union.Name = "barGradeType_Union";
            // 
            // barGradeType_Help
            // 
            this.barGradeType_Help.Caption = "帮助";
            this.barGradeType_Help.Id = 9;
            this.barGradeType_Help.Name = "barGradeType_Help";
            // 
            // barGradeType_Find
            // 
            this.barGradeType_Find.Caption = "定位";
            this.barGradeType_Find.Id = 10;
            this.barGradeType_Find.Name = "barGradeType_Find";
            this.barGradeType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barGradeType_Find_ItemClick);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barManager_GradeType;
            this.barDockControl5.Size = new System.Drawing.Size(841, 31);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 398);
            this.barDockControl6.Manager = this.barManager_GradeType;
            this.barDockControl6.Size = new System.Drawing.Size(841, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 31);
            this.barDockControl7.Manager = this.barManager_GradeType;
            this.barDockControl7.Size = new System.Drawing.Size(0, 367);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(841, 31);
            this.barDockControl8.Manager = this.barManager_GradeType;
            this.barDockControl8.Size = new System.Drawing.Size(0, 367);
            // 
            // barManager_IllType
            // 
            this.barManager_IllType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_IllType});
            this.barManager_IllType.DockControls.Add(this.barDockControl9);
            this.barManager_IllType.DockControls.Add(this.barDockControl10);
            this.barManager_IllType.DockControls.Add(this.barDockControl11);
            this.barManager_IllType.DockControls.Add(this.barDockControl12);
            this.barManager_IllType.Form = this.xtraTabPage4;
            this.barManager_IllType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barIllType_Add,
            this.barIllType_Modify,
            this.barIllType_Delete,
            this.barIllType_MoveUp,
            this.barIllType_MoveDown,
            this.barIllType_Submit,
            this.barListItem2,
            this.barIllType_Refresh,
            this.barIllType_Print,
            this.barIllType_Union,
            this.barIllType_Help,
            this.barIllType_Find});
            this.barManager_IllType.MaxItemId = 12;
            // 
            // bar_IllType
            // 
            this.bar_IllType.BarName = "Tools";
            this.bar_IllType.DockCol = 0;
            this.bar_IllType.DockRow = 0;
            this.bar_IllType.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_IllType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barIllType_Find)});
            this.bar_IllType.OptionsBar.AllowQuickCustomization = false;
            this.bar_IllType.Text = "Tools";
            // 
            // barIllType_Add
            // 
            this.barIllType_Add.Caption = "增加疾病类型";
            this.barIllType_Add.Id = 0;
            this.barIllType_Add.Name = "barIllType_Add";
            this.barIllType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllType_Add_ItemClick);
            // 
            // barIllType_Modify
            // 
            this.barIllType_Modify.Caption = "修改";
            this.barIllType_Modify.Id = 1;
            this.barIllType_Modify.Name = "barIllType_Modify";
            this.barIllType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllType_Modify_ItemClick);
            // 
            // barIllType_Delete
            // 
            this.barIllType_Delete.Caption = "删除";
            this.barIllType_Delete.Id = 2;
            this.barIllType_Delete.Name = "barIllType_Delete";
            this.barIllType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllType_Delete_ItemClick);
            // 
            // barIllType_MoveUp
            // 
            this.barIllType_MoveUp.Caption = "上移";
            this.barIllType_MoveUp.Id = 3;
            this.barIllType_MoveUp.Name = "barIllType_MoveUp";
            this.barIllType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllType_MoveUp_ItemClick);
            // 
            // barIllType_MoveDown
            // 
            this.barIllType_MoveDown.Caption = "下移";
            this.barIllType_MoveDown.Id = 4;
            this.barIllType_MoveDown.Name = "barIllType_MoveDown";
            this.barIllType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllType_MoveDown_ItemClick);
            // 
            // barIllType_Submit
            // 
            this.barIllType_Submit.Caption = "提交";
            this.barIllType_Submit.Id = 5;
            this.barIllType_Submit.Name = "barIllType_Submit";
            this.barIllType_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllType_Submit_ItemClick);
            // 
            // barIllType_Refresh
            // 
            this.barIllType_Refresh.Caption = "刷新";
            this.barIllType_Refresh.Id = 7;
            this.barIllType_Refresh.Name = "barIllType_Refresh";
            this.barIllType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllType_Refresh_ItemClick);
            // 
            // barIllType_Print
            // 
            this.barIllType_Print.Caption = "打印";
            this.barIllType_Print.Id = 8;
            this.barIllType_Print.Name = "barIllType_Print";
            this.barIllType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllType_Print_ItemClick);
            // 
            // barIllType_Union
            // 
            this.barIllType_Union.Caption = "关联表";
            this.barIllType_Union.Id = 9;
            this.barIllType_Union.Name = "barIllType_Union";
            // 
            // barIllType_Help
            // 
            this.barIllType_Help.Caption = "帮助";
            this.barIllType_Help.Id = 10;
            this.barIllType_Help.Name = "barIllType_Help";
            // 
            // barIllType_Find
            // 
            this.barIllType_Find.Caption = "定位";
            this.barIllType_Find.Id = 11;
            this.barIllType_Find.Name = "barIllType_Find";
            this.barIllType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barIllType_Find_ItemClick);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.barManager_IllType;
            this.barDockControl9.Size = new System.Drawing.Size(841, 31);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 398);
            this.barDockControl10.Manager = this.barManager_IllType;
            this.barDockControl10.Size = new System.Drawing.Size(841, 0);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 31);
            this.barDockControl11.Manager = this.barManager_IllType;
            this.barDockControl11.Size = new System.Drawing.Size(0, 367);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(841, 31);
            this.barDockControl12.Manager = this.barManager_IllType;
            this.barDockControl12.Size = new System.Drawing.Size(0, 367);
            // 
            // barListItem2
            // 
            this.barListItem2.Caption = "barListItem2";
            this.barListItem2.Id = 6;
            this.barListItem2.Name = "barListItem2";
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.GridView;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.All;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControl13);
            this.barManager1.DockControls.Add(this.barDockControl14);
            this.barManager1.DockControls.Add(this.barDockControl15);
            this.barManager1.DockControls.Add(this.barDockControl16);
            this.barManager1.Form = this.xtraTabPage5;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barClinetLevel_Add,
            this.barClinetLevel_Modify,
            this.barClinetLevel_Delete,
            this.barClinetLevel_MoveUp,
            this.barClinetLevel_MoveDown,
            this.barClinetLevel_Commit,
            this.barClinetLevel_Refresh,
            this.barClinetLevel_Print,
            this.barClinetLevel_Union,
            this.barClinetLevel_Help,
            this.barClinetLevel_Postion});
            this.barManager1.MaxItemId = 11;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barClinetLevel_Postion)});
            this.bar1.Text = "Tools";
            // 
            // barClinetLevel_Add
            // 
            this.barClinetLevel_Add.Caption = "增加客户级别";
            this.barClinetLevel_Add.Id = 0;
            this.barClinetLevel_Add.Name = "barClinetLevel_Add";
            this.barClinetLevel_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClinetLevel_Add_ItemClick);
            // 
            // barClinetLevel_Modify
            // 
            this.barClinetLevel_Modify.Caption = "修改";
            this.barClinetLevel_Modify.Id = 1;
            this.barClinetLevel_Modify.Name = "barClinetLevel_Modify";
            this.barClinetLevel_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClinetLevel_Modify_ItemClick);
            // 
            // barClinetLevel_Delete
            // 
            this.barClinetLevel_Delete.Caption = "删除";
            this.barClinetLevel_Delete.Id = 2;
            this.barClinetLevel_Delete.Name = "barClinetLevel_Delete";
            this.barClinetLevel_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClinetLevel_Delete_ItemClick);
            // 
            // barClinetLevel_MoveUp
            // 
            this.barClinetLevel_MoveUp.Caption = "上移";
            this.barClinetLevel_MoveUp.Id = 3;
            this.barClinetLevel_MoveUp.Name = "barClinetLevel_MoveUp";
            this.barClinetLevel_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClinetLevel_MoveUp_ItemClick);
            // 
            // barClinetLevel_MoveDown
            // 
            this.barClinetLevel_MoveDown.Caption = "下移";
            this.barClinetLevel_MoveDown.Id = 4;
            this.barClinetLevel_MoveDown.Name = "barClinetLevel_MoveDown";
            this.barClinetLevel_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClinetLevel_MoveDown_ItemClick);
            // 
            // barClinetLevel_Commit
            // 
            this.barClinetLevel_Commit.Caption = "提交";
            this.barClinetLevel_Commit.Id = 5;
            this.barClinetLevel_Commit.Name = "barClinetLevel_Commit";
            this.barClinetLevel_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClinetLevel_Commit_ItemClick);
            // 
            // barClinetLevel_Refresh
            // 
            this.barClinetLevel_Refresh.Caption = "刷新";
            this.barClinetLevel_Refresh.Id = 6;
            this.barClinetLevel_Refresh.Name = "barClinetLevel_Refresh";
            this.barClinetLevel_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClinetLevel_Refresh_ItemClick);
            // 
            // barClinetLevel_Print
            // 
            this.barClinetLevel_Print.Caption = "打印";
            this.barClinetLevel_Print.Id = 7;
            this.barClinetLevel_Print.Name = "barClinetLevel_Print";
            this.barClinetLevel_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClinetLevel_Print_ItemClick);
            // 
            // barClinetLevel_Union
            // 
            this.barClinetLevel_Union.Caption = "关联表";
            this.barClinetLevel_Union.Id = 8;
            this.barClinetLevel_Union.Name = "barClinetLevel_Union";
            // 
            // barClinetLevel_Help
            // 
            this.barClinetLevel_Help.Caption = "帮助";
            this.barClinetLevel_Help.Id = 9;
            this.barClinetLevel_Help.Name = "barClinetLevel_Help";
            // 
            // barClinetLevel_Postion
            // 
            this.barClinetLevel_Postion.Caption = "定位";
            this.barClinetLevel_Postion.Id = 10;
            this.barClinetLevel_Postion.Name = "barClinetLevel_Postion";
            this.barClinetLevel_Postion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barClinetLevel_Postion_ItemClick);
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Location = new System.Drawing.Point(0, 0);
            this.barDockControl13.Manager = this.barManager1;
            this.barDockControl13.Size = new System.Drawing.Size(841, 31);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(0, 398);
            this.barDockControl14.Manager = this.barManager1;
            this.barDockControl14.Size = new System.Drawing.Size(841, 0);
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Location = new System.Drawing.Point(0, 31);
            this.barDockControl15.Manager = this.barManager1;
            this.barDockControl15.Size = new System.Drawing.Size(0, 367);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Location = new System.Drawing.Point(841, 31);
            this.barDockControl16.Manager = this.barManager1;
            this.barDockControl16.Size = new System.Drawing.Size(0, 367);
            // 
            // barManager_LevelToDiscount
            // 
            this.barManager_LevelToDiscount.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_LevelToDiscount.DockControls.Add(this.barDockControl17);
            this.barManager_LevelToDiscount.DockControls.Add(this.barDockControl18);
            this.barManager_LevelToDiscount.DockControls.Add(this.barDockControl19);
            this.barManager_LevelToDiscount.DockControls.Add(this.barDockControl20);
            this.barManager_LevelToDiscount.Form = this.xtraTabPage6;
            this.barManager_LevelToDiscount.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLevelToDis_Add,
            this.barLevelToDis_Modify,
            this.barLevelToDis_Delete,
            this.barLevelToDis_MoveUp,
            this.barLevelToDis_MoveDown,
            this.barLevelToDis_Commit,
            this.barLevelToDis_Refresh,
            this.barLevelToDis_Print,
            this.barLevelToDis_Union,
            this.barLevelToDis_Help,
            this.barLevelToDis_Postion});
            this.barManager_LevelToDiscount.MaxItemId = 11;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLevelToDis_Postion)});
            this.bar2.Text = "Tools";
            // 
            // barLevelToDis_Add
            // 
            this.barLevelToDis_Add.Caption = "增加等级折扣对应";
            this.barLevelToDis_Add.Id = 0;
            this.barLevelToDis_Add.Name = "barLevelToDis_Add";
            this.barLevelToDis_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelToDis_Add_ItemClick);
            // 
            // barLevelToDis_Modify
            // 
            this.barLevelToDis_Modify.Caption = "修改";
            this.barLevelToDis_Modify.Id = 1;
            this.barLevelToDis_Modify.Name = "barLevelToDis_Modify";
            this.barLevelToDis_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelToDis_Modify_ItemClick);
            // 
            // barLevelToDis_Delete
            // 
            this.barLevelToDis_Delete.Caption = "删除";
            this.barLevelToDis_Delete.Id = 2;
            this.barLevelToDis_Delete.Name = "barLevelToDis_Delete";
            this.barLevelToDis_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelToDis_Delete_ItemClick);
            // 
            // barLevelToDis_MoveUp
            // 
            this.barLevelToDis_MoveUp.Caption = "上移";
            this.barLevelToDis_MoveUp.Id = 3;
            this.barLevelToDis_MoveUp.Name = "barLevelToDis_MoveUp";
            this.barLevelToDis_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelToDis_MoveUp_ItemClick);
            // 
            // barLevelToDis_MoveDown
            // 
            this.barLevelToDis_MoveDown.Caption = "下移";
            this.barLevelToDis_MoveDown.Id = 4;
            this.barLevelToDis_MoveDown.Name = "barLevelToDis_MoveDown";
            this.barLevelToDis_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelToDis_MoveDown_ItemClick);
            // 
            // barLevelToDis_Commit
            // 
            this.barLevelToDis_Commit.Caption = "提交";
            this.barLevelToDis_Commit.Id = 5;
            this.barLevelToDis_Commit.Name = "barLevelToDis_Commit";
            this.barLevelToDis_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelToDis_Commit_ItemClick);
            // 
            // barLevelToDis_Refresh
            // 
            this.barLevelToDis_Refresh.Caption = "刷新";
            this.barLevelToDis_Refresh.Id = 6;
            this.barLevelToDis_Refresh.Name = "barLevelToDis_Refresh";
            this.barLevelToDis_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelToDis_Refresh_ItemClick);
            // 
            // barLevelToDis_Print
            // 
            this.barLevelToDis_Print.Caption = "打印";
            this.barLevelToDis_Print.Id = 7;
            this.barLevelToDis_Print.Name = "barLevelToDis_Print";
            this.barLevelToDis_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelToDis_Print_ItemClick);
            // 
            // barLevelToDis_Union
            // 
            this.barLevelToDis_Union.Caption = "关联表";
            this.barLevelToDis_Union.Id = 8;
            this.barLevelToDis_Union.Name = "barLevelToDis_Union";
            // 
            // barLevelToDis_Help
            // 
            this.barLevelToDis_Help.Caption = "帮助";
            this.barLevelToDis_Help.Id = 9;
            this.barLevelToDis_Help.Name = "barLevelToDis_Help";
            // 
            // barLevelToDis_Postion
            // 
            this.barLevelToDis_Postion.Caption = "定位";
            this.barLevelToDis_Postion.Id = 10;
            this.barLevelToDis_Postion.Name = "barLevelToDis_Postion";
            this.barLevelToDis_Postion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLevelToDis_Postion_ItemClick);
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(0, 0);
            this.barDockControl17.Manager = this.barManager_LevelToDiscount;
            this.barDockControl17.Size = new System.Drawing.Size(841, 31);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Location = new System.Drawing.Point(0, 398);
            this.barDockControl18.Manager = this.barManager_LevelToDiscount;
            this.barDockControl18.Size = new System.Drawing.Size(841, 0);
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Location = new System.Drawing.Point(0, 31);
            this.barDockControl19.Manager = this.barManager_LevelToDiscount;
            this.barDockControl19.Size = new System.Drawing.Size(0, 367);
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Location = new System.Drawing.Point(841, 31);
            this.barDockControl20.Manager = this.barManager_LevelToDiscount;
            this.barDockControl20.Size = new System.Drawing.Size(0, 367);
            // 
            // HealthService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 588);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "HealthService";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "健康服务操作";
            this.Load += new System.EventHandler(this.HealthService_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_RecordType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_RecordType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_CardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_CardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_GradeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_GradeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_IllType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_IllType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvClientLevel)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustLevelToDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCustLevelToDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Record_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_CardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_GradeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_IllType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_LevelToDiscount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraBars.BarManager barManager_Record_Type;
        private DevExpress.XtraBars.Bar bar_Record_Type;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl grd_RecordType;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_RecordType;
        private DevExpress.XtraEditors.MemoEdit memo_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barRecord_Type_Print;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl grd_CardType;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_CardType;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager_CardType;
        private DevExpress.XtraBars.Bar bar_CardType;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barCardType_Find;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl grd_GradeType;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_GradeType;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarManager barManager_GradeType;
        private DevExpress.XtraBars.Bar bar_GradeType;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barGradeType_Find;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl grd_IllType;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_IllType;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarManager barManager_IllType;
        private DevExpress.XtraBars.Bar bar_IllType;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barIllType_Find;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private SurePostion.LW_SurePostion lW_SurePostion1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl grdClientLevel;
        private DevExpress.XtraGrid.Views.Grid.GridView grvClientLevel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_Add;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barClinetLevel_Postion;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl grdCustLevelToDiscount;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCustLevelToDiscount;
        private DevExpress.XtraBars.BarDockControl barDockControl19;
        private DevExpress.XtraBars.BarDockControl barDockControl20;
        private DevExpress.XtraBars.BarDockControl barDockControl18;
        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarManager barManager_LevelToDiscount;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barLevelToDis_Postion;
    }
}
