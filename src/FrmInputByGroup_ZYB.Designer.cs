namespace CheckUpManager5
{
    partial class FrmInputByGroup_ZYB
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputByGroup_ZYB));
            this.panel_Top = new System.Windows.Forms.Panel();
            this.btnViewDict = new System.Windows.Forms.Button();
            this.chkHarmfulFactors = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lookUp_IndustryType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_TraceType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSelectUser2 = new DevExpress.XtraBars.BarSubItem();
            this.barFromXlsx = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barFromDB = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAutoSetMeal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManualSetMeal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItem_Meal = new DevExpress.XtraBars.BarEditItem();
            this.LookUpEdit_Meal = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barManualOk = new DevExpress.XtraBars.BarButtonItem();
            this.barCheck = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditRadioGroup = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barInsertUser = new DevExpress.XtraBars.BarLargeButtonItem();
            this.standaloneBar_UserList = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barInsertUser_Old = new DevExpress.XtraBars.BarLargeButtonItem();
            this.panelUserList = new DevExpress.XtraEditors.PanelControl();
            this.grdUserList = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除选中的人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvUserList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdMeal = new DevExpress.XtraGrid.GridControl();
            this.grvMeal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Process = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.lookUp_Gr_Batch = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.barSelectUser = new DevExpress.XtraBars.BarLargeButtonItem();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHarmfulFactors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_IndustryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_TraceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Meal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUserList)).BeginInit();
            this.panelUserList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Process)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Gr_Batch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.btnViewDict);
            this.panel_Top.Controls.Add(this.chkHarmfulFactors);
            this.panel_Top.Controls.Add(this.lookUp_IndustryType);
            this.panel_Top.Controls.Add(this.lookUp_TraceType);
            this.panel_Top.Controls.Add(this.labelControl5);
            this.panel_Top.Controls.Add(this.labelControl4);
            this.panel_Top.Controls.Add(this.labelControl3);
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.btnGroup);
            this.panel_Top.Controls.Add(this.lookUp_Gr_Batch);
            this.panel_Top.Controls.Add(this.labelControl1);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1417, 54);
            this.panel_Top.TabIndex = 11;
            // 
            // btnViewDict
            // 
            this.btnViewDict.Location = new System.Drawing.Point(1156, 13);
            this.btnViewDict.Margin = new System.Windows.Forms.Padding(2);
            this.btnViewDict.Name = "btnViewDict";
            this.btnViewDict.Size = new System.Drawing.Size(64, 24);
            this.btnViewDict.TabIndex = 33;
            this.btnViewDict.Text = "查看字典";
            this.btnViewDict.UseVisualStyleBackColor = true;
            this.btnViewDict.Click += new System.EventHandler(this.btnViewDict_Click);
            // 
            // chkHarmfulFactors
            // 
            this.chkHarmfulFactors.EditValue = "";
            this.chkHarmfulFactors.Location = new System.Drawing.Point(980, 15);
            this.chkHarmfulFactors.Margin = new System.Windows.Forms.Padding(2);
            this.chkHarmfulFactors.Name = "chkHarmfulFactors";
            editorButtonImageOptions1.Image = global::CheckUpManagerFifthly.Properties.Resources.add_16x16;
            this.chkHarmfulFactors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.chkHarmfulFactors.Properties.SelectAllItemVisible = false;
            this.chkHarmfulFactors.Properties.SeparatorChar = ';';
            this.chkHarmfulFactors.Size = new System.Drawing.Size(171, 22);
            this.chkHarmfulFactors.TabIndex = 32;
            // 
            // lookUp_IndustryType
            // 
            this.lookUp_IndustryType.Location = new System.Drawing.Point(744, 15);
            this.lookUp_IndustryType.Margin = new System.Windows.Forms.Padding(2);
            this.lookUp_IndustryType.Name = "lookUp_IndustryType";
            editorButtonImageOptions2.Image = global::CheckUpManagerFifthly.Properties.Resources.add_16x16;
            this.lookUp_IndustryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lookUp_IndustryType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "类别")});
            this.lookUp_IndustryType.Properties.NullText = "";
            this.lookUp_IndustryType.Size = new System.Drawing.Size(154, 22);
            this.lookUp_IndustryType.TabIndex = 31;
            // 
            // lookUp_TraceType
            // 
            this.lookUp_TraceType.Location = new System.Drawing.Point(547, 15);
            this.lookUp_TraceType.Name = "lookUp_TraceType";
            this.lookUp_TraceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_TraceType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TRADE_TYPE_NAME", "行业类型")});
            this.lookUp_TraceType.Properties.NullText = "";
            this.lookUp_TraceType.Size = new System.Drawing.Size(139, 20);
            this.lookUp_TraceType.StyleController = this.layoutControl1;
            this.lookUp_TraceType.TabIndex = 30;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.checkedListBoxControl1);
            this.layoutControl1.Controls.Add(this.progressBarControl1);
            this.layoutControl1.Controls.Add(this.panelUserList);
            this.layoutControl1.Controls.Add(this.grdUserList);
            this.layoutControl1.Controls.Add(this.grdMeal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 54);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(585, 209, 946, 741);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1417, 714);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1301, 160);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "确认";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Location = new System.Drawing.Point(1119, 43);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(274, 15);
            this.panelControl1.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl6.Location = new System.Drawing.Point(0, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "对应的危害因素";
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.CheckOnClick = true;
            this.checkedListBoxControl1.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1001", "噪音")});
            this.checkedListBoxControl1.Location = new System.Drawing.Point(1119, 62);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(274, 94);
            this.checkedListBoxControl1.StyleController = this.layoutControl1;
            this.checkedListBoxControl1.TabIndex = 0;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.EditValue = "0";
            this.progressBarControl1.Location = new System.Drawing.Point(24, 280);
            this.progressBarControl1.MenuManager = this.barManager1;
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new System.Drawing.Size(1369, 18);
            this.progressBarControl1.StyleController = this.layoutControl1;
            this.progressBarControl1.TabIndex = 7;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBar_UserList);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAutoSetMeal,
            this.barManualSetMeal,
            this.barEditItem_Meal,
            this.barManualOk,
            this.barInsertUser_Old,
            this.barSelectUser2,
            this.barFromXlsx,
            this.barFromDB,
            this.barCheck,
            this.barInsertUser,
            this.barEditRadioGroup});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 12;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEdit_Meal,
            this.repositoryItemRadioGroup1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSelectUser2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAutoSetMeal, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barManualSetMeal, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_Meal, "", false, true, true, 107),
            new DevExpress.XtraBars.LinkPersistInfo(this.barManualOk),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheck, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditRadioGroup, "", true, true, true, 154),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barInsertUser, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBar_UserList;
            this.bar2.Text = "Main menu";
            // 
            // barSelectUser2
            // 
            this.barSelectUser2.Caption = "1、选择人员";
            this.barSelectUser2.Id = 6;
            this.barSelectUser2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSelectUser2.ImageOptions.Image")));
            this.barSelectUser2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSelectUser2.ImageOptions.LargeImage")));
            this.barSelectUser2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barFromXlsx, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFromDB)});
            this.barSelectUser2.Name = "barSelectUser2";
            // 
            // barFromXlsx
            // 
            this.barFromXlsx.Caption = "从文件导入";
            this.barFromXlsx.Id = 7;
            this.barFromXlsx.Name = "barFromXlsx";
            this.barFromXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFromXlsx_ItemClick);
            // 
            // barFromDB
            // 
            this.barFromDB.Caption = "从数据库导入";
            this.barFromDB.Id = 8;
            this.barFromDB.Name = "barFromDB";
            this.barFromDB.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barFromDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFromDB_ItemClick);
            // 
            // barAutoSetMeal
            // 
            this.barAutoSetMeal.Caption = "2、自动匹配套餐";
            this.barAutoSetMeal.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barAutoSetMeal.Id = 1;
            this.barAutoSetMeal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barAutoSetMeal.ImageOptions.Image")));
            this.barAutoSetMeal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAutoSetMeal.ImageOptions.LargeImage")));
            this.barAutoSetMeal.Name = "barAutoSetMeal";
            this.barAutoSetMeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barAutoSetMeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAutoSetMeal_ItemClick);
            // 
            // barManualSetMeal
            // 
            this.barManualSetMeal.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barManualSetMeal.Caption = "手动设置套餐";
            this.barManualSetMeal.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barManualSetMeal.Enabled = false;
            this.barManualSetMeal.Id = 2;
            this.barManualSetMeal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barManualSetMeal.ImageOptions.Image")));
            this.barManualSetMeal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barManualSetMeal.ImageOptions.LargeImage")));
            this.barManualSetMeal.Name = "barManualSetMeal";
            // 
            // barEditItem_Meal
            // 
            this.barEditItem_Meal.Edit = this.LookUpEdit_Meal;
            this.barEditItem_Meal.Id = 3;
            this.barEditItem_Meal.Name = "barEditItem_Meal";
            // 
            // LookUpEdit_Meal
            // 
            this.LookUpEdit_Meal.AutoHeight = false;
            this.LookUpEdit_Meal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEdit_Meal.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MEAL_ID", "套餐id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MEAL_NAME", "套餐名称")});
            this.LookUpEdit_Meal.Name = "LookUpEdit_Meal";
            this.LookUpEdit_Meal.NullText = "";
            // 
            // barManualOk
            // 
            this.barManualOk.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.barManualOk.Caption = "确定";
            this.barManualOk.Id = 4;
            this.barManualOk.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barManualOk.ItemAppearance.Normal.Options.UseFont = true;
            this.barManualOk.Name = "barManualOk";
            this.barManualOk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManualOk_ItemClick);
            // 
            // barCheck
            // 
            this.barCheck.Caption = "3、格式校验";
            this.barCheck.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barCheck.Id = 9;
            this.barCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheck.ImageOptions.Image")));
            this.barCheck.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheck.ImageOptions.LargeImage")));
            this.barCheck.Name = "barCheck";
            this.barCheck.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
            // 
            // barEditRadioGroup
            // 
            this.barEditRadioGroup.Caption = "barEditItem1";
            this.barEditRadioGroup.Edit = this.repositoryItemRadioGroup1;
            this.barEditRadioGroup.EditValue = 1;
            this.barEditRadioGroup.Id = 11;
            this.barEditRadioGroup.Name = "barEditRadioGroup";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "年龄"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "出生日期")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // barInsertUser
            // 
            this.barInsertUser.Caption = "2、导入人员";
            this.barInsertUser.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barInsertUser.Id = 10;
            this.barInsertUser.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barInsertUser.ImageOptions.Image")));
            this.barInsertUser.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barInsertUser.ImageOptions.LargeImage")));
            this.barInsertUser.Name = "barInsertUser";
            this.barInsertUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInsertUser_ItemClick);
            // 
            // standaloneBar_UserList
            // 
            this.standaloneBar_UserList.CausesValidation = false;
            this.standaloneBar_UserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standaloneBar_UserList.Location = new System.Drawing.Point(0, 0);
            this.standaloneBar_UserList.Manager = this.barManager1;
            this.standaloneBar_UserList.Name = "standaloneBar_UserList";
            this.standaloneBar_UserList.Size = new System.Drawing.Size(1369, 47);
            this.standaloneBar_UserList.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1417, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 768);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1417, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 768);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1417, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 768);
            // 
            // barInsertUser_Old
            // 
            this.barInsertUser_Old.Caption = "4、导入人员old";
            this.barInsertUser_Old.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barInsertUser_Old.Id = 5;
            this.barInsertUser_Old.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barInsertUser_Old.ImageOptions.Image")));
            this.barInsertUser_Old.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barInsertUser_Old.ImageOptions.LargeImage")));
            this.barInsertUser_Old.Name = "barInsertUser_Old";
            this.barInsertUser_Old.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // panelUserList
            // 
            this.panelUserList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelUserList.Controls.Add(this.standaloneBar_UserList);
            this.panelUserList.Location = new System.Drawing.Point(24, 229);
            this.panelUserList.Name = "panelUserList";
            this.panelUserList.Size = new System.Drawing.Size(1369, 47);
            this.panelUserList.TabIndex = 6;
            // 
            // grdUserList
            // 
            this.grdUserList.ContextMenuStrip = this.contextMenuStrip1;
            this.grdUserList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdUserList.Location = new System.Drawing.Point(24, 302);
            this.grdUserList.MainView = this.grvUserList;
            this.grdUserList.Name = "grdUserList";
            this.grdUserList.Size = new System.Drawing.Size(1369, 388);
            this.grdUserList.TabIndex = 4;
            this.grdUserList.UseEmbeddedNavigator = true;
            this.grdUserList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUserList});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除选中的人员ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 26);
            // 
            // 删除选中的人员ToolStripMenuItem
            // 
            this.删除选中的人员ToolStripMenuItem.Name = "删除选中的人员ToolStripMenuItem";
            this.删除选中的人员ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.删除选中的人员ToolStripMenuItem.Text = "删除选中的人员";
            this.删除选中的人员ToolStripMenuItem.Click += new System.EventHandler(this.删除选中的人员ToolStripMenuItem_Click);
            // 
            // grvUserList
            // 
            this.grvUserList.GridControl = this.grdUserList;
            this.grvUserList.Name = "grvUserList";
            this.grvUserList.OptionsBehavior.Editable = false;
            this.grvUserList.OptionsCustomization.AllowFilter = false;
            this.grvUserList.OptionsCustomization.AllowGroup = false;
            this.grvUserList.OptionsCustomization.AllowSort = false;
            this.grvUserList.OptionsMenu.EnableColumnMenu = false;
            this.grvUserList.OptionsMenu.EnableFooterMenu = false;
            this.grvUserList.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvUserList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvUserList.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvUserList.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvUserList.OptionsMenu.ShowSplitItem = false;
            this.grvUserList.OptionsSelection.MultiSelect = true;
            this.grvUserList.OptionsView.ColumnAutoWidth = false;
            this.grvUserList.OptionsView.ShowGroupPanel = false;
            this.grvUserList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvUserList_CustomDrawRowIndicator);
            this.grvUserList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvUserList_RowCellStyle);
            this.grvUserList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvUserList_RowStyle);
            // 
            // grdMeal
            // 
            this.grdMeal.Location = new System.Drawing.Point(24, 43);
            this.grdMeal.MainView = this.grvMeal;
            this.grdMeal.Name = "grdMeal";
            this.grdMeal.Size = new System.Drawing.Size(1091, 139);
            this.grdMeal.TabIndex = 5;
            this.grdMeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal});
            // 
            // grvMeal
            // 
            this.grvMeal.GridControl = this.grdMeal;
            this.grvMeal.Name = "grvMeal";
            this.grvMeal.OptionsBehavior.Editable = false;
            this.grvMeal.OptionsCustomization.AllowFilter = false;
            this.grvMeal.OptionsCustomization.AllowGroup = false;
            this.grvMeal.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.grvMeal.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvMeal.OptionsCustomization.AllowRowSizing = true;
            this.grvMeal.OptionsCustomization.AllowSort = false;
            this.grvMeal.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvMeal.OptionsFilter.AllowFilterEditor = false;
            this.grvMeal.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.grvMeal.OptionsFilter.AllowMRUFilterList = false;
            this.grvMeal.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grvMeal.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.grvMeal.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.grvMeal.OptionsMenu.EnableColumnMenu = false;
            this.grvMeal.OptionsMenu.EnableFooterMenu = false;
            this.grvMeal.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvMeal.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvMeal.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvMeal.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvMeal.OptionsMenu.ShowSplitItem = false;
            this.grvMeal.OptionsSelection.MultiSelect = true;
            this.grvMeal.OptionsView.ShowGroupPanel = false;
            this.grvMeal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvMeal_FocusedRowChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1417, 714);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1397, 186);
            this.layoutControlGroup2.Text = "此团体可选套餐";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.grdMeal;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1095, 143);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkedListBoxControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(1095, 19);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(278, 98);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panelControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(1095, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(278, 19);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnSave;
            this.layoutControlItem6.Location = new System.Drawing.Point(1277, 117);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(96, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1095, 117);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(182, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem_Process});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 186);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1397, 508);
            this.layoutControlGroup3.Text = "待导入人员列表";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelUserList;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1373, 51);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grdUserList;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1373, 392);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem_Process
            // 
            this.layoutControlItem_Process.Control = this.progressBarControl1;
            this.layoutControlItem_Process.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem_Process.Name = "layoutControlItem_Process";
            this.layoutControlItem_Process.Size = new System.Drawing.Size(1373, 22);
            this.layoutControlItem_Process.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Process.TextVisible = false;
            this.layoutControlItem_Process.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(912, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "危害因素：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(701, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "类别：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(504, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "类型：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(281, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "团体批次：";
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(74, 15);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnGroup.Size = new System.Drawing.Size(198, 20);
            this.btnGroup.TabIndex = 21;
            this.btnGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGroup_ButtonClick);
            // 
            // lookUp_Gr_Batch
            // 
            this.lookUp_Gr_Batch.Location = new System.Drawing.Point(345, 15);
            this.lookUp_Gr_Batch.Name = "lookUp_Gr_Batch";
            this.lookUp_Gr_Batch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Gr_Batch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GRBATCH", "批次"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CREATE_TIME", "创建时间"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GROUP_NAME", "团体名称", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IS_END", "是否结束")});
            this.lookUp_Gr_Batch.Properties.NullText = "";
            this.lookUp_Gr_Batch.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUp_Gr_Batch_Properties_KeyDown);
            this.lookUp_Gr_Batch.Size = new System.Drawing.Size(145, 20);
            this.lookUp_Gr_Batch.TabIndex = 22;
            this.lookUp_Gr_Batch.EditValueChanged += new System.EventHandler(this.lookUp_Gr_Batch_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "团体名称：";
            // 
            // barSelectUser
            // 
            this.barSelectUser.Caption = "1、选择人员old";
            this.barSelectUser.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barSelectUser.Id = 0;
            this.barSelectUser.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSelectUser.ImageOptions.Image")));
            this.barSelectUser.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSelectUser.ImageOptions.LargeImage")));
            this.barSelectUser.Name = "barSelectUser";
            this.barSelectUser.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSelectUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSelectUser_ItemClick);
            // 
            // FrmInputByGroup_ZYB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1417, 768);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmInputByGroup_ZYB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分组条件导入职业病人员";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInputByGroup_FormClosing);
            this.Load += new System.EventHandler(this.FrmInputByGroup2_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHarmfulFactors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_IndustryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_TraceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Meal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUserList)).EndInit();
            this.panelUserList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUserList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Process)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Gr_Batch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel_Top;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl grdUserList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUserList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.GridControl grdMeal;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit btnGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Gr_Batch;
        private DevExpress.XtraEditors.PanelControl panelUserList;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBar_UserList;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barAutoSetMeal;
        private DevExpress.XtraBars.BarLargeButtonItem barManualSetMeal;
        private DevExpress.XtraBars.BarEditItem barEditItem_Meal;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEdit_Meal;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem barManualOk;
        private DevExpress.XtraBars.BarLargeButtonItem barInsertUser_Old;
        private DevExpress.XtraBars.BarSubItem barSelectUser2;
        private DevExpress.XtraBars.BarLargeButtonItem barFromXlsx;
        private DevExpress.XtraBars.BarLargeButtonItem barFromDB;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除选中的人员ToolStripMenuItem;
        private DevExpress.XtraBars.BarLargeButtonItem barCheck;
        private DevExpress.XtraBars.BarLargeButtonItem barInsertUser;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Process;
        private DevExpress.XtraBars.BarLargeButtonItem barSelectUser;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookUp_TraceType;
        private DevExpress.XtraEditors.LookUpEdit lookUp_IndustryType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkHarmfulFactors;
        private System.Windows.Forms.Button btnViewDict;
        private DevExpress.XtraBars.BarEditItem barEditRadioGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
