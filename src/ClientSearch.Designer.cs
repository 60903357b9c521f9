namespace CheckUpManager5
{
    partial class ClientSearch
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barComCondtion = new DevExpress.XtraBars.BarEditItem();
            this.txtSearch = new DevExpress.XtraBars.BarEditItem();
            this.barCreate_Cust = new DevExpress.XtraBars.BarButtonItem();
            this.barBooking = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRegister = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAddSubtract = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSortTime = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCheck = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDirBillBack = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barReCheck = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDinner = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMealComInfo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrintBill = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barItem_HeadImg = new DevExpress.XtraBars.BarButtonItem();
            this.barRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txteditSearch = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTab_CustInfos = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage16 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCcode = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtSex = new DevExpress.XtraEditors.TextEdit();
            this.txtBirthday = new DevExpress.XtraEditors.TextEdit();
            this.txtIdCode = new DevExpress.XtraEditors.TextEdit();
            this.txtGrade = new DevExpress.XtraEditors.TextEdit();
            this.txtNation = new DevExpress.XtraEditors.TextEdit();
            this.txtMarrState = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutUserID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TabPage_CustExInfo = new DevExpress.XtraTab.XtraTabPage();
            this.split_CustInfo = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.grd_TouchMode = new DevExpress.XtraGrid.GridControl();
            this.grv_TouchMode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd_PaperInfo = new DevExpress.XtraGrid.GridControl();
            this.grv_PaperInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdCustExInfo = new DevExpress.XtraGrid.GridControl();
            this.grvCustExInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_TJHistory = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdTj_Histroy = new DevExpress.XtraGrid.GridControl();
            this.grdItems = new DevExpress.XtraGrid.GridControl();
            this.grvTj_Histroy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MemoEditTJ = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.conMenuQuitMoney = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全额退费ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印指引单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印条形码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查询体检情况ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.个人疾病汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.历年历次ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看横向体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TabPage_BookingHistory = new DevExpress.XtraTab.XtraTabPage();
            this.grdBooking_Histroy = new DevExpress.XtraGrid.GridControl();
            this.grvBooking_Histroy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_PayHistroyList = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdMoney_Histroy_List = new DevExpress.XtraGrid.GridControl();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grvMoney_Histroy_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd_FeeItem = new DevExpress.XtraGrid.GridControl();
            this.grd_FeeList = new DevExpress.XtraGrid.GridControl();
            this.grv_FeeItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grv_FeeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_AlreadNoCheckItem = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupAllTjItem = new DevExpress.XtraEditors.GroupControl();
            this.groupNoTjItem = new DevExpress.XtraEditors.GroupControl();
            this.grdAlready_Item = new DevExpress.XtraGrid.GridControl();
            this.grvAlready_Item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdNo_Item = new DevExpress.XtraGrid.GridControl();
            this.grvNo_Item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_CustState = new DevExpress.XtraTab.XtraTabPage();
            this.grdCustTipInfo = new DevExpress.XtraGrid.GridControl();
            this.grvCustTipInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_CustInfoChageHistory = new DevExpress.XtraTab.XtraTabPage();
            this.grdCustInfo_Change_Histroy = new DevExpress.XtraGrid.GridControl();
            this.grvCustInfo_Change_Histroy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_VipCardHistory = new DevExpress.XtraTab.XtraTabPage();
            this.grdVipCard_Histroy = new DevExpress.XtraGrid.GridControl();
            this.grvVipCard_Histroy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_VipChageGradeHistory = new DevExpress.XtraTab.XtraTabPage();
            this.grdChage_VipGrade_Histroy = new DevExpress.XtraGrid.GridControl();
            this.grvChage_VipGrade_Histroy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_CustBody = new DevExpress.XtraTab.XtraTabPage();
            this.grdCusBodyInfo = new DevExpress.XtraGrid.GridControl();
            this.grvCusBodyInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_CustQstHistory = new DevExpress.XtraTab.XtraTabPage();
            this.grdQst_Item_Acs = new DevExpress.XtraGrid.GridControl();
            this.grvQst_Item_Acs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_GroupList = new DevExpress.XtraTab.XtraTabPage();
            this.splitUserByGroup = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeUserByGroup = new DevExpress.XtraTreeList.TreeList();
            this.grdGroupUsersList = new DevExpress.XtraGrid.GridControl();
            this.grvGroupUsersList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPage_ServerSortAndHistory = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1.SuspendLayout();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTab_CustInfos.SuspendLayout();
            this.xtraTabPage16.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.TabPage_CustExInfo.SuspendLayout();
            this.split_CustInfo.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.splitContainerControl7.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.TabPage_TJHistory.SuspendLayout();
            this.splitContainerControl8.SuspendLayout();
            this.conMenuQuitMoney.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.TabPage_BookingHistory.SuspendLayout();
            this.TabPage_PayHistroyList.SuspendLayout();
            this.splitContainerControl5.SuspendLayout();
            this.splitContainerControl6.SuspendLayout();
            this.TabPage_AlreadNoCheckItem.SuspendLayout();
            this.splitContainerControl3.SuspendLayout();
            this.groupAllTjItem.SuspendLayout();
            this.groupNoTjItem.SuspendLayout();
            this.TabPage_CustState.SuspendLayout();
            this.TabPage_CustInfoChageHistory.SuspendLayout();
            this.TabPage_VipCardHistory.SuspendLayout();
            this.TabPage_VipChageGradeHistory.SuspendLayout();
            this.TabPage_CustBody.SuspendLayout();
            this.TabPage_CustQstHistory.SuspendLayout();
            this.TabPage_GroupList.SuspendLayout();
            this.splitUserByGroup.SuspendLayout();
            this.TabPage_ServerSortAndHistory.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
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
            this.barComCondtion,
            this.txtSearch,
            this.barCreate_Cust,
            this.barBooking,
            this.barRegister,
            this.barAddSubtract,
            this.barSortTime,
            this.barCheck,
            this.barDirBillBack,
            this.barReCheck,
            this.barDinner,
            this.barMealComInfo,
            this.barPrintBill,
            this.barModify,
            this.barItem_HeadImg,
            this.barRefresh});
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.txteditSearch});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barComCondtion),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCreate_Cust),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBooking),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRegister),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddSubtract),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSortTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDirBillBack),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDinner),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMealComInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.barModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItem_HeadImg),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRefresh)});
            this.bar1.Text = "Tools";
            // 
            // barComCondtion
            // 
            this.barComCondtion.Id = 0;
            this.barComCondtion.Name = "barComCondtion";
            this.barComCondtion.Caption = "查询条件";
            this.barComCondtion.Edit = this.repositoryItemComboBox1;
            this.barComCondtion.Width = 90;
            this.barComCondtion.EditValue = "姓名";
            // 
            // txtSearch
            // 
            this.txtSearch.Id = 1;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Caption = "查询内容";
            this.txtSearch.Edit = this.txteditSearch;
            this.txtSearch.Width = 160;
            this.txtSearch.Tag = "0";
            // 
            // barCreate_Cust
            // 
            this.barCreate_Cust.Id = 2;
            this.barCreate_Cust.Name = "barCreate_Cust";
            this.barCreate_Cust.Caption = "新建客户";
            // 
            // barBooking
            // 
            this.barBooking.Id = 3;
            this.barBooking.Name = "barBooking";
            this.barBooking.Caption = "预约";
            // 
            // barRegister
            // 
            this.barRegister.Id = 4;
            this.barRegister.Name = "barRegister";
            this.barRegister.Caption = "登记";
            // 
            // barAddSubtract
            // 
            this.barAddSubtract.Id = 5;
            this.barAddSubtract.Name = "barAddSubtract";
            this.barAddSubtract.Caption = "加减项";
            // 
            // barSortTime
            // 
            this.barSortTime.Id = 6;
            this.barSortTime.Name = "barSortTime";
            this.barSortTime.Caption = "排检";
            // 
            // barCheck
            // 
            this.barCheck.Id = 7;
            this.barCheck.Name = "barCheck";
            this.barCheck.Caption = "签到";
            // 
            // barDirBillBack
            // 
            this.barDirBillBack.Id = 8;
            this.barDirBillBack.Name = "barDirBillBack";
            this.barDirBillBack.Caption = "指引单回收";
            // 
            // barReCheck
            // 
            this.barReCheck.Id = 9;
            this.barReCheck.Name = "barReCheck";
            this.barReCheck.Caption = "复查";
            // 
            // barDinner
            // 
            this.barDinner.Id = 10;
            this.barDinner.Name = "barDinner";
            this.barDinner.Caption = "用餐";
            // 
            // barMealComInfo
            // 
            this.barMealComInfo.Id = 11;
            this.barMealComInfo.Name = "barMealComInfo";
            this.barMealComInfo.Caption = "套餐明细";
            // 
            // barPrintBill
            // 
            this.barPrintBill.Id = 12;
            this.barPrintBill.Name = "barPrintBill";
            this.barPrintBill.Caption = "打印发票";
            // 
            // barModify
            // 
            this.barModify.Id = 13;
            this.barModify.Name = "barModify";
            this.barModify.Caption = "修改客户";
            // 
            // barItem_HeadImg
            // 
            this.barItem_HeadImg.Id = 14;
            this.barItem_HeadImg.Name = "barItem_HeadImg";
            this.barItem_HeadImg.Caption = "照片";
            // 
            // barRefresh
            // 
            this.barRefresh.Id = 15;
            this.barRefresh.Name = "barRefresh";
            this.barRefresh.Caption = "刷新";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "身份证号",
            "会员卡号",
            "预约单号",
            "客户编号",
            "姓名",
            "电话号码",
            "手机号码",
            "拼音码"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txteditSearch
            // 
            this.txteditSearch.Name = "txteditSearch";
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
            // lW_ConSulutControl1
            // 
            this.lW_ConSulutControl1.Name = "lW_ConSulutControl1";
            this.lW_ConSulutControl1.Visible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.SplitterPosition = 120;
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTab_CustInfos);
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage16});
            // 
            // xtraTab_CustInfos
            // 
            this.xtraTab_CustInfos.Name = "xtraTab_CustInfos";
            this.xtraTab_CustInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTab_CustInfos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPage_CustExInfo,
            this.TabPage_TJHistory,
            this.TabPage_BookingHistory,
            this.TabPage_PayHistroyList,
            this.TabPage_AlreadNoCheckItem,
            this.TabPage_CustState,
            this.TabPage_CustInfoChageHistory,
            this.TabPage_VipCardHistory,
            this.TabPage_VipChageGradeHistory,
            this.TabPage_CustBody,
            this.TabPage_CustQstHistory,
            this.TabPage_GroupList,
            this.TabPage_ServerSortAndHistory});
            this.xtraTab_CustInfos.SelectedTabPage = this.TabPage_CustExInfo;
            // 
            // xtraTabPage16
            // 
            this.xtraTabPage16.Controls.Add(this.layoutControl1);
            this.xtraTabPage16.Name = "xtraTabPage16";
            this.xtraTabPage16.Text = "客户信息";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtCcode);
            this.layoutControl1.Controls.Add(this.txtUserName);
            this.layoutControl1.Controls.Add(this.txtSex);
            this.layoutControl1.Controls.Add(this.txtBirthday);
            this.layoutControl1.Controls.Add(this.txtIdCode);
            this.layoutControl1.Controls.Add(this.txtGrade);
            this.layoutControl1.Controls.Add(this.txtNation);
            this.layoutControl1.Controls.Add(this.txtMarrState);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // txtCcode
            // 
            this.txtCcode.Name = "txtCcode";
            this.txtCcode.Properties.ReadOnly = true;
            // 
            // txtUserName
            // 
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.ReadOnly = true;
            // 
            // txtSex
            // 
            this.txtSex.Name = "txtSex";
            this.txtSex.Properties.ReadOnly = true;
            // 
            // txtBirthday
            // 
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Properties.ReadOnly = true;
            // 
            // txtIdCode
            // 
            this.txtIdCode.Name = "txtIdCode";
            this.txtIdCode.Properties.ReadOnly = true;
            // 
            // txtGrade
            // 
            this.txtGrade.Name = "txtGrade";
            this.txtGrade.Properties.ReadOnly = true;
            // 
            // txtNation
            // 
            this.txtNation.Name = "txtNation";
            this.txtNation.Properties.ReadOnly = true;
            // 
            // txtMarrState
            // 
            this.txtMarrState.Name = "txtMarrState";
            this.txtMarrState.Properties.ReadOnly = true;
            // 
            // txtAddress
            // 
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.ReadOnly = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1000, 78);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutUserID,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtCcode;
            this.layoutControlItem11.Text = "客户编号";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Size = new System.Drawing.Size(278, 26);
            // 
            // layoutUserID
            // 
            this.layoutUserID.Control = this.txtUserName;
            this.layoutUserID.Text = "姓名";
            this.layoutUserID.Name = "layoutUserID";
            this.layoutUserID.Location = new System.Drawing.Point(278, 0);
            this.layoutUserID.Size = new System.Drawing.Size(278, 26);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtSex;
            this.layoutControlItem2.Text = "性别";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(556, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(167, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtBirthday;
            this.layoutControlItem1.Text = "出生日期";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(723, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(277, 26);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtIdCode;
            this.layoutControlItem4.Text = "身份证号";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Size = new System.Drawing.Size(405, 26);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtGrade;
            this.layoutControlItem5.Text = "客户等级";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(405, 26);
            this.layoutControlItem5.Size = new System.Drawing.Size(270, 26);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtNation;
            this.layoutControlItem6.Text = "民族";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(675, 26);
            this.layoutControlItem6.Size = new System.Drawing.Size(162, 26);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtMarrState;
            this.layoutControlItem7.Text = "婚姻";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(837, 26);
            this.layoutControlItem7.Size = new System.Drawing.Size(163, 26);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtAddress;
            this.layoutControlItem8.Text = "地址";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem8.Size = new System.Drawing.Size(1000, 26);
            // 
            // TabPage_CustExInfo
            // 
            this.TabPage_CustExInfo.Controls.Add(this.split_CustInfo);
            this.TabPage_CustExInfo.Name = "TabPage_CustExInfo";
            this.TabPage_CustExInfo.Text = "联系方式/证件/扩展信息";
            // 
            // split_CustInfo
            // 
            this.split_CustInfo.Name = "split_CustInfo";
            this.split_CustInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_CustInfo.Horizontal = true;
            this.split_CustInfo.SplitterPosition = 400;
            this.split_CustInfo.Panel1.Controls.Add(this.groupControl2);
            this.split_CustInfo.Panel2.Controls.Add(this.splitContainerControl7);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grd_TouchMode);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "联系方式";
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // splitContainerControl7
            // 
            this.splitContainerControl7.Name = "splitContainerControl7";
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Horizontal = true;
            this.splitContainerControl7.SplitterPosition = 400;
            this.splitContainerControl7.Panel1.Controls.Add(this.groupControl3);
            this.splitContainerControl7.Panel2.Controls.Add(this.groupControl4);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.grd_PaperInfo);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "证件信息";
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.grdCustExInfo);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Text = "扩展信息";
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grd_TouchMode
            // 
            this.grd_TouchMode.Name = "grd_TouchMode";
            this.grd_TouchMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_TouchMode.MainView = this.grv_TouchMode;
            this.grd_TouchMode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_TouchMode});
            // 
            // grv_TouchMode
            // 
            this.grv_TouchMode.GridControl = this.grd_TouchMode;
            this.grv_TouchMode.Name = "grv_TouchMode";
            this.grv_TouchMode.OptionsBehavior.Editable = false;
            this.grv_TouchMode.OptionsView.ShowGroupPanel = false;
            // 
            // grd_PaperInfo
            // 
            this.grd_PaperInfo.Name = "grd_PaperInfo";
            this.grd_PaperInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_PaperInfo.MainView = this.grv_PaperInfo;
            this.grd_PaperInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_PaperInfo});
            // 
            // grv_PaperInfo
            // 
            this.grv_PaperInfo.GridControl = this.grd_PaperInfo;
            this.grv_PaperInfo.Name = "grv_PaperInfo";
            this.grv_PaperInfo.OptionsBehavior.Editable = false;
            this.grv_PaperInfo.OptionsView.ShowGroupPanel = false;
            // 
            // grdCustExInfo
            // 
            this.grdCustExInfo.Name = "grdCustExInfo";
            this.grdCustExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustExInfo.MainView = this.grvCustExInfo;
            this.grdCustExInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCustExInfo});
            // 
            // grvCustExInfo
            // 
            this.grvCustExInfo.GridControl = this.grdCustExInfo;
            this.grvCustExInfo.Name = "grvCustExInfo";
            this.grvCustExInfo.OptionsBehavior.Editable = false;
            this.grvCustExInfo.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_TJHistory
            // 
            this.TabPage_TJHistory.Controls.Add(this.splitContainerControl8);
            this.TabPage_TJHistory.Name = "TabPage_TJHistory";
            this.TabPage_TJHistory.Text = "体检历史";
            // 
            // splitContainerControl8
            // 
            this.splitContainerControl8.Name = "splitContainerControl8";
            this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl8.Horizontal = false;
            this.splitContainerControl8.SplitterPosition = 220;
            this.splitContainerControl8.Panel1.Controls.Add(this.grdTj_Histroy);
            this.splitContainerControl8.Panel2.Controls.Add(this.grdItems);
            // 
            // grdTj_Histroy
            // 
            this.grdTj_Histroy.Name = "grdTj_Histroy";
            this.grdTj_Histroy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTj_Histroy.MainView = this.grvTj_Histroy;
            this.grdTj_Histroy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTj_Histroy});
            this.grdTj_Histroy.ContextMenuStrip = this.conMenuQuitMoney;
            // 
            // grdItems
            // 
            this.grdItems.Name = "grdItems";
            this.grdItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItems.MainView = this.grvItems;
            this.grdItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvItems});
            this.grdItems.ContextMenuStrip = this.contextMenuStrip1;
            this.grdItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.MemoEditTJ});
            // 
            // grvTj_Histroy
            // 
            this.grvTj_Histroy.GridControl = this.grdTj_Histroy;
            this.grvTj_Histroy.Name = "grvTj_Histroy";
            this.grvTj_Histroy.OptionsBehavior.Editable = false;
            this.grvTj_Histroy.OptionsView.ShowGroupPanel = false;
            // 
            // grvItems
            // 
            this.grvItems.GridControl = this.grdItems;
            this.grvItems.Name = "grvItems";
            this.grvItems.OptionsBehavior.Editable = false;
            this.grvItems.OptionsView.ShowGroupPanel = false;
            // 
            // MemoEditTJ
            // 
            this.MemoEditTJ.Name = "MemoEditTJ";
            // 
            // conMenuQuitMoney
            // 
            this.conMenuQuitMoney.Name = "conMenuQuitMoney";
            this.conMenuQuitMoney.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全额退费ToolStripMenuItem,
            this.打印指引单ToolStripMenuItem,
            this.打印条形码ToolStripMenuItem,
            this.查询体检情况ToolStripMenuItem});
            // 
            // 全额退费ToolStripMenuItem
            // 
            this.全额退费ToolStripMenuItem.Name = "全额退费ToolStripMenuItem";
            this.全额退费ToolStripMenuItem.Text = "全额退费";
            // 
            // 打印指引单ToolStripMenuItem
            // 
            this.打印指引单ToolStripMenuItem.Name = "打印指引单ToolStripMenuItem";
            this.打印指引单ToolStripMenuItem.Text = "打印指引单";
            // 
            // 打印条形码ToolStripMenuItem
            // 
            this.打印条形码ToolStripMenuItem.Name = "打印条形码ToolStripMenuItem";
            this.打印条形码ToolStripMenuItem.Text = "打印条形码";
            // 
            // 查询体检情况ToolStripMenuItem
            // 
            this.查询体检情况ToolStripMenuItem.Name = "查询体检情况ToolStripMenuItem";
            this.查询体检情况ToolStripMenuItem.Text = "查询体检情况";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.个人疾病汇总ToolStripMenuItem,
            this.历年历次ToolStripMenuItem,
            this.查看横向体检结果ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            // 
            // 个人疾病汇总ToolStripMenuItem
            // 
            this.个人疾病汇总ToolStripMenuItem.Name = "个人疾病汇总ToolStripMenuItem";
            this.个人疾病汇总ToolStripMenuItem.Text = "个人疾病汇总";
            // 
            // 历年历次ToolStripMenuItem
            // 
            this.历年历次ToolStripMenuItem.Name = "历年历次ToolStripMenuItem";
            this.历年历次ToolStripMenuItem.Text = "历年历次";
            // 
            // 查看横向体检结果ToolStripMenuItem
            // 
            this.查看横向体检结果ToolStripMenuItem.Name = "查看横向体检结果ToolStripMenuItem";
            this.查看横向体检结果ToolStripMenuItem.Text = "查看横向体检结果";
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Text = "关闭";
            // 
            // TabPage_BookingHistory
            // 
            this.TabPage_BookingHistory.Controls.Add(this.grdBooking_Histroy);
            this.TabPage_BookingHistory.Name = "TabPage_BookingHistory";
            this.TabPage_BookingHistory.Text = "预约历史";
            // 
            // grdBooking_Histroy
            // 
            this.grdBooking_Histroy.Name = "grdBooking_Histroy";
            this.grdBooking_Histroy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBooking_Histroy.MainView = this.grvBooking_Histroy;
            this.grdBooking_Histroy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBooking_Histroy});
            // 
            // grvBooking_Histroy
            // 
            this.grvBooking_Histroy.GridControl = this.grdBooking_Histroy;
            this.grvBooking_Histroy.Name = "grvBooking_Histroy";
            this.grvBooking_Histroy.OptionsBehavior.Editable = false;
            this.grvBooking_Histroy.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_PayHistroyList
            // 
            this.TabPage_PayHistroyList.Controls.Add(this.splitContainerControl5);
            this.TabPage_PayHistroyList.Name = "TabPage_PayHistroyList";
            this.TabPage_PayHistroyList.Text = "缴费历史";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Name = "splitContainerControl5";
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Horizontal = false;
            this.splitContainerControl5.SplitterPosition = 200;
            this.splitContainerControl5.Panel1.Controls.Add(this.grdMoney_Histroy_List);
            this.splitContainerControl5.Panel2.Controls.Add(this.splitContainerControl6);
            // 
            // grdMoney_Histroy_List
            // 
            this.grdMoney_Histroy_List.Name = "grdMoney_Histroy_List";
            this.grdMoney_Histroy_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMoney_Histroy_List.MainView = this.grvMoney_Histroy_List;
            this.grdMoney_Histroy_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMoney_Histroy_List});
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Name = "splitContainerControl6";
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Horizontal = true;
            this.splitContainerControl6.SplitterPosition = 500;
            this.splitContainerControl6.Panel1.Controls.Add(this.grd_FeeItem);
            this.splitContainerControl6.Panel2.Controls.Add(this.grd_FeeList);
            // 
            // grvMoney_Histroy_List
            // 
            this.grvMoney_Histroy_List.GridControl = this.grdMoney_Histroy_List;
            this.grvMoney_Histroy_List.Name = "grvMoney_Histroy_List";
            this.grvMoney_Histroy_List.OptionsBehavior.Editable = false;
            this.grvMoney_Histroy_List.OptionsView.ShowGroupPanel = false;
            // 
            // grd_FeeItem
            // 
            this.grd_FeeItem.Name = "grd_FeeItem";
            this.grd_FeeItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_FeeItem.MainView = this.grv_FeeItem;
            this.grd_FeeItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_FeeItem});
            // 
            // grd_FeeList
            // 
            this.grd_FeeList.Name = "grd_FeeList";
            this.grd_FeeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_FeeList.MainView = this.grv_FeeList;
            this.grd_FeeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_FeeList});
            // 
            // grv_FeeItem
            // 
            this.grv_FeeItem.GridControl = this.grd_FeeItem;
            this.grv_FeeItem.Name = "grv_FeeItem";
            this.grv_FeeItem.OptionsBehavior.Editable = false;
            this.grv_FeeItem.OptionsView.ShowGroupPanel = false;
            // 
            // grv_FeeList
            // 
            this.grv_FeeList.GridControl = this.grd_FeeList;
            this.grv_FeeList.Name = "grv_FeeList";
            this.grv_FeeList.OptionsBehavior.Editable = false;
            this.grv_FeeList.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_AlreadNoCheckItem
            // 
            this.TabPage_AlreadNoCheckItem.Controls.Add(this.splitContainerControl3);
            this.TabPage_AlreadNoCheckItem.Name = "TabPage_AlreadNoCheckItem";
            this.TabPage_AlreadNoCheckItem.Text = "已检/未检项目";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = true;
            this.splitContainerControl3.SplitterPosition = 500;
            this.splitContainerControl3.Panel1.Controls.Add(this.groupAllTjItem);
            this.splitContainerControl3.Panel2.Controls.Add(this.groupNoTjItem);
            // 
            // groupAllTjItem
            // 
            this.groupAllTjItem.Controls.Add(this.grdAlready_Item);
            this.groupAllTjItem.Name = "groupAllTjItem";
            this.groupAllTjItem.Text = "已检项目";
            this.groupAllTjItem.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // groupNoTjItem
            // 
            this.groupNoTjItem.Controls.Add(this.grdNo_Item);
            this.groupNoTjItem.Name = "groupNoTjItem";
            this.groupNoTjItem.Text = "未检项目";
            this.groupNoTjItem.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdAlready_Item
            // 
            this.grdAlready_Item.Name = "grdAlready_Item";
            this.grdAlready_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAlready_Item.MainView = this.grvAlready_Item;
            this.grdAlready_Item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAlready_Item});
            // 
            // grvAlready_Item
            // 
            this.grvAlready_Item.GridControl = this.grdAlready_Item;
            this.grvAlready_Item.Name = "grvAlready_Item";
            this.grvAlready_Item.OptionsBehavior.Editable = false;
            this.grvAlready_Item.OptionsView.ShowGroupPanel = false;
            // 
            // grdNo_Item
            // 
            this.grdNo_Item.Name = "grdNo_Item";
            this.grdNo_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNo_Item.MainView = this.grvNo_Item;
            this.grdNo_Item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvNo_Item});
            // 
            // grvNo_Item
            // 
            this.grvNo_Item.GridControl = this.grdNo_Item;
            this.grvNo_Item.Name = "grvNo_Item";
            this.grvNo_Item.OptionsBehavior.Editable = false;
            this.grvNo_Item.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_CustState
            // 
            this.TabPage_CustState.Controls.Add(this.grdCustTipInfo);
            this.TabPage_CustState.Name = "TabPage_CustState";
            this.TabPage_CustState.Text = "客户提示";
            // 
            // grdCustTipInfo
            // 
            this.grdCustTipInfo.Name = "grdCustTipInfo";
            this.grdCustTipInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustTipInfo.MainView = this.grvCustTipInfo;
            this.grdCustTipInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCustTipInfo});
            // 
            // grvCustTipInfo
            // 
            this.grvCustTipInfo.GridControl = this.grdCustTipInfo;
            this.grvCustTipInfo.Name = "grvCustTipInfo";
            this.grvCustTipInfo.OptionsBehavior.Editable = false;
            this.grvCustTipInfo.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_CustInfoChageHistory
            // 
            this.TabPage_CustInfoChageHistory.Controls.Add(this.grdCustInfo_Change_Histroy);
            this.TabPage_CustInfoChageHistory.Name = "TabPage_CustInfoChageHistory";
            this.TabPage_CustInfoChageHistory.Text = "资料修改历史";
            // 
            // grdCustInfo_Change_Histroy
            // 
            this.grdCustInfo_Change_Histroy.Name = "grdCustInfo_Change_Histroy";
            this.grdCustInfo_Change_Histroy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustInfo_Change_Histroy.MainView = this.grvCustInfo_Change_Histroy;
            this.grdCustInfo_Change_Histroy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCustInfo_Change_Histroy});
            // 
            // grvCustInfo_Change_Histroy
            // 
            this.grvCustInfo_Change_Histroy.GridControl = this.grdCustInfo_Change_Histroy;
            this.grvCustInfo_Change_Histroy.Name = "grvCustInfo_Change_Histroy";
            this.grvCustInfo_Change_Histroy.OptionsBehavior.Editable = false;
            this.grvCustInfo_Change_Histroy.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_VipCardHistory
            // 
            this.TabPage_VipCardHistory.Controls.Add(this.grdVipCard_Histroy);
            this.TabPage_VipCardHistory.Name = "TabPage_VipCardHistory";
            this.TabPage_VipCardHistory.Text = "会员卡历史";
            // 
            // grdVipCard_Histroy
            // 
            this.grdVipCard_Histroy.Name = "grdVipCard_Histroy";
            this.grdVipCard_Histroy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVipCard_Histroy.MainView = this.grvVipCard_Histroy;
            this.grdVipCard_Histroy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvVipCard_Histroy});
            // 
            // grvVipCard_Histroy
            // 
            this.grvVipCard_Histroy.GridControl = this.grdVipCard_Histroy;
            this.grvVipCard_Histroy.Name = "grvVipCard_Histroy";
            this.grvVipCard_Histroy.OptionsBehavior.Editable = false;
            this.grvVipCard_Histroy.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_VipChageGradeHistory
            // 
            this.TabPage_VipChageGradeHistory.Controls.Add(this.grdChage_VipGrade_Histroy);
            this.TabPage_VipChageGradeHistory.Name = "TabPage_VipChageGradeHistory";
            this.TabPage_VipChageGradeHistory.Text = "等级变更历史";
            // 
            // grdChage_VipGrade_Histroy
            // 
            this.grdChage_VipGrade_Histroy.Name = "grdChage_VipGrade_Histroy";
            this.grdChage_VipGrade_Histroy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdChage_VipGrade_Histroy.MainView = this.grvChage_VipGrade_Histroy;
            this.grdChage_VipGrade_Histroy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvChage_VipGrade_Histroy});
            // 
            // grvChage_VipGrade_Histroy
            // 
            this.grvChage_VipGrade_Histroy.GridControl = this.grdChage_VipGrade_Histroy;
            this.grvChage_VipGrade_Histroy.Name = "grvChage_VipGrade_Histroy";
            this.grvChage_VipGrade_Histroy.OptionsBehavior.Editable = false;
            this.grvChage_VipGrade_Histroy.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_CustBody
            // 
            this.TabPage_CustBody.Controls.Add(this.grdCusBodyInfo);
            this.TabPage_CustBody.Name = "TabPage_CustBody";
            this.TabPage_CustBody.Text = "客户体质";
            // 
            // grdCusBodyInfo
            // 
            this.grdCusBodyInfo.Name = "grdCusBodyInfo";
            this.grdCusBodyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCusBodyInfo.MainView = this.grvCusBodyInfo;
            this.grdCusBodyInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCusBodyInfo});
            // 
            // grvCusBodyInfo
            // 
            this.grvCusBodyInfo.GridControl = this.grdCusBodyInfo;
            this.grvCusBodyInfo.Name = "grvCusBodyInfo";
            this.grvCusBodyInfo.OptionsBehavior.Editable = false;
            this.grvCusBodyInfo.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_CustQstHistory
            // 
            this.TabPage_CustQstHistory.Controls.Add(this.grdQst_Item_Acs);
            this.TabPage_CustQstHistory.Name = "TabPage_CustQstHistory";
            this.TabPage_CustQstHistory.Text = "问卷历史";
            // 
            // grdQst_Item_Acs
            // 
            this.grdQst_Item_Acs.Name = "grdQst_Item_Acs";
            this.grdQst_Item_Acs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQst_Item_Acs.MainView = this.grvQst_Item_Acs;
            this.grdQst_Item_Acs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvQst_Item_Acs});
            // 
            // grvQst_Item_Acs
            // 
            this.grvQst_Item_Acs.GridControl = this.grdQst_Item_Acs;
            this.grvQst_Item_Acs.Name = "grvQst_Item_Acs";
            this.grvQst_Item_Acs.OptionsBehavior.Editable = false;
            this.grvQst_Item_Acs.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_GroupList
            // 
            this.TabPage_GroupList.Controls.Add(this.splitUserByGroup);
            this.TabPage_GroupList.Name = "TabPage_GroupList";
            this.TabPage_GroupList.Text = "团体人员";
            // 
            // splitUserByGroup
            // 
            this.splitUserByGroup.Name = "splitUserByGroup";
            this.splitUserByGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitUserByGroup.Horizontal = true;
            this.splitUserByGroup.SplitterPosition = 260;
            this.splitUserByGroup.Panel1.Controls.Add(this.treeUserByGroup);
            this.splitUserByGroup.Panel2.Controls.Add(this.grdGroupUsersList);
            // 
            // treeUserByGroup
            // 
            this.treeUserByGroup.Name = "treeUserByGroup";
            this.treeUserByGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeUserByGroup.KeyFieldName = "GROUP_ID";
            this.treeUserByGroup.ParentFieldName = "FATHER";
            this.treeUserByGroup.OptionsBehavior.Editable = false;
            this.treeUserByGroup.OptionsBehavior.PopulateServiceColumns = true;
            // 
            // grdGroupUsersList
            // 
            this.grdGroupUsersList.Name = "grdGroupUsersList";
            this.grdGroupUsersList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroupUsersList.MainView = this.grvGroupUsersList;
            this.grdGroupUsersList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGroupUsersList});
            // 
            // grvGroupUsersList
            // 
            this.grvGroupUsersList.GridControl = this.grdGroupUsersList;
            this.grvGroupUsersList.Name = "grvGroupUsersList";
            this.grvGroupUsersList.OptionsBehavior.Editable = false;
            this.grvGroupUsersList.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_ServerSortAndHistory
            // 
            this.TabPage_ServerSortAndHistory.Controls.Add(this.splitContainerControl2);
            this.TabPage_ServerSortAndHistory.Name = "TabPage_ServerSortAndHistory";
            this.TabPage_ServerSortAndHistory.Text = "服务历史";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = true;
            this.splitContainerControl2.SplitterPosition = 260;
            this.splitContainerControl2.Panel1.Controls.Add(this.treeList1);
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl1);
            // 
            // treeList1
            // 
            this.treeList1.Name = "treeList1";
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.OptionsBehavior.Editable = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "服务内容";
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl3
            // 
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridView4;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControl3;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // ClientSearch
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.lW_ConSulutControl1);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Name = "ClientSearch";
            this.Text = "客户管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.barManager1.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.barManager1_EditorKeyDown);
            this.barManager1.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barManager1_EditorKeyPress);
            this.barCreate_Cust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCreate_Cust_ItemClick);
            this.barBooking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBooking_ItemClick);
            this.barRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRegister_ItemClick);
            this.barAddSubtract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddSubtract_ItemClick);
            this.barSortTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSortTime_ItemClick);
            this.barCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
            this.barDirBillBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDirBillBack_ItemClick);
            this.barReCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReCheck_ItemClick);
            this.barDinner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDinner_ItemClick);
            this.barMealComInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMealComInfo_ItemClick);
            this.barPrintBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintBill_ItemClick);
            this.barModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barModify_ItemClick);
            this.barItem_HeadImg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_HeadImg_ItemClick);
            this.barRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRefresh_ItemClick);
            this.barComCondtion.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.barComCondtion_ItemPress);
            this.barComCondtion.EditValueChanged += new System.EventHandler(this.barComCondtion_EditValueChanged);
            this.txtSearch.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.txtSearch_ItemPress);
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserName_KeyDown);
            this.xtraTab_CustInfos.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTab_CustInfos_SelectedPageChanged);
            this.xtraTab_CustInfos.TabIndexChanged += new System.EventHandler(this.xtraTab_CustInfos_TabIndexChanged);
            this.grdCustExInfo.TabIndexChanged += new System.EventHandler(this.grdCustExInfo_TabIndexChanged);
            this.grvTj_Histroy.Click += new System.EventHandler(this.grvTj_Histroy_Click);
            this.全额退费ToolStripMenuItem.Click += new System.EventHandler(this.全额退费ToolStripMenuItem_Click);
            this.打印指引单ToolStripMenuItem.Click += new System.EventHandler(this.打印指引单ToolStripMenuItem_Click);
            this.打印条形码ToolStripMenuItem.Click += new System.EventHandler(this.打印条形码ToolStripMenuItem_Click);
            this.查询体检情况ToolStripMenuItem.Click += new System.EventHandler(this.查询体检情况ToolStripMenuItem_Click);
            this.个人疾病汇总ToolStripMenuItem.Click += new System.EventHandler(this.个人疾病汇总ToolStripMenuItem_Click);
            this.历年历次ToolStripMenuItem.Click += new System.EventHandler(this.历年历次ToolStripMenuItem_Click);
            this.查看横向体检结果ToolStripMenuItem.Click += new System.EventHandler(this.查看横向体检结果ToolStripMenuItem_Click);
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            this.grvBooking_Histroy.Click += new System.EventHandler(this.grvBooking_Histroy_Click);
            this.grvMoney_Histroy_List.Click += new System.EventHandler(this.grvMoney_Histroy_List_Click);
            this.grvMoney_Histroy_List.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvMoney_Histroy_List_FocusedRowChanged);
            this.grvCustTipInfo.Click += new System.EventHandler(this.grvCustTipInfo_Click);
            this.grvCusBodyInfo.Click += new System.EventHandler(this.grvCusBodyInfo_Click);
            this.Load += new System.EventHandler(this.ClientSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.TabPage_ServerSortAndHistory.ResumeLayout(false);
            this.splitUserByGroup.ResumeLayout(false);
            this.TabPage_GroupList.ResumeLayout(false);
            this.TabPage_CustQstHistory.ResumeLayout(false);
            this.TabPage_CustBody.ResumeLayout(false);
            this.TabPage_VipChageGradeHistory.ResumeLayout(false);
            this.TabPage_VipCardHistory.ResumeLayout(false);
            this.TabPage_CustInfoChageHistory.ResumeLayout(false);
            this.TabPage_CustState.ResumeLayout(false);
            this.groupNoTjItem.ResumeLayout(false);
            this.groupAllTjItem.ResumeLayout(false);
            this.splitContainerControl3.ResumeLayout(false);
            this.TabPage_AlreadNoCheckItem.ResumeLayout(false);
            this.splitContainerControl6.ResumeLayout(false);
            this.splitContainerControl5.ResumeLayout(false);
            this.TabPage_PayHistroyList.ResumeLayout(false);
            this.TabPage_BookingHistory.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.conMenuQuitMoney.ResumeLayout(false);
            this.splitContainerControl8.ResumeLayout(false);
            this.TabPage_TJHistory.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.splitContainerControl7.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.split_CustInfo.ResumeLayout(false);
            this.TabPage_CustExInfo.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.xtraTabPage16.ResumeLayout(false);
            this.xtraTab_CustInfos.ResumeLayout(false);
            this.xtraTabControl3.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
