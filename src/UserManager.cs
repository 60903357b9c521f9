/*
 * A permission-management form that runs on DevExpress controls and keeps its business objects in
 * form fields. It covers groups, roles, functions, role grants, workers, group-role links and
 * worker classes, each on its own tab. Selecting a tab calls BindingData with the page name, which
 * reloads only that tab's controls from the business objects made in InitBF. The group tree has
 * the most logic. Focusing a node copies its cells into the shared wkGroup entity and parentID.
 * The add, edit, delete, move and reparent handlers then read that entity, so a node must have
 * been focused before they run. Writes report failure through a ref error string, which the
 * handlers raise as an exception and show in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace CheckUpManager5
{
    public partial class UserManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Operator id passed to every group write and to the edit dialog. The parameterless
        /// constructor keeps this initial value, and the other constructor replaces it.
        /// </summary>
        private int workID = 5;
        private CheckUpBE.Jb_wk_role_lstBE workRole;
        private CheckUpBF.Jb_wk_role_lstBF workRoleBF;
        /// <summary>
        /// The one group entity that all group actions work on. It stays null until a node in
        /// treeAdminGroup is focused. After that the focus handler overwrites the same instance's
        /// fields on each focus change rather than creating a new object. DelGroup tests it for
        /// null, but the edit, add and move handlers read it directly.
        /// </summary>
        private CheckUpBE.Jb_wk_group_lstBE wkGroup;
        private CheckUpBF.Jb_wk_group_lstBF wkGroupBF;
        private CheckUpBE.Jb_worker_lstBE worker;
        private CheckUpBF.Jb_worker_lstBF workerBF;
        private CheckUpBE.Jb_function_lstBE pope;
        private CheckUpBF.Jb_function_lstBF popeBF;
        private CheckUpBE.Jb_worker_role_functionBE rolePope;
        private CheckUpBF.Jb_worker_role_functionBF rolePopeBF;
        private CheckUpBE.Jb_wk_group_roleBE groupRole;
        private CheckUpBF.Jb_wk_group_roleBF groupRoleBF;
        private bool isAdd;//是否是增加节点，主要用于权限组、授权、工人的增加节点和修改
        private bool isFather = false;//不是子节点;
        /// <summary>
        /// Holds the focused group's id after a focus change. The dialog handlers overwrite it just
        /// before opening FrmEditGroup with the parent id that the dialog should receive.
        /// </summary>
        private int parentID;//当前选择节点的id
        /// <summary>
        /// From here down to the context-menu items, the fields are the bars, tabs, trees, grids
        /// and menus that InitializeComponent creates and wires to the handlers below.
        /// </summary>
        private DevExpress.XtraBars.BarManager bmGroup;
        private DevExpress.XtraBars.Bar barUserGroup;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpGroup;
        private DevExpress.XtraTab.XtraTabPage xtpRole;
        private DevExpress.XtraTab.XtraTabPage xtpWorker;
        private DevExpress.XtraGrid.GridControl grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUser;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeAdminGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcUseState;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSort;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcFather;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcID;
        private DevExpress.XtraGrid.GridControl grdAdminGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAdminGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTreeList.TreeList treeRole;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcRSort;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcRUseflag;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCreateTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcRoleName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcParent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcRoleID;
        private DevExpress.XtraGrid.GridControl grdRole;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRole;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem6;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem7;
        private DevExpress.XtraBars.BarSubItem bsiNext;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarManager bmRole;
        private DevExpress.XtraBars.Bar barRole;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem4;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem8;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem9;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem10;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem11;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem12;
        private DevExpress.XtraBars.BarSubItem bsiRoleNext;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem14;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem13;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem15;
        private DevExpress.XtraTab.XtraTabPage xtpPope;
        private DevExpress.XtraTab.XtraTabPage xtpRolePope;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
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
        private DevExpress.XtraTab.XtraTabPage xtpGroupRole;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl grdPopedem;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPopedem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraBars.BarManager bmPope;
        private DevExpress.XtraBars.Bar barGroup2Role;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem16;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem22;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem23;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem24;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarManager bmRolePope;
        private DevExpress.XtraBars.Bar barUsers;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem25;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem26;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem27;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem28;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem29;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem31;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem32;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem33;
        private DevExpress.XtraBars.BarManager bmUsers;
        private DevExpress.XtraBars.Bar barRole2Pope;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem34;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem40;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem41;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem42;
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private DevExpress.XtraBars.BarManager bmGroupRole;
        private DevExpress.XtraBars.Bar barPope;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem43;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem44;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem45;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem46;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem47;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem48;
        private DevExpress.XtraBars.BarSubItem bsiPopeNext;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem49;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem50;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem51;
        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarDockControl barDockControl18;
        private DevExpress.XtraBars.BarDockControl barDockControl19;
        private DevExpress.XtraBars.BarDockControl barDockControl20;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTreeList.TreeList trlPope;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPOrderID;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem17;
        private System.Windows.Forms.ContextMenuStrip cmsGroup;
        private System.Windows.Forms.ToolStripMenuItem 增加同级节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增加子节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsRole;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraTreeList.TreeList trlGRgroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupSort;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupUseFlag;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroup_Name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupParent;
        private DevExpress.XtraTreeList.TreeList trlGroupRole;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn13;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn14;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn15;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn16;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcgroupRoleID;
        private DevExpress.XtraGrid.Columns.GridColumn gdcWorkID;
        private DevExpress.XtraGrid.Columns.GridColumn gdcWorker_name;
        private DevExpress.XtraGrid.Columns.GridColumn gdcReal_name;
        private DevExpress.XtraGrid.Columns.GridColumn gdcPassword;
        private DevExpress.XtraGrid.Columns.GridColumn gdcDepa_id;
        private DevExpress.XtraGrid.Columns.GridColumn gdcGroup_id;
        private System.Windows.Forms.ContextMenuStrip cmsPope;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ContextMenuStrip cmsRolePope;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsWorkers;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip cmsGroupRole;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private DevExpress.XtraTab.XtraTabPage xtpWorkerClass;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTreeList.TreeList trlClass;
        private DevExpress.XtraBars.BarManager bmWorkClass;
        private DevExpress.XtraBars.Bar barUser2Level;
        private DevExpress.XtraBars.Bar bar9;
        private DevExpress.XtraBars.BarDockControl barDockControl21;
        private DevExpress.XtraBars.BarDockControl barDockControl22;
        private DevExpress.XtraBars.BarDockControl barDockControl23;
        private DevExpress.XtraBars.BarDockControl barDockControl24;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem18;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem19;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem20;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem21;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraGrid.GridControl grdWorks;
        private DevExpress.XtraGrid.Views.Grid.GridView grvWorks;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPParentID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barTxtUserQuery;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcClassID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroup_ID;
        private System.Windows.Forms.ContextMenuStrip cmsService;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsWorkRole;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem1;
        /// <summary>
        /// Id lists for the role-function, worker-class and group-role tabs. BindingData clears
        /// each one whenever its tab is rebound, so any ids gathered there are dropped each time
        /// the user returns to that tab.
        /// </summary>
        private IList<int> arrayPope = new List<int>();
        private IList<int> arrayClass = new List<int>();
        private IList<int> arrayRole = new List<int>();//存放ID
        /// <summary>
        /// Designer container for components that need disposal with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Runs InitializeComponent before InitBF, so both the controls and the business objects
        /// exist before the Load event binds data.
        /// </summary>
        public UserManager()
        {
            InitializeComponent();
            InitBF();
        }
        /// <summary>
        /// Sets workID before building the controls, so every later write and every FrmEditGroup
        /// instance gets the caller's operator id rather than the field's initial value.
        /// </summary>
        public UserManager(int workID)
        {
            this.workID = workID;
            InitializeComponent();
            InitBF();
        }
        /// <summary>
        /// Creates one business object per table, and the handlers reuse them for the form's
        /// lifetime. The client-class object used by the worker-class tab is not kept here;
        /// BindingData creates a fresh one on each bind.
        /// </summary>
        private void InitBF()
        {
            workerBF = new CheckUpBF.Jb_worker_lstBF();
            wkGroupBF = new CheckUpBF.Jb_wk_group_lstBF();
            workRoleBF = new CheckUpBF.Jb_wk_role_lstBF();
            popeBF = new CheckUpBF.Jb_function_lstBF();
            rolePopeBF = new CheckUpBF.Jb_worker_role_functionBF();
            groupRoleBF = new CheckUpBF.Jb_wk_group_roleBF();
        }
        /// <summary>
        /// Only the group tree gets data at load time. The other tabs stay empty until their page
        /// is selected and SelectedPageChanged routes its name to BindingData.
        /// </summary>
        private void UserManager_Load(object sender, EventArgs e)
        {
            BindingData("xtpGroup");
        }
        /// <summary>
        /// Maps a tab page's Name to the controls on that page and replaces their DataSource with
        /// fresh GetAll results. The case labels must match the designer names of the tab pages
        /// exactly. An unknown name falls to the default branch, which rebinds the group tree just
        /// as "xtpGroup" does. Because each call reloads from the business layer, switching away
        /// from a tab and back shows the stored data again.
        /// </summary>
        private void BindingData(string controlname)
        {
            switch (controlname)
            {
                case "xtpGroup":
                    treeAdminGroup.DataSource = wkGroupBF.GetAll();
                    break;
                case "xtpRole":
                    treeRole.DataSource = workRoleBF.GetAll();
                    break;
                case "xtpPope":
                    trlPope.DataSource = popeBF.GetAll();
                    break;
                // The role-function tab needs two trees, roles on one side and functions on the
                // other. Its selected-function list is reset so that no ids from a previous visit
                // carry over.
                case "xtpRolePope":
                    trlRole.DataSource = workRoleBF.GetAll();
                    treePopedem.DataSource = popeBF.GetAll();
                    arrayPope.Clear();
                    break;
                case "xtpWorker":
                    // The workers tab uses GetAllOper, while the worker-class tab below loads its
                    // grid with GetAll, so the two grids can list different worker rows.
                    grdUser.DataSource = workerBF.GetAllOper();
                    break;
                // The group-role tab shows roles and groups side by side and resets arrayRole for
                // the same reason arrayPope is reset above.
                case "xtpGroupRole":
                    trlGroupRole.DataSource = workRoleBF.GetAll();
                    trlGRgroup.DataSource = wkGroupBF.GetAll();
                    arrayRole.Clear();
                    break;
                case "xtpWorkerClass":
                    grdWorks.DataSource = workerBF.GetAll();
                    arrayClass.Clear();
                    // A new client-class business object is built on every bind of this tab and is
                    // not stored in a field.
                    trlClass.DataSource = new CheckUpBF.Ka_client_classBF().GetAll();
                    break;
                default:
                    treeAdminGroup.DataSource = wkGroupBF.GetAll();
                    break;
            }
        }

        //点击权限组管理
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Relies on each XtraTabPage's Name being one of the keys handled in BindingData.
            BindingData(e.Page.Name);
        }

        //增加权限组
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar add passes true with a parent id of 0. The context-menu add handlers
            // instead pass the focused group's parent or its own id. wkGroup is passed even when
            // it is still null because nothing has been focused yet.
            FrmEditGroup frmEditGroup = new FrmEditGroup(wkGroup, true, 0, this.workID);
            // Each click builds a new dialog and subscribes to its eveReturn. The handler
            // therefore belongs to that one instance only, and the dialog is modal, so the tree
            // refresh happens while ShowDialog is still open or just before it returns.
            frmEditGroup.eveReturn += new FrmEditGroup.dlgReturn(frmEditGroup_eveReturn);
            frmEditGroup.ShowDialog();
        }

        /// <summary>
        /// Receives the saved group from FrmEditGroup. It hands SetFocusNode a freshly loaded group
        /// table together with the GROUP_NAME column name and the returned name, so the tree is
        /// matched against new data by group name rather than by id.
        /// </summary>
        void frmEditGroup_eveReturn(CheckUpBE.Jb_wk_group_lstBE group)
        {
            SetFocusNode(treeAdminGroup, wkGroupBF.GetAll(), "GROUP_NAME", group.Group_name);
        }

        //删除权限组
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DelGroup();
        }

        /// <summary>
        /// Deletes the focused group after an OK/Cancel confirmation. Cancel does nothing. On OK,
        /// Delete fills strErr when it fails. A non-empty string is raised as an exception so that
        /// the error path and any thrown exception share the single catch that shows the message.
        /// The success message and the tree reload happen only when strErr comes back null or
        /// empty.
        /// </summary>
        private void DelGroup()
        {
            string strErr = null;
            if (wkGroup != null)
            {
                try
                {
                    if (DialogResult.OK == MessageBox.Show("是否确认删除此记录？", "警告", MessageBoxButtons.OKCancel))
                    {
                        wkGroupBF.Delete(wkGroup, ref strErr, this.workID);
                        // A null or empty error string means the business layer accepted the
                        // change. Every write in this form uses this same convention.
                        if (strErr != null && strErr != "")
                        {
                            throw new Exception(strErr);
                        }
                        MessageBox.Show("删除成功！");
                        treeAdminGroup.DataSource = wkGroupBF.GetAll();
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }

            }
            else
            {
                MessageBox.Show("尚未选择，无法删除");
            }
        }
        //编辑权限组
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing keeps the group under its current parent: parentID is taken from
            // wkGroup.Parent_id, and false is passed instead of the add flag.
            parentID = wkGroup.Parent_id;
            FrmEditGroup frmEditGroup = new FrmEditGroup(wkGroup, false, parentID, this.workID);
            frmEditGroup.eveReturn += new FrmEditGroup.dlgReturn(frmEditGroup_eveReturn);
            frmEditGroup.ShowDialog();
        }

        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barLargeButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        //获得焦点事件
        private void treeAdminGroup_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Runs whenever focus moves in treeAdminGroup. When the bound table has rows, it reads
            // sort, parent, id, name and use-flag from the focused node's cells into wkGroup, so
            // all later actions see that node's values. It then shows the group's own row in
            // grdAdminGroup. It also builds a TreeCheckUtil for the tree, subscribes this form's
            // reparent callback, and sets up the bsiNext sub-menu items from the group-name
            // column. Any exception in this handler is discarded without a message.
            try
            {
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
                // The cast assumes the tree is bound to a DataTable, which is what GetAll is
                // assigned to in BindingData. An empty table skips the entity copy but still sets
                // up the bar sub-menu.
                DataTable dt = (DataTable)tree.DataSource;
                if (dt != null && dt.Rows.Count > 0)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = tree.FocusedNode;
                    // Records whether the focused node has child nodes.
                    isFather = node.HasChildren;
                    if (wkGroup == null)
                    {
                        // The entity is created only once. After that the same object is reused,
                        // so any code still holding the reference sees each new node's values.
                        wkGroup = new CheckUpBE.Jb_wk_group_lstBE();
                    }
                    // Convert.ToInt32 turns the boxed cell values into ints. A cell that cannot be
                    // converted throws, the catch swallows it, and wkGroup keeps whatever fields
                    // were already copied.
                    wkGroup.Order_id = Convert.ToInt32(node.GetValue(tlcSort));
                    wkGroup.Parent_id = Convert.ToInt32(node.GetValue(tlcFather));
                    wkGroup.Group_id = Convert.ToInt32(node.GetValue(tlcID));
                    wkGroup.Group_name = node.GetValue(tlcGroupName).ToString();
                    wkGroup.User_flag = Convert.ToInt32(node.GetValue(tlcUseState));

                    //获取父节点
                    parentID = wkGroup.Group_id;
                    grdAdminGroup.DataSource = wkGroupBF.GetDateByID(wkGroup.Group_id);
                }
                Common.TreeCheckUtil treehelp = new Common.TreeCheckUtil(treeAdminGroup);
                treehelp.UpDataNodeSource += new Common.TreeCheckUtil.UpDataNode(treeHelp_UpDataNodeSource);
                treehelp.InitBarSubItem(tree, tlcGroupName, bmGroup, bsiNext);
            }
            catch { }
        }

        /// <summary>
        /// Called back by TreeCheckUtil with a target node. It makes the focused group a child of
        /// that node by writing the node's id into wkGroup.Parent_id and saving through UpDate. The
        /// tree itself is not reloaded here, and only a failed save shows a message.
        /// </summary>
        void treeHelp_UpDataNodeSource(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            string strErr = null;
            wkGroup.Parent_id = Convert.ToInt32(node.GetValue(tlcID));
            try
            {
                wkGroupBF.UpDate(wkGroup, ref strErr, workID);
                if (strErr != null && strErr != "")
                {
                    throw new Exception(strErr);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        //移动节点,FocuseNodeIndex为当前的节点索引,up为true向上
        private void MoveTreeNode(int FocuseNodeIndex, bool up)
        {
            // Swaps the Order_id of the focused group with its neighbouring sibling in the
            // database and then mirrors the swap in the tree. Example: the focused group has
            // Order_id 3 at sibling index 2, and the previous sibling has id 7 and Order_id 2.
            // Moving up sets the index to 1, loads group 7, and saves the focused group with 2 and
            // group 7 with 3. It then writes those values into the two nodes' sort cells and moves
            // the focused node to index 1.
            int sortID = 0;
            int FocuseNodeID = 0;
            // PrevNode and NextNode stay within the same parent, so a node never moves past the
            // first or last child of its parent. With no neighbour in the chosen direction the
            // method returns before touching any data.
            DevExpress.XtraTreeList.Nodes.TreeListNode swapNode = up ? treeAdminGroup.FocusedNode.PrevNode : treeAdminGroup.FocusedNode.NextNode;
            if (swapNode == null)
            {
                return;
            }
            //获取节点序号和下一个节点的ID
            if (up)
            {
                // FocuseNodeIndex becomes the position the node takes after the swap, which is one
                // before or one after its current position among its siblings.
                FocuseNodeIndex -= 1;
                // The neighbour exists here: the first sibling moving up or the last sibling
                // moving down has already returned above.
                FocuseNodeID = Convert.ToInt32(treeAdminGroup.FocusedNode.PrevNode.GetValue(tlcID));
            }
            else
            {
                FocuseNodeIndex += 1;
                FocuseNodeID = Convert.ToInt32(treeAdminGroup.FocusedNode.NextNode.GetValue(tlcID));
            }
            //获取要被交换的节点数据
            try
            {

                // Loads the neighbour's stored row by id and reads row 0. If no row comes back,
                // the index access throws and the catch shows the message.
                DataTable dt = wkGroupBF.GetDateByID(FocuseNodeID);
                // Turns the row into a group entity, so UpDate can save the neighbour with only
                // its order changed.
                CheckUpBE.Jb_wk_group_lstBE group = Common.DataSet2Entity.ConvertToEntity<CheckUpBE.Jb_wk_group_lstBE>(dt, dt.Rows[0]);
                sortID = group.Order_id;
                //交换两个节点的Sort_id
                group.Order_id = wkGroup.Order_id;
                wkGroup.Order_id = sortID;
                //更新节点的ID
                string strErr = null;
                // The focused group is saved first with the neighbour's old order, and the
                // neighbour is saved second. A non-empty error after either save stops the method
                // before the tree is changed on screen.
                wkGroupBF.UpDate(wkGroup, ref strErr, workID);
                if (strErr != null && strErr != "")
                {
                    throw new Exception(strErr);
                }
                //更新节点的ID
                wkGroupBF.UpDate(group, ref strErr, workID);
                if (strErr != null && strErr != "")
                {
                    throw new Exception(strErr);
                }
                //刷新树
                treeAdminGroup.FocusedNode.SetValue(tlcSort, wkGroup.Order_id);
                swapNode.SetValue(tlcSort, group.Order_id);
                treeAdminGroup.SetNodeIndex(treeAdminGroup.FocusedNode, FocuseNodeIndex);
                grdAdminGroup.DataSource = wkGroupBF.GetDateByID(wkGroup.Group_id);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        //上移权限组
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveGroupNode(true);
        }

        /// <summary>
        /// Finds the focused node's index among its siblings and hands it to MoveTreeNode with the
        /// direction. The computed level is not used by the move.
        /// </summary>
        private void MoveGroupNode(bool isUp)
        {
            int level = treeAdminGroup.FocusedNode.Level;
            // GetNodeIndex gives the node's position within its parent's node collection, which
            // matches the sibling-only neighbours that MoveTreeNode swaps with.
            int index = treeAdminGroup.GetNodeIndex(treeAdminGroup.FocusedNode);
            MoveTreeNode(index, isUp);
        }

        //下移权限组
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveGroupNode(false);
        }

        //左菜单
        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moves the focused group up one level in the hierarchy, to its grandparent. It then
            // saves the new Parent_id even when the catch has reset it to 0.
            DevExpress.XtraTreeList.Nodes.TreeListNode node = treeAdminGroup.FocusedNode;
            try
            {
                // For a first-level node, node.ParentNode is null, so this throws. For a
                // second-level node, the grandparent is null. In either case the catch sets
                // Parent_id to 0, which puts the group at the top level. The new Parent_id is
                // the grandparent's id, taken before the move.
                DevExpress.XtraTreeList.Nodes.TreeListNode newParent = node.ParentNode.ParentNode;
                treeAdminGroup.MoveNode(node, newParent);
                wkGroup.Parent_id = Convert.ToInt32(newParent.GetValue(tlcID));
            }
            catch
            {
                wkGroup.Parent_id = 0;
            }
            //更新节点的ID
            try
            {
                // The save runs after either branch above, so a failed grandparent lookup still
                // writes Parent_id 0 to the database.
                string strErr = null;
                wkGroupBF.UpDate(wkGroup, ref strErr, workID);
                if (strErr != null && strErr != "")
                {
                    throw new Exception(strErr);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            // Sets focus back on the moved node after MoveNode and expands all of its descendants,
            // so the group's subtree stays visible under its new parent.
            treeAdminGroup.FocusedNode = node;
            treeAdminGroup.FocusedNode.ExpandAll();

        }

        //菜单增加同级节点
        private void 增加同级节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A sibling shares the focused group's parent. Example: the focused group has id 12
            // and parent 4, so this dialog receives 4, while the child-add handler below would
            // receive 12.
            parentID = wkGroup.Parent_id;
            FrmEditGroup frmEditGroup = new FrmEditGroup(wkGroup, true, parentID, this.workID);
            frmEditGroup.eveReturn += new FrmEditGroup.dlgReturn(frmEditGroup_eveReturn);
            frmEditGroup.ShowDialog();
        }

        //菜单增加子节点
        private void 增加子节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A child attaches under the focused group itself, so its own Group_id becomes the
            // parent id passed to the dialog with the add flag set.
            parentID = wkGroup.Group_id;
            FrmEditGroup frmEditGroup = new FrmEditGroup(wkGroup, true, parentID, this.workID);
            frmEditGroup.eveReturn += new FrmEditGroup.dlgReturn(frmEditGroup_eveReturn);
            frmEditGroup.ShowDialog();
        }

        //菜单上移
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the toolbar path, so the menu and the toolbar button move the node in the
            // same way.
            MoveGroupNode(true);
        }

        //菜单下移
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveGroupNode(false);
        }

        //菜单刷新
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the whole group table, replacing the tree's rows with the stored data,
            // including any sort values that MoveTreeNode set only on screen.
            treeAdminGroup.DataSource = wkGroupBF.GetAll();
        }

        //删除
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through the same confirmation, null check and error handling as the toolbar
            // delete.
            DelGroup();
        }

        //修改
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the toolbar edit: the focused group keeps its current parent id, and the
            // dialog opens in edit mode.
            parentID = wkGroup.Parent_id;
            FrmEditGroup frmEditGroup = new FrmEditGroup(wkGroup, false, parentID, this.workID);
            frmEditGroup.eveReturn += new FrmEditGroup.dlgReturn(frmEditGroup_eveReturn);
            frmEditGroup.ShowDialog();
        }

    }
}
