namespace CheckUpManager5
{
    partial class FrmItemParameter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.grd_Sec_TJ_Item_UI_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Sec_TJ_Item_UI_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_Range = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Item_Character = new DevExpress.XtraGrid.GridControl();
            this.grv_Item_Character = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_RightKey_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_RightKey_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_TJ_Item_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_TJ_Item_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Item_Result_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Item_Result_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Add_Subtract_Item_Pro = new DevExpress.XtraGrid.GridControl();
            this.grv_Add_Subtract_Item_Pro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Add_Subtract_Item_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Add_Subtract_Item_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_NodesType = new DevExpress.XtraGrid.GridControl();
            this.grv_NodesType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl9 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Che_Result_Type = new DevExpress.XtraGrid.GridControl();
            this.grv_Che_Result_Type = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoEdit8 = new DevExpress.XtraEditors.MemoEdit();
            this.barManager_Sec_TJ_Item_UI_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Sec_TJ_Item_UI_Type = new DevExpress.XtraBars.Bar();
            this.barSectionTjUI_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionTjUI_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Item_Character = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Item_Character = new DevExpress.XtraBars.Bar();
            this.barItemCharacter_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItemCharacter_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_RightKey_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_RightKey_Type = new DevExpress.XtraBars.Bar();
            this.barRightType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRightType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRightType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRightType_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRightType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRightType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRightType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRightType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRightType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_TJ_Item_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barTjItemType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjItemType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjItemType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjItemType_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjItemType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjItemType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjItemType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjItemType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTjItemType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Item_Result_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Item_Result_Type = new DevExpress.XtraBars.Bar();
            this.barItem_Result_Type_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_Result_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_Result_Type_Down = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_Result_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_Result_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_Result_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_Result_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_Result_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_Result_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Add_Subtract_Item_Pro = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Add_Subtract_Item_Pro = new DevExpress.XtraBars.Bar();
            this.barAdd_Subtract_Character_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Character_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Character_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Character_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Character_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Character_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Character_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Character_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Character_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Add_Subtract_Item_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Add_Subtract_Item_Type = new DevExpress.XtraBars.Bar();
            this.barAdd_Subtract_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAdd_Subtract_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl21 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl22 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl23 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl24 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_NodesType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_NodesType = new DevExpress.XtraBars.Bar();
            this.barNodeType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNodeType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNodeType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNodeType_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNodeType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNodeType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNodeType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNodeType_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barNodeType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl25 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl26 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl27 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl28 = new DevExpress.XtraBars.BarDockControl();
            this.barManager_Che_Result_Type = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_Che_Result_Type = new DevExpress.XtraBars.Bar();
            this.barCheck_Result_Type_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheck_Result_Type_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheck_Result_Type_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheck_Result_Type_Submit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheck_Result_Type_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheck_Result_Type_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheck_Result_Type_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheck_Result_Type_Help = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheck_Result_Type_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl29 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl30 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl31 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl32 = new DevExpress.XtraBars.BarDockControl();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Sec_TJ_Item_UI_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Sec_TJ_Item_UI_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Item_Character)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Item_Character)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_RightKey_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_RightKey_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_TJ_Item_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TJ_Item_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            this.splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Item_Result_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Item_Result_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            this.splitContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Add_Subtract_Item_Pro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Add_Subtract_Item_Pro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            this.splitContainerControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Add_Subtract_Item_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Add_Subtract_Item_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
            this.splitContainerControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_NodesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_NodesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).BeginInit();
            this.splitContainerControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Che_Result_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Che_Result_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Sec_TJ_Item_UI_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Item_Character)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_RightKey_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TJ_Item_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Item_Result_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Add_Subtract_Item_Pro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Add_Subtract_Item_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_NodesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Che_Result_Type)).BeginInit();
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
            this.xtraTabControl1.Size = new System.Drawing.Size(801, 530);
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
            this.xtraTabPage1.Size = new System.Drawing.Size(799, 508);
            this.xtraTabPage1.Text = "  科室体检项目界面类型  ";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.grd_Sec_TJ_Item_UI_Type);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.memo_Range);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(799, 477);
            this.splitContainerControl2.SplitterPosition = 272;
            this.splitContainerControl2.TabIndex = 2;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grd_Sec_TJ_Item_UI_Type
            // 
            this.grd_Sec_TJ_Item_UI_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Sec_TJ_Item_UI_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Sec_TJ_Item_UI_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Sec_TJ_Item_UI_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Sec_TJ_Item_UI_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Sec_TJ_Item_UI_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Sec_TJ_Item_UI_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Sec_TJ_Item_UI_Type.MainView = this.grv_Sec_TJ_Item_UI_Type;
            this.grd_Sec_TJ_Item_UI_Type.Name = "grd_Sec_TJ_Item_UI_Type";
            this.grd_Sec_TJ_Item_UI_Type.Size = new System.Drawing.Size(799, 272);
            this.grd_Sec_TJ_Item_UI_Type.TabIndex = 0;
            this.grd_Sec_TJ_Item_UI_Type.UseEmbeddedNavigator = true;
            this.grd_Sec_TJ_Item_UI_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Sec_TJ_Item_UI_Type});
            // 
            // grv_Sec_TJ_Item_UI_Type
            // 
            this.grv_Sec_TJ_Item_UI_Type.GridControl = this.grd_Sec_TJ_Item_UI_Type;
            this.grv_Sec_TJ_Item_UI_Type.Name = "grv_Sec_TJ_Item_UI_Type";
            this.grv_Sec_TJ_Item_UI_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Sec_TJ_Item_UI_Type.OptionsBehavior.Editable = false;
            this.grv_Sec_TJ_Item_UI_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Sec_TJ_Item_UI_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Sec_TJ_Item_UI_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.grv_Sec_TJ_Item_UI_Type.DoubleClick += new System.EventHandler(this.grv_Sec_TJ_Item_UI_Type_DoubleClick);
            // 
            // memo_Range
            // 
            this.memo_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_Range.EditValue = "说明文字";
            this.memo_Range.Location = new System.Drawing.Point(0, 0);
            this.memo_Range.Name = "memo_Range";
            this.memo_Range.Size = new System.Drawing.Size(799, 200);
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
            this.xtraTabPage2.Size = new System.Drawing.Size(799, 292);
            this.xtraTabPage2.Text = "  项目性质  ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grd_Item_Character);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.memoEdit1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(799, 261);
            this.splitContainerControl1.SplitterPosition = 394;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd_Item_Character
            // 
            this.grd_Item_Character.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Item_Character.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Item_Character.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Item_Character.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Item_Character.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Item_Character.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Item_Character.Location = new System.Drawing.Point(0, 0);
            this.grd_Item_Character.MainView = this.grv_Item_Character;
            this.grd_Item_Character.Name = "grd_Item_Character";
            this.grd_Item_Character.Size = new System.Drawing.Size(799, 256);
            this.grd_Item_Character.TabIndex = 0;
            this.grd_Item_Character.UseEmbeddedNavigator = true;
            this.grd_Item_Character.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Item_Character});
            // 
            // grv_Item_Character
            // 
            this.grv_Item_Character.GridControl = this.grd_Item_Character;
            this.grv_Item_Character.Name = "grv_Item_Character";
            this.grv_Item_Character.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Item_Character.OptionsBehavior.Editable = false;
            this.grv_Item_Character.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Item_Character.OptionsView.ShowAutoFilterRow = true;
            this.grv_Item_Character.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.grv_Item_Character.DoubleClick += new System.EventHandler(this.grv_Item_Character_DoubleClick);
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
            this.xtraTabPage3.Size = new System.Drawing.Size(799, 292);
            this.xtraTabPage3.Text = "  项目右键弹出类型  ";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.grd_RightKey_Type);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.memoEdit2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(799, 261);
            this.splitContainerControl3.SplitterPosition = 394;
            this.splitContainerControl3.TabIndex = 4;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // grd_RightKey_Type
            // 
            this.grd_RightKey_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_RightKey_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_RightKey_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_RightKey_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_RightKey_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_RightKey_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_RightKey_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_RightKey_Type.MainView = this.grv_RightKey_Type;
            this.grd_RightKey_Type.Name = "grd_RightKey_Type";
            this.grd_RightKey_Type.Size = new System.Drawing.Size(799, 256);
            this.grd_RightKey_Type.TabIndex = 0;
            this.grd_RightKey_Type.UseEmbeddedNavigator = true;
            this.grd_RightKey_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_RightKey_Type});
            // 
            // grv_RightKey_Type
            // 
            this.grv_RightKey_Type.GridControl = this.grd_RightKey_Type;
            this.grv_RightKey_Type.Name = "grv_RightKey_Type";
            this.grv_RightKey_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_RightKey_Type.OptionsBehavior.Editable = false;
            this.grv_RightKey_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_RightKey_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_RightKey_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.grv_RightKey_Type.DoubleClick += new System.EventHandler(this.grv_RightKey_Type_DoubleClick);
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
            this.xtraTabPage4.Size = new System.Drawing.Size(799, 292);
            this.xtraTabPage4.Text = "  体检项目类型  ";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.grd_TJ_Item_Type);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.memoEdit3);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(799, 261);
            this.splitContainerControl4.SplitterPosition = 387;
            this.splitContainerControl4.TabIndex = 5;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // grd_TJ_Item_Type
            // 
            this.grd_TJ_Item_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_TJ_Item_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_TJ_Item_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_TJ_Item_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_TJ_Item_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_TJ_Item_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_TJ_Item_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_TJ_Item_Type.MainView = this.grv_TJ_Item_Type;
            this.grd_TJ_Item_Type.Name = "grd_TJ_Item_Type";
            this.grd_TJ_Item_Type.Size = new System.Drawing.Size(799, 256);
            this.grd_TJ_Item_Type.TabIndex = 0;
            this.grd_TJ_Item_Type.UseEmbeddedNavigator = true;
            this.grd_TJ_Item_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_TJ_Item_Type});
            // 
            // grv_TJ_Item_Type
            // 
            this.grv_TJ_Item_Type.GridControl = this.grd_TJ_Item_Type;
            this.grv_TJ_Item_Type.Name = "grv_TJ_Item_Type";
            this.grv_TJ_Item_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_TJ_Item_Type.OptionsBehavior.Editable = false;
            this.grv_TJ_Item_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_TJ_Item_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_TJ_Item_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.grv_TJ_Item_Type.DoubleClick += new System.EventHandler(this.grv_TJ_Item_Type_DoubleClick);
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
            this.xtraTabPage5.Size = new System.Drawing.Size(799, 292);
            this.xtraTabPage5.Text = "  项目结果类型  ";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Horizontal = false;
            this.splitContainerControl5.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl5.Name = "splitContainerControl5";
            this.splitContainerControl5.Panel1.Controls.Add(this.grd_Item_Result_Type);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            this.splitContainerControl5.Panel2.Controls.Add(this.memoEdit4);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.Size = new System.Drawing.Size(799, 261);
            this.splitContainerControl5.SplitterPosition = 364;
            this.splitContainerControl5.TabIndex = 6;
            this.splitContainerControl5.Text = "splitContainerControl5";
            // 
            // grd_Item_Result_Type
            // 
            this.grd_Item_Result_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Item_Result_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Item_Result_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Item_Result_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Item_Result_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Item_Result_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Item_Result_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Item_Result_Type.MainView = this.grv_Item_Result_Type;
            this.grd_Item_Result_Type.Name = "grd_Item_Result_Type";
            this.grd_Item_Result_Type.Size = new System.Drawing.Size(799, 256);
            this.grd_Item_Result_Type.TabIndex = 0;
            this.grd_Item_Result_Type.UseEmbeddedNavigator = true;
            this.grd_Item_Result_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Item_Result_Type});
            // 
            // grv_Item_Result_Type
            // 
            this.grv_Item_Result_Type.GridControl = this.grd_Item_Result_Type;
            this.grv_Item_Result_Type.Name = "grv_Item_Result_Type";
            this.grv_Item_Result_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Item_Result_Type.OptionsBehavior.Editable = false;
            this.grv_Item_Result_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Item_Result_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Item_Result_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.grv_Item_Result_Type.DoubleClick += new System.EventHandler(this.grv_Item_Result_Type_DoubleClick);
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
            this.xtraTabPage6.Size = new System.Drawing.Size(799, 292);
            this.xtraTabPage6.Text = "  加减项性质  ";
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Horizontal = false;
            this.splitContainerControl6.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl6.Name = "splitContainerControl6";
            this.splitContainerControl6.Panel1.Controls.Add(this.grd_Add_Subtract_Item_Pro);
            this.splitContainerControl6.Panel1.Text = "Panel1";
            this.splitContainerControl6.Panel2.Controls.Add(this.memoEdit5);
            this.splitContainerControl6.Panel2.Text = "Panel2";
            this.splitContainerControl6.Size = new System.Drawing.Size(799, 261);
            this.splitContainerControl6.SplitterPosition = 339;
            this.splitContainerControl6.TabIndex = 7;
            this.splitContainerControl6.Text = "splitContainerControl6";
            // 
            // grd_Add_Subtract_Item_Pro
            // 
            this.grd_Add_Subtract_Item_Pro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Add_Subtract_Item_Pro.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Add_Subtract_Item_Pro.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Add_Subtract_Item_Pro.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Add_Subtract_Item_Pro.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Add_Subtract_Item_Pro.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Add_Subtract_Item_Pro.Location = new System.Drawing.Point(0, 0);
            this.grd_Add_Subtract_Item_Pro.MainView = this.grv_Add_Subtract_Item_Pro;
            this.grd_Add_Subtract_Item_Pro.Name = "grd_Add_Subtract_Item_Pro";
            this.grd_Add_Subtract_Item_Pro.Size = new System.Drawing.Size(799, 256);
            this.grd_Add_Subtract_Item_Pro.TabIndex = 0;
            this.grd_Add_Subtract_Item_Pro.UseEmbeddedNavigator = true;
            this.grd_Add_Subtract_Item_Pro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Add_Subtract_Item_Pro});
            // 
            // grv_Add_Subtract_Item_Pro
            // 
            this.grv_Add_Subtract_Item_Pro.GridControl = this.grd_Add_Subtract_Item_Pro;
            this.grv_Add_Subtract_Item_Pro.Name = "grv_Add_Subtract_Item_Pro";
            this.grv_Add_Subtract_Item_Pro.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Add_Subtract_Item_Pro.OptionsBehavior.Editable = false;
            this.grv_Add_Subtract_Item_Pro.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Add_Subtract_Item_Pro.OptionsView.ShowAutoFilterRow = true;
            this.grv_Add_Subtract_Item_Pro.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.grv_Add_Subtract_Item_Pro.DoubleClick += new System.EventHandler(this.grv_Add_Subtract_Item_Pro_DoubleClick);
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
            this.xtraTabPage7.Size = new System.Drawing.Size(799, 292);
            this.xtraTabPage7.Text = "  加减项类型  ";
            // 
            // splitContainerControl7
            // 
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Horizontal = false;
            this.splitContainerControl7.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl7.Name = "splitContainerControl7";
            this.splitContainerControl7.Panel1.Controls.Add(this.grd_Add_Subtract_Item_Type);
            this.splitContainerControl7.Panel1.Text = "Panel1";
            this.splitContainerControl7.Panel2.Controls.Add(this.memoEdit6);
            this.splitContainerControl7.Panel2.Text = "Panel2";
            this.splitContainerControl7.Size = new System.Drawing.Size(799, 261);
            this.splitContainerControl7.SplitterPosition = 318;
            this.splitContainerControl7.TabIndex = 8;
            this.splitContainerControl7.Text = "splitContainerControl7";
            // 
            // grd_Add_Subtract_Item_Type
            // 
            this.grd_Add_Subtract_Item_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Add_Subtract_Item_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Add_Subtract_Item_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Add_Subtract_Item_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Add_Subtract_Item_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Add_Subtract_Item_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Add_Subtract_Item_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Add_Subtract_Item_Type.MainView = this.grv_Add_Subtract_Item_Type;
            this.grd_Add_Subtract_Item_Type.Name = "grd_Add_Subtract_Item_Type";
            this.grd_Add_Subtract_Item_Type.Size = new System.Drawing.Size(799, 256);
            this.grd_Add_Subtract_Item_Type.TabIndex = 0;
            this.grd_Add_Subtract_Item_Type.UseEmbeddedNavigator = true;
            this.grd_Add_Subtract_Item_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Add_Subtract_Item_Type});
            // 
            // grv_Add_Subtract_Item_Type
            // 
            this.grv_Add_Subtract_Item_Type.GridControl = this.grd_Add_Subtract_Item_Type;
            this.grv_Add_Subtract_Item_Type.Name = "grv_Add_Subtract_Item_Type";
            this.grv_Add_Subtract_Item_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Add_Subtract_Item_Type.OptionsBehavior.Editable = false;
            this.grv_Add_Subtract_Item_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Add_Subtract_Item_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Add_Subtract_Item_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.grv_Add_Subtract_Item_Type.DoubleClick += new System.EventHandler(this.grv_Add_Subtract_Item_Type_DoubleClick);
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
            this.xtraTabPage8.Size = new System.Drawing.Size(799, 292);
            this.xtraTabPage8.Text = "  节点类型  ";
            // 
            // splitContainerControl8
            // 
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.Horizontal = false;
            this.splitContainerControl8.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl8.Name = "splitContainerControl8";
            this.splitContainerControl8.Panel1.Controls.Add(this.grd_NodesType);
            this.splitContainerControl8.Panel1.Text = "Panel1";
            this.splitContainerControl8.Panel2.Controls.Add(this.memoEdit7);
            this.splitContainerControl8.Panel2.Text = "Panel2";
            this.splitContainerControl8.Size = new System.Drawing.Size(799, 261);
            this.splitContainerControl8.SplitterPosition = 295;
            this.splitContainerControl8.TabIndex = 9;
            this.splitContainerControl8.Text = "splitContainerControl8";
            // 
            // grd_NodesType
            // 
            this.grd_NodesType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_NodesType.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_NodesType.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_NodesType.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_NodesType.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_NodesType.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_NodesType.Location = new System.Drawing.Point(0, 0);
            this.grd_NodesType.MainView = this.grv_NodesType;
            this.grd_NodesType.Name = "grd_NodesType";
            this.grd_NodesType.Size = new System.Drawing.Size(799, 256);
            this.grd_NodesType.TabIndex = 0;
            this.grd_NodesType.UseEmbeddedNavigator = true;
            this.grd_NodesType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_NodesType});
            // 
            // grv_NodesType
            // 
            this.grv_NodesType.GridControl = this.grd_NodesType;
            this.grv_NodesType.Name = "grv_NodesType";
            this.grv_NodesType.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_NodesType.OptionsBehavior.Editable = false;
            this.grv_NodesType.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_NodesType.OptionsView.ShowAutoFilterRow = true;
            this.grv_NodesType.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.grv_NodesType.DoubleClick += new System.EventHandler(this.grv_NodesType_DoubleClick);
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
            this.xtraTabPage9.Size = new System.Drawing.Size(799, 292);
            this.xtraTabPage9.Text = "  检查结果类型  ";
            // 
            // splitContainerControl9
            // 
            this.splitContainerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl9.Horizontal = false;
            this.splitContainerControl9.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl9.Name = "splitContainerControl9";
            this.splitContainerControl9.Panel1.Controls.Add(this.grd_Che_Result_Type);
            this.splitContainerControl9.Panel1.Text = "Panel1";
            this.splitContainerControl9.Panel2.Controls.Add(this.memoEdit8);
            this.splitContainerControl9.Panel2.Text = "Panel2";
            this.splitContainerControl9.Size = new System.Drawing.Size(799, 261);
            this.splitContainerControl9.SplitterPosition = 295;
            this.splitContainerControl9.TabIndex = 10;
            this.splitContainerControl9.Text = "splitContainerControl9";
            // 
            // grd_Che_Result_Type
            // 
            this.grd_Che_Result_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Che_Result_Type.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Che_Result_Type.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Che_Result_Type.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Che_Result_Type.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Che_Result_Type.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Che_Result_Type.Location = new System.Drawing.Point(0, 0);
            this.grd_Che_Result_Type.MainView = this.grv_Che_Result_Type;
            this.grd_Che_Result_Type.Name = "grd_Che_Result_Type";
            this.grd_Che_Result_Type.Size = new System.Drawing.Size(799, 256);
            this.grd_Che_Result_Type.TabIndex = 0;
            this.grd_Che_Result_Type.UseEmbeddedNavigator = true;
            this.grd_Che_Result_Type.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Che_Result_Type});
            // 
            // grv_Che_Result_Type
            // 
            this.grv_Che_Result_Type.GridControl = this.grd_Che_Result_Type;
            this.grv_Che_Result_Type.Name = "grv_Che_Result_Type";
            this.grv_Che_Result_Type.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Che_Result_Type.OptionsBehavior.Editable = false;
            this.grv_Che_Result_Type.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Che_Result_Type.OptionsView.ShowAutoFilterRow = true;
            this.grv_Che_Result_Type.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.grv_Che_Result_Type.DoubleClick += new System.EventHandler(this.grv_Che_Result_Type_DoubleClick);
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
            // barManager_Sec_TJ_Item_UI_Type
            // 
            this.barManager_Sec_TJ_Item_UI_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Sec_TJ_Item_UI_Type});
            this.barManager_Sec_TJ_Item_UI_Type.DockControls.Add(this.barDockControlTop);
            this.barManager_Sec_TJ_Item_UI_Type.DockControls.Add(this.barDockControlBottom);
            this.barManager_Sec_TJ_Item_UI_Type.DockControls.Add(this.barDockControlLeft);
            this.barManager_Sec_TJ_Item_UI_Type.DockControls.Add(this.barDockControlRight);
            this.barManager_Sec_TJ_Item_UI_Type.Form = this.xtraTabPage1;
            this.barManager_Sec_TJ_Item_UI_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSectionTjUI_Add,
            this.barSectionTjUI_Modify,
            this.barSectionTjUI_Delete,
            this.barSectionTjUI_MoveUp,
            this.barSectionTjUI_MoveDown,
            this.barSectionTjUI_Submit,
            this.barSectionTjUI_Refresh,
            this.barSectionTjUI_Print,
            this.barSectionTjUI_Union,
            this.barSectionTjUI_Help,
            this.barSectionTjUI_Find});
            this.barManager_Sec_TJ_Item_UI_Type.MaxItemId = 11;
            // 
            // bar_Sec_TJ_Item_UI_Type
            // 
            this.bar_Sec_TJ_Item_UI_Type.BarName = "Tools";
            this.bar_Sec_TJ_Item_UI_Type.DockCol = 0;
            this.bar_Sec_TJ_Item_UI_Type.DockRow = 0;
            this.bar_Sec_TJ_Item_UI_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Sec_TJ_Item_UI_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionTjUI_Find)});
            this.bar_Sec_TJ_Item_UI_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Sec_TJ_Item_UI_Type.Text = "Tools";
            // 
            // barSectionTjUI_Add
            // 
            this.barSectionTjUI_Add.Caption = "增加科室体检界面";
            this.barSectionTjUI_Add.Id = 0;
            this.barSectionTjUI_Add.Name = "barSectionTjUI_Add";
            this.barSectionTjUI_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionTjUI_Add_ItemClick);
            // 
            // barSectionTjUI_Modify
            // 
            this.barSectionTjUI_Modify.Caption = "修改";
            this.barSectionTjUI_Modify.Id = 1;
            this.barSectionTjUI_Modify.Name = "barSectionTjUI_Modify";
            this.barSectionTjUI_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionTjUI_Modify_ItemClick);
            // 
            // barSectionTjUI_Delete
            // 
            this.barSectionTjUI_Delete.Caption = "删除";
            this.barSectionTjUI_Delete.Id = 2;
            this.barSectionTjUI_Delete.Name = "barSectionTjUI_Delete";
            this.barSectionTjUI_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionTjUI_Delete_ItemClick);
            // 
            // barSectionTjUI_MoveUp
            // 
            this.barSectionTjUI_MoveUp.Caption = "上移";
            this.barSectionTjUI_MoveUp.Id = 3;
            this.barSectionTjUI_MoveUp.Name = "barSectionTjUI_MoveUp";
            this.barSectionTjUI_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionTjUI_MoveUp_ItemClick);
            // 
            // barSectionTjUI_MoveDown
            // 
            this.barSectionTjUI_MoveDown.Caption = "下移";
            this.barSectionTjUI_MoveDown.Id = 4;
            this.barSectionTjUI_MoveDown.Name = "barSectionTjUI_MoveDown";
            this.barSectionTjUI_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionTjUI_MoveDown_ItemClick);
            // 
            // barSectionTjUI_Submit
            // 
            this.barSectionTjUI_Submit.Caption = "提交";
            this.barSectionTjUI_Submit.Id = 5;
            this.barSectionTjUI_Submit.Name = "barSectionTjUI_Submit";
            this.barSectionTjUI_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionTjUI_Submit_ItemClick);
            // 
            // barSectionTjUI_Refresh
            // 
            this.barSectionTjUI_Refresh.Caption = "刷新";
            this.barSectionTjUI_Refresh.Id = 6;
            this.barSectionTjUI_Refresh.Name = "barSectionTjUI_Refresh";
            this.barSectionTjUI_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionTjUI_Refresh_ItemClick);
            // 
            // barSectionTjUI_Print
            // 
            this.barSectionTjUI_Print.Caption = "打印";
            this.barSectionTjUI_Print.Id = 7;
            this.barSectionTjUI_Print.Name = "barSectionTjUI_Print";
            this.barSectionTjUI_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionTjUI_Print_ItemClick);
            // 
            // barSectionTjUI_Union
            // 
            this.barSectionTjUI_Union.Caption = "关联表";
            this.barSectionTjUI_Union.Id = 8;
            this.barSectionTjUI_Union.Name = "barSectionTjUI_Union";
            // 
            // barSectionTjUI_Help
            // 
            this.barSectionTjUI_Help.Caption = "帮助";
            this.barSectionTjUI_Help.Id = 9;
            this.barSectionTjUI_Help.Name = "barSectionTjUI_Help";
            // 
            // barSectionTjUI_Find
            // 
            this.barSectionTjUI_Find.Caption = "定位";
            this.barSectionTjUI_Find.Id = 10;
            this.barSectionTjUI_Find.Name = "barSectionTjUI_Find";
            this.barSectionTjUI_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionTjUI_Find_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager_Sec_TJ_Item_UI_Type;
            this.barDockControlTop.Size = new System.Drawing.Size(799, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 508);
            this.barDockControlBottom.Manager = this.barManager_Sec_TJ_Item_UI_Type;
            this.barDockControlBottom.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager_Sec_TJ_Item_UI_Type;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 477);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(799, 31);
            this.barDockControlRight.Manager = this.barManager_Sec_TJ_Item_UI_Type;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 477);
            // 
            // barManager_Item_Character
            // 
            this.barManager_Item_Character.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Item_Character});
            this.barManager_Item_Character.DockControls.Add(this.barDockControl1);
            this.barManager_Item_Character.DockControls.Add(this.barDockControl2);
            this.barManager_Item_Character.DockControls.Add(this.barDockControl3);
            this.barManager_Item_Character.DockControls.Add(this.barDockControl4);
            this.barManager_Item_Character.Form = this.xtraTabPage2;
            this.barManager_Item_Character.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItemCharacter_Add,
            this.barItemCharacter_Modify,
            this.barItemCharacter_Delete,
            this.barItemCharacter_MoveUp,
            this.barItemCharacter_MoveDown,
            this.barItemCharacter_Submit,
            this.barItemCharacter_Refresh,
            this.barItemCharacter_Print,
            this.barItemCharacter_Union,
            this.barItemCharacter_Help,
            this.barItemCharacter_Find});
            this.barManager_Item_Character.MaxItemId = 11;
            // 
            // bar_Item_Character
            // 
            this.bar_Item_Character.BarName = "Tools";
            this.bar_Item_Character.DockCol = 0;
            this.bar_Item_Character.DockRow = 0;
            this.bar_Item_Character.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Item_Character.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCharacter_Find)});
            this.bar_Item_Character.OptionsBar.AllowQuickCustomization = false;
            this.bar_Item_Character.Text = "Tools";
            // 
            // barItemCharacter_Add
            // 
            this.barItemCharacter_Add.Caption = "增加项目性质";
            this.barItemCharacter_Add.Id = 0;
            this.barItemCharacter_Add.Name = "barItemCharacter_Add";
            this.barItemCharacter_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemCharacter_Add_ItemClick);
            // 
            // barItemCharacter_Modify
            // 
            this.barItemCharacter_Modify.Caption = "修改";
            this.barItemCharacter_Modify.Id = 1;
            this.barItemCharacter_Modify.Name = "barItemCharacter_Modify";
            this.barItemCharacter_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemCharacter_Modify_ItemClick);
            // 
            // barItemCharacter_Delete
            // 
            this.barItemCharacter_Delete.Caption = "删除";
            this.barItemCharacter_Delete.Id = 2;
            this.barItemCharacter_Delete.Name = "barItemCharacter_Delete";
            this.barItemCharacter_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemCharacter_Delete_ItemClick);
            // 
            // barItemCharacter_MoveUp
            // 
            this.barItemCharacter_MoveUp.Caption = "上移";
            this.barItemCharacter_MoveUp.Id = 3;
            this.barItemCharacter_MoveUp.Name = "barItemCharacter_MoveUp";
            this.barItemCharacter_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemCharacter_MoveUp_ItemClick);
            // 
            // barItemCharacter_MoveDown
            // 
            this.barItemCharacter_MoveDown.Caption = "下移";
            this.barItemCharacter_MoveDown.Id = 4;
            this.barItemCharacter_MoveDown.Name = "barItemCharacter_MoveDown";
            this.barItemCharacter_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemCharacter_MoveDown_ItemClick);
            // 
            // barItemCharacter_Submit
            // 
            this.barItemCharacter_Submit.Caption = "提交";
            this.barItemCharacter_Submit.Id = 5;
            this.barItemCharacter_Submit.Name = "barItemCharacter_Submit";
            this.barItemCharacter_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemCharacter_Submit_ItemClick);
            // 
            // barItemCharacter_Refresh
            // 
            this.barItemCharacter_Refresh.Caption = "刷新";
            this.barItemCharacter_Refresh.Id = 6;
            this.barItemCharacter_Refresh.Name = "barItemCharacter_Refresh";
            this.barItemCharacter_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemCharacter_Refresh_ItemClick);
            // 
            // barItemCharacter_Print
            // 
            this.barItemCharacter_Print.Caption = "打印";
            this.barItemCharacter_Print.Id = 7;
            this.barItemCharacter_Print.Name = "barItemCharacter_Print";
            this.barItemCharacter_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemCharacter_Print_ItemClick);
            // 
            // barItemCharacter_Union
            // 
            this.barItemCharacter_Union.Caption = "关联表";
            this.barItemCharacter_Union.Id = 8;
            this.barItemCharacter_Union.Name = "barItemCharacter_Union";
            // 
            // barItemCharacter_Help
            // 
            this.barItemCharacter_Help.Caption = "帮助";
            this.barItemCharacter_Help.Id = 9;
            this.barItemCharacter_Help.Name = "barItemCharacter_Help";
            // 
            // barItemCharacter_Find
            // 
            this.barItemCharacter_Find.Caption = "定位";
            this.barItemCharacter_Find.Id = 10;
            this.barItemCharacter_Find.Name = "barItemCharacter_Find";
            this.barItemCharacter_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemCharacter_Find_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager_Item_Character;
            this.barDockControl1.Size = new System.Drawing.Size(799, 31);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 292);
            this.barDockControl2.Manager = this.barManager_Item_Character;
            this.barDockControl2.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 31);
            this.barDockControl3.Manager = this.barManager_Item_Character;
            this.barDockControl3.Size = new System.Drawing.Size(0, 261);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(799, 31);
            this.barDockControl4.Manager = this.barManager_Item_Character;
            this.barDockControl4.Size = new System.Drawing.Size(0, 261);
            // 
            // barManager_RightKey_Type
            // 
            this.barManager_RightKey_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_RightKey_Type});
            this.barManager_RightKey_Type.DockControls.Add(this.barDockControl5);
            this.barManager_RightKey_Type.DockControls.Add(this.barDockControl6);
            this.barManager_RightKey_Type.DockControls.Add(this.barDockControl7);
            this.barManager_RightKey_Type.DockControls.Add(this.barDockControl8);
            this.barManager_RightKey_Type.Form = this.xtraTabPage3;
            this.barManager_RightKey_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barRightType_Modify,
            this.barRightType_MoveUp,
            this.barRightType_MoveDown,
            this.barRightType_Submit,
            this.barRightType_Refresh,
            this.barRightType_Print,
            this.barRightType_Union,
            this.barRightType_Help,
            this.barRightType_Find});
            this.barManager_RightKey_Type.MaxItemId = 9;
            // 
            // bar_RightKey_Type
            // 
            this.bar_RightKey_Type.BarName = "Tools";
            this.bar_RightKey_Type.DockCol = 0;
            this.bar_RightKey_Type.DockRow = 0;
            this.bar_RightKey_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_RightKey_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barRightType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRightType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRightType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRightType_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRightType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRightType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRightType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRightType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRightType_Find)});
            this.bar_RightKey_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_RightKey_Type.Text = "Tools";
            // 
            // barRightType_Modify
            // 
            this.barRightType_Modify.Caption = "修改右键类型";
            this.barRightType_Modify.Id = 0;
            this.barRightType_Modify.Name = "barRightType_Modify";
            this.barRightType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRightType_Modify_ItemClick);
            // 
            // barRightType_MoveUp
            // 
            this.barRightType_MoveUp.Caption = "上移";
            this.barRightType_MoveUp.Id = 1;
            this.barRightType_MoveUp.Name = "barRightType_MoveUp";
            this.barRightType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRightType_MoveUp_ItemClick);
            // 
            // barRightType_MoveDown
            // 
            this.barRightType_MoveDown.Caption = "下移";
            this.barRightType_MoveDown.Id = 2;
            this.barRightType_MoveDown.Name = "barRightType_MoveDown";
            this.barRightType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRightType_MoveDown_ItemClick);
            // 
            // barRightType_Submit
            // 
            this.barRightType_Submit.Caption = "提交";
            this.barRightType_Submit.Id = 3;
            this.barRightType_Submit.Name = "barRightType_Submit";
            this.barRightType_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRightType_Submit_ItemClick);
            // 
            // barRightType_Refresh
            // 
            this.barRightType_Refresh.Caption = "刷新";
            this.barRightType_Refresh.Id = 4;
            this.barRightType_Refresh.Name = "barRightType_Refresh";
            this.barRightType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRightType_Refresh_ItemClick);
            // 
            // barRightType_Print
            // 
            this.barRightType_Print.Caption = "打印";
            this.barRightType_Print.Id = 5;
            this.barRightType_Print.Name = "barRightType_Print";
            this.barRightType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRightType_Print_ItemClick);
            // 
            // barRightType_Union
            // 
            this.barRightType_Union.Caption = "关联表";
            this.barRightType_Union.Id = 6;
            this.barRightType_Union.Name = "barRightType_Union";
            // 
            // barRightType_Help
            // 
            this.barRightType_Help.Caption = "帮助";
            this.barRightType_Help.Id = 7;
            this.barRightType_Help.Name = "barRightType_Help";
            // 
            // barRightType_Find
            // 
            this.barRightType_Find.Caption = "定位";
            this.barRightType_Find.Id = 8;
            this.barRightType_Find.Name = "barRightType_Find";
            this.barRightType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRightType_Find_ItemClick);
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barManager_RightKey_Type;
            this.barDockControl5.Size = new System.Drawing.Size(799, 31);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 292);
            this.barDockControl6.Manager = this.barManager_RightKey_Type;
            this.barDockControl6.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 31);
            this.barDockControl7.Manager = this.barManager_RightKey_Type;
            this.barDockControl7.Size = new System.Drawing.Size(0, 261);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(799, 31);
            this.barDockControl8.Manager = this.barManager_RightKey_Type;
            this.barDockControl8.Size = new System.Drawing.Size(0, 261);
            // 
            // barManager_TJ_Item_Type
            // 
            this.barManager_TJ_Item_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager_TJ_Item_Type.DockControls.Add(this.barDockControl9);
            this.barManager_TJ_Item_Type.DockControls.Add(this.barDockControl10);
            this.barManager_TJ_Item_Type.DockControls.Add(this.barDockControl11);
            this.barManager_TJ_Item_Type.DockControls.Add(this.barDockControl12);
            this.barManager_TJ_Item_Type.Form = this.xtraTabPage4;
            this.barManager_TJ_Item_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barTjItemType_Add,
            this.barTjItemType_MoveUp,
            this.barTjItemType_MoveDown,
            this.barTjItemType_Submit,
            this.barTjItemType_Refresh,
            this.barTjItemType_Print,
            this.barTjItemType_Union,
            this.barTjItemType_Help,
            this.barTjItemType_Find});
            this.barManager_TJ_Item_Type.MaxItemId = 9;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjItemType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjItemType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjItemType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjItemType_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjItemType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjItemType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjItemType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjItemType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTjItemType_Find)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // barTjItemType_Add
            // 
            this.barTjItemType_Add.Caption = "修改体检项目类型";
            this.barTjItemType_Add.Id = 0;
            this.barTjItemType_Add.Name = "barTjItemType_Add";
            this.barTjItemType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjItemType_Add_ItemClick);
            // 
            // barTjItemType_MoveUp
            // 
            this.barTjItemType_MoveUp.Caption = "上移";
            this.barTjItemType_MoveUp.Id = 1;
            this.barTjItemType_MoveUp.Name = "barTjItemType_MoveUp";
            this.barTjItemType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjItemType_MoveUp_ItemClick);
            // 
            // barTjItemType_MoveDown
            // 
            this.barTjItemType_MoveDown.Caption = "下移";
            this.barTjItemType_MoveDown.Id = 2;
            this.barTjItemType_MoveDown.Name = "barTjItemType_MoveDown";
            this.barTjItemType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjItemType_MoveDown_ItemClick);
            // 
            // barTjItemType_Submit
            // 
            this.barTjItemType_Submit.Caption = "提交";
            this.barTjItemType_Submit.Id = 3;
            this.barTjItemType_Submit.Name = "barTjItemType_Submit";
            this.barTjItemType_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjItemType_Submit_ItemClick);
            // 
            // barTjItemType_Refresh
            // 
            this.barTjItemType_Refresh.Caption = "刷新";
            this.barTjItemType_Refresh.Id = 4;
            this.barTjItemType_Refresh.Name = "barTjItemType_Refresh";
            this.barTjItemType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjItemType_Refresh_ItemClick);
            // 
            // barTjItemType_Print
            // 
            this.barTjItemType_Print.Caption = "打印";
            this.barTjItemType_Print.Id = 5;
            this.barTjItemType_Print.Name = "barTjItemType_Print";
            this.barTjItemType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjItemType_Print_ItemClick);
            // 
            // barTjItemType_Union
            // 
            this.barTjItemType_Union.Caption = "关联表";
            this.barTjItemType_Union.Id = 6;
            this.barTjItemType_Union.Name = "barTjItemType_Union";
            // 
            // barTjItemType_Help
            // 
            this.barTjItemType_Help.Caption = "帮助";
            this.barTjItemType_Help.Id = 7;
            this.barTjItemType_Help.Name = "barTjItemType_Help";
            // 
            // barTjItemType_Find
            // 
            this.barTjItemType_Find.Caption = "定位";
            this.barTjItemType_Find.Id = 8;
            this.barTjItemType_Find.Name = "barTjItemType_Find";
            this.barTjItemType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTjItemType_Find_ItemClick);
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Manager = this.barManager_TJ_Item_Type;
            this.barDockControl9.Size = new System.Drawing.Size(799, 31);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 292);
            this.barDockControl10.Manager = this.barManager_TJ_Item_Type;
            this.barDockControl10.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 31);
            this.barDockControl11.Manager = this.barManager_TJ_Item_Type;
            this.barDockControl11.Size = new System.Drawing.Size(0, 261);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(799, 31);
            this.barDockControl12.Manager = this.barManager_TJ_Item_Type;
            this.barDockControl12.Size = new System.Drawing.Size(0, 261);
            // 
            // barManager_Item_Result_Type
            // 
            this.barManager_Item_Result_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Item_Result_Type});
            this.barManager_Item_Result_Type.DockControls.Add(this.barDockControl13);
            this.barManager_Item_Result_Type.DockControls.Add(this.barDockControl14);
            this.barManager_Item_Result_Type.DockControls.Add(this.barDockControl15);
            this.barManager_Item_Result_Type.DockControls.Add(this.barDockControl16);
            this.barManager_Item_Result_Type.Form = this.xtraTabPage5;
            this.barManager_Item_Result_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItem_Result_Type_Add,
            this.barItem_Result_Type_MoveUp,
            this.barItem_Result_Type_Down,
            this.barItem_Result_Type_Submit,
            this.barItem_Result_Type_Refresh,
            this.barItem_Result_Type_Print,
            this.barItem_Result_Type_Union,
            this.barItem_Result_Type_Help,
            this.barItem_Result_Type_Find});
            this.barManager_Item_Result_Type.MaxItemId = 9;
            // 
            // bar_Item_Result_Type
            // 
            this.bar_Item_Result_Type.BarName = "Tools";
            this.bar_Item_Result_Type.DockCol = 0;
            this.bar_Item_Result_Type.DockRow = 0;
            this.bar_Item_Result_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Item_Result_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_Result_Type_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_Result_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_Result_Type_Down),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_Result_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_Result_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_Result_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_Result_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_Result_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_Result_Type_Find)});
            this.bar_Item_Result_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Item_Result_Type.Text = "Tools";
            // 
            // barItem_Result_Type_Add
            // 
            this.barItem_Result_Type_Add.Caption = "修改项目结果类型";
            this.barItem_Result_Type_Add.Id = 0;
            this.barItem_Result_Type_Add.Name = "barItem_Result_Type_Add";
            this.barItem_Result_Type_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_Result_Type_Add_ItemClick);
            // 
            // barItem_Result_Type_MoveUp
            // 
            this.barItem_Result_Type_MoveUp.Caption = "上移";
            this.barItem_Result_Type_MoveUp.Id = 1;
            this.barItem_Result_Type_MoveUp.Name = "barItem_Result_Type_MoveUp";
            this.barItem_Result_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_Result_Type_MoveUp_ItemClick);
            // 
            // barItem_Result_Type_Down
            // 
            this.barItem_Result_Type_Down.Caption = "下移";
            this.barItem_Result_Type_Down.Id = 2;
            this.barItem_Result_Type_Down.Name = "barItem_Result_Type_Down";
            this.barItem_Result_Type_Down.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_Result_Type_Down_ItemClick);
            // 
            // barItem_Result_Type_Submit
            // 
            this.barItem_Result_Type_Submit.Caption = "提交";
            this.barItem_Result_Type_Submit.Id = 3;
            this.barItem_Result_Type_Submit.Name = "barItem_Result_Type_Submit";
            this.barItem_Result_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_Result_Type_Submit_ItemClick);
            // 
            // barItem_Result_Type_Refresh
            // 
            this.barItem_Result_Type_Refresh.Caption = "刷新";
            this.barItem_Result_Type_Refresh.Id = 4;
            this.barItem_Result_Type_Refresh.Name = "barItem_Result_Type_Refresh";
            this.barItem_Result_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_Result_Type_Refresh_ItemClick);
            // 
            // barItem_Result_Type_Print
            // 
            this.barItem_Result_Type_Print.Caption = "打印";
            this.barItem_Result_Type_Print.Id = 5;
            this.barItem_Result_Type_Print.Name = "barItem_Result_Type_Print";
            this.barItem_Result_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_Result_Type_Print_ItemClick);
            // 
            // barItem_Result_Type_Union
            // 
            this.barItem_Result_Type_Union.Caption = "关联表";
            this.barItem_Result_Type_Union.Id = 6;
            this.barItem_Result_Type_Union.Name = "barItem_Result_Type_Union";
            // 
            // barItem_Result_Type_Help
            // 
            this.barItem_Result_Type_Help.Caption = "帮助";
            this.barItem_Result_Type_Help.Id = 7;
            this.barItem_Result_Type_Help.Name = "barItem_Result_Type_Help";
            // 
            // barItem_Result_Type_Find
            // 
            this.barItem_Result_Type_Find.Caption = "定位";
            this.barItem_Result_Type_Find.Id = 8;
            this.barItem_Result_Type_Find.Name = "barItem_Result_Type_Find";
            this.barItem_Result_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_Result_Type_Find_ItemClick);
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Location = new System.Drawing.Point(0, 0);
            this.barDockControl13.Manager = this.barManager_Item_Result_Type;
            this.barDockControl13.Size = new System.Drawing.Size(799, 31);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(0, 292);
            this.barDockControl14.Manager = this.barManager_Item_Result_Type;
            this.barDockControl14.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Location = new System.Drawing.Point(0, 31);
            this.barDockControl15.Manager = this.barManager_Item_Result_Type;
            this.barDockControl15.Size = new System.Drawing.Size(0, 261);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Location = new System.Drawing.Point(799, 31);
            this.barDockControl16.Manager = this.barManager_Item_Result_Type;
            this.barDockControl16.Size = new System.Drawing.Size(0, 261);
            // 
            // barManager_Add_Subtract_Item_Pro
            // 
            this.barManager_Add_Subtract_Item_Pro.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Add_Subtract_Item_Pro});
            this.barManager_Add_Subtract_Item_Pro.DockControls.Add(this.barDockControl17);
            this.barManager_Add_Subtract_Item_Pro.DockControls.Add(this.barDockControl18);
            this.barManager_Add_Subtract_Item_Pro.DockControls.Add(this.barDockControl19);
            this.barManager_Add_Subtract_Item_Pro.DockControls.Add(this.barDockControl20);
            this.barManager_Add_Subtract_Item_Pro.Form = this.xtraTabPage6;
            this.barManager_Add_Subtract_Item_Pro.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAdd_Subtract_Character_Modify,
            this.barAdd_Subtract_Character_MoveUp,
            this.barAdd_Subtract_Character_MoveDown,
            this.barAdd_Subtract_Character_Submit,
            this.barAdd_Subtract_Character_Refresh,
            this.barAdd_Subtract_Character_Print,
            this.barAdd_Subtract_Character_Union,
            this.barAdd_Subtract_Character_Help,
            this.barAdd_Subtract_Character_Find});
            this.barManager_Add_Subtract_Item_Pro.MaxItemId = 9;
            // 
            // bar_Add_Subtract_Item_Pro
            // 
            this.bar_Add_Subtract_Item_Pro.BarName = "Tools";
            this.bar_Add_Subtract_Item_Pro.DockCol = 0;
            this.bar_Add_Subtract_Item_Pro.DockRow = 0;
            this.bar_Add_Subtract_Item_Pro.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Add_Subtract_Item_Pro.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Character_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Character_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Character_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Character_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Character_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Character_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Character_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Character_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Character_Find)});
            this.bar_Add_Subtract_Item_Pro.Offset = 1;
            this.bar_Add_Subtract_Item_Pro.OptionsBar.AllowQuickCustomization = false;
            this.bar_Add_Subtract_Item_Pro.Text = "Tools";
            // 
            // barAdd_Subtract_Character_Modify
            // 
            this.barAdd_Subtract_Character_Modify.Caption = "修改加减项性质";
            this.barAdd_Subtract_Character_Modify.Id = 0;
            this.barAdd_Subtract_Character_Modify.Name = "barAdd_Subtract_Character_Modify";
            this.barAdd_Subtract_Character_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Character_Modify_ItemClick);
            // 
            // barAdd_Subtract_Character_MoveUp
            // 
            this.barAdd_Subtract_Character_MoveUp.Caption = "上移";
            this.barAdd_Subtract_Character_MoveUp.Id = 1;
            this.barAdd_Subtract_Character_MoveUp.Name = "barAdd_Subtract_Character_MoveUp";
            this.barAdd_Subtract_Character_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Character_MoveUp_ItemClick);
            // 
            // barAdd_Subtract_Character_MoveDown
            // 
            this.barAdd_Subtract_Character_MoveDown.Caption = "下移";
            this.barAdd_Subtract_Character_MoveDown.Id = 2;
            this.barAdd_Subtract_Character_MoveDown.Name = "barAdd_Subtract_Character_MoveDown";
            this.barAdd_Subtract_Character_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Character_MoveDown_ItemClick);
            // 
            // barAdd_Subtract_Character_Submit
            // 
            this.barAdd_Subtract_Character_Submit.Caption = "提交";
            this.barAdd_Subtract_Character_Submit.Id = 3;
            this.barAdd_Subtract_Character_Submit.Name = "barAdd_Subtract_Character_Submit";
            this.barAdd_Subtract_Character_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Character_Submit_ItemClick);
            // 
            // barAdd_Subtract_Character_Refresh
            // 
            this.barAdd_Subtract_Character_Refresh.Caption = "刷新";
            this.barAdd_Subtract_Character_Refresh.Id = 4;
            this.barAdd_Subtract_Character_Refresh.Name = "barAdd_Subtract_Character_Refresh";
            this.barAdd_Subtract_Character_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Character_Refresh_ItemClick);
            // 
            // barAdd_Subtract_Character_Print
            // 
            this.barAdd_Subtract_Character_Print.Caption = "打印";
            this.barAdd_Subtract_Character_Print.Id = 5;
            this.barAdd_Subtract_Character_Print.Name = "barAdd_Subtract_Character_Print";
            this.barAdd_Subtract_Character_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Character_Print_ItemClick);
            // 
            // barAdd_Subtract_Character_Union
            // 
            this.barAdd_Subtract_Character_Union.Caption = "关联表";
            this.barAdd_Subtract_Character_Union.Id = 6;
            this.barAdd_Subtract_Character_Union.Name = "barAdd_Subtract_Character_Union";
            // 
            // barAdd_Subtract_Character_Help
            // 
            this.barAdd_Subtract_Character_Help.Caption = "帮助";
            this.barAdd_Subtract_Character_Help.Id = 7;
            this.barAdd_Subtract_Character_Help.Name = "barAdd_Subtract_Character_Help";
            // 
            // barAdd_Subtract_Character_Find
            // 
            this.barAdd_Subtract_Character_Find.Caption = "定位";
            this.barAdd_Subtract_Character_Find.Id = 8;
            this.barAdd_Subtract_Character_Find.Name = "barAdd_Subtract_Character_Find";
            this.barAdd_Subtract_Character_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Character_Find_ItemClick);
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(0, 0);
            this.barDockControl17.Manager = this.barManager_Add_Subtract_Item_Pro;
            this.barDockControl17.Size = new System.Drawing.Size(799, 31);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Location = new System.Drawing.Point(0, 292);
            this.barDockControl18.Manager = this.barManager_Add_Subtract_Item_Pro;
            this.barDockControl18.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Location = new System.Drawing.Point(0, 31);
            this.barDockControl19.Manager = this.barManager_Add_Subtract_Item_Pro;
            this.barDockControl19.Size = new System.Drawing.Size(0, 261);
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Location = new System.Drawing.Point(799, 31);
            this.barDockControl20.Manager = this.barManager_Add_Subtract_Item_Pro;
            this.barDockControl20.Size = new System.Drawing.Size(0, 261);
            // 
            // barManager_Add_Subtract_Item_Type
            // 
            this.barManager_Add_Subtract_Item_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Add_Subtract_Item_Type});
            this.barManager_Add_Subtract_Item_Type.DockControls.Add(this.barDockControl21);
            this.barManager_Add_Subtract_Item_Type.DockControls.Add(this.barDockControl22);
            this.barManager_Add_Subtract_Item_Type.DockControls.Add(this.barDockControl23);
            this.barManager_Add_Subtract_Item_Type.DockControls.Add(this.barDockControl24);
            this.barManager_Add_Subtract_Item_Type.Form = this.xtraTabPage7;
            this.barManager_Add_Subtract_Item_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAdd_Subtract_Type_Modify,
            this.barAdd_Subtract_Type_MoveUp,
            this.barAdd_Subtract_Type_MoveDown,
            this.barAdd_Subtract_Type_Submit,
            this.barAdd_Subtract_Type_Refresh,
            this.barAdd_Subtract_Type_Print,
            this.barAdd_Subtract_Type_Union,
            this.barAdd_Subtract_Type_Help,
            this.barAdd_Subtract_Type_Find});
            this.barManager_Add_Subtract_Item_Type.MaxItemId = 9;
            // 
            // bar_Add_Subtract_Item_Type
            // 
            this.bar_Add_Subtract_Item_Type.BarName = "Tools";
            this.bar_Add_Subtract_Item_Type.DockCol = 0;
            this.bar_Add_Subtract_Item_Type.DockRow = 0;
            this.bar_Add_Subtract_Item_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Add_Subtract_Item_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Subtract_Type_Find)});
            this.bar_Add_Subtract_Item_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Add_Subtract_Item_Type.Text = "Tools";
            // 
            // barAdd_Subtract_Type_Modify
            // 
            this.barAdd_Subtract_Type_Modify.Caption = "修改加减项类型";
            this.barAdd_Subtract_Type_Modify.Id = 0;
            this.barAdd_Subtract_Type_Modify.Name = "barAdd_Subtract_Type_Modify";
            this.barAdd_Subtract_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Type_Modify_ItemClick);
            // 
            // barAdd_Subtract_Type_MoveUp
            // 
            this.barAdd_Subtract_Type_MoveUp.Caption = "上移";
            this.barAdd_Subtract_Type_MoveUp.Id = 1;
            this.barAdd_Subtract_Type_MoveUp.Name = "barAdd_Subtract_Type_MoveUp";
            this.barAdd_Subtract_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Type_MoveUp_ItemClick);
            // 
            // barAdd_Subtract_Type_MoveDown
            // 
            this.barAdd_Subtract_Type_MoveDown.Caption = "下移";
            this.barAdd_Subtract_Type_MoveDown.Id = 2;
            this.barAdd_Subtract_Type_MoveDown.Name = "barAdd_Subtract_Type_MoveDown";
            this.barAdd_Subtract_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Type_MoveDown_ItemClick);
            // 
            // barAdd_Subtract_Type_Submit
            // 
            this.barAdd_Subtract_Type_Submit.Caption = "提交";
            this.barAdd_Subtract_Type_Submit.Id = 3;
            this.barAdd_Subtract_Type_Submit.Name = "barAdd_Subtract_Type_Submit";
            this.barAdd_Subtract_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Type_Submit_ItemClick);
            // 
            // barAdd_Subtract_Type_Refresh
            // 
            this.barAdd_Subtract_Type_Refresh.Caption = "刷新";
            this.barAdd_Subtract_Type_Refresh.Id = 4;
            this.barAdd_Subtract_Type_Refresh.Name = "barAdd_Subtract_Type_Refresh";
            this.barAdd_Subtract_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Type_Refresh_ItemClick);
            // 
            // barAdd_Subtract_Type_Print
            // 
            this.barAdd_Subtract_Type_Print.Caption = "打印";
            this.barAdd_Subtract_Type_Print.Id = 5;
            this.barAdd_Subtract_Type_Print.Name = "barAdd_Subtract_Type_Print";
            this.barAdd_Subtract_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Type_Print_ItemClick);
            // 
            // barAdd_Subtract_Type_Union
            // 
            this.barAdd_Subtract_Type_Union.Caption = "关联表";
            this.barAdd_Subtract_Type_Union.Id = 6;
            this.barAdd_Subtract_Type_Union.Name = "barAdd_Subtract_Type_Union";
            // 
            // barAdd_Subtract_Type_Help
            // 
            this.barAdd_Subtract_Type_Help.Caption = "帮助";
            this.barAdd_Subtract_Type_Help.Id = 7;
            this.barAdd_Subtract_Type_Help.Name = "barAdd_Subtract_Type_Help";
            // 
            // barAdd_Subtract_Type_Find
            // 
            this.barAdd_Subtract_Type_Find.Caption = "定位";
            this.barAdd_Subtract_Type_Find.Id = 8;
            this.barAdd_Subtract_Type_Find.Name = "barAdd_Subtract_Type_Find";
            this.barAdd_Subtract_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Subtract_Type_Find_ItemClick);
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl21.Location = new System.Drawing.Point(0, 0);
            this.barDockControl21.Manager = this.barManager_Add_Subtract_Item_Type;
            this.barDockControl21.Size = new System.Drawing.Size(799, 31);
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Location = new System.Drawing.Point(0, 292);
            this.barDockControl22.Manager = this.barManager_Add_Subtract_Item_Type;
            this.barDockControl22.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl23.Location = new System.Drawing.Point(0, 31);
            this.barDockControl23.Manager = this.barManager_Add_Subtract_Item_Type;
            this.barDockControl23.Size = new System.Drawing.Size(0, 261);
            // 
            // barDockControl24
            // 
            this.barDockControl24.CausesValidation = false;
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl24.Location = new System.Drawing.Point(799, 31);
            this.barDockControl24.Manager = this.barManager_Add_Subtract_Item_Type;
            this.barDockControl24.Size = new System.Drawing.Size(0, 261);
            // 
            // barManager_NodesType
            // 
            this.barManager_NodesType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_NodesType});
            this.barManager_NodesType.DockControls.Add(this.barDockControl25);
            this.barManager_NodesType.DockControls.Add(this.barDockControl26);
            this.barManager_NodesType.DockControls.Add(this.barDockControl27);
            this.barManager_NodesType.DockControls.Add(this.barDockControl28);
            this.barManager_NodesType.Form = this.xtraTabPage8;
            this.barManager_NodesType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barNodeType_Modify,
            this.barNodeType_MoveUp,
            this.barNodeType_MoveDown,
            this.barNodeType_Submit,
            this.barNodeType_Refresh,
            this.barNodeType_Print,
            this.barNodeType_Union,
            this.barNodeType_Help,
            this.barNodeType_Find});
            this.barManager_NodesType.MaxItemId = 9;
            // 
            // bar_NodesType
            // 
            this.bar_NodesType.BarName = "Tools";
            this.bar_NodesType.DockCol = 0;
            this.bar_NodesType.DockRow = 0;
            this.bar_NodesType.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_NodesType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barNodeType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNodeType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNodeType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNodeType_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNodeType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNodeType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNodeType_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNodeType_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNodeType_Find)});
            this.bar_NodesType.OptionsBar.AllowQuickCustomization = false;
            this.bar_NodesType.Text = "Tools";
            // 
            // barNodeType_Modify
            // 
            this.barNodeType_Modify.Caption = "修改节点类型";
            this.barNodeType_Modify.Id = 0;
            this.barNodeType_Modify.Name = "barNodeType_Modify";
            this.barNodeType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNodeType_Modify_ItemClick);
            // 
            // barNodeType_MoveUp
            // 
            this.barNodeType_MoveUp.Caption = "上移";
            this.barNodeType_MoveUp.Id = 1;
            this.barNodeType_MoveUp.Name = "barNodeType_MoveUp";
            this.barNodeType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNodeType_MoveUp_ItemClick);
            // 
            // barNodeType_MoveDown
            // 
            this.barNodeType_MoveDown.Caption = "下移";
            this.barNodeType_MoveDown.Id = 2;
            this.barNodeType_MoveDown.Name = "barNodeType_MoveDown";
            this.barNodeType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNodeType_MoveDown_ItemClick);
            // 
            // barNodeType_Submit
            // 
            this.barNodeType_Submit.Caption = "提交";
            this.barNodeType_Submit.Id = 3;
            this.barNodeType_Submit.Name = "barNodeType_Submit";
            this.barNodeType_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNodeType_Submit_ItemClick);
            // 
            // barNodeType_Refresh
            // 
            this.barNodeType_Refresh.Caption = "刷新";
            this.barNodeType_Refresh.Id = 4;
            this.barNodeType_Refresh.Name = "barNodeType_Refresh";
            this.barNodeType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNodeType_Refresh_ItemClick);
            // 
            // barNodeType_Print
            // 
            this.barNodeType_Print.Caption = "打印";
            this.barNodeType_Print.Id = 5;
            this.barNodeType_Print.Name = "barNodeType_Print";
            this.barNodeType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNodeType_Print_ItemClick);
            // 
            // barNodeType_Union
            // 
            this.barNodeType_Union.Caption = "关联表";
            this.barNodeType_Union.Id = 6;
            this.barNodeType_Union.Name = "barNodeType_Union";
            // 
            // barNodeType_Help
            // 
            this.barNodeType_Help.Caption = "帮助";
            this.barNodeType_Help.Id = 7;
            this.barNodeType_Help.Name = "barNodeType_Help";
            // 
            // barNodeType_Find
            // 
            this.barNodeType_Find.Caption = "定位";
            this.barNodeType_Find.Id = 8;
            this.barNodeType_Find.Name = "barNodeType_Find";
            this.barNodeType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNodeType_Find_ItemClick);
            // 
            // barDockControl25
            // 
            this.barDockControl25.CausesValidation = false;
            this.barDockControl25.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl25.Location = new System.Drawing.Point(0, 0);
            this.barDockControl25.Manager = this.barManager_NodesType;
            this.barDockControl25.Size = new System.Drawing.Size(799, 31);
            // 
            // barDockControl26
            // 
            this.barDockControl26.CausesValidation = false;
            this.barDockControl26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl26.Location = new System.Drawing.Point(0, 292);
            this.barDockControl26.Manager = this.barManager_NodesType;
            this.barDockControl26.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControl27
            // 
            this.barDockControl27.CausesValidation = false;
            this.barDockControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl27.Location = new System.Drawing.Point(0, 31);
            this.barDockControl27.Manager = this.barManager_NodesType;
            this.barDockControl27.Size = new System.Drawing.Size(0, 261);
            // 
            // barDockControl28
            // 
            this.barDockControl28.CausesValidation = false;
            this.barDockControl28.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl28.Location = new System.Drawing.Point(799, 31);
            this.barDockControl28.Manager = this.barManager_NodesType;
            this.barDockControl28.Size = new System.Drawing.Size(0, 261);
            // 
            // barManager_Che_Result_Type
            // 
            this.barManager_Che_Result_Type.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_Che_Result_Type});
            this.barManager_Che_Result_Type.DockControls.Add(this.barDockControl29);
            this.barManager_Che_Result_Type.DockControls.Add(this.barDockControl30);
            this.barManager_Che_Result_Type.DockControls.Add(this.barDockControl31);
            this.barManager_Che_Result_Type.DockControls.Add(this.barDockControl32);
            this.barManager_Che_Result_Type.Form = this.xtraTabPage9;
            this.barManager_Che_Result_Type.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheck_Result_Type_Modify,
            this.barCheck_Result_Type_MoveUp,
            this.barCheck_Result_Type_MoveDown,
            this.barCheck_Result_Type_Submit,
            this.barCheck_Result_Type_Refresh,
            this.barCheck_Result_Type_Print,
            this.barCheck_Result_Type_Union,
            this.barCheck_Result_Type_Help,
            this.barCheck_Result_Type_Find});
            this.barManager_Che_Result_Type.MaxItemId = 9;
            // 
            // bar_Che_Result_Type
            // 
            this.bar_Che_Result_Type.BarName = "Tools";
            this.bar_Che_Result_Type.DockCol = 0;
            this.bar_Che_Result_Type.DockRow = 0;
            this.bar_Che_Result_Type.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Che_Result_Type.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck_Result_Type_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck_Result_Type_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck_Result_Type_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck_Result_Type_Submit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck_Result_Type_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck_Result_Type_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck_Result_Type_Union),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck_Result_Type_Help),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck_Result_Type_Find)});
            this.bar_Che_Result_Type.OptionsBar.AllowQuickCustomization = false;
            this.bar_Che_Result_Type.Text = "Tools";
            // 
            // barCheck_Result_Type_Modify
            // 
            this.barCheck_Result_Type_Modify.Caption = "修改检查结果类型";
            this.barCheck_Result_Type_Modify.Id = 0;
            this.barCheck_Result_Type_Modify.Name = "barCheck_Result_Type_Modify";
            this.barCheck_Result_Type_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_Result_Type_Modify_ItemClick);
            // 
            // barCheck_Result_Type_MoveUp
            // 
            this.barCheck_Result_Type_MoveUp.Caption = "上移";
            this.barCheck_Result_Type_MoveUp.Id = 1;
            this.barCheck_Result_Type_MoveUp.Name = "barCheck_Result_Type_MoveUp";
            this.barCheck_Result_Type_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_Result_Type_MoveUp_ItemClick);
            // 
            // barCheck_Result_Type_MoveDown
            // 
            this.barCheck_Result_Type_MoveDown.Caption = "下移";
            this.barCheck_Result_Type_MoveDown.Id = 2;
            this.barCheck_Result_Type_MoveDown.Name = "barCheck_Result_Type_MoveDown";
            this.barCheck_Result_Type_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_Result_Type_MoveDown_ItemClick);
            // 
            // barCheck_Result_Type_Submit
            // 
            this.barCheck_Result_Type_Submit.Caption = "提交";
            this.barCheck_Result_Type_Submit.Id = 3;
            this.barCheck_Result_Type_Submit.Name = "barCheck_Result_Type_Submit";
            this.barCheck_Result_Type_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_Result_Type_Submit_ItemClick);
            // 
            // barCheck_Result_Type_Refresh
            // 
            this.barCheck_Result_Type_Refresh.Caption = "刷新";
            this.barCheck_Result_Type_Refresh.Id = 4;
            this.barCheck_Result_Type_Refresh.Name = "barCheck_Result_Type_Refresh";
            this.barCheck_Result_Type_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_Result_Type_Refresh_ItemClick);
            // 
            // barCheck_Result_Type_Print
            // 
            this.barCheck_Result_Type_Print.Caption = "打印";
            this.barCheck_Result_Type_Print.Id = 5;
            this.barCheck_Result_Type_Print.Name = "barCheck_Result_Type_Print";
            this.barCheck_Result_Type_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_Result_Type_Print_ItemClick);
            // 
            // barCheck_Result_Type_Union
            // 
            this.barCheck_Result_Type_Union.Caption = "关联表";
            this.barCheck_Result_Type_Union.Id = 6;
            this.barCheck_Result_Type_Union.Name = "barCheck_Result_Type_Union";
            // 
            // barCheck_Result_Type_Help
            // 
            this.barCheck_Result_Type_Help.Caption = "帮助";
            this.barCheck_Result_Type_Help.Id = 7;
            this.barCheck_Result_Type_Help.Name = "barCheck_Result_Type_Help";
            // 
            // barCheck_Result_Type_Find
            // 
            this.barCheck_Result_Type_Find.Caption = "定位";
            this.barCheck_Result_Type_Find.Id = 8;
            this.barCheck_Result_Type_Find.Name = "barCheck_Result_Type_Find";
            this.barCheck_Result_Type_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_Result_Type_Find_ItemClick);
            // 
            // barDockControl29
            // 
            this.barDockControl29.CausesValidation = false;
            this.barDockControl29.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl29.Location = new System.Drawing.Point(0, 0);
            this.barDockControl29.Manager = this.barManager_Che_Result_Type;
            this.barDockControl29.Size = new System.Drawing.Size(799, 31);
            // 
            // barDockControl30
            // 
            this.barDockControl30.CausesValidation = false;
            this.barDockControl30.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl30.Location = new System.Drawing.Point(0, 292);
            this.barDockControl30.Manager = this.barManager_Che_Result_Type;
            this.barDockControl30.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControl31
            // 
            this.barDockControl31.CausesValidation = false;
            this.barDockControl31.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl31.Location = new System.Drawing.Point(0, 31);
            this.barDockControl31.Manager = this.barManager_Che_Result_Type;
            this.barDockControl31.Size = new System.Drawing.Size(0, 261);
            // 
            // barDockControl32
            // 
            this.barDockControl32.CausesValidation = false;
            this.barDockControl32.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl32.Location = new System.Drawing.Point(799, 31);
            this.barDockControl32.Manager = this.barManager_Che_Result_Type;
            this.barDockControl32.Size = new System.Drawing.Size(0, 261);
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = SurePostion.LW_SurePostion.EnumControlType.GridViewControl;
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = null;
            this.lW_SurePostion1.LikePlace = SurePostion.LW_SurePostion.EnumLikePlace.更新明确行;
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // FrmItemParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 530);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmItemParameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目参数设置";
            this.Load += new System.EventHandler(this.FrmItemParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Sec_TJ_Item_UI_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Sec_TJ_Item_UI_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Item_Character)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Item_Character)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_RightKey_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_RightKey_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_TJ_Item_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TJ_Item_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Item_Result_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Item_Result_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            this.splitContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Add_Subtract_Item_Pro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Add_Subtract_Item_Pro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            this.splitContainerControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Add_Subtract_Item_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Add_Subtract_Item_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
            this.splitContainerControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_NodesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_NodesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
            this.xtraTabPage9.ResumeLayout(false);
            this.xtraTabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl9)).EndInit();
            this.splitContainerControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Che_Result_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Che_Result_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Sec_TJ_Item_UI_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Item_Character)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_RightKey_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TJ_Item_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Item_Result_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Add_Subtract_Item_Pro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Add_Subtract_Item_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_NodesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Che_Result_Type)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraBars.BarManager barManager_Sec_TJ_Item_UI_Type;
        private DevExpress.XtraBars.Bar bar_Sec_TJ_Item_UI_Type;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager_Item_Character;
        private DevExpress.XtraBars.Bar bar_Item_Character;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarManager barManager_RightKey_Type;
        private DevExpress.XtraBars.Bar bar_RightKey_Type;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarManager barManager_TJ_Item_Type;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarManager barManager_Item_Result_Type;
        private DevExpress.XtraBars.Bar bar_Item_Result_Type;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private DevExpress.XtraBars.BarManager barManager_Add_Subtract_Item_Pro;
        private DevExpress.XtraBars.Bar bar_Add_Subtract_Item_Pro;
        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarDockControl barDockControl18;
        private DevExpress.XtraBars.BarDockControl barDockControl19;
        private DevExpress.XtraBars.BarDockControl barDockControl20;
        private DevExpress.XtraBars.BarManager barManager_Add_Subtract_Item_Type;
        private DevExpress.XtraBars.Bar bar_Add_Subtract_Item_Type;
        private DevExpress.XtraBars.BarDockControl barDockControl21;
        private DevExpress.XtraBars.BarDockControl barDockControl22;
        private DevExpress.XtraBars.BarDockControl barDockControl23;
        private DevExpress.XtraBars.BarDockControl barDockControl24;
        private DevExpress.XtraBars.BarManager barManager_NodesType;
        private DevExpress.XtraBars.Bar bar_NodesType;
        private DevExpress.XtraBars.BarDockControl barDockControl25;
        private DevExpress.XtraBars.BarDockControl barDockControl26;
        private DevExpress.XtraBars.BarDockControl barDockControl27;
        private DevExpress.XtraBars.BarDockControl barDockControl28;
        private DevExpress.XtraBars.BarManager barManager_Che_Result_Type;
        private DevExpress.XtraBars.Bar bar_Che_Result_Type;
        private DevExpress.XtraBars.BarDockControl barDockControl29;
        private DevExpress.XtraBars.BarDockControl barDockControl30;
        private DevExpress.XtraBars.BarDockControl barDockControl31;
        private DevExpress.XtraBars.BarDockControl barDockControl32;
        private DevExpress.XtraGrid.GridControl grd_Sec_TJ_Item_UI_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Sec_TJ_Item_UI_Type;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.MemoEdit memo_Range;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl grd_Item_Character;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Item_Character;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl grd_RightKey_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_RightKey_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl grd_TJ_Item_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_TJ_Item_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraGrid.GridControl grd_Item_Result_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Item_Result_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraGrid.GridControl grd_Add_Subtract_Item_Pro;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Add_Subtract_Item_Pro;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraGrid.GridControl grd_Add_Subtract_Item_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Add_Subtract_Item_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit6;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionTjUI_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barItemCharacter_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barRightType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barRightType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barRightType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barRightType_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barRightType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barRightType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barRightType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barRightType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barRightType_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barTjItemType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barTjItemType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barTjItemType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barTjItemType_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barTjItemType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barTjItemType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barTjItemType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barTjItemType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barTjItemType_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_Result_Type_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_Result_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_Result_Type_Down;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_Result_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_Result_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_Result_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_Result_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_Result_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_Result_Type_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Character_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Character_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Character_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Character_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Character_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Character_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Character_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Character_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Character_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Subtract_Type_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barNodeType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barNodeType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barNodeType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barNodeType_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barNodeType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barNodeType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barNodeType_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barNodeType_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barNodeType_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck_Result_Type_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck_Result_Type_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck_Result_Type_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck_Result_Type_Submit;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck_Result_Type_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck_Result_Type_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck_Result_Type_Union;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck_Result_Type_Help;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck_Result_Type_Find;
        private SurePostion.LW_SurePostion lW_SurePostion1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraGrid.GridControl grd_NodesType;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_NodesType;
        private DevExpress.XtraEditors.MemoEdit memoEdit7;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl9;
        private DevExpress.XtraGrid.GridControl grd_Che_Result_Type;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Che_Result_Type;
        private DevExpress.XtraEditors.MemoEdit memoEdit8;
    }
}
