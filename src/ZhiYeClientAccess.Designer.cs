namespace CheckUpManager5
{
    partial class ZhiYeClientAccess
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the occupational registration as ClientAccess lays the desk out (the client's
        /// particulars, the search, meals and combos, adding and removing items, the arrangement,
        /// printing), with the check category (接触类别) and the years of exposure (接害工龄) under
        /// the fees, and wires the handlers this form has.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picUser = new DevExpress.XtraEditors.PictureEdit();
            this.lookUp_jclb = new DevExpress.XtraEditors.LookUpEdit();
            this.txtJhgl = new DevExpress.XtraEditors.TextEdit();
            this.radBandR = new System.Windows.Forms.RadioButton();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_CheBandR = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barItem_CustInfo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_MealItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_SortTime = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTab_CustInfo = new DevExpress.XtraTab.XtraTabControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage_AllIfno = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutCusInfo = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTab_OtherInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Query = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer_Query = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl_Query = new DevExpress.XtraLayout.LayoutControl();
            this.grdQuery = new DevExpress.XtraGrid.GridControl();
            this.xtraTab_MealItem = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.txtUserCode = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName_All = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_Sex = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBirthday = new DevExpress.XtraEditors.DateEdit();
            this.txtAges = new DevExpress.XtraEditors.TextEdit();
            this.txtCardId_All = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_Grade = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGroupName = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.trlGroupStruct = new DevExpress.XtraTreeList.TreeList();
            this.tlcGroupName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroupID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lueGrouPici = new DevExpress.XtraEditors.LookUpEdit();
            this.labBatch = new System.Windows.Forms.Label();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_MarrType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_NationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_CountryType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUp_UseState_All = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAddress_All = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo_All = new DevExpress.XtraEditors.MemoEdit();
            this.contextMenuSetNewMeal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndContiue = new DevExpress.XtraEditors.SimpleButton();
            this.btnBooking = new DevExpress.XtraEditors.SimpleButton();
            this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetServer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetRegServer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectPic = new DevExpress.XtraEditors.SimpleButton();
            this.btnCamre = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItem_CustCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_CustName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem131 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPici = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem127 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_DeMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_Dephone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_DeEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_SaveCustInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveAndContinue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBooking = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRegister = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBtnExterInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem128 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUp_TouchType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTouchBody = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo_Touch = new DevExpress.XtraEditors.MemoEdit();
            this.lookUp_UseState_Touch = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSort_Touch = new DevExpress.XtraEditors.TextEdit();
            this.xtraTab_TouchType = new DevExpress.XtraTab.XtraTabPage();
            this.splitTouchType = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_TouchMode = new DevExpress.XtraGrid.GridControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.layoutTouchType = new DevExpress.XtraLayout.LayoutControl();
            this.grv_TouchMode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager_TouchType = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_TouchType = new DevExpress.XtraBars.Bar();
            this.barTouchType_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barTouchType_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSaveAndContinue_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel_TouchMode = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_TouchSort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUp_PaperType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPaperNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo_Paper = new DevExpress.XtraEditors.MemoEdit();
            this.lookUp_UseState_Paper = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSort_Paper = new DevExpress.XtraEditors.TextEdit();
            this.xtraTab_PaperInfo = new DevExpress.XtraTab.XtraTabPage();
            this.splitPaperInfo = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_PaperInfo = new DevExpress.XtraGrid.GridControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.layout_PaperInfo = new DevExpress.XtraLayout.LayoutControl();
            this.grv_PaperInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager_PaperInfo = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_PaperInfo = new DevExpress.XtraBars.Bar();
            this.barPaperInfo_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPaperInfo_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSaveAndContinue_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel_PaperInfo = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_Sort_Paper = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUp_ExInfoType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtExInfoBody = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo_ExInfo = new DevExpress.XtraEditors.MemoEdit();
            this.lookUp_UseState_ExInfo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSort_ExInfo = new DevExpress.XtraEditors.TextEdit();
            this.xtraTab_ExternInfo = new DevExpress.XtraTab.XtraTabPage();
            this.splitExInfo = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_ExternInfo = new DevExpress.XtraGrid.GridControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.layout_ExInfo = new DevExpress.XtraLayout.LayoutControl();
            this.grv_ExternInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager_ExternInfo = new DevExpress.XtraBars.BarManager(this.components);
            this.bar_ExternInfo = new DevExpress.XtraBars.Bar();
            this.barExternInfo_Add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Modify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_MoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_MoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Commit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExternInfo_Find = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSaveAndContinue_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel_ExInfo = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSort_ExInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.radBooking = new System.Windows.Forms.RadioButton();
            this.radRegister = new System.Windows.Forms.RadioButton();
            this.radOpenAouct = new System.Windows.Forms.RadioButton();
            this.txtName_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtPYM_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtCid_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtBarCode_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone_Q = new DevExpress.XtraEditors.TextEdit();
            this.txtCardID_Q = new DevExpress.XtraEditors.TextEdit();
            this.cheIncludeGroup = new DevExpress.XtraEditors.CheckEdit();
            this.txtGroup_Q = new MyControl.UserControl1();
            this.btnQuery_BorR = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery_All = new DevExpress.XtraEditors.SimpleButton();
            this.btnBookToday = new DevExpress.XtraEditors.SimpleButton();
            this.btnRegToday = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewAddBorR = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItem_radBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_radReg = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_radOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem98 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem104 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem103 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_BorR = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem106 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem122 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grvQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenu_BorR_New = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.新预约ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.此客户新预约ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.此客户新登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改套餐价格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.此客户加减项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.此客户排检信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印指引单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预览指引单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预览条形码ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.选中审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选中取消审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制条码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.创建体检卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看客户横向体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除此客户此次体检信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.TabPage_MealItem = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.groupPrintAcs = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.splitCom = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeMealGroup = new DevExpress.XtraTreeList.TreeList();
            this.layoutControl_MealPYM = new DevExpress.XtraLayout.LayoutControl();
            this.txtMealPYM = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.grdMeal_NoSelect = new DevExpress.XtraGrid.GridControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtComPym = new DevExpress.XtraEditors.TextEdit();
            this.grvMeal_NoSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdMeal_Select = new DevExpress.XtraGrid.GridControl();
            this.grvMeal_Select = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenu_MealNoSelectItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.popup_To_Yes_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_MealSelectItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.popup_To_No_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭所有分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置套餐ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.layout_PayMoney = new DevExpress.XtraLayout.LayoutControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.txtMealName = new DevExpress.XtraEditors.TextEdit();
            this.lookUp_TraceType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnEditBusPersons = new DevExpress.XtraEditors.ButtonEdit();
            this.txtYJMoney_item = new DevExpress.XtraEditors.TextEdit();
            this.txtMoney_Item = new DevExpress.XtraEditors.TextEdit();
            this.spinDisCount_Item = new DevExpress.XtraEditors.SpinEdit();
            this.spinMealdiscount = new DevExpress.XtraEditors.SpinEdit();
            this.txtSj_Money_Item = new DevExpress.XtraEditors.TextEdit();
            this.btnChangeDiscount_Item = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem99 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem137 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem111 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem120 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_Access = new DevExpress.XtraLayout.LayoutControl();
            this.btnMealRegister_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAndSubtract = new DevExpress.XtraEditors.SimpleButton();
            this.btnSortTime = new DevExpress.XtraEditors.SimpleButton();
            this.btnWriteCard = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintDireBill_Select = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintBarCode_Select = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintBill_Select = new DevExpress.XtraEditors.SimpleButton();
            this.chePrvDirBill_Select = new DevExpress.XtraEditors.CheckEdit();
            this.chePrvbarCode_Select = new DevExpress.XtraEditors.CheckEdit();
            this.chkCBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.chePrvBill_Select = new DevExpress.XtraEditors.CheckEdit();
            this.com_Print_direction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_Print_BarCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_Print_Bill = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBarCodeNums = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem100 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem132 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItem_dirPrints1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_prvdirPrints1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem105 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_barPrints1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_prvbarPrints1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_bars1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem108 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPjPrint_1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_Prview_PJ_1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_Btn_PJ_1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TabPage_AddSubtract = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitAddSubtract = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.grdSubtractList = new DevExpress.XtraGrid.GridControl();
            this.grdNoSelect_AddSubtract_Item = new DevExpress.XtraGrid.GridControl();
            this.grvNoSelect_AddSubtract_Item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdSelect_AddSubtract_Item = new DevExpress.XtraGrid.GridControl();
            this.grvSelect_AddSubtract_Item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdAddList = new DevExpress.XtraGrid.GridControl();
            this.grvAddList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grvSubtractList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Menu_NoSelect_AddSubtract_Item = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.popup_To_AddList = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭所有分组ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Select_AddSubtract_Item = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.popup_To_RemoveList = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭所有分组ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_AddItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem_Add_ToNoSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭所有分组ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改项目折扣率ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_RemItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem_Remove_ToSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭所有分组ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutControl_AddSub = new DevExpress.XtraLayout.LayoutControl();
            this.预览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预览条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预览条形码ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.txtBarCode_AddSub = new DevExpress.XtraEditors.TextEdit();
            this.txtmeal_Name = new DevExpress.XtraEditors.TextEdit();
            this.txtTrade = new DevExpress.XtraEditors.TextEdit();
            this.btnYwyAddSubItem = new DevExpress.XtraEditors.ButtonEdit();
            this.txtRegPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtMoney_AddStract = new DevExpress.XtraEditors.TextEdit();
            this.txtMoney_AddStract_Sj = new DevExpress.XtraEditors.TextEdit();
            this.spinDiscount_AddStract = new DevExpress.XtraEditors.SpinEdit();
            this.spinAddSubMealdiscout = new DevExpress.XtraEditors.SpinEdit();
            this.txtAddItemPYM = new DevExpress.XtraEditors.TextEdit();
            this.btnChangeDisCount_AddStract = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk_AddStract = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetPrints = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintDireBill_AddSub = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintBarCode_AddSub = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintBill_AddSub = new DevExpress.XtraEditors.SimpleButton();
            this.chkAddBar = new DevExpress.XtraEditors.CheckEdit();
            this.chePrvDirBill_AddSub = new DevExpress.XtraEditors.CheckEdit();
            this.chePrvbarCode_AddSub = new DevExpress.XtraEditors.CheckEdit();
            this.chePrvBill_AddSub = new DevExpress.XtraEditors.CheckEdit();
            this.comDirPrints_AddSub = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comBarCodePrints_AddSub = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comBillPrints_AddSub = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem125 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem138 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem130 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem124 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem121 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem134 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem126 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJEJS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQRCZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_DirPrints_Addsub = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_DirPrv_Addsub = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_Dirbtn_Addsub = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_barPrints_Addsub = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_barPrv_Addsub = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_barNum_Addsub = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_barbtn_Addsub = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPjPrint_2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_Prview_PJ_2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItem_Btn_PJ_2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.大图标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.小图标ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.详细列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.TabPage_PJ = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl9 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chartControl_PJNums = new DevExpress.XtraCharts.ChartControl();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.datePJ_Start = new DevExpress.XtraEditors.DateEdit();
            this.datePJ_End = new DevExpress.XtraEditors.DateEdit();
            this.timePJ_Start = new DevExpress.XtraEditors.TimeEdit();
            this.timePJ_End = new DevExpress.XtraEditors.TimeEdit();
            this.cheCust = new DevExpress.XtraEditors.CheckEdit();
            this.cheSystem = new DevExpress.XtraEditors.CheckEdit();
            this.comPJ_Nums = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnQueryPj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem110 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem129 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl_PJ = new DevExpress.XtraLayout.LayoutControl();
            this.dateSetPJ_Start = new DevExpress.XtraEditors.DateEdit();
            this.dateSetPJ_End = new DevExpress.XtraEditors.DateEdit();
            this.timeSetPJ_Start = new DevExpress.XtraEditors.TimeEdit();
            this.timeSetPJ_End = new DevExpress.XtraEditors.TimeEdit();
            this.cheHaveTime = new DevExpress.XtraEditors.CheckEdit();
            this.btnSetPJ = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PJ_TimeStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PJ_TimeEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.openImg = new System.Windows.Forms.OpenFileDialog();
            this.splitContainerControl2.SuspendLayout();
            this.xtraTab_CustInfo.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.xtraTabPage_AllIfno.SuspendLayout();
            this.splitContainerControl3.SuspendLayout();
            this.layoutCusInfo.SuspendLayout();
            this.xtraTab_OtherInfo.SuspendLayout();
            this.xtraTabPage_Query.SuspendLayout();
            this.splitContainer_Query.SuspendLayout();
            this.layoutControl_Query.SuspendLayout();
            this.xtraTab_MealItem.SuspendLayout();
            this.xtraTabControl3.SuspendLayout();
            this.popupContainerControl1.SuspendLayout();
            this.contextMenuSetNewMeal.SuspendLayout();
            this.xtraTab_TouchType.SuspendLayout();
            this.splitTouchType.SuspendLayout();
            this.layoutTouchType.SuspendLayout();
            this.xtraTab_PaperInfo.SuspendLayout();
            this.splitPaperInfo.SuspendLayout();
            this.layout_PaperInfo.SuspendLayout();
            this.xtraTab_ExternInfo.SuspendLayout();
            this.splitExInfo.SuspendLayout();
            this.layout_ExInfo.SuspendLayout();
            this.contextMenu_BorR_New.SuspendLayout();
            this.TabPage_MealItem.SuspendLayout();
            this.splitContainerControl5.SuspendLayout();
            this.groupControl9.SuspendLayout();
            this.groupPrintAcs.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.splitCom.SuspendLayout();
            this.layoutControl_MealPYM.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.contextMenu_MealNoSelectItem.SuspendLayout();
            this.contextMenu_MealSelectItem.SuspendLayout();
            this.layout_PayMoney.SuspendLayout();
            this.layout_Access.SuspendLayout();
            this.TabPage_AddSubtract.SuspendLayout();
            this.splitContainerControl7.SuspendLayout();
            this.groupControl8.SuspendLayout();
            this.splitContainerControl8.SuspendLayout();
            this.splitAddSubtract.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.groupControl7.SuspendLayout();
            this.Menu_NoSelect_AddSubtract_Item.SuspendLayout();
            this.Menu_Select_AddSubtract_Item.SuspendLayout();
            this.contextMenu_AddItem.SuspendLayout();
            this.contextMenu_RemItem.SuspendLayout();
            this.layoutControl_AddSub.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.TabPage_PJ.SuspendLayout();
            this.splitContainerControl9.SuspendLayout();
            this.layoutControl9.SuspendLayout();
            this.groupControl10.SuspendLayout();
            this.layoutControl_PJ.SuspendLayout();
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
            this.barItem_CustInfo,
            this.barItem_MealItem,
            this.barItem_SortTime});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_CustInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_MealItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_SortTime)});
            this.bar1.Text = "Tools";
            this.bar1.Visible = false;
            // 
            // barItem_CustInfo
            // 
            this.barItem_CustInfo.Caption = "客户信息";
            this.barItem_CustInfo.Id = 0;
            this.barItem_CustInfo.Name = "barItem_CustInfo";
            // 
            // barItem_MealItem
            // 
            this.barItem_MealItem.Caption = "套餐项目";
            this.barItem_MealItem.Id = 1;
            this.barItem_MealItem.Name = "barItem_MealItem";
            // 
            // barItem_SortTime
            // 
            this.barItem_SortTime.Caption = "显示排检区";
            this.barItem_SortTime.Id = 2;
            this.barItem_SortTime.Name = "barItem_SortTime";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1280, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1280, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 760);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 760);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.SplitterPosition = 225;
            this.splitContainerControl2.Panel1.Controls.Add(this.xtraTab_CustInfo);
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl1);
            // 
            // xtraTab_CustInfo
            // 
            this.xtraTab_CustInfo.Name = "xtraTab_CustInfo";
            this.xtraTab_CustInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab_CustInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_AllIfno,
            this.xtraTabPage_Query});
            this.xtraTab_CustInfo.SelectedTabPage = this.xtraTabPage_AllIfno;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = true;
            this.splitContainerControl1.SplitterPosition = 560;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTab_MealItem);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl3);
            // 
            // xtraTabPage_AllIfno
            // 
            this.xtraTabPage_AllIfno.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage_AllIfno.Name = "xtraTabPage_AllIfno";
            this.xtraTabPage_AllIfno.Text = "客户信息";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = true;
            this.splitContainerControl3.SplitterPosition = 470;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Panel1.Controls.Add(this.layoutCusInfo);
            this.splitContainerControl3.Panel2.Controls.Add(this.xtraTab_OtherInfo);
            // 
            // layoutCusInfo
            // 
            this.layoutCusInfo.Controls.Add(this.txtUserCode);
            this.layoutCusInfo.Controls.Add(this.txtUserName_All);
            this.layoutCusInfo.Controls.Add(this.lookUp_Sex);
            this.layoutCusInfo.Controls.Add(this.txtBirthday);
            this.layoutCusInfo.Controls.Add(this.txtAges);
            this.layoutCusInfo.Controls.Add(this.txtCardId_All);
            this.layoutCusInfo.Controls.Add(this.lookUp_Grade);
            this.layoutCusInfo.Controls.Add(this.lookUp_UseState_All);
            this.layoutCusInfo.Controls.Add(this.lueGroupName);
            this.layoutCusInfo.Controls.Add(this.lueGrouPici);
            this.layoutCusInfo.Controls.Add(this.labBatch);
            this.layoutCusInfo.Controls.Add(this.lookUp_CountryType);
            this.layoutCusInfo.Controls.Add(this.textEdit2);
            this.layoutCusInfo.Controls.Add(this.textEdit3);
            this.layoutCusInfo.Controls.Add(this.textEdit4);
            this.layoutCusInfo.Controls.Add(this.lookUp_MarrType);
            this.layoutCusInfo.Controls.Add(this.lookUp_NationType);
            this.layoutCusInfo.Controls.Add(this.txtAddress_All);
            this.layoutCusInfo.Controls.Add(this.txtMemo_All);
            this.layoutCusInfo.Controls.Add(this.btnSave);
            this.layoutCusInfo.Controls.Add(this.btnSaveAndContiue);
            this.layoutCusInfo.Controls.Add(this.btnBooking);
            this.layoutCusInfo.Controls.Add(this.btnRegister);
            this.layoutCusInfo.Controls.Add(this.simpleButton1);
            this.layoutCusInfo.Controls.Add(this.btnSetServer);
            this.layoutCusInfo.Controls.Add(this.btnSetRegServer);
            this.layoutCusInfo.Controls.Add(this.picUser);
            this.layoutCusInfo.Controls.Add(this.btnSelectPic);
            this.layoutCusInfo.Controls.Add(this.btnCamre);
            this.layoutCusInfo.Root = this.layoutControlGroup1;
            this.layoutCusInfo.Name = "layoutCusInfo";
            this.layoutCusInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // xtraTab_OtherInfo
            // 
            this.xtraTab_OtherInfo.Name = "xtraTab_OtherInfo";
            this.xtraTab_OtherInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab_OtherInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTab_TouchType,
            this.xtraTab_PaperInfo,
            this.xtraTab_ExternInfo});
            // 
            // xtraTabPage_Query
            // 
            this.xtraTabPage_Query.Controls.Add(this.splitContainer_Query);
            this.xtraTabPage_Query.Name = "xtraTabPage_Query";
            this.xtraTabPage_Query.Text = "客户查询";
            // 
            // splitContainer_Query
            // 
            this.splitContainer_Query.Name = "splitContainer_Query";
            this.splitContainer_Query.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Query.Horizontal = true;
            this.splitContainer_Query.SplitterPosition = 330;
            this.splitContainer_Query.Panel1.Controls.Add(this.layoutControl_Query);
            this.splitContainer_Query.Panel2.Controls.Add(this.grdQuery);
            // 
            // layoutControl_Query
            // 
            this.layoutControl_Query.Controls.Add(this.radBooking);
            this.layoutControl_Query.Controls.Add(this.radRegister);
            this.layoutControl_Query.Controls.Add(this.radOpenAouct);
            this.layoutControl_Query.Controls.Add(this.txtName_Q);
            this.layoutControl_Query.Controls.Add(this.txtPYM_Q);
            this.layoutControl_Query.Controls.Add(this.txtCid_Q);
            this.layoutControl_Query.Controls.Add(this.txtBarCode_Q);
            this.layoutControl_Query.Controls.Add(this.txtMobile_Q);
            this.layoutControl_Query.Controls.Add(this.txtPhone_Q);
            this.layoutControl_Query.Controls.Add(this.txtCardID_Q);
            this.layoutControl_Query.Controls.Add(this.cheIncludeGroup);
            this.layoutControl_Query.Controls.Add(this.txtGroup_Q);
            this.layoutControl_Query.Controls.Add(this.radBandR);
            this.layoutControl_Query.Controls.Add(this.btnQuery_BorR);
            this.layoutControl_Query.Controls.Add(this.btnQuery_All);
            this.layoutControl_Query.Controls.Add(this.btnBookToday);
            this.layoutControl_Query.Controls.Add(this.btnRegToday);
            this.layoutControl_Query.Controls.Add(this.simpleButton5);
            this.layoutControl_Query.Controls.Add(this.btnNewAddBorR);
            this.layoutControl_Query.Name = "layoutControl_Query";
            this.layoutControl_Query.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Query.Root = this.layoutControlGroup14;
            // 
            // grdQuery
            // 
            this.grdQuery.Name = "grdQuery";
            this.grdQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuery.MainView = this.grvQuery;
            this.grdQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQuery});
            this.grdQuery.ContextMenuStrip = this.contextMenu_BorR_New;
            // 
            // xtraTab_MealItem
            // 
            this.xtraTab_MealItem.Name = "xtraTab_MealItem";
            this.xtraTab_MealItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab_MealItem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPage_MealItem,
            this.TabPage_AddSubtract,
            this.xtraTabPage1});
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPage_PJ});
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.Name = "lW_SurePostion1";
            this.lW_SurePostion1.Visible = false;
            // 
            // lW_ConSulutControl1
            // 
            this.lW_ConSulutControl1.Name = "lW_ConSulutControl1";
            this.lW_ConSulutControl1.Visible = false;
            // 
            // txtUserCode
            // 
            this.txtUserCode.Name = "txtUserCode";
            // 
            // txtUserName_All
            // 
            this.txtUserName_All.Name = "txtUserName_All";
            // 
            // lookUp_Sex
            // 
            this.lookUp_Sex.Name = "lookUp_Sex";
            this.lookUp_Sex.Properties.NullText = "";
            // 
            // txtBirthday
            // 
            this.txtBirthday.Name = "txtBirthday";
            // 
            // txtAges
            // 
            this.txtAges.Name = "txtAges";
            // 
            // txtCardId_All
            // 
            this.txtCardId_All.Name = "txtCardId_All";
            // 
            // lookUp_Grade
            // 
            this.lookUp_Grade.Name = "lookUp_Grade";
            this.lookUp_Grade.Properties.NullText = "";
            // 
            // lueGroupName
            // 
            this.lueGroupName.Name = "lueGroupName";
            this.lueGroupName.Properties.NullText = "";
            this.lueGroupName.Properties.PopupControl = this.popupContainerControl1;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.trlGroupStruct);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(300, 300);
            // 
            // trlGroupStruct
            // 
            this.trlGroupStruct.Name = "trlGroupStruct";
            this.trlGroupStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlGroupStruct.KeyFieldName = "GROUP_ID";
            this.trlGroupStruct.ParentFieldName = "FATHER";
            this.trlGroupStruct.OptionsBehavior.Editable = false;
            this.trlGroupStruct.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcGroupName,
            this.tlcGroupID});
            // 
            // tlcGroupName
            // 
            this.tlcGroupName.Name = "tlcGroupName";
            this.tlcGroupName.Caption = "团体名称";
            this.tlcGroupName.FieldName = "GROUP_NAME";
            this.tlcGroupName.Visible = true;
            this.tlcGroupName.VisibleIndex = 0;
            // 
            // tlcGroupID
            // 
            this.tlcGroupID.Name = "tlcGroupID";
            this.tlcGroupID.Caption = "团体编号";
            this.tlcGroupID.FieldName = "GROUP_ID";
            this.tlcGroupID.Visible = false;
            // 
            // lueGrouPici
            // 
            this.lueGrouPici.Name = "lueGrouPici";
            this.lueGrouPici.Properties.NullText = "";
            // 
            // labBatch
            // 
            this.labBatch.Name = "labBatch";
            this.labBatch.Text = "";
            this.labBatch.AutoSize = true;
            // 
            // textEdit2
            // 
            this.textEdit2.Name = "textEdit2";
            // 
            // textEdit3
            // 
            this.textEdit3.Name = "textEdit3";
            // 
            // textEdit4
            // 
            this.textEdit4.Name = "textEdit4";
            // 
            // lookUp_MarrType
            // 
            this.lookUp_MarrType.Name = "lookUp_MarrType";
            this.lookUp_MarrType.Properties.NullText = "";
            // 
            // lookUp_NationType
            // 
            this.lookUp_NationType.Name = "lookUp_NationType";
            this.lookUp_NationType.Properties.NullText = "";
            // 
            // lookUp_CountryType
            // 
            this.lookUp_CountryType.Name = "lookUp_CountryType";
            this.lookUp_CountryType.Properties.NullText = "";
            // 
            // lookUp_UseState_All
            // 
            this.lookUp_UseState_All.Name = "lookUp_UseState_All";
            this.lookUp_UseState_All.Properties.NullText = "";
            // 
            // txtAddress_All
            // 
            this.txtAddress_All.Name = "txtAddress_All";
            // 
            // txtMemo_All
            // 
            this.txtMemo_All.Name = "txtMemo_All";
            this.txtMemo_All.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // contextMenuSetNewMeal
            // 
            this.contextMenuSetNewMeal.Name = "contextMenuSetNewMeal";
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存客户信息";
            // 
            // btnSaveAndContiue
            // 
            this.btnSaveAndContiue.Name = "btnSaveAndContiue";
            this.btnSaveAndContiue.Text = "保存并继续";
            // 
            // btnBooking
            // 
            this.btnBooking.Name = "btnBooking";
            this.btnBooking.Text = "预约";
            // 
            // btnRegister
            // 
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Text = "登记";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "保存并设置扩展信息";
            // 
            // btnSetServer
            // 
            this.btnSetServer.Name = "btnSetServer";
            this.btnSetServer.Text = "设置服务";
            // 
            // btnSetRegServer
            // 
            this.btnSetRegServer.Name = "btnSetRegServer";
            this.btnSetRegServer.Text = "登记服务";
            // 
            // btnSelectPic
            // 
            this.btnSelectPic.Name = "btnSelectPic";
            this.btnSelectPic.Text = "选择照片";
            // 
            // btnCamre
            // 
            this.btnCamre.Name = "btnCamre";
            this.btnCamre.Text = "拍照";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Size = new System.Drawing.Size(880, 158);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItem_CustCode,
            this.layoutItem_CustName,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.layoutControlItem131,
            this.layoutPici,
            this.layoutControlItem127,
            this.layoutControlItem10,
            this.layoutItem_DeMobile,
            this.layoutItem_Dephone,
            this.layoutItem_DeEmail,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutItem_SaveCustInfo,
            this.layoutItemSaveAndContinue,
            this.layoutItemBooking,
            this.layoutItemRegister,
            this.layoutItemBtnExterInfo,
            this.layoutControlItem74,
            this.layoutControlItem75,
            this.emptySpaceItem3,
            this.layoutControlItem128,
            this.layoutControlItem15,
            this.layoutControlItem17});
            // 
            // layoutItem_CustCode
            // 
            this.layoutItem_CustCode.Control = this.txtUserCode;
            this.layoutItem_CustCode.Text = "客户编号";
            this.layoutItem_CustCode.Name = "layoutItem_CustCode";
            this.layoutItem_CustCode.Location = new System.Drawing.Point(0, 0);
            this.layoutItem_CustCode.Size = new System.Drawing.Size(181, 26);
            // 
            // layoutItem_CustName
            // 
            this.layoutItem_CustName.Control = this.txtUserName_All;
            this.layoutItem_CustName.Text = "姓　　名";
            this.layoutItem_CustName.Name = "layoutItem_CustName";
            this.layoutItem_CustName.Location = new System.Drawing.Point(181, 0);
            this.layoutItem_CustName.Size = new System.Drawing.Size(181, 26);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lookUp_Sex;
            this.layoutControlItem3.Text = "性别";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(362, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(127, 26);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtBirthday;
            this.layoutControlItem4.Text = "出生日期";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(489, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(181, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtAges;
            this.layoutControlItem1.Text = "年龄";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(670, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(90, 26);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtCardId_All;
            this.layoutControlItem5.Text = "身份证号";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Size = new System.Drawing.Size(247, 26);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lookUp_Grade;
            this.layoutControlItem6.Text = "客户等级";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(424, 26);
            this.layoutControlItem6.Size = new System.Drawing.Size(177, 26);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lookUp_UseState_All;
            this.layoutControlItem11.Text = "使用状态";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(601, 26);
            this.layoutControlItem11.Size = new System.Drawing.Size(159, 26);
            // 
            // layoutControlItem131
            // 
            this.layoutControlItem131.Control = this.lueGroupName;
            this.layoutControlItem131.Text = "团　　体";
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem131.Size = new System.Drawing.Size(304, 26);
            // 
            // layoutPici
            // 
            this.layoutPici.Control = this.lueGrouPici;
            this.layoutPici.Text = "批次";
            this.layoutPici.Name = "layoutPici";
            this.layoutPici.Location = new System.Drawing.Point(304, 52);
            this.layoutPici.Size = new System.Drawing.Size(190, 26);
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.labBatch;
            this.layoutControlItem127.TextVisible = false;
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Location = new System.Drawing.Point(494, 52);
            this.layoutControlItem127.Size = new System.Drawing.Size(114, 26);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lookUp_CountryType;
            this.layoutControlItem10.Text = "国籍";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(608, 52);
            this.layoutControlItem10.Size = new System.Drawing.Size(152, 26);
            // 
            // layoutItem_DeMobile
            // 
            this.layoutItem_DeMobile.Control = this.textEdit2;
            this.layoutItem_DeMobile.Text = "手　　机";
            this.layoutItem_DeMobile.Name = "layoutItem_DeMobile";
            this.layoutItem_DeMobile.Location = new System.Drawing.Point(0, 78);
            this.layoutItem_DeMobile.Size = new System.Drawing.Size(181, 26);
            // 
            // layoutItem_Dephone
            // 
            this.layoutItem_Dephone.Control = this.textEdit3;
            this.layoutItem_Dephone.Text = "电话";
            this.layoutItem_Dephone.Name = "layoutItem_Dephone";
            this.layoutItem_Dephone.Location = new System.Drawing.Point(181, 78);
            this.layoutItem_Dephone.Size = new System.Drawing.Size(181, 26);
            // 
            // layoutItem_DeEmail
            // 
            this.layoutItem_DeEmail.Control = this.textEdit4;
            this.layoutItem_DeEmail.Text = "邮箱";
            this.layoutItem_DeEmail.Name = "layoutItem_DeEmail";
            this.layoutItem_DeEmail.Location = new System.Drawing.Point(362, 78);
            this.layoutItem_DeEmail.Size = new System.Drawing.Size(181, 26);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lookUp_MarrType;
            this.layoutControlItem8.Text = "婚姻";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(543, 78);
            this.layoutControlItem8.Size = new System.Drawing.Size(109, 26);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lookUp_NationType;
            this.layoutControlItem9.Text = "民族";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(652, 78);
            this.layoutControlItem9.Size = new System.Drawing.Size(108, 26);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtAddress_All;
            this.layoutControlItem12.Text = "地　　址";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem12.Size = new System.Drawing.Size(434, 26);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtMemo_All;
            this.layoutControlItem13.Text = "备注";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(434, 104);
            this.layoutControlItem13.Size = new System.Drawing.Size(326, 26);
            // 
            // layoutItem_SaveCustInfo
            // 
            this.layoutItem_SaveCustInfo.Control = this.btnSave;
            this.layoutItem_SaveCustInfo.TextVisible = false;
            this.layoutItem_SaveCustInfo.Name = "layoutItem_SaveCustInfo";
            this.layoutItem_SaveCustInfo.Location = new System.Drawing.Point(0, 130);
            this.layoutItem_SaveCustInfo.Size = new System.Drawing.Size(97, 28);
            // 
            // layoutItemSaveAndContinue
            // 
            this.layoutItemSaveAndContinue.Control = this.btnSaveAndContiue;
            this.layoutItemSaveAndContinue.TextVisible = false;
            this.layoutItemSaveAndContinue.Name = "layoutItemSaveAndContinue";
            this.layoutItemSaveAndContinue.Location = new System.Drawing.Point(97, 130);
            this.layoutItemSaveAndContinue.Size = new System.Drawing.Size(97, 28);
            // 
            // layoutItemBooking
            // 
            this.layoutItemBooking.Control = this.btnBooking;
            this.layoutItemBooking.TextVisible = false;
            this.layoutItemBooking.Name = "layoutItemBooking";
            this.layoutItemBooking.Location = new System.Drawing.Point(194, 130);
            this.layoutItemBooking.Size = new System.Drawing.Size(97, 28);
            // 
            // layoutItemRegister
            // 
            this.layoutItemRegister.Control = this.btnRegister;
            this.layoutItemRegister.TextVisible = false;
            this.layoutItemRegister.Name = "layoutItemRegister";
            this.layoutItemRegister.Location = new System.Drawing.Point(291, 130);
            this.layoutItemRegister.Size = new System.Drawing.Size(97, 28);
            // 
            // layoutItemBtnExterInfo
            // 
            this.layoutItemBtnExterInfo.Control = this.simpleButton1;
            this.layoutItemBtnExterInfo.TextVisible = false;
            this.layoutItemBtnExterInfo.Name = "layoutItemBtnExterInfo";
            this.layoutItemBtnExterInfo.Location = new System.Drawing.Point(388, 130);
            this.layoutItemBtnExterInfo.Size = new System.Drawing.Size(146, 28);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.btnSetServer;
            this.layoutControlItem74.TextVisible = false;
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Location = new System.Drawing.Point(534, 130);
            this.layoutControlItem74.Size = new System.Drawing.Size(97, 28);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.btnSetRegServer;
            this.layoutControlItem75.TextVisible = false;
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Location = new System.Drawing.Point(631, 130);
            this.layoutControlItem75.Size = new System.Drawing.Size(97, 28);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(728, 130);
            this.emptySpaceItem3.Size = new System.Drawing.Size(32, 28);
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.picUser;
            this.layoutControlItem128.TextVisible = false;
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Location = new System.Drawing.Point(760, 0);
            this.layoutControlItem128.Size = new System.Drawing.Size(120, 104);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnSelectPic;
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(760, 104);
            this.layoutControlItem15.Size = new System.Drawing.Size(120, 26);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnCamre;
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(760, 130);
            this.layoutControlItem17.Size = new System.Drawing.Size(120, 26);
            // 
            // lookUp_TouchType
            // 
            this.lookUp_TouchType.Name = "lookUp_TouchType";
            this.lookUp_TouchType.Properties.NullText = "";
            // 
            // txtTouchBody
            // 
            this.txtTouchBody.Name = "txtTouchBody";
            // 
            // txtMemo_Touch
            // 
            this.txtMemo_Touch.Name = "txtMemo_Touch";
            // 
            // lookUp_UseState_Touch
            // 
            this.lookUp_UseState_Touch.Name = "lookUp_UseState_Touch";
            this.lookUp_UseState_Touch.Properties.NullText = "";
            // 
            // txtSort_Touch
            // 
            this.txtSort_Touch.Name = "txtSort_Touch";
            // 
            // xtraTab_TouchType
            // 
            this.xtraTab_TouchType.Controls.Add(this.splitTouchType);
            this.xtraTab_TouchType.Name = "xtraTab_TouchType";
            this.xtraTab_TouchType.Text = "联系方式";
            // 
            // splitTouchType
            // 
            this.splitTouchType.Name = "splitTouchType";
            this.splitTouchType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTouchType.Horizontal = false;
            this.splitTouchType.SplitterPosition = 150;
            this.splitTouchType.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitTouchType.Panel1.Controls.Add(this.grd_TouchMode);
            this.splitTouchType.Panel1.Controls.Add(this.barDockControl3);
            this.splitTouchType.Panel1.Controls.Add(this.barDockControl4);
            this.splitTouchType.Panel1.Controls.Add(this.barDockControl2);
            this.splitTouchType.Panel1.Controls.Add(this.barDockControl1);
            this.splitTouchType.Panel2.Controls.Add(this.layoutTouchType);
            // 
            // grd_TouchMode
            // 
            this.grd_TouchMode.Name = "grd_TouchMode";
            this.grd_TouchMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_TouchMode.MainView = this.grv_TouchMode;
            this.grd_TouchMode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_TouchMode});
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // layoutTouchType
            // 
            this.layoutTouchType.Controls.Add(this.lookUp_TouchType);
            this.layoutTouchType.Controls.Add(this.lookUp_UseState_Touch);
            this.layoutTouchType.Controls.Add(this.txtTouchBody);
            this.layoutTouchType.Controls.Add(this.txtSort_Touch);
            this.layoutTouchType.Controls.Add(this.txtMemo_Touch);
            this.layoutTouchType.Controls.Add(this.btnSaveAndContinue_TouchMode);
            this.layoutTouchType.Controls.Add(this.btnSaveAndExit_TouchMode);
            this.layoutTouchType.Controls.Add(this.btnClear_TouchMode);
            this.layoutTouchType.Controls.Add(this.btnCancel_TouchMode);
            this.layoutTouchType.Name = "layoutTouchType";
            this.layoutTouchType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutTouchType.Root = this.layoutControlGroup3;
            // 
            // grv_TouchMode
            // 
            this.grv_TouchMode.GridControl = this.grd_TouchMode;
            this.grv_TouchMode.Name = "grv_TouchMode";
            this.grv_TouchMode.OptionsBehavior.Editable = false;
            this.grv_TouchMode.OptionsView.ShowGroupPanel = false;
            // 
            // barManager_TouchType
            // 
            this.barManager_TouchType.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_TouchType});
            this.barManager_TouchType.DockControls.Add(this.barDockControl3);
            this.barManager_TouchType.DockControls.Add(this.barDockControl4);
            this.barManager_TouchType.DockControls.Add(this.barDockControl2);
            this.barManager_TouchType.DockControls.Add(this.barDockControl1);
            this.barManager_TouchType.Form = this.splitTouchType.Panel1;
            this.barManager_TouchType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barTouchType_Add,
            this.barTouchType_Modify,
            this.barTouchType_Delete,
            this.barTouchType_MoveUp,
            this.barTouchType_MoveDown,
            this.barTouchType_Commit,
            this.barTouchType_Refresh,
            this.barTouchType_Print,
            this.barTouchType_Find});
            // 
            // bar_TouchType
            // 
            this.bar_TouchType.BarName = "bar_TouchType";
            this.bar_TouchType.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_TouchType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTouchType_Find)});
            this.bar_TouchType.Text = "联系方式";
            // 
            // barTouchType_Add
            // 
            this.barTouchType_Add.Caption = "增加联系方式";
            this.barTouchType_Add.Id = 0;
            this.barTouchType_Add.Name = "barTouchType_Add";
            // 
            // barTouchType_Modify
            // 
            this.barTouchType_Modify.Caption = "修改";
            this.barTouchType_Modify.Id = 1;
            this.barTouchType_Modify.Name = "barTouchType_Modify";
            // 
            // barTouchType_Delete
            // 
            this.barTouchType_Delete.Caption = "删除";
            this.barTouchType_Delete.Id = 2;
            this.barTouchType_Delete.Name = "barTouchType_Delete";
            // 
            // barTouchType_MoveUp
            // 
            this.barTouchType_MoveUp.Caption = "上移";
            this.barTouchType_MoveUp.Id = 3;
            this.barTouchType_MoveUp.Name = "barTouchType_MoveUp";
            // 
            // barTouchType_MoveDown
            // 
            this.barTouchType_MoveDown.Caption = "下移";
            this.barTouchType_MoveDown.Id = 4;
            this.barTouchType_MoveDown.Name = "barTouchType_MoveDown";
            // 
            // barTouchType_Commit
            // 
            this.barTouchType_Commit.Caption = "提交";
            this.barTouchType_Commit.Id = 5;
            this.barTouchType_Commit.Name = "barTouchType_Commit";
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
            // 
            // barTouchType_Find
            // 
            this.barTouchType_Find.Caption = "定位";
            this.barTouchType_Find.Id = 8;
            this.barTouchType_Find.Name = "barTouchType_Find";
            // 
            // btnSaveAndContinue_TouchMode
            // 
            this.btnSaveAndContinue_TouchMode.Name = "btnSaveAndContinue_TouchMode";
            this.btnSaveAndContinue_TouchMode.Text = "保存并继续";
            // 
            // btnSaveAndExit_TouchMode
            // 
            this.btnSaveAndExit_TouchMode.Name = "btnSaveAndExit_TouchMode";
            this.btnSaveAndExit_TouchMode.Text = "保存并退出";
            // 
            // btnClear_TouchMode
            // 
            this.btnClear_TouchMode.Name = "btnClear_TouchMode";
            this.btnClear_TouchMode.Text = "清空";
            // 
            // btnCancel_TouchMode
            // 
            this.btnCancel_TouchMode.Name = "btnCancel_TouchMode";
            this.btnCancel_TouchMode.Text = "取消";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.Size = new System.Drawing.Size(440, 124);
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem24,
            this.layoutControlItem22,
            this.layoutItem_TouchSort,
            this.layoutControlItem23,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51});
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lookUp_TouchType;
            this.layoutControlItem21.Text = "联系类型：";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lookUp_UseState_Touch;
            this.layoutControlItem24.Text = "使用状态：";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem24.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtTouchBody;
            this.layoutControlItem22.Text = "联系内容：";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem22.Size = new System.Drawing.Size(275, 26);
            // 
            // layoutItem_TouchSort
            // 
            this.layoutItem_TouchSort.Control = this.txtSort_Touch;
            this.layoutItem_TouchSort.Text = "排序位置：";
            this.layoutItem_TouchSort.Name = "layoutItem_TouchSort";
            this.layoutItem_TouchSort.Location = new System.Drawing.Point(275, 26);
            this.layoutItem_TouchSort.Size = new System.Drawing.Size(165, 26);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtMemo_Touch;
            this.layoutControlItem23.Text = "联系备注：";
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem23.Size = new System.Drawing.Size(440, 44);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.btnSaveAndContinue_TouchMode;
            this.layoutControlItem48.TextVisible = false;
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem48.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.btnSaveAndExit_TouchMode;
            this.layoutControlItem49.TextVisible = false;
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(110, 96);
            this.layoutControlItem49.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.btnClear_TouchMode;
            this.layoutControlItem50.TextVisible = false;
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(220, 96);
            this.layoutControlItem50.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.btnCancel_TouchMode;
            this.layoutControlItem51.TextVisible = false;
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(330, 96);
            this.layoutControlItem51.Size = new System.Drawing.Size(110, 28);
            // 
            // lookUp_PaperType
            // 
            this.lookUp_PaperType.Name = "lookUp_PaperType";
            this.lookUp_PaperType.Properties.NullText = "";
            // 
            // txtPaperNumber
            // 
            this.txtPaperNumber.Name = "txtPaperNumber";
            // 
            // txtMemo_Paper
            // 
            this.txtMemo_Paper.Name = "txtMemo_Paper";
            // 
            // lookUp_UseState_Paper
            // 
            this.lookUp_UseState_Paper.Name = "lookUp_UseState_Paper";
            this.lookUp_UseState_Paper.Properties.NullText = "";
            // 
            // txtSort_Paper
            // 
            this.txtSort_Paper.Name = "txtSort_Paper";
            // 
            // xtraTab_PaperInfo
            // 
            this.xtraTab_PaperInfo.Controls.Add(this.splitPaperInfo);
            this.xtraTab_PaperInfo.Name = "xtraTab_PaperInfo";
            this.xtraTab_PaperInfo.Text = "证件信息";
            // 
            // splitPaperInfo
            // 
            this.splitPaperInfo.Name = "splitPaperInfo";
            this.splitPaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPaperInfo.Horizontal = false;
            this.splitPaperInfo.SplitterPosition = 150;
            this.splitPaperInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitPaperInfo.Panel1.Controls.Add(this.grd_PaperInfo);
            this.splitPaperInfo.Panel1.Controls.Add(this.barDockControl7);
            this.splitPaperInfo.Panel1.Controls.Add(this.barDockControl8);
            this.splitPaperInfo.Panel1.Controls.Add(this.barDockControl6);
            this.splitPaperInfo.Panel1.Controls.Add(this.barDockControl5);
            this.splitPaperInfo.Panel2.Controls.Add(this.layout_PaperInfo);
            // 
            // grd_PaperInfo
            // 
            this.grd_PaperInfo.Name = "grd_PaperInfo";
            this.grd_PaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_PaperInfo.MainView = this.grv_PaperInfo;
            this.grd_PaperInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_PaperInfo});
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // layout_PaperInfo
            // 
            this.layout_PaperInfo.Controls.Add(this.lookUp_PaperType);
            this.layout_PaperInfo.Controls.Add(this.lookUp_UseState_Paper);
            this.layout_PaperInfo.Controls.Add(this.txtPaperNumber);
            this.layout_PaperInfo.Controls.Add(this.txtSort_Paper);
            this.layout_PaperInfo.Controls.Add(this.txtMemo_Paper);
            this.layout_PaperInfo.Controls.Add(this.btnSaveAndContinue_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.btnSaveAndExit_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.btnClear_PaperInfo);
            this.layout_PaperInfo.Controls.Add(this.btnCancel_PaperInfo);
            this.layout_PaperInfo.Name = "layout_PaperInfo";
            this.layout_PaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_PaperInfo.Root = this.layoutControlGroup4;
            // 
            // grv_PaperInfo
            // 
            this.grv_PaperInfo.GridControl = this.grd_PaperInfo;
            this.grv_PaperInfo.Name = "grv_PaperInfo";
            this.grv_PaperInfo.OptionsBehavior.Editable = false;
            this.grv_PaperInfo.OptionsView.ShowGroupPanel = false;
            // 
            // barManager_PaperInfo
            // 
            this.barManager_PaperInfo.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_PaperInfo});
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl7);
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl8);
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl6);
            this.barManager_PaperInfo.DockControls.Add(this.barDockControl5);
            this.barManager_PaperInfo.Form = this.splitPaperInfo.Panel1;
            this.barManager_PaperInfo.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barPaperInfo_Add,
            this.barPaperInfo_Modify,
            this.barPaperInfo_Delete,
            this.barPaperInfo_MoveUp,
            this.barPaperInfo_MoveDown,
            this.barPaperInfo_Commit,
            this.barPaperInfo_Refresh,
            this.barPaperInfo_Print,
            this.barPaperInfo_Find});
            // 
            // bar_PaperInfo
            // 
            this.bar_PaperInfo.BarName = "bar_PaperInfo";
            this.bar_PaperInfo.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_PaperInfo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPaperInfo_Find)});
            this.bar_PaperInfo.Text = "证件信息";
            // 
            // barPaperInfo_Add
            // 
            this.barPaperInfo_Add.Caption = "增加证件信息";
            this.barPaperInfo_Add.Id = 0;
            this.barPaperInfo_Add.Name = "barPaperInfo_Add";
            // 
            // barPaperInfo_Modify
            // 
            this.barPaperInfo_Modify.Caption = "修改";
            this.barPaperInfo_Modify.Id = 1;
            this.barPaperInfo_Modify.Name = "barPaperInfo_Modify";
            // 
            // barPaperInfo_Delete
            // 
            this.barPaperInfo_Delete.Caption = "删除";
            this.barPaperInfo_Delete.Id = 2;
            this.barPaperInfo_Delete.Name = "barPaperInfo_Delete";
            // 
            // barPaperInfo_MoveUp
            // 
            this.barPaperInfo_MoveUp.Caption = "上移";
            this.barPaperInfo_MoveUp.Id = 3;
            this.barPaperInfo_MoveUp.Name = "barPaperInfo_MoveUp";
            // 
            // barPaperInfo_MoveDown
            // 
            this.barPaperInfo_MoveDown.Caption = "下移";
            this.barPaperInfo_MoveDown.Id = 4;
            this.barPaperInfo_MoveDown.Name = "barPaperInfo_MoveDown";
            // 
            // barPaperInfo_Commit
            // 
            this.barPaperInfo_Commit.Caption = "提交";
            this.barPaperInfo_Commit.Id = 5;
            this.barPaperInfo_Commit.Name = "barPaperInfo_Commit";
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
            // 
            // barPaperInfo_Find
            // 
            this.barPaperInfo_Find.Caption = "定位";
            this.barPaperInfo_Find.Id = 8;
            this.barPaperInfo_Find.Name = "barPaperInfo_Find";
            // 
            // btnSaveAndContinue_PaperInfo
            // 
            this.btnSaveAndContinue_PaperInfo.Name = "btnSaveAndContinue_PaperInfo";
            this.btnSaveAndContinue_PaperInfo.Text = "保存并继续";
            // 
            // btnSaveAndExit_PaperInfo
            // 
            this.btnSaveAndExit_PaperInfo.Name = "btnSaveAndExit_PaperInfo";
            this.btnSaveAndExit_PaperInfo.Text = "保存并退出";
            // 
            // btnClear_PaperInfo
            // 
            this.btnClear_PaperInfo.Name = "btnClear_PaperInfo";
            this.btnClear_PaperInfo.Text = "清空";
            // 
            // btnCancel_PaperInfo
            // 
            this.btnCancel_PaperInfo.Name = "btnCancel_PaperInfo";
            this.btnCancel_PaperInfo.Text = "取消";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.TextVisible = false;
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup4.Size = new System.Drawing.Size(440, 124);
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.layoutControlItem55,
            this.layoutControlItem53,
            this.layout_Sort_Paper,
            this.layoutControlItem54,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60});
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.lookUp_PaperType;
            this.layoutControlItem52.Text = "证件类型：";
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.lookUp_UseState_Paper;
            this.layoutControlItem55.Text = "使用状态：";
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem55.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.txtPaperNumber;
            this.layoutControlItem53.Text = "证件号码：";
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem53.Size = new System.Drawing.Size(275, 26);
            // 
            // layout_Sort_Paper
            // 
            this.layout_Sort_Paper.Control = this.txtSort_Paper;
            this.layout_Sort_Paper.Text = "排序位置：";
            this.layout_Sort_Paper.Name = "layout_Sort_Paper";
            this.layout_Sort_Paper.Location = new System.Drawing.Point(275, 26);
            this.layout_Sort_Paper.Size = new System.Drawing.Size(165, 26);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.txtMemo_Paper;
            this.layoutControlItem54.Text = "证件备注：";
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem54.Size = new System.Drawing.Size(440, 44);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.btnSaveAndContinue_PaperInfo;
            this.layoutControlItem57.TextVisible = false;
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem57.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.btnSaveAndExit_PaperInfo;
            this.layoutControlItem58.TextVisible = false;
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(110, 96);
            this.layoutControlItem58.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.btnClear_PaperInfo;
            this.layoutControlItem59.TextVisible = false;
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(220, 96);
            this.layoutControlItem59.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.btnCancel_PaperInfo;
            this.layoutControlItem60.TextVisible = false;
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Location = new System.Drawing.Point(330, 96);
            this.layoutControlItem60.Size = new System.Drawing.Size(110, 28);
            // 
            // lookUp_ExInfoType
            // 
            this.lookUp_ExInfoType.Name = "lookUp_ExInfoType";
            this.lookUp_ExInfoType.Properties.NullText = "";
            // 
            // txtExInfoBody
            // 
            this.txtExInfoBody.Name = "txtExInfoBody";
            // 
            // txtMemo_ExInfo
            // 
            this.txtMemo_ExInfo.Name = "txtMemo_ExInfo";
            // 
            // lookUp_UseState_ExInfo
            // 
            this.lookUp_UseState_ExInfo.Name = "lookUp_UseState_ExInfo";
            this.lookUp_UseState_ExInfo.Properties.NullText = "";
            // 
            // txtSort_ExInfo
            // 
            this.txtSort_ExInfo.Name = "txtSort_ExInfo";
            // 
            // xtraTab_ExternInfo
            // 
            this.xtraTab_ExternInfo.Controls.Add(this.splitExInfo);
            this.xtraTab_ExternInfo.Name = "xtraTab_ExternInfo";
            this.xtraTab_ExternInfo.Text = "扩展信息";
            // 
            // splitExInfo
            // 
            this.splitExInfo.Name = "splitExInfo";
            this.splitExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitExInfo.Horizontal = false;
            this.splitExInfo.SplitterPosition = 150;
            this.splitExInfo.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitExInfo.Panel1.Controls.Add(this.grd_ExternInfo);
            this.splitExInfo.Panel1.Controls.Add(this.barDockControl11);
            this.splitExInfo.Panel1.Controls.Add(this.barDockControl12);
            this.splitExInfo.Panel1.Controls.Add(this.barDockControl10);
            this.splitExInfo.Panel1.Controls.Add(this.barDockControl9);
            this.splitExInfo.Panel2.Controls.Add(this.layout_ExInfo);
            // 
            // grd_ExternInfo
            // 
            this.grd_ExternInfo.Name = "grd_ExternInfo";
            this.grd_ExternInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_ExternInfo.MainView = this.grv_ExternInfo;
            this.grd_ExternInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_ExternInfo});
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // layout_ExInfo
            // 
            this.layout_ExInfo.Controls.Add(this.lookUp_ExInfoType);
            this.layout_ExInfo.Controls.Add(this.lookUp_UseState_ExInfo);
            this.layout_ExInfo.Controls.Add(this.txtExInfoBody);
            this.layout_ExInfo.Controls.Add(this.txtSort_ExInfo);
            this.layout_ExInfo.Controls.Add(this.txtMemo_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnSaveAndContinue_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnSaveAndExit_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnClear_ExInfo);
            this.layout_ExInfo.Controls.Add(this.btnCancel_ExInfo);
            this.layout_ExInfo.Name = "layout_ExInfo";
            this.layout_ExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_ExInfo.Root = this.layoutControlGroup5;
            // 
            // grv_ExternInfo
            // 
            this.grv_ExternInfo.GridControl = this.grd_ExternInfo;
            this.grv_ExternInfo.Name = "grv_ExternInfo";
            this.grv_ExternInfo.OptionsBehavior.Editable = false;
            this.grv_ExternInfo.OptionsView.ShowGroupPanel = false;
            // 
            // barManager_ExternInfo
            // 
            this.barManager_ExternInfo.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_ExternInfo});
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl11);
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl12);
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl10);
            this.barManager_ExternInfo.DockControls.Add(this.barDockControl9);
            this.barManager_ExternInfo.Form = this.splitExInfo.Panel1;
            this.barManager_ExternInfo.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barExternInfo_Add,
            this.barExternInfo_Modify,
            this.barExternInfo_Delete,
            this.barExternInfo_MoveUp,
            this.barExternInfo_MoveDown,
            this.barExternInfo_Commit,
            this.barExternInfo_Refresh,
            this.barExternInfo_Print,
            this.barExternInfo_Find});
            // 
            // bar_ExternInfo
            // 
            this.bar_ExternInfo.BarName = "bar_ExternInfo";
            this.bar_ExternInfo.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_ExternInfo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_MoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_MoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Commit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExternInfo_Find)});
            this.bar_ExternInfo.Text = "扩展信息";
            // 
            // barExternInfo_Add
            // 
            this.barExternInfo_Add.Caption = "增加扩展信息";
            this.barExternInfo_Add.Id = 0;
            this.barExternInfo_Add.Name = "barExternInfo_Add";
            // 
            // barExternInfo_Modify
            // 
            this.barExternInfo_Modify.Caption = "修改";
            this.barExternInfo_Modify.Id = 1;
            this.barExternInfo_Modify.Name = "barExternInfo_Modify";
            // 
            // barExternInfo_Delete
            // 
            this.barExternInfo_Delete.Caption = "删除";
            this.barExternInfo_Delete.Id = 2;
            this.barExternInfo_Delete.Name = "barExternInfo_Delete";
            // 
            // barExternInfo_MoveUp
            // 
            this.barExternInfo_MoveUp.Caption = "上移";
            this.barExternInfo_MoveUp.Id = 3;
            this.barExternInfo_MoveUp.Name = "barExternInfo_MoveUp";
            // 
            // barExternInfo_MoveDown
            // 
            this.barExternInfo_MoveDown.Caption = "下移";
            this.barExternInfo_MoveDown.Id = 4;
            this.barExternInfo_MoveDown.Name = "barExternInfo_MoveDown";
            // 
            // barExternInfo_Commit
            // 
            this.barExternInfo_Commit.Caption = "提交";
            this.barExternInfo_Commit.Id = 5;
            this.barExternInfo_Commit.Name = "barExternInfo_Commit";
            // 
            // barExternInfo_Refresh
            // 
            this.barExternInfo_Refresh.Caption = "刷新";
            this.barExternInfo_Refresh.Id = 6;
            this.barExternInfo_Refresh.Name = "barExternInfo_Refresh";
            // 
            // barExternInfo_Print
            // 
            this.barExternInfo_Print.Caption = "打印";
            this.barExternInfo_Print.Id = 7;
            this.barExternInfo_Print.Name = "barExternInfo_Print";
            // 
            // barExternInfo_Find
            // 
            this.barExternInfo_Find.Caption = "定位";
            this.barExternInfo_Find.Id = 8;
            this.barExternInfo_Find.Name = "barExternInfo_Find";
            // 
            // btnSaveAndContinue_ExInfo
            // 
            this.btnSaveAndContinue_ExInfo.Name = "btnSaveAndContinue_ExInfo";
            this.btnSaveAndContinue_ExInfo.Text = "保存并继续";
            // 
            // btnSaveAndExit_ExInfo
            // 
            this.btnSaveAndExit_ExInfo.Name = "btnSaveAndExit_ExInfo";
            this.btnSaveAndExit_ExInfo.Text = "保存并退出";
            // 
            // btnClear_ExInfo
            // 
            this.btnClear_ExInfo.Name = "btnClear_ExInfo";
            this.btnClear_ExInfo.Text = "清空";
            // 
            // btnCancel_ExInfo
            // 
            this.btnCancel_ExInfo.Name = "btnCancel_ExInfo";
            this.btnCancel_ExInfo.Text = "取消";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.TextVisible = false;
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup5.Size = new System.Drawing.Size(440, 124);
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem61,
            this.layoutControlItem64,
            this.layoutControlItem62,
            this.layoutSort_ExInfo,
            this.layoutControlItem63,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem69});
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.lookUp_ExInfoType;
            this.layoutControlItem61.Text = "扩展信息类型：";
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem61.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.lookUp_UseState_ExInfo;
            this.layoutControlItem64.Text = "使用状态：";
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem64.Size = new System.Drawing.Size(220, 26);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.txtExInfoBody;
            this.layoutControlItem62.Text = "扩展信息内容：";
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem62.Size = new System.Drawing.Size(275, 26);
            // 
            // layoutSort_ExInfo
            // 
            this.layoutSort_ExInfo.Control = this.txtSort_ExInfo;
            this.layoutSort_ExInfo.Text = "排序位置：";
            this.layoutSort_ExInfo.Name = "layoutSort_ExInfo";
            this.layoutSort_ExInfo.Location = new System.Drawing.Point(275, 26);
            this.layoutSort_ExInfo.Size = new System.Drawing.Size(165, 26);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.txtMemo_ExInfo;
            this.layoutControlItem63.Text = "扩展信息备注：";
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem63.Size = new System.Drawing.Size(440, 44);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.btnSaveAndContinue_ExInfo;
            this.layoutControlItem66.TextVisible = false;
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem66.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.btnSaveAndExit_ExInfo;
            this.layoutControlItem67.TextVisible = false;
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(110, 96);
            this.layoutControlItem67.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.btnClear_ExInfo;
            this.layoutControlItem68.TextVisible = false;
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(220, 96);
            this.layoutControlItem68.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.btnCancel_ExInfo;
            this.layoutControlItem69.TextVisible = false;
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(330, 96);
            this.layoutControlItem69.Size = new System.Drawing.Size(110, 28);
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // radBooking
            // 
            this.radBooking.Name = "radBooking";
            this.radBooking.Text = "预约";
            this.radBooking.Checked = true;
            // 
            // radRegister
            // 
            this.radRegister.Name = "radRegister";
            this.radRegister.Text = "登记";
            // 
            // radOpenAouct
            // 
            this.radOpenAouct.Name = "radOpenAouct";
            this.radOpenAouct.Text = "开户";
            // 
            // txtName_Q
            // 
            this.txtName_Q.Name = "txtName_Q";
            // 
            // txtPYM_Q
            // 
            this.txtPYM_Q.Name = "txtPYM_Q";
            // 
            // txtCid_Q
            // 
            this.txtCid_Q.Name = "txtCid_Q";
            // 
            // txtBarCode_Q
            // 
            this.txtBarCode_Q.Name = "txtBarCode_Q";
            // 
            // txtMobile_Q
            // 
            this.txtMobile_Q.Name = "txtMobile_Q";
            // 
            // txtPhone_Q
            // 
            this.txtPhone_Q.Name = "txtPhone_Q";
            // 
            // txtCardID_Q
            // 
            this.txtCardID_Q.Name = "txtCardID_Q";
            // 
            // cheIncludeGroup
            // 
            this.cheIncludeGroup.Name = "cheIncludeGroup";
            this.cheIncludeGroup.Properties.Caption = "按团体查询";
            // 
            // txtGroup_Q
            // 
            this.txtGroup_Q.Name = "txtGroup_Q";
            this.txtGroup_Q.DisplayMember = "GROUP_NAME";
            this.txtGroup_Q.ValueMember = "GROUP_ID";
            this.txtGroup_Q.SourceIndex = "PYM";
            this.txtGroup_Q.KeyFileName = "GROUP_ID";
            this.txtGroup_Q.Parent_id = "FATHER";
            // 
            // btnQuery_BorR
            // 
            this.btnQuery_BorR.Name = "btnQuery_BorR";
            this.btnQuery_BorR.Text = "今日预约";
            // 
            // btnQuery_All
            // 
            this.btnQuery_All.Name = "btnQuery_All";
            this.btnQuery_All.Text = "全部预约";
            // 
            // btnBookToday
            // 
            this.btnBookToday.Name = "btnBookToday";
            this.btnBookToday.Text = "今日预约";
            // 
            // btnRegToday
            // 
            this.btnRegToday.Name = "btnRegToday";
            this.btnRegToday.Text = "今日登记";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Text = "今日排检";
            // 
            // btnNewAddBorR
            // 
            this.btnNewAddBorR.Name = "btnNewAddBorR";
            this.btnNewAddBorR.Text = "新增";
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.TextVisible = false;
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup14.Size = new System.Drawing.Size(320, 370);
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItem_radBook,
            this.layoutItem_radReg,
            this.layoutItem_radOpen,
            this.layoutControlItem2,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem78,
            this.layoutControlItem80,
            this.layoutControlItem83,
            this.layoutControlItem98,
            this.layoutControlItem104,
            this.layoutControlItem103,
            this.layoutItem_BorR,
            this.layoutControlItem106,
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.layoutControlItem122,
            this.layoutControlItem14,
            this.layoutItem_CheBandR});
            // 
            // radBandR
            // 
            this.radBandR.Name = "radBandR";
            this.radBandR.Text = "预约和登记";
            // 
            // layoutItem_CheBandR
            // 
            this.layoutItem_CheBandR.Control = this.radBandR;
            this.layoutItem_CheBandR.TextVisible = false;
            this.layoutItem_CheBandR.Name = "layoutItem_CheBandR";
            this.layoutItem_CheBandR.Location = new System.Drawing.Point(0, 0);
            this.layoutItem_CheBandR.Size = new System.Drawing.Size(107, 26);
            this.layoutItem_CheBandR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItem_radBook
            // 
            this.layoutItem_radBook.Control = this.radBooking;
            this.layoutItem_radBook.TextVisible = false;
            this.layoutItem_radBook.Name = "layoutItem_radBook";
            this.layoutItem_radBook.Location = new System.Drawing.Point(0, 0);
            this.layoutItem_radBook.Size = new System.Drawing.Size(107, 26);
            // 
            // layoutItem_radReg
            // 
            this.layoutItem_radReg.Control = this.radRegister;
            this.layoutItem_radReg.TextVisible = false;
            this.layoutItem_radReg.Name = "layoutItem_radReg";
            this.layoutItem_radReg.Location = new System.Drawing.Point(107, 0);
            this.layoutItem_radReg.Size = new System.Drawing.Size(107, 26);
            // 
            // layoutItem_radOpen
            // 
            this.layoutItem_radOpen.Control = this.radOpenAouct;
            this.layoutItem_radOpen.TextVisible = false;
            this.layoutItem_radOpen.Name = "layoutItem_radOpen";
            this.layoutItem_radOpen.Location = new System.Drawing.Point(214, 0);
            this.layoutItem_radOpen.Size = new System.Drawing.Size(106, 26);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtName_Q;
            this.layoutControlItem2.Text = "姓　　名";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Size = new System.Drawing.Size(320, 26);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtPYM_Q;
            this.layoutControlItem18.Text = "拼 音 码";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem18.Size = new System.Drawing.Size(320, 26);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtCid_Q;
            this.layoutControlItem19.Text = "客户编号";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem19.Size = new System.Drawing.Size(320, 26);
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.txtBarCode_Q;
            this.layoutControlItem78.Text = "预约单号";
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem78.Size = new System.Drawing.Size(320, 26);
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.txtMobile_Q;
            this.layoutControlItem80.Text = "手　　机";
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem80.Size = new System.Drawing.Size(320, 26);
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.txtPhone_Q;
            this.layoutControlItem83.Text = "电　　话";
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem83.Size = new System.Drawing.Size(320, 26);
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.txtCardID_Q;
            this.layoutControlItem98.Text = "身份证号";
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem98.Size = new System.Drawing.Size(320, 26);
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.cheIncludeGroup;
            this.layoutControlItem104.TextVisible = false;
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem104.Size = new System.Drawing.Size(96, 26);
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.txtGroup_Q;
            this.layoutControlItem103.TextVisible = false;
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Location = new System.Drawing.Point(96, 260);
            this.layoutControlItem103.Size = new System.Drawing.Size(224, 26);
            // 
            // layoutItem_BorR
            // 
            this.layoutItem_BorR.Control = this.btnQuery_BorR;
            this.layoutItem_BorR.TextVisible = false;
            this.layoutItem_BorR.Name = "layoutItem_BorR";
            this.layoutItem_BorR.Location = new System.Drawing.Point(0, 286);
            this.layoutItem_BorR.Size = new System.Drawing.Size(160, 28);
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.btnQuery_All;
            this.layoutControlItem106.TextVisible = false;
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Location = new System.Drawing.Point(160, 286);
            this.layoutControlItem106.Size = new System.Drawing.Size(160, 28);
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.btnBookToday;
            this.layoutControlItem76.TextVisible = false;
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 314);
            this.layoutControlItem76.Size = new System.Drawing.Size(107, 28);
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.btnRegToday;
            this.layoutControlItem77.TextVisible = false;
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Location = new System.Drawing.Point(107, 314);
            this.layoutControlItem77.Size = new System.Drawing.Size(107, 28);
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.simpleButton5;
            this.layoutControlItem122.TextVisible = false;
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Location = new System.Drawing.Point(214, 314);
            this.layoutControlItem122.Size = new System.Drawing.Size(106, 28);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnNewAddBorR;
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 342);
            this.layoutControlItem14.Size = new System.Drawing.Size(320, 28);
            // 
            // grvQuery
            // 
            this.grvQuery.GridControl = this.grdQuery;
            this.grvQuery.Name = "grvQuery";
            this.grvQuery.OptionsBehavior.Editable = false;
            this.grvQuery.OptionsSelection.MultiSelect = true;
            this.grvQuery.OptionsView.ShowGroupPanel = false;
            // 
            // contextMenu_BorR_New
            // 
            this.contextMenu_BorR_New.Name = "contextMenu_BorR_New";
            this.contextMenu_BorR_New.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新预约ToolStripMenuItem,
            this.新登记ToolStripMenuItem,
            this.toolStripSeparator1,
            this.此客户新预约ToolStripMenuItem,
            this.此客户新登记ToolStripMenuItem,
            this.toolStripSeparator2,
            this.修改套餐价格ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.此客户加减项ToolStripMenuItem,
            this.此客户排检信息ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.打印指引单ToolStripMenuItem,
            this.预览指引单ToolStripMenuItem,
            this.预览条形码ToolStripMenuItem2,
            this.toolStripMenuItem3,
            this.选中审核ToolStripMenuItem,
            this.选中取消审核ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.复制条码ToolStripMenuItem,
            this.创建体检卡ToolStripMenuItem,
            this.查看客户横向体检结果ToolStripMenuItem,
            this.toolStripSeparator3,
            this.删除此客户此次体检信息});
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // 新预约ToolStripMenuItem
            // 
            this.新预约ToolStripMenuItem.Name = "新预约ToolStripMenuItem";
            this.新预约ToolStripMenuItem.Text = "新预约";
            // 
            // 新登记ToolStripMenuItem
            // 
            this.新登记ToolStripMenuItem.Name = "新登记ToolStripMenuItem";
            this.新登记ToolStripMenuItem.Text = "新登记";
            // 
            // 此客户新预约ToolStripMenuItem
            // 
            this.此客户新预约ToolStripMenuItem.Name = "此客户新预约ToolStripMenuItem";
            this.此客户新预约ToolStripMenuItem.Text = "此客户新预约";
            // 
            // 此客户新登记ToolStripMenuItem
            // 
            this.此客户新登记ToolStripMenuItem.Name = "此客户新登记ToolStripMenuItem";
            this.此客户新登记ToolStripMenuItem.Text = "此客户新登记";
            // 
            // 
            // 
            // 修改套餐价格ToolStripMenuItem
            // 
            this.修改套餐价格ToolStripMenuItem.Name = "修改套餐价格ToolStripMenuItem";
            this.修改套餐价格ToolStripMenuItem.Text = "修改套餐价格";
            // 
            // 此客户加减项ToolStripMenuItem
            // 
            this.此客户加减项ToolStripMenuItem.Name = "此客户加减项ToolStripMenuItem";
            this.此客户加减项ToolStripMenuItem.Text = "此客户加减项";
            // 
            // 此客户排检信息ToolStripMenuItem
            // 
            this.此客户排检信息ToolStripMenuItem.Name = "此客户排检信息ToolStripMenuItem";
            this.此客户排检信息ToolStripMenuItem.Text = "此客户排检信息";
            // 
            // 打印指引单ToolStripMenuItem
            // 
            this.打印指引单ToolStripMenuItem.Name = "打印指引单ToolStripMenuItem";
            this.打印指引单ToolStripMenuItem.Text = "打印指引单";
            // 
            // 预览指引单ToolStripMenuItem
            // 
            this.预览指引单ToolStripMenuItem.Name = "预览指引单ToolStripMenuItem";
            this.预览指引单ToolStripMenuItem.Text = "预览指引单";
            // 
            // 预览条形码ToolStripMenuItem2
            // 
            this.预览条形码ToolStripMenuItem2.Name = "预览条形码ToolStripMenuItem2";
            this.预览条形码ToolStripMenuItem2.Text = "预览条形码";
            // 
            // 选中审核ToolStripMenuItem
            // 
            this.选中审核ToolStripMenuItem.Name = "选中审核ToolStripMenuItem";
            this.选中审核ToolStripMenuItem.Text = "选中审核";
            // 
            // 选中取消审核ToolStripMenuItem
            // 
            this.选中取消审核ToolStripMenuItem.Name = "选中取消审核ToolStripMenuItem";
            this.选中取消审核ToolStripMenuItem.Text = "选中取消审核";
            // 
            // 复制条码ToolStripMenuItem
            // 
            this.复制条码ToolStripMenuItem.Name = "复制条码ToolStripMenuItem";
            this.复制条码ToolStripMenuItem.Text = "复制条码";
            // 
            // 创建体检卡ToolStripMenuItem
            // 
            this.创建体检卡ToolStripMenuItem.Name = "创建体检卡ToolStripMenuItem";
            this.创建体检卡ToolStripMenuItem.Text = "创建体检卡";
            // 
            // 查看客户横向体检结果ToolStripMenuItem
            // 
            this.查看客户横向体检结果ToolStripMenuItem.Name = "查看客户横向体检结果ToolStripMenuItem";
            this.查看客户横向体检结果ToolStripMenuItem.Text = "查看客户横向体检结果";
            // 
            // 删除此客户此次体检信息
            // 
            this.删除此客户此次体检信息.Name = "删除此客户此次体检信息";
            this.删除此客户此次体检信息.Text = "删除此客户此次体检信息";
            this.删除此客户此次体检信息.Visible = false;
            // 
            // TabPage_MealItem
            // 
            this.TabPage_MealItem.Controls.Add(this.splitContainerControl5);
            this.TabPage_MealItem.Controls.Add(this.groupControl9);
            this.TabPage_MealItem.Controls.Add(this.groupPrintAcs);
            this.TabPage_MealItem.Name = "TabPage_MealItem";
            this.TabPage_MealItem.Text = "套餐项目";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Name = "splitContainerControl5";
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Horizontal = true;
            this.splitContainerControl5.SplitterPosition = 260;
            this.splitContainerControl5.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl5.Panel2.Controls.Add(this.splitCom);
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.layout_PayMoney);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Text = "费用";
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl9.Height = 110;
            // 
            // groupPrintAcs
            // 
            this.groupPrintAcs.Controls.Add(this.layout_Access);
            this.groupPrintAcs.Name = "groupPrintAcs";
            this.groupPrintAcs.Text = "保存与打印";
            this.groupPrintAcs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPrintAcs.Height = 55;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.treeMealGroup);
            this.groupControl1.Controls.Add(this.layoutControl_MealPYM);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "套餐";
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // splitCom
            // 
            this.splitCom.Name = "splitCom";
            this.splitCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCom.Horizontal = true;
            this.splitCom.SplitterPosition = 420;
            this.splitCom.Panel1.Controls.Add(this.groupControl2);
            this.splitCom.Panel2.Controls.Add(this.groupControl3);
            // 
            // treeMealGroup
            // 
            this.treeMealGroup.Name = "treeMealGroup";
            this.treeMealGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMealGroup.KeyFieldName = "KEYID";
            this.treeMealGroup.ParentFieldName = "PARENTID";
            this.treeMealGroup.OptionsBehavior.PopulateServiceColumns = true;
            this.treeMealGroup.OptionsBehavior.Editable = false;
            // 
            // layoutControl_MealPYM
            // 
            this.layoutControl_MealPYM.Controls.Add(this.txtMealPYM);
            this.layoutControl_MealPYM.Name = "layoutControl_MealPYM";
            this.layoutControl_MealPYM.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl_MealPYM.Size = new System.Drawing.Size(260, 30);
            this.layoutControl_MealPYM.Root = this.layoutControlGroup6;
            // 
            // txtMealPYM
            // 
            this.txtMealPYM.Name = "txtMealPYM";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.TextVisible = false;
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup6.Size = new System.Drawing.Size(250, 26);
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem56});
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.txtMealPYM;
            this.layoutControlItem56.Text = "套餐拼音码";
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem56.Size = new System.Drawing.Size(250, 26);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdMeal_NoSelect);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "可选组合";
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.grdMeal_Select);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "已选组合";
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdMeal_NoSelect
            // 
            this.grdMeal_NoSelect.Name = "grdMeal_NoSelect";
            this.grdMeal_NoSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMeal_NoSelect.MainView = this.grvMeal_NoSelect;
            this.grdMeal_NoSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal_NoSelect});
            this.grdMeal_NoSelect.ContextMenuStrip = this.contextMenu_MealNoSelectItem;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtComPym);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(400, 30);
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "组合拼音码";
            this.labelControl1.Location = new System.Drawing.Point(6, 8);
            // 
            // txtComPym
            // 
            this.txtComPym.Name = "txtComPym";
            this.txtComPym.Size = new System.Drawing.Size(160, 20);
            this.txtComPym.Location = new System.Drawing.Point(80, 5);
            // 
            // grvMeal_NoSelect
            // 
            this.grvMeal_NoSelect.GridControl = this.grdMeal_NoSelect;
            this.grvMeal_NoSelect.Name = "grvMeal_NoSelect";
            this.grvMeal_NoSelect.OptionsBehavior.Editable = false;
            this.grvMeal_NoSelect.OptionsSelection.MultiSelect = true;
            // 
            // grdMeal_Select
            // 
            this.grdMeal_Select.Name = "grdMeal_Select";
            this.grdMeal_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMeal_Select.MainView = this.grvMeal_Select;
            this.grdMeal_Select.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal_Select});
            this.grdMeal_Select.ContextMenuStrip = this.contextMenu_MealSelectItem;
            // 
            // grvMeal_Select
            // 
            this.grvMeal_Select.GridControl = this.grdMeal_Select;
            this.grvMeal_Select.Name = "grvMeal_Select";
            this.grvMeal_Select.OptionsBehavior.Editable = false;
            this.grvMeal_Select.OptionsSelection.MultiSelect = true;
            // 
            // contextMenu_MealNoSelectItem
            // 
            this.contextMenu_MealNoSelectItem.Name = "contextMenu_MealNoSelectItem";
            this.contextMenu_MealNoSelectItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popup_To_Yes_Select,
            this.toolStripSeparator4,
            this.关闭分组ToolStripMenuItem,
            this.设置套餐ToolStripMenuItem});
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // popup_To_Yes_Select
            // 
            this.popup_To_Yes_Select.Name = "popup_To_Yes_Select";
            this.popup_To_Yes_Select.Text = "加入已选组合";
            // 
            // 关闭分组ToolStripMenuItem
            // 
            this.关闭分组ToolStripMenuItem.Name = "关闭分组ToolStripMenuItem";
            this.关闭分组ToolStripMenuItem.Text = "关闭所有分组";
            // 
            // 设置套餐ToolStripMenuItem
            // 
            this.设置套餐ToolStripMenuItem.Name = "设置套餐ToolStripMenuItem";
            this.设置套餐ToolStripMenuItem.Text = "设置套餐";
            // 
            // contextMenu_MealSelectItem
            // 
            this.contextMenu_MealSelectItem.Name = "contextMenu_MealSelectItem";
            this.contextMenu_MealSelectItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popup_To_No_Select,
            this.toolStripSeparator5,
            this.关闭所有分组ToolStripMenuItem,
            this.设置套餐ToolStripMenuItem1});
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // popup_To_No_Select
            // 
            this.popup_To_No_Select.Name = "popup_To_No_Select";
            this.popup_To_No_Select.Text = "移出已选组合";
            // 
            // 关闭所有分组ToolStripMenuItem
            // 
            this.关闭所有分组ToolStripMenuItem.Name = "关闭所有分组ToolStripMenuItem";
            this.关闭所有分组ToolStripMenuItem.Text = "关闭所有分组";
            // 
            // 设置套餐ToolStripMenuItem1
            // 
            this.设置套餐ToolStripMenuItem1.Name = "设置套餐ToolStripMenuItem1";
            this.设置套餐ToolStripMenuItem1.Text = "设置套餐";
            // 
            // layout_PayMoney
            // 
            this.layout_PayMoney.Controls.Add(this.lookUp_jclb);
            this.layout_PayMoney.Controls.Add(this.txtJhgl);
            this.layout_PayMoney.Controls.Add(this.txtBarCode);
            this.layout_PayMoney.Controls.Add(this.txtMealName);
            this.layout_PayMoney.Controls.Add(this.lookUp_TraceType);
            this.layout_PayMoney.Controls.Add(this.btnEditBusPersons);
            this.layout_PayMoney.Controls.Add(this.txtYJMoney_item);
            this.layout_PayMoney.Controls.Add(this.txtMoney_Item);
            this.layout_PayMoney.Controls.Add(this.spinDisCount_Item);
            this.layout_PayMoney.Controls.Add(this.spinMealdiscount);
            this.layout_PayMoney.Controls.Add(this.txtSj_Money_Item);
            this.layout_PayMoney.Controls.Add(this.btnChangeDiscount_Item);
            this.layout_PayMoney.Name = "layout_PayMoney";
            this.layout_PayMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_PayMoney.Root = this.layoutControlGroup10;
            // 
            // txtBarCode
            // 
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.ReadOnly = true;
            // 
            // txtMealName
            // 
            this.txtMealName.Name = "txtMealName";
            this.txtMealName.Properties.ReadOnly = true;
            // 
            // lookUp_TraceType
            // 
            this.lookUp_TraceType.Name = "lookUp_TraceType";
            this.lookUp_TraceType.Properties.NullText = "";
            // 
            // btnEditBusPersons
            // 
            this.btnEditBusPersons.Name = "btnEditBusPersons";
            // 
            // txtYJMoney_item
            // 
            this.txtYJMoney_item.Name = "txtYJMoney_item";
            this.txtYJMoney_item.Properties.ReadOnly = true;
            // 
            // txtMoney_Item
            // 
            this.txtMoney_Item.Name = "txtMoney_Item";
            this.txtMoney_Item.Properties.ReadOnly = true;
            // 
            // spinDisCount_Item
            // 
            this.spinDisCount_Item.Name = "spinDisCount_Item";
            this.spinDisCount_Item.Properties.Increment = 0.01M;
            this.spinDisCount_Item.Properties.MaxValue = 1M;
            this.spinDisCount_Item.EditValue = 1;
            // 
            // spinMealdiscount
            // 
            this.spinMealdiscount.Name = "spinMealdiscount";
            this.spinMealdiscount.Properties.Increment = 0.01M;
            this.spinMealdiscount.Properties.MaxValue = 1M;
            this.spinMealdiscount.EditValue = 1;
            // 
            // txtSj_Money_Item
            // 
            this.txtSj_Money_Item.Name = "txtSj_Money_Item";
            // 
            // btnChangeDiscount_Item
            // 
            this.btnChangeDiscount_Item.Name = "btnChangeDiscount_Item";
            this.btnChangeDiscount_Item.Text = "修改折扣";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.TextVisible = false;
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup10.Size = new System.Drawing.Size(900, 78);
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem99,
            this.layoutControlItem137,
            this.layoutControlItem81,
            this.layoutControlItem111,
            this.layoutControlItem120,
            this.layoutControlItem84,
            this.layoutControlItem96,
            this.layoutControlItem7,
            this.layoutControlItem92,
            this.layoutControlItem97,
            this.layoutControlItem26,
            this.layoutControlItem27});
            // 
            // picUser
            // 
            this.picUser.Name = "picUser";
            this.picUser.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picUser.ContextMenuStrip = this.contextMenuSetNewMeal;
            // 
            // lookUp_jclb
            // 
            this.lookUp_jclb.Name = "lookUp_jclb";
            this.lookUp_jclb.Properties.NullText = "";
            // 
            // txtJhgl
            // 
            this.txtJhgl.Name = "txtJhgl";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.lookUp_jclb;
            this.layoutControlItem26.Text = "接触类别";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem26.Size = new System.Drawing.Size(250, 26);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtJhgl;
            this.layoutControlItem27.Text = "接害工龄";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(250, 52);
            this.layoutControlItem27.Size = new System.Drawing.Size(200, 26);
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.Control = this.txtBarCode;
            this.layoutControlItem99.Text = "预约单号";
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem99.Size = new System.Drawing.Size(167, 26);
            // 
            // layoutControlItem137
            // 
            this.layoutControlItem137.Control = this.txtMealName;
            this.layoutControlItem137.Text = "套餐名称";
            this.layoutControlItem137.Name = "layoutControlItem137";
            this.layoutControlItem137.Location = new System.Drawing.Point(167, 0);
            this.layoutControlItem137.Size = new System.Drawing.Size(233, 26);
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.lookUp_TraceType;
            this.layoutControlItem81.Text = "登记类型";
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Location = new System.Drawing.Point(400, 0);
            this.layoutControlItem81.Size = new System.Drawing.Size(167, 26);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.btnEditBusPersons;
            this.layoutControlItem111.Text = "业务员";
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(567, 0);
            this.layoutControlItem111.Size = new System.Drawing.Size(167, 26);
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.txtYJMoney_item;
            this.layoutControlItem120.Text = "套餐价格";
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem120.Size = new System.Drawing.Size(161, 26);
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.txtMoney_Item;
            this.layoutControlItem84.Text = "应交金额";
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Location = new System.Drawing.Point(161, 26);
            this.layoutControlItem84.Size = new System.Drawing.Size(161, 26);
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.spinDisCount_Item;
            this.layoutControlItem96.Text = "个人折扣";
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Location = new System.Drawing.Point(322, 26);
            this.layoutControlItem96.Size = new System.Drawing.Size(161, 26);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spinMealdiscount;
            this.layoutControlItem7.Text = "套餐折扣";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(483, 26);
            this.layoutControlItem7.Size = new System.Drawing.Size(161, 26);
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.txtSj_Money_Item;
            this.layoutControlItem92.Text = "折后金额";
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Location = new System.Drawing.Point(644, 26);
            this.layoutControlItem92.Size = new System.Drawing.Size(161, 26);
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.btnChangeDiscount_Item;
            this.layoutControlItem97.TextVisible = false;
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Location = new System.Drawing.Point(805, 26);
            this.layoutControlItem97.Size = new System.Drawing.Size(95, 26);
            this.layoutControlItem97.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // 
            // 
            // 
            // 
            // layout_Access
            // 
            this.layout_Access.Controls.Add(this.btnMealRegister_Save);
            this.layout_Access.Controls.Add(this.btnAddAndSubtract);
            this.layout_Access.Controls.Add(this.btnSortTime);
            this.layout_Access.Controls.Add(this.btnWriteCard);
            this.layout_Access.Controls.Add(this.simpleButton2);
            this.layout_Access.Controls.Add(this.com_Print_direction);
            this.layout_Access.Controls.Add(this.chePrvDirBill_Select);
            this.layout_Access.Controls.Add(this.btnPrintDireBill_Select);
            this.layout_Access.Controls.Add(this.com_Print_BarCode);
            this.layout_Access.Controls.Add(this.chePrvbarCode_Select);
            this.layout_Access.Controls.Add(this.txtBarCodeNums);
            this.layout_Access.Controls.Add(this.chkCBarcode);
            this.layout_Access.Controls.Add(this.btnPrintBarCode_Select);
            this.layout_Access.Controls.Add(this.com_Print_Bill);
            this.layout_Access.Controls.Add(this.chePrvBill_Select);
            this.layout_Access.Controls.Add(this.btnPrintBill_Select);
            this.layout_Access.Name = "layout_Access";
            this.layout_Access.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_Access.Root = this.layoutControlGroup13;
            // 
            // btnMealRegister_Save
            // 
            this.btnMealRegister_Save.Name = "btnMealRegister_Save";
            this.btnMealRegister_Save.Text = "保存预约信息";
            // 
            // btnAddAndSubtract
            // 
            this.btnAddAndSubtract.Name = "btnAddAndSubtract";
            this.btnAddAndSubtract.Text = "加减项";
            // 
            // btnSortTime
            // 
            this.btnSortTime.Name = "btnSortTime";
            this.btnSortTime.Text = "排检";
            // 
            // btnWriteCard
            // 
            this.btnWriteCard.Name = "btnWriteCard";
            this.btnWriteCard.Text = "创建体检卡";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "预览/设置打印机";
            // 
            // btnPrintDireBill_Select
            // 
            this.btnPrintDireBill_Select.Name = "btnPrintDireBill_Select";
            this.btnPrintDireBill_Select.Text = "打印指引单";
            // 
            // btnPrintBarCode_Select
            // 
            this.btnPrintBarCode_Select.Name = "btnPrintBarCode_Select";
            this.btnPrintBarCode_Select.Text = "打印条形码";
            // 
            // btnPrintBill_Select
            // 
            this.btnPrintBill_Select.Name = "btnPrintBill_Select";
            this.btnPrintBill_Select.Text = "打 印 票 据";
            // 
            // 
            // 
            // chePrvDirBill_Select
            // 
            this.chePrvDirBill_Select.Name = "chePrvDirBill_Select";
            this.chePrvDirBill_Select.Properties.Caption = "预览";
            // 
            // chePrvbarCode_Select
            // 
            this.chePrvbarCode_Select.Name = "chePrvbarCode_Select";
            this.chePrvbarCode_Select.Properties.Caption = "预览";
            // 
            // chkCBarcode
            // 
            this.chkCBarcode.Name = "chkCBarcode";
            this.chkCBarcode.Properties.Caption = "打印全部条码";
            // 
            // chePrvBill_Select
            // 
            this.chePrvBill_Select.Name = "chePrvBill_Select";
            this.chePrvBill_Select.Properties.Caption = "预览";
            // 
            // com_Print_direction
            // 
            this.com_Print_direction.Name = "com_Print_direction";
            // 
            // com_Print_BarCode
            // 
            this.com_Print_BarCode.Name = "com_Print_BarCode";
            // 
            // com_Print_Bill
            // 
            this.com_Print_Bill.Name = "com_Print_Bill";
            // 
            // txtBarCodeNums
            // 
            this.txtBarCodeNums.Name = "txtBarCodeNums";
            this.txtBarCodeNums.EditValue = "1";
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.TextVisible = false;
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup13.Size = new System.Drawing.Size(1000, 80);
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem100,
            this.layoutControlItem132,
            this.layoutControlItem101,
            this.layoutControlItem73,
            this.layoutControlItem65,
            this.emptySpaceItem5,
            this.layoutItem_dirPrints1,
            this.layoutItem_prvdirPrints1,
            this.layoutControlItem105,
            this.layoutItem_barPrints1,
            this.layoutItem_prvbarPrints1,
            this.layoutItem_bars1,
            this.layoutControlItem71,
            this.layoutControlItem108,
            this.layoutItemPjPrint_1,
            this.layoutItem_Prview_PJ_1,
            this.layoutItem_Btn_PJ_1,
            this.emptySpaceItem4});
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.btnMealRegister_Save;
            this.layoutControlItem100.TextVisible = false;
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem100.Size = new System.Drawing.Size(132, 28);
            // 
            // layoutControlItem132
            // 
            this.layoutControlItem132.Control = this.btnAddAndSubtract;
            this.layoutControlItem132.TextVisible = false;
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Location = new System.Drawing.Point(132, 0);
            this.layoutControlItem132.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.btnSortTime;
            this.layoutControlItem101.TextVisible = false;
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem101.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.btnWriteCard;
            this.layoutControlItem73.TextVisible = false;
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Location = new System.Drawing.Point(352, 0);
            this.layoutControlItem73.Size = new System.Drawing.Size(110, 28);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.simpleButton2;
            this.layoutControlItem65.TextVisible = false;
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem65.Size = new System.Drawing.Size(132, 28);
            // 
            // 
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(946, 0);
            this.emptySpaceItem5.Size = new System.Drawing.Size(54, 28);
            // 
            // layoutItem_dirPrints1
            // 
            this.layoutItem_dirPrints1.Control = this.com_Print_direction;
            this.layoutItem_dirPrints1.Text = "指引单打印机";
            this.layoutItem_dirPrints1.Name = "layoutItem_dirPrints1";
            this.layoutItem_dirPrints1.Location = new System.Drawing.Point(0, 28);
            this.layoutItem_dirPrints1.Size = new System.Drawing.Size(202, 26);
            // 
            // layoutItem_prvdirPrints1
            // 
            this.layoutItem_prvdirPrints1.Control = this.chePrvDirBill_Select;
            this.layoutItem_prvdirPrints1.TextVisible = false;
            this.layoutItem_prvdirPrints1.Name = "layoutItem_prvdirPrints1";
            this.layoutItem_prvdirPrints1.Location = new System.Drawing.Point(202, 28);
            this.layoutItem_prvdirPrints1.Size = new System.Drawing.Size(61, 26);
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.btnPrintDireBill_Select;
            this.layoutControlItem105.TextVisible = false;
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Location = new System.Drawing.Point(354, 28);
            this.layoutControlItem105.Size = new System.Drawing.Size(101, 26);
            // 
            // layoutItem_barPrints1
            // 
            this.layoutItem_barPrints1.Control = this.com_Print_BarCode;
            this.layoutItem_barPrints1.Text = "条码打印机";
            this.layoutItem_barPrints1.Name = "layoutItem_barPrints1";
            this.layoutItem_barPrints1.Location = new System.Drawing.Point(455, 28);
            this.layoutItem_barPrints1.Size = new System.Drawing.Size(202, 26);
            // 
            // layoutItem_prvbarPrints1
            // 
            this.layoutItem_prvbarPrints1.Control = this.chePrvbarCode_Select;
            this.layoutItem_prvbarPrints1.TextVisible = false;
            this.layoutItem_prvbarPrints1.Name = "layoutItem_prvbarPrints1";
            this.layoutItem_prvbarPrints1.Location = new System.Drawing.Point(657, 28);
            this.layoutItem_prvbarPrints1.Size = new System.Drawing.Size(61, 26);
            // 
            // layoutItem_bars1
            // 
            this.layoutItem_bars1.Control = this.txtBarCodeNums;
            this.layoutItem_bars1.Text = "份数";
            this.layoutItem_bars1.Name = "layoutItem_bars1";
            this.layoutItem_bars1.Location = new System.Drawing.Point(718, 28);
            this.layoutItem_bars1.Size = new System.Drawing.Size(71, 26);
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.chkCBarcode;
            this.layoutControlItem71.TextVisible = false;
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Location = new System.Drawing.Point(789, 28);
            this.layoutControlItem71.Size = new System.Drawing.Size(111, 26);
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.btnPrintBarCode_Select;
            this.layoutControlItem108.TextVisible = false;
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Location = new System.Drawing.Point(900, 28);
            this.layoutControlItem108.Size = new System.Drawing.Size(100, 26);
            // 
            // layoutItemPjPrint_1
            // 
            this.layoutItemPjPrint_1.Control = this.com_Print_Bill;
            this.layoutItemPjPrint_1.Text = "票据打印机";
            this.layoutItemPjPrint_1.Name = "layoutItemPjPrint_1";
            this.layoutItemPjPrint_1.Location = new System.Drawing.Point(0, 54);
            this.layoutItemPjPrint_1.Size = new System.Drawing.Size(213, 26);
            // 
            // layoutItem_Prview_PJ_1
            // 
            this.layoutItem_Prview_PJ_1.Control = this.chePrvBill_Select;
            this.layoutItem_Prview_PJ_1.TextVisible = false;
            this.layoutItem_Prview_PJ_1.Name = "layoutItem_Prview_PJ_1";
            this.layoutItem_Prview_PJ_1.Location = new System.Drawing.Point(213, 54);
            this.layoutItem_Prview_PJ_1.Size = new System.Drawing.Size(64, 26);
            // 
            // layoutItem_Btn_PJ_1
            // 
            this.layoutItem_Btn_PJ_1.Control = this.btnPrintBill_Select;
            this.layoutItem_Btn_PJ_1.TextVisible = false;
            this.layoutItem_Btn_PJ_1.Name = "layoutItem_Btn_PJ_1";
            this.layoutItem_Btn_PJ_1.Location = new System.Drawing.Point(277, 54);
            this.layoutItem_Btn_PJ_1.Size = new System.Drawing.Size(106, 26);
            // 
            // 
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(893, 54);
            this.emptySpaceItem4.Size = new System.Drawing.Size(107, 26);
            // 
            // TabPage_AddSubtract
            // 
            this.TabPage_AddSubtract.Controls.Add(this.splitContainerControl7);
            this.TabPage_AddSubtract.Controls.Add(this.groupControl8);
            this.TabPage_AddSubtract.Name = "TabPage_AddSubtract";
            this.TabPage_AddSubtract.Text = "加减项";
            // 
            // splitContainerControl7
            // 
            this.splitContainerControl7.Name = "splitContainerControl7";
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Horizontal = true;
            this.splitContainerControl7.SplitterPosition = 560;
            this.splitContainerControl7.Panel1.Controls.Add(this.splitContainerControl8);
            this.splitContainerControl7.Panel2.Controls.Add(this.splitAddSubtract);
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.layoutControl_AddSub);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Text = "加减项";
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl8.Height = 60;
            // 
            // splitContainerControl8
            // 
            this.splitContainerControl8.Name = "splitContainerControl8";
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.Horizontal = true;
            this.splitContainerControl8.SplitterPosition = 280;
            this.splitContainerControl8.Panel1.Controls.Add(this.groupControl5);
            this.splitContainerControl8.Panel2.Controls.Add(this.groupControl6);
            // 
            // splitAddSubtract
            // 
            this.splitAddSubtract.Name = "splitAddSubtract";
            this.splitAddSubtract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitAddSubtract.Horizontal = false;
            this.splitAddSubtract.SplitterPosition = 160;
            this.splitAddSubtract.Panel1.Controls.Add(this.groupControl7);
            this.splitAddSubtract.Panel2.Controls.Add(this.grdSubtractList);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.grdNoSelect_AddSubtract_Item);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Text = "可选项目";
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.grdSelect_AddSubtract_Item);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Text = "已选项目";
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.grdAddList);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Text = "加项";
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdSubtractList
            // 
            this.grdSubtractList.Name = "grdSubtractList";
            this.grdSubtractList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSubtractList.MainView = this.grvSubtractList;
            this.grdSubtractList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSubtractList});
            this.grdSubtractList.ContextMenuStrip = this.contextMenu_RemItem;
            // 
            // grdNoSelect_AddSubtract_Item
            // 
            this.grdNoSelect_AddSubtract_Item.Name = "grdNoSelect_AddSubtract_Item";
            this.grdNoSelect_AddSubtract_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNoSelect_AddSubtract_Item.MainView = this.grvNoSelect_AddSubtract_Item;
            this.grdNoSelect_AddSubtract_Item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvNoSelect_AddSubtract_Item});
            this.grdNoSelect_AddSubtract_Item.ContextMenuStrip = this.Menu_NoSelect_AddSubtract_Item;
            // 
            // grvNoSelect_AddSubtract_Item
            // 
            this.grvNoSelect_AddSubtract_Item.GridControl = this.grdNoSelect_AddSubtract_Item;
            this.grvNoSelect_AddSubtract_Item.Name = "grvNoSelect_AddSubtract_Item";
            this.grvNoSelect_AddSubtract_Item.OptionsBehavior.Editable = false;
            this.grvNoSelect_AddSubtract_Item.OptionsSelection.MultiSelect = true;
            // 
            // grdSelect_AddSubtract_Item
            // 
            this.grdSelect_AddSubtract_Item.Name = "grdSelect_AddSubtract_Item";
            this.grdSelect_AddSubtract_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelect_AddSubtract_Item.MainView = this.grvSelect_AddSubtract_Item;
            this.grdSelect_AddSubtract_Item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSelect_AddSubtract_Item});
            this.grdSelect_AddSubtract_Item.ContextMenuStrip = this.Menu_Select_AddSubtract_Item;
            // 
            // grvSelect_AddSubtract_Item
            // 
            this.grvSelect_AddSubtract_Item.GridControl = this.grdSelect_AddSubtract_Item;
            this.grvSelect_AddSubtract_Item.Name = "grvSelect_AddSubtract_Item";
            this.grvSelect_AddSubtract_Item.OptionsBehavior.Editable = false;
            this.grvSelect_AddSubtract_Item.OptionsSelection.MultiSelect = true;
            // 
            // grdAddList
            // 
            this.grdAddList.Name = "grdAddList";
            this.grdAddList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAddList.MainView = this.grvAddList;
            this.grdAddList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAddList});
            this.grdAddList.ContextMenuStrip = this.contextMenu_AddItem;
            // 
            // grvAddList
            // 
            this.grvAddList.GridControl = this.grdAddList;
            this.grvAddList.Name = "grvAddList";
            this.grvAddList.OptionsBehavior.Editable = false;
            this.grvAddList.OptionsSelection.MultiSelect = true;
            // 
            // grvSubtractList
            // 
            this.grvSubtractList.GridControl = this.grdSubtractList;
            this.grvSubtractList.Name = "grvSubtractList";
            this.grvSubtractList.OptionsBehavior.Editable = false;
            this.grvSubtractList.OptionsSelection.MultiSelect = true;
            // 
            // Menu_NoSelect_AddSubtract_Item
            // 
            this.Menu_NoSelect_AddSubtract_Item.Name = "Menu_NoSelect_AddSubtract_Item";
            this.Menu_NoSelect_AddSubtract_Item.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popup_To_AddList,
            this.toolStripMenuItem6,
            this.关闭所有分组ToolStripMenuItem1});
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // popup_To_AddList
            // 
            this.popup_To_AddList.Name = "popup_To_AddList";
            this.popup_To_AddList.Text = "加入加项";
            // 
            // 关闭所有分组ToolStripMenuItem1
            // 
            this.关闭所有分组ToolStripMenuItem1.Name = "关闭所有分组ToolStripMenuItem1";
            this.关闭所有分组ToolStripMenuItem1.Text = "关闭所有分组";
            // 
            // Menu_Select_AddSubtract_Item
            // 
            this.Menu_Select_AddSubtract_Item.Name = "Menu_Select_AddSubtract_Item";
            this.Menu_Select_AddSubtract_Item.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popup_To_RemoveList,
            this.toolStripMenuItem5,
            this.关闭所有分组ToolStripMenuItem2});
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // popup_To_RemoveList
            // 
            this.popup_To_RemoveList.Name = "popup_To_RemoveList";
            this.popup_To_RemoveList.Text = "加入减项";
            // 
            // 关闭所有分组ToolStripMenuItem2
            // 
            this.关闭所有分组ToolStripMenuItem2.Name = "关闭所有分组ToolStripMenuItem2";
            this.关闭所有分组ToolStripMenuItem2.Text = "关闭所有分组";
            // 
            // contextMenu_AddItem
            // 
            this.contextMenu_AddItem.Name = "contextMenu_AddItem";
            this.contextMenu_AddItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Add_ToNoSelect,
            this.toolStripSeparator6,
            this.关闭所有分组ToolStripMenuItem3,
            this.修改项目折扣率ToolStripMenuItem});
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // menuItem_Add_ToNoSelect
            // 
            this.menuItem_Add_ToNoSelect.Name = "menuItem_Add_ToNoSelect";
            this.menuItem_Add_ToNoSelect.Text = "移出加项";
            // 
            // 关闭所有分组ToolStripMenuItem3
            // 
            this.关闭所有分组ToolStripMenuItem3.Name = "关闭所有分组ToolStripMenuItem3";
            this.关闭所有分组ToolStripMenuItem3.Text = "关闭所有分组";
            // 
            // 修改项目折扣率ToolStripMenuItem
            // 
            this.修改项目折扣率ToolStripMenuItem.Name = "修改项目折扣率ToolStripMenuItem";
            this.修改项目折扣率ToolStripMenuItem.Text = "修改项目折扣率";
            // 
            // contextMenu_RemItem
            // 
            this.contextMenu_RemItem.Name = "contextMenu_RemItem";
            this.contextMenu_RemItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Remove_ToSelect,
            this.关闭所有分组ToolStripMenuItem4});
            // 
            // menuItem_Remove_ToSelect
            // 
            this.menuItem_Remove_ToSelect.Name = "menuItem_Remove_ToSelect";
            this.menuItem_Remove_ToSelect.Text = "移出减项";
            // 
            // 关闭所有分组ToolStripMenuItem4
            // 
            this.关闭所有分组ToolStripMenuItem4.Name = "关闭所有分组ToolStripMenuItem4";
            this.关闭所有分组ToolStripMenuItem4.Text = "关闭所有分组";
            // 
            // layoutControl_AddSub
            // 
            this.layoutControl_AddSub.Controls.Add(this.txtBarCode_AddSub);
            this.layoutControl_AddSub.Controls.Add(this.txtmeal_Name);
            this.layoutControl_AddSub.Controls.Add(this.txtTrade);
            this.layoutControl_AddSub.Controls.Add(this.btnYwyAddSubItem);
            this.layoutControl_AddSub.Controls.Add(this.txtRegPrice);
            this.layoutControl_AddSub.Controls.Add(this.txtMoney_AddStract);
            this.layoutControl_AddSub.Controls.Add(this.txtMoney_AddStract_Sj);
            this.layoutControl_AddSub.Controls.Add(this.spinDiscount_AddStract);
            this.layoutControl_AddSub.Controls.Add(this.spinAddSubMealdiscout);
            this.layoutControl_AddSub.Controls.Add(this.txtAddItemPYM);
            this.layoutControl_AddSub.Controls.Add(this.btnChangeDisCount_AddStract);
            this.layoutControl_AddSub.Controls.Add(this.btnOk_AddStract);
            this.layoutControl_AddSub.Controls.Add(this.btnSetPrints);
            this.layoutControl_AddSub.Controls.Add(this.comDirPrints_AddSub);
            this.layoutControl_AddSub.Controls.Add(this.chePrvDirBill_AddSub);
            this.layoutControl_AddSub.Controls.Add(this.btnPrintDireBill_AddSub);
            this.layoutControl_AddSub.Controls.Add(this.comBarCodePrints_AddSub);
            this.layoutControl_AddSub.Controls.Add(this.chePrvbarCode_AddSub);
            this.layoutControl_AddSub.Controls.Add(this.textEdit1);
            this.layoutControl_AddSub.Controls.Add(this.chkAddBar);
            this.layoutControl_AddSub.Controls.Add(this.btnPrintBarCode_AddSub);
            this.layoutControl_AddSub.Controls.Add(this.comBillPrints_AddSub);
            this.layoutControl_AddSub.Controls.Add(this.chePrvBill_AddSub);
            this.layoutControl_AddSub.Controls.Add(this.btnPrintBill_AddSub);
            this.layoutControl_AddSub.Name = "layoutControl_AddSub";
            this.layoutControl_AddSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_AddSub.Root = this.layoutControlGroup9;
            // 
            // 预览ToolStripMenuItem
            // 
            this.预览ToolStripMenuItem.Name = "预览ToolStripMenuItem";
            this.预览ToolStripMenuItem.Text = "预览指引单";
            // 
            // 预览条形码ToolStripMenuItem
            // 
            this.预览条形码ToolStripMenuItem.Name = "预览条形码ToolStripMenuItem";
            this.预览条形码ToolStripMenuItem.Text = "预览条形码";
            // 
            // 预览条形码ToolStripMenuItem1
            // 
            this.预览条形码ToolStripMenuItem1.Name = "预览条形码ToolStripMenuItem1";
            this.预览条形码ToolStripMenuItem1.Text = "预览加项条码";
            // 
            // txtBarCode_AddSub
            // 
            this.txtBarCode_AddSub.Name = "txtBarCode_AddSub";
            this.txtBarCode_AddSub.Properties.ReadOnly = true;
            // 
            // txtmeal_Name
            // 
            this.txtmeal_Name.Name = "txtmeal_Name";
            this.txtmeal_Name.Properties.ReadOnly = true;
            // 
            // txtTrade
            // 
            this.txtTrade.Name = "txtTrade";
            this.txtTrade.Properties.ReadOnly = true;
            // 
            // btnYwyAddSubItem
            // 
            this.btnYwyAddSubItem.Name = "btnYwyAddSubItem";
            // 
            // txtRegPrice
            // 
            this.txtRegPrice.Name = "txtRegPrice";
            this.txtRegPrice.Properties.ReadOnly = true;
            // 
            // txtMoney_AddStract
            // 
            this.txtMoney_AddStract.Name = "txtMoney_AddStract";
            this.txtMoney_AddStract.Properties.ReadOnly = true;
            // 
            // txtMoney_AddStract_Sj
            // 
            this.txtMoney_AddStract_Sj.Name = "txtMoney_AddStract_Sj";
            // 
            // spinDiscount_AddStract
            // 
            this.spinDiscount_AddStract.Name = "spinDiscount_AddStract";
            this.spinDiscount_AddStract.Properties.Increment = 0.01M;
            this.spinDiscount_AddStract.Properties.MaxValue = 1M;
            this.spinDiscount_AddStract.EditValue = 1;
            // 
            // spinAddSubMealdiscout
            // 
            this.spinAddSubMealdiscout.Name = "spinAddSubMealdiscout";
            this.spinAddSubMealdiscout.Properties.Increment = 0.01M;
            this.spinAddSubMealdiscout.Properties.MaxValue = 1M;
            this.spinAddSubMealdiscout.EditValue = 1;
            // 
            // txtAddItemPYM
            // 
            this.txtAddItemPYM.Name = "txtAddItemPYM";
            // 
            // btnChangeDisCount_AddStract
            // 
            this.btnChangeDisCount_AddStract.Name = "btnChangeDisCount_AddStract";
            this.btnChangeDisCount_AddStract.Text = "计算金额";
            // 
            // btnOk_AddStract
            // 
            this.btnOk_AddStract.Name = "btnOk_AddStract";
            this.btnOk_AddStract.Text = "确认操作";
            // 
            // btnSetPrints
            // 
            this.btnSetPrints.Name = "btnSetPrints";
            this.btnSetPrints.Text = "设置打印机";
            // 
            // btnPrintDireBill_AddSub
            // 
            this.btnPrintDireBill_AddSub.Name = "btnPrintDireBill_AddSub";
            this.btnPrintDireBill_AddSub.Text = "打印指引单";
            // 
            // btnPrintBarCode_AddSub
            // 
            this.btnPrintBarCode_AddSub.Name = "btnPrintBarCode_AddSub";
            this.btnPrintBarCode_AddSub.Text = "打印条形码";
            // 
            // btnPrintBill_AddSub
            // 
            this.btnPrintBill_AddSub.Name = "btnPrintBill_AddSub";
            this.btnPrintBill_AddSub.Text = "打 印 票 据";
            // 
            // chkAddBar
            // 
            this.chkAddBar.Name = "chkAddBar";
            this.chkAddBar.Properties.Caption = "打印全部条码";
            // 
            // chePrvDirBill_AddSub
            // 
            this.chePrvDirBill_AddSub.Name = "chePrvDirBill_AddSub";
            this.chePrvDirBill_AddSub.Properties.Caption = "预览";
            // 
            // chePrvbarCode_AddSub
            // 
            this.chePrvbarCode_AddSub.Name = "chePrvbarCode_AddSub";
            this.chePrvbarCode_AddSub.Properties.Caption = "预览";
            // 
            // chePrvBill_AddSub
            // 
            this.chePrvBill_AddSub.Name = "chePrvBill_AddSub";
            this.chePrvBill_AddSub.Properties.Caption = "预览";
            // 
            // comDirPrints_AddSub
            // 
            this.comDirPrints_AddSub.Name = "comDirPrints_AddSub";
            // 
            // comBarCodePrints_AddSub
            // 
            this.comBarCodePrints_AddSub.Name = "comBarCodePrints_AddSub";
            // 
            // comBillPrints_AddSub
            // 
            this.comBillPrints_AddSub.Name = "comBillPrints_AddSub";
            // 
            // textEdit1
            // 
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.EditValue = "1";
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.TextVisible = false;
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup9.Size = new System.Drawing.Size(1000, 106);
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem125,
            this.layoutControlItem138,
            this.layoutControlItem130,
            this.layoutControlItem124,
            this.layoutControlItem121,
            this.layoutControlItem82,
            this.layoutControlItem93,
            this.layoutControlItem25,
            this.layoutControlItem134,
            this.layoutControlItem126,
            this.layoutItemJEJS,
            this.layoutItemQRCZ,
            this.layoutControlItem70,
            this.layoutItem_DirPrints_Addsub,
            this.layoutItem_DirPrv_Addsub,
            this.layoutItem_Dirbtn_Addsub,
            this.layoutItem_barPrints_Addsub,
            this.layoutItem_barPrv_Addsub,
            this.layoutItem_barNum_Addsub,
            this.layoutControlItem72,
            this.layoutItem_barbtn_Addsub,
            this.layoutItemPjPrint_2,
            this.layoutItem_Prview_PJ_2,
            this.layoutItem_Btn_PJ_2,
            this.emptySpaceItem9});
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.txtBarCode_AddSub;
            this.layoutControlItem125.Text = "预约单号";
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem125.Size = new System.Drawing.Size(149, 26);
            // 
            // layoutControlItem138
            // 
            this.layoutControlItem138.Control = this.txtmeal_Name;
            this.layoutControlItem138.Text = "套餐";
            this.layoutControlItem138.Name = "layoutControlItem138";
            this.layoutControlItem138.Location = new System.Drawing.Point(149, 0);
            this.layoutControlItem138.Size = new System.Drawing.Size(194, 26);
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.txtTrade;
            this.layoutControlItem130.Text = "登记类型";
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Location = new System.Drawing.Point(343, 0);
            this.layoutControlItem130.Size = new System.Drawing.Size(149, 26);
            // 
            // layoutControlItem124
            // 
            this.layoutControlItem124.Control = this.btnYwyAddSubItem;
            this.layoutControlItem124.Text = "业务员";
            this.layoutControlItem124.Name = "layoutControlItem124";
            this.layoutControlItem124.Location = new System.Drawing.Point(492, 0);
            this.layoutControlItem124.Size = new System.Drawing.Size(149, 26);
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.txtRegPrice;
            this.layoutControlItem121.Text = "套餐价格";
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Location = new System.Drawing.Point(641, 0);
            this.layoutControlItem121.Size = new System.Drawing.Size(119, 26);
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.txtMoney_AddStract;
            this.layoutControlItem82.Text = "应交金额";
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Location = new System.Drawing.Point(760, 0);
            this.layoutControlItem82.Size = new System.Drawing.Size(119, 26);
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.txtMoney_AddStract_Sj;
            this.layoutControlItem93.Text = "折扣金额";
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Location = new System.Drawing.Point(879, 0);
            this.layoutControlItem93.Size = new System.Drawing.Size(121, 26);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.spinDiscount_AddStract;
            this.layoutControlItem25.Text = "个人折扣";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem25.Size = new System.Drawing.Size(121, 28);
            // 
            // layoutControlItem134
            // 
            this.layoutControlItem134.Control = this.spinAddSubMealdiscout;
            this.layoutControlItem134.Text = "套餐折扣";
            this.layoutControlItem134.Name = "layoutControlItem134";
            this.layoutControlItem134.Location = new System.Drawing.Point(121, 26);
            this.layoutControlItem134.Size = new System.Drawing.Size(121, 28);
            // 
            // layoutControlItem126
            // 
            this.layoutControlItem126.Control = this.txtAddItemPYM;
            this.layoutControlItem126.Text = "拼音码";
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Location = new System.Drawing.Point(242, 26);
            this.layoutControlItem126.Size = new System.Drawing.Size(136, 28);
            // 
            // layoutItemJEJS
            // 
            this.layoutItemJEJS.Control = this.btnChangeDisCount_AddStract;
            this.layoutItemJEJS.TextVisible = false;
            this.layoutItemJEJS.Name = "layoutItemJEJS";
            this.layoutItemJEJS.Location = new System.Drawing.Point(514, 26);
            this.layoutItemJEJS.Size = new System.Drawing.Size(91, 28);
            // 
            // layoutItemQRCZ
            // 
            this.layoutItemQRCZ.Control = this.btnOk_AddStract;
            this.layoutItemQRCZ.TextVisible = false;
            this.layoutItemQRCZ.Name = "layoutItemQRCZ";
            this.layoutItemQRCZ.Location = new System.Drawing.Point(605, 26);
            this.layoutItemQRCZ.Size = new System.Drawing.Size(91, 28);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.btnSetPrints;
            this.layoutControlItem70.TextVisible = false;
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Location = new System.Drawing.Point(696, 26);
            this.layoutControlItem70.Size = new System.Drawing.Size(91, 28);
            // 
            // layoutItem_DirPrints_Addsub
            // 
            this.layoutItem_DirPrints_Addsub.Control = this.comDirPrints_AddSub;
            this.layoutItem_DirPrints_Addsub.Text = "指引单打印机";
            this.layoutItem_DirPrints_Addsub.Name = "layoutItem_DirPrints_Addsub";
            this.layoutItem_DirPrints_Addsub.Location = new System.Drawing.Point(0, 54);
            this.layoutItem_DirPrints_Addsub.Size = new System.Drawing.Size(222, 26);
            // 
            // layoutItem_DirPrv_Addsub
            // 
            this.layoutItem_DirPrv_Addsub.Control = this.chePrvDirBill_AddSub;
            this.layoutItem_DirPrv_Addsub.TextVisible = false;
            this.layoutItem_DirPrv_Addsub.Name = "layoutItem_DirPrv_Addsub";
            this.layoutItem_DirPrv_Addsub.Location = new System.Drawing.Point(222, 54);
            this.layoutItem_DirPrv_Addsub.Size = new System.Drawing.Size(67, 26);
            // 
            // layoutItem_Dirbtn_Addsub
            // 
            this.layoutItem_Dirbtn_Addsub.Control = this.btnPrintDireBill_AddSub;
            this.layoutItem_Dirbtn_Addsub.TextVisible = false;
            this.layoutItem_Dirbtn_Addsub.Name = "layoutItem_Dirbtn_Addsub";
            this.layoutItem_Dirbtn_Addsub.Location = new System.Drawing.Point(289, 54);
            this.layoutItem_Dirbtn_Addsub.Size = new System.Drawing.Size(111, 26);
            // 
            // layoutItem_barPrints_Addsub
            // 
            this.layoutItem_barPrints_Addsub.Control = this.comBarCodePrints_AddSub;
            this.layoutItem_barPrints_Addsub.Text = "条码打印机";
            this.layoutItem_barPrints_Addsub.Name = "layoutItem_barPrints_Addsub";
            this.layoutItem_barPrints_Addsub.Location = new System.Drawing.Point(400, 54);
            this.layoutItem_barPrints_Addsub.Size = new System.Drawing.Size(222, 26);
            // 
            // layoutItem_barPrv_Addsub
            // 
            this.layoutItem_barPrv_Addsub.Control = this.chePrvbarCode_AddSub;
            this.layoutItem_barPrv_Addsub.TextVisible = false;
            this.layoutItem_barPrv_Addsub.Name = "layoutItem_barPrv_Addsub";
            this.layoutItem_barPrv_Addsub.Location = new System.Drawing.Point(622, 54);
            this.layoutItem_barPrv_Addsub.Size = new System.Drawing.Size(67, 26);
            // 
            // layoutItem_barNum_Addsub
            // 
            this.layoutItem_barNum_Addsub.Control = this.textEdit1;
            this.layoutItem_barNum_Addsub.Text = "份数";
            this.layoutItem_barNum_Addsub.Name = "layoutItem_barNum_Addsub";
            this.layoutItem_barNum_Addsub.Location = new System.Drawing.Point(689, 54);
            this.layoutItem_barNum_Addsub.Size = new System.Drawing.Size(78, 26);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.chkAddBar;
            this.layoutControlItem72.TextVisible = false;
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Location = new System.Drawing.Point(767, 54);
            this.layoutControlItem72.Size = new System.Drawing.Size(122, 26);
            // 
            // layoutItem_barbtn_Addsub
            // 
            this.layoutItem_barbtn_Addsub.Control = this.btnPrintBarCode_AddSub;
            this.layoutItem_barbtn_Addsub.TextVisible = false;
            this.layoutItem_barbtn_Addsub.Name = "layoutItem_barbtn_Addsub";
            this.layoutItem_barbtn_Addsub.Location = new System.Drawing.Point(889, 54);
            this.layoutItem_barbtn_Addsub.Size = new System.Drawing.Size(111, 26);
            // 
            // layoutItemPjPrint_2
            // 
            this.layoutItemPjPrint_2.Control = this.comBillPrints_AddSub;
            this.layoutItemPjPrint_2.Text = "票据打印机";
            this.layoutItemPjPrint_2.Name = "layoutItemPjPrint_2";
            this.layoutItemPjPrint_2.Location = new System.Drawing.Point(0, 80);
            this.layoutItemPjPrint_2.Size = new System.Drawing.Size(233, 26);
            // 
            // layoutItem_Prview_PJ_2
            // 
            this.layoutItem_Prview_PJ_2.Control = this.chePrvBill_AddSub;
            this.layoutItem_Prview_PJ_2.TextVisible = false;
            this.layoutItem_Prview_PJ_2.Name = "layoutItem_Prview_PJ_2";
            this.layoutItem_Prview_PJ_2.Location = new System.Drawing.Point(233, 80);
            this.layoutItem_Prview_PJ_2.Size = new System.Drawing.Size(70, 26);
            // 
            // layoutItem_Btn_PJ_2
            // 
            this.layoutItem_Btn_PJ_2.Control = this.btnPrintBill_AddSub;
            this.layoutItem_Btn_PJ_2.TextVisible = false;
            this.layoutItem_Btn_PJ_2.Name = "layoutItem_Btn_PJ_2";
            this.layoutItem_Btn_PJ_2.Location = new System.Drawing.Point(303, 80);
            this.layoutItem_Btn_PJ_2.Size = new System.Drawing.Size(116, 26);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(419, 80);
            this.emptySpaceItem9.Size = new System.Drawing.Size(581, 26);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.listView1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "套餐组合项目";
            // 
            // listView1
            // 
            this.listView1.Name = "listView1";
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.大图标ToolStripMenuItem,
            this.小图标ToolStripMenuItem,
            this.详细列表ToolStripMenuItem,
            this.列表ToolStripMenuItem});
            // 
            // 大图标ToolStripMenuItem
            // 
            this.大图标ToolStripMenuItem.Name = "大图标ToolStripMenuItem";
            this.大图标ToolStripMenuItem.Text = "大图标";
            // 
            // 小图标ToolStripMenuItem
            // 
            this.小图标ToolStripMenuItem.Name = "小图标ToolStripMenuItem";
            this.小图标ToolStripMenuItem.Text = "小图标";
            // 
            // 详细列表ToolStripMenuItem
            // 
            this.详细列表ToolStripMenuItem.Name = "详细列表ToolStripMenuItem";
            this.详细列表ToolStripMenuItem.Text = "详细列表";
            // 
            // 列表ToolStripMenuItem
            // 
            this.列表ToolStripMenuItem.Name = "列表ToolStripMenuItem";
            this.列表ToolStripMenuItem.Text = "列表";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // TabPage_PJ
            // 
            this.TabPage_PJ.Controls.Add(this.splitContainerControl9);
            this.TabPage_PJ.Name = "TabPage_PJ";
            this.TabPage_PJ.Text = "排检";
            // 
            // splitContainerControl9
            // 
            this.splitContainerControl9.Name = "splitContainerControl9";
            this.splitContainerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl9.Horizontal = false;
            this.splitContainerControl9.SplitterPosition = 300;
            this.splitContainerControl9.Panel1.Controls.Add(this.chartControl_PJNums);
            this.splitContainerControl9.Panel1.Controls.Add(this.layoutControl9);
            this.splitContainerControl9.Panel2.Controls.Add(this.groupControl10);
            // 
            // chartControl_PJNums
            // 
            this.chartControl_PJNums.Name = "chartControl_PJNums";
            this.chartControl_PJNums.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_PJNums.Series.AddRange(new DevExpress.XtraCharts.Series[] {
            new DevExpress.XtraCharts.Series("已排检人数", DevExpress.XtraCharts.ViewType.StackedBar),
            new DevExpress.XtraCharts.Series("可排检人数", DevExpress.XtraCharts.ViewType.StackedBar)});
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.cheSystem);
            this.layoutControl9.Controls.Add(this.comPJ_Nums);
            this.layoutControl9.Controls.Add(this.cheCust);
            this.layoutControl9.Controls.Add(this.btnQueryPj);
            this.layoutControl9.Controls.Add(this.datePJ_Start);
            this.layoutControl9.Controls.Add(this.timePJ_Start);
            this.layoutControl9.Controls.Add(this.datePJ_End);
            this.layoutControl9.Controls.Add(this.timePJ_End);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl9.Size = new System.Drawing.Size(560, 84);
            this.layoutControl9.Root = this.layoutControlGroup11;
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.layoutControl_PJ);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Text = "排检设置";
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl10.Height = 110;
            // 
            // datePJ_Start
            // 
            this.datePJ_Start.Name = "datePJ_Start";
            // 
            // datePJ_End
            // 
            this.datePJ_End.Name = "datePJ_End";
            // 
            // timePJ_Start
            // 
            this.timePJ_Start.Name = "timePJ_Start";
            // 
            // timePJ_End
            // 
            this.timePJ_End.Name = "timePJ_End";
            // 
            // cheCust
            // 
            this.cheCust.Name = "cheCust";
            this.cheCust.Properties.Caption = "自定义时间";
            // 
            // cheSystem
            // 
            this.cheSystem.Name = "cheSystem";
            this.cheSystem.Properties.Caption = "按天数";
            this.cheSystem.Checked = true;
            // 
            // comPJ_Nums
            // 
            this.comPJ_Nums.Name = "comPJ_Nums";
            this.comPJ_Nums.Properties.Items.AddRange(new object[] {
            "7",
            "15",
            "30"});
            this.comPJ_Nums.EditValue = "7";
            // 
            // btnQueryPj
            // 
            this.btnQueryPj.Name = "btnQueryPj";
            this.btnQueryPj.Text = "查询";
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.TextVisible = false;
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup11.Size = new System.Drawing.Size(560, 78);
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem87,
            this.layoutControlItem85,
            this.layoutControlItem86,
            this.layoutControlItem79,
            this.layoutControlItem88,
            this.layoutControlItem102,
            this.layoutControlItem89,
            this.layoutControlItem110,
            this.layoutControlItem129});
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.cheSystem;
            this.layoutControlItem87.TextVisible = false;
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem87.Size = new System.Drawing.Size(126, 26);
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.comPJ_Nums;
            this.layoutControlItem85.Text = "天数";
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Location = new System.Drawing.Point(126, 0);
            this.layoutControlItem85.Size = new System.Drawing.Size(181, 26);
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.cheCust;
            this.layoutControlItem86.TextVisible = false;
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Location = new System.Drawing.Point(307, 0);
            this.layoutControlItem86.Size = new System.Drawing.Size(145, 26);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.btnQueryPj;
            this.layoutControlItem79.TextVisible = false;
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Location = new System.Drawing.Point(452, 0);
            this.layoutControlItem79.Size = new System.Drawing.Size(108, 26);
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.datePJ_Start;
            this.layoutControlItem88.Text = "开始日期";
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem88.Size = new System.Drawing.Size(165, 26);
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.timePJ_Start;
            this.layoutControlItem102.TextVisible = false;
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Location = new System.Drawing.Point(165, 26);
            this.layoutControlItem102.Size = new System.Drawing.Size(115, 26);
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.datePJ_End;
            this.layoutControlItem89.Text = "结束日期";
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Location = new System.Drawing.Point(280, 26);
            this.layoutControlItem89.Size = new System.Drawing.Size(165, 26);
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.timePJ_End;
            this.layoutControlItem110.TextVisible = false;
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Location = new System.Drawing.Point(445, 26);
            this.layoutControlItem110.Size = new System.Drawing.Size(115, 26);
            // 
            // layoutControlItem129
            // 
            this.layoutControlItem129.Text = "体检时段";
            this.layoutControlItem129.Name = "layoutControlItem129";
            this.layoutControlItem129.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem129.Size = new System.Drawing.Size(560, 26);
            // 
            // layoutControl_PJ
            // 
            this.layoutControl_PJ.Controls.Add(this.dateSetPJ_Start);
            this.layoutControl_PJ.Controls.Add(this.timeSetPJ_Start);
            this.layoutControl_PJ.Controls.Add(this.cheHaveTime);
            this.layoutControl_PJ.Controls.Add(this.dateSetPJ_End);
            this.layoutControl_PJ.Controls.Add(this.timeSetPJ_End);
            this.layoutControl_PJ.Controls.Add(this.btnSetPJ);
            this.layoutControl_PJ.Name = "layoutControl_PJ";
            this.layoutControl_PJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_PJ.Root = this.layoutControlGroup12;
            // 
            // dateSetPJ_Start
            // 
            this.dateSetPJ_Start.Name = "dateSetPJ_Start";
            // 
            // dateSetPJ_End
            // 
            this.dateSetPJ_End.Name = "dateSetPJ_End";
            // 
            // timeSetPJ_Start
            // 
            this.timeSetPJ_Start.Name = "timeSetPJ_Start";
            this.timeSetPJ_Start.Properties.ReadOnly = true;
            // 
            // timeSetPJ_End
            // 
            this.timeSetPJ_End.Name = "timeSetPJ_End";
            this.timeSetPJ_End.Properties.ReadOnly = true;
            // 
            // cheHaveTime
            // 
            this.cheHaveTime.Name = "cheHaveTime";
            this.cheHaveTime.Properties.Caption = "精确到时间";
            // 
            // btnSetPJ
            // 
            this.btnSetPJ.Name = "btnSetPJ";
            this.btnSetPJ.Text = "保存排检";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.TextVisible = false;
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup12.Size = new System.Drawing.Size(560, 78);
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem90,
            this.layoutControlItem_PJ_TimeStart,
            this.layoutControlItem94,
            this.layoutControlItem91,
            this.layoutControlItem_PJ_TimeEnd,
            this.layoutControlItem95});
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.dateSetPJ_Start;
            this.layoutControlItem90.Text = "开始日期";
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem90.Size = new System.Drawing.Size(224, 26);
            // 
            // layoutControlItem_PJ_TimeStart
            // 
            this.layoutControlItem_PJ_TimeStart.Control = this.timeSetPJ_Start;
            this.layoutControlItem_PJ_TimeStart.TextVisible = false;
            this.layoutControlItem_PJ_TimeStart.Name = "layoutControlItem_PJ_TimeStart";
            this.layoutControlItem_PJ_TimeStart.Location = new System.Drawing.Point(224, 0);
            this.layoutControlItem_PJ_TimeStart.Size = new System.Drawing.Size(157, 26);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.cheHaveTime;
            this.layoutControlItem94.TextVisible = false;
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Location = new System.Drawing.Point(381, 0);
            this.layoutControlItem94.Size = new System.Drawing.Size(179, 26);
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.dateSetPJ_End;
            this.layoutControlItem91.Text = "结束日期";
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem91.Size = new System.Drawing.Size(224, 26);
            // 
            // layoutControlItem_PJ_TimeEnd
            // 
            this.layoutControlItem_PJ_TimeEnd.Control = this.timeSetPJ_End;
            this.layoutControlItem_PJ_TimeEnd.TextVisible = false;
            this.layoutControlItem_PJ_TimeEnd.Name = "layoutControlItem_PJ_TimeEnd";
            this.layoutControlItem_PJ_TimeEnd.Location = new System.Drawing.Point(224, 26);
            this.layoutControlItem_PJ_TimeEnd.Size = new System.Drawing.Size(157, 26);
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.btnSetPJ;
            this.layoutControlItem95.TextVisible = false;
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Location = new System.Drawing.Point(381, 26);
            this.layoutControlItem95.Size = new System.Drawing.Size(179, 26);
            // 
            // openImg
            // 
            this.openImg.Filter = "图片文件|*.jpg;*.jpeg;*.bmp;*.png;*.gif";
            // 
            // ZhiYeClientAccess
            // 
            // 
            this.Controls.Add(this.splitContainerControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.lW_SurePostion1);
            this.Controls.Add(this.lW_ConSulutControl1);
            this.Controls.Add(this.popupContainerControl1);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Name = "ZhiYeClientAccess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户登记";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.xtraTab_CustInfo.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTab_CustInfo_SelectedPageChanged);
            this.txtUserCode.EditValueChanged += new System.EventHandler(this.txtUserCode_EditValueChanged);
            this.lookUp_Sex.EditValueChanged += new System.EventHandler(this.lookUp_Sex_EditValueChanged);
            this.txtBirthday.EditValueChanged += new System.EventHandler(this.txtBirthday_EditValueChanged);
            this.txtAges.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAges_KeyPress);
            this.txtAges.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAges_TextChanged);
            this.txtCardId_All.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardId_All_KeyPress);
            this.txtCardId_All.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardId_All_KeyDown);
            this.lookUp_Grade.Enter += new System.EventHandler(this.lookUp_Grade_Enter);
            this.lueGroupName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueGroupName_ButtonClick_1);
            this.lueGroupName.EditValueChanged += new System.EventHandler(this.lueGroupName_EditValueChanged_2);
            this.lueGroupName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueGroupName_KeyDown_1);
            this.trlGroupStruct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trlGroupStruct_KeyDown);
            this.trlGroupStruct.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlGroupStruct_MouseDown);
            this.textEdit3.Enter += new System.EventHandler(this.textEdit3_Enter);
            this.lookUp_UseState_All.EditValueChanged += new System.EventHandler(this.lookUp_UseState_All_EditValueChanged);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnBooking.Click += new System.EventHandler(this.btnBooking_Click);
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.btnSetServer.Click += new System.EventHandler(this.btnSetServer_Click);
            this.btnSetRegServer.Click += new System.EventHandler(this.btnSetRegServer_Click);
            this.btnSelectPic.Click += new System.EventHandler(this.btnSelectPic_Click);
            this.btnCamre.Click += new System.EventHandler(this.btnCamre_Click);
            this.btnSaveAndContiue.Click += new System.EventHandler(this.btnSave_Click);
            this.grv_TouchMode.DoubleClick += new System.EventHandler(this.grv_TouchMode_DoubleClick);
            this.barTouchType_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Add_ItemClick);
            this.barTouchType_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Modify_ItemClick);
            this.barTouchType_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Delete_ItemClick);
            this.barTouchType_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_MoveUp_ItemClick);
            this.barTouchType_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_MoveDown_ItemClick);
            this.barTouchType_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Commit_ItemClick);
            this.barTouchType_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Refresh_ItemClick);
            this.barTouchType_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Print_ItemClick);
            this.barTouchType_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTouchType_Find_ItemClick);
            this.btnSaveAndContinue_TouchMode.Click += new System.EventHandler(this.btnSaveAndContinue_TouchMode_Click);
            this.btnSaveAndExit_TouchMode.Click += new System.EventHandler(this.btnSaveAndExit_TouchMode_Click);
            this.btnClear_TouchMode.Click += new System.EventHandler(this.btnClear_TouchMode_Click);
            this.btnCancel_TouchMode.Click += new System.EventHandler(this.btnCancel_TouchMode_Click);
            this.txtSort_Touch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_Touch_Properties_KeyPress);
            this.txtSort_Paper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_Paper_KeyPress);
            this.grv_PaperInfo.DoubleClick += new System.EventHandler(this.grv_PaperInfo_DoubleClick);
            this.barPaperInfo_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Add_ItemClick);
            this.barPaperInfo_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Modify_ItemClick);
            this.barPaperInfo_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Delete_ItemClick);
            this.barPaperInfo_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_MoveUp_ItemClick);
            this.barPaperInfo_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_MoveDown_ItemClick);
            this.barPaperInfo_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Commit_ItemClick);
            this.barPaperInfo_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Refresh_ItemClick);
            this.barPaperInfo_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Print_ItemClick);
            this.barPaperInfo_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPaperInfo_Find_ItemClick);
            this.btnSaveAndContinue_PaperInfo.Click += new System.EventHandler(this.btnSaveAndContinue_PaperInfo_Click);
            this.btnSaveAndExit_PaperInfo.Click += new System.EventHandler(this.btnSaveAndExit_PaperInfo_Click);
            this.btnClear_PaperInfo.Click += new System.EventHandler(this.btnClear_PaperInfo_Click);
            this.btnCancel_PaperInfo.Click += new System.EventHandler(this.btnCancel_PaperInfo_Click);
            this.txtSort_ExInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSort_ExInfo_KeyPress);
            this.grv_ExternInfo.DoubleClick += new System.EventHandler(this.grv_ExternInfo_DoubleClick);
            this.barExternInfo_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Add_ItemClick);
            this.barExternInfo_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Modify_ItemClick);
            this.barExternInfo_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Delete_ItemClick);
            this.barExternInfo_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_MoveUp_ItemClick);
            this.barExternInfo_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_MoveDown_ItemClick);
            this.barExternInfo_Commit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Commit_ItemClick);
            this.barExternInfo_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Refresh_ItemClick);
            this.barExternInfo_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Print_ItemClick);
            this.barExternInfo_Find.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExternInfo_Find_ItemClick);
            this.btnSaveAndContinue_ExInfo.Click += new System.EventHandler(this.btnSaveAndContinue_ExInfo_Click);
            this.btnSaveAndExit_ExInfo.Click += new System.EventHandler(this.btnSaveAndExit_ExInfo_Click);
            this.btnClear_ExInfo.Click += new System.EventHandler(this.btnClear_ExInfo_Click);
            this.btnCancel_ExInfo.Click += new System.EventHandler(this.btnCancel_ExInfo_Click);
            this.radBooking.CheckedChanged += new System.EventHandler(this.radBooking_CheckedChanged);
            this.radRegister.CheckedChanged += new System.EventHandler(this.radRegister_CheckedChanged);
            this.radOpenAouct.CheckedChanged += new System.EventHandler(this.radOpenAouct_CheckedChanged);
            this.txtName_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_Q_KeyDown);
            this.txtPYM_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPYM_Q_KeyDown);
            this.txtCid_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCid_Q_KeyDown);
            this.txtBarCode_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_Q_KeyDown);
            this.txtMobile_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobile_Q_KeyDown);
            this.txtPhone_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_Q_KeyDown);
            this.txtCardID_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardID_Q_KeyDown);
            this.txtGroup_Q.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGroup_Q_KeyDown);
            this.btnQuery_BorR.Click += new System.EventHandler(this.btnQuery_BorR_Click);
            this.btnQuery_All.Click += new System.EventHandler(this.btnQuery_All_Click);
            this.btnBookToday.Click += new System.EventHandler(this.btnBookToday_Click);
            this.btnRegToday.Click += new System.EventHandler(this.btnRegToday_Click);
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click_1);
            this.btnNewAddBorR.Click += new System.EventHandler(this.btnNewAddBorR_Click);
            this.grvQuery.DoubleClick += new System.EventHandler(this.grvQuery_DoubleClick);
            this.grvQuery.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvQuery_MouseDown);
            this.grvQuery.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvQuery_FocusedRowChanged);
            this.新预约ToolStripMenuItem.Click += new System.EventHandler(this.新预约ToolStripMenuItem_Click);
            this.新登记ToolStripMenuItem.Click += new System.EventHandler(this.新登记ToolStripMenuItem_Click);
            this.此客户新预约ToolStripMenuItem.Click += new System.EventHandler(this.此客户新预约ToolStripMenuItem_Click);
            this.此客户新登记ToolStripMenuItem.Click += new System.EventHandler(this.此客户新登记ToolStripMenuItem_Click);
            this.修改套餐价格ToolStripMenuItem.Click += new System.EventHandler(this.修改套餐价格ToolStripMenuItem_Click);
            this.此客户排检信息ToolStripMenuItem.Click += new System.EventHandler(this.此客户排检信息ToolStripMenuItem_Click);
            this.打印指引单ToolStripMenuItem.Click += new System.EventHandler(this.打印指引单ToolStripMenuItem_Click);
            this.预览指引单ToolStripMenuItem.Click += new System.EventHandler(this.预览指引单ToolStripMenuItem_Click);
            this.预览条形码ToolStripMenuItem2.Click += new System.EventHandler(this.预览条形码ToolStripMenuItem2_Click);
            this.选中审核ToolStripMenuItem.Click += new System.EventHandler(this.选中审核ToolStripMenuItem_Click);
            this.选中取消审核ToolStripMenuItem.Click += new System.EventHandler(this.选中取消审核ToolStripMenuItem_Click);
            this.复制条码ToolStripMenuItem.Click += new System.EventHandler(this.复制条码ToolStripMenuItem_Click);
            this.创建体检卡ToolStripMenuItem.Click += new System.EventHandler(this.创建体检卡ToolStripMenuItem_Click);
            this.查看客户横向体检结果ToolStripMenuItem.Click += new System.EventHandler(this.查看客户横向体检结果ToolStripMenuItem_Click);
            this.删除此客户此次体检信息.Click += new System.EventHandler(this.删除此客户此次体检信息ToolStripMenuItem_Click);
            this.treeMealGroup.DoubleClick += new System.EventHandler(this.treeMealGroup_DoubleClick);
            this.treeMealGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeMealGroup_KeyDown);
            this.txtMealPYM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMealPYM_KeyDown);
            this.txtComPym.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtComPym_KeyPress);
            this.grvMeal_NoSelect.DoubleClick += new System.EventHandler(this.grvMeal_NoSelect_DoubleClick);
            this.grvMeal_Select.DoubleClick += new System.EventHandler(this.grvMeal_Select_DoubleClick);
            this.popup_To_Yes_Select.Click += new System.EventHandler(this.popup_To_Yes_Select_Click);
            this.关闭分组ToolStripMenuItem.Click += new System.EventHandler(this.关闭分组ToolStripMenuItem_Click);
            this.设置套餐ToolStripMenuItem.Click += new System.EventHandler(this.设置套餐ToolStripMenuItem_Click);
            this.popup_To_No_Select.Click += new System.EventHandler(this.popup_To_No_Select_Click);
            this.关闭所有分组ToolStripMenuItem.Click += new System.EventHandler(this.关闭所有分组ToolStripMenuItem_Click);
            this.设置套餐ToolStripMenuItem1.Click += new System.EventHandler(this.设置套餐ToolStripMenuItem1_Click);
            this.txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCode_KeyPress);
            this.txtMoney_Item.EditValueChanged += new System.EventHandler(this.txtMoney_Item_EditValueChanged);
            this.spinDisCount_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinDisCount_Item_KeyDown);
            this.spinDisCount_Item.Enter += new System.EventHandler(this.spinDisCount_Item_Enter);
            this.spinDisCount_Item.Leave += new System.EventHandler(this.spinDisCount_Item_Leave);
            this.spinDisCount_Item.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.spinDisCount_Item_ButtonClick);
            this.spinDisCount_Item.EditValueChanged += new System.EventHandler(this.spinDisCount_Item_EditValueChanged);
            this.txtSj_Money_Item.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSj_Money_Item_KeyDown);
            this.txtSj_Money_Item.EditValueChanged += new System.EventHandler(this.txtSj_Money_Item_EditValueChanged);
            this.btnChangeDiscount_Item.Click += new System.EventHandler(this.btnChangeDiscount_Item_Click);
            this.btnMealRegister_Save.Click += new System.EventHandler(this.btnMealRegister_Save_Click);
            this.btnSortTime.Click += new System.EventHandler(this.btnSortTime_Click);
            this.btnWriteCard.Click += new System.EventHandler(this.simpleButton5_Click);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            this.com_Print_direction.SelectedIndexChanged += new System.EventHandler(this.com_Print_direction_SelectedIndexChanged);
            this.com_Print_BarCode.SelectedIndexChanged += new System.EventHandler(this.com_Print_BarCode_SelectedIndexChanged);
            this.com_Print_Bill.SelectedIndexChanged += new System.EventHandler(this.com_Print_Bill_SelectedIndexChanged);
            this.txtBarCodeNums.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCodeNums_KeyPress);
            this.grvNoSelect_AddSubtract_Item.DoubleClick += new System.EventHandler(this.grvNoSelect_AddSubtract_Item_DoubleClick);
            this.grvSelect_AddSubtract_Item.DoubleClick += new System.EventHandler(this.grvSelect_AddSubtract_Item_DoubleClick);
            this.grvSelect_AddSubtract_Item.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvSelect_AddSubtract_Item_RowStyle);
            this.grvSelect_AddSubtract_Item.Click += new System.EventHandler(this.grvSelect_AddSubtract_Item_Click);
            this.grvSelect_AddSubtract_Item.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvSelect_AddSubtract_Item_FocusedRowChanged);
            this.groupControl7.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl7_Paint);
            this.grvAddList.DoubleClick += new System.EventHandler(this.grvAddList_DoubleClick);
            this.grvSubtractList.DoubleClick += new System.EventHandler(this.grvSubtractList_DoubleClick);
            this.popup_To_AddList.Click += new System.EventHandler(this.popup_To_AddList_Click);
            this.关闭所有分组ToolStripMenuItem1.Click += new System.EventHandler(this.关闭所有分组ToolStripMenuItem1_Click);
            this.popup_To_RemoveList.Click += new System.EventHandler(this.popup_To_RemoveList_Click);
            this.关闭所有分组ToolStripMenuItem2.Click += new System.EventHandler(this.关闭所有分组ToolStripMenuItem2_Click);
            this.menuItem_Add_ToNoSelect.Click += new System.EventHandler(this.menuItem_Add_ToNoSelect_Click);
            this.关闭所有分组ToolStripMenuItem3.Click += new System.EventHandler(this.关闭所有分组ToolStripMenuItem3_Click);
            this.修改项目折扣率ToolStripMenuItem.Click += new System.EventHandler(this.修改项目折扣率ToolStripMenuItem_Click);
            this.contextMenu_AddItem.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_AddItem_Opening);
            this.menuItem_Remove_ToSelect.Click += new System.EventHandler(this.menuItem_Remove_ToSelect_Click);
            this.关闭所有分组ToolStripMenuItem4.Click += new System.EventHandler(this.关闭所有分组ToolStripMenuItem4_Click);
            this.contextMenu_RemItem.Click += new System.EventHandler(this.contextMenu_RemItem_Click);
            this.预览ToolStripMenuItem.Click += new System.EventHandler(this.预览ToolStripMenuItem_Click);
            this.预览条形码ToolStripMenuItem.Click += new System.EventHandler(this.预览条形码ToolStripMenuItem_Click);
            this.预览条形码ToolStripMenuItem1.Click += new System.EventHandler(this.预览条形码ToolStripMenuItem1_Click);
            this.btnYwyAddSubItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnYwyAddSubItem_ButtonClick);
            this.txtMoney_AddStract.EditValueChanged += new System.EventHandler(this.txtMoney_AddStract_EditValueChanged);
            this.txtMoney_AddStract_Sj.TextChanged += new System.EventHandler(this.txtMoney_AddStract_Sj_TextChanged);
            this.txtAddItemPYM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddItemPYM_KeyPress);
            this.btnChangeDisCount_AddStract.Click += new System.EventHandler(this.btnChangeDisCount_AddStract_Click);
            this.btnOk_AddStract.Click += new System.EventHandler(this.btnOk_AddStract_Click);
            this.btnSetPrints.Click += new System.EventHandler(this.btnSetPrints_Click);
            this.btnPrintDireBill_AddSub.Click += new System.EventHandler(this.btnPrintDireBill_AddSub_Click);
            this.btnPrintBarCode_AddSub.Click += new System.EventHandler(this.btnPrintBarCode_AddSub_Click);
            this.textEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit1_KeyPress);
            this.大图标ToolStripMenuItem.Click += new System.EventHandler(this.大图标ToolStripMenuItem_Click);
            this.小图标ToolStripMenuItem.Click += new System.EventHandler(this.小图标ToolStripMenuItem_Click);
            this.详细列表ToolStripMenuItem.Click += new System.EventHandler(this.详细列表ToolStripMenuItem_Click);
            this.列表ToolStripMenuItem.Click += new System.EventHandler(this.列表ToolStripMenuItem_Click);
            this.datePJ_Start.EditValueChanged += new System.EventHandler(this.datePJ_Start_EditValueChanged);
            this.datePJ_End.EditValueChanged += new System.EventHandler(this.datePJ_End_EditValueChanged);
            this.cheCust.CheckedChanged += new System.EventHandler(this.cheCust_CheckedChanged);
            this.cheSystem.CheckedChanged += new System.EventHandler(this.cheSystem_CheckedChanged);
            this.btnQueryPj.Click += new System.EventHandler(this.btnQueryPj_Click);
            this.dateSetPJ_Start.EditValueChanged += new System.EventHandler(this.dateSetPJ_Start_EditValueChanged);
            this.dateSetPJ_End.EditValueChanged += new System.EventHandler(this.dateSetPJ_End_EditValueChanged);
            this.cheHaveTime.CheckedChanged += new System.EventHandler(this.cheHaveTime_CheckedChanged);
            this.btnSetPJ.Click += new System.EventHandler(this.btnSetPJ_Click);
            this.picUser.EditValueChanged += new System.EventHandler(this.picUser_EditValueChanged);
            this.此客户加减项ToolStripMenuItem.Click += new System.EventHandler(this.此客户加减项ToolStripMenuItem_Click);
            this.txtCardId_All.Enter += new System.EventHandler(this.txtCardId_All_Enter);
            this.txtCardId_All.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCardId_All_KeyUp);
            this.comDirPrints_AddSub.SelectedIndexChanged += new System.EventHandler(this.comDirPrints_AddSub_SelectedIndexChanged);
            this.comBarCodePrints_AddSub.SelectedIndexChanged += new System.EventHandler(this.comBarCodePrints_AddSub_SelectedIndexChanged);
            this.comBillPrints_AddSub.Click += new System.EventHandler(this.comBillPrints_AddSub_Click);
            this.Load += new System.EventHandler(this.ClientAccess_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClientAccess_FormClosing);
            this.Resize += new System.EventHandler(this.ClientAccess_Resize);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ClientAccess_HelpRequested);
            this.layoutControl_PJ.ResumeLayout(false);
            this.groupControl10.ResumeLayout(false);
            this.layoutControl9.ResumeLayout(false);
            this.splitContainerControl9.ResumeLayout(false);
            this.TabPage_PJ.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.layoutControl_AddSub.ResumeLayout(false);
            this.contextMenu_RemItem.ResumeLayout(false);
            this.contextMenu_AddItem.ResumeLayout(false);
            this.Menu_Select_AddSubtract_Item.ResumeLayout(false);
            this.Menu_NoSelect_AddSubtract_Item.ResumeLayout(false);
            this.groupControl7.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.groupControl5.ResumeLayout(false);
            this.splitAddSubtract.ResumeLayout(false);
            this.splitContainerControl8.ResumeLayout(false);
            this.groupControl8.ResumeLayout(false);
            this.splitContainerControl7.ResumeLayout(false);
            this.TabPage_AddSubtract.ResumeLayout(false);
            this.layout_Access.ResumeLayout(false);
            this.layout_PayMoney.ResumeLayout(false);
            this.contextMenu_MealSelectItem.ResumeLayout(false);
            this.contextMenu_MealNoSelectItem.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.layoutControl_MealPYM.ResumeLayout(false);
            this.splitCom.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.groupPrintAcs.ResumeLayout(false);
            this.groupControl9.ResumeLayout(false);
            this.splitContainerControl5.ResumeLayout(false);
            this.TabPage_MealItem.ResumeLayout(false);
            this.contextMenu_BorR_New.ResumeLayout(false);
            this.layout_ExInfo.ResumeLayout(false);
            this.splitExInfo.ResumeLayout(false);
            this.xtraTab_ExternInfo.ResumeLayout(false);
            this.layout_PaperInfo.ResumeLayout(false);
            this.splitPaperInfo.ResumeLayout(false);
            this.xtraTab_PaperInfo.ResumeLayout(false);
            this.layoutTouchType.ResumeLayout(false);
            this.splitTouchType.ResumeLayout(false);
            this.xtraTab_TouchType.ResumeLayout(false);
            this.contextMenuSetNewMeal.ResumeLayout(false);
            this.popupContainerControl1.ResumeLayout(false);
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTab_MealItem.ResumeLayout(false);
            this.layoutControl_Query.ResumeLayout(false);
            this.splitContainer_Query.ResumeLayout(false);
            this.xtraTabPage_Query.ResumeLayout(false);
            this.xtraTab_OtherInfo.ResumeLayout(false);
            this.layoutCusInfo.ResumeLayout(false);
            this.splitContainerControl3.ResumeLayout(false);
            this.xtraTabPage_AllIfno.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            this.xtraTab_CustInfo.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
