/*
 * Shows a tree of client groups and, for the group focused in the tree, fills the grid on the
 * selected tab page from the business-layer objects. The `ClientGroupManager_Load` handler fills
 * the tree and focuses its first node. `trlGroupStruct_FocusedNodeChanged` then reloads the
 * `group` field from the database and calls `BindingTabPage` for the current tab, and a tab change
 * calls `BindingTabPage` again for the new page. Toolbar handlers read `group` to open child forms
 * for the focused group. Those forms' update events rebuild the tree or refresh the current tab.
 * Load also runs a permission pass that shows bar items whose names match rows of a permission
 * table, and a static factory keeps one live instance of the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace CheckUpManager5
{
    public partial class ClientGroupManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Operator ID given to child forms and to the permission lookups in Load; it stays 0 when
        /// the parameterless constructor is used.
        /// </summary>
        private int workID;
        /// <summary>
        /// Operator name passed on to the child forms; it is null after the parameterless
        /// constructor.
        /// </summary>
        private string workerName;
        /// <summary>
        /// Entity of the group focused in the tree, replaced on every successful focus change.
        /// Every tab binding and toolbar action reads its Group_id, and the toolbar handlers treat
        /// Group_id 0 as "no group chosen".
        /// </summary>
        private Tt_groupsBE group;
        /// <summary>
        /// Business objects created by InitBF; event handlers use them, so they must exist before
        /// the form is shown.
        /// </summary>
        private Tt_groupsBF groupBF ;
        private Tt_groupsQueryBF groupQueryBF ;
        private Tt_contact_typeBF contactTypeBF;
        private Tt_gr_managerBF managerBF;
        private Query_sys_para_lstBF sysParaBF;
        /// <summary>
        /// Permission rows for the current operator, filled in Load and passed to checkMenuItem.
        /// </summary>
        private DataTable dtQx;

        /// <summary>
        /// Single shared instance handed out by Init_ClientGroupManager; it is replaced once the
        /// form has been disposed.
        /// </summary>
        private static ClientGroupManager clientGroupManager;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Group tree; its tlcGroupID column supplies the ID that the focus handler loads.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList trlGroupStruct;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Tab control whose selected page's Name selects the query in BindingTabPage.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcGroupInfo;
        private DevExpress.XtraTab.XtraTabPage xtpGroupExInfo;
        private DevExpress.XtraTab.XtraTabPage xtpGroupPerson;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.GridControl grdGroupExInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroupExInfo;
        private DevExpress.XtraTab.XtraTabPage xtpAdminInfo;
        private DevExpress.XtraTab.XtraTabPage xtpCheckLog;
        private DevExpress.XtraTab.XtraTabPage xtpGroupServLog;
        private DevExpress.XtraGrid.GridControl grdGroupServLog;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroupServLog;
        private DevExpress.XtraTab.XtraTabPage xtpConsumptionLog;
        private DevExpress.XtraGrid.GridControl grdConsumptionLog;
        private DevExpress.XtraGrid.Views.Grid.GridView grvConsumptionLog;
        private DevExpress.XtraTab.XtraTabPage xtpGroupReport;
        private DevExpress.XtraGrid.GridControl grdGroupReport;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroupReport;
        private DevExpress.XtraTab.XtraTabPage xtpAdminHandl;
        private DevExpress.XtraGrid.GridControl grdAdminHandl;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAdminHandl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtGroupLeave;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl grdCheckLog;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCheckLog;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 团体信息修改ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem6;
        private DevExpress.XtraTab.XtraTabPage xtpGroupConnType;
        private DevExpress.XtraGrid.GridControl grdConnType;
        private DevExpress.XtraGrid.Views.Grid.GridView grvConnType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueConnType;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem7;
        private System.Windows.Forms.ToolStripMenuItem 添加新团体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem8;
        private DevExpress.XtraGrid.GridControl grdGroupPerson;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGroupPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraGrid.GridControl grdAdmins;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAdmins;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        /// <summary>
        /// This item and the next are shown only when the focused group has child groups.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 仅显示此团体人员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示包含子团体人员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除团体ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Windows.Forms.ToolStripMenuItem 分组导入人员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 网上预约人员信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private DevExpress.XtraTab.XtraTabPage xtpGroupMealList;
        private DevExpress.XtraGrid.GridControl grdMealList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMealList;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.ContextMenuStrip contextMenu_Meal;
        private System.Windows.Forms.ToolStripMenuItem 增加新套餐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 修改此套餐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 删除此套餐ToolStripMenuItem;
        private DevExpress.XtraEditors.GroupControl groupMealDetail;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.GridControl grdSelCom;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSelCom;
        private DevExpress.XtraGrid.Columns.GridColumn gdcID;
        private DevExpress.XtraGrid.Columns.GridColumn gdcComName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ToolStripMenuItem toolZYBImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 复制此套餐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 团体职业病信息修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 从文件导入人数ToolStripMenuItem;
        /// <summary>
        /// Designer component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 构造初始化
        /// <summary>
        /// Parameterless constructor; workID keeps its default 0 and workerName stays null.
        /// </summary>
        public ClientGroupManager()
        {
            // Controls must exist before InitBF and before the handlers that use both run.
            this.InitializeComponent();
            InitBF();
            // Starts with an empty entity so the toolbar guards reach the Group_id check instead
            // of meeting null.
            group = new Tt_groupsBE();
        }

        /// <summary>
        /// Creates the business objects shared by all handlers; both constructors call it.
        /// </summary>
        private void InitBF()
        {
            groupBF = new Tt_groupsBF();            
            contactTypeBF = new Tt_contact_typeBF();
            groupQueryBF = new Tt_groupsQueryBF();
            managerBF = new Tt_gr_managerBF();
            sysParaBF = new Query_sys_para_lstBF();
        }


        /// <summary>
        /// Constructor that records the operator, which the child forms and the permission checks
        /// in Load need.
        /// </summary>
        public ClientGroupManager(int workID, string wkname)
        {
            this.InitializeComponent();
            InitBF();
            this.workID = workID;
            this.workerName = wkname;
            group = new Tt_groupsBE();
        }

        /// <summary>
        /// Returns the live instance if there is one, so the arguments only take effect when a new
        /// form is created. For example, a second call with a different workID returns the old form
        /// with its old operator.
        /// </summary>
        public static ClientGroupManager Init_ClientGroupManager(int workID, string wkname)
        {
            // A closed form is disposed, so IsDisposed makes the next call build a fresh form.
            if (clientGroupManager == null || clientGroupManager.IsDisposed)
            {
                clientGroupManager = new ClientGroupManager(workID, wkname);
                return clientGroupManager;
            }
            else
                return clientGroupManager;
        }
        #endregion

        #region 页面新增
        /// <summary>
        /// Rebinds the grid of the newly selected page for the current group, keyed by the page's
        /// Name.
        /// </summary>
        private void xtcGroupInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            BindingTabPage(e.Page.Name);
        }
        private void xtcGroupInfo_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Loads the focused group and refreshes everything tied to it. Failures at any step end in
        /// a message box and leave `group` as it was, because the assignment comes after the
        /// lookups that can throw.
        /// </summary>
        private void trlGroupStruct_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tl = (DevExpress.XtraTreeList.TreeList)sender;
            try
            {
                TreeListNode tln = e.Node;
                // A null node, such as after the tree is emptied, changes nothing.
                if (tln != null)
                {
                    // The ID comes from the hidden ID column; a DBNull value there makes
                    // Convert.ToInt32 throw, which the catch reports.
                    int groupID =Convert.ToInt32(tln.GetValue(tlcGroupID)); 
                    // The two person-scope menu items only make sense for groups with children, so
                    // they are hidden for a group without child groups.
                    if (!groupQueryBF.IsGroupHasChildrenGroup(groupID))
                    {
                        显示包含子团体人员ToolStripMenuItem.Visible = false;
                        仅显示此团体人员ToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        显示包含子团体人员ToolStripMenuItem.Visible = true;
                        仅显示此团体人员ToolStripMenuItem.Visible = true;
                    }
                        

                    // Reads the first row of the group lookup; if the ID has no row, Rows[0]
                    // throws before `group` is reassigned.
                    DataTable dtGroup = groupBF.GetDateByID(groupID);
                    group = DataSet2Entity.ConvertToEntity<Tt_groupsBE>(dtGroup, dtGroup.Rows[0]);
                    txtGroupName.Text = group.Group_name;
                    // The level text comes from the CLASS_NAME column of the same row, not from
                    // the entity.
                    txtGroupLeave.Text = dtGroup.Rows[0]["CLASS_NAME"].ToString();
                    // Refreshes whichever tab is open, so the grid on that tab follows the new
                    // group without a tab change.
                    BindingTabPage(xtcGroupInfo.SelectedTabPage.Name);
                    // 清除组织机构树人员信息选中
                    grdSelCom.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception above is shown as its message and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }

        #region 团体套餐修改

        /// <summary>
        /// Fills the meal grid for one group, hides its ID-style columns, sets captions, groups the
        /// rows by batch name and focuses the first row.
        /// </summary>
        private void InitGroupToMealList(int groupId) {
            // The grid is bound even when the result is null, so a null result clears it but skips
            // the column setup below.
            var dt = new MealBF().GetMealDTByGroup(groupId);
            grdMealList.DataSource = dt;
            if (dt != null) {
                // These columns stay in the data source for code that reads the row but are hidden
                // from view.
                CommonAccess.GridClass.SetCellVisible(grvMealList, "MEAL_ID", false);
                CommonAccess.GridClass.SetCellVisible(grvMealList, "APPLYSEX", false);
                CommonAccess.GridClass.SetCellVisible(grvMealList, "MARRIAGE_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grvMealList, "CLIENT_CLASS_ID", false);
                CommonAccess.GridClass.SetCellVisible(grvMealList, "GROUP_ID", false);
                CommonAccess.GridClass.SetCellVisible(grvMealList, "GROUP_NAME", false);
                CommonAccess.GridClass.SetCellVisible(grvMealList, "GR_BATCH_ID", false);
                // Captions are set per field name; each named field must be present in the
                // returned table.
                CommonAccess.GridClass.DeSetHeaderCaption(grvMealList, "MEAL_NAME", "套餐名称");
                CommonAccess.GridClass.DeSetHeaderCaption(grvMealList, "APPLYSEX_NAME", "适用性别");
                CommonAccess.GridClass.DeSetHeaderCaption(grvMealList, "MARRIAGE_TYPE_NAME", "适用婚姻");
                CommonAccess.GridClass.DeSetHeaderCaption(grvMealList, "CLASS_NAME", "适用等级");
                CommonAccess.GridClass.DeSetHeaderCaption(grvMealList, "AGE_RANGE", "年龄范围");
                CommonAccess.GridClass.DeSetHeaderCaption(grvMealList, "BATCHNAME", "适用批次");
                CommonAccess.GridClass.DeSetHeaderCaption(grvMealList, "FREE_QUOTA", "团检员工免费额度");
                // Groups by BATCHNAME, so the query result must include that column or the indexer
                // returns null and Group() fails.
                grvMealList.Columns["BATCHNAME"].Group();
                grvMealList.BestFitColumns();
                // Expanding all groups makes every meal row visible at once.
                grvMealList.ExpandAllGroups();
                // With grouping, data rows have non-negative handles, so handle 0 is the first
                // meal row rather than a group header.
                grvMealList.FocusedRowHandle = 0;
            }
        }

        #endregion

        /// <summary>
        /// Binds the grid of one tab page for `group.Group_id`, chosen by the page's Name. Names
        /// that are not listed, and cases that only break, leave the grids as they were.
        /// </summary>
        private void BindingTabPage(String pageName)
        {
            switch (pageName)
            {
                case "xtpGroupMealList":
                    // Meal page setup is delegated because it needs column configuration as well
                    // as a data source.
                    InitGroupToMealList(this.group.Group_id);
                    break;
                case "xtpGroupConnType":
                    grdConnType.DataSource = groupQueryBF.Getv_tt_gr_contactByGroup_id(group.Group_id);
                    break;
                case "xtpGroupExInfo":
                    grdGroupExInfo.DataSource = groupQueryBF.GetTT_GR_EXT_INFOByGroup_id(group.Group_id);
                    break;
                case "xtpGroupPerson":
                    // A system parameter picks which of two person queries fills the grid, so the
                    // same group can show different rows depending on that setting.
                    if (sysParaBF.Get_tt_Groups_IslisZiTuanClinets())
                    {
                        grdGroupPerson.DataSource = groupQueryBF.Gettt_gr_clientsByGroup_id(group.Group_id);
                    }
                    else
                    {
                        grdGroupPerson.DataSource = groupQueryBF.Gettt_gr_clientByGroupID(group.Group_id);
                    }
                    break;
                // The cases from here down to xtpCheckLog bind nothing except the consumption and
                // admin pages.
                case "xtpGroupReport":
                    break;
                case "xtpAdminHandl":
                    break;
                case "xtpGroupServLog":
                    break;
                case "xtpConsumptionLog":
                    // Consumption rows come from the group's batch payment details.
                    grdConsumptionLog.DataSource = groupQueryBF.Gettt_group_batch_sf_pay_detailByGroup_id(group.Group_id);
                    break;
                case "xtpAdminInfo":
                    // Admin rows come from the manager business object, not from the group query
                    // object.
                    grdAdmins.DataSource = managerBF.Get_TT_Group_Mamager_ClientByGroup(group.Group_id);
                    break;
                case "xtpCheckLog":
                    break;
            }
        }
        private void grvGroupPerson_DoubleClick(object sender, EventArgs e)
        {
            DataRow selectDR = grvGroupPerson.GetFocusedDataRow();
            MessageBox.Show("显示成员详细信息");
        }
        /// <summary>
        /// Opens the batch info dialog modally without passing the current group.
        /// </summary>
        private void grvCheckLog_DoubleClick(object sender, EventArgs e)
        {
            FrmPiciInfo fpi = new FrmPiciInfo();
            fpi.ShowDialog();
        }
        /// <summary>
        /// Opens the group-creation form as a sibling MDI child and listens for its update event,
        /// so a saved group appears in the tree and gets focus.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGroupCreat frmGroupCreat = new FrmGroupCreat();
            frmGroupCreat.EvenUpdate += new FrmGroupCreat.UpdateUser(frmGroupOpen_EvenUpdate);
            frmGroupCreat.MdiParent = this.MdiParent;
            frmGroupCreat.Show();

        }
        /// <summary>
        /// Rebuilds the whole tree, then looks the saved group up by GROUP_NAME rather than by ID.
        /// With two groups of the same name, focus goes to whichever node the search returns.
        /// Setting FocusedNode runs the focus handler, which reloads `group` and the open tab.
        /// </summary>
        private void frmGroupOpen_EvenUpdate(Tt_groupsBE group)
        {
            trlGroupStruct.DataSource = groupBF.GetAll_GroupManager();
            TreeListNode tln = trlGroupStruct.FindNodeByFieldValue("GROUP_NAME", group.Group_name);
            // If the name is not found, focus stays wherever the rebind left it.
            if (tln != null)
                trlGroupStruct.FocusedNode = tln;
        }
        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Opens the group-member form for the focused group; it needs a loaded group with a
        /// nonzero ID.
        /// </summary>
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (group != null && group.Group_id != 0)
            {

            // Passes the group ID and name along with the operator, so the member form works on
            // the same group this form shows.
            FrmGroupUsers frmGroupUsers = new FrmGroupUsers(group.Group_id, group.Group_name, this.workID, this.workerName);
            // When members change, only the open tab is refreshed, because the tree itself does
            // not change.
            frmGroupUsers.EvenUpdate += new FrmGroupUsers.UpdateUser(frmGroupUsers_EvenUpdate);
            frmGroupUsers.MdiParent = this.MdiParent;
            frmGroupUsers.Show();

            }
            else
            {
                MessageBox.Show("请选择团体！");
            }
        }
        /// <summary>
        /// Refreshes the open tab for the same group; a tab showing members picks up the changes.
        /// </summary>
        private void frmGroupUsers_EvenUpdate()
        {
            BindingTabPage(xtcGroupInfo.SelectedTabPage.Name);
        }
        /// <summary>
        /// Opens the creation form in edit mode with the current entity and reuses the create
        /// handler, so a renamed group is found by its new name after the tree rebuilds.
        /// </summary>
        private void barLargeButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (group != null && group.Group_id != 0)
            {

                FrmGroupCreat frmGroupCreat = new FrmGroupCreat(group, workID, workerName);
                frmGroupCreat.EvenUpdate += new FrmGroupCreat.UpdateUser(frmGroupOpen_EvenUpdate);
                frmGroupCreat.MdiParent = this.MdiParent;
                // The title is set after construction, replacing whatever the constructor set.
                frmGroupCreat.Text = "团体信息修改";
                frmGroupCreat.Show();
            }
            else
            {
                MessageBox.Show("请选择团体！");
            }
        }
        #endregion
        /// <summary>
        /// 当前操作用户是否拥有自由套餐设置权限
        /// </summary>
        private bool IsSetMealRole = false;

        /// <summary>
        /// Fills the tree, focuses its first root node, then applies bar permissions and reads the
        /// meal-setting role for the operator.
        /// </summary>
        private void ClientGroupManager_Load(object sender, EventArgs e)
        {
            // Binding the tree can itself change focus, which runs the focus handler.
            trlGroupStruct.DataSource = groupBF.GetAll_GroupManager();
            // Collapsing leaves only the root level visible; focus is set on a root node after
            // this.
            trlGroupStruct.CollapseAll();
            // On an empty tree nothing is focused, `group` stays the empty entity, and the toolbar
            // actions ask the user to choose a group.
            if (trlGroupStruct.Nodes.Count > 0)
            {
                // Focus changes are handled by trlGroupStruct_FocusedNodeChanged, which loads the
                // group and binds the selected tab.
                trlGroupStruct.FocusedNode = trlGroupStruct.Nodes[0];
            }

            #region 菜单权限控制
            // Permission rows are fetched for this operator and the key "barLargeButtonItem3".
            // Their ctrl_name values are matched against bar item names.
            Back_Works backWorksBF = new Back_Works();
            //控制菜单
            dtQx = backWorksBF.GetFunctionListByWorkerID(workID, "barLargeButtonItem3");
            //控制菜单
            checkMenuItem(bar1, dtQx);
            #endregion

            // Stored once at load; later changes to the operator's role take effect only when the
            // form is created again.
            IsSetMealRole = new Back_Works().IsSetMealRole(workID);
        }

        /// <summary>
        /// 实现菜单权限控制功能方法
        /// </summary>
        /// <param name="menuBar">控制Bar</param>
        /// <param name="controlDt">权限DataTable</param>
        private void checkMenuItem(DevExpress.XtraBars.Bar menuBar, DataTable controlDt)
        {
            // Walks the top-level links of one bar and sets an item to Always when its Name equals
            // a row's ctrl_name. Nothing here hides items, so items without a matching row keep
            // the visibility set in the designer. For example, a row with ctrl_name
            // "barLargeButtonItem5" makes barLargeButtonItem5 visible and affects nothing else.
            for (int i = 0; i < menuBar.ItemLinks.Count; i++)
            {
                // Dispatch is on the link's runtime type name as a string, so link kinds not
                // listed, such as edit-item links, are skipped.
                switch (menuBar.ItemLinks[i].GetType().Name)
                {
                    // A submenu is descended into only when the submenu itself matches a row, so
                    // children of an unmatched submenu are never checked.
                    case "BarSubItemLink":
                        Console.WriteLine("菜单栏名称：" + menuBar.ItemLinks[i].Item.Name.ToString());
                        // Each row is compared with string.Equals, which is exact and
                        // case-sensitive; duplicate rows only repeat the same assignment.
                        for (int j = 0; j < controlDt.Rows.Count; j++)
                        {
                            if (menuBar.ItemLinks[i].Item.Name.Equals(controlDt.Rows[j]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的菜单：" + controlDt.Rows[j]["NAME_ON_CTRL"].ToString());
                                //设置可见
                                menuBar.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                //是否有子菜单，有递归退出
                                checkButtonItemInSubItem((DevExpress.XtraBars.BarSubItem)menuBar.ItemLinks[i].Item, controlDt);
                            }
                        }
                        break;
                    // Plain buttons only become visible; they have no children to descend into.
                    case "BarButtonItemLink":
                        Console.WriteLine("菜单栏名称：" + menuBar.ItemLinks[i].Item.Name.ToString());
                        for (int j = 0; j < controlDt.Rows.Count; j++)
                        {
                            if (menuBar.ItemLinks[i].Item.Name.Equals(controlDt.Rows[j]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的菜单：" + controlDt.Rows[j]["NAME_ON_CTRL"].ToString());
                                //设置可见
                                menuBar.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            }
                        }
                        break;
                    // Large toolbar buttons are handled the same way as plain buttons apart from
                    // the log text.
                    case "BarLargeButtonItemLink":
                        Console.WriteLine("工具栏名称：" + menuBar.ItemLinks[i].Item.Name.ToString());
                        for (int j = 0; j < controlDt.Rows.Count; j++)
                        {
                            if (menuBar.ItemLinks[i].Item.Name.Equals(controlDt.Rows[j]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的工具栏：" + controlDt.Rows[j]["NAME_ON_CTRL"].ToString());
                                //设置可见
                                menuBar.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 检查控制subitem方法
        /// </summary>
        /// <param name="bsi">subitem</param>
        /// <param name="controlDt">权限DataTable</param>
        private void checkButtonItemInSubItem(DevExpress.XtraBars.BarSubItem bsi, DataTable controlDt)
        {
            //递归控制内部菜单
            for (int i = 0; i < bsi.ItemLinks.Count; i++)
            {
                // Applies the same name matching to the links inside one submenu. Recursion goes
                // only as deep as the chain of matched submenus, so it ends when a level has no
                // matched submenu.
                switch (bsi.ItemLinks[i].GetType().Name)
                {
                    // A matched nested submenu is made visible and then searched in turn.
                    case "BarSubItemLink":
                        Console.WriteLine("菜单栏名称：" + bsi.ItemLinks[i].Item.Name.ToString());
                        for (int j = 0; j < controlDt.Rows.Count; j++)
                        {
                            if (bsi.ItemLinks[i].Item.Name.Equals(controlDt.Rows[j]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的菜单：" + controlDt.Rows[j]["NAME_ON_CTRL"].ToString());
                                //设置可见
                                bsi.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                //是否有子菜单，有递归退出
                                checkButtonItemInSubItem((DevExpress.XtraBars.BarSubItem)bsi.ItemLinks[i].Item, controlDt);
                            }
                        }
                        break;
                    // Buttons inside a submenu are only made visible, with no further descent.
                    case "BarButtonItemLink":
                        Console.WriteLine("菜单栏名称：" + bsi.ItemLinks[i].Item.Name.ToString());
                        for (int j = 0; j < controlDt.Rows.Count; j++)
                        {
                            if (bsi.ItemLinks[i].Item.Name.Equals(controlDt.Rows[j]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的菜单：" + controlDt.Rows[j]["NAME_ON_CTRL"].ToString());
                                //设置可见
                                bsi.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            }
                        }
                        break;
                    // Large buttons inside a submenu follow the same rule as plain buttons.
                    case "BarLargeButtonItemLink":
                        Console.WriteLine("工具栏名称：" + bsi.ItemLinks[i].Item.Name.ToString());
                        for (int j = 0; j < controlDt.Rows.Count; j++)
                        {
                            if (bsi.ItemLinks[i].Item.Name.Equals(controlDt.Rows[j]["ctrl_name"].ToString()))
                            {
                                Console.WriteLine("有权限的工具栏：" + controlDt.Rows[j]["NAME_ON_CTRL"].ToString());
                                //设置可见
                                bsi.ItemLinks[i].Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Selects a tab by its caption-style key; every case except "xtpGroupServLog", which uses
        /// the page name, is a caption. Setting SelectedTabPage to a different page fires
        /// SelectedPageChanged, which rebinds that page. Unknown keys do nothing, and the meal-list
        /// and contact-type pages cannot be reached this way.
        /// </summary>
        public void ShowPage(string pageName)
        {
            switch (pageName)
            {
                case "扩展信息":
                    this.xtcGroupInfo.SelectedTabPage = xtpGroupExInfo;
                    break;
                case "成员组成":
                    this.xtcGroupInfo.SelectedTabPage = xtpGroupPerson;
                    break;
                case "报告打印及领取记录":
                    this.xtcGroupInfo.SelectedTabPage = xtpGroupReport;
                    break;
                case "管理员登陆及操作历史":
                    this.xtcGroupInfo.SelectedTabPage = xtpAdminHandl;
                    break;
                case "xtpGroupServLog":
                    this.xtcGroupInfo.SelectedTabPage = xtpGroupServLog;
                    break;
                case "消费明细":
                    this.xtcGroupInfo.SelectedTabPage = xtpConsumptionLog;
                    break;
                case "管理员信息":
                    this.xtcGroupInfo.SelectedTabPage = xtpAdminInfo;
                    break;
                case "体检历史":
                    this.xtcGroupInfo.SelectedTabPage = xtpCheckLog;
                    break;
            }
        }
        /// <summary>
        /// Opens the batch manager for the focused group as a sibling MDI child. No update event is
        /// attached, so this form does not refresh when the batch manager changes data.
        /// </summary>
        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (group != null && group.Group_id != 0)
            {
                // The batch manager gets the group ID plus the operator, not the entity, so it
                // reads the group on its own.
                FrmGroupPiciManager frmGroupPici = new FrmGroupPiciManager(group.Group_id, this.workID, this.workerName);
                frmGroupPici.MdiParent = this.MdiParent;
                frmGroupPici.Show();

            }
            else
            {
                MessageBox.Show("请选择团体！");
            }
        }
        private void barLargeButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
