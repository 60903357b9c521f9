namespace CheckUpManager5
{
    partial class FrmReMealAgain
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.grdItem = new DevExpress.XtraGrid.GridControl();
            this.grvItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.lueMealType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueUseState = new DevExpress.XtraEditors.LookUpEdit();
            this.gdcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcComName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtQuery_Pym = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbApplySex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.grdMeal = new DevExpress.XtraGrid.GridControl();
            this.grvMeal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDisCount = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtShortKey = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmsCom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制此套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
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
            this.txtAge_End = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAge_Start = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_MarrType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_Grade = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSetMealLable = new DevExpress.XtraEditors.SimpleButton();
            this.chkAdd = new DevExpress.XtraEditors.CheckEdit();
            this.chkis_recommend = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkRemove = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtMealCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grdcolMealId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grdNoSelCom = new DevExpress.XtraGrid.GridControl();
            this.grvNoSelCom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCom_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCom_Type_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCom_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCom_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPay_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplySex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCom_M_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPYM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCom_Type_Name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCom_Price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPay_Price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplySex1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Com_M_Pirce1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPYM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMealPYM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDisCount_M = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_TraceType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFree_Quota = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cLbBookDate = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl1.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.gpcEdit.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.panel_Group.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem1,
            this.bliModify,
            this.barLargeButtonItem3,
            this.barLargeButtonItem5});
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
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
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
            this.grdMeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal});
            this.grdMeal.ContextMenuStrip = this.contextMenuCopy;
            this.grdMeal.Name = "grdMeal";
            // 
            // grvMeal
            // 
            this.grvMeal.GridControl = this.grdMeal;
            this.grvMeal.OptionsView.ShowGroupPanel = true;
            this.grvMeal.OptionsBehavior.Editable = false;
            this.grvMeal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn9,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.colMealPYM,
            this.grdcolMealId});
            this.grvMeal.GroupCount = 1;
            this.grvMeal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvMeal.Name = "grvMeal";
            this.grvMeal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvMeal_FocusedRowChanged);
            this.grvMeal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvMeal_CustomDrawRowIndicator);
            this.grvMeal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grvMeal_KeyPress);
            this.grvMeal.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvMeal_RowStyle);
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
            // gridColumn9
            // 
            this.gridColumn9.Caption = "折扣";
            this.gridColumn9.FieldName = "DISCOUNT";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "适用性别";
            this.gridColumn5.FieldName = "APPLYSEX_NAME";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "状态";
            this.gridColumn6.FieldName = "USE_STATE_NAME";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "团体";
            this.gridColumn7.FieldName = "GROUP_NAME";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "批次";
            this.gridColumn8.FieldName = "GRBATCH";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // colMealPYM
            // 
            this.colMealPYM.Caption = "拼音码";
            this.colMealPYM.FieldName = "PYM";
            this.colMealPYM.Visible = true;
            this.colMealPYM.VisibleIndex = 9;
            this.colMealPYM.Name = "colMealPYM";
            // 
            // grdcolMealId
            // 
            this.grdcolMealId.Caption = "套餐编号";
            this.grdcolMealId.FieldName = "MEAL_ID";
            this.grdcolMealId.Name = "grdcolMealId";
            // 
            // contextMenuCopy
            // 
            this.contextMenuCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制此套餐ToolStripMenuItem,
            this.打印套餐ToolStripMenuItem});
            this.contextMenuCopy.Size = new System.Drawing.Size(160, 100);
            this.contextMenuCopy.Name = "contextMenuCopy";
            // 
            // 复制此套餐ToolStripMenuItem
            // 
            this.复制此套餐ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.复制此套餐ToolStripMenuItem.Text = "复制此套餐";
            this.复制此套餐ToolStripMenuItem.Name = "复制此套餐ToolStripMenuItem";
            this.复制此套餐ToolStripMenuItem.Click += new System.EventHandler(this.复制此套餐ToolStripMenuItem_Click);
            // 
            // 打印套餐ToolStripMenuItem
            // 
            this.打印套餐ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.打印套餐ToolStripMenuItem.Text = "打印套餐";
            this.打印套餐ToolStripMenuItem.Name = "打印套餐ToolStripMenuItem";
            this.打印套餐ToolStripMenuItem.Click += new System.EventHandler(this.打印套餐ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            });
            this.contextMenuStrip1.Size = new System.Drawing.Size(160, 100);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // gpcEdit
            // 
            this.gpcEdit.Controls.Add(this.splitContainerControl2);
            this.gpcEdit.Controls.Add(this.layoutControl1);
            this.gpcEdit.Controls.Add(this.panelControl1);
            this.gpcEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcEdit.Text = "套餐编辑";
            this.gpcEdit.Name = "gpcEdit";
            this.gpcEdit.VisibleChanged += new System.EventHandler(this.gpcEdit_VisibleChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSetMealLable);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(816, 36);
            this.panelControl1.Name = "panelControl1";
            // 
            // btnSetMealLable
            // 
            this.btnSetMealLable.Location = new System.Drawing.Point(10, 6);
            this.btnSetMealLable.Size = new System.Drawing.Size(110, 25);
            this.btnSetMealLable.Text = "设置套餐标签";
            this.btnSetMealLable.Name = "btnSetMealLable";
            this.btnSetMealLable.Click += new System.EventHandler(this.btnSetMealLable_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 6);
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtMealName);
            this.layoutControl1.Controls.Add(this.txtMealCode);
            this.layoutControl1.Controls.Add(this.txtMealPYM);
            this.layoutControl1.Controls.Add(this.lueMealType);
            this.layoutControl1.Controls.Add(this.cmbApplySex);
            this.layoutControl1.Controls.Add(this.lookUp_TraceType);
            this.layoutControl1.Controls.Add(this.txtMealPrice);
            this.layoutControl1.Controls.Add(this.txtDisCount);
            this.layoutControl1.Controls.Add(this.txtChargePrice);
            this.layoutControl1.Controls.Add(this.txtMealChargePrice);
            this.layoutControl1.Controls.Add(this.txtFree_Quota);
            this.layoutControl1.Controls.Add(this.spinSort);
            this.layoutControl1.Controls.Add(this.lueUseState);
            this.layoutControl1.Controls.Add(this.txtShortKey);
            this.layoutControl1.Controls.Add(this.chkIS_WEB);
            this.layoutControl1.Controls.Add(this.chkis_recommend);
            this.layoutControl1.Controls.Add(this.chkAdd);
            this.layoutControl1.Controls.Add(this.chkRemove);
            this.layoutControl1.Controls.Add(this.panel_Group);
            this.layoutControl1.Controls.Add(this.cLbBookDate);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Size = new System.Drawing.Size(816, 270);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Name = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem13,
            this.layoutControlItem1,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem19,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(816, 270);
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
            this.layoutControlItem3.CustomizationFormText = "套餐名称";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem3.Text = "套餐名称";
            this.layoutControlItem3.Name = "layoutControlItem3";
            // 
            // txtMealCode
            // 
            this.txtMealCode.Name = "txtMealCode";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtMealCode;
            this.layoutControlItem4.CustomizationFormText = "套餐编码";
            this.layoutControlItem4.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem4.Text = "套餐编码";
            this.layoutControlItem4.Name = "layoutControlItem4";
            // 
            // txtMealPYM
            // 
            this.txtMealPYM.Name = "txtMealPYM";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtMealPYM;
            this.layoutControlItem8.CustomizationFormText = "拼音码";
            this.layoutControlItem8.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem8.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem8.Text = "拼音码";
            this.layoutControlItem8.Name = "layoutControlItem8";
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
            this.layoutControlItem9.CustomizationFormText = "套餐类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem9.Text = "套餐类型";
            this.layoutControlItem9.Name = "layoutControlItem9";
            // 
            // cmbApplySex
            // 
            this.cmbApplySex.Properties.Items.AddRange(new object[] { "男", "女", "通用" });
            this.cmbApplySex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbApplySex.Name = "cmbApplySex";
            this.cmbApplySex.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbApplySex_EditValueChanging);
            this.cmbApplySex.SelectedIndexChanged += new System.EventHandler(this.cmbApplySex_SelectedIndexChanged);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmbApplySex;
            this.layoutControlItem10.CustomizationFormText = "适用性别";
            this.layoutControlItem10.Location = new System.Drawing.Point(270, 24);
            this.layoutControlItem10.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem10.Text = "适用性别";
            this.layoutControlItem10.Name = "layoutControlItem10";
            // 
            // lookUp_TraceType
            // 
            this.lookUp_TraceType.Properties.NullText = "";
            this.lookUp_TraceType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TRADE_TYPE_NAME", "行业类型")});
            this.lookUp_TraceType.Name = "lookUp_TraceType";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lookUp_TraceType;
            this.layoutControlItem12.CustomizationFormText = "行业类型";
            this.layoutControlItem12.Location = new System.Drawing.Point(540, 24);
            this.layoutControlItem12.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem12.Text = "行业类型";
            this.layoutControlItem12.Name = "layoutControlItem12";
            // 
            // txtMealPrice
            // 
            this.txtMealPrice.Properties.ReadOnly = true;
            this.txtMealPrice.Name = "txtMealPrice";
            this.txtMealPrice.Leave += new System.EventHandler(this.txtMealPrice_Leave);
            this.txtMealPrice.EditValueChanged += new System.EventHandler(this.txtMealPrice_EditValueChanged);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtMealPrice;
            this.layoutControlItem11.CustomizationFormText = "套餐价格";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem11.Text = "套餐价格";
            this.layoutControlItem11.Name = "layoutControlItem11";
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
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtDisCount;
            this.layoutControlItem7.CustomizationFormText = "折扣率";
            this.layoutControlItem7.Location = new System.Drawing.Point(270, 48);
            this.layoutControlItem7.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem7.Text = "折扣率";
            this.layoutControlItem7.Name = "layoutControlItem7";
            // 
            // txtChargePrice
            // 
            this.txtChargePrice.Enabled = false;
            this.txtChargePrice.Name = "txtChargePrice";
            this.txtChargePrice.ValueChanged += new System.EventHandler(this.txtChargePrice_ValueChanged);
            this.txtChargePrice.EditValueChanged += new System.EventHandler(this.txtChargePrice_EditValueChanged);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtChargePrice;
            this.layoutControlItem2.CustomizationFormText = "收费价格";
            this.layoutControlItem2.Location = new System.Drawing.Point(540, 48);
            this.layoutControlItem2.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem2.Text = "收费价格";
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // txtMealChargePrice
            // 
            this.txtMealChargePrice.Enabled = false;
            this.txtMealChargePrice.Name = "txtMealChargePrice";
            this.txtMealChargePrice.EditValueChanged += new System.EventHandler(this.txtMealChargePrice_EditValueChanged);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtMealChargePrice;
            this.layoutControlItem5.CustomizationFormText = "主检价格";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem5.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem5.Text = "主检价格";
            this.layoutControlItem5.Name = "layoutControlItem5";
            // 
            // txtFree_Quota
            // 
            this.txtFree_Quota.Name = "txtFree_Quota";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtFree_Quota;
            this.layoutControlItem17.CustomizationFormText = "免费额度";
            this.layoutControlItem17.Location = new System.Drawing.Point(270, 72);
            this.layoutControlItem17.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem17.Text = "免费额度";
            this.layoutControlItem17.Name = "layoutControlItem17";
            // 
            // spinSort
            // 
            this.spinSort.Name = "spinSort";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.spinSort;
            this.layoutControlItem18.CustomizationFormText = "排序";
            this.layoutControlItem18.Location = new System.Drawing.Point(540, 72);
            this.layoutControlItem18.Size = new System.Drawing.Size(256, 24);
            this.layoutControlItem18.Text = "排序";
            this.layoutControlItem18.Name = "layoutControlItem18";
            // 
            // lueUseState
            // 
            this.lueUseState.Enabled = false;
            this.lueUseState.Properties.NullText = "";
            this.lueUseState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "状态")});
            this.lueUseState.Name = "lueUseState";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lueUseState;
            this.layoutControlItem13.CustomizationFormText = "使用状态";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem13.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem13.Text = "使用状态";
            this.layoutControlItem13.Name = "layoutControlItem13";
            // 
            // txtShortKey
            // 
            this.txtShortKey.Name = "txtShortKey";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtShortKey;
            this.layoutControlItem1.CustomizationFormText = "快捷键";
            this.layoutControlItem1.Location = new System.Drawing.Point(270, 96);
            this.layoutControlItem1.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem1.Text = "快捷键";
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // chkIS_WEB
            // 
            this.chkIS_WEB.Properties.Caption = "网上预约可见";
            this.chkIS_WEB.Name = "chkIS_WEB";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkIS_WEB;
            this.layoutControlItem14.CustomizationFormText = "";
            this.layoutControlItem14.Location = new System.Drawing.Point(540, 96);
            this.layoutControlItem14.Size = new System.Drawing.Size(128, 24);
            this.layoutControlItem14.Text = "";
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem14.Name = "layoutControlItem14";
            // 
            // chkis_recommend
            // 
            this.chkis_recommend.Properties.Caption = "推荐套餐";
            this.chkis_recommend.Name = "chkis_recommend";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chkis_recommend;
            this.layoutControlItem15.CustomizationFormText = "";
            this.layoutControlItem15.Location = new System.Drawing.Point(668, 96);
            this.layoutControlItem15.Size = new System.Drawing.Size(128, 24);
            this.layoutControlItem15.Text = "";
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.Name = "layoutControlItem15";
            // 
            // chkAdd
            // 
            this.chkAdd.Properties.Caption = "允许加项";
            this.chkAdd.Name = "chkAdd";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chkAdd;
            this.layoutControlItem16.CustomizationFormText = "";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem16.Size = new System.Drawing.Size(135, 24);
            this.layoutControlItem16.Text = "";
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.Name = "layoutControlItem16";
            // 
            // chkRemove
            // 
            this.chkRemove.Properties.Caption = "允许减项";
            this.chkRemove.Name = "chkRemove";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.chkRemove;
            this.layoutControlItem20.CustomizationFormText = "";
            this.layoutControlItem20.Location = new System.Drawing.Point(135, 120);
            this.layoutControlItem20.Size = new System.Drawing.Size(135, 24);
            this.layoutControlItem20.Text = "";
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.Name = "layoutControlItem20";
            // 
            // cLbBookDate
            // 
            this.cLbBookDate.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "星期一"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "星期二"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "星期三"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "星期四"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "星期五"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "星期六"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "星期日")});
            this.cLbBookDate.Name = "cLbBookDate";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cLbBookDate;
            this.layoutControlItem21.CustomizationFormText = "预约日";
            this.layoutControlItem21.Location = new System.Drawing.Point(270, 120);
            this.layoutControlItem21.Size = new System.Drawing.Size(526, 24);
            this.layoutControlItem21.Text = "预约日";
            this.layoutControlItem21.Name = "layoutControlItem21";
            // 
            // panel_Group
            // 
            this.panel_Group.Controls.Add(this.cheHaveGroup);
            this.panel_Group.Controls.Add(this.btnGroup);
            this.panel_Group.Controls.Add(this.cheGrBathch);
            this.panel_Group.Controls.Add(this.lookUp_Gr_Batch);
            this.panel_Group.Controls.Add(this.labelControl3);
            this.panel_Group.Controls.Add(this.lookUp_MarrType);
            this.panel_Group.Controls.Add(this.labelControl4);
            this.panel_Group.Controls.Add(this.lookUp_Grade);
            this.panel_Group.Controls.Add(this.labelControl1);
            this.panel_Group.Controls.Add(this.txtAge_Start);
            this.panel_Group.Controls.Add(this.labelControl2);
            this.panel_Group.Controls.Add(this.txtAge_End);
            this.panel_Group.Controls.Add(this.chkIs_Usedate);
            this.panel_Group.Controls.Add(this.dateStart);
            this.panel_Group.Controls.Add(this.dateEnd);
            this.panel_Group.Controls.Add(this.txtDisCount_M);
            this.panel_Group.Name = "panel_Group";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.panel_Group;
            this.layoutControlItem19.CustomizationFormText = "";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem19.Size = new System.Drawing.Size(796, 62);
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
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GRBATCH", "批次"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IS_END", "结束")});
            this.lookUp_Gr_Batch.Name = "lookUp_Gr_Batch";
            this.lookUp_Gr_Batch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUp_Gr_Batch_KeyDown);
            this.lookUp_Gr_Batch.EditValueChanged += new System.EventHandler(this.lookUp_Gr_Batch_EditValueChanged);
            this.lookUp_Gr_Batch.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lookUp_Gr_Batch_Closed);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(530, 7);
            this.labelControl3.Text = "婚姻";
            this.labelControl3.Name = "labelControl3";
            // 
            // lookUp_MarrType
            // 
            this.lookUp_MarrType.Location = new System.Drawing.Point(560, 4);
            this.lookUp_MarrType.Size = new System.Drawing.Size(100, 20);
            this.lookUp_MarrType.Properties.NullText = "";
            this.lookUp_MarrType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MARRIAGE_TYPE_NAME", "婚姻")});
            this.lookUp_MarrType.Name = "lookUp_MarrType";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(668, 7);
            this.labelControl4.Text = "等级";
            this.labelControl4.Name = "labelControl4";
            // 
            // lookUp_Grade
            // 
            this.lookUp_Grade.Location = new System.Drawing.Point(698, 4);
            this.lookUp_Grade.Size = new System.Drawing.Size(94, 20);
            this.lookUp_Grade.Properties.NullText = "";
            this.lookUp_Grade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_NAME", "等级")});
            this.lookUp_Grade.Name = "lookUp_Grade";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 35);
            this.labelControl1.Text = "年龄";
            this.labelControl1.Name = "labelControl1";
            // 
            // txtAge_Start
            // 
            this.txtAge_Start.Location = new System.Drawing.Point(40, 32);
            this.txtAge_Start.Size = new System.Drawing.Size(50, 20);
            this.txtAge_Start.Name = "txtAge_Start";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(96, 35);
            this.labelControl2.Text = "至";
            this.labelControl2.Name = "labelControl2";
            // 
            // txtAge_End
            // 
            this.txtAge_End.Location = new System.Drawing.Point(114, 32);
            this.txtAge_End.Size = new System.Drawing.Size(50, 20);
            this.txtAge_End.Name = "txtAge_End";
            // 
            // chkIs_Usedate
            // 
            this.chkIs_Usedate.Location = new System.Drawing.Point(180, 32);
            this.chkIs_Usedate.Size = new System.Drawing.Size(100, 20);
            this.chkIs_Usedate.Properties.Caption = "限定使用日期";
            this.chkIs_Usedate.Name = "chkIs_Usedate";
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(284, 32);
            this.dateStart.Size = new System.Drawing.Size(110, 20);
            this.dateStart.Name = "dateStart";
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(400, 32);
            this.dateEnd.Size = new System.Drawing.Size(110, 20);
            this.dateEnd.Name = "dateEnd";
            // 
            // txtDisCount_M
            // 
            this.txtDisCount_M.Location = new System.Drawing.Point(700, 32);
            this.txtDisCount_M.Size = new System.Drawing.Size(80, 20);
            this.txtDisCount_M.Visible = false;
            this.txtDisCount_M.Name = "txtDisCount_M";
            // 
            // txtMemo
            // 
            this.txtMemo.Name = "txtMemo";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtMemo;
            this.layoutControlItem22.CustomizationFormText = "备注";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem22.Size = new System.Drawing.Size(796, 44);
            this.layoutControlItem22.Text = "备注";
            this.layoutControlItem22.Name = "layoutControlItem22";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtMealCode;
            this.layoutControlItem23.CustomizationFormText = "";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem23.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.Text = "";
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem23.Name = "layoutControlItem23";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 250);
            this.emptySpaceItem1.Size = new System.Drawing.Size(796, 0);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 250);
            this.emptySpaceItem2.Size = new System.Drawing.Size(796, 0);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 250);
            this.emptySpaceItem3.Size = new System.Drawing.Size(796, 0);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel1.Text = "可选";
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel2.Text = "已选";
            this.splitContainerControl2.SplitterPosition = 400;
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdNoSelCom);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Text = "可选组合（双击选择）";
            this.groupControl2.Name = "groupControl2";
            // 
            // grdNoSelCom
            // 
            this.grdNoSelCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNoSelCom.MainView = this.grvNoSelCom;
            this.grdNoSelCom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvNoSelCom});
            this.grdNoSelCom.ContextMenuStrip = this.cmsCom;
            this.grdNoSelCom.Name = "grdNoSelCom";
            // 
            // grvNoSelCom
            // 
            this.grvNoSelCom.GridControl = this.grdNoSelCom;
            this.grvNoSelCom.OptionsView.ShowGroupPanel = false;
            this.grvNoSelCom.OptionsBehavior.Editable = false;
            this.grvNoSelCom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCom_ID,
            this.colCom_Type_Name,
            this.colCom_NAME,
            this.colCom_Price,
            this.colPay_Price,
            this.colDiscount,
            this.colApplySex,
            this.colCom_M_Price,
            this.colPYM});
            this.grvNoSelCom.OptionsFind.AlwaysVisible = true;
            this.grvNoSelCom.Name = "grvNoSelCom";
            this.grvNoSelCom.DoubleClick += new System.EventHandler(this.grvNoSelCom_DoubleClick);
            this.grvNoSelCom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvNoSelCom_KeyDown);
            this.grvNoSelCom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grvNoSelCom_KeyPress);
            this.grvNoSelCom.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvNoSelCom_RowStyle);
            // 
            // colCom_ID
            // 
            this.colCom_ID.Caption = "组合编号";
            this.colCom_ID.FieldName = "COM_ID";
            this.colCom_ID.Name = "colCom_ID";
            // 
            // colCom_Type_Name
            // 
            this.colCom_Type_Name.Caption = "组合类型";
            this.colCom_Type_Name.FieldName = "COM_TYPE_NAME";
            this.colCom_Type_Name.Visible = true;
            this.colCom_Type_Name.VisibleIndex = 0;
            this.colCom_Type_Name.Name = "colCom_Type_Name";
            // 
            // colCom_NAME
            // 
            this.colCom_NAME.Caption = "组合名称";
            this.colCom_NAME.FieldName = "COM_NAME";
            this.colCom_NAME.Visible = true;
            this.colCom_NAME.VisibleIndex = 1;
            this.colCom_NAME.Name = "colCom_NAME";
            // 
            // colCom_Price
            // 
            this.colCom_Price.Caption = "原价";
            this.colCom_Price.FieldName = "COM_PRICE";
            this.colCom_Price.Visible = true;
            this.colCom_Price.VisibleIndex = 2;
            this.colCom_Price.Name = "colCom_Price";
            // 
            // colPay_Price
            // 
            this.colPay_Price.Caption = "折后价";
            this.colPay_Price.FieldName = "PAY_PRICE";
            this.colPay_Price.Visible = true;
            this.colPay_Price.VisibleIndex = 3;
            this.colPay_Price.Name = "colPay_Price";
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.FieldName = "DISCOUNT";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 4;
            this.colDiscount.Name = "colDiscount";
            // 
            // colApplySex
            // 
            this.colApplySex.Caption = "性别";
            this.colApplySex.FieldName = "APPLYSEX";
            this.colApplySex.Name = "colApplySex";
            // 
            // colCom_M_Price
            // 
            this.colCom_M_Price.Caption = "主检价";
            this.colCom_M_Price.FieldName = "COM_M_PRICE";
            this.colCom_M_Price.Visible = true;
            this.colCom_M_Price.VisibleIndex = 5;
            this.colCom_M_Price.Name = "colCom_M_Price";
            // 
            // colPYM
            // 
            this.colPYM.Caption = "拼音码";
            this.colPYM.FieldName = "PYM";
            this.colPYM.Visible = true;
            this.colPYM.VisibleIndex = 6;
            this.colPYM.Name = "colPYM";
            // 
            // cmsCom
            // 
            this.cmsCom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.取消全选ToolStripMenuItem});
            this.cmsCom.Size = new System.Drawing.Size(160, 100);
            this.cmsCom.Name = "cmsCom";
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 取消全选ToolStripMenuItem
            // 
            this.取消全选ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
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
            this.groupControl3.Text = "已选组合（双击移除）";
            this.groupControl3.Name = "groupControl3";
            // 
            // grdSelCom
            // 
            this.grdSelCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelCom.MainView = this.grvSelCom;
            this.grdSelCom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSelCom});
            this.grdSelCom.Name = "grdSelCom";
            this.grdSelCom.Click += new System.EventHandler(this.grdSelCom_Click);
            // 
            // grvSelCom
            // 
            this.grvSelCom.GridControl = this.grdSelCom;
            this.grvSelCom.OptionsView.ShowGroupPanel = false;
            this.grvSelCom.OptionsBehavior.Editable = false;
            this.grvSelCom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdcID,
            this.colCom_Type_Name1,
            this.gdcComName,
            this.colCom_Price1,
            this.colPay_Price1,
            this.colDiscount1,
            this.colApplySex1,
            this.col_Com_M_Pirce1,
            this.colPYM1});
            this.grvSelCom.Name = "grvSelCom";
            this.grvSelCom.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvSelCom_CustomDrawRowIndicator);
            this.grvSelCom.DoubleClick += new System.EventHandler(this.grvSelCom_DoubleClick);
            this.grvSelCom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvSelCom_KeyDown);
            this.grvSelCom.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvSelCom_RowStyle);
            // 
            // gdcID
            // 
            this.gdcID.Caption = "组合编号";
            this.gdcID.FieldName = "COM_ID";
            this.gdcID.Name = "gdcID";
            // 
            // colCom_Type_Name1
            // 
            this.colCom_Type_Name1.Caption = "组合类型";
            this.colCom_Type_Name1.FieldName = "COM_TYPE_NAME";
            this.colCom_Type_Name1.Visible = true;
            this.colCom_Type_Name1.VisibleIndex = 0;
            this.colCom_Type_Name1.Name = "colCom_Type_Name1";
            // 
            // gdcComName
            // 
            this.gdcComName.Caption = "组合名称";
            this.gdcComName.FieldName = "COM_NAME";
            this.gdcComName.Visible = true;
            this.gdcComName.VisibleIndex = 1;
            this.gdcComName.Name = "gdcComName";
            // 
            // colCom_Price1
            // 
            this.colCom_Price1.Caption = "原价";
            this.colCom_Price1.FieldName = "COM_PRICE";
            this.colCom_Price1.Visible = true;
            this.colCom_Price1.VisibleIndex = 2;
            this.colCom_Price1.Name = "colCom_Price1";
            // 
            // colPay_Price1
            // 
            this.colPay_Price1.Caption = "折后价";
            this.colPay_Price1.FieldName = "PAY_PRICE";
            this.colPay_Price1.Visible = true;
            this.colPay_Price1.VisibleIndex = 3;
            this.colPay_Price1.Name = "colPay_Price1";
            // 
            // colDiscount1
            // 
            this.colDiscount1.Caption = "折扣";
            this.colDiscount1.FieldName = "DISCOUNT";
            this.colDiscount1.Visible = true;
            this.colDiscount1.VisibleIndex = 4;
            this.colDiscount1.Name = "colDiscount1";
            // 
            // colApplySex1
            // 
            this.colApplySex1.Caption = "性别";
            this.colApplySex1.FieldName = "APPLYSEX";
            this.colApplySex1.Name = "colApplySex1";
            // 
            // col_Com_M_Pirce1
            // 
            this.col_Com_M_Pirce1.Caption = "主检价";
            this.col_Com_M_Pirce1.FieldName = "COM_M_PRICE";
            this.col_Com_M_Pirce1.Visible = true;
            this.col_Com_M_Pirce1.VisibleIndex = 5;
            this.col_Com_M_Pirce1.Name = "col_Com_M_Pirce1";
            // 
            // colPYM1
            // 
            this.colPYM1.Caption = "拼音码";
            this.colPYM1.FieldName = "PYM";
            this.colPYM1.Visible = true;
            this.colPYM1.VisibleIndex = 6;
            this.colPYM1.Name = "colPYM1";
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
            this.grdItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvItem});
            this.grdItem.Size = new System.Drawing.Size(400, 140);
            this.grdItem.Name = "grdItem";
            // 
            // grvItem
            // 
            this.grvItem.GridControl = this.grdItem;
            this.grvItem.OptionsView.ShowGroupPanel = false;
            this.grvItem.OptionsBehavior.Editable = false;
            this.grvItem.Name = "grvItem";
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // FrmReMealAgain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "套餐设置";
            this.Name = "FrmReMealAgain";
            this.splitContainerControl1.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.gpcEdit.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.panel_Group.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
