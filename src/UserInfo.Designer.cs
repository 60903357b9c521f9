namespace CheckUpManager5
{
    partial class UserInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserInfo));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiModify = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.ucGroup = new MyControl.UserControl1();
            this.ucDepeartment = new MyControl.UserControl1();
            this.chkUseFlag = new DevExpress.XtraEditors.CheckEdit();
            this.txtRealName = new DevExpress.XtraEditors.TextEdit();
            this.txtWorkName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtcAllInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtcExInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grdExInfo = new DevExpress.XtraGrid.GridControl();
            this.grvExInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcIdentWorkID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcIdentSpecialty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluSpecialty = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcIdentDiscipline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluDiscipline = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcIdentAcademic_level_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluAcademic = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcIdentSex_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluSex = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcIdentBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcIdentEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcIdentCreate_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcIdentRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueSpecialty = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xtpGroup = new DevExpress.XtraTab.XtraTabPage();
            this.trlGroup = new DevExpress.XtraTreeList.TreeList();
            this.tlcGroup_name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcOrder_id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcUser_flag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroupID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcParentID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.xtpWkTime = new DevExpress.XtraTab.XtraTabPage();
            this.grdWkTime = new DevExpress.XtraGrid.GridControl();
            this.grvWkTime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpRole = new DevExpress.XtraTab.XtraTabPage();
            this.trlRole = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcRID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.xtpPope = new DevExpress.XtraTab.XtraTabPage();
            this.treePopedem = new DevExpress.XtraTreeList.TreeList();
            this.tlcPopeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPopeID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.xtpPersonParam = new DevExpress.XtraTab.XtraTabPage();
            this.grdPersonParam = new DevExpress.XtraGrid.GridControl();
            this.grvPersonParam = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpLoginLog = new DevExpress.XtraTab.XtraTabPage();
            this.grdLoginLog = new DevExpress.XtraGrid.GridControl();
            this.grvLoginLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdLogID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcOperate_type_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcLog_type_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcLogWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcWks_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcWorker_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcWorkerIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcContent_before_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcContent_after_operate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcCreate_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnLoginQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtpHandlLog = new DevExpress.XtraTab.XtraTabPage();
            this.grdHandlLog = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnHandlQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtpErrInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grdErrInfo = new DevExpress.XtraGrid.GridControl();
            this.grvErrInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpCustomerLeve = new DevExpress.XtraTab.XtraTabPage();
            this.grdCustomerLeve = new DevExpress.XtraGrid.GridControl();
            this.grvCustomerLeve = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl10 = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcAllInfo)).BeginInit();
            this.xtcAllInfo.SuspendLayout();
            this.xtcExInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvExInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluSpecialty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluDiscipline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAcademic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSpecialty)).BeginInit();
            this.xtpGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlGroup)).BeginInit();
            this.xtpWkTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWkTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWkTime)).BeginInit();
            this.xtpRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlRole)).BeginInit();
            this.xtpPope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treePopedem)).BeginInit();
            this.xtpPersonParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPersonParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPersonParam)).BeginInit();
            this.xtpLoginLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLoginLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLoginLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.xtpHandlLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHandlLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.xtpErrInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvErrInfo)).BeginInit();
            this.xtpCustomerLeve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerLeve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCustomerLeve)).BeginInit();
            this.xtraTabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.bbiModify,
            this.bbiAdd,
            this.barEditItem1,
            this.barEditItem2});
            this.barManager1.MaxItemId = 5;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem2)});
            this.bar1.Text = "Tools";
            this.bar1.Visible = false;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "保存";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // bbiModify
            // 
            this.bbiModify.Caption = "修改";
            this.bbiModify.Id = 1;
            this.bbiModify.ImageIndex = 3;
            this.bbiModify.Name = "bbiModify";
            // 
            // bbiAdd
            // 
            this.bbiAdd.Caption = "新增";
            this.bbiAdd.Id = 2;
            this.bbiAdd.ImageIndex = 10;
            this.bbiAdd.Name = "bbiAdd";
            this.bbiAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 3;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemTextEdit1;
            this.barEditItem2.Id = 4;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 25);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(662, 125);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(653, 93);
            this.xtraTabPage1.Text = "用户信息";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.ucGroup);
            this.layoutControl3.Controls.Add(this.ucDepeartment);
            this.layoutControl3.Controls.Add(this.chkUseFlag);
            this.layoutControl3.Controls.Add(this.txtRealName);
            this.layoutControl3.Controls.Add(this.txtWorkName);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(653, 93);
            this.layoutControl3.TabIndex = 2;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // ucGroup
            // 
            this.ucGroup.ColumnName = "操作员组";
            this.ucGroup.DataSource = null;
            this.ucGroup.DisplayMember = "GROUP_NAME";
            this.ucGroup.EditValue = null;
            this.ucGroup.Enabled = false;
            this.ucGroup.KeyFileName = "GROUP_ID";
            this.ucGroup.Location = new System.Drawing.Point(380, 39);
            this.ucGroup.Name = "ucGroup";
            this.ucGroup.Parent_id = "PARENT_ID";
            this.ucGroup.PopuHeight = 133;
            this.ucGroup.PopuWidth = 195;
            this.ucGroup.Size = new System.Drawing.Size(250, 20);
            this.ucGroup.TabIndex = 14;
            this.ucGroup.ValueMember = "GROUP_ID";
            // 
            // ucDepeartment
            // 
            this.ucDepeartment.ColumnName = "部门名称";
            this.ucDepeartment.DataSource = null;
            this.ucDepeartment.DisplayMember = "DEPA_NAME";
            this.ucDepeartment.EditValue = null;
            this.ucDepeartment.Enabled = false;
            this.ucDepeartment.KeyFileName = "DEPA_ID";
            this.ucDepeartment.Location = new System.Drawing.Point(72, 39);
            this.ucDepeartment.Name = "ucDepeartment";
            this.ucDepeartment.Parent_id = "PARENT_ID";
            this.ucDepeartment.PopuHeight = 133;
            this.ucDepeartment.PopuWidth = 195;
            this.ucDepeartment.Size = new System.Drawing.Size(232, 20);
            this.ucDepeartment.TabIndex = 13;
            this.ucDepeartment.ValueMember = "DEPA_ID";
            // 
            // chkUseFlag
            // 
            this.chkUseFlag.Enabled = false;
            this.chkUseFlag.Location = new System.Drawing.Point(68, 70);
            this.chkUseFlag.Name = "chkUseFlag";
            this.chkUseFlag.Properties.Caption = "使用状态";
            this.chkUseFlag.Size = new System.Drawing.Size(562, 19);
            this.chkUseFlag.StyleController = this.layoutControl3;
            this.chkUseFlag.TabIndex = 15;
            // 
            // txtRealName
            // 
            this.txtRealName.Enabled = false;
            this.txtRealName.Location = new System.Drawing.Point(381, 7);
            this.txtRealName.Name = "txtRealName";
            this.txtRealName.Size = new System.Drawing.Size(249, 21);
            this.txtRealName.StyleController = this.layoutControl3;
            this.txtRealName.TabIndex = 5;
            // 
            // txtWorkName
            // 
            this.txtWorkName.Enabled = false;
            this.txtWorkName.Location = new System.Drawing.Point(72, 7);
            this.txtWorkName.Name = "txtWorkName";
            this.txtWorkName.Size = new System.Drawing.Size(233, 21);
            this.txtWorkName.StyleController = this.layoutControl3;
            this.txtWorkName.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.emptySpaceItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(636, 95);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "layoutControlGroup1";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtWorkName;
            this.layoutControlItem5.CustomizationFormText = "用户名：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem1";
            this.layoutControlItem5.Size = new System.Drawing.Size(309, 32);
            this.layoutControlItem5.Text = "用户名：";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtRealName;
            this.layoutControlItem6.CustomizationFormText = "实名：";
            this.layoutControlItem6.Location = new System.Drawing.Point(309, 0);
            this.layoutControlItem6.Name = "layoutControlItem2";
            this.layoutControlItem6.Size = new System.Drawing.Size(325, 32);
            this.layoutControlItem6.Text = "实名：";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chkUseFlag;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem11.Location = new System.Drawing.Point(61, 63);
            this.layoutControlItem11.Name = "layoutControlItem6";
            this.layoutControlItem11.Size = new System.Drawing.Size(573, 30);
            this.layoutControlItem11.Text = "layoutControlItem6";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 63);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(61, 30);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ucDepeartment;
            this.layoutControlItem7.CustomizationFormText = "部门：";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(308, 31);
            this.layoutControlItem7.Text = "部门：";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ucGroup;
            this.layoutControlItem8.CustomizationFormText = "操作员组：";
            this.layoutControlItem8.Location = new System.Drawing.Point(308, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(326, 31);
            this.layoutControlItem8.Text = "操作员组：";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 20);
            // 
            // xtcAllInfo
            // 
            this.xtcAllInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcAllInfo.Location = new System.Drawing.Point(0, 150);
            this.xtcAllInfo.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtcAllInfo.Name = "xtcAllInfo";
            this.xtcAllInfo.SelectedTabPage = this.xtcExInfo;
            this.xtcAllInfo.Size = new System.Drawing.Size(662, 283);
            this.xtcAllInfo.TabIndex = 5;
            this.xtcAllInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtcExInfo,
            this.xtpGroup,
            this.xtpWkTime,
            this.xtpRole,
            this.xtpPope,
            this.xtpPersonParam,
            this.xtpLoginLog,
            this.xtpHandlLog,
            this.xtpErrInfo,
            this.xtpCustomerLeve,
            this.xtraTabPage12});
            this.xtcAllInfo.Text = "xtraTabControl2";
            this.xtcAllInfo.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcAllInfo_SelectedPageChanged);
            // 
            // xtcExInfo
            // 
            this.xtcExInfo.Controls.Add(this.grdExInfo);
            this.xtcExInfo.Name = "xtcExInfo";
            this.xtcExInfo.Size = new System.Drawing.Size(653, 228);
            this.xtcExInfo.Text = "用户详细信息";
            // 
            // grdExInfo
            // 
            this.grdExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdExInfo.EmbeddedNavigator.Name = "";
            this.grdExInfo.Location = new System.Drawing.Point(0, 0);
            this.grdExInfo.MainView = this.grvExInfo;
            this.grdExInfo.Name = "grdExInfo";
            this.grdExInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueSpecialty,
            this.gluSpecialty,
            this.gluDiscipline,
            this.gluAcademic,
            this.gluSex});
            this.grdExInfo.Size = new System.Drawing.Size(653, 228);
            this.grdExInfo.TabIndex = 0;
            this.grdExInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvExInfo});
            // 
            // grvExInfo
            // 
            this.grvExInfo.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvExInfo.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvExInfo.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvExInfo.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvExInfo.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvExInfo.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvExInfo.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvExInfo.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvExInfo.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvExInfo.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvExInfo.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvExInfo.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvExInfo.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvExInfo.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvExInfo.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvExInfo.Appearance.Empty.Options.UseBackColor = true;
            this.grvExInfo.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvExInfo.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvExInfo.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvExInfo.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvExInfo.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvExInfo.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvExInfo.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvExInfo.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvExInfo.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvExInfo.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvExInfo.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvExInfo.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvExInfo.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvExInfo.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvExInfo.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvExInfo.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvExInfo.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvExInfo.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvExInfo.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvExInfo.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvExInfo.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvExInfo.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvExInfo.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvExInfo.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvExInfo.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvExInfo.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvExInfo.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvExInfo.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvExInfo.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvExInfo.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvExInfo.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvExInfo.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvExInfo.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvExInfo.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvExInfo.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvExInfo.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvExInfo.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvExInfo.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvExInfo.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvExInfo.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvExInfo.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvExInfo.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvExInfo.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvExInfo.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvExInfo.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvExInfo.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvExInfo.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvExInfo.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvExInfo.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvExInfo.Appearance.GroupRow.Options.UseFont = true;
            this.grvExInfo.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvExInfo.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvExInfo.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvExInfo.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvExInfo.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvExInfo.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvExInfo.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvExInfo.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvExInfo.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvExInfo.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvExInfo.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvExInfo.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvExInfo.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvExInfo.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvExInfo.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvExInfo.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.OddRow.Options.UseBackColor = true;
            this.grvExInfo.Appearance.OddRow.Options.UseForeColor = true;
            this.grvExInfo.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvExInfo.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvExInfo.Appearance.Preview.Options.UseBackColor = true;
            this.grvExInfo.Appearance.Preview.Options.UseForeColor = true;
            this.grvExInfo.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvExInfo.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvExInfo.Appearance.Row.Options.UseBackColor = true;
            this.grvExInfo.Appearance.Row.Options.UseForeColor = true;
            this.grvExInfo.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvExInfo.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvExInfo.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvExInfo.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvExInfo.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvExInfo.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvExInfo.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvExInfo.Appearance.VertLine.Options.UseBackColor = true;
            this.grvExInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdcIdentWorkID,
            this.gdcIdentSpecialty,
            this.gdcIdentDiscipline,
            this.gdcIdentAcademic_level_id,
            this.gdcIdentSex_id,
            this.gdcIdentBirthday,
            this.gdcIdentEmail,
            this.gdcIdentCreate_time,
            this.gdcIdentRemark});
            this.grvExInfo.GridControl = this.grdExInfo;
            this.grvExInfo.Name = "grvExInfo";
            this.grvExInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.grvExInfo.OptionsView.EnableAppearanceOddRow = true;
            this.grvExInfo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvExInfo_CellValueChanged);
            // 
            // gdcIdentWorkID
            // 
            this.gdcIdentWorkID.AppearanceCell.Options.UseTextOptions = true;
            this.gdcIdentWorkID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentWorkID.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcIdentWorkID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentWorkID.Caption = "操作员ID";
            this.gdcIdentWorkID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gdcIdentWorkID.FieldName = "WORKER_ID";
            this.gdcIdentWorkID.Name = "gdcIdentWorkID";
            this.gdcIdentWorkID.OptionsColumn.AllowEdit = false;
            this.gdcIdentWorkID.OptionsColumn.ReadOnly = true;
            this.gdcIdentWorkID.Visible = true;
            this.gdcIdentWorkID.VisibleIndex = 0;
            this.gdcIdentWorkID.Width = 70;
            // 
            // gdcIdentSpecialty
            // 
            this.gdcIdentSpecialty.AppearanceCell.Options.UseTextOptions = true;
            this.gdcIdentSpecialty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentSpecialty.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcIdentSpecialty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentSpecialty.Caption = "专业";
            this.gdcIdentSpecialty.ColumnEdit = this.gluSpecialty;
            this.gdcIdentSpecialty.FieldName = "SPECIALTY_ID";
            this.gdcIdentSpecialty.Name = "gdcIdentSpecialty";
            this.gdcIdentSpecialty.OptionsColumn.AllowEdit = false;
            this.gdcIdentSpecialty.Visible = true;
            this.gdcIdentSpecialty.VisibleIndex = 1;
            this.gdcIdentSpecialty.Width = 70;
            // 
            // gluSpecialty
            // 
            this.gluSpecialty.AutoHeight = false;
            this.gluSpecialty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluSpecialty.DisplayMember = "SPECIALTY_NAME";
            this.gluSpecialty.Name = "gluSpecialty";
            this.gluSpecialty.NullText = "";
            this.gluSpecialty.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.gluSpecialty.ValueMember = "SPECIALTY_ID";
            this.gluSpecialty.View = this.gridView5;
            this.gluSpecialty.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gdcIdentDiscipline
            // 
            this.gdcIdentDiscipline.AppearanceCell.Options.UseTextOptions = true;
            this.gdcIdentDiscipline.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentDiscipline.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcIdentDiscipline.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentDiscipline.Caption = "学科";
            this.gdcIdentDiscipline.ColumnEdit = this.gluDiscipline;
            this.gdcIdentDiscipline.FieldName = "DISCIPLINE_ID";
            this.gdcIdentDiscipline.Name = "gdcIdentDiscipline";
            this.gdcIdentDiscipline.OptionsColumn.AllowEdit = false;
            this.gdcIdentDiscipline.Visible = true;
            this.gdcIdentDiscipline.VisibleIndex = 2;
            this.gdcIdentDiscipline.Width = 70;
            // 
            // gluDiscipline
            // 
            this.gluDiscipline.AutoHeight = false;
            this.gluDiscipline.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluDiscipline.DisplayMember = "DISCIPLINE_NAME";
            this.gluDiscipline.Name = "gluDiscipline";
            this.gluDiscipline.NullText = "";
            this.gluDiscipline.ValueMember = "DISCIPLINE_ID";
            this.gluDiscipline.View = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gdcIdentAcademic_level_id
            // 
            this.gdcIdentAcademic_level_id.AppearanceCell.Options.UseTextOptions = true;
            this.gdcIdentAcademic_level_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentAcademic_level_id.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcIdentAcademic_level_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentAcademic_level_id.Caption = "学历";
            this.gdcIdentAcademic_level_id.ColumnEdit = this.gluAcademic;
            this.gdcIdentAcademic_level_id.FieldName = "ACADEMIC_LEVEL_ID";
            this.gdcIdentAcademic_level_id.Name = "gdcIdentAcademic_level_id";
            this.gdcIdentAcademic_level_id.OptionsColumn.AllowEdit = false;
            this.gdcIdentAcademic_level_id.Visible = true;
            this.gdcIdentAcademic_level_id.VisibleIndex = 3;
            this.gdcIdentAcademic_level_id.Width = 68;
            // 
            // gluAcademic
            // 
            this.gluAcademic.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluAcademic.DisplayMember = "ACADEMIC_LEVEL_NAME";
            this.gluAcademic.Name = "gluAcademic";
            this.gluAcademic.NullText = "";
            this.gluAcademic.ValueMember = "ACADEMIC_LEVEL_ID";
            this.gluAcademic.View = this.gridView3;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gdcIdentSex_id
            // 
            this.gdcIdentSex_id.AppearanceCell.Options.UseTextOptions = true;
            this.gdcIdentSex_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentSex_id.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcIdentSex_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentSex_id.Caption = "性别";
            this.gdcIdentSex_id.ColumnEdit = this.gluSex;
            this.gdcIdentSex_id.FieldName = "SEX_ID";
            this.gdcIdentSex_id.Name = "gdcIdentSex_id";
            this.gdcIdentSex_id.OptionsColumn.AllowEdit = false;
            this.gdcIdentSex_id.Visible = true;
            this.gdcIdentSex_id.VisibleIndex = 4;
            this.gdcIdentSex_id.Width = 70;
            // 
            // gluSex
            // 
            this.gluSex.AutoHeight = false;
            this.gluSex.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluSex.DisplayMember = "SEX_NAME";
            this.gluSex.Name = "gluSex";
            this.gluSex.NullText = "";
            this.gluSex.ValueMember = "SEX_ID";
            this.gluSex.View = this.gridView4;
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gdcIdentBirthday
            // 
            this.gdcIdentBirthday.AppearanceCell.Options.UseTextOptions = true;
            this.gdcIdentBirthday.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentBirthday.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcIdentBirthday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentBirthday.Caption = "生日";
            this.gdcIdentBirthday.FieldName = "BIRTHDAY";
            this.gdcIdentBirthday.Name = "gdcIdentBirthday";
            this.gdcIdentBirthday.OptionsColumn.AllowEdit = false;
            this.gdcIdentBirthday.Visible = true;
            this.gdcIdentBirthday.VisibleIndex = 5;
            this.gdcIdentBirthday.Width = 70;
            // 
            // gdcIdentEmail
            // 
            this.gdcIdentEmail.AppearanceCell.Options.UseTextOptions = true;
            this.gdcIdentEmail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentEmail.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcIdentEmail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentEmail.Caption = "邮箱";
            this.gdcIdentEmail.FieldName = "EMAIL";
            this.gdcIdentEmail.Name = "gdcIdentEmail";
            this.gdcIdentEmail.OptionsColumn.AllowEdit = false;
            this.gdcIdentEmail.Visible = true;
            this.gdcIdentEmail.VisibleIndex = 6;
            this.gdcIdentEmail.Width = 70;
            // 
            // gdcIdentCreate_time
            // 
            this.gdcIdentCreate_time.AppearanceCell.Options.UseTextOptions = true;
            this.gdcIdentCreate_time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentCreate_time.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcIdentCreate_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentCreate_time.Caption = "创建时间";
            this.gdcIdentCreate_time.FieldName = "CREATE_TIME";
            this.gdcIdentCreate_time.Name = "gdcIdentCreate_time";
            this.gdcIdentCreate_time.OptionsColumn.AllowEdit = false;
            this.gdcIdentCreate_time.Visible = true;
            this.gdcIdentCreate_time.VisibleIndex = 7;
            this.gdcIdentCreate_time.Width = 70;
            // 
            // gdcIdentRemark
            // 
            this.gdcIdentRemark.AppearanceCell.Options.UseTextOptions = true;
            this.gdcIdentRemark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentRemark.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcIdentRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcIdentRemark.Caption = "备注";
            this.gdcIdentRemark.FieldName = "REMARK";
            this.gdcIdentRemark.Name = "gdcIdentRemark";
            this.gdcIdentRemark.OptionsColumn.AllowEdit = false;
            this.gdcIdentRemark.Visible = true;
            this.gdcIdentRemark.VisibleIndex = 8;
            this.gdcIdentRemark.Width = 74;
            // 
            // lueSpecialty
            // 
            this.lueSpecialty.AutoHeight = false;
            this.lueSpecialty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSpecialty.Name = "lueSpecialty";
            // 
            // xtpGroup
            // 
            this.xtpGroup.Controls.Add(this.trlGroup);
            this.xtpGroup.Name = "xtpGroup";
            this.xtpGroup.Size = new System.Drawing.Size(653, 228);
            this.xtpGroup.Text = "所属用户组";
            // 
            // trlGroup
            // 
            this.trlGroup.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.trlGroup.Appearance.Empty.Options.UseBackColor = true;
            this.trlGroup.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.trlGroup.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.trlGroup.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlGroup.Appearance.EvenRow.Options.UseForeColor = true;
            this.trlGroup.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.trlGroup.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.trlGroup.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trlGroup.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trlGroup.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.trlGroup.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.trlGroup.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trlGroup.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trlGroup.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlGroup.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlGroup.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlGroup.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.trlGroup.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlGroup.Appearance.FooterPanel.Options.UseBackColor = true;
            this.trlGroup.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.trlGroup.Appearance.FooterPanel.Options.UseForeColor = true;
            this.trlGroup.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlGroup.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlGroup.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.trlGroup.Appearance.GroupButton.Options.UseBackColor = true;
            this.trlGroup.Appearance.GroupButton.Options.UseBorderColor = true;
            this.trlGroup.Appearance.GroupButton.Options.UseForeColor = true;
            this.trlGroup.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlGroup.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlGroup.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.trlGroup.Appearance.GroupFooter.Options.UseBackColor = true;
            this.trlGroup.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.trlGroup.Appearance.GroupFooter.Options.UseForeColor = true;
            this.trlGroup.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlGroup.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlGroup.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlGroup.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.trlGroup.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlGroup.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.trlGroup.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.trlGroup.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.trlGroup.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.trlGroup.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.trlGroup.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trlGroup.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trlGroup.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlGroup.Appearance.HorzLine.Options.UseBackColor = true;
            this.trlGroup.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.trlGroup.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.trlGroup.Appearance.OddRow.Options.UseBackColor = true;
            this.trlGroup.Appearance.OddRow.Options.UseForeColor = true;
            this.trlGroup.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.trlGroup.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.trlGroup.Appearance.Preview.Options.UseBackColor = true;
            this.trlGroup.Appearance.Preview.Options.UseForeColor = true;
            this.trlGroup.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.trlGroup.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.trlGroup.Appearance.Row.Options.UseBackColor = true;
            this.trlGroup.Appearance.Row.Options.UseForeColor = true;
            this.trlGroup.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.trlGroup.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.trlGroup.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trlGroup.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trlGroup.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.trlGroup.Appearance.TreeLine.Options.UseBackColor = true;
            this.trlGroup.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlGroup.Appearance.VertLine.Options.UseBackColor = true;
            this.trlGroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcGroup_name,
            this.tlcOrder_id,
            this.tlcUser_flag,
            this.tlcGroupID,
            this.tlcParentID});
            this.trlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlGroup.KeyFieldName = "GROUP_ID";
            this.trlGroup.Location = new System.Drawing.Point(0, 0);
            this.trlGroup.Name = "trlGroup";
            this.trlGroup.OptionsView.EnableAppearanceEvenRow = true;
            this.trlGroup.OptionsView.EnableAppearanceOddRow = true;
            this.trlGroup.ParentFieldName = "PARENT_ID";
            this.trlGroup.Size = new System.Drawing.Size(653, 228);
            this.trlGroup.StateImageList = this.imageList1;
            this.trlGroup.TabIndex = 0;
            this.trlGroup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlGroup_MouseDown);
            this.trlGroup.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlGroup_GetStateImage);
            // 
            // tlcGroup_name
            // 
            this.tlcGroup_name.AppearanceCell.Options.UseTextOptions = true;
            this.tlcGroup_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcGroup_name.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcGroup_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcGroup_name.Caption = "操作员组";
            this.tlcGroup_name.FieldName = "GROUP_NAME";
            this.tlcGroup_name.Name = "tlcGroup_name";
            this.tlcGroup_name.OptionsColumn.AllowEdit = false;
            this.tlcGroup_name.Visible = true;
            this.tlcGroup_name.VisibleIndex = 1;
            this.tlcGroup_name.Width = 127;
            // 
            // tlcOrder_id
            // 
            this.tlcOrder_id.AppearanceCell.Options.UseTextOptions = true;
            this.tlcOrder_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcOrder_id.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcOrder_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcOrder_id.Caption = "排序号";
            this.tlcOrder_id.FieldName = "ORDER_ID";
            this.tlcOrder_id.Name = "tlcOrder_id";
            this.tlcOrder_id.OptionsColumn.AllowEdit = false;
            this.tlcOrder_id.Visible = true;
            this.tlcOrder_id.VisibleIndex = 4;
            this.tlcOrder_id.Width = 127;
            // 
            // tlcUser_flag
            // 
            this.tlcUser_flag.AppearanceCell.Options.UseTextOptions = true;
            this.tlcUser_flag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcUser_flag.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcUser_flag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcUser_flag.Caption = "使用状态";
            this.tlcUser_flag.FieldName = "USER_FLAG";
            this.tlcUser_flag.Name = "tlcUser_flag";
            this.tlcUser_flag.OptionsColumn.AllowEdit = false;
            this.tlcUser_flag.Visible = true;
            this.tlcUser_flag.VisibleIndex = 2;
            this.tlcUser_flag.Width = 126;
            // 
            // tlcGroupID
            // 
            this.tlcGroupID.AppearanceCell.Options.UseTextOptions = true;
            this.tlcGroupID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcGroupID.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcGroupID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcGroupID.Caption = "ID";
            this.tlcGroupID.FieldName = "GROUP_ID";
            this.tlcGroupID.Name = "tlcGroupID";
            this.tlcGroupID.OptionsColumn.AllowEdit = false;
            this.tlcGroupID.Visible = true;
            this.tlcGroupID.VisibleIndex = 0;
            this.tlcGroupID.Width = 126;
            // 
            // tlcParentID
            // 
            this.tlcParentID.AppearanceCell.Options.UseTextOptions = true;
            this.tlcParentID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcParentID.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcParentID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcParentID.Caption = "父节点";
            this.tlcParentID.FieldName = "PARENT_ID";
            this.tlcParentID.Name = "tlcParentID";
            this.tlcParentID.OptionsColumn.AllowEdit = false;
            this.tlcParentID.Visible = true;
            this.tlcParentID.VisibleIndex = 3;
            this.tlcParentID.Width = 126;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "null.bmp");
            this.imageList1.Images.SetKeyName(1, "gou.bmp");
            this.imageList1.Images.SetKeyName(2, "hui.bmp");
            // 
            // xtpWkTime
            // 
            this.xtpWkTime.Controls.Add(this.grdWkTime);
            this.xtpWkTime.Name = "xtpWkTime";
            this.xtpWkTime.PageVisible = false;
            this.xtpWkTime.Size = new System.Drawing.Size(653, 228);
            this.xtpWkTime.Text = "可登录工作站与时间列表";
            // 
            // grdWkTime
            // 
            this.grdWkTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdWkTime.EmbeddedNavigator.Name = "";
            this.grdWkTime.Location = new System.Drawing.Point(0, 0);
            this.grdWkTime.MainView = this.grvWkTime;
            this.grdWkTime.Name = "grdWkTime";
            this.grdWkTime.Size = new System.Drawing.Size(653, 228);
            this.grdWkTime.TabIndex = 0;
            this.grdWkTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvWkTime});
            // 
            // grvWkTime
            // 
            this.grvWkTime.GridControl = this.grdWkTime;
            this.grvWkTime.Name = "grvWkTime";
            // 
            // xtpRole
            // 
            this.xtpRole.Controls.Add(this.trlRole);
            this.xtpRole.Name = "xtpRole";
            this.xtpRole.PageVisible = false;
            this.xtpRole.Size = new System.Drawing.Size(653, 228);
            this.xtpRole.Text = "所包含角色";
            // 
            // trlRole
            // 
            this.trlRole.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.trlRole.Appearance.Empty.Options.UseBackColor = true;
            this.trlRole.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.trlRole.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.trlRole.Appearance.EvenRow.Options.UseBackColor = true;
            this.trlRole.Appearance.EvenRow.Options.UseForeColor = true;
            this.trlRole.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.trlRole.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.trlRole.Appearance.FocusedCell.Options.UseBackColor = true;
            this.trlRole.Appearance.FocusedCell.Options.UseForeColor = true;
            this.trlRole.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.trlRole.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.trlRole.Appearance.FocusedRow.Options.UseBackColor = true;
            this.trlRole.Appearance.FocusedRow.Options.UseForeColor = true;
            this.trlRole.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlRole.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlRole.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlRole.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.trlRole.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlRole.Appearance.FooterPanel.Options.UseBackColor = true;
            this.trlRole.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.trlRole.Appearance.FooterPanel.Options.UseForeColor = true;
            this.trlRole.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlRole.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlRole.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.trlRole.Appearance.GroupButton.Options.UseBackColor = true;
            this.trlRole.Appearance.GroupButton.Options.UseBorderColor = true;
            this.trlRole.Appearance.GroupButton.Options.UseForeColor = true;
            this.trlRole.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlRole.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.trlRole.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.trlRole.Appearance.GroupFooter.Options.UseBackColor = true;
            this.trlRole.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.trlRole.Appearance.GroupFooter.Options.UseForeColor = true;
            this.trlRole.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlRole.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.trlRole.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.trlRole.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.trlRole.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.trlRole.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.trlRole.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.trlRole.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.trlRole.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.trlRole.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.trlRole.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.trlRole.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.trlRole.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlRole.Appearance.HorzLine.Options.UseBackColor = true;
            this.trlRole.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.trlRole.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.trlRole.Appearance.OddRow.Options.UseBackColor = true;
            this.trlRole.Appearance.OddRow.Options.UseForeColor = true;
            this.trlRole.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.trlRole.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.trlRole.Appearance.Preview.Options.UseBackColor = true;
            this.trlRole.Appearance.Preview.Options.UseForeColor = true;
            this.trlRole.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.trlRole.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.trlRole.Appearance.Row.Options.UseBackColor = true;
            this.trlRole.Appearance.Row.Options.UseForeColor = true;
            this.trlRole.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.trlRole.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.trlRole.Appearance.SelectedRow.Options.UseBackColor = true;
            this.trlRole.Appearance.SelectedRow.Options.UseForeColor = true;
            this.trlRole.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.trlRole.Appearance.TreeLine.Options.UseBackColor = true;
            this.trlRole.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.trlRole.Appearance.VertLine.Options.UseBackColor = true;
            this.trlRole.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7,
            this.tlcRID});
            this.trlRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlRole.KeyFieldName = "ROLE_ID";
            this.trlRole.Location = new System.Drawing.Point(0, 0);
            this.trlRole.Name = "trlRole";
            this.trlRole.BeginUnboundLoad();
            this.trlRole.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null,
            null}, -1);
            this.trlRole.EndUnboundLoad();
            this.trlRole.OptionsBehavior.Editable = false;
            this.trlRole.OptionsView.EnableAppearanceEvenRow = true;
            this.trlRole.OptionsView.EnableAppearanceOddRow = true;
            this.trlRole.ParentFieldName = "PARENT_ID";
            this.trlRole.Size = new System.Drawing.Size(653, 228);
            this.trlRole.StateImageList = this.imageList1;
            this.trlRole.TabIndex = 20;
            this.trlRole.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlRole_GetStateImage);
            this.trlRole.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlRole_MouseDown);
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn3.Caption = "排序号";
            this.treeListColumn3.FieldName = "ORDER_ID";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            this.treeListColumn3.OptionsColumn.ReadOnly = true;
            this.treeListColumn3.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 114;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn4.Caption = "使用标志";
            this.treeListColumn4.FieldName = "USE_FLAG";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            this.treeListColumn4.OptionsColumn.ReadOnly = true;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 3;
            this.treeListColumn4.Width = 113;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn5.Caption = "创建时间";
            this.treeListColumn5.FieldName = "CREATE_TIME";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.OptionsColumn.ReadOnly = true;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 4;
            this.treeListColumn5.Width = 113;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn6.Caption = "角色名称";
            this.treeListColumn6.FieldName = "ROLE_NAME";
            this.treeListColumn6.MinWidth = 37;
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.OptionsColumn.ReadOnly = true;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 1;
            this.treeListColumn6.Width = 79;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn7.Caption = "父节点";
            this.treeListColumn7.FieldName = "PARENT_ID";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowEdit = false;
            this.treeListColumn7.OptionsColumn.ReadOnly = true;
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 5;
            this.treeListColumn7.Width = 113;
            // 
            // tlcRID
            // 
            this.tlcRID.AppearanceCell.Options.UseTextOptions = true;
            this.tlcRID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcRID.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcRID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcRID.Caption = "ID";
            this.tlcRID.FieldName = "ROLE_ID";
            this.tlcRID.MinWidth = 37;
            this.tlcRID.Name = "tlcRID";
            this.tlcRID.OptionsColumn.AllowEdit = false;
            this.tlcRID.OptionsColumn.ReadOnly = true;
            this.tlcRID.Visible = true;
            this.tlcRID.VisibleIndex = 0;
            this.tlcRID.Width = 100;
            // 
            // xtpPope
            // 
            this.xtpPope.Controls.Add(this.treePopedem);
            this.xtpPope.Name = "xtpPope";
            this.xtpPope.PageVisible = false;
            this.xtpPope.Size = new System.Drawing.Size(653, 228);
            this.xtpPope.Text = "所具有权限列表";
            // 
            // treePopedem
            // 
            this.treePopedem.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.treePopedem.Appearance.Empty.Options.UseBackColor = true;
            this.treePopedem.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.treePopedem.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.treePopedem.Appearance.EvenRow.Options.UseBackColor = true;
            this.treePopedem.Appearance.EvenRow.Options.UseForeColor = true;
            this.treePopedem.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.treePopedem.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.treePopedem.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treePopedem.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treePopedem.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.treePopedem.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treePopedem.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treePopedem.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treePopedem.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.treePopedem.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.treePopedem.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.treePopedem.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.treePopedem.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treePopedem.Appearance.FooterPanel.Options.UseBackColor = true;
            this.treePopedem.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.treePopedem.Appearance.FooterPanel.Options.UseForeColor = true;
            this.treePopedem.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.treePopedem.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.treePopedem.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.treePopedem.Appearance.GroupButton.Options.UseBackColor = true;
            this.treePopedem.Appearance.GroupButton.Options.UseBorderColor = true;
            this.treePopedem.Appearance.GroupButton.Options.UseForeColor = true;
            this.treePopedem.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.treePopedem.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.treePopedem.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.treePopedem.Appearance.GroupFooter.Options.UseBackColor = true;
            this.treePopedem.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.treePopedem.Appearance.GroupFooter.Options.UseForeColor = true;
            this.treePopedem.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.treePopedem.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.treePopedem.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.treePopedem.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.treePopedem.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treePopedem.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.treePopedem.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.treePopedem.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.treePopedem.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.treePopedem.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.treePopedem.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treePopedem.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treePopedem.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.treePopedem.Appearance.HorzLine.Options.UseBackColor = true;
            this.treePopedem.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.treePopedem.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.treePopedem.Appearance.OddRow.Options.UseBackColor = true;
            this.treePopedem.Appearance.OddRow.Options.UseForeColor = true;
            this.treePopedem.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.treePopedem.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.treePopedem.Appearance.Preview.Options.UseBackColor = true;
            this.treePopedem.Appearance.Preview.Options.UseForeColor = true;
            this.treePopedem.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.treePopedem.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.treePopedem.Appearance.Row.Options.UseBackColor = true;
            this.treePopedem.Appearance.Row.Options.UseForeColor = true;
            this.treePopedem.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.treePopedem.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.treePopedem.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treePopedem.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treePopedem.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.treePopedem.Appearance.TreeLine.Options.UseBackColor = true;
            this.treePopedem.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.treePopedem.Appearance.VertLine.Options.UseBackColor = true;
            this.treePopedem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcPopeName,
            this.tlcPopeID});
            this.treePopedem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treePopedem.KeyFieldName = "FUNCTION_ID";
            this.treePopedem.Location = new System.Drawing.Point(0, 0);
            this.treePopedem.Name = "treePopedem";
            this.treePopedem.OptionsView.EnableAppearanceEvenRow = true;
            this.treePopedem.OptionsView.EnableAppearanceOddRow = true;
            this.treePopedem.ParentFieldName = "PARENT_ID";
            this.treePopedem.Size = new System.Drawing.Size(653, 228);
            this.treePopedem.TabIndex = 1;
            this.treePopedem.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Light;
            // 
            // tlcPopeName
            // 
            this.tlcPopeName.AppearanceCell.Options.UseTextOptions = true;
            this.tlcPopeName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcPopeName.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcPopeName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcPopeName.Caption = "权限";
            this.tlcPopeName.FieldName = "FUNCTION_NAME";
            this.tlcPopeName.MinWidth = 35;
            this.tlcPopeName.Name = "tlcPopeName";
            this.tlcPopeName.OptionsColumn.AllowEdit = false;
            this.tlcPopeName.OptionsColumn.ReadOnly = true;
            this.tlcPopeName.Visible = true;
            this.tlcPopeName.VisibleIndex = 0;
            this.tlcPopeName.Width = 92;
            // 
            // tlcPopeID
            // 
            this.tlcPopeID.AppearanceCell.Options.UseTextOptions = true;
            this.tlcPopeID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcPopeID.AppearanceHeader.Options.UseTextOptions = true;
            this.tlcPopeID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlcPopeID.Caption = "ID";
            this.tlcPopeID.FieldName = "FUNCTION_ID";
            this.tlcPopeID.Name = "tlcPopeID";
            this.tlcPopeID.OptionsColumn.AllowEdit = false;
            this.tlcPopeID.OptionsColumn.ReadOnly = true;
            // 
            // xtpPersonParam
            // 
            this.xtpPersonParam.Controls.Add(this.grdPersonParam);
            this.xtpPersonParam.Name = "xtpPersonParam";
            this.xtpPersonParam.PageVisible = false;
            this.xtpPersonParam.Size = new System.Drawing.Size(653, 228);
            this.xtpPersonParam.Text = "个人参数定义";
            // 
            // grdPersonParam
            // 
            this.grdPersonParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPersonParam.EmbeddedNavigator.Name = "";
            this.grdPersonParam.Location = new System.Drawing.Point(0, 0);
            this.grdPersonParam.MainView = this.grvPersonParam;
            this.grdPersonParam.Name = "grdPersonParam";
            this.grdPersonParam.Size = new System.Drawing.Size(653, 228);
            this.grdPersonParam.TabIndex = 0;
            this.grdPersonParam.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPersonParam});
            // 
            // grvPersonParam
            // 
            this.grvPersonParam.GridControl = this.grdPersonParam;
            this.grvPersonParam.Name = "grvPersonParam";
            // 
            // xtpLoginLog
            // 
            this.xtpLoginLog.Controls.Add(this.grdLoginLog);
            this.xtpLoginLog.Controls.Add(this.layoutControl1);
            this.xtpLoginLog.Name = "xtpLoginLog";
            this.xtpLoginLog.PageVisible = false;
            this.xtpLoginLog.Size = new System.Drawing.Size(653, 228);
            this.xtpLoginLog.Text = "登录日志";
            // 
            // grdLoginLog
            // 
            this.grdLoginLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLoginLog.EmbeddedNavigator.Name = "";
            this.grdLoginLog.Location = new System.Drawing.Point(0, 38);
            this.grdLoginLog.MainView = this.grvLoginLog;
            this.grdLoginLog.Name = "grdLoginLog";
            this.grdLoginLog.Size = new System.Drawing.Size(653, 190);
            this.grdLoginLog.TabIndex = 1;
            this.grdLoginLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvLoginLog});
            // 
            // grvLoginLog
            // 
            this.grvLoginLog.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvLoginLog.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvLoginLog.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvLoginLog.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvLoginLog.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvLoginLog.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvLoginLog.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(154, 190, 243);
            this.grvLoginLog.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.grvLoginLog.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvLoginLog.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvLoginLog.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grvLoginLog.Appearance.Empty.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(231, 242, 254);
            this.grvLoginLog.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvLoginLog.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvLoginLog.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvLoginLog.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvLoginLog.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvLoginLog.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvLoginLog.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grvLoginLog.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 97, 156);
            this.grvLoginLog.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvLoginLog.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.grvLoginLog.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grvLoginLog.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvLoginLog.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvLoginLog.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvLoginLog.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvLoginLog.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvLoginLog.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvLoginLog.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvLoginLog.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvLoginLog.Appearance.GroupButton.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvLoginLog.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvLoginLog.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvLoginLog.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(62, 109, 185);
            this.grvLoginLog.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvLoginLog.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvLoginLog.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(193, 216, 247);
            this.grvLoginLog.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grvLoginLog.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvLoginLog.Appearance.GroupRow.Options.UseFont = true;
            this.grvLoginLog.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvLoginLog.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(132, 171, 228);
            this.grvLoginLog.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(221, 236, 254);
            this.grvLoginLog.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvLoginLog.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvLoginLog.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(106, 153, 228);
            this.grvLoginLog.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(208, 224, 251);
            this.grvLoginLog.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvLoginLog.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grvLoginLog.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.OddRow.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.OddRow.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(249, 252, 255);
            this.grvLoginLog.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(88, 129, 185);
            this.grvLoginLog.Appearance.Preview.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.Preview.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grvLoginLog.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvLoginLog.Appearance.Row.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.Row.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grvLoginLog.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(69, 126, 217);
            this.grvLoginLog.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grvLoginLog.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvLoginLog.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvLoginLog.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.grvLoginLog.Appearance.VertLine.Options.UseBackColor = true;
            this.grvLoginLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdLogID,
            this.gdcOperate_type_id,
            this.gdcLog_type_id,
            this.gdcLogWorker,
            this.gdcWks_id,
            this.gdcWorker_name,
            this.gdcWorkerIP,
            this.gdcContent_before_operate,
            this.gdcContent_after_operate,
            this.gdcCreate_time});
            this.grvLoginLog.GridControl = this.grdLoginLog;
            this.grvLoginLog.Name = "grvLoginLog";
            this.grvLoginLog.OptionsView.EnableAppearanceEvenRow = true;
            this.grvLoginLog.OptionsView.EnableAppearanceOddRow = true;
            // 
            // grdLogID
            // 
            this.grdLogID.AppearanceCell.Options.UseTextOptions = true;
            this.grdLogID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdLogID.AppearanceHeader.Options.UseTextOptions = true;
            this.grdLogID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdLogID.Caption = "ID";
            this.grdLogID.FieldName = "LOG_ID";
            this.grdLogID.Name = "grdLogID";
            this.grdLogID.OptionsColumn.AllowEdit = false;
            this.grdLogID.Visible = true;
            this.grdLogID.VisibleIndex = 0;
            // 
            // gdcOperate_type_id
            // 
            this.gdcOperate_type_id.AppearanceCell.Options.UseTextOptions = true;
            this.gdcOperate_type_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcOperate_type_id.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcOperate_type_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcOperate_type_id.Caption = "操作类型";
            this.gdcOperate_type_id.FieldName = "OPERATE_TYPE_ID";
            this.gdcOperate_type_id.Name = "gdcOperate_type_id";
            this.gdcOperate_type_id.OptionsColumn.AllowEdit = false;
            this.gdcOperate_type_id.Visible = true;
            this.gdcOperate_type_id.VisibleIndex = 1;
            // 
            // gdcLog_type_id
            // 
            this.gdcLog_type_id.AppearanceCell.Options.UseTextOptions = true;
            this.gdcLog_type_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcLog_type_id.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcLog_type_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcLog_type_id.Caption = "日志类型";
            this.gdcLog_type_id.FieldName = "LOG_TYPE_ID";
            this.gdcLog_type_id.Name = "gdcLog_type_id";
            this.gdcLog_type_id.OptionsColumn.AllowEdit = false;
            this.gdcLog_type_id.Visible = true;
            this.gdcLog_type_id.VisibleIndex = 2;
            // 
            // gdcLogWorker
            // 
            this.gdcLogWorker.AppearanceCell.Options.UseTextOptions = true;
            this.gdcLogWorker.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcLogWorker.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcLogWorker.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcLogWorker.Caption = "操作员";
            this.gdcLogWorker.FieldName = "WORKER_ID";
            this.gdcLogWorker.Name = "gdcLogWorker";
            this.gdcLogWorker.OptionsColumn.AllowEdit = false;
            this.gdcLogWorker.Visible = true;
            this.gdcLogWorker.VisibleIndex = 3;
            // 
            // gdcWks_id
            // 
            this.gdcWks_id.AppearanceCell.Options.UseTextOptions = true;
            this.gdcWks_id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcWks_id.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcWks_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcWks_id.Caption = "工作站";
            this.gdcWks_id.FieldName = "WKS_ID";
            this.gdcWks_id.Name = "gdcWks_id";
            this.gdcWks_id.OptionsColumn.AllowEdit = false;
            this.gdcWks_id.Visible = true;
            this.gdcWks_id.VisibleIndex = 4;
            // 
            // gdcWorker_name
            // 
            this.gdcWorker_name.AppearanceCell.Options.UseTextOptions = true;
            this.gdcWorker_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcWorker_name.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcWorker_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcWorker_name.Caption = "操作员";
            this.gdcWorker_name.FieldName = "WORKER_NAME";
            this.gdcWorker_name.Name = "gdcWorker_name";
            this.gdcWorker_name.OptionsColumn.AllowEdit = false;
            this.gdcWorker_name.Visible = true;
            this.gdcWorker_name.VisibleIndex = 5;
            // 
            // gdcWorkerIP
            // 
            this.gdcWorkerIP.AppearanceCell.Options.UseTextOptions = true;
            this.gdcWorkerIP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcWorkerIP.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcWorkerIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcWorkerIP.Caption = "操作员IP";
            this.gdcWorkerIP.FieldName = "WORKER_IP";
            this.gdcWorkerIP.Name = "gdcWorkerIP";
            this.gdcWorkerIP.OptionsColumn.AllowEdit = false;
            this.gdcWorkerIP.Visible = true;
            this.gdcWorkerIP.VisibleIndex = 6;
            // 
            // gdcContent_before_operate
            // 
            this.gdcContent_before_operate.AppearanceCell.Options.UseTextOptions = true;
            this.gdcContent_before_operate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcContent_before_operate.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcContent_before_operate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcContent_before_operate.Caption = "操作前内容";
            this.gdcContent_before_operate.FieldName = "CONTENT_BEFORE_OPERATE";
            this.gdcContent_before_operate.Name = "gdcContent_before_operate";
            this.gdcContent_before_operate.OptionsColumn.AllowEdit = false;
            this.gdcContent_before_operate.Visible = true;
            this.gdcContent_before_operate.VisibleIndex = 7;
            // 
            // gdcContent_after_operate
            // 
            this.gdcContent_after_operate.AppearanceCell.Options.UseTextOptions = true;
            this.gdcContent_after_operate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcContent_after_operate.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcContent_after_operate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcContent_after_operate.Caption = "操作后内容";
            this.gdcContent_after_operate.FieldName = "CONTENT_AFTER_OPERATE";
            this.gdcContent_after_operate.Name = "gdcContent_after_operate";
            this.gdcContent_after_operate.OptionsColumn.AllowEdit = false;
            this.gdcContent_after_operate.Visible = true;
            this.gdcContent_after_operate.VisibleIndex = 8;
            // 
            // gdcCreate_time
            // 
            this.gdcCreate_time.AppearanceCell.Options.UseTextOptions = true;
            this.gdcCreate_time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcCreate_time.AppearanceHeader.Options.UseTextOptions = true;
            this.gdcCreate_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gdcCreate_time.Caption = "创建时间";
            this.gdcCreate_time.FieldName = "CREATE_TIME";
            this.gdcCreate_time.Name = "gdcCreate_time";
            this.gdcCreate_time.OptionsColumn.AllowEdit = false;
            this.gdcCreate_time.Visible = true;
            this.gdcCreate_time.VisibleIndex = 9;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnLoginQuery);
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(653, 38);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnLoginQuery
            // 
            this.btnLoginQuery.Location = new System.Drawing.Point(332, 7);
            this.btnLoginQuery.Name = "btnLoginQuery";
            this.btnLoginQuery.Size = new System.Drawing.Size(315, 23);
            this.btnLoginQuery.StyleController = this.layoutControl1;
            this.btnLoginQuery.TabIndex = 5;
            this.btnLoginQuery.Text = "查询";
            this.btnLoginQuery.Click += new System.EventHandler(this.btnLoginQuery_Click);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(72, 7);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(249, 21);
            this.dateEdit1.StyleController = this.layoutControl1;
            this.dateEdit1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(653, 38);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dateEdit1;
            this.layoutControlItem1.CustomizationFormText = "登陆时间：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(325, 36);
            this.layoutControlItem1.Text = "登陆时间：";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnLoginQuery;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(325, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(326, 36);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // xtpHandlLog
            // 
            this.xtpHandlLog.Controls.Add(this.grdHandlLog);
            this.xtpHandlLog.Controls.Add(this.layoutControl2);
            this.xtpHandlLog.Name = "xtpHandlLog";
            this.xtpHandlLog.PageVisible = false;
            this.xtpHandlLog.Size = new System.Drawing.Size(653, 228);
            this.xtpHandlLog.Text = "操作日志";
            // 
            // grdHandlLog
            // 
            this.grdHandlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHandlLog.EmbeddedNavigator.Name = "";
            this.grdHandlLog.Location = new System.Drawing.Point(0, 38);
            this.grdHandlLog.MainView = this.gridView1;
            this.grdHandlLog.Name = "grdHandlLog";
            this.grdHandlLog.Size = new System.Drawing.Size(653, 190);
            this.grdHandlLog.TabIndex = 3;
            this.grdHandlLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdHandlLog;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnHandlQuery);
            this.layoutControl2.Controls.Add(this.dateEdit2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(653, 38);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnHandlQuery
            // 
            this.btnHandlQuery.Location = new System.Drawing.Point(332, 7);
            this.btnHandlQuery.Name = "btnHandlQuery";
            this.btnHandlQuery.Size = new System.Drawing.Size(315, 23);
            this.btnHandlQuery.StyleController = this.layoutControl2;
            this.btnHandlQuery.TabIndex = 5;
            this.btnHandlQuery.Text = "查询";
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(72, 7);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(249, 21);
            this.dateEdit2.StyleController = this.layoutControl2;
            this.dateEdit2.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Size = new System.Drawing.Size(653, 38);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dateEdit2;
            this.layoutControlItem3.CustomizationFormText = "登陆时间：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem1";
            this.layoutControlItem3.Size = new System.Drawing.Size(325, 36);
            this.layoutControlItem3.Text = "操作时间：";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnHandlQuery;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem4.Location = new System.Drawing.Point(325, 0);
            this.layoutControlItem4.Name = "layoutControlItem2";
            this.layoutControlItem4.Size = new System.Drawing.Size(326, 36);
            this.layoutControlItem4.Text = "layoutControlItem2";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // xtpErrInfo
            // 
            this.xtpErrInfo.Controls.Add(this.grdErrInfo);
            this.xtpErrInfo.Name = "xtpErrInfo";
            this.xtpErrInfo.Size = new System.Drawing.Size(653, 228);
            this.xtpErrInfo.Text = "产生错误信息列表";
            // 
            // grdErrInfo
            // 
            this.grdErrInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdErrInfo.EmbeddedNavigator.Name = "";
            this.grdErrInfo.Location = new System.Drawing.Point(0, 0);
            this.grdErrInfo.MainView = this.grvErrInfo;
            this.grdErrInfo.Name = "grdErrInfo";
            this.grdErrInfo.Size = new System.Drawing.Size(653, 228);
            this.grdErrInfo.TabIndex = 0;
            this.grdErrInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvErrInfo});
            // 
            // grvErrInfo
            // 
            this.grvErrInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.grvErrInfo.GridControl = this.grdErrInfo;
            this.grvErrInfo.Name = "grvErrInfo";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "错误ID";
            this.gridColumn1.FieldName = "ERROR_ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "创建时间";
            this.gridColumn2.FieldName = "CREATE_TIME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "错误内容";
            this.gridColumn3.FieldName = "ERROR_CONTENT";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // xtpCustomerLeve
            // 
            this.xtpCustomerLeve.Controls.Add(this.grdCustomerLeve);
            this.xtpCustomerLeve.Name = "xtpCustomerLeve";
            this.xtpCustomerLeve.PageVisible = false;
            this.xtpCustomerLeve.Size = new System.Drawing.Size(653, 228);
            this.xtpCustomerLeve.Text = "用户可管理客户等级";
            // 
            // grdCustomerLeve
            // 
            this.grdCustomerLeve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustomerLeve.EmbeddedNavigator.Name = "";
            this.grdCustomerLeve.Location = new System.Drawing.Point(0, 0);
            this.grdCustomerLeve.MainView = this.grvCustomerLeve;
            this.grdCustomerLeve.Name = "grdCustomerLeve";
            this.grdCustomerLeve.Size = new System.Drawing.Size(653, 228);
            this.grdCustomerLeve.TabIndex = 0;
            this.grdCustomerLeve.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCustomerLeve});
            // 
            // grvCustomerLeve
            // 
            this.grvCustomerLeve.GridControl = this.grdCustomerLeve;
            this.grvCustomerLeve.Name = "grvCustomerLeve";
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Controls.Add(this.gridControl10);
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.PageVisible = false;
            this.xtraTabPage12.Size = new System.Drawing.Size(653, 228);
            this.xtraTabPage12.Text = "用户可操作业务流程表";
            // 
            // gridControl10
            // 
            this.gridControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl10.EmbeddedNavigator.Name = "";
            this.gridControl10.Location = new System.Drawing.Point(0, 0);
            this.gridControl10.MainView = this.gridView10;
            this.gridControl10.Name = "gridControl10";
            this.gridControl10.Size = new System.Drawing.Size(653, 228);
            this.gridControl10.TabIndex = 0;
            this.gridControl10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gridControl10;
            this.gridView10.Name = "gridView10";
            // 
            // UserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 455);
            this.Controls.Add(this.xtcAllInfo);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserInfo";
            this.Text = "用户信息";
            this.Load += new System.EventHandler(this.UserInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcAllInfo)).EndInit();
            this.xtcAllInfo.ResumeLayout(false);
            this.xtcExInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdExInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvExInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluSpecialty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluDiscipline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluAcademic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSpecialty)).EndInit();
            this.xtpGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlGroup)).EndInit();
            this.xtpWkTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWkTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWkTime)).EndInit();
            this.xtpRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlRole)).EndInit();
            this.xtpPope.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treePopedem)).EndInit();
            this.xtpPersonParam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPersonParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPersonParam)).EndInit();
            this.xtpLoginLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLoginLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLoginLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.xtpHandlLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHandlLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.xtpErrInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdErrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvErrInfo)).EndInit();
            this.xtpCustomerLeve.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerLeve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCustomerLeve)).EndInit();
            this.xtraTabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiModify;
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraTab.XtraTabControl xtcAllInfo;
        private DevExpress.XtraTab.XtraTabPage xtcExInfo;
        private DevExpress.XtraTab.XtraTabPage xtpGroup;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtpWkTime;
        private DevExpress.XtraTab.XtraTabPage xtpRole;
        private DevExpress.XtraTab.XtraTabPage xtpPope;
        private DevExpress.XtraTab.XtraTabPage xtpPersonParam;
        private DevExpress.XtraTab.XtraTabPage xtpLoginLog;
        private DevExpress.XtraTab.XtraTabPage xtpHandlLog;
        private DevExpress.XtraTab.XtraTabPage xtpErrInfo;
        private DevExpress.XtraTab.XtraTabPage xtpCustomerLeve;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraGrid.GridControl grdExInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvExInfo;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.GridControl grdWkTime;
        private DevExpress.XtraGrid.Views.Grid.GridView grvWkTime;
        private DevExpress.XtraGrid.GridControl grdPersonParam;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPersonParam;
        private DevExpress.XtraGrid.GridControl grdLoginLog;
        private DevExpress.XtraGrid.Views.Grid.GridView grvLoginLog;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnLoginQuery;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnHandlQuery;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl grdCustomerLeve;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCustomerLeve;
        private DevExpress.XtraGrid.GridControl gridControl10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn gdcIdentWorkID;
        private DevExpress.XtraGrid.Columns.GridColumn gdcIdentSpecialty;
        private DevExpress.XtraGrid.Columns.GridColumn gdcIdentDiscipline;
        private DevExpress.XtraGrid.Columns.GridColumn gdcIdentAcademic_level_id;
        private DevExpress.XtraGrid.Columns.GridColumn gdcIdentSex_id;
        private DevExpress.XtraGrid.Columns.GridColumn gdcIdentBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn gdcIdentEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gdcIdentCreate_time;
        private DevExpress.XtraGrid.Columns.GridColumn gdcIdentRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluSpecialty;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueSpecialty;
        private DevExpress.XtraTreeList.TreeList trlGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroup_name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcOrder_id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcUser_flag;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcParentID;
        private DevExpress.XtraTreeList.TreeList trlRole;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcRID;
        private DevExpress.XtraTreeList.TreeList treePopedem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPopeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPopeID;
        private DevExpress.XtraGrid.Columns.GridColumn grdLogID;
        private DevExpress.XtraGrid.Columns.GridColumn gdcOperate_type_id;
        private DevExpress.XtraGrid.Columns.GridColumn gdcLog_type_id;
        private DevExpress.XtraGrid.Columns.GridColumn gdcLogWorker;
        private DevExpress.XtraGrid.Columns.GridColumn gdcWks_id;
        private DevExpress.XtraGrid.Columns.GridColumn gdcWorker_name;
        private DevExpress.XtraGrid.Columns.GridColumn gdcWorkerIP;
        private DevExpress.XtraGrid.Columns.GridColumn gdcContent_before_operate;
        private DevExpress.XtraGrid.Columns.GridColumn gdcContent_after_operate;
        private DevExpress.XtraGrid.Columns.GridColumn gdcCreate_time;
        private DevExpress.XtraGrid.GridControl grdHandlLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl grdErrInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvErrInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluDiscipline;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluAcademic;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit gluSex;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.CheckEdit chkUseFlag;
        private DevExpress.XtraEditors.TextEdit txtRealName;
        private DevExpress.XtraEditors.TextEdit txtWorkName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private MyControl.UserControl1 ucGroup;
        private MyControl.UserControl1 ucDepeartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
