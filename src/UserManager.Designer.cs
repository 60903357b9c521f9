using Common;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace CheckUpManager5
{
    public partial class UserManager : DevExpress.XtraEditors.XtraForm
    {
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserManager));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpGroup = new DevExpress.XtraTab.XtraTabPage();
            this.xtpRole = new DevExpress.XtraTab.XtraTabPage();
            this.xtpPope = new DevExpress.XtraTab.XtraTabPage();
            this.xtpRolePope = new DevExpress.XtraTab.XtraTabPage();
            this.xtpGroupRole = new DevExpress.XtraTab.XtraTabPage();
            this.xtpWorker = new DevExpress.XtraTab.XtraTabPage();
            this.xtpWorkerClass = new DevExpress.XtraTab.XtraTabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cmsGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加同级节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加子节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlcGroupName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcUseState = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcFather = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeAdminGroup = new DevExpress.XtraTreeList.TreeList();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAdminGroup = new DevExpress.XtraGrid.GridControl();
            this.grvAdminGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.bmGroup = new DevExpress.XtraBars.BarManager(this.components);
            this.barUserGroup = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bsiNext = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem6 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem7 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.cmsRole = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tlcRoleName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcRSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcRUseflag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcCreateTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcParent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcRoleID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeRole = new DevExpress.XtraTreeList.TreeList();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdRole = new DevExpress.XtraGrid.GridControl();
            this.grvRole = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.bmRole = new DevExpress.XtraBars.BarManager(this.components);
            this.barRole = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem4 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem8 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem9 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem10 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem11 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem12 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bsiRoleNext = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem13 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem14 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem15 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cmsPope = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.tlcPName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPOrderID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPParentID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlPope = new DevExpress.XtraTreeList.TreeList();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPopedem = new DevExpress.XtraGrid.GridControl();
            this.grvPopedem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.bmPope = new DevExpress.XtraBars.BarManager(this.components);
            this.barPope = new DevExpress.XtraBars.Bar();
            this.barDockControl17 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl18 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl19 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl20 = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem43 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem44 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem45 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem46 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem47 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem48 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bsiPopeNext = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem49 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem50 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem51 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cmsRolePope = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsService = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcRID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlRole = new DevExpress.XtraTreeList.TreeList();
            this.tlcPopeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPopeID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treePopedem = new DevExpress.XtraTreeList.TreeList();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.bmRolePope = new DevExpress.XtraBars.BarManager(this.components);
            this.barRole2Pope = new DevExpress.XtraBars.Bar();
            this.barDockControl13 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl14 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl15 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl16 = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem34 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem40 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem41 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem42 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cmsGroupRole = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsWorkRole = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消全选ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tlcGroup_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroupSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroupUseFlag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroupParent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroup_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlGRgroup = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn14 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn16 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcgroupRoleID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlGroupRole = new DevExpress.XtraTreeList.TreeList();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.bmGroupRole = new DevExpress.XtraBars.BarManager(this.components);
            this.barGroup2Role = new DevExpress.XtraBars.Bar();
            this.barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem16 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem22 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem23 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem24 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.cmsWorkers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gdcWorkID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcWorker_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcReal_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcDepa_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcGroup_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.grvUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bmUsers = new DevExpress.XtraBars.BarManager(this.components);
            this.barUsers = new DevExpress.XtraBars.Bar();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem25 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem26 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem27 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem28 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem29 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem31 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem32 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem33 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barTxtUserQuery = new DevExpress.XtraBars.BarEditItem();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdWorks = new DevExpress.XtraGrid.GridControl();
            this.grvWorks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcClassID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.trlClass = new DevExpress.XtraTreeList.TreeList();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.bmWorkClass = new DevExpress.XtraBars.BarManager(this.components);
            this.barUser2Level = new DevExpress.XtraBars.Bar();
            this.barDockControl21 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl22 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl23 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl24 = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem18 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem19 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem20 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem21 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem17 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar9 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpGroup.SuspendLayout();
            this.xtpRole.SuspendLayout();
            this.xtpPope.SuspendLayout();
            this.xtpRolePope.SuspendLayout();
            this.xtpGroupRole.SuspendLayout();
            this.xtpWorker.SuspendLayout();
            this.xtpWorkerClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.cmsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeAdminGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdminGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAdminGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmGroup)).BeginInit();
            this.cmsRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmRole)).BeginInit();
            this.cmsPope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlPope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPopedem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPopedem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmPope)).BeginInit();
            this.cmsRolePope.SuspendLayout();
            this.cmsService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treePopedem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmRolePope)).BeginInit();
            this.cmsGroupRole.SuspendLayout();
            this.cmsWorkRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlGRgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlGroupRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            this.splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmGroupRole)).BeginInit();
            this.cmsWorkers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdWorks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWorks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            this.splitContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmWorkClass)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpGroup;
            this.xtraTabControl1.Size = new System.Drawing.Size(790, 530);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGroup,
            this.xtpRole,
            this.xtpPope,
            this.xtpRolePope,
            this.xtpGroupRole,
            this.xtpWorker,
            this.xtpWorkerClass});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtpGroup
            // 
            this.xtpGroup.Controls.Add(this.splitContainerControl1);
            this.xtpGroup.Controls.Add(this.barDockControlRight);
            this.xtpGroup.Controls.Add(this.barDockControlLeft);
            this.xtpGroup.Controls.Add(this.barDockControlBottom);
            this.xtpGroup.Controls.Add(this.barDockControlTop);
            this.xtpGroup.Name = "xtpGroup";
            this.xtpGroup.Size = new System.Drawing.Size(784, 501);
            this.xtpGroup.Text = "操作员组";
            // 
            // xtpRole
            // 
            this.xtpRole.Controls.Add(this.splitContainerControl2);
            this.xtpRole.Controls.Add(this.barDockControl4);
            this.xtpRole.Controls.Add(this.barDockControl3);
            this.xtpRole.Controls.Add(this.barDockControl2);
            this.xtpRole.Controls.Add(this.barDockControl1);
            this.xtpRole.Name = "xtpRole";
            this.xtpRole.Size = new System.Drawing.Size(784, 501);
            this.xtpRole.Text = "角色";
            // 
            // xtpPope
            // 
            this.xtpPope.Controls.Add(this.splitContainerControl4);
            this.xtpPope.Controls.Add(this.barDockControl20);
            this.xtpPope.Controls.Add(this.barDockControl19);
            this.xtpPope.Controls.Add(this.barDockControl18);
            this.xtpPope.Controls.Add(this.barDockControl17);
            this.xtpPope.Name = "xtpPope";
            this.xtpPope.Size = new System.Drawing.Size(784, 501);
            this.xtpPope.Text = "权限";
            // 
            // xtpRolePope
            // 
            this.xtpRolePope.Controls.Add(this.splitContainerControl3);
            this.xtpRolePope.Controls.Add(this.barDockControl16);
            this.xtpRolePope.Controls.Add(this.barDockControl15);
            this.xtpRolePope.Controls.Add(this.barDockControl14);
            this.xtpRolePope.Controls.Add(this.barDockControl13);
            this.xtpRolePope.Name = "xtpRolePope";
            this.xtpRolePope.Size = new System.Drawing.Size(784, 501);
            this.xtpRolePope.Text = "角色授权";
            // 
            // xtpGroupRole
            // 
            this.xtpGroupRole.Controls.Add(this.splitContainerControl5);
            this.xtpGroupRole.Controls.Add(this.barDockControl12);
            this.xtpGroupRole.Controls.Add(this.barDockControl11);
            this.xtpGroupRole.Controls.Add(this.barDockControl10);
            this.xtpGroupRole.Controls.Add(this.barDockControl9);
            this.xtpGroupRole.Name = "xtpGroupRole";
            this.xtpGroupRole.Size = new System.Drawing.Size(784, 501);
            this.xtpGroupRole.Text = "组对应角色";
            // 
            // xtpWorker
            // 
            this.xtpWorker.Controls.Add(this.grdUser);
            this.xtpWorker.Controls.Add(this.barDockControl8);
            this.xtpWorker.Controls.Add(this.barDockControl7);
            this.xtpWorker.Controls.Add(this.barDockControl6);
            this.xtpWorker.Controls.Add(this.barDockControl5);
            this.xtpWorker.Name = "xtpWorker";
            this.xtpWorker.Size = new System.Drawing.Size(784, 501);
            this.xtpWorker.Text = "操作员";
            // 
            // xtpWorkerClass
            // 
            this.xtpWorkerClass.Controls.Add(this.splitContainerControl6);
            this.xtpWorkerClass.Controls.Add(this.barDockControl24);
            this.xtpWorkerClass.Controls.Add(this.barDockControl23);
            this.xtpWorkerClass.Controls.Add(this.barDockControl22);
            this.xtpWorkerClass.Controls.Add(this.barDockControl21);
            this.xtpWorkerClass.Name = "xtpWorkerClass";
            this.xtpWorkerClass.Size = new System.Drawing.Size(784, 501);
            this.xtpWorkerClass.Text = "操作员对应客户等级";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "null.bmp");
            this.imageList1.Images.SetKeyName(1, "gou.bmp");
            this.imageList1.Images.SetKeyName(2, "hui.bmp");
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // cmsGroup
            // 
            this.cmsGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加同级节点ToolStripMenuItem,
            this.增加子节点ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.cmsGroup.Name = "cmsGroup";
            this.cmsGroup.Size = new System.Drawing.Size(149, 158);
            // 
            // 增加同级节点ToolStripMenuItem
            // 
            this.增加同级节点ToolStripMenuItem.Name = "增加同级节点ToolStripMenuItem";
            this.增加同级节点ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.增加同级节点ToolStripMenuItem.Text = "增加同级节点";
            this.增加同级节点ToolStripMenuItem.Click += new System.EventHandler(this.增加同级节点ToolStripMenuItem_Click);
            // 
            // 增加子节点ToolStripMenuItem
            // 
            this.增加子节点ToolStripMenuItem.Name = "增加子节点ToolStripMenuItem";
            this.增加子节点ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.增加子节点ToolStripMenuItem.Text = "增加子节点";
            this.增加子节点ToolStripMenuItem.Click += new System.EventHandler(this.增加子节点ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // tlcGroupName
            // 
            this.tlcGroupName.Caption = "操作员组";
            this.tlcGroupName.FieldName = "GROUP_NAME";
            this.tlcGroupName.Name = "tlcGroupName";
            this.tlcGroupName.OptionsColumn.AllowEdit = false;
            this.tlcGroupName.Visible = true;
            this.tlcGroupName.VisibleIndex = 0;
            // 
            // tlcSort
            // 
            this.tlcSort.Caption = "排序号";
            this.tlcSort.FieldName = "ORDER_ID";
            this.tlcSort.Name = "tlcSort";
            this.tlcSort.OptionsColumn.AllowEdit = false;
            this.tlcSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.tlcSort.Visible = true;
            this.tlcSort.VisibleIndex = 1;
            // 
            // tlcUseState
            // 
            this.tlcUseState.Caption = "使用状态";
            this.tlcUseState.FieldName = "USER_FLAG";
            this.tlcUseState.Name = "tlcUseState";
            this.tlcUseState.OptionsColumn.AllowEdit = false;
            this.tlcUseState.Visible = true;
            this.tlcUseState.VisibleIndex = 2;
            // 
            // tlcFather
            // 
            this.tlcFather.Caption = "父节点";
            this.tlcFather.FieldName = "PARENT_ID";
            this.tlcFather.Name = "tlcFather";
            this.tlcFather.OptionsColumn.AllowEdit = false;
            // 
            // tlcID
            // 
            this.tlcID.Caption = "ID";
            this.tlcID.FieldName = "GROUP_ID";
            this.tlcID.Name = "tlcID";
            this.tlcID.OptionsColumn.AllowEdit = false;
            // 
            // treeAdminGroup
            // 
            this.treeAdminGroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcGroupName,
            this.tlcSort,
            this.tlcUseState,
            this.tlcFather,
            this.tlcID});
            this.treeAdminGroup.ContextMenuStrip = this.cmsGroup;
            this.treeAdminGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeAdminGroup.KeyFieldName = "GROUP_ID";
            this.treeAdminGroup.Location = new System.Drawing.Point(0, 0);
            this.treeAdminGroup.Name = "treeAdminGroup";
            this.treeAdminGroup.OptionsBehavior.Editable = false;
            this.treeAdminGroup.ParentFieldName = "PARENT_ID";
            this.treeAdminGroup.Size = new System.Drawing.Size(260, 400);
            this.treeAdminGroup.TabIndex = 0;
            this.treeAdminGroup.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeAdminGroup_FocusedNodeChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "GROUP_ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "操作员组";
            this.gridColumn2.FieldName = "GROUP_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "父节点";
            this.gridColumn3.FieldName = "PARENT_ID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "排序号";
            this.gridColumn4.FieldName = "ORDER_ID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "使用状态";
            this.gridColumn5.FieldName = "USER_FLAG";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // grdAdminGroup
            // 
            this.grdAdminGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAdminGroup.Location = new System.Drawing.Point(0, 0);
            this.grdAdminGroup.MainView = this.grvAdminGroup;
            this.grdAdminGroup.Name = "grdAdminGroup";
            this.grdAdminGroup.Size = new System.Drawing.Size(400, 400);
            this.grdAdminGroup.TabIndex = 0;
            this.grdAdminGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAdminGroup});
            // 
            // grvAdminGroup
            // 
            this.grvAdminGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.grvAdminGroup.GridControl = this.grdAdminGroup;
            this.grvAdminGroup.Name = "grvAdminGroup";
            this.grvAdminGroup.OptionsBehavior.Editable = false;
            this.grvAdminGroup.OptionsView.ShowGroupPanel = false;
            this.grvAdminGroup.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvAdminGroup_CustomDrawRowIndicator);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeAdminGroup);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grdAdminGroup);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(784, 470);
            this.splitContainerControl1.SplitterPosition = 260;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // bmGroup
            // 
            this.bmGroup.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barUserGroup});
            this.bmGroup.DockControls.Add(this.barDockControlTop);
            this.bmGroup.DockControls.Add(this.barDockControlBottom);
            this.bmGroup.DockControls.Add(this.barDockControlLeft);
            this.bmGroup.DockControls.Add(this.barDockControlRight);
            this.bmGroup.Form = this.xtpGroup;
            this.bmGroup.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barLargeButtonItem1,
            this.barLargeButtonItem2,
            this.barLargeButtonItem3,
            this.bsiNext,
            this.barLargeButtonItem5,
            this.barLargeButtonItem6,
            this.barLargeButtonItem7,
            this.barButtonItem4});
            this.bmGroup.MaxItemId = 11;
            // 
            // barUserGroup
            // 
            this.barUserGroup.BarName = "barUserGroup";
            this.barUserGroup.DockCol = 0;
            this.barUserGroup.DockRow = 0;
            this.barUserGroup.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barUserGroup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiNext)});
            this.barUserGroup.Text = "barUserGroup";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.bmGroup;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.bmGroup;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.bmGroup;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.bmGroup;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "增加";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "删除";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "修改";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "上移";
            this.barLargeButtonItem1.Id = 3;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "下移";
            this.barLargeButtonItem2.Id = 4;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "升级";
            this.barLargeButtonItem3.Id = 5;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            this.barLargeButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem3_ItemClick);
            // 
            // bsiNext
            // 
            this.bsiNext.Caption = "降级到";
            this.bsiNext.Id = 6;
            this.bsiNext.Name = "bsiNext";
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = "打印";
            this.barLargeButtonItem5.Id = 7;
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            this.barLargeButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem5_ItemClick);
            // 
            // barLargeButtonItem6
            // 
            this.barLargeButtonItem6.Caption = "帮助";
            this.barLargeButtonItem6.Id = 8;
            this.barLargeButtonItem6.Name = "barLargeButtonItem6";
            this.barLargeButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem6_ItemClick);
            // 
            // barLargeButtonItem7
            // 
            this.barLargeButtonItem7.Caption = "退出";
            this.barLargeButtonItem7.Id = 9;
            this.barLargeButtonItem7.Name = "barLargeButtonItem7";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 10;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // cmsRole
            // 
            this.cmsRole.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.cmsRole.Name = "cmsRole";
            this.cmsRole.Size = new System.Drawing.Size(149, 158);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem1.Text = "增加同级节点";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem2.Text = "增加子节点";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem3.Text = "删除";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem4.Text = "修改";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem5.Text = "上移";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem6.Text = "下移";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem7.Text = "刷新";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // tlcRoleName
            // 
            this.tlcRoleName.Caption = "角色名称";
            this.tlcRoleName.FieldName = "ROLE_NAME";
            this.tlcRoleName.Name = "tlcRoleName";
            this.tlcRoleName.OptionsColumn.AllowEdit = false;
            this.tlcRoleName.Visible = true;
            this.tlcRoleName.VisibleIndex = 0;
            // 
            // tlcRSort
            // 
            this.tlcRSort.Caption = "排序号";
            this.tlcRSort.FieldName = "ORDER_ID";
            this.tlcRSort.Name = "tlcRSort";
            this.tlcRSort.OptionsColumn.AllowEdit = false;
            this.tlcRSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.tlcRSort.Visible = true;
            this.tlcRSort.VisibleIndex = 1;
            // 
            // tlcRUseflag
            // 
            this.tlcRUseflag.Caption = "使用标志";
            this.tlcRUseflag.FieldName = "USE_FLAG";
            this.tlcRUseflag.Name = "tlcRUseflag";
            this.tlcRUseflag.OptionsColumn.AllowEdit = false;
            this.tlcRUseflag.Visible = true;
            this.tlcRUseflag.VisibleIndex = 2;
            // 
            // tlcCreateTime
            // 
            this.tlcCreateTime.Caption = "创建时间";
            this.tlcCreateTime.FieldName = "CREATE_TIME";
            this.tlcCreateTime.Name = "tlcCreateTime";
            this.tlcCreateTime.OptionsColumn.AllowEdit = false;
            // 
            // tlcParent
            // 
            this.tlcParent.Caption = "父节点";
            this.tlcParent.FieldName = "PARENT_ID";
            this.tlcParent.Name = "tlcParent";
            this.tlcParent.OptionsColumn.AllowEdit = false;
            // 
            // tlcRoleID
            // 
            this.tlcRoleID.Caption = "ID";
            this.tlcRoleID.FieldName = "ROLE_ID";
            this.tlcRoleID.Name = "tlcRoleID";
            this.tlcRoleID.OptionsColumn.AllowEdit = false;
            // 
            // treeRole
            // 
            this.treeRole.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcRoleName,
            this.tlcRSort,
            this.tlcRUseflag,
            this.tlcCreateTime,
            this.tlcParent,
            this.tlcRoleID});
            this.treeRole.ContextMenuStrip = this.cmsRole;
            this.treeRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeRole.KeyFieldName = "ROLE_ID";
            this.treeRole.Location = new System.Drawing.Point(0, 0);
            this.treeRole.Name = "treeRole";
            this.treeRole.OptionsBehavior.Editable = false;
            this.treeRole.ParentFieldName = "PARENT_ID";
            this.treeRole.Size = new System.Drawing.Size(260, 400);
            this.treeRole.TabIndex = 0;
            this.treeRole.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeRole_FocusedNodeChanged);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "ID";
            this.gridColumn6.FieldName = "ROLE_ID";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "角色名称";
            this.gridColumn7.FieldName = "ROLE_NAME";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "父节点";
            this.gridColumn8.FieldName = "PARENT_ID";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "排序号";
            this.gridColumn9.FieldName = "ORDER_ID";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "使用标志";
            this.gridColumn10.FieldName = "USE_FLAG";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "创建时间";
            this.gridColumn11.FieldName = "CREATE_TIME";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // grdRole
            // 
            this.grdRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRole.Location = new System.Drawing.Point(0, 0);
            this.grdRole.MainView = this.grvRole;
            this.grdRole.Name = "grdRole";
            this.grdRole.Size = new System.Drawing.Size(400, 400);
            this.grdRole.TabIndex = 0;
            this.grdRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRole});
            // 
            // grvRole
            // 
            this.grvRole.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.grvRole.GridControl = this.grdRole;
            this.grvRole.Name = "grvRole";
            this.grvRole.OptionsBehavior.Editable = false;
            this.grvRole.OptionsView.ShowGroupPanel = false;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.treeRole);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.grdRole);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(784, 470);
            this.splitContainerControl2.SplitterPosition = 260;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // bmRole
            // 
            this.bmRole.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barRole});
            this.bmRole.DockControls.Add(this.barDockControl1);
            this.bmRole.DockControls.Add(this.barDockControl2);
            this.bmRole.DockControls.Add(this.barDockControl3);
            this.bmRole.DockControls.Add(this.barDockControl4);
            this.bmRole.Form = this.xtpRole;
            this.bmRole.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem4,
            this.barLargeButtonItem8,
            this.barLargeButtonItem9,
            this.barLargeButtonItem10,
            this.barLargeButtonItem11,
            this.barLargeButtonItem12,
            this.bsiRoleNext,
            this.barLargeButtonItem13,
            this.barLargeButtonItem14,
            this.barLargeButtonItem15});
            this.bmRole.MaxItemId = 21;
            // 
            // barRole
            // 
            this.barRole.BarName = "barRole";
            this.barRole.DockCol = 0;
            this.barRole.DockRow = 0;
            this.barRole.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barRole.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiRoleNext)});
            this.barRole.Text = "barRole";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Manager = this.bmRole;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Manager = this.bmRole;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Manager = this.bmRole;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Manager = this.bmRole;
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.Caption = "增加";
            this.barLargeButtonItem4.Id = 11;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            this.barLargeButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem4_ItemClick);
            // 
            // barLargeButtonItem8
            // 
            this.barLargeButtonItem8.Caption = "删除";
            this.barLargeButtonItem8.Id = 12;
            this.barLargeButtonItem8.Name = "barLargeButtonItem8";
            this.barLargeButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem8_ItemClick);
            // 
            // barLargeButtonItem9
            // 
            this.barLargeButtonItem9.Caption = "修改";
            this.barLargeButtonItem9.Id = 13;
            this.barLargeButtonItem9.Name = "barLargeButtonItem9";
            this.barLargeButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem9_ItemClick);
            // 
            // barLargeButtonItem10
            // 
            this.barLargeButtonItem10.Caption = "上移";
            this.barLargeButtonItem10.Id = 14;
            this.barLargeButtonItem10.Name = "barLargeButtonItem10";
            this.barLargeButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem10_ItemClick);
            // 
            // barLargeButtonItem11
            // 
            this.barLargeButtonItem11.Caption = "下移";
            this.barLargeButtonItem11.Id = 15;
            this.barLargeButtonItem11.Name = "barLargeButtonItem11";
            this.barLargeButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem11_ItemClick);
            // 
            // barLargeButtonItem12
            // 
            this.barLargeButtonItem12.Caption = "升级";
            this.barLargeButtonItem12.Id = 16;
            this.barLargeButtonItem12.Name = "barLargeButtonItem12";
            this.barLargeButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem12_ItemClick);
            // 
            // bsiRoleNext
            // 
            this.bsiRoleNext.Caption = "降级到";
            this.bsiRoleNext.Id = 17;
            this.bsiRoleNext.Name = "bsiRoleNext";
            // 
            // barLargeButtonItem13
            // 
            this.barLargeButtonItem13.Caption = "打印";
            this.barLargeButtonItem13.Id = 18;
            this.barLargeButtonItem13.Name = "barLargeButtonItem13";
            this.barLargeButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem13_ItemClick);
            // 
            // barLargeButtonItem14
            // 
            this.barLargeButtonItem14.Caption = "帮助";
            this.barLargeButtonItem14.Id = 19;
            this.barLargeButtonItem14.Name = "barLargeButtonItem14";
            this.barLargeButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem14_ItemClick);
            // 
            // barLargeButtonItem15
            // 
            this.barLargeButtonItem15.Caption = "退出";
            this.barLargeButtonItem15.Id = 20;
            this.barLargeButtonItem15.Name = "barLargeButtonItem15";
            // 
            // cmsPope
            // 
            this.cmsPope.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14});
            this.cmsPope.Name = "cmsPope";
            this.cmsPope.Size = new System.Drawing.Size(149, 158);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem8.Text = "增加同级节点";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem9.Text = "增加子节点";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem10.Text = "删除";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem11.Text = "修改";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem12.Text = "上移";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem13.Text = "下移";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem14.Text = "刷新";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // tlcPName
            // 
            this.tlcPName.Caption = "权限名称";
            this.tlcPName.FieldName = "FUNCTION_NAME";
            this.tlcPName.Name = "tlcPName";
            this.tlcPName.OptionsColumn.AllowEdit = false;
            this.tlcPName.Visible = true;
            this.tlcPName.VisibleIndex = 0;
            // 
            // tlcPOrderID
            // 
            this.tlcPOrderID.Caption = "排序号";
            this.tlcPOrderID.FieldName = "ORDER_ID";
            this.tlcPOrderID.Name = "tlcPOrderID";
            this.tlcPOrderID.OptionsColumn.AllowEdit = false;
            this.tlcPOrderID.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // tlcPID
            // 
            this.tlcPID.Caption = "ID";
            this.tlcPID.FieldName = "FUNCTION_ID";
            this.tlcPID.Name = "tlcPID";
            this.tlcPID.OptionsColumn.AllowEdit = false;
            // 
            // tlcPParentID
            // 
            this.tlcPParentID.Caption = "父节点";
            this.tlcPParentID.FieldName = "PARENT_ID";
            this.tlcPParentID.Name = "tlcPParentID";
            this.tlcPParentID.OptionsColumn.AllowEdit = false;
            // 
            // trlPope
            // 
            this.trlPope.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcPName,
            this.tlcPOrderID,
            this.tlcPID,
            this.tlcPParentID});
            this.trlPope.ContextMenuStrip = this.cmsPope;
            this.trlPope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlPope.KeyFieldName = "FUNCTION_ID";
            this.trlPope.Location = new System.Drawing.Point(0, 0);
            this.trlPope.Name = "trlPope";
            this.trlPope.OptionsBehavior.Editable = false;
            this.trlPope.ParentFieldName = "PARENT_ID";
            this.trlPope.Size = new System.Drawing.Size(260, 400);
            this.trlPope.TabIndex = 0;
            this.trlPope.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlPope_FocusedNodeChanged);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "ID";
            this.gridColumn12.FieldName = "FUNCTION_ID";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "权限名称";
            this.gridColumn13.FieldName = "FUNCTION_NAME";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "父节点";
            this.gridColumn14.FieldName = "PARENT_ID";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "排序号";
            this.gridColumn15.FieldName = "ORDER_ID";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.FieldName = "USE_FLAG";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "gridColumn17";
            this.gridColumn17.FieldName = "CREATE_TIME";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // grdPopedem
            // 
            this.grdPopedem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPopedem.Location = new System.Drawing.Point(0, 0);
            this.grdPopedem.MainView = this.grvPopedem;
            this.grdPopedem.Name = "grdPopedem";
            this.grdPopedem.Size = new System.Drawing.Size(400, 400);
            this.grdPopedem.TabIndex = 0;
            this.grdPopedem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPopedem});
            // 
            // grvPopedem
            // 
            this.grvPopedem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.grvPopedem.GridControl = this.grdPopedem;
            this.grvPopedem.Name = "grvPopedem";
            this.grvPopedem.OptionsBehavior.Editable = false;
            this.grvPopedem.OptionsView.ShowGroupPanel = false;
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.trlPope);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.grdPopedem);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(784, 470);
            this.splitContainerControl4.SplitterPosition = 260;
            this.splitContainerControl4.TabIndex = 4;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // bmPope
            // 
            this.bmPope.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barPope});
            this.bmPope.DockControls.Add(this.barDockControl17);
            this.bmPope.DockControls.Add(this.barDockControl18);
            this.bmPope.DockControls.Add(this.barDockControl19);
            this.bmPope.DockControls.Add(this.barDockControl20);
            this.bmPope.Form = this.xtpPope;
            this.bmPope.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem43,
            this.barLargeButtonItem44,
            this.barLargeButtonItem45,
            this.barLargeButtonItem46,
            this.barLargeButtonItem47,
            this.barLargeButtonItem48,
            this.bsiPopeNext,
            this.barLargeButtonItem49,
            this.barLargeButtonItem50,
            this.barLargeButtonItem51});
            this.bmPope.MaxItemId = 31;
            // 
            // barPope
            // 
            this.barPope.BarName = "barPope";
            this.barPope.DockCol = 0;
            this.barPope.DockRow = 0;
            this.barPope.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barPope.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem43),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem44),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem47),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiPopeNext)});
            this.barPope.Text = "barPope";
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Manager = this.bmPope;
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Manager = this.bmPope;
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Manager = this.bmPope;
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Manager = this.bmPope;
            // 
            // barLargeButtonItem43
            // 
            this.barLargeButtonItem43.Caption = "增加";
            this.barLargeButtonItem43.Id = 21;
            this.barLargeButtonItem43.Name = "barLargeButtonItem43";
            this.barLargeButtonItem43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem43_ItemClick);
            // 
            // barLargeButtonItem44
            // 
            this.barLargeButtonItem44.Caption = "删除";
            this.barLargeButtonItem44.Id = 22;
            this.barLargeButtonItem44.Name = "barLargeButtonItem44";
            this.barLargeButtonItem44.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem44_ItemClick);
            // 
            // barLargeButtonItem45
            // 
            this.barLargeButtonItem45.Caption = "修改";
            this.barLargeButtonItem45.Id = 23;
            this.barLargeButtonItem45.Name = "barLargeButtonItem45";
            this.barLargeButtonItem45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem45_ItemClick);
            // 
            // barLargeButtonItem46
            // 
            this.barLargeButtonItem46.Caption = "上移";
            this.barLargeButtonItem46.Id = 24;
            this.barLargeButtonItem46.Name = "barLargeButtonItem46";
            this.barLargeButtonItem46.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem46_ItemClick);
            // 
            // barLargeButtonItem47
            // 
            this.barLargeButtonItem47.Caption = "下移";
            this.barLargeButtonItem47.Id = 25;
            this.barLargeButtonItem47.Name = "barLargeButtonItem47";
            this.barLargeButtonItem47.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem47_ItemClick);
            // 
            // barLargeButtonItem48
            // 
            this.barLargeButtonItem48.Caption = "升级";
            this.barLargeButtonItem48.Id = 26;
            this.barLargeButtonItem48.Name = "barLargeButtonItem48";
            this.barLargeButtonItem48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem48_ItemClick);
            // 
            // bsiPopeNext
            // 
            this.bsiPopeNext.Caption = "降级到";
            this.bsiPopeNext.Id = 27;
            this.bsiPopeNext.Name = "bsiPopeNext";
            // 
            // barLargeButtonItem49
            // 
            this.barLargeButtonItem49.Caption = "打印";
            this.barLargeButtonItem49.Id = 28;
            this.barLargeButtonItem49.Name = "barLargeButtonItem49";
            this.barLargeButtonItem49.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem49_ItemClick);
            // 
            // barLargeButtonItem50
            // 
            this.barLargeButtonItem50.Caption = "帮助";
            this.barLargeButtonItem50.Id = 29;
            this.barLargeButtonItem50.Name = "barLargeButtonItem50";
            this.barLargeButtonItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem50_ItemClick);
            // 
            // barLargeButtonItem51
            // 
            this.barLargeButtonItem51.Caption = "退出";
            this.barLargeButtonItem51.Id = 30;
            this.barLargeButtonItem51.Name = "barLargeButtonItem51";
            // 
            // cmsRolePope
            // 
            this.cmsRolePope.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存ToolStripMenuItem,
            this.toolStripMenuItem21,
            this.打印ToolStripMenuItem});
            this.cmsRolePope.Name = "cmsRolePope";
            this.cmsRolePope.Size = new System.Drawing.Size(149, 70);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem21.Text = "刷新";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打印ToolStripMenuItem.Text = "打印";
            // 
            // cmsService
            // 
            this.cmsService.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.取消全选ToolStripMenuItem});
            this.cmsService.Name = "cmsService";
            this.cmsService.Size = new System.Drawing.Size(149, 48);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 取消全选ToolStripMenuItem
            // 
            this.取消全选ToolStripMenuItem.Name = "取消全选ToolStripMenuItem";
            this.取消全选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.取消全选ToolStripMenuItem.Text = "取消全选";
            this.取消全选ToolStripMenuItem.Click += new System.EventHandler(this.取消全选ToolStripMenuItem_Click);
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "角色名称";
            this.treeListColumn6.FieldName = "ROLE_NAME";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 0;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "排序号";
            this.treeListColumn3.FieldName = "ORDER_ID";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            this.treeListColumn3.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "使用标志";
            this.treeListColumn4.FieldName = "USE_FLAG";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "创建时间";
            this.treeListColumn5.FieldName = "CREATE_TIME";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "父节点";
            this.treeListColumn7.FieldName = "PARENT_ID";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowEdit = false;
            // 
            // tlcRID
            // 
            this.tlcRID.Caption = "ID";
            this.tlcRID.FieldName = "ROLE_ID";
            this.tlcRID.Name = "tlcRID";
            this.tlcRID.OptionsColumn.AllowEdit = false;
            // 
            // trlRole
            // 
            this.trlRole.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn6,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn7,
            this.tlcRID});
            this.trlRole.ContextMenuStrip = this.cmsRolePope;
            this.trlRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlRole.KeyFieldName = "ROLE_ID";
            this.trlRole.Location = new System.Drawing.Point(0, 0);
            this.trlRole.Name = "trlRole";
            this.trlRole.OptionsBehavior.Editable = false;
            this.trlRole.ParentFieldName = "PARENT_ID";
            this.trlRole.Size = new System.Drawing.Size(260, 400);
            this.trlRole.TabIndex = 0;
            this.trlRole.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlRole_FocusedNodeChanged);
            // 
            // tlcPopeName
            // 
            this.tlcPopeName.Caption = "权限";
            this.tlcPopeName.FieldName = "FUNCTION_NAME";
            this.tlcPopeName.Name = "tlcPopeName";
            this.tlcPopeName.OptionsColumn.AllowEdit = false;
            this.tlcPopeName.Visible = true;
            this.tlcPopeName.VisibleIndex = 0;
            // 
            // tlcPopeID
            // 
            this.tlcPopeID.Caption = "ID";
            this.tlcPopeID.FieldName = "FUNCTION_ID";
            this.tlcPopeID.Name = "tlcPopeID";
            this.tlcPopeID.OptionsColumn.AllowEdit = false;
            // 
            // treePopedem
            // 
            this.treePopedem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcPopeName,
            this.tlcPopeID});
            this.treePopedem.ContextMenuStrip = this.cmsService;
            this.treePopedem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treePopedem.KeyFieldName = "FUNCTION_ID";
            this.treePopedem.Location = new System.Drawing.Point(0, 0);
            this.treePopedem.Name = "treePopedem";
            this.treePopedem.OptionsBehavior.Editable = false;
            this.treePopedem.ParentFieldName = "PARENT_ID";
            this.treePopedem.Size = new System.Drawing.Size(260, 400);
            this.treePopedem.StateImageList = this.imageList1;
            this.treePopedem.TabIndex = 0;
            this.treePopedem.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treePopedem_GetStateImage);
            this.treePopedem.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.treePopedem_NodeChanged);
            this.treePopedem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treePopedem_MouseDown);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.trlRole);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.treePopedem);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(784, 470);
            this.splitContainerControl3.SplitterPosition = 260;
            this.splitContainerControl3.TabIndex = 4;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // bmRolePope
            // 
            this.bmRolePope.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barRole2Pope});
            this.bmRolePope.DockControls.Add(this.barDockControl13);
            this.bmRolePope.DockControls.Add(this.barDockControl14);
            this.bmRolePope.DockControls.Add(this.barDockControl15);
            this.bmRolePope.DockControls.Add(this.barDockControl16);
            this.bmRolePope.Form = this.xtpRolePope;
            this.bmRolePope.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem34,
            this.barLargeButtonItem40,
            this.barLargeButtonItem41,
            this.barLargeButtonItem42});
            this.bmRolePope.MaxItemId = 35;
            // 
            // barRole2Pope
            // 
            this.barRole2Pope.BarName = "barRole2Pope";
            this.barRole2Pope.DockCol = 0;
            this.barRole2Pope.DockRow = 0;
            this.barRole2Pope.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barRole2Pope.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem41)});
            this.barRole2Pope.Text = "barRole2Pope";
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Manager = this.bmRolePope;
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Manager = this.bmRolePope;
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Manager = this.bmRolePope;
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Manager = this.bmRolePope;
            // 
            // barLargeButtonItem34
            // 
            this.barLargeButtonItem34.Caption = "保存";
            this.barLargeButtonItem34.Id = 31;
            this.barLargeButtonItem34.Name = "barLargeButtonItem34";
            this.barLargeButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem34_ItemClick);
            // 
            // barLargeButtonItem40
            // 
            this.barLargeButtonItem40.Caption = "打印";
            this.barLargeButtonItem40.Id = 32;
            this.barLargeButtonItem40.Name = "barLargeButtonItem40";
            this.barLargeButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem40_ItemClick);
            // 
            // barLargeButtonItem41
            // 
            this.barLargeButtonItem41.Caption = "刷新";
            this.barLargeButtonItem41.Id = 33;
            this.barLargeButtonItem41.Name = "barLargeButtonItem41";
            this.barLargeButtonItem41.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem41_ItemClick);
            // 
            // barLargeButtonItem42
            // 
            this.barLargeButtonItem42.Caption = "退出";
            this.barLargeButtonItem42.Id = 34;
            this.barLargeButtonItem42.Name = "barLargeButtonItem42";
            // 
            // cmsGroupRole
            // 
            this.cmsGroupRole.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15,
            this.toolStripMenuItem23,
            this.toolStripMenuItem24});
            this.cmsGroupRole.Name = "cmsGroupRole";
            this.cmsGroupRole.Size = new System.Drawing.Size(149, 70);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem15.Text = "保存";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem23.Text = "刷新";
            this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem24.Text = "打印";
            this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
            // 
            // cmsWorkRole
            // 
            this.cmsWorkRole.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem1,
            this.取消全选ToolStripMenuItem1});
            this.cmsWorkRole.Name = "cmsWorkRole";
            this.cmsWorkRole.Size = new System.Drawing.Size(149, 48);
            // 
            // 全选ToolStripMenuItem1
            // 
            this.全选ToolStripMenuItem1.Name = "全选ToolStripMenuItem1";
            this.全选ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.全选ToolStripMenuItem1.Text = "全选";
            this.全选ToolStripMenuItem1.Click += new System.EventHandler(this.全选ToolStripMenuItem1_Click);
            // 
            // 取消全选ToolStripMenuItem1
            // 
            this.取消全选ToolStripMenuItem1.Name = "取消全选ToolStripMenuItem1";
            this.取消全选ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.取消全选ToolStripMenuItem1.Text = "取消全选";
            this.取消全选ToolStripMenuItem1.Click += new System.EventHandler(this.取消全选ToolStripMenuItem1_Click);
            // 
            // tlcGroup_Name
            // 
            this.tlcGroup_Name.Caption = "操作员组";
            this.tlcGroup_Name.FieldName = "GROUP_NAME";
            this.tlcGroup_Name.Name = "tlcGroup_Name";
            this.tlcGroup_Name.OptionsColumn.AllowEdit = false;
            this.tlcGroup_Name.Visible = true;
            this.tlcGroup_Name.VisibleIndex = 0;
            // 
            // tlcGroupSort
            // 
            this.tlcGroupSort.Caption = "排序号";
            this.tlcGroupSort.FieldName = "ORDER_ID";
            this.tlcGroupSort.Name = "tlcGroupSort";
            this.tlcGroupSort.OptionsColumn.AllowEdit = false;
            this.tlcGroupSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // tlcGroupUseFlag
            // 
            this.tlcGroupUseFlag.Caption = "使用状态";
            this.tlcGroupUseFlag.FieldName = "USER_FLAG";
            this.tlcGroupUseFlag.Name = "tlcGroupUseFlag";
            this.tlcGroupUseFlag.OptionsColumn.AllowEdit = false;
            // 
            // tlcGroupParent
            // 
            this.tlcGroupParent.Caption = "父节点";
            this.tlcGroupParent.FieldName = "PARENT_ID";
            this.tlcGroupParent.Name = "tlcGroupParent";
            this.tlcGroupParent.OptionsColumn.AllowEdit = false;
            // 
            // tlcGroup_ID
            // 
            this.tlcGroup_ID.Caption = "ID";
            this.tlcGroup_ID.FieldName = "GROUP_ID";
            this.tlcGroup_ID.Name = "tlcGroup_ID";
            this.tlcGroup_ID.OptionsColumn.AllowEdit = false;
            // 
            // trlGRgroup
            // 
            this.trlGRgroup.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcGroup_Name,
            this.tlcGroupSort,
            this.tlcGroupUseFlag,
            this.tlcGroupParent,
            this.tlcGroup_ID});
            this.trlGRgroup.ContextMenuStrip = this.cmsGroupRole;
            this.trlGRgroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlGRgroup.KeyFieldName = "GROUP_ID";
            this.trlGRgroup.Location = new System.Drawing.Point(0, 0);
            this.trlGRgroup.Name = "trlGRgroup";
            this.trlGRgroup.OptionsBehavior.Editable = false;
            this.trlGRgroup.ParentFieldName = "PARENT_ID";
            this.trlGRgroup.Size = new System.Drawing.Size(260, 400);
            this.trlGRgroup.TabIndex = 0;
            this.trlGRgroup.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlGRgroup_FocusedNodeChanged);
            // 
            // treeListColumn15
            // 
            this.treeListColumn15.Caption = "角色名称";
            this.treeListColumn15.FieldName = "ROLE_NAME";
            this.treeListColumn15.Name = "treeListColumn15";
            this.treeListColumn15.OptionsColumn.AllowEdit = false;
            this.treeListColumn15.Visible = true;
            this.treeListColumn15.VisibleIndex = 0;
            // 
            // treeListColumn12
            // 
            this.treeListColumn12.Caption = "排序号";
            this.treeListColumn12.FieldName = "ORDER_ID";
            this.treeListColumn12.Name = "treeListColumn12";
            this.treeListColumn12.OptionsColumn.AllowEdit = false;
            this.treeListColumn12.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // treeListColumn13
            // 
            this.treeListColumn13.Caption = "使用标志";
            this.treeListColumn13.FieldName = "USE_FLAG";
            this.treeListColumn13.Name = "treeListColumn13";
            this.treeListColumn13.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn14
            // 
            this.treeListColumn14.Caption = "创建时间";
            this.treeListColumn14.FieldName = "CREATE_TIME";
            this.treeListColumn14.Name = "treeListColumn14";
            this.treeListColumn14.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn16
            // 
            this.treeListColumn16.Caption = "父节点";
            this.treeListColumn16.FieldName = "PARENT_ID";
            this.treeListColumn16.Name = "treeListColumn16";
            this.treeListColumn16.OptionsColumn.AllowEdit = false;
            // 
            // tlcgroupRoleID
            // 
            this.tlcgroupRoleID.Caption = "ID";
            this.tlcgroupRoleID.FieldName = "ROLE_ID";
            this.tlcgroupRoleID.Name = "tlcgroupRoleID";
            this.tlcgroupRoleID.OptionsColumn.AllowEdit = false;
            // 
            // trlGroupRole
            // 
            this.trlGroupRole.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn15,
            this.treeListColumn12,
            this.treeListColumn13,
            this.treeListColumn14,
            this.treeListColumn16,
            this.tlcgroupRoleID});
            this.trlGroupRole.ContextMenuStrip = this.cmsWorkRole;
            this.trlGroupRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlGroupRole.KeyFieldName = "ROLE_ID";
            this.trlGroupRole.Location = new System.Drawing.Point(0, 0);
            this.trlGroupRole.Name = "trlGroupRole";
            this.trlGroupRole.OptionsBehavior.Editable = false;
            this.trlGroupRole.ParentFieldName = "PARENT_ID";
            this.trlGroupRole.Size = new System.Drawing.Size(260, 400);
            this.trlGroupRole.StateImageList = this.imageList1;
            this.trlGroupRole.TabIndex = 0;
            this.trlGroupRole.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList2_GetStateImage);
            this.trlGroupRole.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.trlGroupRole_NodeChanged);
            this.trlGroupRole.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList2_KeyDown);
            this.trlGroupRole.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList2_MouseDown);
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl5.Name = "splitContainerControl5";
            this.splitContainerControl5.Panel1.Controls.Add(this.trlGRgroup);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            this.splitContainerControl5.Panel2.Controls.Add(this.trlGroupRole);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.Size = new System.Drawing.Size(784, 470);
            this.splitContainerControl5.SplitterPosition = 260;
            this.splitContainerControl5.TabIndex = 4;
            this.splitContainerControl5.Text = "splitContainerControl5";
            // 
            // bmGroupRole
            // 
            this.bmGroupRole.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barGroup2Role});
            this.bmGroupRole.DockControls.Add(this.barDockControl9);
            this.bmGroupRole.DockControls.Add(this.barDockControl10);
            this.bmGroupRole.DockControls.Add(this.barDockControl11);
            this.bmGroupRole.DockControls.Add(this.barDockControl12);
            this.bmGroupRole.Form = this.xtpGroupRole;
            this.bmGroupRole.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem16,
            this.barLargeButtonItem22,
            this.barLargeButtonItem23,
            this.barLargeButtonItem24});
            this.bmGroupRole.MaxItemId = 39;
            // 
            // barGroup2Role
            // 
            this.barGroup2Role.BarName = "barGroup2Role";
            this.barGroup2Role.DockCol = 0;
            this.barGroup2Role.DockRow = 0;
            this.barGroup2Role.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barGroup2Role.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem23)});
            this.barGroup2Role.Text = "barGroup2Role";
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Manager = this.bmGroupRole;
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Manager = this.bmGroupRole;
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Manager = this.bmGroupRole;
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Manager = this.bmGroupRole;
            // 
            // barLargeButtonItem16
            // 
            this.barLargeButtonItem16.Caption = "保存";
            this.barLargeButtonItem16.Id = 35;
            this.barLargeButtonItem16.Name = "barLargeButtonItem16";
            this.barLargeButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem16_ItemClick);
            // 
            // barLargeButtonItem22
            // 
            this.barLargeButtonItem22.Caption = "打印";
            this.barLargeButtonItem22.Id = 36;
            this.barLargeButtonItem22.Name = "barLargeButtonItem22";
            this.barLargeButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem22_ItemClick);
            // 
            // barLargeButtonItem23
            // 
            this.barLargeButtonItem23.Caption = "刷新";
            this.barLargeButtonItem23.Id = 37;
            this.barLargeButtonItem23.Name = "barLargeButtonItem23";
            this.barLargeButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem23_ItemClick);
            // 
            // barLargeButtonItem24
            // 
            this.barLargeButtonItem24.Caption = "退出";
            this.barLargeButtonItem24.Id = 38;
            this.barLargeButtonItem24.Name = "barLargeButtonItem24";
            // 
            // cmsWorkers
            // 
            this.cmsWorkers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem22,
            this.打印ToolStripMenuItem1});
            this.cmsWorkers.Name = "cmsWorkers";
            this.cmsWorkers.Size = new System.Drawing.Size(149, 158);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem16.Text = "增加";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem17.Text = "删除";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem18.Text = "修改";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem19.Text = "查看";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem20.Text = "导出";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem22.Text = "刷新";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // 打印ToolStripMenuItem1
            // 
            this.打印ToolStripMenuItem1.Name = "打印ToolStripMenuItem1";
            this.打印ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.打印ToolStripMenuItem1.Text = "打印";
            this.打印ToolStripMenuItem1.Click += new System.EventHandler(this.打印ToolStripMenuItem1_Click);
            // 
            // gdcWorkID
            // 
            this.gdcWorkID.Caption = "操作员ID";
            this.gdcWorkID.FieldName = "WORKER_ID";
            this.gdcWorkID.Name = "gdcWorkID";
            this.gdcWorkID.Visible = true;
            this.gdcWorkID.VisibleIndex = 0;
            // 
            // gdcWorker_name
            // 
            this.gdcWorker_name.Caption = "用户名";
            this.gdcWorker_name.FieldName = "WORKER_NAME";
            this.gdcWorker_name.Name = "gdcWorker_name";
            this.gdcWorker_name.Visible = true;
            this.gdcWorker_name.VisibleIndex = 1;
            // 
            // gdcReal_name
            // 
            this.gdcReal_name.Caption = "实名";
            this.gdcReal_name.FieldName = "REAL_NAME";
            this.gdcReal_name.Name = "gdcReal_name";
            this.gdcReal_name.Visible = true;
            this.gdcReal_name.VisibleIndex = 2;
            // 
            // gdcPassword
            // 
            this.gdcPassword.Caption = "密码";
            this.gdcPassword.FieldName = "PASSWORD";
            this.gdcPassword.Name = "gdcPassword";
            // 
            // gdcDepa_id
            // 
            this.gdcDepa_id.Caption = "部门";
            this.gdcDepa_id.FieldName = "DEPA_NAME";
            this.gdcDepa_id.Name = "gdcDepa_id";
            this.gdcDepa_id.Visible = true;
            this.gdcDepa_id.VisibleIndex = 3;
            // 
            // gdcGroup_id
            // 
            this.gdcGroup_id.Caption = "操作员组ID";
            this.gdcGroup_id.FieldName = "GROUP_ID";
            this.gdcGroup_id.Name = "gdcGroup_id";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "操作员组";
            this.gridColumn24.FieldName = "GROUP_NAME";
            this.gridColumn24.GroupIndex = 0;
            this.gridColumn24.Name = "gridColumn24";
            // 
            // grdUser
            // 
            this.grdUser.ContextMenuStrip = this.cmsWorkers;
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.Location = new System.Drawing.Point(0, 0);
            this.grdUser.MainView = this.grvUser;
            this.grdUser.Name = "grdUser";
            this.grdUser.Size = new System.Drawing.Size(400, 400);
            this.grdUser.TabIndex = 0;
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUser});
            // 
            // grvUser
            // 
            this.grvUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdcWorkID,
            this.gdcWorker_name,
            this.gdcReal_name,
            this.gdcPassword,
            this.gdcDepa_id,
            this.gdcGroup_id,
            this.gridColumn24});
            this.grvUser.GridControl = this.grdUser;
            this.grvUser.Name = "grvUser";
            this.grvUser.OptionsBehavior.Editable = false;
            this.grvUser.OptionsView.ShowGroupPanel = false;
            // 
            // bmUsers
            // 
            this.bmUsers.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barUsers});
            this.bmUsers.DockControls.Add(this.barDockControl5);
            this.bmUsers.DockControls.Add(this.barDockControl6);
            this.bmUsers.DockControls.Add(this.barDockControl7);
            this.bmUsers.DockControls.Add(this.barDockControl8);
            this.bmUsers.Form = this.xtpWorker;
            this.bmUsers.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem25,
            this.barLargeButtonItem26,
            this.barLargeButtonItem27,
            this.barLargeButtonItem28,
            this.barLargeButtonItem29,
            this.barLargeButtonItem31,
            this.barLargeButtonItem32,
            this.barLargeButtonItem33,
            this.barStaticItem1,
            this.barTxtUserQuery});
            this.bmUsers.MaxItemId = 49;
            this.bmUsers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // barUsers
            // 
            this.barUsers.BarName = "barUsers";
            this.barUsers.DockCol = 0;
            this.barUsers.DockRow = 0;
            this.barUsers.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barUsers.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTxtUserQuery)});
            this.barUsers.Text = "barUsers";
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Manager = this.bmUsers;
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Manager = this.bmUsers;
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Manager = this.bmUsers;
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Manager = this.bmUsers;
            // 
            // barLargeButtonItem25
            // 
            this.barLargeButtonItem25.Caption = "增加";
            this.barLargeButtonItem25.Id = 39;
            this.barLargeButtonItem25.Name = "barLargeButtonItem25";
            this.barLargeButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem25_ItemClick);
            // 
            // barLargeButtonItem26
            // 
            this.barLargeButtonItem26.Caption = "删除";
            this.barLargeButtonItem26.Id = 40;
            this.barLargeButtonItem26.Name = "barLargeButtonItem26";
            this.barLargeButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem26_ItemClick);
            // 
            // barLargeButtonItem27
            // 
            this.barLargeButtonItem27.Caption = "修改";
            this.barLargeButtonItem27.Id = 41;
            this.barLargeButtonItem27.Name = "barLargeButtonItem27";
            this.barLargeButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem27_ItemClick);
            // 
            // barLargeButtonItem28
            // 
            this.barLargeButtonItem28.Caption = "查看";
            this.barLargeButtonItem28.Id = 42;
            this.barLargeButtonItem28.Name = "barLargeButtonItem28";
            this.barLargeButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem28_ItemClick);
            // 
            // barLargeButtonItem29
            // 
            this.barLargeButtonItem29.Caption = "导出";
            this.barLargeButtonItem29.Id = 43;
            this.barLargeButtonItem29.Name = "barLargeButtonItem29";
            this.barLargeButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem29_ItemClick);
            // 
            // barLargeButtonItem31
            // 
            this.barLargeButtonItem31.Caption = "打印";
            this.barLargeButtonItem31.Id = 44;
            this.barLargeButtonItem31.Name = "barLargeButtonItem31";
            this.barLargeButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem31_ItemClick);
            // 
            // barLargeButtonItem32
            // 
            this.barLargeButtonItem32.Caption = "帮助";
            this.barLargeButtonItem32.Id = 45;
            this.barLargeButtonItem32.Name = "barLargeButtonItem32";
            this.barLargeButtonItem32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem32_ItemClick);
            // 
            // barLargeButtonItem33
            // 
            this.barLargeButtonItem33.Caption = "退出";
            this.barLargeButtonItem33.Id = 46;
            this.barLargeButtonItem33.Name = "barLargeButtonItem33";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "查询：";
            this.barStaticItem1.Id = 47;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barTxtUserQuery
            // 
            this.barTxtUserQuery.Caption = "barTxtUserQuery";
            this.barTxtUserQuery.Id = 48;
            this.barTxtUserQuery.Name = "barTxtUserQuery";
            this.barTxtUserQuery.Edit = this.repositoryItemTextEdit1;
            this.barTxtUserQuery.Width = 120;
            this.barTxtUserQuery.EditValueChanged += new System.EventHandler(this.barTxtUserQuery_EditValueChanged);
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "操作员ID";
            this.gridColumn18.FieldName = "WORKER_ID";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "用户名";
            this.gridColumn19.FieldName = "WORKER_NAME";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "实名";
            this.gridColumn20.FieldName = "REAL_NAME";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "部门";
            this.gridColumn22.FieldName = "DEPA_NAME";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "操作员组";
            this.gridColumn23.FieldName = "GROUP_NAME";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 4;
            // 
            // grdWorks
            // 
            this.grdWorks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdWorks.Location = new System.Drawing.Point(0, 0);
            this.grdWorks.MainView = this.grvWorks;
            this.grdWorks.Name = "grdWorks";
            this.grdWorks.Size = new System.Drawing.Size(400, 400);
            this.grdWorks.TabIndex = 0;
            this.grdWorks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvWorks});
            // 
            // grvWorks
            // 
            this.grvWorks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn22,
            this.gridColumn23});
            this.grvWorks.GridControl = this.grdWorks;
            this.grvWorks.Name = "grvWorks";
            this.grvWorks.OptionsBehavior.Editable = false;
            this.grvWorks.OptionsView.ShowGroupPanel = false;
            this.grvWorks.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvWorks_FocusedRowChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "客户等级";
            this.treeListColumn1.FieldName = "CLASS_NAME";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "排序号";
            this.treeListColumn2.FieldName = "PLACE";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            // 
            // tlcClassID
            // 
            this.tlcClassID.Caption = "ID";
            this.tlcClassID.FieldName = "CLIENT_CLASS_ID";
            this.tlcClassID.Name = "tlcClassID";
            this.tlcClassID.OptionsColumn.AllowEdit = false;
            // 
            // trlClass
            // 
            this.trlClass.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.tlcClassID});
            this.trlClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlClass.KeyFieldName = "CLIENT_CLASS_ID";
            this.trlClass.Location = new System.Drawing.Point(0, 0);
            this.trlClass.Name = "trlClass";
            this.trlClass.OptionsBehavior.Editable = false;
            this.trlClass.ParentFieldName = "PARENT_ID";
            this.trlClass.Size = new System.Drawing.Size(260, 400);
            this.trlClass.StateImageList = this.imageList1;
            this.trlClass.TabIndex = 0;
            this.trlClass.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.trlClass_GetStateImage);
            this.trlClass.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.trlClass_NodeChanged);
            this.trlClass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trlClass_MouseDown);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdWorks);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(400, 470);
            this.groupControl1.Text = "操作员";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.trlClass);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(400, 470);
            this.groupControl2.Text = "客户等级";
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl6.Name = "splitContainerControl6";
            this.splitContainerControl6.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl6.Panel1.Text = "Panel1";
            this.splitContainerControl6.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl6.Panel2.Text = "Panel2";
            this.splitContainerControl6.Size = new System.Drawing.Size(784, 470);
            this.splitContainerControl6.SplitterPosition = 460;
            this.splitContainerControl6.TabIndex = 4;
            this.splitContainerControl6.Text = "splitContainerControl6";
            // 
            // bmWorkClass
            // 
            this.bmWorkClass.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barUser2Level,
            this.bar9});
            this.bmWorkClass.DockControls.Add(this.barDockControl21);
            this.bmWorkClass.DockControls.Add(this.barDockControl22);
            this.bmWorkClass.DockControls.Add(this.barDockControl23);
            this.bmWorkClass.DockControls.Add(this.barDockControl24);
            this.bmWorkClass.Form = this.xtpWorkerClass;
            this.bmWorkClass.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItem18,
            this.barLargeButtonItem19,
            this.barLargeButtonItem20,
            this.barLargeButtonItem21,
            this.barLargeButtonItem17});
            this.bmWorkClass.MaxItemId = 54;
            // 
            // barUser2Level
            // 
            this.barUser2Level.BarName = "barUser2Level";
            this.barUser2Level.DockCol = 0;
            this.barUser2Level.DockRow = 0;
            this.barUser2Level.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barUser2Level.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem20)});
            this.barUser2Level.Text = "barUser2Level";
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl21.Manager = this.bmWorkClass;
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Manager = this.bmWorkClass;
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl23.Manager = this.bmWorkClass;
            // 
            // barDockControl24
            // 
            this.barDockControl24.CausesValidation = false;
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl24.Manager = this.bmWorkClass;
            // 
            // barLargeButtonItem18
            // 
            this.barLargeButtonItem18.Caption = "保存";
            this.barLargeButtonItem18.Id = 49;
            this.barLargeButtonItem18.Name = "barLargeButtonItem18";
            this.barLargeButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem18_ItemClick_1);
            // 
            // barLargeButtonItem19
            // 
            this.barLargeButtonItem19.Caption = "打印";
            this.barLargeButtonItem19.Id = 50;
            this.barLargeButtonItem19.Name = "barLargeButtonItem19";
            // 
            // barLargeButtonItem20
            // 
            this.barLargeButtonItem20.Caption = "刷新";
            this.barLargeButtonItem20.Id = 51;
            this.barLargeButtonItem20.Name = "barLargeButtonItem20";
            this.barLargeButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem20_ItemClick);
            // 
            // barLargeButtonItem21
            // 
            this.barLargeButtonItem21.Caption = "退出";
            this.barLargeButtonItem21.Id = 52;
            this.barLargeButtonItem21.Name = "barLargeButtonItem21";
            // 
            // barLargeButtonItem17
            // 
            this.barLargeButtonItem17.Caption = "帮助";
            this.barLargeButtonItem17.Id = 53;
            this.barLargeButtonItem17.Name = "barLargeButtonItem17";
            this.barLargeButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem17_ItemClick);
            // 
            // bar9
            // 
            this.bar9.BarName = "Status bar";
            this.bar9.DockCol = 0;
            this.bar9.DockRow = 0;
            this.bar9.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar9.Text = "Status bar";
            // 
            // UserManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 530);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "UserManager";
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.UserManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bmWorkClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            this.splitContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvWorks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdWorks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            this.cmsWorkers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmGroupRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlGroupRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlGRgroup)).EndInit();
            this.cmsWorkRole.ResumeLayout(false);
            this.cmsGroupRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmRolePope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treePopedem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlRole)).EndInit();
            this.cmsService.ResumeLayout(false);
            this.cmsRolePope.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmPope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvPopedem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPopedem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlPope)).EndInit();
            this.cmsPope.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeRole)).EndInit();
            this.cmsRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvAdminGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdminGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeAdminGroup)).EndInit();
            this.cmsGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.xtpWorkerClass.ResumeLayout(false);
            this.xtpWorker.ResumeLayout(false);
            this.xtpGroupRole.ResumeLayout(false);
            this.xtpRolePope.ResumeLayout(false);
            this.xtpPope.ResumeLayout(false);
            this.xtpRole.ResumeLayout(false);
            this.xtpGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void trlGRgroup_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                TreeList tl = (TreeList)sender;
                DataTable dt = (DataTable)tl.DataSource;
                if (dt != null && dt.Rows.Count > 0)
                {
                    TreeListNode node = e.Node;
                    isFather = node.HasChildren;
                    if (wkGroup == null)
                        wkGroup = new Jb_wk_group_lstBE();
                    wkGroup.Group_id = Convert.ToInt32(node.GetValue(tlcGroup_ID));
                    wkGroup.Order_id = Convert.ToInt32(node.GetValue(this.tlcGroupSort));
                    wkGroup.Parent_id = Convert.ToInt32(node.GetValue(this.tlcGroupParent));

                    //根据组ID查询组ID关联的角色ID
                    wkGroup.Group_id = Convert.ToInt32(node.GetValue(this.tlcID));
                    wkGroup.Group_name = node.GetValue(tlcGroupName).ToString();
                    wkGroup.User_flag = Convert.ToInt32(node.GetValue(tlcUseState));
                    TreeCheckUtil roletreeCheck = new TreeCheckUtil(trlGroupRole);
                    roletreeCheck.InitDate(false);
                    DataTable grouprole = groupRoleBF.GetRoleByGroupID(wkGroup.Group_id);
                    roletreeCheck.NodeChecked(grouprole, "ROLE_ID", this.tlcgroupRoleID);
                }
            }
            catch
            {
            }
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            SaveGroup2Role();
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            BindingData(xtpGroupRole.Name);
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {

        }

        void trlClass_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(this.trlClass);

            CheckState checkFlag = treeCheck.GetCheckState(e.Node.Tag);
            if (checkFlag == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
            }
            else if (checkFlag == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;
            }
        }

        private void trlClass_MouseDown(object sender, MouseEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(this.trlClass);
            if (e.Button == MouseButtons.Left)
            {
                TreeList tl = (TreeList)sender;
                Point point = new Point(e.X, e.Y);
                TreeListHitInfo hi = tl.CalcHitInfo(point);
                if (hi.HitInfoType == HitInfoType.StateImage)
                {
                    treeCheck.InitDate(false);
                    treeCheck.SetCheckedNode(hi.Node);
                }
            }
        }

        private void barLargeButtonItem18_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string errsql;
                Jb_wk_classBF classBF = new Jb_wk_classBF();
                classBF.InsOrUpd(worker.Worker_id, GetClassIDStr(), arrayClass.Count, out errsql,workID);
                if (errsql != null && errsql != "")
                {
                    throw new Exception(errsql);
                }
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grvWorks_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataTable dt = (DataTable)grdWorks.DataSource;
            DataRow dr = grvWorks.GetFocusedDataRow();
            if (dr != null)
            {
                worker = DataSet2Entity.ConvertToEntity<Jb_worker_lstBE>(dt, grvWorks.GetFocusedDataRow());
            }
            DataTable class2Workers = new Jb_wk_classBF().GetDateByWorkerID(worker.Worker_id);
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlClass);
            treeCheck.InitDate(false);
            if (dt != null && dt.Rows.Count > 0)
            {
                treeCheck.NodeChecked(class2Workers, "CLIENT_CLASS_ID", this.tlcClassID);
            }
        }
        private string GetClassIDStr()
        {
            string clInt = "";
            foreach (int intValue in arrayClass)
            {
                clInt += intValue + ",";
            }
            return clInt;
        }

        private void barLargeButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grdWorks.DataSource = workerBF.GetAll();
        }

        private void barTxtUserQuery_EditValueChanged(object sender, EventArgs e)
        {
            string query = barTxtUserQuery.EditValue.ToString();
            if (query == "")
            {
                grdUser.DataSource = workerBF.GetAllOper();
            }
            else
            {
                grdUser.DataSource = workerBF.GetDateByName(query);
                grvUser.ExpandAllGroups();
            }
        }

        private void grvAdminGroup_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = (GridView)sender;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                int handle = e.RowHandle + 1;
                int length = handle.ToString().Length;
                view.IndicatorWidth = (length + 1) * 10;
                e.Info.DisplayText = handle.ToString();
            }
        }

        private void treePopedem_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(treePopedem);
            CheckState checkFlag = treeCheck.GetCheckState(e.Node.Tag);
            int popedomid = Convert.ToInt32(e.Node.GetValue(this.tlcPopeID));
            if (checkFlag == CheckState.Unchecked)
            {
                if (arrayPope.Contains(popedomid))
                {
                    arrayPope.Remove(popedomid);
                }
            }
            else if (checkFlag == CheckState.Checked)
            {
                if (!arrayPope.Contains(popedomid))
                {
                    arrayPope.Add(popedomid);
                }
            }
        }


        private void trlClass_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlClass);
            CheckState checkFlag = treeCheck.GetCheckState(e.Node.Tag);
            int classid = Convert.ToInt32(e.Node.GetValue(this.tlcClassID));
            if (checkFlag == CheckState.Unchecked)
            {
                if (arrayClass.Contains(classid))
                {
                    arrayClass.Remove(classid);
                }
            }
            else if (checkFlag == CheckState.Checked)
            {
                if (!arrayClass.Contains(classid))
                {
                    arrayClass.Add(classid);
                }
            }
            else
            {
                if (!arrayClass.Contains(classid))
                {
                    arrayClass.Add(classid);
                }
            }
        }

        private void trlGroupRole_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlGroupRole);
            CheckState checkFlag = treeCheck.GetCheckState(e.Node.Tag);
            int roleid = Convert.ToInt32(e.Node.GetValue(this.tlcgroupRoleID));
            if (checkFlag == CheckState.Unchecked)
            {
                if (arrayRole.Contains(roleid))
                {
                    arrayRole.Remove(roleid);
                }
            }
            else if (checkFlag == CheckState.Checked)
            {
                if (!arrayRole.Contains(roleid))
                {
                    arrayRole.Add(roleid);
                }
            }
            else
            {
                if (!arrayRole.Contains(roleid))
                {
                    arrayRole.Add(roleid);
                }
            }

        }



        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(treePopedem);
            treeCheck.InitDate(true);
        }

        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(treePopedem);
            treeCheck.InitDate(false);
        }

        private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlGroupRole);
            treeCheck.InitDate(true);
        }

        private void 取消全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeCheckUtil treeCheck = new TreeCheckUtil(trlGroupRole);
            treeCheck.InitDate(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
