namespace CheckUpManager5
{
    partial class ClientGroupManager
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem8 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem4 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem6 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem7 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.trlGroupStruct = new DevExpress.XtraTreeList.TreeList();
            this.tlcGroupName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroupID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.txtGroupLeave = new DevExpress.XtraEditors.TextEdit();
            this.xtcGroupInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtpGroupMealList = new DevExpress.XtraTab.XtraTabPage();
            this.xtpGroupConnType = new DevExpress.XtraTab.XtraTabPage();
            this.xtpGroupExInfo = new DevExpress.XtraTab.XtraTabPage();
            this.xtpGroupPerson = new DevExpress.XtraTab.XtraTabPage();
            this.xtpAdminInfo = new DevExpress.XtraTab.XtraTabPage();
            this.xtpCheckLog = new DevExpress.XtraTab.XtraTabPage();
            this.xtpGroupServLog = new DevExpress.XtraTab.XtraTabPage();
            this.xtpConsumptionLog = new DevExpress.XtraTab.XtraTabPage();
            this.xtpGroupReport = new DevExpress.XtraTab.XtraTabPage();
            this.xtpAdminHandl = new DevExpress.XtraTab.XtraTabPage();
            this.grdMealList = new DevExpress.XtraGrid.GridControl();
            this.grvMealList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdSelCom = new DevExpress.XtraGrid.GridControl();
            this.grvSelCom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdConnType = new DevExpress.XtraGrid.GridControl();
            this.grvConnType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdGroupExInfo = new DevExpress.XtraGrid.GridControl();
            this.grvGroupExInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdGroupPerson = new DevExpress.XtraGrid.GridControl();
            this.grvGroupPerson = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdAdmins = new DevExpress.XtraGrid.GridControl();
            this.grvAdmins = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdCheckLog = new DevExpress.XtraGrid.GridControl();
            this.grvCheckLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdGroupServLog = new DevExpress.XtraGrid.GridControl();
            this.grvGroupServLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdConsumptionLog = new DevExpress.XtraGrid.GridControl();
            this.grvConsumptionLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdGroupReport = new DevExpress.XtraGrid.GridControl();
            this.grvGroupReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdAdminHandl = new DevExpress.XtraGrid.GridControl();
            this.grvAdminHandl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcComName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueConnType = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupMealDetail = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加新团体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.团体信息修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除团体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.分组导入人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.网上预约人员信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从文件导入人数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolZYBImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.团体职业病信息修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.仅显示此团体人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示包含子团体人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_Meal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加新套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.修改此套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.删除此套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制此套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barSubItem1, this.barLargeButtonItem3, this.barLargeButtonItem8, this.barLargeButtonItem4, this.barLargeButtonItem2, this.barLargeButtonItem5, this.barLargeButtonItem6, this.barLargeButtonItem7, this.barEditItem1, this.barEditItem2, this.barButtonItem1 });
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemComboBox1, this.repositoryItemTextEdit1, this.repositoryItemTextEdit2, this.repositoryItemTextEdit3 });
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem4), new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2), new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem5), new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem6), new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem7) });
            this.bar1.Text = "Tools";
            // 
            // bar3
            // 
            this.bar3.BarName = "Query";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem2), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1) });
            this.bar3.Text = "Query";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "新建";
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "新建团体";
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barLargeButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem8
            // 
            this.barLargeButtonItem8.Caption = "新增分公司";
            this.barLargeButtonItem8.Name = "barLargeButtonItem8";
            this.barLargeButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.Caption = "团体信息修改";
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            this.barLargeButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "成员组成";
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = "批次管理";
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            this.barLargeButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem6
            // 
            this.barLargeButtonItem6.Caption = "团体服务";
            this.barLargeButtonItem6.Name = "barLargeButtonItem6";
            this.barLargeButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem7
            // 
            this.barLargeButtonItem7.Caption = "团体报告";
            this.barLargeButtonItem7.Name = "barLargeButtonItem7";
            this.barLargeButtonItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "查询方式";
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "查询内容";
            this.barEditItem2.Name = "barEditItem2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "刷新";
            this.barButtonItem1.Name = "barButtonItem1";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem3), new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem8) });
            this.barEditItem1.Edit = this.repositoryItemComboBox1;
            this.barEditItem1.EditValue = "团体名称";
            this.barEditItem1.Width = 100;
            this.barEditItem2.Edit = this.repositoryItemTextEdit1;
            this.barEditItem2.EditValue = "";
            this.barEditItem2.Width = 150;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Items.AddRange(new object[] { "团体名称", "团体拼音码", "团体编号" });
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel1 });
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(260, 200);
            this.dockPanel1.Size = new System.Drawing.Size(260, 600);
            this.dockPanel1.Text = "团体结构";
            this.dockPanel1_Container.Controls.Add(this.trlGroupStruct);
            this.dockPanel1_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // trlGroupStruct
            // 
            this.trlGroupStruct.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.tlcGroupName, this.tlcGroupID, this.treeListColumn1, this.treeListColumn2 });
            this.trlGroupStruct.ContextMenuStrip = this.contextMenuStrip1;
            this.trlGroupStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlGroupStruct.KeyFieldName = "GROUP_ID";
            this.trlGroupStruct.ParentFieldName = "FATHER";
            this.trlGroupStruct.Name = "trlGroupStruct";
            this.trlGroupStruct.OptionsBehavior.Editable = false;
            // 
            // tlcGroupName
            // 
            this.tlcGroupName.Caption = "团体名称";
            this.tlcGroupName.FieldName = "GROUP_NAME";
            this.tlcGroupName.Name = "tlcGroupName";
            this.tlcGroupName.Visible = true;
            this.tlcGroupName.VisibleIndex = 0;
            // 
            // tlcGroupID
            // 
            this.tlcGroupID.Caption = "ID";
            this.tlcGroupID.FieldName = "GROUP_ID";
            this.tlcGroupID.Name = "tlcGroupID";
            this.tlcGroupID.Visible = false;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "团体编号";
            this.treeListColumn1.FieldName = "KEY";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 1;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "FATHER";
            this.treeListColumn2.FieldName = "FATHER";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Text = "团体信息";
            this.xtraTabPage1.Controls.Add(this.xtcGroupInfo);
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Size = new System.Drawing.Size(900, 36);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Controls.Add(this.txtGroupName);
            this.layoutControl1.Controls.Add(this.txtGroupLeave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 30);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem3 });
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtGroupName;
            this.layoutControlItem1.Text = "团体名称";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(360, 30);
            // 
            // txtGroupName
            // 
            this.txtGroupName.Properties.ReadOnly = true;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtGroupLeave;
            this.layoutControlItem3.Text = "团体等级";
            this.layoutControlItem3.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(240, 30);
            // 
            // txtGroupLeave
            // 
            this.txtGroupLeave.Properties.ReadOnly = true;
            // 
            // xtcGroupInfo
            // 
            this.xtcGroupInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcGroupInfo.Name = "xtcGroupInfo";
            this.xtcGroupInfo.SelectedTabPage = this.xtpGroupMealList;
            this.xtcGroupInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtpGroupMealList, this.xtpGroupConnType, this.xtpGroupExInfo, this.xtpGroupPerson, this.xtpAdminInfo, this.xtpCheckLog, this.xtpGroupServLog, this.xtpConsumptionLog, this.xtpGroupReport, this.xtpAdminHandl });
            // 
            // xtpGroupMealList
            // 
            this.xtpGroupMealList.Name = "xtpGroupMealList";
            this.xtpGroupMealList.Text = "团体套餐";
            this.xtpGroupMealList.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdMealList, this.splitterControl1, this.groupMealDetail });
            // 
            // xtpGroupConnType
            // 
            this.xtpGroupConnType.Name = "xtpGroupConnType";
            this.xtpGroupConnType.Text = "联系方式";
            this.xtpGroupConnType.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdConnType });
            // 
            // xtpGroupExInfo
            // 
            this.xtpGroupExInfo.Name = "xtpGroupExInfo";
            this.xtpGroupExInfo.Text = "扩展信息";
            this.xtpGroupExInfo.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdGroupExInfo });
            // 
            // xtpGroupPerson
            // 
            this.xtpGroupPerson.Name = "xtpGroupPerson";
            this.xtpGroupPerson.Text = "成员组成";
            this.xtpGroupPerson.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdGroupPerson });
            // 
            // xtpAdminInfo
            // 
            this.xtpAdminInfo.Name = "xtpAdminInfo";
            this.xtpAdminInfo.Text = "管理员信息";
            this.xtpAdminInfo.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdAdmins });
            // 
            // xtpCheckLog
            // 
            this.xtpCheckLog.Name = "xtpCheckLog";
            this.xtpCheckLog.Text = "体检历史";
            this.xtpCheckLog.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdCheckLog });
            // 
            // xtpGroupServLog
            // 
            this.xtpGroupServLog.Name = "xtpGroupServLog";
            this.xtpGroupServLog.Text = "服务记录";
            this.xtpGroupServLog.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdGroupServLog });
            // 
            // xtpConsumptionLog
            // 
            this.xtpConsumptionLog.Name = "xtpConsumptionLog";
            this.xtpConsumptionLog.Text = "消费明细";
            this.xtpConsumptionLog.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdConsumptionLog });
            // 
            // xtpGroupReport
            // 
            this.xtpGroupReport.Name = "xtpGroupReport";
            this.xtpGroupReport.Text = "报告打印及领取记录";
            this.xtpGroupReport.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdGroupReport });
            // 
            // xtpAdminHandl
            // 
            this.xtpAdminHandl.Name = "xtpAdminHandl";
            this.xtpAdminHandl.Text = "管理员登陆及操作历史";
            this.xtpAdminHandl.Controls.AddRange(new System.Windows.Forms.Control[] { this.grdAdminHandl });
            // 
            // groupMealDetail
            // 
            this.groupMealDetail.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupMealDetail.Size = new System.Drawing.Size(300, 400);
            this.groupMealDetail.Text = "套餐组合";
            this.groupMealDetail.Controls.Add(this.grdSelCom);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // grdMealList
            // 
            this.grdMealList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMealList.MainView = this.grvMealList;
            this.grdMealList.Name = "grdMealList";
            this.grdMealList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvMealList });
            this.grdMealList.ContextMenuStrip = this.contextMenu_Meal;
            this.grdMealList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemGridLookUpEdit1 });
            // 
            // grvMealList
            // 
            this.grvMealList.GridControl = this.grdMealList;
            this.grvMealList.Name = "grvMealList";
            this.grvMealList.OptionsBehavior.Editable = false;
            this.grvMealList.OptionsView.ShowGroupPanel = false;
            // 
            // grdSelCom
            // 
            this.grdSelCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelCom.MainView = this.grvSelCom;
            this.grdSelCom.Name = "grdSelCom";
            this.grdSelCom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvSelCom, this.gridView2 });
            // 
            // grvSelCom
            // 
            this.grvSelCom.GridControl = this.grdSelCom;
            this.grvSelCom.Name = "grvSelCom";
            this.grvSelCom.OptionsBehavior.Editable = false;
            this.grvSelCom.OptionsView.ShowGroupPanel = false;
            this.grvSelCom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gdcID, this.gdcComName });
            // 
            // gdcID
            // 
            this.gdcID.Caption = "编号";
            this.gdcID.FieldName = "COM_ID";
            this.gdcID.Name = "gdcID";
            this.gdcID.Visible = false;
            // 
            // gdcComName
            // 
            this.gdcComName.Caption = "组合名称";
            this.gdcComName.FieldName = "COM_NAME";
            this.gdcComName.Name = "gdcComName";
            this.gdcComName.Visible = true;
            this.gdcComName.VisibleIndex = 0;
            // 
            // grdConnType
            // 
            this.grdConnType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConnType.MainView = this.grvConnType;
            this.grdConnType.Name = "grdConnType";
            this.grdConnType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvConnType });
            this.grdConnType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.lueConnType });
            // 
            // grvConnType
            // 
            this.grvConnType.GridControl = this.grdConnType;
            this.grvConnType.Name = "grvConnType";
            this.grvConnType.OptionsBehavior.Editable = false;
            this.grvConnType.OptionsView.ShowGroupPanel = false;
            this.grvConnType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn17, this.gridColumn30 });
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "联系类型";
            this.gridColumn17.FieldName = "CONTACT_TYPE_NAME";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "联系方式";
            this.gridColumn30.FieldName = "CONTENT";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 1;
            // 
            // grdGroupExInfo
            // 
            this.grdGroupExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroupExInfo.MainView = this.grvGroupExInfo;
            this.grdGroupExInfo.Name = "grdGroupExInfo";
            this.grdGroupExInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGroupExInfo });
            // 
            // grvGroupExInfo
            // 
            this.grvGroupExInfo.GridControl = this.grdGroupExInfo;
            this.grvGroupExInfo.Name = "grvGroupExInfo";
            this.grvGroupExInfo.OptionsBehavior.Editable = false;
            this.grvGroupExInfo.OptionsView.ShowGroupPanel = false;
            this.grvGroupExInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn8, this.gridColumn9 });
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "信息类型";
            this.gridColumn8.FieldName = "INFO_TYPE_NAME";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "信息内容";
            this.gridColumn9.FieldName = "EXT_INFO_CONTENT";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // grdGroupPerson
            // 
            this.grdGroupPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroupPerson.MainView = this.grvGroupPerson;
            this.grdGroupPerson.Name = "grdGroupPerson";
            this.grdGroupPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGroupPerson });
            this.grdGroupPerson.ContextMenuStrip = this.contextMenuStrip2;
            // 
            // grvGroupPerson
            // 
            this.grvGroupPerson.GridControl = this.grdGroupPerson;
            this.grvGroupPerson.Name = "grvGroupPerson";
            this.grvGroupPerson.OptionsBehavior.Editable = false;
            this.grvGroupPerson.OptionsView.ShowGroupPanel = false;
            this.grvGroupPerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn4, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn32, this.gridColumn33, this.gridColumn34, this.gridColumn35, this.gridColumn36 });
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "客户编号";
            this.gridColumn4.FieldName = "CCODE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "姓名";
            this.gridColumn1.FieldName = "NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "性别";
            this.gridColumn2.FieldName = "SEX_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "出生日期";
            this.gridColumn3.FieldName = "BIRTHDAY";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "身份证号";
            this.gridColumn32.FieldName = "IDENTITY_CARD";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 4;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "手机";
            this.gridColumn33.FieldName = "MOBILE_CODE";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 5;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "等级";
            this.gridColumn34.FieldName = "CLASS_NAME";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 6;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "所属团体";
            this.gridColumn35.FieldName = "GROUP_NAME";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 7;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "客户ID";
            this.gridColumn36.FieldName = "CID";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = false;
            // 
            // grdAdmins
            // 
            this.grdAdmins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAdmins.MainView = this.grvAdmins;
            this.grdAdmins.Name = "grdAdmins";
            this.grdAdmins.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvAdmins });
            // 
            // grvAdmins
            // 
            this.grvAdmins.GridControl = this.grdAdmins;
            this.grvAdmins.Name = "grvAdmins";
            this.grvAdmins.OptionsBehavior.Editable = false;
            this.grvAdmins.OptionsView.ShowGroupPanel = false;
            this.grvAdmins.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn31, this.gridColumn38, this.gridColumn39, this.gridColumn40, this.gridColumn41, this.gridColumn42, this.gridColumn43, this.gridColumn44, this.gridColumn45, this.gridColumn46 });
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "客户编号";
            this.gridColumn31.FieldName = "CCODE";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 0;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "姓名";
            this.gridColumn38.FieldName = "NAME";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 1;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "性别";
            this.gridColumn39.FieldName = "SEX_NAME";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 2;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "手机";
            this.gridColumn40.FieldName = "MOBILE_CODE";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 3;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "身份证号";
            this.gridColumn41.FieldName = "IDENTITY_CARD";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 4;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "职务";
            this.gridColumn42.FieldName = "POST";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 5;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "登录名";
            this.gridColumn43.FieldName = "LOGIN_NAME";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 6;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "所属团体";
            this.gridColumn44.FieldName = "GROUP_NAME";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 7;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "备注";
            this.gridColumn45.FieldName = "MEMO";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 8;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "创建时间";
            this.gridColumn46.FieldName = "CREATE_TIME";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 9;
            // 
            // grdCheckLog
            // 
            this.grdCheckLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCheckLog.MainView = this.grvCheckLog;
            this.grdCheckLog.Name = "grdCheckLog";
            this.grdCheckLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvCheckLog });
            // 
            // grvCheckLog
            // 
            this.grvCheckLog.GridControl = this.grdCheckLog;
            this.grvCheckLog.Name = "grvCheckLog";
            this.grvCheckLog.OptionsBehavior.Editable = false;
            this.grvCheckLog.OptionsView.ShowGroupPanel = false;
            this.grvCheckLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn25, this.gridColumn26 });
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "批次";
            this.gridColumn5.FieldName = "批次";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "开始日期";
            this.gridColumn6.FieldName = "开始日期";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "结束日期";
            this.gridColumn7.FieldName = "结束日期";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "业务员";
            this.gridColumn25.FieldName = "业务员";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 3;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "人数";
            this.gridColumn26.FieldName = "人数";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 4;
            // 
            // grdGroupServLog
            // 
            this.grdGroupServLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroupServLog.MainView = this.grvGroupServLog;
            this.grdGroupServLog.Name = "grdGroupServLog";
            this.grdGroupServLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGroupServLog });
            // 
            // grvGroupServLog
            // 
            this.grvGroupServLog.GridControl = this.grdGroupServLog;
            this.grvGroupServLog.Name = "grvGroupServLog";
            this.grvGroupServLog.OptionsBehavior.Editable = false;
            this.grvGroupServLog.OptionsView.ShowGroupPanel = false;
            this.grvGroupServLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn22, this.gridColumn23, this.gridColumn24 });
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "服务内容";
            this.gridColumn22.FieldName = "服务内容";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 0;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "服务人";
            this.gridColumn23.FieldName = "服务人";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "服务时间";
            this.gridColumn24.FieldName = "服务时间";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            // 
            // grdConsumptionLog
            // 
            this.grdConsumptionLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConsumptionLog.MainView = this.grvConsumptionLog;
            this.grdConsumptionLog.Name = "grdConsumptionLog";
            this.grdConsumptionLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvConsumptionLog });
            // 
            // grvConsumptionLog
            // 
            this.grvConsumptionLog.GridControl = this.grdConsumptionLog;
            this.grvConsumptionLog.Name = "grvConsumptionLog";
            this.grvConsumptionLog.OptionsBehavior.Editable = false;
            this.grvConsumptionLog.OptionsView.ShowGroupPanel = false;
            // 
            // grdGroupReport
            // 
            this.grdGroupReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroupReport.MainView = this.grvGroupReport;
            this.grdGroupReport.Name = "grdGroupReport";
            this.grdGroupReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvGroupReport });
            // 
            // grvGroupReport
            // 
            this.grvGroupReport.GridControl = this.grdGroupReport;
            this.grvGroupReport.Name = "grvGroupReport";
            this.grvGroupReport.OptionsBehavior.Editable = false;
            this.grvGroupReport.OptionsView.ShowGroupPanel = false;
            this.grvGroupReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn10, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14 });
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "体检号";
            this.gridColumn10.FieldName = "体检号";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "姓名";
            this.gridColumn11.FieldName = "姓名";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "打印时间";
            this.gridColumn12.FieldName = "打印时间";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "领取人";
            this.gridColumn13.FieldName = "领取人";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "领取时间";
            this.gridColumn14.FieldName = "领取时间";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // grdAdminHandl
            // 
            this.grdAdminHandl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAdminHandl.MainView = this.grvAdminHandl;
            this.grdAdminHandl.Name = "grdAdminHandl";
            this.grdAdminHandl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvAdminHandl });
            // 
            // grvAdminHandl
            // 
            this.grvAdminHandl.GridControl = this.grdAdminHandl;
            this.grvAdminHandl.Name = "grvAdminHandl";
            this.grvAdminHandl.OptionsBehavior.Editable = false;
            this.grvAdminHandl.OptionsView.ShowGroupPanel = false;
            this.grvAdminHandl.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn15, this.gridColumn16, this.gridColumn18, this.gridColumn19, this.gridColumn27, this.gridColumn28, this.gridColumn29 });
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "管理员";
            this.gridColumn15.FieldName = "管理员";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "操作内容";
            this.gridColumn16.FieldName = "操作内容";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "操作时间";
            this.gridColumn18.FieldName = "操作时间";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "登录地址";
            this.gridColumn19.FieldName = "登录地址";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "登录时间";
            this.gridColumn27.FieldName = "登录时间";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 4;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "退出时间";
            this.gridColumn28.FieldName = "退出时间";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "备注";
            this.gridColumn29.FieldName = "备注";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 6;
            this.grvGroupPerson.OptionsSelection.MultiSelect = true;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdSelCom;
            this.gridView2.Name = "gridView2";
            // 
            // lueConnType
            // 
            this.lueConnType.View = this.repositoryItemGridLookUpEdit1View;
            this.lueConnType.DisplayMember = "CONTACT_TYPE_NAME";
            this.lueConnType.ValueMember = "CONTACT_TYPE_ID";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.View = this.gridView3;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.添加新团体ToolStripMenuItem, this.添加ToolStripMenuItem, this.团体信息修改ToolStripMenuItem, this.删除团体ToolStripMenuItem, this.toolStripSeparator1, this.分组导入人员ToolStripMenuItem, this.网上预约人员信息ToolStripMenuItem, this.从文件导入人数ToolStripMenuItem, this.toolStripSeparator2, this.toolZYBImport, this.toolStripSeparator5, this.团体职业病信息修改ToolStripMenuItem, this.toolStripMenuItem1 });
            this.添加新团体ToolStripMenuItem.Text = "添加新团体";
            this.添加新团体ToolStripMenuItem.Click += new System.EventHandler(this.添加新团体ToolStripMenuItem_Click);
            this.添加ToolStripMenuItem.Text = "添加分公司";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            this.团体信息修改ToolStripMenuItem.Text = "团体信息修改";
            this.团体信息修改ToolStripMenuItem.Click += new System.EventHandler(this.团体信息修改ToolStripMenuItem_Click);
            this.删除团体ToolStripMenuItem.Text = "删除团体";
            this.删除团体ToolStripMenuItem.Click += new System.EventHandler(this.删除团体ToolStripMenuItem_Click);
            this.分组导入人员ToolStripMenuItem.Text = "分组导入人员";
            this.分组导入人员ToolStripMenuItem.Click += new System.EventHandler(this.分组导入人员ToolStripMenuItem_Click);
            this.网上预约人员信息ToolStripMenuItem.Text = "网上预约人员信息";
            this.网上预约人员信息ToolStripMenuItem.Click += new System.EventHandler(this.网上预约人员信息ToolStripMenuItem_Click);
            this.从文件导入人数ToolStripMenuItem.Text = "从文件导入人员";
            this.从文件导入人数ToolStripMenuItem.Click += new System.EventHandler(this.从文件导入人数ToolStripMenuItem_Click);
            this.toolZYBImport.Text = "职业病分组导入人员";
            this.toolZYBImport.Click += new System.EventHandler(this.toolZYBImport_Click);
            this.团体职业病信息修改ToolStripMenuItem.Text = "团体职业病信息修改";
            this.团体职业病信息修改ToolStripMenuItem.Click += new System.EventHandler(this.团体职业病信息修改ToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.仅显示此团体人员ToolStripMenuItem, this.显示包含子团体人员ToolStripMenuItem });
            this.仅显示此团体人员ToolStripMenuItem.Text = "仅显示此团体人员";
            this.仅显示此团体人员ToolStripMenuItem.Click += new System.EventHandler(this.仅显示此团体人员ToolStripMenuItem_Click);
            this.显示包含子团体人员ToolStripMenuItem.Text = "显示包含子团体人员";
            this.显示包含子团体人员ToolStripMenuItem.Click += new System.EventHandler(this.显示包含子团体人员ToolStripMenuItem_Click);
            // 
            // contextMenu_Meal
            // 
            this.contextMenu_Meal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.增加新套餐ToolStripMenuItem, this.toolStripSeparator4, this.修改此套餐ToolStripMenuItem, this.toolStripSeparator3, this.删除此套餐ToolStripMenuItem, this.复制此套餐ToolStripMenuItem });
            this.增加新套餐ToolStripMenuItem.Text = "增加新套餐";
            this.增加新套餐ToolStripMenuItem.Click += new System.EventHandler(this.增加新套餐ToolStripMenuItem_Click);
            this.修改此套餐ToolStripMenuItem.Text = "修改此套餐";
            this.修改此套餐ToolStripMenuItem.Click += new System.EventHandler(this.修改此套餐ToolStripMenuItem_Click);
            this.删除此套餐ToolStripMenuItem.Text = "删除此套餐";
            this.删除此套餐ToolStripMenuItem.Click += new System.EventHandler(this.删除此套餐ToolStripMenuItem_Click);
            this.复制此套餐ToolStripMenuItem.Text = "复制此套餐";
            this.复制此套餐ToolStripMenuItem.Click += new System.EventHandler(this.复制此套餐ToolStripMenuItem_Click);
            // 
            // events
            // 
            this.xtcGroupInfo.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcGroupInfo_SelectedPageChanged);
            this.xtcGroupInfo.Click += new System.EventHandler(this.xtcGroupInfo_Click);
            this.trlGroupStruct.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlGroupStruct_FocusedNodeChanged);
            this.grvGroupPerson.DoubleClick += new System.EventHandler(this.grvGroupPerson_DoubleClick);
            this.grvCheckLog.DoubleClick += new System.EventHandler(this.grvCheckLog_DoubleClick);
            this.grvConnType.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvConnType_CustomDrawRowIndicator);
            this.grvMealList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvMealList_FocusedRowChanged);
            this.barEditItem2.EditValueChanged += new System.EventHandler(this.barEditItem2_EditValueChanged);
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            this.barLargeButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick);
            this.barLargeButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick_1);
            this.barLargeButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem4_ItemClick);
            this.barLargeButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem5_ItemClick);
            this.barLargeButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem6_ItemClick);
            this.barLargeButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem7_ItemClick);
            this.barLargeButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem8_ItemClick);
            // 
            // ClientGroupManager
            // 
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ClientGroupManager";
            this.Text = "团体客户管理";
            this.Load += new System.EventHandler(this.ClientGroupManager_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
