/*
 * Builds a DevExpress settings window with two tab pages; both pages start hidden, and a caller
 * shows one with SetXtraTabPageShow. Only the reference-range page is wired up. FrmBase_Load
 * creates rangeBF and InitConsultRange binds and lays out the grid. Toolbar buttons and the grid's
 * context menu go to the same handlers. Add and modify open FrmRange_Access through its static
 * members and reload the grid afterwards. Move up and move down reorder rows by PLACE, and commit
 * writes each row's PLACE back through rangeBF. The form is reused as one shared instance through
 * InitFrmBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SurePostion;
using Common;

namespace CheckUpManager5
{
    /// <summary>
    /// 基本设置
    /// </summary>
    public class FrmBase : DevExpress.XtraEditors.XtraForm
    {
        #region
        /// <summary>
        /// Worker handed in at construction. It is passed on to FrmRange_Access, and its Worker_id
        /// goes with each place update. It stays null when the parameterless constructor is used.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE jb_worker;

        /// <summary>
        /// Leaves jb_worker null, so move up and commit, which read jb_worker.Worker_id, need the
        /// worker constructor instead.
        /// </summary>
        public FrmBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls are built first, then the worker is stored; nothing reads jb_worker until a
        /// handler runs.
        /// </summary>
        public FrmBase(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// Shared instance handed out by InitFrmBase; it is replaced only after the old form has
        /// been disposed.
        /// </summary>
        private static FrmBase frmBase;

        /// <summary>
        /// 初始化FrmBase为单例
        /// </summary>
        public static FrmBase InitFrmBase(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            // A new form is created only when there is none yet or the previous one was disposed,
            // e.g. after it was closed. Otherwise the existing form is returned and the jb_worker
            // argument is ignored, so the worker from the first call stays in effect.
            if (frmBase == null || frmBase.IsDisposed)
            {
                frmBase = new FrmBase(jb_worker);
                return frmBase;
            }
            else
            {
                return frmBase;
            }          
        }
        /// <summary>
        /// Both pages are created with PageVisible false, so this call is what makes a page appear.
        /// Index 0 is the use-state page and index 1 the reference-range page; no other index
        /// exists. The page is made visible before it is selected.
        /// </summary>
        public void SetXtraTabPageShow(int VisibleIndex)
        {
            xtraTabControlAll.TabPages[VisibleIndex].PageVisible = true;
            xtraTabControlAll.SelectedTabPageIndex = VisibleIndex;
        }
        #endregion 
        #region 属性
        /// <summary>
        /// rangeBF serves every range handler and is created only in FrmBase_Load, so those
        /// handlers assume Load has already run.
        /// </summary>
        CheckUpBE.Xm_rangeBE rangeBE;
        CheckUpBF.Xm_rangeBF rangeBF;
        #endregion

        #region 事件

        /// <summary>
        /// The close button hides the selected page instead of removing it, so SetXtraTabPageShow
        /// can bring the page back later. The form closes only if hiding the page leaves no page
        /// selected.
        /// </summary>
        private void xtraTabControlAll_CloseButtonClick(object sender, EventArgs e)
        {
            xtraTabControlAll.SelectedTabPage.PageVisible = false;
            if (xtraTabControlAll.SelectedTabPage == null)
                this.Close();
        }
        /// <summary>
        /// The data objects must exist before InitConsultRange, because it calls rangeBF.GetAll
        /// immediately.
        /// </summary>
        private void FrmBase_Load(object sender, EventArgs e)
        {
            rangeBE = new Xm_rangeBE();
            rangeBF = new Xm_rangeBF();
            InitConsultRange();
        }

        /// <summary>
        /// Copies the focused row's MEMO into memo_Range. That editor sits in
        /// splitContainerControl2.Panel2, which the designer hides (PanelVisibility is Panel1), so
        /// the text is not shown unless the panel visibility changes.
        /// </summary>
        private void grv_Range_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                memo_Range.Text = GridClass.DeGetRowCellValue(grv_Range, -1, "MEMO");
            }
            catch
            {
                // If the cell cannot be read, focus and selection go back to the first row. Moving
                // the focus can raise this handler again.
                grv_Range.FocusedRowHandle = 0;
                grv_Range.SelectRow(0);
            }
        }

        /// <summary>
        /// Binds all range rows, then adjusts columns by field name. This must come after
        /// DataSource is set, because the grid creates its columns from the bound data. Later
        /// reloads only reassign DataSource.
        /// </summary>
        private void InitConsultRange()
        {
            grd_Range.DataSource = rangeBF.GetAll();

            // Keys, the father link, the person code and the audit fields stay in the data but are
            // not shown.
            GridClass.SetCellVisible(grv_Range, "RANGE_ID", false);
            GridClass.SetCellVisible(grv_Range, "PERSON_ID", false);
            GridClass.SetCellVisible(grv_Range, "ITEM_ID", false);
            GridClass.SetCellVisible(grv_Range, "CREATE_BY", false);
            GridClass.SetCellVisible(grv_Range, "MODIFY_BY", false);
            GridClass.SetCellVisible(grv_Range, "USE_STATE_ID", false);
            GridClass.SetCellVisible(grv_Range, "CREATE_TIME", false);
            GridClass.SetCellVisible(grv_Range, "MODIFY_TIME", false);
            GridClass.SetCellVisible(grv_Range, "FATHER", false);
            GridClass.SetCellVisible(grv_Range, "PERSON_CODE", false);

            // Field names are mapped to Chinese captions; fields not listed keep their default
            // headers.
            GridClass.DeSetHeaderCaption(grv_Range, "CK_UP", "参考上限");
            GridClass.DeSetHeaderCaption(grv_Range, "CK_DOWN", "参考下限");
            GridClass.DeSetHeaderCaption(grv_Range, "LJ_UP", "临界上限");
            GridClass.DeSetHeaderCaption(grv_Range, "LJ_DOWN", "临界下限");
            GridClass.DeSetHeaderCaption(grv_Range, "FW_UP", "结果范围上限");
            GridClass.DeSetHeaderCaption(grv_Range, "FW_DOWN", "结果范围下限");
            GridClass.DeSetHeaderCaption(grv_Range, "MEMO", "备注");
            GridClass.DeSetHeaderCaption(grv_Range, "PLACE", "排序");
            GridClass.DeSetHeaderCaption(grv_Range, "ITEM_NAME", "项目名称");
            GridClass.DeSetHeaderCaption(grv_Range, "PERSON_NAME", "人群");
            GridClass.DeSetHeaderCaption(grv_Range, "USE_STATE_NAME", "使用状态");

            // Sets the visible order from 0 to 10: crowd, item, the reference, critical and
            // result-range bounds (each upper before lower), then sort order, memo and use state.
            GridClass.DeSetColVisibleIndex(grv_Range, "PERSON_NAME", 0);
            GridClass.DeSetColVisibleIndex(grv_Range, "ITEM_NAME", 1);
            GridClass.DeSetColVisibleIndex(grv_Range, "CK_UP", 2);
            GridClass.DeSetColVisibleIndex(grv_Range, "CK_DOWN", 3);
            GridClass.DeSetColVisibleIndex(grv_Range, "LJ_UP", 4);
            GridClass.DeSetColVisibleIndex(grv_Range, "LJ_DOWN", 5);
            GridClass.DeSetColVisibleIndex(grv_Range, "FW_UP", 6);
            GridClass.DeSetColVisibleIndex(grv_Range, "FW_DOWN", 7);
            GridClass.DeSetColVisibleIndex(grv_Range, "PLACE", 8);
            GridClass.DeSetColVisibleIndex(grv_Range, "MEMO", 9);
            GridClass.DeSetColVisibleIndex(grv_Range, "USE_STATE_NAME", 10);
        }

        #region 右键菜单
        /// <summary>
        /// Each context-menu item forwards to the toolbar handler of the same action. None of those
        /// handlers reads sender or e, so null is passed for the event args.
        /// </summary>
        private void MenuAdd_Range_Click(object sender, EventArgs e)
        {
            this.barAdd_Range_ItemClick(this, null);
        }
        private void MenuModify_Range_Click(object sender, EventArgs e)
        {
            this.barModify_Range_ItemClick(this, null);
        }
        private void MenuDelete_Range_Click(object sender, EventArgs e)
        {
            this.barDelete_Range_ItemClick(this, null);
        }
        private void MenuMoveUp_Range_Click(object sender, EventArgs e)
        {
            this.barMoveUp_Range_ItemClick(this, null);
        }
        private void MenuMoveDown_Range_Click(object sender, EventArgs e)
        {
            this.barMoveDown_Range_ItemClick(this, null);
        }
        private void MenuCommit_Range_Click(object sender, EventArgs e)
        {
            this.barCommit_Range_ItemClick(this, null);
        }
        private void MenuSurePostion_Range_Click(object sender, EventArgs e)
        {
            this.barFind_Range_ItemClick(this, null);
        }
        private void MenuRefresh_Range_Click(object sender, EventArgs e)
        {
            this.barRefresh_Range_ItemClick(this, null);
        }
        private void MenuPrint_Range_Click(object sender, EventArgs e)
        {
            this.barPrint_Range_ItemClick(this, null);
        }
        #endregion

        /// <summary>
        /// FrmRange_Access is configured through static members. Acs must be set before the modal
        /// ShowDialog, and IsRefresh is read only after the dialog closes to decide whether to
        /// reload from rangeBF.
        /// </summary>
        private void barAdd_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmRange_Access frmAccess = new FrmRange_Access(jb_worker);
            FrmRange_Access.Acs = FrmRange_Access.Access.Add;
            frmAccess.ShowDialog();
            if (FrmRange_Access.IsRefresh == true)
            {
                grd_Range.DataSource = rangeBF.GetAll();
            }
        }

        private void barModify_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DataRowCount counts only the rows that pass the auto-filter row. If a filter hides
            // every row, this message also appears and no dialog opens.
            if (grv_Range.DataRowCount < 1)
            {
                MessageBox.Show("没有要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FrmRange_Access frmAccess = new FrmRange_Access(jb_worker);
            FrmRange_Access.Acs = FrmRange_Access.Access.Modify;
            // The focused row is handed to the dialog through a static member before it is shown,
            // alongside Acs set to Modify.
            FrmRange_Access.SelectRow = GridClass.GetSelectRow(grv_Range, -1);
            frmAccess.ShowDialog();
            if (FrmRange_Access.IsRefresh == true)
            {
                grd_Range.DataSource = rangeBF.GetAll();
            }
        }

        private void barDelete_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Passes GridClass the key field RANGE_ID, the order field PLACE, the name of the update
        /// method on rangeBF and the worker id. The second call then re-sorts the grid by PLACE
        /// ascending.
        /// </summary>
        private void barMoveUp_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridClass.DeSetRecordMovePrv<CheckUpBF.Xm_rangeBF>(grv_Range, "RANGE_ID", "PLACE", "UpDatePlace", rangeBF, jb_worker.Worker_id);
            GridClass.DeSetRecordMovePrv(grv_Range, "PLACE", GridClass.SortOrder.Asc);
        }

        private void barMoveDown_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens when the last data row has focus; e.g. with 5 rows, handle 4 returns
            // immediately.
            int RowHandle = grv_Range.FocusedRowHandle;
            if (RowHandle == grv_Range.DataRowCount - 1) return;//最后一行

            int iSelect_ID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_Range, -1, "RANGE_ID"));
            int iSelect_OrdID = StaticTool.ToInt(
            GridClass.DeGetRowCellValue(grv_Range, -1, "PLACE"));

            int iNext_ID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_Range, RowHandle + 1, "RANGE_ID"));
            int iNext_OrdID = StaticTool.ToInt(
            GridClass.DeGetRowCellValue(grv_Range, RowHandle + 1, "PLACE"));

            // GridClass swaps the focused row with the next one by PLACE and re-sorts ascending.
            // Unlike move up, no rangeBF instance is passed here, so the new order lives in the
            // grid until Commit writes it back.
            GridClass.DeSetRecordMoveNext(grv_Range, "PLACE", GridClass.SortOrder.Asc);
        }

        private void barCommit_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Writes PLACE for every row that passes the current filter, in grid order; rows
            // hidden by the auto-filter are not written. For example, three visible rows with
            // PLACE 2, 1, 3 make three UpDatePlace calls with those values. StaticTool.ToInt
            // converts the cell text before the call. The grid is reloaded afterwards.
            for (int i = 0; i < grv_Range.DataRowCount; i++)
            {
                int id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_Range, i, "RANGE_ID"));
                int place = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_Range, i, "PLACE"));
                rangeBF.UpDatePlace(id, place, jb_worker.Worker_id);
            }
            grd_Range.DataSource = rangeBF.GetAll();
        }

        private void barFind_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds a Code/Caption table from the grid's visible columns in their current order.
            // The locate control can then offer a column to search by, showing captions and
            // returning field names. The designer binds lW_SurePostion1 to grv_Range.
            DataTable dtLegend = new DataTable();
            dtLegend.Columns.Add("Code");
            dtLegend.Columns.Add("Caption");
            for (int i = 0; i < grv_Range.VisibleColumns.Count; i++)
            {
                DataRow dr = dtLegend.NewRow();
                dr["Code"] = grv_Range.VisibleColumns[i].FieldName;
                dr["Caption"] = grv_Range.VisibleColumns[i].Caption;
                dtLegend.Rows.Add(dr);
            }
            lW_SurePostion1.LookUpDataSource = dtLegend;
            lW_SurePostion1.ValueMember = "Code";//返回值 这些东西都是字符串
            lW_SurePostion1.DisplayMember = "Caption";
            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);//这个是SurePostion控件的方法
        }

        private void barRefresh_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_Range.DataSource = rangeBF.GetAll();
        }

        private void barPrint_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grd_Range.ShowPrintPreview();
        }

        /// <summary>
        /// Loads the crowd records into the shared lookup control, sets the window title, and opens
        /// it read-only; nothing is written back to the range grid.
        /// </summary>
        private void barPerson_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lW_ConSulutControl1.GridViewDataSource = new Xm_personBF().GetAllByUnion();
            lW_ConSulutControl1.ITitle = "关联表--人群档案";
            lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
        }

        /// <summary>
        /// The tree's data source is set before the modal dialog opens, so it is shown already
        /// filled with section items.
        /// </summary>
        private void barSectionItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSectionItem frmSectionItem = new FrmSectionItem();
            frmSectionItem.Text = "关联表--科室项目";
            frmSectionItem.treeItem.DataSource = new KsAndItemBF().GetV_Items();
            frmSectionItem.ShowDialog();
        }
        private void barHelp_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Reuses the tab close logic: the current page is hidden, and the form closes only when no
        /// page remains selected.
        /// </summary>
        private void barExit_Range_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.xtraTabControlAll_CloseButtonClick(this, null);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Controls ending in _ComUseState belong to the first tab page and those ending in _Range
        /// to the second. Each page has its own BarManager whose Form is that page, so its toolbar
        /// docks inside it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlAll;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_ComUseState;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barModify_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem barDelete_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem baMoveUp_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem barMoveDown_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem barPrint_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem barCommit_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem barHelp_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem barRefresh_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem barUnion_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem barFind_ComUseState;
        private DevExpress.XtraBars.BarLargeButtonItem barExit_ComUseState;
        private DevExpress.XtraEditors.MemoEdit memo_ComUseState;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl grd_ComUseState;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_ComUseState;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barAdd_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barModify_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barDelete_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barMoveUp_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barMoveDown_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barCommit_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barFind_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barRefresh_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barPrint_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barHelp_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barExit_Range;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl grd_Range;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Range;
        private DevExpress.XtraEditors.MemoEdit memo_Range;
        private DevExpress.XtraBars.BarSubItem barUnion_Range;
        private DevExpress.XtraBars.BarLargeButtonItem barPerson;
        private DevExpress.XtraBars.BarLargeButtonItem barSectionItem;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuRange;
        private System.Windows.Forms.ToolStripMenuItem MenuAdd_Range;
        private System.Windows.Forms.ToolStripMenuItem MenuModify_Range;
        private System.Windows.Forms.ToolStripMenuItem MenuDelete_Range;
        private System.Windows.Forms.ToolStripMenuItem MenuMoveUp_Range;
        private System.Windows.Forms.ToolStripMenuItem MenuMoveDown_Range;
        private System.Windows.Forms.ToolStripMenuItem MenuCommit_Range;
        private System.Windows.Forms.ToolStripMenuItem MenuSurePostion_Range;
        private System.Windows.Forms.ToolStripMenuItem MenuRefresh_Range;
        private System.Windows.Forms.ToolStripMenuItem MenuPrint_Range;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private SurePostion.LW_SurePostion lW_SurePostion1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SpinEdit spnSort;
        private DevExpress.XtraEditors.MemoEdit memRemark;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTreeList.TreeList trlTypeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcTypeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSort;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPym;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcShortcut;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCreatTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcRemark;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcModifyTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCreatBy;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcParentID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加根节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加子节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl grdTypeInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gdcID;
        private DevExpress.XtraGrid.Columns.GridColumn gdcTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn gdcFather;
        private DevExpress.XtraGrid.Columns.GridColumn gdcSort;
        private DevExpress.XtraGrid.Columns.GridColumn gdcPym;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave_E;
        private DevExpress.XtraEditors.SimpleButton btnSave_A;
        private DevExpress.XtraEditors.TextEdit txtShortcut;
        private DevExpress.XtraEditors.TextEdit txtPinyinma;
        private DevExpress.XtraEditors.TextEdit txtTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarManager barManager3;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarLargeButtonItem barAddSameLeverNode;
        private DevExpress.XtraBars.BarLargeButtonItem barAddChildrenNode;
        private DevExpress.XtraBars.BarLargeButtonItem barModify;
        private DevExpress.XtraBars.BarLargeButtonItem barDelete;
        private DevExpress.XtraBars.BarLargeButtonItem barMoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barMoveDown;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container also owns both context menus and the bar managers, because
            // they were created with it in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and configures every control. Both tab pages start hidden, and grv_Range is
        /// read-only with an auto-filter row. memo_Range's panel is hidden, and lW_SurePostion1 is
        /// tied to grv_Range. The range toolbar gets shortcuts: Ctrl+A, M, D, Up, Down, C, F and P,
        /// F5 for refresh, F1 for help and Alt+F4 for exit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControlAll = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_ComUseState = new DevExpress.XtraGrid.GridControl();
            this.grv_ComUseState = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_ComUseState = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd_Range = new DevExpress.XtraGrid.GridControl();
            this.contextMenuRange = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuAdd_Range = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuModify_Range = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDelete_Range = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuMoveUp_Range = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuMoveDown_Range = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCommit_Range = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSurePostion_Range = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuRefresh_Range = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPrint_Range = new System.Windows.Forms.ToolStripMenuItem();
            this.grv_Range = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memo_Range = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barAdd_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barModify_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDelete_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.baMoveUp_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMoveDown_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCommit_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barFind_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRefresh_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrint_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUnion_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barHelp_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExit_ComUseState = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barAdd_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barModify_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDelete_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMoveUp_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMoveDown_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCommit_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barFind_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barRefresh_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barPrint_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barUnion_Range = new DevExpress.XtraBars.BarSubItem();
            this.barPerson = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSectionItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barHelp_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExit_Range = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.lW_ConSulutControl1 = new SurePostion.LW_ConSulutControl();
            this.lW_SurePostion1 = new SurePostion.LW_SurePostion();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnSort = new DevExpress.XtraEditors.SpinEdit();
            this.memRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.trlTypeName = new DevExpress.XtraTreeList.TreeList();
            this.tlcTypeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPym = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcShortcut = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcCreatTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcRemark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcModifyTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcCreatBy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcParentID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加根节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加子节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdTypeInfo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gdcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcFather = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdcPym = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave_E = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave_A = new DevExpress.XtraEditors.SimpleButton();
            this.txtShortcut = new DevExpress.XtraEditors.TextEdit();
            this.txtPinyinma = new DevExpress.XtraEditors.TextEdit();
            this.txtTypeName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.barManager3 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barAddSameLeverNode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAddChildrenNode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMoveUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMoveDown = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAll)).BeginInit();
            this.xtraTabControlAll.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ComUseState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ComUseState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_ComUseState.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Range)).BeginInit();
            this.contextMenuRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlTypeName)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTypeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinyinma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControlAll
            // 
            this.xtraTabControlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlAll.HeaderButtons = DevExpress.XtraTab.TabButtons.Close | DevExpress.XtraTab.TabButtons.Default;
            this.xtraTabControlAll.Location = new System.Drawing.Point(0, 48);
            this.xtraTabControlAll.Name = "xtraTabControlAll";
            this.xtraTabControlAll.PaintStyleName = "PropertyView";
            this.xtraTabControlAll.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControlAll.Size = new System.Drawing.Size(755, 502);
            this.xtraTabControlAll.TabIndex = 0;
            this.xtraTabControlAll.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControlAll.Text = "xtraTabControl1";
            this.xtraTabControlAll.CloseButtonClick += new System.EventHandler(this.xtraTabControlAll_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(753, 480);
            this.xtraTabPage1.Text = "  公共使用状态  ";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grd_ComUseState);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.memo_ComUseState);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(753, 480);
            this.splitContainerControl1.SplitterPosition = 408;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd_ComUseState
            // 
            this.grd_ComUseState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_ComUseState.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_ComUseState.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_ComUseState.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_ComUseState.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_ComUseState.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_ComUseState.EmbeddedNavigator.Name = "";
            this.grd_ComUseState.Location = new System.Drawing.Point(0, 0);
            this.grd_ComUseState.MainView = this.grv_ComUseState;
            this.grd_ComUseState.Name = "grd_ComUseState";
            this.grd_ComUseState.Size = new System.Drawing.Size(749, 404);
            this.grd_ComUseState.TabIndex = 0;
            this.grd_ComUseState.UseEmbeddedNavigator = true;
            this.grd_ComUseState.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_ComUseState});
            // 
            // grv_ComUseState
            // 
            this.grv_ComUseState.GridControl = this.grd_ComUseState;
            this.grv_ComUseState.Name = "grv_ComUseState";
            this.grv_ComUseState.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_ComUseState.OptionsNavigation.EnterMoveNextColumn = true;
            this.grv_ComUseState.OptionsSelection.InvertSelection = true;
            this.grv_ComUseState.OptionsSelection.MultiSelect = true;
            this.grv_ComUseState.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.grv_ComUseState.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // memo_ComUseState
            // 
            this.memo_ComUseState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_ComUseState.EditValue = "说明文字";
            this.memo_ComUseState.Location = new System.Drawing.Point(0, 0);
            this.memo_ComUseState.Name = "memo_ComUseState";
            this.memo_ComUseState.Size = new System.Drawing.Size(749, 62);
            this.memo_ComUseState.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(753, 480);
            this.xtraTabPage2.Text = "  参考范围  ";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.grd_Range);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.memo_Range);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl2.Size = new System.Drawing.Size(753, 480);
            this.splitContainerControl2.SplitterPosition = 400;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grd_Range
            // 
            this.grd_Range.ContextMenuStrip = this.contextMenuRange;
            this.grd_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Range.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grd_Range.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_Range.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_Range.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_Range.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grd_Range.EmbeddedNavigator.Name = "";
            this.grd_Range.Location = new System.Drawing.Point(0, 0);
            this.grd_Range.MainView = this.grv_Range;
            this.grd_Range.Name = "grd_Range";
            this.grd_Range.Size = new System.Drawing.Size(749, 476);
            this.grd_Range.TabIndex = 0;
            this.grd_Range.UseEmbeddedNavigator = true;
            this.grd_Range.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Range});
            // 
            // contextMenuRange
            // 
            this.contextMenuRange.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAdd_Range,
            this.MenuModify_Range,
            this.MenuDelete_Range,
            this.toolStripSeparator3,
            this.MenuMoveUp_Range,
            this.MenuMoveDown_Range,
            this.MenuCommit_Range,
            this.toolStripSeparator2,
            this.MenuSurePostion_Range,
            this.toolStripSeparator1,
            this.MenuRefresh_Range,
            this.MenuPrint_Range});
            this.contextMenuRange.Name = "contextMenuRange";
            this.contextMenuRange.Size = new System.Drawing.Size(95, 220);
            // 
            // MenuAdd_Range
            // 
            this.MenuAdd_Range.Name = "MenuAdd_Range";
            this.MenuAdd_Range.Size = new System.Drawing.Size(94, 22);
            this.MenuAdd_Range.Text = "增加";
            this.MenuAdd_Range.Click += new System.EventHandler(this.MenuAdd_Range_Click);
            // 
            // MenuModify_Range
            // 
            this.MenuModify_Range.Name = "MenuModify_Range";
            this.MenuModify_Range.Size = new System.Drawing.Size(94, 22);
            this.MenuModify_Range.Text = "修改";
            this.MenuModify_Range.Click += new System.EventHandler(this.MenuModify_Range_Click);
            // 
            // MenuDelete_Range
            // 
            this.MenuDelete_Range.Name = "MenuDelete_Range";
            this.MenuDelete_Range.Size = new System.Drawing.Size(94, 22);
            this.MenuDelete_Range.Text = "删除";
            this.MenuDelete_Range.Click += new System.EventHandler(this.MenuDelete_Range_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(91, 6);
            // 
            // MenuMoveUp_Range
            // 
            this.MenuMoveUp_Range.Name = "MenuMoveUp_Range";
            this.MenuMoveUp_Range.Size = new System.Drawing.Size(94, 22);
            this.MenuMoveUp_Range.Text = "上移";
            this.MenuMoveUp_Range.Click += new System.EventHandler(this.MenuMoveUp_Range_Click);
            // 
            // MenuMoveDown_Range
            // 
            this.MenuMoveDown_Range.Name = "MenuMoveDown_Range";
            this.MenuMoveDown_Range.Size = new System.Drawing.Size(94, 22);
            this.MenuMoveDown_Range.Text = "下移";
            this.MenuMoveDown_Range.Click += new System.EventHandler(this.MenuMoveDown_Range_Click);
            // 
            // MenuCommit_Range
            // 
            this.MenuCommit_Range.Name = "MenuCommit_Range";
            this.MenuCommit_Range.Size = new System.Drawing.Size(94, 22);
            this.MenuCommit_Range.Text = "提交";
            this.MenuCommit_Range.Click += new System.EventHandler(this.MenuCommit_Range_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(91, 6);
            // 
            // MenuSurePostion_Range
            // 
            this.MenuSurePostion_Range.Name = "MenuSurePostion_Range";
            this.MenuSurePostion_Range.Size = new System.Drawing.Size(94, 22);
            this.MenuSurePostion_Range.Text = "定位";
            this.MenuSurePostion_Range.Click += new System.EventHandler(this.MenuSurePostion_Range_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(91, 6);
            // 
            // MenuRefresh_Range
            // 
            this.MenuRefresh_Range.Name = "MenuRefresh_Range";
            this.MenuRefresh_Range.Size = new System.Drawing.Size(94, 22);
            this.MenuRefresh_Range.Text = "刷新";
            this.MenuRefresh_Range.Click += new System.EventHandler(this.MenuRefresh_Range_Click);
            // 
            // MenuPrint_Range
            // 
            this.MenuPrint_Range.Name = "MenuPrint_Range";
            this.MenuPrint_Range.Size = new System.Drawing.Size(94, 22);
            this.MenuPrint_Range.Text = "打印";
            this.MenuPrint_Range.Click += new System.EventHandler(this.MenuPrint_Range_Click);
            // 
            // grv_Range
            // 
            this.grv_Range.GridControl = this.grd_Range;
            this.grv_Range.Name = "grv_Range";
            this.grv_Range.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Range.OptionsBehavior.Editable = false;
            this.grv_Range.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.grv_Range.OptionsView.ShowAutoFilterRow = true;
            this.grv_Range.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grv_Range.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_Range_FocusedRowChanged);
            // 
            // memo_Range
            // 
            this.memo_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memo_Range.EditValue = "说明文字";
            this.memo_Range.Location = new System.Drawing.Point(0, 0);
            this.memo_Range.Name = "memo_Range";
            this.memo_Range.Size = new System.Drawing.Size(0, 0);
            this.memo_Range.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.xtraTabPage1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAdd_ComUseState,
            this.barModify_ComUseState,
            this.barDelete_ComUseState,
            this.baMoveUp_ComUseState,
            this.barMoveDown_ComUseState,
            this.barPrint_ComUseState,
            this.barCommit_ComUseState,
            this.barHelp_ComUseState,
            this.barRefresh_ComUseState,
            this.barUnion_ComUseState,
            this.barFind_ComUseState,
            this.barExit_ComUseState});
            this.barManager1.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_ComUseState),
            new DevExpress.XtraBars.LinkPersistInfo(this.barModify_ComUseState),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDelete_ComUseState),
            new DevExpress.XtraBars.LinkPersistInfo(this.baMoveUp_ComUseState, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoveDown_ComUseState),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCommit_ComUseState),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFind_ComUseState, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRefresh_ComUseState, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrint_ComUseState),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUnion_ComUseState, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHelp_ComUseState, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExit_ComUseState)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // barAdd_ComUseState
            // 
            this.barAdd_ComUseState.Caption = "增加";
            this.barAdd_ComUseState.Id = 0;
            this.barAdd_ComUseState.Name = "barAdd_ComUseState";
            // 
            // barModify_ComUseState
            // 
            this.barModify_ComUseState.Caption = "修改";
            this.barModify_ComUseState.Id = 1;
            this.barModify_ComUseState.Name = "barModify_ComUseState";
            // 
            // barDelete_ComUseState
            // 
            this.barDelete_ComUseState.Caption = "删除";
            this.barDelete_ComUseState.Id = 2;
            this.barDelete_ComUseState.Name = "barDelete_ComUseState";
            // 
            // baMoveUp_ComUseState
            // 
            this.baMoveUp_ComUseState.Caption = "上移";
            this.baMoveUp_ComUseState.Id = 3;
            this.baMoveUp_ComUseState.Name = "baMoveUp_ComUseState";
            // 
            // barMoveDown_ComUseState
            // 
            this.barMoveDown_ComUseState.Caption = "下移";
            this.barMoveDown_ComUseState.Id = 4;
            this.barMoveDown_ComUseState.Name = "barMoveDown_ComUseState";
            // 
            // barCommit_ComUseState
            // 
            this.barCommit_ComUseState.Caption = "提交";
            this.barCommit_ComUseState.Id = 6;
            this.barCommit_ComUseState.Name = "barCommit_ComUseState";
            // 
            // barFind_ComUseState
            // 
            this.barFind_ComUseState.Caption = "定位";
            this.barFind_ComUseState.Id = 10;
            this.barFind_ComUseState.Name = "barFind_ComUseState";
            // 
            // barRefresh_ComUseState
            // 
            this.barRefresh_ComUseState.Caption = "刷新";
            this.barRefresh_ComUseState.Id = 8;
            this.barRefresh_ComUseState.Name = "barRefresh_ComUseState";
            // 
            // barPrint_ComUseState
            // 
            this.barPrint_ComUseState.Caption = "打印";
            this.barPrint_ComUseState.Id = 5;
            this.barPrint_ComUseState.Name = "barPrint_ComUseState";
            // 
            // barUnion_ComUseState
            // 
            this.barUnion_ComUseState.Caption = "关联表";
            this.barUnion_ComUseState.Id = 9;
            this.barUnion_ComUseState.Name = "barUnion_ComUseState";
            // 
            // barHelp_ComUseState
            // 
            this.barHelp_ComUseState.Caption = "帮助";
            this.barHelp_ComUseState.Id = 7;
            this.barHelp_ComUseState.Name = "barHelp_ComUseState";
            // 
            // barExit_ComUseState
            // 
            this.barExit_ComUseState.Caption = "退出";
            this.barExit_ComUseState.Id = 11;
            this.barExit_ComUseState.Name = "barExit_ComUseState";
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this.xtraTabPage2;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAdd_Range,
            this.barModify_Range,
            this.barDelete_Range,
            this.barMoveUp_Range,
            this.barMoveDown_Range,
            this.barCommit_Range,
            this.barFind_Range,
            this.barRefresh_Range,
            this.barPrint_Range,
            this.barHelp_Range,
            this.barExit_Range,
            this.barUnion_Range,
            this.barPerson,
            this.barSectionItem,
            this.barSubItem1});
            this.barManager2.MaxItemId = 17;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAdd_Range),
            new DevExpress.XtraBars.LinkPersistInfo(this.barModify_Range),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDelete_Range),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoveUp_Range, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoveDown_Range),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCommit_Range),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFind_Range, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRefresh_Range, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrint_Range),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUnion_Range, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHelp_Range, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExit_Range)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.Text = "Tools";
            // 
            // barAdd_Range
            // 
            this.barAdd_Range.Caption = "增加";
            this.barAdd_Range.Id = 0;
            this.barAdd_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barAdd_Range.Name = "barAdd_Range";
            this.barAdd_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_Range_ItemClick);
            // 
            // barModify_Range
            // 
            this.barModify_Range.Caption = "修改";
            this.barModify_Range.Id = 1;
            this.barModify_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.barModify_Range.Name = "barModify_Range";
            this.barModify_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barModify_Range_ItemClick);
            // 
            // barDelete_Range
            // 
            this.barDelete_Range.Caption = "删除";
            this.barDelete_Range.Id = 2;
            this.barDelete_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barDelete_Range.Name = "barDelete_Range";
            this.barDelete_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelete_Range_ItemClick);
            // 
            // barMoveUp_Range
            // 
            this.barMoveUp_Range.Caption = "上移";
            this.barMoveUp_Range.Id = 3;
            this.barMoveUp_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.barMoveUp_Range.Name = "barMoveUp_Range";
            this.barMoveUp_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMoveUp_Range_ItemClick);
            // 
            // barMoveDown_Range
            // 
            this.barMoveDown_Range.Caption = "下移";
            this.barMoveDown_Range.Id = 4;
            this.barMoveDown_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
            this.barMoveDown_Range.Name = "barMoveDown_Range";
            this.barMoveDown_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMoveDown_Range_ItemClick);
            // 
            // barCommit_Range
            // 
            this.barCommit_Range.Caption = "提交";
            this.barCommit_Range.Id = 5;
            this.barCommit_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.barCommit_Range.Name = "barCommit_Range";
            this.barCommit_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCommit_Range_ItemClick);
            // 
            // barFind_Range
            // 
            this.barFind_Range.Caption = "定位";
            this.barFind_Range.Id = 6;
            this.barFind_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barFind_Range.Name = "barFind_Range";
            this.barFind_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFind_Range_ItemClick);
            // 
            // barRefresh_Range
            // 
            this.barRefresh_Range.Caption = "刷新";
            this.barRefresh_Range.Id = 7;
            this.barRefresh_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barRefresh_Range.Name = "barRefresh_Range";
            this.barRefresh_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRefresh_Range_ItemClick);
            // 
            // barPrint_Range
            // 
            this.barPrint_Range.Caption = "打印";
            this.barPrint_Range.Id = 8;
            this.barPrint_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barPrint_Range.Name = "barPrint_Range";
            this.barPrint_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrint_Range_ItemClick);
            // 
            // barUnion_Range
            // 
            this.barUnion_Range.Caption = "关联表";
            this.barUnion_Range.Id = 13;
            this.barUnion_Range.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPerson),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSectionItem)});
            this.barUnion_Range.Name = "barUnion_Range";
            // 
            // barPerson
            // 
            this.barPerson.Caption = "人群";
            this.barPerson.Id = 14;
            this.barPerson.Name = "barPerson";
            this.barPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPerson_ItemClick);
            // 
            // barSectionItem
            // 
            this.barSectionItem.Caption = "科室项目";
            this.barSectionItem.Id = 15;
            this.barSectionItem.Name = "barSectionItem";
            this.barSectionItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSectionItem_ItemClick);
            // 
            // barHelp_Range
            // 
            this.barHelp_Range.Caption = "帮助";
            this.barHelp_Range.Id = 10;
            this.barHelp_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barHelp_Range.Name = "barHelp_Range";
            this.barHelp_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHelp_Range_ItemClick);
            // 
            // barExit_Range
            // 
            this.barExit_Range.Caption = "退出";
            this.barExit_Range.Id = 11;
            this.barExit_Range.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4));
            this.barExit_Range.Name = "barExit_Range";
            this.barExit_Range.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExit_Range_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "ffdsfds";
            this.barSubItem1.Id = 16;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // lW_ConSulutControl1
            // 
            this.lW_ConSulutControl1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lW_ConSulutControl1.ClassCode = null;
            this.lW_ConSulutControl1.GKeyField = null;
            this.lW_ConSulutControl1.GridKeyFiledCode = null;
            this.lW_ConSulutControl1.GridKeyFiledName = null;
            this.lW_ConSulutControl1.GridViewDataSource = null;
            this.lW_ConSulutControl1.GridViewVisibleColNameList = null;
            this.lW_ConSulutControl1.IBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.lW_ConSulutControl1.IControlBox = true;
            this.lW_ConSulutControl1.IHeight = 400;
            this.lW_ConSulutControl1.IMaximizeBox = false;
            this.lW_ConSulutControl1.IMinimizeBox = false;
            this.lW_ConSulutControl1.IState = System.Windows.Forms.FormWindowState.Normal;
            this.lW_ConSulutControl1.ITitle = "数据参照";
            this.lW_ConSulutControl1.IWidth = 600;
            this.lW_ConSulutControl1.LikePlace = default(SurePostion.LW_ConSulutControl.EnumLikePlace);
            this.lW_ConSulutControl1.Location = new System.Drawing.Point(0, 0);
            this.lW_ConSulutControl1.Name = "LW_ConSulutControl";
            this.lW_ConSulutControl1.RecordCountsPostion = true;
            this.lW_ConSulutControl1.SelectMode = default(SurePostion.LW_ConSulutControl.EnumSelectMode);
            this.lW_ConSulutControl1.SelectRows = null;
            this.lW_ConSulutControl1.ShowExprotButton = true;
            this.lW_ConSulutControl1.ShowRecordCount = true;
            this.lW_ConSulutControl1.ShowRefreshButton = true;
            this.lW_ConSulutControl1.ShowTree = false;
            this.lW_ConSulutControl1.Size = new System.Drawing.Size(22, 26);
            this.lW_ConSulutControl1.TabIndex = 0;
            this.lW_ConSulutControl1.TreeDataSource = null;
            this.lW_ConSulutControl1.TreeKeyFiledName = null;
            this.lW_ConSulutControl1.TreeParentFieldName = null;
            // 
            // lW_SurePostion1
            // 
            this.lW_SurePostion1.ControlType = default(SurePostion.LW_SurePostion.EnumControlType);
            this.lW_SurePostion1.DisplayMember = null;
            this.lW_SurePostion1.GridViewControl = this.grv_Range;
            this.lW_SurePostion1.LikePlace = default(SurePostion.LW_SurePostion.EnumLikePlace);
            this.lW_SurePostion1.Location = new System.Drawing.Point(0, 0);
            this.lW_SurePostion1.LookUpDataSource = null;
            this.lW_SurePostion1.Name = "LW_SurePostion";
            this.lW_SurePostion1.Size = new System.Drawing.Size(20, 20);
            this.lW_SurePostion1.TabIndex = 0;
            this.lW_SurePostion1.TreeListControl = null;
            this.lW_SurePostion1.ValueMember = null;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(282, 121);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 65;
            this.btnClear.Text = "清-空";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "备注";
            this.gridColumn4.FieldName = "MEMO";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            // 
            // spnSort
            // 
            this.spnSort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnSort.Location = new System.Drawing.Point(143, 44);
            this.spnSort.Name = "spnSort";
            this.spnSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnSort.Size = new System.Drawing.Size(109, 21);
            this.spnSort.TabIndex = 64;
            // 
            // memRemark
            // 
            this.memRemark.Location = new System.Drawing.Point(143, 73);
            this.memRemark.Name = "memRemark";
            this.memRemark.Size = new System.Drawing.Size(291, 39);
            this.memRemark.TabIndex = 63;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(102, 76);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 59;
            this.labelControl8.Text = "备注：";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(751, 500);
            this.splitContainerControl3.SplitterPosition = 215;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.trlTypeName);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(211, 496);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "类型名称";
            // 
            // trlTypeName
            // 
            this.trlTypeName.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcTypeName,
            this.tlcSort,
            this.tlcPym,
            this.tlcShortcut,
            this.tlcCreatTime,
            this.tlcRemark,
            this.tlcModifyTime,
            this.tlcCreatBy,
            this.tlcParentID,
            this.tlcID});
            this.trlTypeName.ContextMenuStrip = this.contextMenuStrip1;
            this.trlTypeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlTypeName.KeyFieldName = "PARAMETER_TYPE_ID";
            this.trlTypeName.Location = new System.Drawing.Point(2, 21);
            this.trlTypeName.Name = "trlTypeName";
            this.trlTypeName.ParentFieldName = "FATHER";
            this.trlTypeName.Size = new System.Drawing.Size(207, 473);
            this.trlTypeName.TabIndex = 0;
            // 
            // tlcTypeName
            // 
            this.tlcTypeName.Caption = "类型名称";
            this.tlcTypeName.FieldName = "PARAMETER_TYPE_NAME";
            this.tlcTypeName.Name = "tlcTypeName";
            this.tlcTypeName.OptionsColumn.AllowEdit = false;
            this.tlcTypeName.OptionsColumn.ReadOnly = true;
            this.tlcTypeName.Visible = true;
            this.tlcTypeName.VisibleIndex = 0;
            // 
            // tlcSort
            // 
            this.tlcSort.Caption = "排序号";
            this.tlcSort.FieldName = "PLACE";
            this.tlcSort.Name = "tlcSort";
            // 
            // tlcPym
            // 
            this.tlcPym.Caption = "拼音码";
            this.tlcPym.FieldName = "PYM";
            this.tlcPym.Name = "tlcPym";
            // 
            // tlcShortcut
            // 
            this.tlcShortcut.Caption = "快捷键";
            this.tlcShortcut.FieldName = "KEY";
            this.tlcShortcut.Name = "tlcShortcut";
            // 
            // tlcCreatTime
            // 
            this.tlcCreatTime.Caption = "创建时间";
            this.tlcCreatTime.FieldName = "CREATE_TIME";
            this.tlcCreatTime.Name = "tlcCreatTime";
            // 
            // tlcRemark
            // 
            this.tlcRemark.Caption = "备注";
            this.tlcRemark.FieldName = "MEMO";
            this.tlcRemark.Name = "tlcRemark";
            // 
            // tlcModifyTime
            // 
            this.tlcModifyTime.Caption = "最后修改时间";
            this.tlcModifyTime.FieldName = "MODIFY_TIME";
            this.tlcModifyTime.Name = "tlcModifyTime";
            // 
            // tlcCreatBy
            // 
            this.tlcCreatBy.Caption = "创建人";
            this.tlcCreatBy.FieldName = "CREATE_BY";
            this.tlcCreatBy.Name = "tlcCreatBy";
            // 
            // tlcParentID
            // 
            this.tlcParentID.Caption = "父节点";
            this.tlcParentID.FieldName = "FATHER";
            this.tlcParentID.Name = "tlcParentID";
            // 
            // tlcID
            // 
            this.tlcID.Caption = "ID";
            this.tlcID.FieldName = "PARAMETER_TYPE_ID";
            this.tlcID.Name = "tlcID";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加根节点ToolStripMenuItem,
            this.添加子节点ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.修改ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 92);
            // 
            // 添加根节点ToolStripMenuItem
            // 
            this.添加根节点ToolStripMenuItem.Name = "添加根节点ToolStripMenuItem";
            this.添加根节点ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.添加根节点ToolStripMenuItem.Text = "添加根节点";
            // 
            // 添加子节点ToolStripMenuItem
            // 
            this.添加子节点ToolStripMenuItem.Name = "添加子节点ToolStripMenuItem";
            this.添加子节点ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.添加子节点ToolStripMenuItem.Text = "添加子节点";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl4.Panel1.Controls.Add(this.grdTypeInfo);
            this.splitContainerControl4.Panel1.Controls.Add(this.barDockControl8);
            this.splitContainerControl4.Panel1.Controls.Add(this.barDockControl7);
            this.splitContainerControl4.Panel1.Controls.Add(this.barDockControl6);
            this.splitContainerControl4.Panel1.Controls.Add(this.barDockControl5);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl4.Panel2.Controls.Add(this.btnClear);
            this.splitContainerControl4.Panel2.Controls.Add(this.spnSort);
            this.splitContainerControl4.Panel2.Controls.Add(this.memRemark);
            this.splitContainerControl4.Panel2.Controls.Add(this.labelControl8);
            this.splitContainerControl4.Panel2.Controls.Add(this.labelControl5);
            this.splitContainerControl4.Panel2.Controls.Add(this.btnCancel);
            this.splitContainerControl4.Panel2.Controls.Add(this.btnSave_E);
            this.splitContainerControl4.Panel2.Controls.Add(this.btnSave_A);
            this.splitContainerControl4.Panel2.Controls.Add(this.txtShortcut);
            this.splitContainerControl4.Panel2.Controls.Add(this.txtPinyinma);
            this.splitContainerControl4.Panel2.Controls.Add(this.txtTypeName);
            this.splitContainerControl4.Panel2.Controls.Add(this.labelControl3);
            this.splitContainerControl4.Panel2.Controls.Add(this.labelControl2);
            this.splitContainerControl4.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(528, 496);
            this.splitContainerControl4.SplitterPosition = 289;
            this.splitContainerControl4.TabIndex = 0;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // grdTypeInfo
            // 
            this.grdTypeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTypeInfo.EmbeddedNavigator.Name = "";
            this.grdTypeInfo.Location = new System.Drawing.Point(0, 24);
            this.grdTypeInfo.MainView = this.gridView1;
            this.grdTypeInfo.Name = "grdTypeInfo";
            this.grdTypeInfo.Size = new System.Drawing.Size(528, 265);
            this.grdTypeInfo.TabIndex = 0;
            this.grdTypeInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gdcID,
            this.gdcTypeName,
            this.gdcFather,
            this.gdcSort,
            this.gdcPym,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.grdTypeInfo;
            this.gridView1.Name = "gridView1";
            // 
            // gdcID
            // 
            this.gdcID.Caption = "ID";
            this.gdcID.FieldName = "PARAMETER_TYPE_ID";
            this.gdcID.Name = "gdcID";
            this.gdcID.Visible = true;
            this.gdcID.VisibleIndex = 0;
            // 
            // gdcTypeName
            // 
            this.gdcTypeName.Caption = "类型名称";
            this.gdcTypeName.FieldName = "PARAMETER_TYPE_NAME";
            this.gdcTypeName.Name = "gdcTypeName";
            this.gdcTypeName.Visible = true;
            this.gdcTypeName.VisibleIndex = 1;
            // 
            // gdcFather
            // 
            this.gdcFather.Caption = "父节点";
            this.gdcFather.FieldName = "FATHER";
            this.gdcFather.Name = "gdcFather";
            this.gdcFather.Visible = true;
            this.gdcFather.VisibleIndex = 2;
            // 
            // gdcSort
            // 
            this.gdcSort.Caption = "排序号";
            this.gdcSort.FieldName = "PLACE";
            this.gdcSort.Name = "gdcSort";
            this.gdcSort.Visible = true;
            this.gdcSort.VisibleIndex = 3;
            // 
            // gdcPym
            // 
            this.gdcPym.Caption = "拼音码";
            this.gdcPym.FieldName = "PYM";
            this.gdcPym.Name = "gdcPym";
            this.gdcPym.Visible = true;
            this.gdcPym.VisibleIndex = 4;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "快捷键";
            this.gridColumn1.FieldName = "KEY";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "创建时间";
            this.gridColumn2.FieldName = "CREATE_TIME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "修改时间";
            this.gridColumn3.FieldName = "MODIFY_TIME";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(90, 47);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 61;
            this.labelControl5.Text = "排序号：";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(372, 121);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取 消";
            // 
            // btnSave_E
            // 
            this.btnSave_E.Location = new System.Drawing.Point(193, 121);
            this.btnSave_E.Name = "btnSave_E";
            this.btnSave_E.Size = new System.Drawing.Size(75, 23);
            this.btnSave_E.TabIndex = 3;
            this.btnSave_E.Text = "保存并退出";
            // 
            // btnSave_A
            // 
            this.btnSave_A.Location = new System.Drawing.Point(102, 121);
            this.btnSave_A.Name = "btnSave_A";
            this.btnSave_A.Size = new System.Drawing.Size(75, 23);
            this.btnSave_A.TabIndex = 3;
            this.btnSave_A.Text = "保存并新增";
            // 
            // txtShortcut
            // 
            this.txtShortcut.Location = new System.Drawing.Point(324, 44);
            this.txtShortcut.Name = "txtShortcut";
            this.txtShortcut.Size = new System.Drawing.Size(109, 21);
            this.txtShortcut.TabIndex = 1;
            // 
            // txtPinyinma
            // 
            this.txtPinyinma.Location = new System.Drawing.Point(325, 13);
            this.txtPinyinma.Name = "txtPinyinma";
            this.txtPinyinma.Size = new System.Drawing.Size(109, 21);
            this.txtPinyinma.TabIndex = 1;
            // 
            // txtTypeName
            // 
            this.txtTypeName.Location = new System.Drawing.Point(144, 13);
            this.txtTypeName.Name = "txtTypeName";
            this.txtTypeName.Size = new System.Drawing.Size(109, 21);
            this.txtTypeName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(258, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "快捷键：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(259, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "拼音码：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(78, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "类型名称：";
            // 
            // barManager3
            // 
            this.barManager3.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager3.DockControls.Add(this.barDockControl5);
            this.barManager3.DockControls.Add(this.barDockControl6);
            this.barManager3.DockControls.Add(this.barDockControl7);
            this.barManager3.Form = this.splitContainerControl4.Panel1;
            this.barManager3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barAddSameLeverNode,
            this.barAddChildrenNode,
            this.barModify,
            this.barDelete,
            this.barMoveUp,
            this.barMoveDown});
            this.barManager3.MaxItemId = 0;
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddSameLeverNode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barAddChildrenNode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barModify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMoveDown)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.Text = "Tools";
            // 
            // barAddSameLeverNode
            // 
            this.barAddSameLeverNode.Caption = "添加同级节点";
            this.barAddSameLeverNode.Id = 0;
            this.barAddSameLeverNode.Name = "barAddSameLeverNode";
            // 
            // barAddChildrenNode
            // 
            this.barAddChildrenNode.Caption = "增加子节点";
            this.barAddChildrenNode.Id = 3;
            this.barAddChildrenNode.Name = "barAddChildrenNode";
            // 
            // barModify
            // 
            this.barModify.Caption = "修改";
            this.barModify.Id = 2;
            this.barModify.Name = "barModify";
            // 
            // barDelete
            // 
            this.barDelete.Caption = "删除";
            this.barDelete.Id = 1;
            this.barDelete.Name = "barDelete";
            // 
            // barMoveUp
            // 
            this.barMoveUp.Caption = "上移";
            this.barMoveUp.Id = 5;
            this.barMoveUp.Name = "barMoveUp";
            // 
            // barMoveDown
            // 
            this.barMoveDown.Caption = "下移";
            this.barMoveDown.Id = 6;
            this.barMoveDown.Name = "barMoveDown";
            // 
            // FrmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 550);
            this.Controls.Add(this.xtraTabControlAll);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基本数据设置";
            this.Load += new System.EventHandler(this.FrmBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAll)).EndInit();
            this.xtraTabControlAll.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_ComUseState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_ComUseState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_ComUseState.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Range)).EndInit();
            this.contextMenuRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grv_Range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_Range.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlTypeName)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTypeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinyinma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
