namespace CheckUpManager5
{
    partial class FrmSimpleExtenterInfo
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTab_OtherInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTab_TouchType = new DevExpress.XtraTab.XtraTabPage();
            this.splitTouchType = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_TouchMode = new DevExpress.XtraGrid.GridControl();
            this.grv_TouchMode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutTouchType = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndContinue_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.txtSort_Touch = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_UseState_Touch = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMemo_Touch = new DevExpress.XtraEditors.MemoEdit();
            this.txtTouchBody = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_TouchType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_TouchSort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTab_PaperInfo = new DevExpress.XtraTab.XtraTabPage();
            this.splitPaperInfo = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_PaperInfo = new DevExpress.XtraGrid.GridControl();
            this.grv_PaperInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layout_PaperInfo = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndContinue_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.txtSort_Paper = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_UseState_Paper = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMemo_Paper = new DevExpress.XtraEditors.MemoEdit();
            this.txtPaperNumber = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_PaperType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_Sort_Paper = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.xtraTab_ExternInfo = new DevExpress.XtraTab.XtraTabPage();
            this.splitExInfo = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_ExternInfo = new DevExpress.XtraGrid.GridControl();
            this.grv_ExternInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layout_ExInfo = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndContinue_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.txtSort_ExInfo = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_UseState_ExInfo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMemo_ExInfo = new DevExpress.XtraEditors.MemoEdit();
            this.txtExInfoBody = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_ExInfoType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSort_ExInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.bar_ExternInfo = new DevExpress.XtraBars.Bar();
            this.bar_PaperInfo = new DevExpress.XtraBars.Bar();
            this.bar_TouchType = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barManager_PaperInfo = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barPaperInfo_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager_ExternInfo = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barExternInfo_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager_TouchType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.barTouchType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Union = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_OtherInfo)).BeginInit();
            this.xtraTab_OtherInfo.SuspendLayout();
            this.xtraTab_TouchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTouchType)).BeginInit();
            this.splitTouchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_TouchMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TouchMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTouchType)).BeginInit();
            this.layoutTouchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_Touch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_Touch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Touch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTouchBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_TouchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_TouchSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.xtraTab_PaperInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPaperInfo)).BeginInit();
            this.splitPaperInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_PaperInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_PaperInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_PaperInfo)).BeginInit();
            this.layout_PaperInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_Paper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_Paper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Paper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaperNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_PaperType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Sort_Paper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.xtraTab_ExternInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitExInfo)).BeginInit();
            this.splitExInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ExternInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ExternInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_ExInfo)).BeginInit();
            this.layout_ExInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_ExInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_ExInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_ExInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExInfoBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_ExInfoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSort_ExInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_PaperInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_ExternInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TouchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTab_OtherInfo
            // 
            this.xtraTab_OtherInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab_OtherInfo.Location = new System.Drawing.Point(0, 0);
            this.xtraTab_OtherInfo.Name = "xtraTab_OtherInfo";
            this.xtraTab_OtherInfo.PaintStyleName = "PropertyView";
            this.xtraTab_OtherInfo.SelectedTabPage = this.xtraTab_TouchType;
            this.xtraTab_OtherInfo.Size = new System.Drawing.Size(726, 505);
            this.xtraTab_OtherInfo.TabIndex = 2;
            this.xtraTab_OtherInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTab_TouchType,
            this.xtraTab_PaperInfo,
            this.xtraTab_ExternInfo});
            this.xtraTab_OtherInfo.Text = "xtraTabControl4";
            // 
            // xtraTab_TouchType
            // 
            this.xtraTab_TouchType.Controls.Add(this.splitTouchType);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl3);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl4);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl2);
            this.xtraTab_TouchType.Controls.Add(this.barDockControl1);
            this.xtraTab_TouchType.Name = "xtraTab_TouchType";
            this.xtraTab_TouchType.Size = new System.Drawing.Size(724, 483);
            this.xtraTab_TouchType.Text = "  联系方式  ";
            // 
            // splitTouchType
            // 
            this.splitTouchType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTouchType.Location = new System.Drawing.Point(0, 24);
            this.splitTouchType.Name = "splitTouchType";
            // 
            // splitTouchType.Panel1
            // 
            this.splitTouchType.Panel1.Controls.Add(this.grd_TouchMode);
            this.splitTouchType.Panel1.Text = "Panel1";
            // 
            // splitTouchType.Panel2
            // 
            this.splitTouchType.Panel2.Controls.Add(this.layoutTouchType);
            this.splitTouchType.Panel2.Text = "Panel2";
            this.splitTouchType.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitTouchType.Size = new System.Drawing.Size(724, 459);
            this.splitTouchType.SplitterPosition = 264;
            this.splitTouchType.TabIndex = 0;
            this.splitTouchType.Text = "splitContainerControl3";
            // 
            // grd_TouchMode
            // 
            this.grd_TouchMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_TouchMode.EmbeddedNavigator.Name = "";
            this.grd_TouchMode.Location = new System.Drawing.Point(0, 0);
            this.grd_TouchMode.MainView = this.grv_TouchMode;
            this.grd_TouchMode.Name = "grd_TouchMode";
            this.grd_TouchMode.Size = new System.Drawing.Size(720, 455);
            this.grd_TouchMode.TabIndex = 0;
            this.grd_TouchMode.UseEmbeddedNavigator = true;
            this.grd_TouchMode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_TouchMode,
            this.gridView2,
            this.gridView1});
            // 
            // grv_TouchMode
            // 
            this.grv_TouchMode.GridControl = this.grd_TouchMode;
            this.grv_TouchMode.Name = "grv_TouchMode";
            this.grv_TouchMode.OptionsBehavior.Editable = false;
            this.grv_TouchMode.OptionsCustomization.AllowColumnMoving = false;
            this.grv_TouchMode.OptionsCustomization.AllowFilter = false;
            this.grv_TouchMode.OptionsMenu.EnableColumnMenu = false;
            this.grv_TouchMode.OptionsMenu.EnableFooterMenu = false;
            this.grv_TouchMode.OptionsMenu.EnableGroupPanelMenu = false;
            this.grv_TouchMode.OptionsView.ShowGroupPanel = false;
            this.grv_TouchMode.DoubleClick += new System.EventHandler(this.grv_TouchMode_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grd_TouchMode;
            this.gridView2.Name = "gridView2";
            // 
            // layoutTouchType
            // 
            this.layoutTouchType.Controls.Add(this.btnCancel_TouchMode);
            this.layoutTouchType.Controls.Add(this.btnClear_TouchMode);
            this.layoutTouchType.Controls.Add(this.btnSaveAndExit_TouchMode);
            this.layoutTouchType.Controls.Add(this.btnSaveAndContinue_TouchMode);
            this.layoutTouchType.Controls.Add(this.txtSort_Touch);
            this.layoutTouchType.Controls.Add(this.lookUp_UseState_Touch);
            this.layoutTouchType.Controls.Add(this.txtMemo_Touch);
            this.layoutTouchType.Controls.Add(this.txtTouchBody);
            this.layoutTouchType.Controls.Add(this.lookUp_TouchType);
            this.layoutTouchType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutTouchType.Location = new System.Drawing.Point(0, 0);
            this.layoutTouchType.Name = "layoutTouchType";
            this.layoutTouchType.Root = this.layoutControlGroup3;
            this.layoutTouchType.Size = new System.Drawing.Size(0, 0);
            this.layoutTouchType.TabIndex = 0;
            this.layoutTouchType.Text = "layoutControl1";
            // 
            // btnCancel_TouchMode
            // 
            this.btnCancel_TouchMode.Location = new System.Drawing.Point(374, 389);
            this.btnCancel_TouchMode.Name = "btnCancel_TouchMode";
            this.btnCancel_TouchMode.Size = new System.Drawing.Size(70, 23);
            this.btnCancel_TouchMode.StyleController = this.layoutTouchType;
            this.btnCancel_TouchMode.TabIndex = 12;
            this.btnCancel_TouchMode.Text = "取消";
            this.btnCancel_TouchMode.Click += new System.EventHandler(this.btnCancel_TouchMode_Click);
            // 
            // btnClear_TouchMode
            // 
            this.btnClear_TouchMode.Location = new System.Drawing.Point(292, 389);
            this.btnClear_TouchMode.Name = "btnClear_TouchMode";
            this.btnClear_TouchMode.Size = new System.Drawing.Size(71, 23);
            this.btnClear_TouchMode.StyleController = this.layoutTouchType;
            this.btnClear_TouchMode.TabIndex = 11;
            this.btnClear_TouchMode.Text = "清空";
            this.btnClear_TouchMode.Click += new System.EventHandler(this.btnClear_TouchMode_Click);
            // 
            // btnSaveAndExit_TouchMode
            // 
            this.btnSaveAndExit_TouchMode.Location = new System.Drawing.Point(150, 389);
            this.btnSaveAndExit_TouchMode.Name = "btnSaveAndExit_TouchMode";
            this.btnSaveAndExit_TouchMode.Size = new System.Drawing.Size(131, 23);
            this.btnSaveAndExit_TouchMode.StyleController = this.layoutTouchType;
            this.btnSaveAndExit_TouchMode.TabIndex = 10;
            this.btnSaveAndExit_TouchMode.Text = "保存并退出";
            this.btnSaveAndExit_TouchMode.Click += new System.EventHandler(this.btnSaveAndExit_TouchMode_Click);
            // 
            // btnSaveAndContinue_TouchMode
            // 
            this.btnSaveAndContinue_TouchMode.Location = new System.Drawing.Point(7, 389);
            this.btnSaveAndContinue_TouchMode.Name = "btnSaveAndContinue_TouchMode";
            this.btnSaveAndContinue_TouchMode.Size = new System.Drawing.Size(132, 23);
            this.btnSaveAndContinue_TouchMode.StyleController = this.layoutTouchType;
            this.btnSaveAndContinue_TouchMode.TabIndex = 9;
            this.btnSaveAndContinue_TouchMode.Text = "保存并继续";
            this.btnSaveAndContinue_TouchMode.Click += new System.EventHandler(this.btnSaveAndContinue_TouchMode_Click);
            // 
            // txtSort_Touch
            // 
            this.txtSort_Touch.Location = new System.Drawing.Point(298, 71);
            this.txtSort_Touch.Name = "txtSort_Touch";
            this.txtSort_Touch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSort_Touch.Properties.MaxLength = 6;
            this.txtSort_Touch.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_Touch_Properties_KeyPress);
            this.txtSort_Touch.Size = new System.Drawing.Size(146, 21);
            this.txtSort_Touch.StyleController = this.layoutTouchType;
            this.txtSort_Touch.TabIndex = 8;
            // 
            // lookUp_UseState_Touch
            // 
            this.lookUp_UseState_Touch.Location = new System.Drawing.Point(72, 71);
            this.lookUp_UseState_Touch.Name = "lookUp_UseState_Touch";
            this.lookUp_UseState_Touch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_UseState_Touch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_UseState_Touch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_UseState_Touch.Properties.NullText = "";
            this.lookUp_UseState_Touch.Size = new System.Drawing.Size(150, 21);
            this.lookUp_UseState_Touch.StyleController = this.layoutTouchType;
            this.lookUp_UseState_Touch.TabIndex = 7;
            // 
            // txtMemo_Touch
            // 
            this.txtMemo_Touch.Location = new System.Drawing.Point(72, 103);
            this.txtMemo_Touch.Name = "txtMemo_Touch";
            this.txtMemo_Touch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMemo_Touch.Properties.MaxLength = 255;
            this.txtMemo_Touch.Size = new System.Drawing.Size(372, 275);
            this.txtMemo_Touch.StyleController = this.layoutTouchType;
            this.txtMemo_Touch.TabIndex = 6;
            // 
            // txtTouchBody
            // 
            this.txtTouchBody.Location = new System.Drawing.Point(72, 39);
            this.txtTouchBody.Name = "txtTouchBody";
            this.txtTouchBody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTouchBody.Properties.MaxLength = 100;
            this.txtTouchBody.Size = new System.Drawing.Size(372, 21);
            this.txtTouchBody.StyleController = this.layoutTouchType;
            this.txtTouchBody.TabIndex = 5;
            // 
            // lookUp_TouchType
            // 
            this.lookUp_TouchType.Location = new System.Drawing.Point(72, 7);
            this.lookUp_TouchType.Name = "lookUp_TouchType";
            this.lookUp_TouchType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_TouchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_TouchType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CONTACT_TYPE_NAME", "联系类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_TouchType.Properties.NullText = "";
            this.lookUp_TouchType.Size = new System.Drawing.Size(372, 21);
            this.lookUp_TouchType.StyleController = this.layoutTouchType;
            this.lookUp_TouchType.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutItem_TouchSort,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.emptySpaceItem7});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(450, 455);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.lookUp_TouchType;
            this.layoutControlItem21.CustomizationFormText = "联系类型：";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(448, 32);
            this.layoutControlItem21.Text = "联系类型：";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem22.Control = this.txtTouchBody;
            this.layoutControlItem22.CustomizationFormText = "联系内容：";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(448, 32);
            this.layoutControlItem22.Text = "联系内容：";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtMemo_Touch;
            this.layoutControlItem23.CustomizationFormText = "联系备注：";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(448, 286);
            this.layoutControlItem23.Text = "联系备注：";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem24.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem24.Control = this.lookUp_UseState_Touch;
            this.layoutControlItem24.CustomizationFormText = "使用状态：";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(226, 32);
            this.layoutControlItem24.Text = "使用状态：";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutItem_TouchSort
            // 
            this.layoutItem_TouchSort.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutItem_TouchSort.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItem_TouchSort.Control = this.txtSort_Touch;
            this.layoutItem_TouchSort.CustomizationFormText = "排序位置：";
            this.layoutItem_TouchSort.Location = new System.Drawing.Point(226, 64);
            this.layoutItem_TouchSort.Name = "layoutItem_TouchSort";
            this.layoutItem_TouchSort.Size = new System.Drawing.Size(222, 32);
            this.layoutItem_TouchSort.Text = "排序位置：";
            this.layoutItem_TouchSort.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItem_TouchSort.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItem_TouchSort.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.btnSaveAndContinue_TouchMode;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 382);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(143, 34);
            this.layoutControlItem48.Text = "layoutControlItem48";
            this.layoutControlItem48.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextToControlDistance = 0;
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.btnSaveAndExit_TouchMode;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(143, 382);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(142, 34);
            this.layoutControlItem49.Text = "layoutControlItem49";
            this.layoutControlItem49.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextToControlDistance = 0;
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.btnClear_TouchMode;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(285, 382);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(82, 34);
            this.layoutControlItem50.Text = "layoutControlItem50";
            this.layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextToControlDistance = 0;
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.btnCancel_TouchMode;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(367, 382);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(81, 34);
            this.layoutControlItem51.Text = "layoutControlItem51";
            this.layoutControlItem51.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextToControlDistance = 0;
            this.layoutControlItem51.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 158);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(264, 10);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTab_PaperInfo
            // 
            this.xtraTab_PaperInfo.Controls.Add(this.splitPaperInfo);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl7);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl8);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl6);
            this.xtraTab_PaperInfo.Controls.Add(this.barDockControl5);
            this.xtraTab_PaperInfo.Name = "xtraTab_PaperInfo";
            this.xtraTab_PaperInfo.Size = new System.Drawing.Size(724, 483);
            this.xtraTab_PaperInfo.Text = "  证件信息  ";
            // 
            // splitPaperInfo
            // 
            this.splitPaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPaperInfo.Location = new System.Drawing.Point(0, 24);
            this.splitPaperInfo.Name = "splitPaperInfo";
            // 
            // splitPaperInfo.Panel1
            // 
            this.splitPaperInfo.Panel1.Controls.Add(this.grd_PaperInfo);
            this.splitPaperInfo.Panel1.Text = "Panel1";
            // 
            // splitPaperInfo.Panel2
            // 
            this.splitPaperInfo.Panel2.Controls.Add(this.layout_PaperInfo);
            this.splitPaperInfo.Panel2.Text = "Panel2";
            this.splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitPaperInfo.Size = new System.Drawing.Size(724, 459);
            this.splitPaperInfo.SplitterPosition = 265;
            this.splitPaperInfo.TabIndex = 9;
            this.splitPaperInfo.Text = "splitContainerControl3";
            // 
            // grd_PaperInfo
            // 
            this.grd_PaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_PaperInfo.EmbeddedNavigator.Name = "";
            this.grd_PaperInfo.Location = new System.Drawing.Point(0, 0);
            this.grd_PaperInfo.MainView = this.grv_PaperInfo;
            this.grd_PaperInfo.Name = "grd_PaperInfo";
            this.grd_PaperInfo.Size = new System.Drawing.Size(720, 455);
            this.grd_PaperInfo.TabIndex = 0;
            this.grd_PaperInfo.UseEmbeddedNavigator = true;
            this.grd_PaperInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_PaperInfo,
            this.gridView4});
            // 
            // grv_PaperInfo
            // 
            this.grv_PaperInfo.GridControl = this.grd_PaperInfo;
            this.grv_PaperInfo.Name = "grv_PaperInfo";
            this.grv_PaperInfo.OptionsBehavior.Editable = false;
            this.grv_PaperInfo.OptionsCustomization.AllowColumnMoving = false;
            this.grv_PaperInfo.OptionsCustomization.AllowFilter = false;
            this.grv_PaperInfo.OptionsMenu.EnableColumnMenu = false;
            this.grv_PaperInfo.OptionsMenu.EnableFooterMenu = false;
            this.grv_PaperInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.grv_PaperInfo.OptionsView.ShowGroupPanel = false;
            this.grv_PaperInfo.DoubleClick += new System.EventHandler(this.grv_PaperInfo_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grd_PaperInfo;
            this.gridView4.Name = "gridView4";
            // 
            // layout_PaperInfo
            // 
            this.layout_PaperInfo.Controls.Add(this.btnCancel_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.btnClear_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.btnSaveAndExit_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.btnSaveAndContinue_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.txtSort_Paper);
            this.layout_PaperInfo.Controls.Add(this.lookUp_UseState_Paper);
            this.layout_PaperInfo.Controls.Add(this.txtMemo_Paper);
            this.layout_PaperInfo.Controls.Add(this.txtPaperNumber);
            this.layout_PaperInfo.Controls.Add(this.lookUp_PaperType);
            this.layout_PaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_PaperInfo.Location = new System.Drawing.Point(0, 0);
            this.layout_PaperInfo.Name = "layout_PaperInfo";
            this.layout_PaperInfo.Root = this.layoutControlGroup4;
            this.layout_PaperInfo.Size = new System.Drawing.Size(0, 0);
            this.layout_PaperInfo.TabIndex = 0;
            this.layout_PaperInfo.Text = "layoutControl1";
            // 
            // btnCancel_PaperInfo
            // 
            this.btnCancel_PaperInfo.Location = new System.Drawing.Point(375, 426);
            this.btnCancel_PaperInfo.Name = "btnCancel_PaperInfo";
            this.btnCancel_PaperInfo.Size = new System.Drawing.Size(68, 23);
            this.btnCancel_PaperInfo.StyleController = this.layout_PaperInfo;
            this.btnCancel_PaperInfo.TabIndex = 12;
            this.btnCancel_PaperInfo.Text = "取消";
            this.btnCancel_PaperInfo.Click += new System.EventHandler(this.btnCancel_PaperInfo_Click);
            // 
            // btnClear_PaperInfo
            // 
            this.btnClear_PaperInfo.Location = new System.Drawing.Point(297, 426);
            this.btnClear_PaperInfo.Name = "btnClear_PaperInfo";
            this.btnClear_PaperInfo.Size = new System.Drawing.Size(67, 23);
            this.btnClear_PaperInfo.StyleController = this.layout_PaperInfo;
            this.btnClear_PaperInfo.TabIndex = 11;
            this.btnClear_PaperInfo.Text = "清空";
            this.btnClear_PaperInfo.Click += new System.EventHandler(this.btnClear_PaperInfo_Click);
            // 
            // btnSaveAndExit_PaperInfo
            // 
            this.btnSaveAndExit_PaperInfo.Location = new System.Drawing.Point(160, 426);
            this.btnSaveAndExit_PaperInfo.Name = "btnSaveAndExit_PaperInfo";
            this.btnSaveAndExit_PaperInfo.Size = new System.Drawing.Size(126, 23);
            this.btnSaveAndExit_PaperInfo.StyleController = this.layout_PaperInfo;
            this.btnSaveAndExit_PaperInfo.TabIndex = 10;
            this.btnSaveAndExit_PaperInfo.Text = "保存并退出";
            this.btnSaveAndExit_PaperInfo.Click += new System.EventHandler(this.btnSaveAndExit_PaperInfo_Click);
            // 
            // btnSaveAndContinue_PaperInfo
            // 
            this.btnSaveAndContinue_PaperInfo.Location = new System.Drawing.Point(23, 426);
            this.btnSaveAndContinue_PaperInfo.Name = "btnSaveAndContinue_PaperInfo";
            this.btnSaveAndContinue_PaperInfo.Size = new System.Drawing.Size(126, 23);
            this.btnSaveAndContinue_PaperInfo.StyleController = this.layout_PaperInfo;
            this.btnSaveAndContinue_PaperInfo.TabIndex = 9;
            this.btnSaveAndContinue_PaperInfo.Text = "保存并继续";
            this.btnSaveAndContinue_PaperInfo.Click += new System.EventHandler(this.btnSaveAndContinue_PaperInfo_Click);
            // 
            // txtSort_Paper
            // 
            this.txtSort_Paper.Location = new System.Drawing.Point(297, 71);
            this.txtSort_Paper.Name = "txtSort_Paper";
            this.txtSort_Paper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSort_Paper.Properties.MaxLength = 6;
            this.txtSort_Paper.Size = new System.Drawing.Size(146, 21);
            this.txtSort_Paper.StyleController = this.layout_PaperInfo;
            this.txtSort_Paper.TabIndex = 8;
            // 
            // lookUp_UseState_Paper
            // 
            this.lookUp_UseState_Paper.Location = new System.Drawing.Point(72, 71);
            this.lookUp_UseState_Paper.Name = "lookUp_UseState_Paper";
            this.lookUp_UseState_Paper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_UseState_Paper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_UseState_Paper.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_UseState_Paper.Properties.NullText = "";
            this.lookUp_UseState_Paper.Size = new System.Drawing.Size(149, 21);
            this.lookUp_UseState_Paper.StyleController = this.layout_PaperInfo;
            this.lookUp_UseState_Paper.TabIndex = 7;
            // 
            // txtMemo_Paper
            // 
            this.txtMemo_Paper.Location = new System.Drawing.Point(72, 103);
            this.txtMemo_Paper.Name = "txtMemo_Paper";
            this.txtMemo_Paper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMemo_Paper.Properties.MaxLength = 255;
            this.txtMemo_Paper.Size = new System.Drawing.Size(371, 312);
            this.txtMemo_Paper.StyleController = this.layout_PaperInfo;
            this.txtMemo_Paper.TabIndex = 6;
            // 
            // txtPaperNumber
            // 
            this.txtPaperNumber.Location = new System.Drawing.Point(72, 39);
            this.txtPaperNumber.Name = "txtPaperNumber";
            this.txtPaperNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPaperNumber.Properties.MaxLength = 30;
            this.txtPaperNumber.Size = new System.Drawing.Size(371, 21);
            this.txtPaperNumber.StyleController = this.layout_PaperInfo;
            this.txtPaperNumber.TabIndex = 5;
            // 
            // lookUp_PaperType
            // 
            this.lookUp_PaperType.Location = new System.Drawing.Point(72, 7);
            this.lookUp_PaperType.Name = "lookUp_PaperType";
            this.lookUp_PaperType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_PaperType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_PaperType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLIENT_CERTIFICATE_TYPE_NAME", "证件类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_PaperType.Properties.NullText = "";
            this.lookUp_PaperType.Size = new System.Drawing.Size(371, 21);
            this.lookUp_PaperType.StyleController = this.layout_PaperInfo;
            this.lookUp_PaperType.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layout_Sort_Paper,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.emptySpaceItem8});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup3";
            this.layoutControlGroup4.Size = new System.Drawing.Size(449, 455);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "layoutControlGroup3";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem52.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem52.Control = this.lookUp_PaperType;
            this.layoutControlItem52.CustomizationFormText = "联系类型：";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "layoutControlItem21";
            this.layoutControlItem52.Size = new System.Drawing.Size(447, 32);
            this.layoutControlItem52.Text = "证件类型：";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem52.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem53.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem53.Control = this.txtPaperNumber;
            this.layoutControlItem53.CustomizationFormText = "联系内容：";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem53.Name = "layoutControlItem22";
            this.layoutControlItem53.Size = new System.Drawing.Size(447, 32);
            this.layoutControlItem53.Text = "证件号码：";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem53.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.txtMemo_Paper;
            this.layoutControlItem54.CustomizationFormText = "联系备注：";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem54.Name = "layoutControlItem23";
            this.layoutControlItem54.Size = new System.Drawing.Size(447, 323);
            this.layoutControlItem54.Text = "证件备注：";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem54.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem55.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem55.Control = this.lookUp_UseState_Paper;
            this.layoutControlItem55.CustomizationFormText = "使用状态：";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem55.Name = "layoutControlItem24";
            this.layoutControlItem55.Size = new System.Drawing.Size(225, 32);
            this.layoutControlItem55.Text = "使用状态：";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layout_Sort_Paper
            // 
            this.layout_Sort_Paper.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layout_Sort_Paper.AppearanceItemCaption.Options.UseForeColor = true;
            this.layout_Sort_Paper.Control = this.txtSort_Paper;
            this.layout_Sort_Paper.CustomizationFormText = "排序位置：";
            this.layout_Sort_Paper.Location = new System.Drawing.Point(225, 64);
            this.layout_Sort_Paper.Name = "layout_Sort_Paper";
            this.layout_Sort_Paper.Size = new System.Drawing.Size(222, 32);
            this.layout_Sort_Paper.Text = "排序位置：";
            this.layout_Sort_Paper.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layout_Sort_Paper.TextLocation = DevExpress.Utils.Locations.Left;
            this.layout_Sort_Paper.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.btnSaveAndContinue_PaperInfo;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem57.Location = new System.Drawing.Point(16, 419);
            this.layoutControlItem57.Name = "layoutControlItem48";
            this.layoutControlItem57.Size = new System.Drawing.Size(137, 34);
            this.layoutControlItem57.Text = "layoutControlItem48";
            this.layoutControlItem57.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextToControlDistance = 0;
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.btnSaveAndExit_PaperInfo;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem58.Location = new System.Drawing.Point(153, 419);
            this.layoutControlItem58.Name = "layoutControlItem49";
            this.layoutControlItem58.Size = new System.Drawing.Size(137, 34);
            this.layoutControlItem58.Text = "layoutControlItem49";
            this.layoutControlItem58.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.btnClear_PaperInfo;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem59.Location = new System.Drawing.Point(290, 419);
            this.layoutControlItem59.Name = "layoutControlItem50";
            this.layoutControlItem59.Size = new System.Drawing.Size(78, 34);
            this.layoutControlItem59.Text = "layoutControlItem50";
            this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextToControlDistance = 0;
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.btnCancel_PaperInfo;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem60.Location = new System.Drawing.Point(368, 419);
            this.layoutControlItem60.Name = "layoutControlItem51";
            this.layoutControlItem60.Size = new System.Drawing.Size(79, 34);
            this.layoutControlItem60.Text = "layoutControlItem51";
            this.layoutControlItem60.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextToControlDistance = 0;
            this.layoutControlItem60.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 124);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 34);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTab_ExternInfo
            // 
            this.xtraTab_ExternInfo.Controls.Add(this.splitExInfo);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl11);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl12);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl10);
            this.xtraTab_ExternInfo.Controls.Add(this.barDockControl9);
            this.xtraTab_ExternInfo.Name = "xtraTab_ExternInfo";
            this.xtraTab_ExternInfo.Size = new System.Drawing.Size(724, 483);
            this.xtraTab_ExternInfo.Text = "  扩展信息  ";
            // 
            // splitExInfo
            // 
            this.splitExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitExInfo.Location = new System.Drawing.Point(0, 24);
            this.splitExInfo.Name = "splitExInfo";
            // 
            // splitExInfo.Panel1
            // 
            this.splitExInfo.Panel1.Controls.Add(this.grd_ExternInfo);
            this.splitExInfo.Panel1.Text = "Panel1";
            // 
            // splitExInfo.Panel2
            // 
            this.splitExInfo.Panel2.Controls.Add(this.layout_ExInfo);
            this.splitExInfo.Panel2.Text = "Panel2";
            this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitExInfo.Size = new System.Drawing.Size(724, 459);
            this.splitExInfo.SplitterPosition = 266;
            this.splitExInfo.TabIndex = 10;
            this.splitExInfo.Text = "splitContainerControl4";
            // 
            // grd_ExternInfo
            // 
            this.grd_ExternInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_ExternInfo.EmbeddedNavigator.Name = "";
            this.grd_ExternInfo.Location = new System.Drawing.Point(0, 0);
            this.grd_ExternInfo.MainView = this.grv_ExternInfo;
            this.grd_ExternInfo.Name = "grd_ExternInfo";
            this.grd_ExternInfo.Size = new System.Drawing.Size(720, 455);
            this.grd_ExternInfo.TabIndex = 0;
            this.grd_ExternInfo.UseEmbeddedNavigator = true;
            this.grd_ExternInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_ExternInfo,
            this.gridView6});
            // 
            // grv_ExternInfo
            // 
            this.grv_ExternInfo.GridControl = this.grd_ExternInfo;
            this.grv_ExternInfo.Name = "grv_ExternInfo";
            this.grv_ExternInfo.OptionsBehavior.Editable = false;
            this.grv_ExternInfo.OptionsCustomization.AllowColumnMoving = false;
            this.grv_ExternInfo.OptionsCustomization.AllowFilter = false;
            this.grv_ExternInfo.OptionsView.ShowGroupPanel = false;
            this.grv_ExternInfo.DoubleClick += new System.EventHandler(this.grv_ExternInfo_DoubleClick);
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.grd_ExternInfo;
            this.gridView6.Name = "gridView6";
            // 
            // layout_ExInfo
            // 
            this.layout_ExInfo.Controls.Add(this.btnCancel_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnClear_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnSaveAndExit_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnSaveAndContinue_ExInfo);
            this.layout_ExInfo.Controls.Add(this.txtSort_ExInfo);
            this.layout_ExInfo.Controls.Add(this.lookUp_UseState_ExInfo);
            this.layout_ExInfo.Controls.Add(this.txtMemo_ExInfo);
            this.layout_ExInfo.Controls.Add(this.txtExInfoBody);
            this.layout_ExInfo.Controls.Add(this.lookUp_ExInfoType);
            this.layout_ExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_ExInfo.Location = new System.Drawing.Point(0, 0);
            this.layout_ExInfo.Name = "layout_ExInfo";
            this.layout_ExInfo.Root = this.layoutControlGroup5;
            this.layout_ExInfo.Size = new System.Drawing.Size(0, 0);
            this.layout_ExInfo.TabIndex = 0;
            this.layout_ExInfo.Text = "layout_ExInfo";
            // 
            // btnCancel_ExInfo
            // 
            this.btnCancel_ExInfo.Location = new System.Drawing.Point(376, 426);
            this.btnCancel_ExInfo.Name = "btnCancel_ExInfo";
            this.btnCancel_ExInfo.Size = new System.Drawing.Size(66, 23);
            this.btnCancel_ExInfo.StyleController = this.layout_ExInfo;
            this.btnCancel_ExInfo.TabIndex = 12;
            this.btnCancel_ExInfo.Text = "取消";
            this.btnCancel_ExInfo.Click += new System.EventHandler(this.btnCancel_ExInfo_Click);
            // 
            // btnClear_ExInfo
            // 
            this.btnClear_ExInfo.Location = new System.Drawing.Point(298, 426);
            this.btnClear_ExInfo.Name = "btnClear_ExInfo";
            this.btnClear_ExInfo.Size = new System.Drawing.Size(67, 23);
            this.btnClear_ExInfo.StyleController = this.layout_ExInfo;
            this.btnClear_ExInfo.TabIndex = 11;
            this.btnClear_ExInfo.Text = "清空";
            this.btnClear_ExInfo.Click += new System.EventHandler(this.btnClear_ExInfo_Click);
            // 
            // btnSaveAndExit_ExInfo
            // 
            this.btnSaveAndExit_ExInfo.Location = new System.Drawing.Point(162, 426);
            this.btnSaveAndExit_ExInfo.Name = "btnSaveAndExit_ExInfo";
            this.btnSaveAndExit_ExInfo.Size = new System.Drawing.Size(125, 23);
            this.btnSaveAndExit_ExInfo.StyleController = this.layout_ExInfo;
            this.btnSaveAndExit_ExInfo.TabIndex = 10;
            this.btnSaveAndExit_ExInfo.Text = "保存并退出";
            this.btnSaveAndExit_ExInfo.Click += new System.EventHandler(this.btnSaveAndExit_ExInfo_Click);
            // 
            // btnSaveAndContinue_ExInfo
            // 
            this.btnSaveAndContinue_ExInfo.Location = new System.Drawing.Point(26, 426);
            this.btnSaveAndContinue_ExInfo.Name = "btnSaveAndContinue_ExInfo";
            this.btnSaveAndContinue_ExInfo.Size = new System.Drawing.Size(125, 23);
            this.btnSaveAndContinue_ExInfo.StyleController = this.layout_ExInfo;
            this.btnSaveAndContinue_ExInfo.TabIndex = 9;
            this.btnSaveAndContinue_ExInfo.Text = "保存并继续";
            this.btnSaveAndContinue_ExInfo.Click += new System.EventHandler(this.btnSaveAndContinue_ExInfo_Click);
            // 
            // txtSort_ExInfo
            // 
            this.txtSort_ExInfo.Location = new System.Drawing.Point(314, 71);
            this.txtSort_ExInfo.Name = "txtSort_ExInfo";
            this.txtSort_ExInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSort_ExInfo.Properties.MaxLength = 6;
            this.txtSort_ExInfo.Size = new System.Drawing.Size(128, 21);
            this.txtSort_ExInfo.StyleController = this.layout_ExInfo;
            this.txtSort_ExInfo.TabIndex = 8;
            // 
            // lookUp_UseState_ExInfo
            // 
            this.lookUp_UseState_ExInfo.Location = new System.Drawing.Point(96, 71);
            this.lookUp_UseState_ExInfo.Name = "lookUp_UseState_ExInfo";
            this.lookUp_UseState_ExInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_UseState_ExInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_UseState_ExInfo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_UseState_ExInfo.Properties.NullText = "";
            this.lookUp_UseState_ExInfo.Size = new System.Drawing.Size(142, 21);
            this.lookUp_UseState_ExInfo.StyleController = this.layout_ExInfo;
            this.lookUp_UseState_ExInfo.TabIndex = 7;
            // 
            // txtMemo_ExInfo
            // 
            this.txtMemo_ExInfo.Location = new System.Drawing.Point(96, 103);
            this.txtMemo_ExInfo.Name = "txtMemo_ExInfo";
            this.txtMemo_ExInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMemo_ExInfo.Properties.MaxLength = 255;
            this.txtMemo_ExInfo.Size = new System.Drawing.Size(346, 312);
            this.txtMemo_ExInfo.StyleController = this.layout_ExInfo;
            this.txtMemo_ExInfo.TabIndex = 6;
            // 
            // txtExInfoBody
            // 
            this.txtExInfoBody.Location = new System.Drawing.Point(96, 39);
            this.txtExInfoBody.Name = "txtExInfoBody";
            this.txtExInfoBody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtExInfoBody.Properties.MaxLength = 50;
            this.txtExInfoBody.Size = new System.Drawing.Size(346, 21);
            this.txtExInfoBody.StyleController = this.layout_ExInfo;
            this.txtExInfoBody.TabIndex = 5;
            // 
            // lookUp_ExInfoType
            // 
            this.lookUp_ExInfoType.Location = new System.Drawing.Point(96, 7);
            this.lookUp_ExInfoType.Name = "lookUp_ExInfoType";
            this.lookUp_ExInfoType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUp_ExInfoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_ExInfoType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("INFO_TYPE_NAME", "扩展信息类型", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lookUp_ExInfoType.Properties.NullText = "";
            this.lookUp_ExInfoType.Size = new System.Drawing.Size(346, 21);
            this.lookUp_ExInfoType.StyleController = this.layout_ExInfo;
            this.lookUp_ExInfoType.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61,
            this.layoutControlItem62,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutSort_ExInfo,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem69,
            this.emptySpaceItem9});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup3";
            this.layoutControlGroup5.Size = new System.Drawing.Size(448, 455);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Text = "layoutControlGroup3";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem61.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem61.Control = this.lookUp_ExInfoType;
            this.layoutControlItem61.CustomizationFormText = "联系类型：";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem61.Name = "layoutControlItem21";
            this.layoutControlItem61.Size = new System.Drawing.Size(446, 32);
            this.layoutControlItem61.Text = "扩展信息类型：";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem61.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem62.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem62.Control = this.txtExInfoBody;
            this.layoutControlItem62.CustomizationFormText = "联系内容：";
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem62.Name = "layoutControlItem22";
            this.layoutControlItem62.Size = new System.Drawing.Size(446, 32);
            this.layoutControlItem62.Text = "扩展信息内容：";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem62.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.txtMemo_ExInfo;
            this.layoutControlItem63.CustomizationFormText = "联系备注：";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem63.Name = "layoutControlItem23";
            this.layoutControlItem63.Size = new System.Drawing.Size(446, 323);
            this.layoutControlItem63.Text = "扩展信息备注：";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem63.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem64.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem64.Control = this.lookUp_UseState_ExInfo;
            this.layoutControlItem64.CustomizationFormText = "使用状态：";
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem64.Name = "layoutControlItem24";
            this.layoutControlItem64.Size = new System.Drawing.Size(242, 32);
            this.layoutControlItem64.Text = "      使用状态：";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem64.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutSort_ExInfo
            // 
            this.layoutSort_ExInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutSort_ExInfo.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutSort_ExInfo.Control = this.txtSort_ExInfo;
            this.layoutSort_ExInfo.CustomizationFormText = "排序位置：";
            this.layoutSort_ExInfo.Location = new System.Drawing.Point(242, 64);
            this.layoutSort_ExInfo.Name = "layoutSort_ExInfo";
            this.layoutSort_ExInfo.Size = new System.Drawing.Size(204, 32);
            this.layoutSort_ExInfo.Text = "排序位置：";
            this.layoutSort_ExInfo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutSort_ExInfo.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutSort_ExInfo.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.btnSaveAndContinue_ExInfo;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem66.Location = new System.Drawing.Point(19, 419);
            this.layoutControlItem66.Name = "layoutControlItem48";
            this.layoutControlItem66.Size = new System.Drawing.Size(136, 34);
            this.layoutControlItem66.Text = "layoutControlItem48";
            this.layoutControlItem66.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextToControlDistance = 0;
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.btnSaveAndExit_ExInfo;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem67.Location = new System.Drawing.Point(155, 419);
            this.layoutControlItem67.Name = "layoutControlItem49";
            this.layoutControlItem67.Size = new System.Drawing.Size(136, 34);
            this.layoutControlItem67.Text = "layoutControlItem49";
            this.layoutControlItem67.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextToControlDistance = 0;
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.btnClear_ExInfo;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem68.Location = new System.Drawing.Point(291, 419);
            this.layoutControlItem68.Name = "layoutControlItem50";
            this.layoutControlItem68.Size = new System.Drawing.Size(78, 34);
            this.layoutControlItem68.Text = "layoutControlItem50";
            this.layoutControlItem68.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextToControlDistance = 0;
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.btnCancel_ExInfo;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem69.Location = new System.Drawing.Point(369, 419);
            this.layoutControlItem69.Name = "layoutControlItem51";
            this.layoutControlItem69.Size = new System.Drawing.Size(77, 34);
            this.layoutControlItem69.Text = "layoutControlItem51";
            this.layoutControlItem69.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextToControlDistance = 0;
            this.layoutControlItem69.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 124);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(12, 34);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bar_ExternInfo
            // 
            this.bar_ExternInfo.BarName = "Tools";
            this.bar_ExternInfo.DockCol = 0;
            this.bar_ExternInfo.DockRow = 0;
            this.bar_ExternInfo.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_ExternInfo.Offset = 1;
            this.bar_ExternInfo.OptionsBar.AllowQuickCustomization = false;
            this.bar_ExternInfo.Text = "Tools";
            // 
            // bar_PaperInfo
            // 
            this.bar_PaperInfo.BarName = "Tools";
            this.bar_PaperInfo.DockCol = 0;
            this.bar_PaperInfo.DockRow = 0;
            this.bar_PaperInfo.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_PaperInfo.Offset = 2;
            this.bar_PaperInfo.OptionsBar.AllowQuickCustomization = false;
            this.bar_PaperInfo.Text = "Tools";
            // 
            // bar_TouchType
            // 
            this.bar_TouchType.BarName = "Tools";
            this.bar_TouchType.DockCol = 0;
            this.bar_TouchType.DockRow = 0;
            this.bar_TouchType.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_TouchType.OptionsBar.AllowQuickCustomization = false;
            this.bar_TouchType.Text = "Tools";
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Offset = 1;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Offset = 2;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.Text = "Tools";
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.Text = "Tools";
            // 
            // barManager_PaperInfo
            // 
            this.barManager_PaperInfo.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl5);
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl6);
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl7);
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl8);
            this.barManager_PaperInfo.Form = this.xtraTab_PaperInfo;
            this.barManager_PaperInfo.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPaperInfo_Add,
            this.barPaperInfo_Modify,
            this.barPaperInfo_Delete,
            this.barPaperInfo_MoveUp,
            this.barPaperInfo_MoveDown,
            this.barPaperInfo_Commit,
            this.barPaperInfo_Refresh,
            this.barPaperInfo_Print,
            this.barPaperInfo_Find,
            this.barPaperInfo_Union});
            this.barManager_PaperInfo.MaxItemId = 10;
            // 
            // bar4
            // 
            this.bar4.BarName = "Tools";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Find),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Union, true)});
            this.bar4.Offset = 2;
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.Text = "Tools";
            // 
            // barPaperInfo_Add
            // 
            this.barPaperInfo_Add.Caption = "增加证件信息";
            this.barPaperInfo_Add.Id = 0;
            this.barPaperInfo_Add.Name = "barPaperInfo_Add";
            this.barPaperInfo_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Add_ItemClick);
            // 
            // barPaperInfo_Modify
            // 
            this.barPaperInfo_Modify.Caption = "修改";
            this.barPaperInfo_Modify.Id = 1;
            this.barPaperInfo_Modify.Name = "barPaperInfo_Modify";
            this.barPaperInfo_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Modify_ItemClick);
            // 
            // barPaperInfo_Delete
            // 
            this.barPaperInfo_Delete.Caption = "删除";
            this.barPaperInfo_Delete.Id = 2;
            this.barPaperInfo_Delete.Name = "barPaperInfo_Delete";
            this.barPaperInfo_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Delete_ItemClick);
            // 
            // barPaperInfo_MoveUp
            // 
            this.barPaperInfo_MoveUp.Caption = "上移";
            this.barPaperInfo_MoveUp.Id = 3;
            this.barPaperInfo_MoveUp.Name = "barPaperInfo_MoveUp";
            this.barPaperInfo_MoveUp.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barPaperInfo_MoveDown
            // 
            this.barPaperInfo_MoveDown.Caption = "下移";
            this.barPaperInfo_MoveDown.Id = 4;
            this.barPaperInfo_MoveDown.Name = "barPaperInfo_MoveDown";
            this.barPaperInfo_MoveDown.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barPaperInfo_Commit
            // 
            this.barPaperInfo_Commit.Caption = "提交";
            this.barPaperInfo_Commit.Id = 5;
            this.barPaperInfo_Commit.Name = "barPaperInfo_Commit";
            this.barPaperInfo_Commit.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barPaperInfo_Refresh
            // 
            this.barPaperInfo_Refresh.Caption = "刷新";
            this.barPaperInfo_Refresh.Id = 6;
            this.barPaperInfo_Refresh.Name = "barPaperInfo_Refresh";
            // 
            // barPaperInfo_Print
            // 
            this.barPaperInfo_Print.Caption = "打印";
            this.barPaperInfo_Print.Id = 7;
            this.barPaperInfo_Print.Name = "barPaperInfo_Print";
            this.barPaperInfo_Print.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barPaperInfo_Find
            // 
            this.barPaperInfo_Find.Caption = "定位";
            this.barPaperInfo_Find.Id = 8;
            this.barPaperInfo_Find.Name = "barPaperInfo_Find";
            this.barPaperInfo_Find.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barPaperInfo_Union
            // 
            this.barPaperInfo_Union.Caption = "关联表";
            this.barPaperInfo_Union.Id = 9;
            this.barPaperInfo_Union.Name = "barPaperInfo_Union";
            this.barPaperInfo_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barManager_ExternInfo
            // 
            this.barManager_ExternInfo.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl9);
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl10);
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl11);
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl12);
            this.barManager_ExternInfo.Form = this.xtraTab_ExternInfo;
            this.barManager_ExternInfo.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barExternInfo_Modify,
            this.barExternInfo_Delete,
            this.barExternInfo_MoveUp,
            this.barExternInfo_MoveDown,
            this.barExternInfo_Commit,
            this.barExternInfo_Refresh,
            this.barExternInfo_Print,
            this.barExternInfo_Find,
            this.barExternInfo_Union,
            this.barExternInfo_Add});
            this.barManager_ExternInfo.MaxItemId = 12;
            // 
            // bar5
            // 
            this.bar5.BarName = "Tools";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Find),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Union, true)});
            this.bar5.Offset = 1;
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.Text = "Tools";
            // 
            // barExternInfo_Add
            // 
            this.barExternInfo_Add.Caption = "增加扩展信息";
            this.barExternInfo_Add.Id = 11;
            this.barExternInfo_Add.Name = "barExternInfo_Add";
            this.barExternInfo_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Add_ItemClick);
            // 
            // barExternInfo_Modify
            // 
            this.barExternInfo_Modify.Caption = "修改";
            this.barExternInfo_Modify.Id = 1;
            this.barExternInfo_Modify.Name = "barExternInfo_Modify";
            this.barExternInfo_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Modify_ItemClick);
            // 
            // barExternInfo_Delete
            // 
            this.barExternInfo_Delete.Caption = "删除";
            this.barExternInfo_Delete.Id = 2;
            this.barExternInfo_Delete.Name = "barExternInfo_Delete";
            this.barExternInfo_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Delete_ItemClick);
            // 
            // barExternInfo_MoveUp
            // 
            this.barExternInfo_MoveUp.Caption = "上移";
            this.barExternInfo_MoveUp.Id = 3;
            this.barExternInfo_MoveUp.Name = "barExternInfo_MoveUp";
            this.barExternInfo_MoveUp.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barExternInfo_MoveDown
            // 
            this.barExternInfo_MoveDown.Caption = "下移";
            this.barExternInfo_MoveDown.Id = 4;
            this.barExternInfo_MoveDown.Name = "barExternInfo_MoveDown";
            this.barExternInfo_MoveDown.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barExternInfo_Commit
            // 
            this.barExternInfo_Commit.Caption = "提交";
            this.barExternInfo_Commit.Id = 6;
            this.barExternInfo_Commit.Name = "barExternInfo_Commit";
            this.barExternInfo_Commit.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barExternInfo_Refresh
            // 
            this.barExternInfo_Refresh.Caption = "刷新";
            this.barExternInfo_Refresh.Id = 7;
            this.barExternInfo_Refresh.Name = "barExternInfo_Refresh";
            // 
            // barExternInfo_Print
            // 
            this.barExternInfo_Print.Caption = "打印";
            this.barExternInfo_Print.Id = 8;
            this.barExternInfo_Print.Name = "barExternInfo_Print";
            this.barExternInfo_Print.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barExternInfo_Find
            // 
            this.barExternInfo_Find.Caption = "定位";
            this.barExternInfo_Find.Id = 9;
            this.barExternInfo_Find.Name = "barExternInfo_Find";
            this.barExternInfo_Find.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barExternInfo_Union
            // 
            this.barExternInfo_Union.Caption = "关联表";
            this.barExternInfo_Union.Id = 10;
            this.barExternInfo_Union.Name = "barExternInfo_Union";
            this.barExternInfo_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barManager_TouchType
            // 
            this.barManager_TouchType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar6});
            this.barManager_TouchType.DockControls.Add(this.barDockControl1);
            this.barManager_TouchType.DockControls.Add(this.barDockControl2);
            this.barManager_TouchType.DockControls.Add(this.barDockControl3);
            this.barManager_TouchType.DockControls.Add(this.barDockControl4);
            this.barManager_TouchType.Form = this.xtraTab_TouchType;
            this.barManager_TouchType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barTouchType_Add,
            this.barTouchType_Delete,
            this.barTouchType_MoveUp,
            this.barTouchType_MoveDown,
            this.barTouchType_Commit,
            this.barTouchType_Refresh,
            this.barTouchType_Print,
            this.barTouchType_Find,
            this.barTouchType_Union,
            this.barTouchType_Modify});
            this.barManager_TouchType.MaxItemId = 11;
            // 
            // bar6
            // 
            this.bar6.BarName = "Tools";
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 0;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Find),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Union, true)});
            this.bar6.OptionsBar.AllowQuickCustomization = false;
            this.bar6.Text = "Tools";
            // 
            // barTouchType_Add
            // 
            this.barTouchType_Add.Caption = "增加联系方式";
            this.barTouchType_Add.Id = 0;
            this.barTouchType_Add.Name = "barTouchType_Add";
            this.barTouchType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Add_ItemClick);
            // 
            // barTouchType_Modify
            // 
            this.barTouchType_Modify.Caption = "修改";
            this.barTouchType_Modify.Id = 10;
            this.barTouchType_Modify.Name = "barTouchType_Modify";
            this.barTouchType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Modify_ItemClick);
            // 
            // barTouchType_Delete
            // 
            this.barTouchType_Delete.Caption = "删除";
            this.barTouchType_Delete.Id = 2;
            this.barTouchType_Delete.Name = "barTouchType_Delete";
            this.barTouchType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Delete_ItemClick);
            // 
            // barTouchType_MoveUp
            // 
            this.barTouchType_MoveUp.Caption = "上移";
            this.barTouchType_MoveUp.Id = 3;
            this.barTouchType_MoveUp.Name = "barTouchType_MoveUp";
            this.barTouchType_MoveUp.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barTouchType_MoveDown
            // 
            this.barTouchType_MoveDown.Caption = "下移";
            this.barTouchType_MoveDown.Id = 4;
            this.barTouchType_MoveDown.Name = "barTouchType_MoveDown";
            this.barTouchType_MoveDown.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barTouchType_Commit
            // 
            this.barTouchType_Commit.Caption = "提交";
            this.barTouchType_Commit.Id = 5;
            this.barTouchType_Commit.Name = "barTouchType_Commit";
            this.barTouchType_Commit.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barTouchType_Refresh
            // 
            this.barTouchType_Refresh.Caption = "刷新";
            this.barTouchType_Refresh.Id = 6;
            this.barTouchType_Refresh.Name = "barTouchType_Refresh";
            // 
            // barTouchType_Print
            // 
            this.barTouchType_Print.Caption = "打印";
            this.barTouchType_Print.Id = 7;
            this.barTouchType_Print.Name = "barTouchType_Print";
            this.barTouchType_Print.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barTouchType_Find
            // 
            this.barTouchType_Find.Caption = "定位";
            this.barTouchType_Find.Id = 8;
            this.barTouchType_Find.Name = "barTouchType_Find";
            this.barTouchType_Find.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barTouchType_Union
            // 
            this.barTouchType_Union.Caption = "关联表";
            this.barTouchType_Union.Id = 9;
            this.barTouchType_Union.Name = "barTouchType_Union";
            this.barTouchType_Union.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // bar7
            // 
            this.bar7.BarName = "Tools";
            this.bar7.DockCol = 0;
            this.bar7.DockRow = 0;
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Find),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Union, true)});
            this.bar7.OptionsBar.AllowQuickCustomization = false;
            this.bar7.Text = "Tools";
            // 
            // bar8
            // 
            this.bar8.BarName = "Tools";
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 0;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Refresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Find),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Union, true)});
            this.bar8.OptionsBar.AllowQuickCustomization = false;
            this.bar8.Text = "Tools";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grd_TouchMode;
            this.gridView1.Name = "gridView1";
            // 
            // FrmSimpleExtenterInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 505);
            this.Controls.Add(this.xtraTab_OtherInfo);
            this.Name = "FrmSimpleExtenterInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "扩展信息设置";
            this.Load += new System.EventHandler(this.FrmSimpleExtenterInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_OtherInfo)).EndInit();
            this.xtraTab_OtherInfo.ResumeLayout(false);
            this.xtraTab_TouchType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitTouchType)).EndInit();
            this.splitTouchType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_TouchMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_TouchMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTouchType)).EndInit();
            this.layoutTouchType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_Touch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_Touch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Touch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTouchBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_TouchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_TouchSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.xtraTab_PaperInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPaperInfo)).EndInit();
            this.splitPaperInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_PaperInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_PaperInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_PaperInfo)).EndInit();
            this.layout_PaperInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_Paper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_Paper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_Paper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaperNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_PaperType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Sort_Paper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.xtraTab_ExternInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitExInfo)).EndInit();
            this.splitExInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_ExternInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ExternInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_ExInfo)).EndInit();
            this.layout_ExInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSort_ExInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_UseState_ExInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo_ExInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExInfoBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_ExInfoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSort_ExInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_PaperInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_ExternInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_TouchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
