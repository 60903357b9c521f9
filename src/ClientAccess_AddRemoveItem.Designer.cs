namespace CheckUpManager5
{
    public partial class ClientAccess_AddRemoveItem : DevExpress.XtraEditors.XtraForm
    {
        #region  Windows 窗体设计器生成的代码 
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMealName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl_Main = new DevExpress.XtraLayout.LayoutControl();
            this.comBatchList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.panel_Center = new System.Windows.Forms.Panel();
            this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.grdSubtractList = new DevExpress.XtraGrid.GridControl();
            this.contextMenu_RemItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.关闭所有分组ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Remove_ToSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.修改项目收费金额ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.预览条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvSubtractList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.grdAddList = new DevExpress.XtraGrid.GridControl();
            this.contextMenu_AddItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.关闭所有分组ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改项目折扣率ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Add_ToNoSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.修改项目收费金额ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.预览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.组合详情ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.grvAddList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdNoSelect_AddSubtract_Item = new DevExpress.XtraGrid.GridControl();
            this.Menu_NoSelect_AddSubtract_Item = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.关闭所有分组ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.popup_To_AddList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.组合详情ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.grvNoSelect_AddSubtract_Item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rdoAddSelectPrice = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdSelect_AddSubtract_Item = new DevExpress.XtraGrid.GridControl();
            this.Menu_Select_AddSubtract_Item = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.关闭所有分组ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.popup_To_RemoveList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.预览条形码ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.组合详情ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.grvSelect_AddSubtract_Item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnPrintBarCode_AddSub = new DevExpress.XtraEditors.SimpleButton();
            this.txtPrintNum = new DevExpress.XtraEditors.TextEdit();
            this.chePrvbarCode_AddSub = new DevExpress.XtraEditors.CheckEdit();
            this.btnPrint_AddCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintDireBill_AddSub = new DevExpress.XtraEditors.SimpleButton();
            this.chkAddBar = new DevExpress.XtraEditors.CheckEdit();
            this.chePrvDirBill_AddSub = new DevExpress.XtraEditors.CheckEdit();
            this.chkEN_ADD = new DevExpress.XtraEditors.CheckEdit();
            this.btnChangeDisCount_AddStract = new DevExpress.XtraEditors.SimpleButton();
            this.chk_Add_barCode = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk_AddStract = new DevExpress.XtraEditors.SimpleButton();
            this.txtbarcode = new DevExpress.XtraEditors.TextEdit();
            this.spinDiscount_AddStract = new DevExpress.XtraEditors.SpinEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.spinAddSubMealdiscout = new DevExpress.XtraEditors.SpinEdit();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.txtMoney_AddStract_Sj = new DevExpress.XtraEditors.TextEdit();
            this.txtSex = new DevExpress.XtraEditors.TextEdit();
            this.txtMoney_AddStract = new DevExpress.XtraEditors.TextEdit();
            this.txtRegPrice = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Batch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Ok = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_MoenySum = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtMealName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Main)).BeginInit();
            this.layoutControl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comBatchList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            this.panel_Center.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubtractList)).BeginInit();
            this.contextMenu_RemItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSubtractList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAddList)).BeginInit();
            this.contextMenu_AddItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvAddList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSelect_AddSubtract_Item)).BeginInit();
            this.Menu_NoSelect_AddSubtract_Item.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvNoSelect_AddSubtract_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoAddSelectPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelect_AddSubtract_Item)).BeginInit();
            this.Menu_Select_AddSubtract_Item.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvSelect_AddSubtract_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chePrvbarCode_AddSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chePrvDirBill_AddSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEN_ADD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Add_barCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDiscount_AddStract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAddSubMealdiscout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney_AddStract_Sj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney_AddStract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Batch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Ok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MoenySum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMealName
            // 
            this.txtMealName.Location = new System.Drawing.Point(595, 43);
            this.txtMealName.Name = "txtMealName";
            this.txtMealName.Properties.ReadOnly = true;
            this.txtMealName.Size = new System.Drawing.Size(305, 20);
            this.txtMealName.StyleController = this.layoutControl_Main;
            this.txtMealName.TabIndex = 9;
            // 
            // layoutControl_Main
            // 
            this.layoutControl_Main.Controls.Add(this.comBatchList);
            this.layoutControl_Main.Controls.Add(this.txtGroupName);
            this.layoutControl_Main.Controls.Add(this.panel_Center);
            this.layoutControl_Main.Controls.Add(this.btnPrintBarCode_AddSub);
            this.layoutControl_Main.Controls.Add(this.txtPrintNum);
            this.layoutControl_Main.Controls.Add(this.chePrvbarCode_AddSub);
            this.layoutControl_Main.Controls.Add(this.btnPrint_AddCode);
            this.layoutControl_Main.Controls.Add(this.btnPrintDireBill_AddSub);
            this.layoutControl_Main.Controls.Add(this.chkAddBar);
            this.layoutControl_Main.Controls.Add(this.chePrvDirBill_AddSub);
            this.layoutControl_Main.Controls.Add(this.chkEN_ADD);
            this.layoutControl_Main.Controls.Add(this.btnChangeDisCount_AddStract);
            this.layoutControl_Main.Controls.Add(this.chk_Add_barCode);
            this.layoutControl_Main.Controls.Add(this.btnOk_AddStract);
            this.layoutControl_Main.Controls.Add(this.txtMealName);
            this.layoutControl_Main.Controls.Add(this.txtbarcode);
            this.layoutControl_Main.Controls.Add(this.spinDiscount_AddStract);
            this.layoutControl_Main.Controls.Add(this.txtUserName);
            this.layoutControl_Main.Controls.Add(this.spinAddSubMealdiscout);
            this.layoutControl_Main.Controls.Add(this.txtAge);
            this.layoutControl_Main.Controls.Add(this.txtMoney_AddStract_Sj);
            this.layoutControl_Main.Controls.Add(this.txtSex);
            this.layoutControl_Main.Controls.Add(this.txtMoney_AddStract);
            this.layoutControl_Main.Controls.Add(this.txtRegPrice);
            this.layoutControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Main.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Main.Name = "layoutControl_Main";
            this.layoutControl_Main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(796, 103, 1099, 686);
            this.layoutControl_Main.Root = this.layoutControlGroup3;
            this.layoutControl_Main.Size = new System.Drawing.Size(1428, 813);
            this.layoutControl_Main.TabIndex = 10;
            this.layoutControl_Main.Text = "layoutControl3";
            // 
            // comBatchList
            // 
            this.comBatchList.Location = new System.Drawing.Point(1275, 43);
            this.comBatchList.Name = "comBatchList";
            this.comBatchList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comBatchList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comBatchList.Size = new System.Drawing.Size(129, 20);
            this.comBatchList.StyleController = this.layoutControl_Main;
            this.comBatchList.TabIndex = 36;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(957, 43);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Properties.ReadOnly = true;
            this.txtGroupName.Size = new System.Drawing.Size(285, 20);
            this.txtGroupName.StyleController = this.layoutControl_Main;
            this.txtGroupName.TabIndex = 35;
            // 
            // panel_Center
            // 
            this.panel_Center.Controls.Add(this.splitterControl3);
            this.panel_Center.Controls.Add(this.groupControl4);
            this.panel_Center.Controls.Add(this.groupControl3);
            this.panel_Center.Controls.Add(this.splitterControl2);
            this.panel_Center.Controls.Add(this.splitterControl1);
            this.panel_Center.Controls.Add(this.groupControl2);
            this.panel_Center.Controls.Add(this.groupControl1);
            this.panel_Center.Location = new System.Drawing.Point(12, 79);
            this.panel_Center.Name = "panel_Center";
            this.panel_Center.Size = new System.Drawing.Size(1404, 532);
            this.panel_Center.TabIndex = 34;
            // 
            // splitterControl3
            // 
            this.splitterControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl3.Location = new System.Drawing.Point(366, 354);
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.Size = new System.Drawing.Size(526, 12);
            this.splitterControl3.TabIndex = 15;
            this.splitterControl3.TabStop = false;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.grdSubtractList);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(366, 354);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(526, 178);
            this.groupControl4.TabIndex = 13;
            this.groupControl4.Text = "减项列表";
            // 
            // grdSubtractList
            // 
            this.grdSubtractList.ContextMenuStrip = this.contextMenu_RemItem;
            this.grdSubtractList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSubtractList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdSubtractList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdSubtractList.Location = new System.Drawing.Point(2, 21);
            this.grdSubtractList.MainView = this.grvSubtractList;
            this.grdSubtractList.Name = "grdSubtractList";
            this.grdSubtractList.Size = new System.Drawing.Size(522, 155);
            this.grdSubtractList.TabIndex = 11;
            this.grdSubtractList.UseEmbeddedNavigator = true;
            this.grdSubtractList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSubtractList,
            this.gridView1});
            // 
            // contextMenu_RemItem
            // 
            this.contextMenu_RemItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭所有分组ToolStripMenuItem4,
            this.menuItem_Remove_ToSelect,
            this.修改项目收费金额ToolStripMenuItem5,
            this.预览条形码ToolStripMenuItem});
            this.contextMenu_RemItem.Name = "contextMenu_RemItem";
            this.contextMenu_RemItem.Size = new System.Drawing.Size(173, 92);
            // 
            // 关闭所有分组ToolStripMenuItem4
            // 
            this.关闭所有分组ToolStripMenuItem4.Name = "关闭所有分组ToolStripMenuItem4";
            this.关闭所有分组ToolStripMenuItem4.Size = new System.Drawing.Size(172, 22);
            this.关闭所有分组ToolStripMenuItem4.Text = "关闭所有分组";
            this.关闭所有分组ToolStripMenuItem4.Visible = false;
            // 
            // menuItem_Remove_ToSelect
            // 
            this.menuItem_Remove_ToSelect.Name = "menuItem_Remove_ToSelect";
            this.menuItem_Remove_ToSelect.Size = new System.Drawing.Size(172, 22);
            this.menuItem_Remove_ToSelect.Text = "移到已选列表";
            this.menuItem_Remove_ToSelect.Click += new System.EventHandler(this.menuItem_Remove_ToSelect_Click);
            // 
            // 修改项目收费金额ToolStripMenuItem5
            // 
            this.修改项目收费金额ToolStripMenuItem5.Name = "修改项目收费金额ToolStripMenuItem5";
            this.修改项目收费金额ToolStripMenuItem5.Size = new System.Drawing.Size(172, 22);
            this.修改项目收费金额ToolStripMenuItem5.Text = "修改项目收费金额";
            this.修改项目收费金额ToolStripMenuItem5.Visible = false;
            this.修改项目收费金额ToolStripMenuItem5.Click += new System.EventHandler(this.修改项目收费金额ToolStripMenuItem5_Click);
            // 
            // 预览条形码ToolStripMenuItem
            // 
            this.预览条形码ToolStripMenuItem.Name = "预览条形码ToolStripMenuItem";
            this.预览条形码ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.预览条形码ToolStripMenuItem.Text = "预览条形码";
            this.预览条形码ToolStripMenuItem.Click += new System.EventHandler(this.预览条形码ToolStripMenuItem_Click);
            // 
            // grvSubtractList
            // 
            this.grvSubtractList.GridControl = this.grdSubtractList;
            this.grvSubtractList.Name = "grvSubtractList";
            this.grvSubtractList.OptionsBehavior.Editable = false;
            this.grvSubtractList.OptionsCustomization.AllowColumnMoving = false;
            this.grvSubtractList.OptionsCustomization.AllowFilter = false;
            this.grvSubtractList.OptionsCustomization.AllowGroup = false;
            this.grvSubtractList.OptionsCustomization.AllowSort = false;
            this.grvSubtractList.OptionsMenu.EnableColumnMenu = false;
            this.grvSubtractList.OptionsMenu.EnableFooterMenu = false;
            this.grvSubtractList.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvSubtractList.OptionsSelection.MultiSelect = true;
            this.grvSubtractList.OptionsView.ColumnAutoWidth = false;
            this.grvSubtractList.OptionsView.ShowGroupPanel = false;
            this.grvSubtractList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvSubtractList_RowStyle);
            this.grvSubtractList.DoubleClick += new System.EventHandler(this.grvSubtractList_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdSubtractList;
            this.gridView1.Name = "gridView1";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.grdAddList);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(366, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(526, 354);
            this.groupControl3.TabIndex = 12;
            this.groupControl3.Text = "加项列表";
            // 
            // grdAddList
            // 
            this.grdAddList.ContextMenuStrip = this.contextMenu_AddItem;
            this.grdAddList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAddList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdAddList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAddList.Location = new System.Drawing.Point(2, 21);
            this.grdAddList.MainView = this.grvAddList;
            this.grdAddList.Name = "grdAddList";
            this.grdAddList.Size = new System.Drawing.Size(522, 331);
            this.grdAddList.TabIndex = 5;
            this.grdAddList.UseEmbeddedNavigator = true;
            this.grdAddList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAddList});
            // 
            // contextMenu_AddItem
            // 
            this.contextMenu_AddItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭所有分组ToolStripMenuItem3,
            this.修改项目折扣率ToolStripMenuItem,
            this.menuItem_Add_ToNoSelect,
            this.修改项目收费金额ToolStripMenuItem4,
            this.toolStripMenuItem15,
            this.预览ToolStripMenuItem,
            this.toolStripMenuItem14,
            this.组合详情ToolStripMenuItem2});
            this.contextMenu_AddItem.Name = "contextMenu_AddItem";
            this.contextMenu_AddItem.Size = new System.Drawing.Size(173, 148);
            // 
            // 关闭所有分组ToolStripMenuItem3
            // 
            this.关闭所有分组ToolStripMenuItem3.Name = "关闭所有分组ToolStripMenuItem3";
            this.关闭所有分组ToolStripMenuItem3.Size = new System.Drawing.Size(172, 22);
            this.关闭所有分组ToolStripMenuItem3.Text = "关闭所有分组";
            this.关闭所有分组ToolStripMenuItem3.Visible = false;
            // 
            // 修改项目折扣率ToolStripMenuItem
            // 
            this.修改项目折扣率ToolStripMenuItem.Name = "修改项目折扣率ToolStripMenuItem";
            this.修改项目折扣率ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改项目折扣率ToolStripMenuItem.Text = "修改项目折扣率";
            this.修改项目折扣率ToolStripMenuItem.Click += new System.EventHandler(this.修改项目折扣率ToolStripMenuItem_Click);
            // 
            // menuItem_Add_ToNoSelect
            // 
            this.menuItem_Add_ToNoSelect.Name = "menuItem_Add_ToNoSelect";
            this.menuItem_Add_ToNoSelect.Size = new System.Drawing.Size(172, 22);
            this.menuItem_Add_ToNoSelect.Text = "移到未选列表";
            this.menuItem_Add_ToNoSelect.Click += new System.EventHandler(this.menuItem_Add_ToNoSelect_Click);
            // 
            // 修改项目收费金额ToolStripMenuItem4
            // 
            this.修改项目收费金额ToolStripMenuItem4.Name = "修改项目收费金额ToolStripMenuItem4";
            this.修改项目收费金额ToolStripMenuItem4.Size = new System.Drawing.Size(172, 22);
            this.修改项目收费金额ToolStripMenuItem4.Text = "修改项目收费金额";
            this.修改项目收费金额ToolStripMenuItem4.Visible = false;
            this.修改项目收费金额ToolStripMenuItem4.Click += new System.EventHandler(this.修改项目收费金额ToolStripMenuItem4_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(169, 6);
            // 
            // 预览ToolStripMenuItem
            // 
            this.预览ToolStripMenuItem.Name = "预览ToolStripMenuItem";
            this.预览ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.预览ToolStripMenuItem.Text = "预览条形码";
            this.预览ToolStripMenuItem.Click += new System.EventHandler(this.预览ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(169, 6);
            // 
            // 组合详情ToolStripMenuItem2
            // 
            this.组合详情ToolStripMenuItem2.Name = "组合详情ToolStripMenuItem2";
            this.组合详情ToolStripMenuItem2.Size = new System.Drawing.Size(172, 22);
            this.组合详情ToolStripMenuItem2.Text = "组合详情";
            this.组合详情ToolStripMenuItem2.Click += new System.EventHandler(this.组合详情ToolStripMenuItem2_Click);
            // 
            // grvAddList
            // 
            this.grvAddList.GridControl = this.grdAddList;
            this.grvAddList.Name = "grvAddList";
            this.grvAddList.OptionsBehavior.Editable = false;
            this.grvAddList.OptionsCustomization.AllowColumnMoving = false;
            this.grvAddList.OptionsCustomization.AllowFilter = false;
            this.grvAddList.OptionsCustomization.AllowGroup = false;
            this.grvAddList.OptionsCustomization.AllowSort = false;
            this.grvAddList.OptionsMenu.EnableColumnMenu = false;
            this.grvAddList.OptionsMenu.EnableFooterMenu = false;
            this.grvAddList.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvAddList.OptionsSelection.MultiSelect = true;
            this.grvAddList.OptionsView.ColumnAutoWidth = false;
            this.grvAddList.OptionsView.ShowGroupPanel = false;
            this.grvAddList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvAddList_RowStyle);
            this.grvAddList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvAddList_KeyDown);
            this.grvAddList.DoubleClick += new System.EventHandler(this.grvAddList_DoubleClick);
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl2.Location = new System.Drawing.Point(892, 0);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(12, 532);
            this.splitterControl2.TabIndex = 14;
            this.splitterControl2.TabStop = false;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(354, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(12, 532);
            this.splitterControl1.TabIndex = 13;
            this.splitterControl1.TabStop = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdNoSelect_AddSubtract_Item);
            this.groupControl2.Controls.Add(this.rdoAddSelectPrice);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl2.Location = new System.Drawing.Point(904, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(500, 532);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "未选组合项目";
            // 
            // grdNoSelect_AddSubtract_Item
            // 
            this.grdNoSelect_AddSubtract_Item.ContextMenuStrip = this.Menu_NoSelect_AddSubtract_Item;
            this.grdNoSelect_AddSubtract_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdNoSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdNoSelect_AddSubtract_Item.Location = new System.Drawing.Point(2, 46);
            this.grdNoSelect_AddSubtract_Item.MainView = this.grvNoSelect_AddSubtract_Item;
            this.grdNoSelect_AddSubtract_Item.Name = "grdNoSelect_AddSubtract_Item";
            this.grdNoSelect_AddSubtract_Item.Size = new System.Drawing.Size(496, 484);
            this.grdNoSelect_AddSubtract_Item.TabIndex = 3;
            this.grdNoSelect_AddSubtract_Item.UseEmbeddedNavigator = true;
            this.grdNoSelect_AddSubtract_Item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvNoSelect_AddSubtract_Item});
            // 
            // Menu_NoSelect_AddSubtract_Item
            // 
            this.Menu_NoSelect_AddSubtract_Item.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭所有分组ToolStripMenuItem1,
            this.popup_To_AddList,
            this.toolStripMenuItem13,
            this.组合详情ToolStripMenuItem3});
            this.Menu_NoSelect_AddSubtract_Item.Name = "Menu_NoSelect_AddSubtract_Item";
            this.Menu_NoSelect_AddSubtract_Item.Size = new System.Drawing.Size(149, 76);
            // 
            // 关闭所有分组ToolStripMenuItem1
            // 
            this.关闭所有分组ToolStripMenuItem1.Name = "关闭所有分组ToolStripMenuItem1";
            this.关闭所有分组ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.关闭所有分组ToolStripMenuItem1.Text = "关闭所有分组";
            this.关闭所有分组ToolStripMenuItem1.Click += new System.EventHandler(this.关闭所有分组ToolStripMenuItem1_Click);
            // 
            // popup_To_AddList
            // 
            this.popup_To_AddList.Name = "popup_To_AddList";
            this.popup_To_AddList.Size = new System.Drawing.Size(148, 22);
            this.popup_To_AddList.Text = "移到加项列表";
            this.popup_To_AddList.Click += new System.EventHandler(this.popup_To_AddList_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(145, 6);
            // 
            // 组合详情ToolStripMenuItem3
            // 
            this.组合详情ToolStripMenuItem3.Name = "组合详情ToolStripMenuItem3";
            this.组合详情ToolStripMenuItem3.Size = new System.Drawing.Size(148, 22);
            this.组合详情ToolStripMenuItem3.Text = "组合详情";
            this.组合详情ToolStripMenuItem3.Click += new System.EventHandler(this.组合详情ToolStripMenuItem3_Click);
            // 
            // grvNoSelect_AddSubtract_Item
            // 
            this.grvNoSelect_AddSubtract_Item.GridControl = this.grdNoSelect_AddSubtract_Item;
            this.grvNoSelect_AddSubtract_Item.Name = "grvNoSelect_AddSubtract_Item";
            this.grvNoSelect_AddSubtract_Item.OptionsBehavior.Editable = false;
            this.grvNoSelect_AddSubtract_Item.OptionsCustomization.AllowColumnMoving = false;
            this.grvNoSelect_AddSubtract_Item.OptionsCustomization.AllowFilter = false;
            this.grvNoSelect_AddSubtract_Item.OptionsCustomization.AllowGroup = false;
            this.grvNoSelect_AddSubtract_Item.OptionsCustomization.AllowSort = false;
            this.grvNoSelect_AddSubtract_Item.OptionsFind.AlwaysVisible = true;
            this.grvNoSelect_AddSubtract_Item.OptionsFind.FindDelay = 200;
            this.grvNoSelect_AddSubtract_Item.OptionsFind.FindFilterColumns = "PYM;COM_NAME";
            this.grvNoSelect_AddSubtract_Item.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.grvNoSelect_AddSubtract_Item.OptionsFind.FindNullPrompt = "拼音码查找";
            this.grvNoSelect_AddSubtract_Item.OptionsFind.ShowClearButton = false;
            this.grvNoSelect_AddSubtract_Item.OptionsFind.ShowCloseButton = false;
            this.grvNoSelect_AddSubtract_Item.OptionsFind.ShowFindButton = false;
            this.grvNoSelect_AddSubtract_Item.OptionsMenu.EnableColumnMenu = false;
            this.grvNoSelect_AddSubtract_Item.OptionsMenu.EnableFooterMenu = false;
            this.grvNoSelect_AddSubtract_Item.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvNoSelect_AddSubtract_Item.OptionsSelection.MultiSelect = true;
            this.grvNoSelect_AddSubtract_Item.OptionsView.ColumnAutoWidth = false;
            this.grvNoSelect_AddSubtract_Item.OptionsView.ShowGroupPanel = false;
            this.grvNoSelect_AddSubtract_Item.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvNoSelect_AddSubtract_Item_RowStyle);
            this.grvNoSelect_AddSubtract_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvNoSelect_AddSubtract_Item_KeyDown);
            this.grvNoSelect_AddSubtract_Item.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grvNoSelect_AddSubtract_Item_KeyPress);
            this.grvNoSelect_AddSubtract_Item.DoubleClick += new System.EventHandler(this.grvNoSelect_AddSubtract_Item_DoubleClick);
            // 
            // rdoAddSelectPrice
            // 
            this.rdoAddSelectPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoAddSelectPrice.Location = new System.Drawing.Point(2, 21);
            this.rdoAddSelectPrice.Name = "rdoAddSelectPrice";
            this.rdoAddSelectPrice.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoAddSelectPrice.Properties.Appearance.Options.UseBackColor = true;
            this.rdoAddSelectPrice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "原价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "会员价")});
            this.rdoAddSelectPrice.Size = new System.Drawing.Size(496, 25);
            this.rdoAddSelectPrice.TabIndex = 11;
            this.rdoAddSelectPrice.SelectedIndexChanged += new System.EventHandler(this.rdoAddSelectPrice_SelectedIndexChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdSelect_AddSubtract_Item);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(354, 532);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "已选组合项目";
            // 
            // grdSelect_AddSubtract_Item
            // 
            this.grdSelect_AddSubtract_Item.ContextMenuStrip = this.Menu_Select_AddSubtract_Item;
            this.grdSelect_AddSubtract_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdSelect_AddSubtract_Item.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdSelect_AddSubtract_Item.Location = new System.Drawing.Point(2, 21);
            this.grdSelect_AddSubtract_Item.MainView = this.grvSelect_AddSubtract_Item;
            this.grdSelect_AddSubtract_Item.Name = "grdSelect_AddSubtract_Item";
            this.grdSelect_AddSubtract_Item.Size = new System.Drawing.Size(350, 509);
            this.grdSelect_AddSubtract_Item.TabIndex = 4;
            this.grdSelect_AddSubtract_Item.UseEmbeddedNavigator = true;
            this.grdSelect_AddSubtract_Item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSelect_AddSubtract_Item});
            // 
            // Menu_Select_AddSubtract_Item
            // 
            this.Menu_Select_AddSubtract_Item.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭所有分组ToolStripMenuItem2,
            this.popup_To_RemoveList,
            this.toolStripMenuItem12,
            this.预览条形码ToolStripMenuItem1,
            this.toolStripSeparator3,
            this.组合详情ToolStripMenuItem4});
            this.Menu_Select_AddSubtract_Item.Name = "Menu_Select_AddSubtract_Item";
            this.Menu_Select_AddSubtract_Item.Size = new System.Drawing.Size(149, 104);
            // 
            // 关闭所有分组ToolStripMenuItem2
            // 
            this.关闭所有分组ToolStripMenuItem2.Name = "关闭所有分组ToolStripMenuItem2";
            this.关闭所有分组ToolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.关闭所有分组ToolStripMenuItem2.Text = "关闭所有分组";
            this.关闭所有分组ToolStripMenuItem2.Visible = false;
            this.关闭所有分组ToolStripMenuItem2.Click += new System.EventHandler(this.关闭所有分组ToolStripMenuItem2_Click);
            // 
            // popup_To_RemoveList
            // 
            this.popup_To_RemoveList.Name = "popup_To_RemoveList";
            this.popup_To_RemoveList.Size = new System.Drawing.Size(148, 22);
            this.popup_To_RemoveList.Text = "移到减项列表";
            this.popup_To_RemoveList.Click += new System.EventHandler(this.popup_To_RemoveList_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(145, 6);
            // 
            // 预览条形码ToolStripMenuItem1
            // 
            this.预览条形码ToolStripMenuItem1.Name = "预览条形码ToolStripMenuItem1";
            this.预览条形码ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.预览条形码ToolStripMenuItem1.Text = "预览条形码";
            this.预览条形码ToolStripMenuItem1.Click += new System.EventHandler(this.预览条形码ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // 组合详情ToolStripMenuItem4
            // 
            this.组合详情ToolStripMenuItem4.Name = "组合详情ToolStripMenuItem4";
            this.组合详情ToolStripMenuItem4.Size = new System.Drawing.Size(148, 22);
            this.组合详情ToolStripMenuItem4.Text = "组合详情";
            this.组合详情ToolStripMenuItem4.Click += new System.EventHandler(this.组合详情ToolStripMenuItem4_Click);
            // 
            // grvSelect_AddSubtract_Item
            // 
            this.grvSelect_AddSubtract_Item.GridControl = this.grdSelect_AddSubtract_Item;
            this.grvSelect_AddSubtract_Item.Name = "grvSelect_AddSubtract_Item";
            this.grvSelect_AddSubtract_Item.OptionsBehavior.Editable = false;
            this.grvSelect_AddSubtract_Item.OptionsCustomization.AllowColumnMoving = false;
            this.grvSelect_AddSubtract_Item.OptionsCustomization.AllowFilter = false;
            this.grvSelect_AddSubtract_Item.OptionsCustomization.AllowGroup = false;
            this.grvSelect_AddSubtract_Item.OptionsCustomization.AllowRowSizing = true;
            this.grvSelect_AddSubtract_Item.OptionsCustomization.AllowSort = false;
            this.grvSelect_AddSubtract_Item.OptionsMenu.EnableColumnMenu = false;
            this.grvSelect_AddSubtract_Item.OptionsMenu.EnableFooterMenu = false;
            this.grvSelect_AddSubtract_Item.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvSelect_AddSubtract_Item.OptionsSelection.MultiSelect = true;
            this.grvSelect_AddSubtract_Item.OptionsView.ColumnAutoWidth = false;
            this.grvSelect_AddSubtract_Item.OptionsView.ShowGroupPanel = false;
            this.grvSelect_AddSubtract_Item.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvSelect_AddSubtract_Item_RowStyle);
            this.grvSelect_AddSubtract_Item.DoubleClick += new System.EventHandler(this.grvSelect_AddSubtract_Item_DoubleClick);
            // 
            // btnPrintBarCode_AddSub
            // 
            this.btnPrintBarCode_AddSub.Location = new System.Drawing.Point(1290, 767);
            this.btnPrintBarCode_AddSub.Name = "btnPrintBarCode_AddSub";
            this.btnPrintBarCode_AddSub.Size = new System.Drawing.Size(114, 22);
            this.btnPrintBarCode_AddSub.StyleController = this.layoutControl_Main;
            this.btnPrintBarCode_AddSub.TabIndex = 32;
            this.btnPrintBarCode_AddSub.Text = "打印条形码";
            this.btnPrintBarCode_AddSub.Click += new System.EventHandler(this.btnPrintBarCode_AddSub_Click);
            // 
            // txtPrintNum
            // 
            this.txtPrintNum.EditValue = "1";
            this.txtPrintNum.Location = new System.Drawing.Point(1190, 767);
            this.txtPrintNum.Name = "txtPrintNum";
            this.txtPrintNum.Properties.MaxLength = 6;
            this.txtPrintNum.Size = new System.Drawing.Size(96, 20);
            this.txtPrintNum.StyleController = this.layoutControl_Main;
            this.txtPrintNum.TabIndex = 30;
            // 
            // chePrvbarCode_AddSub
            // 
            this.chePrvbarCode_AddSub.Location = new System.Drawing.Point(981, 767);
            this.chePrvbarCode_AddSub.Name = "chePrvbarCode_AddSub";
            this.chePrvbarCode_AddSub.Properties.Caption = "预览条形码";
            this.chePrvbarCode_AddSub.Size = new System.Drawing.Size(128, 19);
            this.chePrvbarCode_AddSub.StyleController = this.layoutControl_Main;
            this.chePrvbarCode_AddSub.TabIndex = 25;
            this.chePrvbarCode_AddSub.CheckedChanged += new System.EventHandler(this.chePrvbarCode_AddSub_CheckedChanged);
            // 
            // btnPrint_AddCode
            // 
            this.btnPrint_AddCode.Location = new System.Drawing.Point(1290, 715);
            this.btnPrint_AddCode.Name = "btnPrint_AddCode";
            this.btnPrint_AddCode.Size = new System.Drawing.Size(114, 22);
            this.btnPrint_AddCode.StyleController = this.layoutControl_Main;
            this.btnPrint_AddCode.TabIndex = 33;
            this.btnPrint_AddCode.Text = "预览加项条码";
            this.btnPrint_AddCode.Click += new System.EventHandler(this.btnPrint_AddCode_Click);
            // 
            // btnPrintDireBill_AddSub
            // 
            this.btnPrintDireBill_AddSub.Location = new System.Drawing.Point(1290, 741);
            this.btnPrintDireBill_AddSub.Name = "btnPrintDireBill_AddSub";
            this.btnPrintDireBill_AddSub.Size = new System.Drawing.Size(114, 22);
            this.btnPrintDireBill_AddSub.StyleController = this.layoutControl_Main;
            this.btnPrintDireBill_AddSub.TabIndex = 24;
            this.btnPrintDireBill_AddSub.Text = "打印指引单";
            this.btnPrintDireBill_AddSub.Click += new System.EventHandler(this.btnPrintDireBill_AddSub_Click);
            // 
            // chkAddBar
            // 
            this.chkAddBar.Location = new System.Drawing.Point(818, 741);
            this.chkAddBar.Name = "chkAddBar";
            this.chkAddBar.Properties.Caption = "自选打印条码";
            this.chkAddBar.Size = new System.Drawing.Size(159, 19);
            this.chkAddBar.StyleController = this.layoutControl_Main;
            this.chkAddBar.TabIndex = 28;
            this.chkAddBar.CheckedChanged += new System.EventHandler(this.chkAddBar_CheckedChanged);
            // 
            // chePrvDirBill_AddSub
            // 
            this.chePrvDirBill_AddSub.Location = new System.Drawing.Point(981, 741);
            this.chePrvDirBill_AddSub.Name = "chePrvDirBill_AddSub";
            this.chePrvDirBill_AddSub.Properties.Caption = "预览指引单";
            this.chePrvDirBill_AddSub.Size = new System.Drawing.Size(305, 19);
            this.chePrvDirBill_AddSub.StyleController = this.layoutControl_Main;
            this.chePrvDirBill_AddSub.TabIndex = 24;
            this.chePrvDirBill_AddSub.CheckedChanged += new System.EventHandler(this.chePrvDirBill_AddSub_CheckedChanged);
            // 
            // chkEN_ADD
            // 
            this.chkEN_ADD.Location = new System.Drawing.Point(818, 715);
            this.chkEN_ADD.Name = "chkEN_ADD";
            this.chkEN_ADD.Properties.Caption = "显示英文";
            this.chkEN_ADD.Size = new System.Drawing.Size(159, 19);
            this.chkEN_ADD.StyleController = this.layoutControl_Main;
            this.chkEN_ADD.TabIndex = 29;
            this.chkEN_ADD.CheckedChanged += new System.EventHandler(this.chkEN_ADD_CheckedChanged);
            // 
            // btnChangeDisCount_AddStract
            // 
            this.btnChangeDisCount_AddStract.Enabled = false;
            this.btnChangeDisCount_AddStract.Location = new System.Drawing.Point(1071, 646);
            this.btnChangeDisCount_AddStract.Name = "btnChangeDisCount_AddStract";
            this.btnChangeDisCount_AddStract.Size = new System.Drawing.Size(164, 22);
            this.btnChangeDisCount_AddStract.StyleController = this.layoutControl_Main;
            this.btnChangeDisCount_AddStract.TabIndex = 8;
            this.btnChangeDisCount_AddStract.Text = "金额计算";
            this.btnChangeDisCount_AddStract.Click += new System.EventHandler(this.btnChangeDisCount_AddStract_Click);
            // 
            // chk_Add_barCode
            // 
            this.chk_Add_barCode.EditValue = true;
            this.chk_Add_barCode.Location = new System.Drawing.Point(981, 715);
            this.chk_Add_barCode.Name = "chk_Add_barCode";
            this.chk_Add_barCode.Properties.Caption = "预览加项条码";
            this.chk_Add_barCode.Size = new System.Drawing.Size(305, 19);
            this.chk_Add_barCode.StyleController = this.layoutControl_Main;
            this.chk_Add_barCode.TabIndex = 27;
            this.chk_Add_barCode.Visible = false;
            this.chk_Add_barCode.CheckedChanged += new System.EventHandler(this.chk_Add_barCode_CheckedChanged);
            this.chk_Add_barCode.Click += new System.EventHandler(this.chk_Add_barCode_Click);
            // 
            // btnOk_AddStract
            // 
            this.btnOk_AddStract.Location = new System.Drawing.Point(1239, 646);
            this.btnOk_AddStract.Name = "btnOk_AddStract";
            this.btnOk_AddStract.Size = new System.Drawing.Size(165, 22);
            this.btnOk_AddStract.StyleController = this.layoutControl_Main;
            this.btnOk_AddStract.TabIndex = 6;
            this.btnOk_AddStract.Text = "确认操作";
            this.btnOk_AddStract.Click += new System.EventHandler(this.btnOk_AddStract_Click);
            // 
            // txtbarcode
            // 
            this.txtbarcode.EditValue = "";
            this.txtbarcode.Location = new System.Drawing.Point(77, 43);
            this.txtbarcode.Name = "txtbarcode";
            this.txtbarcode.Properties.ReadOnly = true;
            this.txtbarcode.Size = new System.Drawing.Size(137, 20);
            this.txtbarcode.StyleController = this.layoutControl_Main;
            this.txtbarcode.TabIndex = 0;
            // 
            // spinDiscount_AddStract
            // 
            this.spinDiscount_AddStract.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDiscount_AddStract.Enabled = false;
            this.spinDiscount_AddStract.Location = new System.Drawing.Point(916, 646);
            this.spinDiscount_AddStract.Name = "spinDiscount_AddStract";
            this.spinDiscount_AddStract.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinDiscount_AddStract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDiscount_AddStract.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinDiscount_AddStract.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDiscount_AddStract.Properties.ReadOnly = true;
            this.spinDiscount_AddStract.Size = new System.Drawing.Size(151, 20);
            this.spinDiscount_AddStract.StyleController = this.layoutControl_Main;
            this.spinDiscount_AddStract.TabIndex = 9;
            // 
            // txtUserName
            // 
            this.txtUserName.EditValue = "";
            this.txtUserName.Location = new System.Drawing.Point(247, 43);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(87, 20);
            this.txtUserName.StyleController = this.layoutControl_Main;
            this.txtUserName.TabIndex = 12;
            // 
            // spinAddSubMealdiscout
            // 
            this.spinAddSubMealdiscout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinAddSubMealdiscout.Location = new System.Drawing.Point(720, 646);
            this.spinAddSubMealdiscout.Name = "spinAddSubMealdiscout";
            this.spinAddSubMealdiscout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinAddSubMealdiscout.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinAddSubMealdiscout.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinAddSubMealdiscout.Properties.ReadOnly = true;
            this.spinAddSubMealdiscout.Size = new System.Drawing.Size(115, 20);
            this.spinAddSubMealdiscout.StyleController = this.layoutControl_Main;
            this.spinAddSubMealdiscout.TabIndex = 22;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(470, 43);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(68, 20);
            this.txtAge.StyleController = this.layoutControl_Main;
            this.txtAge.TabIndex = 10;
            // 
            // txtMoney_AddStract_Sj
            // 
            this.txtMoney_AddStract_Sj.EditValue = "0";
            this.txtMoney_AddStract_Sj.Location = new System.Drawing.Point(508, 646);
            this.txtMoney_AddStract_Sj.Name = "txtMoney_AddStract_Sj";
            this.txtMoney_AddStract_Sj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMoney_AddStract_Sj.Properties.ReadOnly = true;
            this.txtMoney_AddStract_Sj.Size = new System.Drawing.Size(133, 20);
            this.txtMoney_AddStract_Sj.StyleController = this.layoutControl_Main;
            this.txtMoney_AddStract_Sj.TabIndex = 10;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(367, 43);
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(70, 20);
            this.txtSex.StyleController = this.layoutControl_Main;
            this.txtSex.TabIndex = 11;
            // 
            // txtMoney_AddStract
            // 
            this.txtMoney_AddStract.EditValue = "0";
            this.txtMoney_AddStract.Location = new System.Drawing.Point(312, 646);
            this.txtMoney_AddStract.Name = "txtMoney_AddStract";
            this.txtMoney_AddStract.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMoney_AddStract.Properties.ReadOnly = true;
            this.txtMoney_AddStract.Size = new System.Drawing.Size(127, 20);
            this.txtMoney_AddStract.StyleController = this.layoutControl_Main;
            this.txtMoney_AddStract.TabIndex = 5;
            // 
            // txtRegPrice
            // 
            this.txtRegPrice.EditValue = "0";
            this.txtRegPrice.Location = new System.Drawing.Point(89, 646);
            this.txtRegPrice.Name = "txtRegPrice";
            this.txtRegPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtRegPrice.Properties.ReadOnly = true;
            this.txtRegPrice.Size = new System.Drawing.Size(154, 20);
            this.txtRegPrice.StyleController = this.layoutControl_Main;
            this.txtRegPrice.TabIndex = 6;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlItem23});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1428, 813);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem24,
            this.layoutControlItem_Batch});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1408, 67);
            this.layoutControlGroup1.Text = "基本信息";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtbarcode;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem1.Text = "预约单号";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtUserName;
            this.layoutControlItem2.Location = new System.Drawing.Point(194, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem2.Text = "姓名";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSex;
            this.layoutControlItem3.Location = new System.Drawing.Point(314, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(103, 24);
            this.layoutControlItem3.Text = "性别";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtAge;
            this.layoutControlItem4.Location = new System.Drawing.Point(417, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(101, 24);
            this.layoutControlItem4.Text = "年龄";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtMealName;
            this.layoutControlItem5.Location = new System.Drawing.Point(518, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(362, 24);
            this.layoutControlItem5.Text = "所选套餐";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtGroupName;
            this.layoutControlItem24.Location = new System.Drawing.Point(880, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem24.Text = "所属团体";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem_Batch
            // 
            this.layoutControlItem_Batch.Control = this.comBatchList;
            this.layoutControlItem_Batch.Location = new System.Drawing.Point(1222, 0);
            this.layoutControlItem_Batch.Name = "layoutControlItem_Batch";
            this.layoutControlItem_Batch.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem_Batch.Text = "批次";
            this.layoutControlItem_Batch.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Batch.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem_Batch.TextToControlDistance = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem_Ok,
            this.layoutControlItem_MoenySum});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 603);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1408, 69);
            this.layoutControlGroup5.Text = "金额确认";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtRegPrice;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(223, 26);
            this.layoutControlItem6.Text = "登记价格：";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtMoney_AddStract;
            this.layoutControlItem7.Location = new System.Drawing.Point(223, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(196, 26);
            this.layoutControlItem7.Text = "应交金额：";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtMoney_AddStract_Sj;
            this.layoutControlItem8.Location = new System.Drawing.Point(419, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(202, 26);
            this.layoutControlItem8.Text = "收费金额：";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.spinAddSubMealdiscout;
            this.layoutControlItem9.Location = new System.Drawing.Point(621, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(194, 26);
            this.layoutControlItem9.Text = "套餐折扣率：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinDiscount_AddStract;
            this.layoutControlItem10.Location = new System.Drawing.Point(815, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(232, 26);
            this.layoutControlItem10.Text = "个人折扣率：";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem_Ok
            // 
            this.layoutControlItem_Ok.Control = this.btnOk_AddStract;
            this.layoutControlItem_Ok.Location = new System.Drawing.Point(1215, 0);
            this.layoutControlItem_Ok.Name = "layoutControlItem_Ok";
            this.layoutControlItem_Ok.Size = new System.Drawing.Size(169, 26);
            this.layoutControlItem_Ok.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Ok.TextVisible = false;
            // 
            // layoutControlItem_MoenySum
            // 
            this.layoutControlItem_MoenySum.Control = this.btnChangeDisCount_AddStract;
            this.layoutControlItem_MoenySum.Location = new System.Drawing.Point(1047, 0);
            this.layoutControlItem_MoenySum.Name = "layoutControlItem_MoenySum";
            this.layoutControlItem_MoenySum.Size = new System.Drawing.Size(168, 26);
            this.layoutControlItem_MoenySum.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_MoenySum.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.ExpandOnDoubleClick = true;
            this.layoutControlGroup6.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem2,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem17,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.emptySpaceItem3});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 672);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1408, 121);
            this.layoutControlGroup6.Text = "打印选项";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkEN_ADD;
            this.layoutControlItem13.Location = new System.Drawing.Point(794, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(163, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkAddBar;
            this.layoutControlItem14.Location = new System.Drawing.Point(794, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(163, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.chk_Add_barCode;
            this.layoutControlItem15.Location = new System.Drawing.Point(957, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(309, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chePrvDirBill_AddSub;
            this.layoutControlItem16.Location = new System.Drawing.Point(957, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(309, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(794, 52);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(163, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnPrint_AddCode;
            this.layoutControlItem18.Location = new System.Drawing.Point(1266, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(118, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnPrintDireBill_AddSub;
            this.layoutControlItem19.Location = new System.Drawing.Point(1266, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(118, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.chePrvbarCode_AddSub;
            this.layoutControlItem17.Location = new System.Drawing.Point(957, 52);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(132, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtPrintNum;
            this.layoutControlItem21.Location = new System.Drawing.Point(1089, 52);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(177, 26);
            this.layoutControlItem21.Text = "条形码份数：";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnPrintBarCode_AddSub;
            this.layoutControlItem22.Location = new System.Drawing.Point(1266, 52);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(118, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(794, 78);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.panel_Center;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 67);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(1408, 536);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtPrintNum;
            this.layoutControlItem20.Location = new System.Drawing.Point(906, 52);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(302, 23);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(50, 20);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ClientAccess_AddRemoveItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 813);
            this.Controls.Add(this.layoutControl_Main);
            this.Name = "ClientAccess_AddRemoveItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加减项";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClientAccess_AddRemoveItem_FormClosing);
            this.Load += new System.EventHandler(this.ClientAccess_AddRemoveItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtMealName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Main)).EndInit();
            this.layoutControl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comBatchList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            this.panel_Center.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSubtractList)).EndInit();
            this.contextMenu_RemItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvSubtractList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAddList)).EndInit();
            this.contextMenu_AddItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvAddList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNoSelect_AddSubtract_Item)).EndInit();
            this.Menu_NoSelect_AddSubtract_Item.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvNoSelect_AddSubtract_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoAddSelectPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelect_AddSubtract_Item)).EndInit();
            this.Menu_Select_AddSubtract_Item.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvSelect_AddSubtract_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chePrvbarCode_AddSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chePrvDirBill_AddSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEN_ADD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Add_barCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDiscount_AddStract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAddSubMealdiscout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney_AddStract_Sj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney_AddStract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Batch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Ok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_MoenySum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
