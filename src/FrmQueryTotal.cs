/*
 * Implements a multi-tab query form; the handlers shown here drive the user search on the first
 * tab and its drill-down. On load, the form creates the Illstat and MealBF helpers and fills the
 * sex lookup. Both the search button and the grid double-click depend on Load having run first.
 * The search button turns each filled-in or ticked filter into an SQL and-clause and checks the
 * age and date-range inputs. It then hands the joined clauses and the trimmed barcode to
 * Illstat.BaseInfo and binds the result to grdUsers. Double-clicking a row reads its CID and opens
 * a modal FrmTjList filled with that id's check items.
 */
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class FrmQueryTotal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Operator set by the second constructor and passed unchanged to every FrmTjList opened
        /// from the user grid; stays null when the parameterless constructor is used.
        /// </summary>
        private Jb_worker_lstBE jb_worker;

        public string whereStr = "";
        private FrmTjResultGao frmTjResultGao;

        /// <summary>
        /// Query helper created in FrmQueryTotal_Load and shared by the search button and the
        /// double-click handler, so neither handler may run before the form has loaded or it would
        /// dereference null.
        /// </summary>
        private Illstat illState;

        private MealBF mealBF;

        private static int FocuseRowHandle;

        private static string Flags;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtPYM;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit dateOpenStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl grdUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton btnQueryUsers;
        private DevExpress.XtraEditors.DateEdit dateOpenEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit cheSex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit cheGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex_Ill;
        private DevExpress.XtraEditors.TextEdit txtPYM_Ill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit txtAge_Ill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit cheGroup_Ill;
        private DevExpress.XtraEditors.CheckEdit cheSex_Ill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.DateEdit dateEnd_Register;
        private DevExpress.XtraEditors.DateEdit dateStart_Register;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.DateEdit dateEnd_MainCheck;
        private DevExpress.XtraEditors.DateEdit dateStart_MainCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.CheckEdit cheMainCheck;
        private DevExpress.XtraEditors.CheckEdit cheRegister;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.SimpleButton btnQuery_Ill;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.GridControl grdIll;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIll;
        private DevExpress.XtraEditors.MemoEdit txtCheck_Result;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.TextEdit txtItemPYM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraTreeList.TreeList trlItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcItemID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn NOTE_TYPE_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit txtPymTJ;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.CheckEdit cheGroup_TJ;
        private DevExpress.XtraEditors.LookUpEdit lookUp_SexTJ;
        private DevExpress.XtraEditors.CheckEdit cheSex_TJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.DateEdit dateEnd_Register_TJ;
        private DevExpress.XtraEditors.DateEdit dateStart_Register_TJ;
        private DevExpress.XtraEditors.CheckEdit cheRegister_TJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.DateEdit dateEnd_TJ;
        private DevExpress.XtraEditors.DateEdit dateStart_TJ;
        private DevExpress.XtraEditors.CheckEdit cheTJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.MemoEdit txtCheck_Result_TJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.SimpleButton btnQueryTJ;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl grdTJ;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTJ;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.FilterControl filterControl1;
        private DevExpress.XtraEditors.SimpleButton btnApplay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.DateEdit dateRegister_End;
        private DevExpress.XtraEditors.DateEdit dateRegister_Start;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.CheckEdit cheIncludeGroup;
        private DevExpress.XtraEditors.CheckEdit cheIncludeDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.GridControl grdIllResult;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIllResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl grdIlls;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIlls;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.CheckEdit cheAllIll;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.CheckEdit cheExpand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.TextEdit txtAge_Ill_T;
        private DevExpress.XtraEditors.TextEdit txtPym_Ill_T;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.TextEdit txtBarCode_Ill_T;
        private DevExpress.XtraEditors.TextEdit txtPID_Ill_T;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.CheckEdit cheGroup_Ill_T;
        private DevExpress.XtraEditors.DateEdit dateEnd_Ill_T;
        private DevExpress.XtraEditors.DateEdit dateStart_Ill_T;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraEditors.CheckEdit cheDateIll_T;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.SimpleButton btnQueryIll_T;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.GridControl grdIll_T;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIll_T;
        private DevExpress.XtraEditors.CheckEdit cheSex_Ill_T;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex_Ill_T;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.TextEdit txtPym_TJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.TextEdit txtAge_TJ;
        private DevExpress.XtraEditors.TextEdit txtBarCode_TJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.DateEdit dateRegisterEnd_TJ;
        private DevExpress.XtraEditors.DateEdit dateRegisterStart_TJ;
        private DevExpress.XtraEditors.CheckEdit cheDateTj;
        private DevExpress.XtraEditors.CheckEdit cheGroup_TJ_Query;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex_TJ;
        private DevExpress.XtraEditors.CheckEdit cheSex_TJ_QUERY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.CheckEdit cheYesCheck;
        private DevExpress.XtraEditors.CheckEdit cheChecking;
        private DevExpress.XtraEditors.CheckEdit cheNocheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton btnQuery_TJ;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraGrid.GridControl grdTJ_Query;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTJ_Query;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoResult;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoHH;
        private DevExpress.XtraEditors.CheckEdit cheTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 导出团体横向体检结果ToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem3;
        private ContextMenuStrip contextMenuStrip5;
        private ToolStripMenuItem toolStripMenuItem4;
        private ContextMenuStrip contextMenuStrip6;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem 团体横向体检结果不包含子团体ToolStripMenuItem;
        private ToolStripMenuItem 团体横向体检结果不包含子团体ToolStripMenuItem1;
        private ToolStripMenuItem 团体横向体检结果不包含子团体ToolStripMenuItem2;
        private ToolStripMenuItem 团体横向体检结果包含子团体ToolStripMenuItem;
        private ToolStripMenuItem 团体横向体检结果包含子团体ToolStripMenuItem1;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraEditors.ButtonEdit txtGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ButtonEdit txtGroup_Ill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ButtonEdit LookUpGroup_TJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ButtonEdit LookUp_Group_Ills;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ButtonEdit LookUpGroup_Ill_T;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.ButtonEdit LookUp_Group_TJ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private ToolStripMenuItem 合并档案ToolStripMenuItem;

        /// <summary>
        /// Construction path without an operator: jb_worker stays null, and a later double-click
        /// passes that null straight to FrmTjList.
        /// </summary>
        public FrmQueryTotal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first so every control exists before the operator is stored and
        /// before any handler can fire; the stored operator is only read when the detail dialog is
        /// opened.
        /// </summary>
        public FrmQueryTotal(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// Binds the sex lookup to the table Jb_sex_lstBF.GetAll returns, showing SEX_NAME to the
        /// user while SEX_ID becomes the EditValue that the search clause uses.
        /// </summary>
        private void Init_Sex()
        {
            this.lookUp_Sex.Properties.DataSource = new Jb_sex_lstBF().GetAll();
            this.lookUp_Sex.Properties.DisplayMember = "SEX_NAME";
            this.lookUp_Sex.Properties.ValueMember = "SEX_ID";
            // Preselects the first row's first column so the sex filter already has a value when
            // cheSex is ticked; this reads Rows[0] directly and so needs GetAll to return at least
            // one row.
            this.lookUp_Sex.EditValue = ((DataTable)this.lookUp_Sex.Properties.DataSource).Rows[0][0];
        }

        private void Init_ClientByGroup()
        {
        }

        /// <summary>
        /// Builds the WHERE fragments for the user search from the filter controls and rebinds
        /// grdUsers. Any failed check shows a prompt and returns before the query runs, so the grid
        /// keeps whatever it showed before.
        /// </summary>
        private void btnQueryUsers_Click(object sender, EventArgs e)
        {

            // Each fragment starts empty and stays empty when its filter is unused, which lets
            // unused filters drop out of the concatenation without any extra branching.
            string pym = "";
            string sex = "";
            string age = "";
            string group = "";
            string phone = "";
            string openDate1 = "";
            string openDate2 = "";

            // Trimmed text decides whether a filter applies, so input made only of spaces counts
            // as empty and adds no clause.
            if (txtPYM.Text.Trim() != "")
            {
                // PYM is a substring match on the trimmed, upper-cased input with single quotes
                // doubled for the SQL literal; for example, zs becomes and PYM like '%ZS%', and
                // O'k becomes '%O''K%'.
                pym = " and PYM like '%" + txtPYM.Text.Trim().ToUpper().Replace("'", "''") + "%'   ";
            }

            if (cheSex.Checked )
            {
                // Applied only when cheSex is ticked, regardless of what the lookup shows
                // otherwise; the value is the lookup's EditValue, which Init_Sex set to a default
                // from the sex table.
                sex = " and SEX_ID = '" + this.lookUp_Sex.EditValue.ToString() + "' ";
            }

            if (txtAge.Text.Trim() != "")
            {

                // The text is converted with StaticTool.ToInt and must fall between 1 and 200
                // inclusive. For example, 35 yields and AGE = 35, while 0 or 201 stops the search
                // with a prompt. Because the clause is built from the converted integer rather
                // than the raw text, it carries no quotes.
                int ageValue = StaticTool.ToInt(txtAge.Text);
                if (ageValue > 200 || ageValue < 1)
                {
                    XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                age = " and AGE = " + ageValue.ToString() + " ";
            }

            if (txtPhone.Text.Trim() != "")
            {
                // Phone is an exact equality match rather than a like pattern, so partial numbers
                // find nothing; the input is trimmed and its single quotes doubled.
                phone = " and PHONE = '" + txtPhone.Text.Trim().Replace("'", "''") + "' ";
            }

            // Group filtering needs both the ticked check box and non-empty txtGroup text. The IN
            // list is taken verbatim from txtGroup.Tag, so whenever the box shows text, Tag must
            // hold a string that is valid inside IN (...). A ticked box with empty text silently
            // adds no group clause.
            if (cheGroup.Checked)
            {
                if (this.txtGroup.Text != "")
                {
                    group = " and GROUP_ID in (" + this.txtGroup.Tag.ToString() + ") ";
                }
            }

            // When cheTime is ticked, both dates become mandatory. The checks run in a fixed order
            // (start present, end present, start not after end), and the first failure returns
            // with its own prompt.
            if (this.cheTime.Checked)
            {
                if (dateOpenStart.EditValue != null)
                {
                 // The start bound is built with Oracle to_date at 00:00:00 of the chosen day, and
                 // the end bound below uses 23:59:59. A range whose start and end fall on the same
                 // day therefore covers that whole day. Only the date part of DateTime is
                 // formatted, so any time the editor holds is discarded.
                 openDate1 = " and CREATE_TIME >= to_date('" + this.dateOpenStart.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00 ','yyyy-MM-dd hh24:mi:ss' ) ";

                }
                else
                {
                    XtraMessageBox.Show("请选择起始的开户日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                if (dateOpenEnd.EditValue != null)
                {
                    openDate2 = " and CREATE_TIME <= to_date('" + this.dateOpenEnd.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59 ','yyyy-MM-dd hh24:mi:ss' ) ";
                }
                else
                {
                    XtraMessageBox.Show("请选择结束的开户日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The comparison uses date parts only, so equal days pass. A start later than the
                // end is rejected here even though both clauses were already built; the return
                // discards them.
                if (this.dateOpenStart.DateTime.Date > this.dateOpenEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("开户的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // Every fragment opens with and, so whereSql is either empty or a chain of and-clauses
            // in this fixed order. The barcode is not part of it and goes to BaseInfo as a
            // separate trimmed argument, even when empty.
            string whereSql = pym + sex + age + phone + group + openDate1 + openDate2;

            // The BaseInfo result passes through AddTableBianHaoColumn before binding. CID and
            // GROUP_ID are then hidden from view, while the double-click handler still reads CID
            // through GridClass, and the row count is set with the caption 序号.
            grdUsers.DataSource = new Common.Tools().AddTableBianHaoColumn(illState.BaseInfo(whereSql, txtBarcode.Text.Trim()));
            GridClass.SetCellVisible(grvUsers, "CID", false);
            GridClass.SetCellVisible(grvUsers, "GROUP_ID", false);
            GridClass.SetRowCounts(grvUsers, 0, "序号");
        }
        /// <summary>
        /// Creates the helpers before filling the sex lookup. illState must exist before either
        /// grid handler runs, and Init_Sex must run so the sex filter has a default value.
        /// </summary>
        private void FrmQueryTotal_Load(object sender, EventArgs e)
        {
            illState = new Illstat();
            mealBF = new MealBF();
            Init_Sex();
            Init_ClientByGroup();
        }


        /// <summary>
        /// Opens the check-item list for the focused row of the user grid in a modal FrmTjList.
        /// </summary>
        private void grvUsers_DoubleClick(object sender, EventArgs e)
        {
            // Returns when the grid has no data rows or the focused handle is negative, meaning no
            // data row is focused, so nothing is read from an empty or unfocused grid.
            if (grvUsers.DataRowCount <= 0 || grvUsers.FocusedRowHandle < 0)
            {
                return;
            }

            FrmTjList frmTjList = new FrmTjList(jb_worker);
            // CID is read through GridClass.DeGetRowCellValue with row argument -1 and converted
            // by StaticTool.ToInt; that id alone selects what getCheckItemByCid returns for the
            // list.
            int cid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvUsers, -1, "CID"));

            frmTjList.FillGrid(illState.getCheckItemByCid(cid));
            // ShowDialog blocks until the list is closed. A new FrmTjList is built on each
            // double-click, so nothing filled into one opening carries over to the next.
            frmTjList.ShowDialog();
        }
    }
}
