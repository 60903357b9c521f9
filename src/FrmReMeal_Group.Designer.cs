namespace CheckUpManager5
{
    partial class FrmReMeal_Group
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReMeal_Group));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bliModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.trlCom = new DevExpress.XtraTreeList.TreeList();
            this.tlcComName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gpcEdit = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtChargePrice = new DevExpress.XtraEditors.CalcEdit();
            this.txtMealPrice = new DevExpress.XtraEditors.CalcEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.spinSort = new DevExpress.XtraEditors.SpinEdit();
            this.txtMealName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.grdSelCom = new DevExpress.XtraGrid.GridControl();
            this.grvSelCom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdItem = new DevExpress.XtraGrid.GridControl();
            this.grvItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.lueMealType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueUseState = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gdcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcComName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtQuery_Pym = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cmbApplySex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.grdMeal = new DevExpress.XtraGrid.GridControl();
            this.grvMeal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDisCount = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tlcMoney = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDiscount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcComPrice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txtShortKey = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmsCom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcComID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制此套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtPym = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tlcPym = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打印套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkIs_Usedate = new DevExpress.XtraEditors.CheckEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtMealPYM = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtMealChargePrice = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkIS_WEB = new DevExpress.XtraEditors.CheckEdit();
            this.lookUp_Gr_Batch = new DevExpress.XtraEditors.LookUpEdit();
            this.cheGrBathch = new DevExpress.XtraEditors.CheckEdit();
            this.btnGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.cheHaveGroup = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel_Group = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.gpcEdit.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.panel_Group.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.layoutControl3.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barLargeButtonItem1, this.bliModify, this.barLargeButtonItem3, this.barLargeButtonItem5 });
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bliModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem5)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "新增套餐";
            this.barLargeButtonItem1.Id = 0;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // bliModify
            // 
            this.bliModify.Caption = "修改套餐";
            this.bliModify.Id = 1;
            this.bliModify.Name = "bliModify";
            this.bliModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "删除套餐";
            this.barLargeButtonItem3.Id = 2;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barLargeButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick);
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = "关闭";
            this.barLargeButtonItem5.Id = 3;
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            this.barLargeButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem5_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1200, 40);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Name = "barDockControlTop";
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 720);
            this.barDockControlBottom.Size = new System.Drawing.Size(1200, 0);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Name = "barDockControlBottom";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 680);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Name = "barDockControlLeft";
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1200, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 680);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Name = "barDockControlRight";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 40);
            this.splitContainerControl1.Size = new System.Drawing.Size(1200, 680);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl4);
            this.splitContainerControl1.Panel1.Text = "套餐";
            this.splitContainerControl1.Panel2.Controls.Add(this.gpcEdit);
            this.splitContainerControl1.Panel2.Text = "编辑";
            this.splitContainerControl1.SplitterPosition = 380;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.grdMeal);
            this.groupControl4.Controls.Add(this.layoutControl2);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Text = "套餐列表";
            this.groupControl4.Name = "groupControl4";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtQuery_Pym);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Size = new System.Drawing.Size(376, 34);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Name = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem6 });
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(376, 34);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            // 
            // txtQuery_Pym
            // 
            this.txtQuery_Pym.Name = "txtQuery_Pym";
            this.txtQuery_Pym.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuery_Pym_KeyPress);
            this.txtQuery_Pym.TextChanged += new System.EventHandler(this.txtQuery_Pym_TextChanged);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtQuery_Pym;
            this.layoutControlItem6.CustomizationFormText = "拼音码：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem6.Text = "拼音码：";
            this.layoutControlItem6.Name = "layoutControlItem6";
            // 
            // grdMeal
            // 
            this.grdMeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMeal.MainView = this.grvMeal;
            this.grdMeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvMeal });
            this.grdMeal.ContextMenuStrip = this.contextMenuCopy;
            this.grdMeal.Name = "grdMeal";
            // 
            // grvMeal
            // 
            this.grvMeal.GridControl = this.grdMeal;
            this.grvMeal.OptionsBehavior.Editable = false;
            this.grvMeal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7 });
            this.grvMeal.GroupCount = 1;
            this.grvMeal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvMeal.Name = "grvMeal";
            this.grvMeal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvMeal_FocusedRowChanged);
            this.grvMeal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvMeal_CustomDrawRowIndicator);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "套餐名称";
            this.gridColumn1.FieldName = "MEAL_NAME";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "套餐类型";
            this.gridColumn2.FieldName = "MEAL_TYPE_NAME";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "套餐价格";
            this.gridColumn3.FieldName = "PRICE";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "收费价格";
            this.gridColumn4.FieldName = "S_PRICE";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "适用性别";
            this.gridColumn5.FieldName = "APPLYSEX_NAME";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "状态";
            this.gridColumn6.FieldName = "USE_STATE_NAME";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "团体";
            this.gridColumn7.FieldName = "GROUP_NAME";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // contextMenuCopy
            // 
            this.contextMenuCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.复制此套餐ToolStripMenuItem });
            this.contextMenuCopy.Name = "contextMenuCopy";
            // 
            // 复制此套餐ToolStripMenuItem
            // 
            this.复制此套餐ToolStripMenuItem.Text = "复制此套餐";
            this.复制此套餐ToolStripMenuItem.Name = "复制此套餐ToolStripMenuItem";
            this.复制此套餐ToolStripMenuItem.Click += new System.EventHandler(this.复制此套餐ToolStripMenuItem_Click);
            // 
            // gpcEdit
            // 
            this.gpcEdit.Controls.Add(this.splitContainerControl2);
            this.gpcEdit.Controls.Add(this.layoutControl1);
            this.gpcEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcEdit.Text = "套餐编辑";
            this.gpcEdit.Visible = false;
            this.gpcEdit.Name = "gpcEdit";
            this.gpcEdit.VisibleChanged += new System.EventHandler(this.gpcEdit_VisibleChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtMealName);
            this.layoutControl1.Controls.Add(this.txtMealPYM);
            this.layoutControl1.Controls.Add(this.lueMealType);
            this.layoutControl1.Controls.Add(this.cmbApplySex);
            this.layoutControl1.Controls.Add(this.txtMealPrice);
            this.layoutControl1.Controls.Add(this.txtMealChargePrice);
            this.layoutControl1.Controls.Add(this.txtDisCount);
            this.layoutControl1.Controls.Add(this.txtChargePrice);
            this.layoutControl1.Controls.Add(this.lueUseState);
            this.layoutControl1.Controls.Add(this.txtShortKey);
            this.layoutControl1.Controls.Add(this.spinSort);
            this.layoutControl1.Controls.Add(this.panel_Group);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Size = new System.Drawing.Size(816, 230);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3, this.layoutControlItem17, this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem4, this.layoutControlItem18,
            this.layoutControlItem11, this.layoutControlItem7, this.layoutControlItem1, this.layoutControlItem5, this.layoutControlItem2, this.layoutControlItem19,
            this.layoutControlItem8, this.layoutControlItem12, this.emptySpaceItem1 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(816, 230);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            // 
            // txtMealName
            // 
            this.txtMealName.Name = "txtMealName";
            this.txtMealName.EditValueChanged += new System.EventHandler(this.txtMealName_EditValueChanged);
            this.txtMealName.Leave += new System.EventHandler(this.txtMealName_Leave);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtMealName;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem3.Text = "套餐名称";
            this.layoutControlItem3.Name = "layoutControlItem3";
            // 
            // txtMealPYM
            // 
            this.txtMealPYM.Name = "txtMealPYM";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtMealPYM;
            this.layoutControlItem17.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem17.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem17.Text = "拼音码";
            this.layoutControlItem17.Name = "layoutControlItem17";
            // 
            // lueMealType
            // 
            this.lueMealType.Properties.NullText = "";
            this.lueMealType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MEAL_TYPE_NAME", "套餐类型")});
            this.lueMealType.Name = "lueMealType";
            this.lueMealType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lueMealType_KeyPress);
            this.lueMealType.Leave += new System.EventHandler(this.lueMealType_Leave);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lueMealType;
            this.layoutControlItem9.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem9.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem9.Text = "套餐类型";
            this.layoutControlItem9.Name = "layoutControlItem9";
            // 
            // cmbApplySex
            // 
            this.cmbApplySex.Properties.Items.AddRange(new object[] { "男", "女", "通用" });
            this.cmbApplySex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbApplySex.Name = "cmbApplySex";
            this.cmbApplySex.SelectedIndexChanged += new System.EventHandler(this.cmbApplySex_SelectedIndexChanged);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmbApplySex;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem10.Text = "适用性别";
            this.layoutControlItem10.Name = "layoutControlItem10";
            // 
            // txtMealPrice
            // 
            this.txtMealPrice.Properties.ReadOnly = true;
            this.txtMealPrice.Name = "txtMealPrice";
            this.txtMealPrice.Leave += new System.EventHandler(this.txtMealPrice_Leave);
            this.txtMealPrice.EditValueChanged += new System.EventHandler(this.txtMealPrice_EditValueChanged);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtMealPrice;
            this.layoutControlItem4.Location = new System.Drawing.Point(270, 24);
            this.layoutControlItem4.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem4.Text = "套餐价格";
            this.layoutControlItem4.Name = "layoutControlItem4";
            // 
            // txtMealChargePrice
            // 
            this.txtMealChargePrice.Enabled = false;
            this.txtMealChargePrice.Name = "txtMealChargePrice";
            this.txtMealChargePrice.EditValueChanged += new System.EventHandler(this.txtMealChargePrice_EditValueChanged);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtMealChargePrice;
            this.layoutControlItem18.Location = new System.Drawing.Point(540, 24);
            this.layoutControlItem18.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem18.Text = "收费合计";
            this.layoutControlItem18.Name = "layoutControlItem18";
            // 
            // txtDisCount
            // 
            this.txtDisCount.Enabled = false;
            this.txtDisCount.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.txtDisCount.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtDisCount.Name = "txtDisCount";
            this.txtDisCount.EditValueChanged += new System.EventHandler(this.txtDisCount_EditValueChanged);
            this.txtDisCount.Enter += new System.EventHandler(this.txtDisCount_Enter);
            this.txtDisCount.Leave += new System.EventHandler(this.txtDisCount_Leave);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtDisCount;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem11.Text = "折扣率";
            this.layoutControlItem11.Name = "layoutControlItem11";
            // 
            // txtChargePrice
            // 
            this.txtChargePrice.Enabled = false;
            this.txtChargePrice.Name = "txtChargePrice";
            this.txtChargePrice.ValueChanged += new System.EventHandler(this.txtChargePrice_ValueChanged);
            this.txtChargePrice.EditValueChanged += new System.EventHandler(this.txtChargePrice_EditValueChanged);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtChargePrice;
            this.layoutControlItem7.Location = new System.Drawing.Point(270, 48);
            this.layoutControlItem7.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem7.Text = "收费价格";
            this.layoutControlItem7.Name = "layoutControlItem7";
            // 
            // lueUseState
            // 
            this.lueUseState.Enabled = false;
            this.lueUseState.Properties.NullText = "";
            this.lueUseState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "状态")});
            this.lueUseState.Name = "lueUseState";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueUseState;
            this.layoutControlItem1.Location = new System.Drawing.Point(540, 48);
            this.layoutControlItem1.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem1.Text = "使用状态";
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // txtShortKey
            // 
            this.txtShortKey.Name = "txtShortKey";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtShortKey;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem5.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem5.Text = "快捷键";
            this.layoutControlItem5.Name = "layoutControlItem5";
            // 
            // spinSort
            // 
            this.spinSort.Name = "spinSort";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinSort;
            this.layoutControlItem2.Location = new System.Drawing.Point(270, 72);
            this.layoutControlItem2.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem2.Text = "排序";
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(540, 72);
            this.emptySpaceItem1.Size = new System.Drawing.Size(256, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // panel_Group
            // 
            this.panel_Group.Controls.Add(this.cheHaveGroup);
            this.panel_Group.Controls.Add(this.btnGroup);
            this.panel_Group.Controls.Add(this.cheGrBathch);
            this.panel_Group.Controls.Add(this.lookUp_Gr_Batch);
            this.panel_Group.Controls.Add(this.chkIs_Usedate);
            this.panel_Group.Controls.Add(this.dateStart);
            this.panel_Group.Controls.Add(this.labelControl1);
            this.panel_Group.Controls.Add(this.dateEnd);
            this.panel_Group.Controls.Add(this.chkIS_WEB);
            this.panel_Group.Name = "panel_Group";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.panel_Group;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem19.Size = new System.Drawing.Size(796, 60);
            this.layoutControlItem19.Text = "";
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.Name = "layoutControlItem19";
            // 
            // cheHaveGroup
            // 
            this.cheHaveGroup.Location = new System.Drawing.Point(4, 4);
            this.cheHaveGroup.Size = new System.Drawing.Size(80, 20);
            this.cheHaveGroup.Properties.Caption = "所属团体";
            this.cheHaveGroup.Name = "cheHaveGroup";
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(88, 4);
            this.btnGroup.Size = new System.Drawing.Size(200, 20);
            this.btnGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.btnGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGroup_ButtonClick);
            // 
            // cheGrBathch
            // 
            this.cheGrBathch.Location = new System.Drawing.Point(296, 4);
            this.cheGrBathch.Size = new System.Drawing.Size(60, 20);
            this.cheGrBathch.Properties.Caption = "批次";
            this.cheGrBathch.Name = "cheGrBathch";
            // 
            // lookUp_Gr_Batch
            // 
            this.lookUp_Gr_Batch.Location = new System.Drawing.Point(360, 4);
            this.lookUp_Gr_Batch.Size = new System.Drawing.Size(160, 20);
            this.lookUp_Gr_Batch.Properties.NullText = "";
            this.lookUp_Gr_Batch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GRBATCH", "批次")});
            this.lookUp_Gr_Batch.Name = "lookUp_Gr_Batch";
            // 
            // chkIs_Usedate
            // 
            this.chkIs_Usedate.Location = new System.Drawing.Point(4, 32);
            this.chkIs_Usedate.Size = new System.Drawing.Size(100, 20);
            this.chkIs_Usedate.Properties.Caption = "限定使用日期";
            this.chkIs_Usedate.Name = "chkIs_Usedate";
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(108, 32);
            this.dateStart.Size = new System.Drawing.Size(110, 20);
            this.dateStart.Name = "dateStart";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(224, 35);
            this.labelControl1.Text = "至";
            this.labelControl1.Name = "labelControl1";
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(242, 32);
            this.dateEnd.Size = new System.Drawing.Size(110, 20);
            this.dateEnd.Name = "dateEnd";
            // 
            // chkIS_WEB
            // 
            this.chkIS_WEB.Location = new System.Drawing.Point(360, 32);
            this.chkIS_WEB.Size = new System.Drawing.Size(110, 20);
            this.chkIS_WEB.Properties.Caption = "网上预约可见";
            this.chkIS_WEB.Name = "chkIS_WEB";
            // 
            // txtMemo
            // 
            this.txtMemo.Name = "txtMemo";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtMemo;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem8.Size = new System.Drawing.Size(796, 24);
            this.layoutControlItem8.Text = "备注";
            this.layoutControlItem8.Name = "layoutControlItem8";
            // 
            // btnSave
            // 
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnSave;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem12.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem12.Text = "";
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.Name = "layoutControlItem12";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel1.Text = "组合";
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel2.Text = "已选";
            this.splitContainerControl2.SplitterPosition = 400;
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.trlCom);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Text = "组合（点选框勾选）";
            this.groupControl2.Name = "groupControl2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(396, 36);
            this.panelControl1.Name = "panelControl1";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtPym);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Name = "layoutControl3";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem13 });
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(392, 32);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            // 
            // txtPym
            // 
            this.txtPym.Name = "txtPym";
            this.txtPym.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPym_KeyDown);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtPym;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem13.Text = "拼音码";
            this.layoutControlItem13.Name = "layoutControlItem13";
            // 
            // trlCom
            // 
            this.trlCom.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcComName, this.treeListColumn1, this.tlcComPrice, this.tlcMoney, this.tlcDiscount, this.tlcPym, this.tlcComID, this.treeListColumn2, this.treeListColumn3 });
            this.trlCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlCom.KeyFieldName = "COM_ID";
            this.trlCom.ParentFieldName = "";
            this.trlCom.OptionsBehavior.Editable = false;
            this.trlCom.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.chkEdit });
            this.trlCom.StateImageList = this.imageList1;
            this.trlCom.ContextMenuStrip = this.cmsCom;
            this.trlCom.Name = "trlCom";
            this.trlCom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlCom_MouseDown);
            this.trlCom.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlCom_GetStateImage);
            this.trlCom.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.trlCom_NodeChanged);
            // 
            // tlcComName
            // 
            this.tlcComName.Caption = "组合名称";
            this.tlcComName.FieldName = "COM_NAME";
            this.tlcComName.Visible = true;
            this.tlcComName.VisibleIndex = 0;
            this.tlcComName.Width = 160;
            this.tlcComName.Name = "tlcComName";
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "组合类型";
            this.treeListColumn1.FieldName = "COM_TYPE_NAME";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 1;
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // tlcComPrice
            // 
            this.tlcComPrice.Caption = "原价";
            this.tlcComPrice.FieldName = "COM_PRICE";
            this.tlcComPrice.Visible = true;
            this.tlcComPrice.VisibleIndex = 2;
            this.tlcComPrice.Name = "tlcComPrice";
            // 
            // tlcMoney
            // 
            this.tlcMoney.Caption = "收费价格";
            this.tlcMoney.FieldName = "PAY_PRICE";
            this.tlcMoney.Visible = true;
            this.tlcMoney.VisibleIndex = 3;
            this.tlcMoney.Name = "tlcMoney";
            // 
            // tlcDiscount
            // 
            this.tlcDiscount.Caption = "折扣";
            this.tlcDiscount.FieldName = "DISCOUNT";
            this.tlcDiscount.Visible = true;
            this.tlcDiscount.VisibleIndex = 4;
            this.tlcDiscount.Name = "tlcDiscount";
            // 
            // tlcPym
            // 
            this.tlcPym.Caption = "拼音码";
            this.tlcPym.FieldName = "PYM";
            this.tlcPym.Visible = true;
            this.tlcPym.VisibleIndex = 5;
            this.tlcPym.Name = "tlcPym";
            // 
            // tlcComID
            // 
            this.tlcComID.Caption = "组合编号";
            this.tlcComID.FieldName = "COM_ID";
            this.tlcComID.Name = "tlcComID";
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "适用性别";
            this.treeListColumn2.FieldName = "APPLYSEX";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "主检价";
            this.treeListColumn3.FieldName = "COM_M_PRICE";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // chkEdit
            // 
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.CheckedChanged += new System.EventHandler(this.chkEdit_CheckedChanged_1);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "null.bmp");
            this.imageList1.Images.SetKeyName(1, "gou.bmp");
            this.imageList1.Images.SetKeyName(2, "hui.bmp");
            // 
            // cmsCom
            // 
            this.cmsCom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.全选ToolStripMenuItem, this.取消全选ToolStripMenuItem });
            this.cmsCom.Name = "cmsCom";
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 取消全选ToolStripMenuItem
            // 
            this.取消全选ToolStripMenuItem.Text = "取消全选";
            this.取消全选ToolStripMenuItem.Name = "取消全选ToolStripMenuItem";
            this.取消全选ToolStripMenuItem.Click += new System.EventHandler(this.取消全选ToolStripMenuItem_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.grdSelCom);
            this.groupControl3.Controls.Add(this.splitterControl1);
            this.groupControl3.Controls.Add(this.grdItem);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Text = "已选组合（点击看项目）";
            this.groupControl3.Name = "groupControl3";
            // 
            // grdSelCom
            // 
            this.grdSelCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelCom.MainView = this.grvSelCom;
            this.grdSelCom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvSelCom, this.gridView2 });
            this.grdSelCom.ContextMenuStrip = this.contextMenuStrip1;
            this.grdSelCom.Name = "grdSelCom";
            this.grdSelCom.Click += new System.EventHandler(this.grdSelCom_Click);
            // 
            // grvSelCom
            // 
            this.grvSelCom.GridControl = this.grdSelCom;
            this.grvSelCom.OptionsView.ShowGroupPanel = false;
            this.grvSelCom.OptionsBehavior.Editable = false;
            this.grvSelCom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gdcID, this.gdcComName });
            this.grvSelCom.Name = "grvSelCom";
            this.grvSelCom.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvSelCom_CustomDrawRowIndicator);
            // 
            // gdcID
            // 
            this.gdcID.Caption = "组合编号";
            this.gdcID.FieldName = "COM_ID";
            this.gdcID.Name = "gdcID";
            // 
            // gdcComName
            // 
            this.gdcComName.Caption = "组合名称";
            this.gdcComName.FieldName = "COM_NAME";
            this.gdcComName.Visible = true;
            this.gdcComName.VisibleIndex = 0;
            this.gdcComName.Name = "gdcComName";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdSelCom;
            this.gridView2.Name = "gridView2";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.打印套餐ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 打印套餐ToolStripMenuItem
            // 
            this.打印套餐ToolStripMenuItem.Text = "打印套餐";
            this.打印套餐ToolStripMenuItem.Name = "打印套餐ToolStripMenuItem";
            this.打印套餐ToolStripMenuItem.Click += new System.EventHandler(this.打印套餐ToolStripMenuItem_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Size = new System.Drawing.Size(400, 5);
            this.splitterControl1.Name = "splitterControl1";
            // 
            // grdItem
            // 
            this.grdItem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdItem.MainView = this.grvItem;
            this.grdItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvItem, this.gridView4 });
            this.grdItem.Size = new System.Drawing.Size(400, 160);
            this.grdItem.Name = "grdItem";
            // 
            // grvItem
            // 
            this.grvItem.GridControl = this.grdItem;
            this.grvItem.OptionsView.ShowGroupPanel = false;
            this.grvItem.OptionsBehavior.Editable = false;
            this.grvItem.Name = "grvItem";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdItem;
            this.gridView4.Name = "gridView4";
            // 
            // FrmReMeal_Group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "单位套餐设置";
            this.Name = "FrmReMeal_Group";
            this.Load += new System.EventHandler(this.FrmReMeal_Load);
            this.splitContainerControl1.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.gpcEdit.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.panel_Group.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.layoutControl3.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
