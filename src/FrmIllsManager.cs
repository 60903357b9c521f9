/*
 * Runs a WinForms screen for maintaining the disease names used in statistics, the aliases
 * attached to each name, and the combinations linked to it. The left grid (gridView1) lists every
 * disease name. Clicking it or moving its focused row reloads the alias grid (gridView2), the
 * linked-combination grid (gridView4) and the grid of combinations not yet linked (gridView5), all
 * keyed by that row's REPORT_M_IILS_ID. gridView3 lists candidate main-check results, filtered by
 * the department chosen in lookUpEdit1 or by the pinyin-code and keyword boxes; double-click or
 * the context menu copies them into aliases. Each insert or delete goes through a BF object with
 * jb_worker's worker id, and each handler then reloads the grids it touched instead of editing
 * rows in place.
 */
namespace CheckUpManager5
{
    using CheckUpBE;
    using CheckUpBF;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmIllsManager : XtraForm
    {
        private ToolStripMenuItem 加入别名ToolStripMenuItem;
        private ToolStripMenuItem 加入组合ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        /// <summary>
        /// Owns the two context menus created with it in InitializeComponent, so that Dispose can
        /// release them.
        /// </summary>
        private IContainer components;
        private ContextMenuStrip contextMenu_Bottom;
        private ContextMenuStrip contextMenu_MainCheckResult;
        /// <summary>
        /// These BE objects are single instances reused for every insert and delete. Each handler
        /// overwrites only the fields it needs before calling the matching BF method, so a value
        /// set by an earlier call can still be present.
        /// </summary>
        private Report_m_iils_comsBE report_m_iils_comsBE;
        private Report_m_iils_comsBF report_m_iils_comsBF;
        private Report_m_iils_detialBE report_m_iils_detialBE;
        private Report_m_iils_detialBF report_m_iils_detialBF;
        private Report_m_iilsBE report_m_iilsBE;
        private Report_m_iilsBF report_m_iilsBF;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// Supplies Worker_id to every BF insert and delete, and is passed on to the child edit
        /// dialogs. Only the second constructor sets it, so those actions need the form to be built
        /// with a worker.
        /// </summary>
        private Jb_worker_lstBE jb_worker;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Used only by Init_KsName to load the department list shown in lookUpEdit1.
        /// </summary>
        private Zj_main_checkBF zjbf;
        private DevExpress.XtraEditors.TextEdit txtMc;
        private DevExpress.XtraEditors.TextEdit txtPYM;

        public FrmIllsManager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This is the constructor that makes the form usable for edits. With the parameterless
        /// one, jb_worker stays null and every handler that reads jb_worker.Worker_id fails.
        /// </summary>
        public FrmIllsManager(Jb_worker_lstBE jb_worker)
        {
            this.InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// The BF objects must be created before Init_KsName runs. Setting lookUpEdit1.EditValue
        /// there raises EditValueChanged, whose handler already queries report_m_iils_detialBF.
        /// After that, the alias and candidate grids are filled for the current disease row, or for
        /// id -1 when gridView1 has no focused data row.
        /// </summary>
        private void FrmNew_Load(object sender, EventArgs e)
        {
            this.report_m_iilsBE = new Report_m_iilsBE();
            this.report_m_iilsBF = new Report_m_iilsBF();
            this.report_m_iils_detialBE = new Report_m_iils_detialBE();
            this.report_m_iils_detialBF = new Report_m_iils_detialBF();
            this.report_m_iils_comsBE = new Report_m_iils_comsBE();
            this.report_m_iils_comsBF = new Report_m_iils_comsBF();
            this.zjbf = new Zj_main_checkBF();
            this.Init_KsName();
            this.Init_TotalIllNames();
            // -1 is the fallback id passed to the loaders when no disease row is focused, for
            // example when GetAll returns an empty table.
            int a = -1;
            if ((this.gridView1.DataRowCount > 0) && (this.gridView1.FocusedRowHandle >= 0))
            {
                a = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
            }
            this.Init_IllNamesOther(a);
            // ToInt converts the lookup's KSNAMEID edit value, which Init_KsName has just set to
            // the first department.
            int ksid = CommonAccess.StaticTool.ToInt(this.lookUpEdit1.EditValue);
            this.Init_IllNamesInMainCheck(a, ksid);
        }

        /// <summary>
        /// Reloads the three grids that depend on the chosen disease: aliases (gridView2), linked
        /// combinations (gridView4) and unlinked combinations (gridView5). It does nothing when
        /// gridView1 is empty, so those grids keep their old contents.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            if (this.gridView1.DataRowCount > 0)
            {
                int report_m_iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                this.Init_IllNamesOther(report_m_iils_id);
                this.Init_ComsInIllsComs(report_m_iils_id);
                this.Init_ComsNotInIllComs(report_m_iils_id);
            }
        }

        /// <summary>
        /// Double-clicking a disease opens the same edit dialog as the 修改 button.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.simpleButton2_Click(this, null);
        }

        /// <summary>
        /// Routes focus changes through the click handler so that keyboard navigation also
        /// refreshes the dependent grids. Any exception from the reload is swallowed, including one
        /// raised while the grid is being rebound during Init_TotalIllNames.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                this.gridView1_Click(this, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-clicking an alias deletes it at once, with no confirmation, unlike
        /// simpleButton6_Click. A non-empty error string from Delete is shown, but the grids are
        /// reloaded in either case.
        /// </summary>
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView2.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有要删除的记录");
            }
            else
            {
                string str = "";
                this.report_m_iils_detialBE.Report_m_iils_detial_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView2, -1, "REPORT_M_IILS_DETIAL_ID"));
                this.report_m_iils_detialBF.Delete(this.report_m_iils_detialBE, ref str, this.jb_worker.Worker_id);
                if (str != "")
                {
                    XtraMessageBox.Show(str);
                }
                // After the delete, the candidate list is requeried as well as the alias list,
                // using the current department and the focused disease.
                int ksid = CommonAccess.StaticTool.ToInt(this.lookUpEdit1.EditValue);
                if (this.gridView1.DataRowCount > 0)
                {
                    int iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                    this.Init_IllNamesOther(iils_id);
                    this.Init_IllNamesInMainCheck(iils_id, ksid);
                }
            }
        }

        /// <summary>
        /// Adds the focused main-check result as a single alias of the focused disease. Only the
        /// alias grid is reloaded afterwards, and the candidate grid keeps its rows.
        /// </summary>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            if ((this.gridView1.DataRowCount <= 0) || (this.gridView1.FocusedRowHandle < 0))
            {
                XtraMessageBox.Show("你先添加或选择疾病名称后在操作");
            }
            else
            {
                int num = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                string checkResult = CommonAccess.GridClass.DeGetRowCellValue(this.gridView3, -1, "CHECK_RESULT");
                this.report_m_iils_detialBE.Detial_name = checkResult;
                this.report_m_iils_detialBE.Report_m_iils_id = num;
                string str2 = "";
                this.report_m_iils_detialBF.Insert(this.report_m_iils_detialBE, ref str2, this.jb_worker.Worker_id);
                this.Init_IllNamesOther(num);
            }
        }

        /// <summary>
        /// Double-clicking a linked combination removes the link. Both combination grids are
        /// reloaded only when Delete reports no error. On error the message is shown and the grids
        /// are left as they were.
        /// </summary>
        private void gridView4_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView4.FocusedRowHandle >= 0)
            {
                this.report_m_iils_comsBE.Report_m_iils_coms_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView4, -1, "REPORT_M_IILS_COMS_ID"));
                string str = "";
                this.report_m_iils_comsBF.Delete(this.report_m_iils_comsBE, ref str, this.jb_worker.Worker_id);
                if (str != "")
                {
                    XtraMessageBox.Show(str);
                }
                else
                {
                    int iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                    this.Init_ComsInIllsComs(iils_id);
                    this.Init_ComsNotInIllComs(iils_id);
                }
            }
        }

        /// <summary>
        /// Links the focused unlinked combination to the focused disease. Before the insert it
        /// remembers the COM_ID of the row just below, so that it can select that row again once
        /// the grid is rebound. Example: with rows A, B, C and B focused, C's COM_ID is kept; after
        /// the reload B is no longer listed and the loop selects the row whose COM_ID matches C.
        /// When the focused row is the last one, nothing is remembered.
        /// </summary>
        private void gridView5_DoubleClick(object sender, EventArgs e)
        {
            if ((this.gridView5.DataRowCount > 0) && (this.gridView5.FocusedRowHandle >= 0))
            {
                int iils_com_id = -1;
                int focusedRowHandle = this.gridView5.FocusedRowHandle;
                if (focusedRowHandle != (this.gridView5.DataRowCount - 1))
                {
                    focusedRowHandle++;
                    iils_com_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView5, focusedRowHandle, "COM_ID"));
                }
                this.report_m_iils_comsBE.Com_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView5, -1, "COM_ID"));
                this.report_m_iils_comsBE.Report_m_iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                string str = "";
                this.report_m_iils_comsBF.Insert(this.report_m_iils_comsBE, ref str, this.jb_worker.Worker_id);
                if (str != "")
                {
                    XtraMessageBox.Show(str);
                }
                else
                {
                    int report_m_iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                    this.Init_ComsInIllsComs(report_m_iils_id);
                    this.Init_ComsNotInIllComs(report_m_iils_id);
                    // -1 means no following row was recorded. The scan stops at the first matching
                    // COM_ID, and if none matches, no row is selected.
                    if (iils_com_id != -1)
                    {
                        for (int i = 0; i < this.gridView5.DataRowCount; i++)
                        {
                            if (CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView5, i, "COM_ID")) == iils_com_id)
                            {
                                this.gridView5.SelectRow(i);
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds a new query for the combinations linked to the given disease id, hides the two id
        /// columns and sizes the remaining columns to their content.
        /// </summary>
        private void Init_ComsInIllsComs(int report_m_iils_id)
        {
            this.gridControl4.DataSource = new Report_m_iils_comsBF().GetDateByREPORT_M_IILS_ID(report_m_iils_id);
            CommonAccess.GridClass.SetCellVisible(this.gridView4, "REPORT_M_IILS_COMS_ID", false);
            CommonAccess.GridClass.SetCellVisible(this.gridView4, "COM_ID", false);
            this.gridView4.BestFitColumns();
        }

        /// <summary>
        /// Binds the combinations not yet linked, then groups them by the 组合类型 column and expands
        /// every group. The grouping is what lets 加入组合ToolStripMenuItem_Click treat a selected
        /// collapsed group row as all of its members. The query result must contain a column with
        /// that exact name.
        /// </summary>
        private void Init_ComsNotInIllComs(int report_m_iils_id)
        {
            this.gridControl5.DataSource = new Report_m_iils_comsBF().GetMealComByREPORT_M_IILS_ID(report_m_iils_id);
            CommonAccess.GridClass.SetCellVisible(this.gridView5, "COM_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(this.gridView5, "COM_ID", false);
            this.gridView5.BestFitColumns();
            this.gridView5.Columns["组合类型"].Group();
            this.gridView5.ExpandAllGroups();
        }

        /// <summary>
        /// The pinyin box takes priority. When it holds text, the department is ignored and the
        /// trimmed text is upper-cased before the query, so " gxy " is sent as "GXY". When it is
        /// empty or only spaces, the list is filtered by department id instead.
        /// </summary>
        private void Init_IllNamesInMainCheck(int illname_id, int ksid)
        {
            if (this.txtPYM.Text.Trim() == "")
            {
                this.gridControl3.DataSource = this.report_m_iils_detialBF.GetM_AdviceByIlls_IDAndKsNameId(illname_id, ksid);
            }
            else
            {
                this.gridControl3.DataSource = this.report_m_iils_detialBF.GetM_AdviceByIlls_IDAndPym(illname_id, this.txtPYM.Text.Trim().ToUpper());
            }
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView3, "CHECK_RESULT", "主检结果");
            this.gridView3.BestFitColumns();
        }

        /// <summary>
        /// Loads the aliases stored for one disease id and shows only the alias name column under
        /// the caption 疾病别名.
        /// </summary>
        private void Init_IllNamesOther(int illname_id)
        {
            this.gridControl2.DataSource = this.report_m_iils_detialBF.GetDateByID(illname_id);
            CommonAccess.GridClass.SetCellVisible(this.gridView2, "PLACE", false);
            CommonAccess.GridClass.SetCellVisible(this.gridView2, "REPORT_M_IILS_DETIAL_ID", false);
            CommonAccess.GridClass.SetCellVisible(this.gridView2, "REPORT_M_IILS_ID", false);
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView2, "DETIAL_NAME", "疾病别名");
            this.gridView2.BestFitColumns();
        }

        /// <summary>
        /// Fills the department lookup and selects the first column of the first row returned. The
        /// code expects that first column to be the KSNAMEID value member, and it needs at least
        /// one row: an empty table makes Rows[0] throw. Setting EditValue here triggers
        /// lookUpEdit1_EditValueChanged.
        /// </summary>
        private void Init_KsName()
        {
            this.lookUpEdit1.Properties.DataSource = this.zjbf.GetAllKsNameAndKsnameid();
            this.lookUpEdit1.Properties.DisplayMember = "KSNAME";
            this.lookUpEdit1.Properties.ValueMember = "KSNAMEID";
            this.lookUpEdit1.EditValue = ((DataTable)this.lookUpEdit1.Properties.DataSource).Rows[0][0];
        }

        /// <summary>
        /// Rebinds the full disease list, hides its id and helper columns, and gives Chinese
        /// captions to the visible ones. It is called again after every add, edit and delete of a
        /// disease, so the dependent grids are refreshed only through the focus-change and click
        /// handlers.
        /// </summary>
        private void Init_TotalIllNames()
        {
            this.gridControl1.DataSource = this.report_m_iilsBF.GetAll();
            CommonAccess.GridClass.SetCellVisible(this.gridView1, "PLACE", false);
            CommonAccess.GridClass.SetCellVisible(this.gridView1, "PYM", false);
            CommonAccess.GridClass.SetCellVisible(this.gridView1, "REPORT_M_IILS_ID", false);
            CommonAccess.GridClass.SetCellVisible(this.gridView1, "ILLS_TYPE_ID", false);
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "ILLS_NAME", "疾病名称");
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "ILLS_NUMBER", "疾病编码");
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "ILLS_TYPE_NAME", "疾病统计类型");
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "SICKEN_RATE", "同类人群患病率【%】");
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "MEMO", "备注");
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "GROUP_USE", "团检报告用");
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "QUERY_USE", "查询统计用");
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "EXCEL_USE", "导出excel用");
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "ROW_INDEX_WOMAN", "女行号");
            CommonAccess.GridClass.DeSetHeaderCaption(this.gridView1, "ROW_INDEX_MAN", "男行号");
            // Moves the rate and remark columns to fixed positions 8 and 9 after the captions are
            // set. Both column names must exist in the GetAll result, or the indexer returns
            // nothing to assign to.
            this.gridView1.Columns["SICKEN_RATE"].VisibleIndex = 8;
            this.gridView1.Columns["MEMO"].VisibleIndex = 9;
            this.gridView1.BestFitColumns();
        }

        /// <summary>
        /// Builds the control tree: a top warning label, then nested split panels holding the
        /// disease grid with its add, edit and delete buttons, the two combination grids stacked
        /// vertically, the alias grid with its own buttons, and the candidate grid with its filter
        /// editors. It also wires every event handler used in this form, including the form's Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.contextMenu_Bottom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入组合ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.contextMenu_MainCheckResult = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入别名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtMc = new DevExpress.XtraEditors.TextEdit();
            this.txtPYM = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1.BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.gridControl1.BeginInit();
            this.gridView1.BeginInit();
            this.layoutControl2.BeginInit();
            this.layoutControl2.SuspendLayout();
            this.layoutControlGroup2.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.splitContainerControl3.BeginInit();
            this.splitContainerControl3.SuspendLayout();
            this.splitContainerControl4.BeginInit();
            this.splitContainerControl4.SuspendLayout();
            this.gridControl4.BeginInit();
            this.gridView4.BeginInit();
            this.gridControl5.BeginInit();
            this.contextMenu_Bottom.SuspendLayout();
            this.gridView5.BeginInit();
            this.splitContainerControl2.BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.groupControl2.BeginInit();
            this.groupControl2.SuspendLayout();
            this.gridControl2.BeginInit();
            this.gridView2.BeginInit();
            this.layoutControl3.BeginInit();
            this.layoutControl3.SuspendLayout();
            this.layoutControlGroup3.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.layoutControlItem6.BeginInit();
            this.layoutControlItem7.BeginInit();
            this.groupControl3.BeginInit();
            this.groupControl3.SuspendLayout();
            this.gridControl3.BeginInit();
            this.contextMenu_MainCheckResult.SuspendLayout();
            this.gridView3.BeginInit();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.txtMc.Properties.BeginInit();
            this.txtPYM.Properties.BeginInit();
            this.lookUpEdit1.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem8.BeginInit();
            this.layoutControlItem9.BeginInit();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(0, 0x1a);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(0x458, 0x239);
            this.splitContainerControl1.SplitterPosition = 280;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(280, 0x239);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "统计用疾病名称";
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.Location = new Point(2, 0x15);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(0x114, 0x1f1);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.Click += new EventHandler(this.gridView1_Click);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.layoutControl2.Controls.Add(this.simpleButton3);
            this.layoutControl2.Controls.Add(this.simpleButton2);
            this.layoutControl2.Controls.Add(this.simpleButton1);
            this.layoutControl2.Dock = DockStyle.Bottom;
            this.layoutControl2.Location = new Point(2, 0x206);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(0x114, 0x31);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            this.simpleButton3.Location = new Point(0xb7, 12);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(0x51, 0x16);
            this.simpleButton3.StyleController = this.layoutControl2;
            this.simpleButton3.TabIndex = 6;
            this.simpleButton3.Text = "删除";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.simpleButton2.Location = new Point(0x61, 12);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(0x52, 0x16);
            this.simpleButton2.StyleController = this.layoutControl2;
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "修改";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.simpleButton1.Location = new Point(12, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0x51, 0x16);
            this.simpleButton1.StyleController = this.layoutControl2;
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "添加";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4 });
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(0x114, 0x31);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItem2.Control = this.simpleButton1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(0x55, 0x1d);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.simpleButton2;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0x55, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x56, 0x1d);
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.simpleButton3;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0xab, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0x55, 0x1d);
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.splitContainerControl3.Dock = DockStyle.Fill;
            this.splitContainerControl3.Location = new Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new Size(0x334, 0x239);
            this.splitContainerControl3.SplitterPosition = 0x144;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            this.splitContainerControl4.Dock = DockStyle.Fill;
            this.splitContainerControl4.Horizontal = false;
            this.splitContainerControl4.Location = new Point(0, 0);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.gridControl4);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.gridControl5);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new Size(0x144, 0x239);
            this.splitContainerControl4.SplitterPosition = 0x147;
            this.splitContainerControl4.TabIndex = 0;
            this.splitContainerControl4.Text = "splitContainerControl4";
            this.gridControl4.Dock = DockStyle.Fill;
            this.gridControl4.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl4.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl4.Location = new Point(0, 0);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new Size(0x144, 0x147);
            this.gridControl4.TabIndex = 0;
            this.gridControl4.UseEmbeddedNavigator = true;
            this.gridControl4.ViewCollection.AddRange(new BaseView[] { this.gridView4 });
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.DoubleClick += new EventHandler(this.gridView4_DoubleClick);
            this.gridControl5.ContextMenuStrip = this.contextMenu_Bottom;
            this.gridControl5.Dock = DockStyle.Fill;
            this.gridControl5.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl5.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl5.Location = new Point(0, 0);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new Size(0x144, 230);
            this.gridControl5.TabIndex = 0;
            this.gridControl5.UseEmbeddedNavigator = true;
            this.gridControl5.ViewCollection.AddRange(new BaseView[] { this.gridView5 });
            this.contextMenu_Bottom.Items.AddRange(new ToolStripItem[] { this.加入组合ToolStripMenuItem });
            this.contextMenu_Bottom.Name = "contextMenu_Bottom";
            this.contextMenu_Bottom.Size = new Size(0x7d, 0x1a);
            this.加入组合ToolStripMenuItem.Name = "加入组合ToolStripMenuItem";
            this.加入组合ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.加入组合ToolStripMenuItem.Text = "加入组合";
            this.加入组合ToolStripMenuItem.Click += new EventHandler(this.加入组合ToolStripMenuItem_Click);
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsSelection.MultiSelect = true;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.DoubleClick += new EventHandler(this.gridView5_DoubleClick);
            this.splitContainerControl2.Dock = DockStyle.Fill;
            this.splitContainerControl2.Location = new Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new Size(0x1e4, 0x239);
            this.splitContainerControl2.SplitterPosition = 0xad;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Controls.Add(this.layoutControl3);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Location = new Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(0xad, 0x239);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "疾病别名";
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl2.Location = new Point(2, 0x15);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new Size(0xa9, 0x1f1);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new BaseView[] { this.gridView2 });
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.DoubleClick += new EventHandler(this.gridView2_DoubleClick);
            this.layoutControl3.Controls.Add(this.simpleButton6);
            this.layoutControl3.Controls.Add(this.simpleButton5);
            this.layoutControl3.Controls.Add(this.simpleButton4);
            this.layoutControl3.Dock = DockStyle.Bottom;
            this.layoutControl3.Location = new Point(2, 0x206);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new Size(0xa9, 0x31);
            this.layoutControl3.TabIndex = 2;
            this.layoutControl3.Text = "layoutControl3";
            this.simpleButton6.Location = new Point(0x70, 12);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new Size(0x2d, 0x16);
            this.simpleButton6.StyleController = this.layoutControl3;
            this.simpleButton6.TabIndex = 6;
            this.simpleButton6.Text = "删除";
            this.simpleButton6.Click += new EventHandler(this.simpleButton6_Click);
            this.simpleButton5.Location = new Point(0x3e, 12);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new Size(0x2e, 0x16);
            this.simpleButton5.StyleController = this.layoutControl3;
            this.simpleButton5.TabIndex = 5;
            this.simpleButton5.Text = "修改";
            this.simpleButton5.Click += new EventHandler(this.simpleButton5_Click);
            this.simpleButton4.Location = new Point(12, 12);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(0x2e, 0x16);
            this.simpleButton4.StyleController = this.layoutControl3;
            this.simpleButton4.TabIndex = 4;
            this.simpleButton4.Text = "添加";
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem7 });
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(0xa9, 0x31);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlItem5.Control = this.simpleButton4;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(50, 0x1d);
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6.Control = this.simpleButton5;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(50, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(50, 0x1d);
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.simpleButton6;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new Point(100, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(0x31, 0x1d);
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.groupControl3.Controls.Add(this.gridControl3);
            this.groupControl3.Controls.Add(this.layoutControl1);
            this.groupControl3.Dock = DockStyle.Fill;
            this.groupControl3.Location = new Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(0x12b, 0x239);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "主检表中出现的疾病名称";
            this.gridControl3.ContextMenuStrip = this.contextMenu_MainCheckResult;
            this.gridControl3.Dock = DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl3.Location = new Point(2, 140);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new Size(0x127, 0x1ab);
            this.gridControl3.TabIndex = 2;
            this.gridControl3.UseEmbeddedNavigator = true;
            this.gridControl3.ViewCollection.AddRange(new BaseView[] { this.gridView3 });
            this.contextMenu_MainCheckResult.Items.AddRange(new ToolStripItem[] { this.加入别名ToolStripMenuItem });
            this.contextMenu_MainCheckResult.Name = "contextMenu_MainCheckResult";
            this.contextMenu_MainCheckResult.Size = new Size(0x7d, 0x1a);
            this.加入别名ToolStripMenuItem.Name = "加入别名ToolStripMenuItem";
            this.加入别名ToolStripMenuItem.Size = new Size(0x7c, 0x16);
            this.加入别名ToolStripMenuItem.Text = "加入别名";
            this.加入别名ToolStripMenuItem.Click += new EventHandler(this.加入别名ToolStripMenuItem_Click);
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.DoubleClick += new EventHandler(this.gridView3_DoubleClick);
            this.layoutControl1.Controls.Add(this.txtMc);
            this.layoutControl1.Controls.Add(this.txtPYM);
            this.layoutControl1.Controls.Add(this.lookUpEdit1);
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Location = new Point(2, 0x15);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x127, 0x77);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            this.txtMc.Location = new Point(0x4b, 60);
            this.txtMc.Name = "txtMc";
            this.txtMc.Size = new Size(0xd0, 20);
            this.txtMc.StyleController = this.layoutControl1;
            this.txtMc.TabIndex = 6;
            this.txtMc.KeyDown += new KeyEventHandler(this.txtMc_KeyDown);
            this.txtPYM.Location = new Point(0x4d, 0x24);
            this.txtPYM.Name = "txtPYM";
            this.txtPYM.Size = new Size(0xce, 20);
            this.txtPYM.StyleController = this.layoutControl1;
            this.txtPYM.TabIndex = 5;
            this.txtPYM.KeyDown += new KeyEventHandler(this.txtPYM_KeyDown);
            this.lookUpEdit1.Location = new Point(0x4d, 12);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KSNAME", "科室名称") });
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Size = new Size(0xce, 20);
            this.lookUpEdit1.StyleController = this.layoutControl1;
            this.lookUpEdit1.TabIndex = 4;
            this.lookUpEdit1.EditValueChanged += new EventHandler(this.lookUpEdit1_EditValueChanged);
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem8, this.layoutControlItem9 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(0x127, 0x77);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.lookUpEdit1;
            this.layoutControlItem1.CustomizationFormText = "科室名称：";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x113, 0x18);
            this.layoutControlItem1.Text = "科室名称：";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new Size(60, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            this.layoutControlItem8.Control = this.txtPYM;
            this.layoutControlItem8.CustomizationFormText = "   拼音码：";
            this.layoutControlItem8.Location = new Point(0, 0x18);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(0x113, 0x18);
            this.layoutControlItem8.Text = "   拼音码：";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new Size(60, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            this.layoutControlItem9.Control = this.txtMc;
            this.layoutControlItem9.CustomizationFormText = "   名   称：";
            this.layoutControlItem9.Location = new Point(0, 0x30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(0x113, 0x33);
            this.layoutControlItem9.Text = "   关键字：";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new Size(60, 14);
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x458, 0x1a);
            this.panelControl1.TabIndex = 5;
            this.labelControl6.Appearance.ForeColor = Color.Red;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new Point(5, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x1c8, 14);
            this.labelControl6.TabIndex = 0x15;
            this.labelControl6.Text = "注意：疾病的别名一定要选择所有相关的名称，如果没选择全，则统计的人数将不准！";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x458, 0x253);
            base.Controls.Add(this.splitContainerControl1);
            base.Controls.Add(this.panelControl1);
            base.Name = "FrmIllsManager";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "疾病名称管理";
            base.Load += new EventHandler(this.FrmNew_Load);
            this.splitContainerControl1.EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.gridControl1.EndInit();
            this.gridView1.EndInit();
            this.layoutControl2.EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.layoutControlGroup2.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem3.EndInit();
            this.layoutControlItem4.EndInit();
            this.splitContainerControl3.EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            this.splitContainerControl4.EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            this.gridControl4.EndInit();
            this.gridView4.EndInit();
            this.gridControl5.EndInit();
            this.contextMenu_Bottom.ResumeLayout(false);
            this.gridView5.EndInit();
            this.splitContainerControl2.EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.groupControl2.EndInit();
            this.groupControl2.ResumeLayout(false);
            this.gridControl2.EndInit();
            this.gridView2.EndInit();
            this.layoutControl3.EndInit();
            this.layoutControl3.ResumeLayout(false);
            this.layoutControlGroup3.EndInit();
            this.layoutControlItem5.EndInit();
            this.layoutControlItem6.EndInit();
            this.layoutControlItem7.EndInit();
            this.groupControl3.EndInit();
            this.groupControl3.ResumeLayout(false);
            this.gridControl3.EndInit();
            this.contextMenu_MainCheckResult.ResumeLayout(false);
            this.gridView3.EndInit();
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.txtMc.Properties.EndInit();
            this.txtPYM.Properties.EndInit();
            this.lookUpEdit1.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem8.EndInit();
            this.layoutControlItem9.EndInit();
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Releases the components container, which holds the two context menus, before the base
        /// form disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Requeries only the candidate grid for the newly chosen department. If the pinyin box
        /// holds text, Init_IllNamesInMainCheck still filters by pinyin, so changing the department
        /// then has no visible effect.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            int iils_id = -1;
            int ksid = CommonAccess.StaticTool.ToInt(this.lookUpEdit1.EditValue);
            if (this.gridView1.DataRowCount > 0)
            {
                iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
            }
            this.Init_IllNamesInMainCheck(iils_id, ksid);
        }

        /// <summary>
        /// Opens the add dialog modally and rebuilds the disease list when it closes, whatever the
        /// dialog's result.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FrmRiilsAdd add = new FrmRiilsAdd(this.jb_worker) {
                Text = "疾病名称-新增"
            };
            add.ShowDialog();
            this.Init_TotalIllNames();
        }

        /// <summary>
        /// The edit dialog receives the current row through the static FrmRiilsAdd.SelectRow. It
        /// must be assigned before ShowDialog, and because it is static, it stays set for any later
        /// use of that class.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (this.gridView1.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有要修改的记录！");
            }
            else
            {
                FrmRiilsAdd add = new FrmRiilsAdd(this.jb_worker) {
                    Text = "疾病名称-修改"
                };
                FrmRiilsAdd.SelectRow = CommonAccess.GridClass.GetSelectRow(this.gridView1, -1);
                add.ShowDialog();
                this.Init_TotalIllNames();
            }
        }

        /// <summary>
        /// A disease can be deleted only when no alias row for it is listed in gridView2. That grid
        /// holds the aliases of the focused disease, loaded by the last click or focus change.
        /// After a confirmed delete the list is rebuilt, and a non-empty error string is simply not
        /// reported.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (this.gridView1.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有要删除的记录！");
            }
            else
            {
                int num = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                bool flag = false;
                // The loop has no break, so it scans every alias row. One match is enough to block
                // the delete.
                for (int i = 0; i < this.gridView2.DataRowCount; i++)
                {
                    if (CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView2, i, "REPORT_M_IILS_ID")) == num)
                    {
                        flag = true;
                    }
                }
                if (flag)
                {
                    XtraMessageBox.Show("请先删除此记录下的所有别名后在操作！");
                }
                else
                {
                    DialogResult result = XtraMessageBox.Show("你确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        this.report_m_iilsBE.Report_m_iils_id = num;
                        string str = "";
                        this.report_m_iilsBF.Delete(this.report_m_iilsBE, ref str, this.jb_worker.Worker_id);
                        if (str == "")
                        {
                            XtraMessageBox.Show("删除成功！");
                        }
                        this.Init_TotalIllNames();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the alias dialog for the focused disease. The disease id is handed over through
        /// the static FrmNew2.Report_m_iils_id before the dialog is shown, and the alias list is
        /// reloaded when the dialog closes.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if ((this.gridView1.DataRowCount <= 0) || (this.gridView1.FocusedRowHandle < 0))
            {
                XtraMessageBox.Show("你先添加或选择疾病名称后在操作");
            }
            else
            {
                int num = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                FrmNew2 frmNew = new FrmNew2(this.jb_worker);
                FrmNew2.Report_m_iils_id = num;
                frmNew.Text = "疾病别名-新增";
                frmNew.ShowDialog();
                this.Init_IllNamesOther(num);
            }
        }

        /// <summary>
        /// Editing needs both a focused disease and at least one alias. The focused alias row goes
        /// through the static FrmNew2.SelectRow, alongside the disease id.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if ((this.gridView1.DataRowCount <= 0) || (this.gridView1.FocusedRowHandle < 0))
            {
                XtraMessageBox.Show("你先添加或选择疾病名称后在操作");
            }
            else if (this.gridView2.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有要修改的疾病别名记录！");
            }
            else
            {
                int num = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                FrmNew2 frmNew = new FrmNew2(this.jb_worker);
                FrmNew2.Report_m_iils_id = num;
                FrmNew2.SelectRow = CommonAccess.GridClass.GetSelectRow(this.gridView2, -1);
                frmNew.Text = "疾病别名-修改";
                frmNew.ShowDialog();
                this.Init_IllNamesOther(num);
            }
        }

        /// <summary>
        /// Deletes the focused alias after a Yes answer and reports either success or the error
        /// text. The alias list is reloaded even when the user answers No.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (this.gridView2.DataRowCount <= 0)
            {
                XtraMessageBox.Show("没有要删除的记录");
            }
            else
            {
                DialogResult result = XtraMessageBox.Show("确认删除此项记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                string str = "";
                if (result == DialogResult.Yes)
                {
                    this.report_m_iils_detialBE.Report_m_iils_detial_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView2, -1, "REPORT_M_IILS_DETIAL_ID"));
                    this.report_m_iils_detialBF.Delete(this.report_m_iils_detialBE, ref str, this.jb_worker.Worker_id);
                    if (str == "")
                    {
                        XtraMessageBox.Show("疾病别名删除成功！");
                    }
                    else
                    {
                        XtraMessageBox.Show(str);
                    }
                }
                if (this.gridView1.DataRowCount > 0)
                {
                    int iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                    this.Init_IllNamesOther(iils_id);
                }
            }
        }

        /// <summary>
        /// Enter in the keyword box requeries the candidate grid directly instead of calling
        /// Init_IllNamesInMainCheck, so the pinyin box is ignored here. An empty box restores the
        /// department filter; otherwise the trimmed text is matched as given, without case
        /// conversion.
        /// </summary>
        private void txtMc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtMc.Text.Trim() == "")
                {
                    int iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                    int ksid = CommonAccess.StaticTool.ToInt(this.lookUpEdit1.EditValue);
                    this.gridControl3.DataSource = new Report_m_iils_detialBF().GetM_AdviceByIlls_IDAndKsNameId(iils_id, ksid);
                }
                else
                {
                    // With no disease rows, the keyword search is skipped and the candidate grid
                    // keeps its current rows.
                    if (this.gridView1.DataRowCount <= 0)
                    {
                        return;
                    }
                    int num3 = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                    this.gridControl3.DataSource = new Report_m_iils_detialBF().GetM_AdviceByIlls_IDAndMc(num3, this.txtMc.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Enter in the pinyin box runs the same two queries as Init_IllNamesInMainCheck but binds
        /// the result directly, so the column caption and best-fit sizing set there are not
        /// reapplied.
        /// </summary>
        private void txtPYM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPYM.Text.Trim() == "")
                {
                    int iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                    int ksid = CommonAccess.StaticTool.ToInt(this.lookUpEdit1.EditValue);
                    this.gridControl3.DataSource = new Report_m_iils_detialBF().GetM_AdviceByIlls_IDAndKsNameId(iils_id, ksid);
                }
                else
                {
                    if (this.gridView1.DataRowCount <= 0)
                    {
                        return;
                    }
                    int num3 = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                    this.gridControl3.DataSource = new Report_m_iils_detialBF().GetM_AdviceByIlls_IDAndPym(num3, this.txtPYM.Text.Trim().ToUpper());
                }
            }
        }

        /// <summary>
        /// Adds every selected candidate row as an alias of the focused disease in one pass. Group
        /// rows and expanded rows are skipped. Each insert reuses the shared detail BE and ignores
        /// the returned error string. Afterwards both the alias grid and the candidate grid are
        /// reloaded.
        /// </summary>
        private void 加入别名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.gridView1.DataRowCount <= 0) || (this.gridView1.FocusedRowHandle < 0))
            {
                XtraMessageBox.Show("你先添加或选择疾病名称后在操作");
            }
            else
            {
                int num = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                List<int> list = new List<int>();
                int[] selectedRows = this.gridView3.GetSelectedRows();
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int rowHandle = CommonAccess.StaticTool.ToInt(selectedRows[i]);
                    if (!this.gridView3.IsGroupRow(rowHandle) && !this.gridView3.GetRowExpanded(rowHandle))
                    {
                        list.Add(rowHandle);
                    }
                }
                for (int j = 0; j < list.Count; j++)
                {
                    string checkResult = CommonAccess.GridClass.DeGetRowCellValue(this.gridView3, list[j], "CHECK_RESULT");
                    this.report_m_iils_detialBE.Detial_name = checkResult;
                    this.report_m_iils_detialBE.Report_m_iils_id = num;
                    string str2 = "";
                    this.report_m_iils_detialBF.Insert(this.report_m_iils_detialBE, ref str2, this.jb_worker.Worker_id);
                }
                this.Init_IllNamesOther(num);
                int ksid = CommonAccess.StaticTool.ToInt(this.lookUpEdit1.EditValue);
                if (this.gridView1.DataRowCount > 0)
                {
                    // The id is read again from gridView1 before requerying the candidates, using
                    // the same focused row as above.
                    num = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                }
                this.Init_IllNamesInMainCheck(num, ksid);
            }
        }

        /// <summary>
        /// Links the selected rows of the unlinked-combination grid to the focused disease. A
        /// selected collapsed group row stands for all data rows in that group. Its display text
        /// has the "组合类型:" prefix removed and is compared with each row's 组合类型 value, and matching
        /// indices are collected in types. Example: a collapsed group "组合类型: B" adds every row
        /// whose type is B.
        /// </summary>
        private void 加入组合ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.gridView5.DataRowCount > 0) && (this.gridView5.FocusedRowHandle >= 0))
            {
                List<int> types = new List<int>();
                int[] selectedRows = this.gridView5.GetSelectedRows();
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int rowHandle = CommonAccess.StaticTool.ToInt(selectedRows[i]);
                    if (this.gridView5.IsGroupRow(rowHandle) && !this.gridView5.GetRowExpanded(rowHandle))
                    {
                        string groupRowDisplayText = this.gridView5.GetGroupRowDisplayText(rowHandle);
                        groupRowDisplayText = groupRowDisplayText.Replace("组合类型:", "").Trim();
                        for (int j = 0; j < this.gridView5.DataRowCount; j++)
                        {
                            if (CommonAccess.GridClass.DeGetRowCellValue(this.gridView5, j, "组合类型").Trim() == groupRowDisplayText)
                            {
                                types.Add(j);
                            }
                        }
                    }
                }
                // First pass: insert one link for each row gathered from collapsed groups.
                for (int i = 0; i < types.Count; i++)
                {
                    int num4 = CommonAccess.StaticTool.ToInt(types[i]);
                    this.report_m_iils_comsBE.Com_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView5, num4, "COM_ID"));
                    this.report_m_iils_comsBE.Report_m_iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                    string str = "";
                    this.report_m_iils_comsBF.Insert(this.report_m_iils_comsBE, ref str, this.jb_worker.Worker_id);
                }
                // Second pass: insert the directly selected data rows. Negative handles, which
                // DevExpress uses for group rows, are skipped, as are rows already in types, so a
                // row covered by its group is not inserted twice.
                for (int j = 0; j < selectedRows.Length; j++)
                {
                    int num6 = CommonAccess.StaticTool.ToInt(selectedRows[j]);
                    if (!types.Contains(num6) && (num6 >= 0))
                    {
                        this.report_m_iils_comsBE.Com_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView5, num6, "COM_ID"));
                        this.report_m_iils_comsBE.Report_m_iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                        string str2 = "";
                        this.report_m_iils_comsBF.Insert(this.report_m_iils_comsBE, ref str2, this.jb_worker.Worker_id);
                    }
                }
                // Both combination grids are reloaded once, after all inserts, and all selection
                // in gridView5 is lost when it is rebound.
                int report_m_iils_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.gridView1, -1, "REPORT_M_IILS_ID"));
                this.Init_ComsInIllsComs(report_m_iils_id);
                this.Init_ComsNotInIllComs(report_m_iils_id);
            }
        }
    }
}
