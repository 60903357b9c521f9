/*
 * Holds the state and layout of a results-entry form for one signed-in worker and prepares it when
 * it opens. The constructors record the worker's id, name and IP, and the richest one also reads a
 * system parameter and an XML font size. That font size is pushed into every grid's rows by a
 * recursive walk over the control tree. On Load the form asks for the worker's function list and
 * turns on only the controls it names. It then fills the lookup editors, reads several system
 * parameters into flags and, when a queue service is in use, picks a department and creates or
 * refreshes a queue window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using TextEdit = DevExpress.XtraEditors.TextEdit;

namespace CheckUpManager5
{
    public partial class FrmKsCheckMain : DevExpress.XtraEditors.XtraForm
    {
        private DataTable checkitemDT;
        private DataTable checkSummaryDT;
        /// <summary>
        /// Set only by the two constructors that take worker details; the parameterless constructor
        /// leaves it null.
        /// </summary>
        private string ip;
        private int regid;
        private int cid;
        private string sex;
        private int usid;
        /// <summary>
        /// This and the other business objects below are created in FrmCheckup_Load, so they are
        /// null until the form has loaded.
        /// </summary>
        private CheckUpBF.WorksBF qerr;
        private string checkedKsNameid;
        private IList<int> delSummary;
        private IList<string> delSummarystr;
        private string tempbarcode;
        private DataTable summarytemp;
        private string tempks;
        private CheckUpBF.Query_sys_para_lstBF sys;
        private FrmQueueTop qt;
        private CheckUpBF.PaiDuiBF pd;
        private DataTable Jb_department_lstdt;
        /// <summary>
        /// These four flags are filled from system parameters during Load; before Load they keep
        /// the bool default of false.
        /// </summary>
        private bool ispay;
        private bool ispayAll;
        private bool isshenhe;
        private bool opPad;
        private bool canduchage;
        private string bar;
        /// <summary>
        /// Rows returned for this worker and the "FrmKsCheck" key; ForControl matches their
        /// "ctrl_name" column against control and menu item names.
        /// </summary>
        private DataTable dtQx;
        private FrmYcDialog fm;
        private int tempcid;
        private CheckUpBE.Jb_worker_lstBE jb_wks_lst2;
        private CheckUpBF.Zj_main_checkBF zjbf;
        private int firstRowHandle;
        private string errStr;
        private CheckUpBE.Jb_worker_lstBE jb_worker_lstBE;
        private BarManager barManager1;
        private Bar bar2;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private BarEditItem barcode;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private DockManager dockManager1;
        private DockPanel dockPanel3;
        private ControlContainer dockPanel3_Container;
        private DockPanel dockPanel2;
        private ControlContainer dockPanel2_Container;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private SplitContainerControl splitContainerControl3;
        private GroupControl groupControl1;
        private GridControl dgClientManager;
        private GridView gridView1;
        private GridView gridView2;
        private GroupControl groupControl2;
        private GridControl dgCheckKsLis;
        private GridView gvCheckks;
        private GridView gridView4;
        private GroupControl groupControl3;
        private GridControl dgChangGui;
        private GridView gridView5;
        private GridView gridView6;
        private SplitContainerControl splitContainerControl4;
        private SplitContainerControl splitContainerControl5;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private RadioGroup radioGroup1;
        private SplitContainerControl splitContainerControl6;
        private GroupControl groupControl4;
        private XtraTabPage xtraTabPage5;
        private GroupControl groupControl7;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private GroupControl groupControl8;
        private GridControl dgDayCheckLst;
        private GridView gridView7;
        private SimpleButton simpleButton1;
        private XtraTabPage xtraTabPage6;
        private XtraTabControl xtcXgmb;
        private XtraTabPage xtraTabPage7;
        private XtraTabPage xtraTabPage8;
        private DockPanel dockPanel4;
        private ControlContainer dockPanel4_Container;
        private BarButtonItem barButtonItem2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加小结;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem3;
        private Label srd8;
        private Label rd7;
        private Label rd6;
        private Label rd5;
        private Label rd4;
        private Label rd3;
        private Label rd2;
        private Label rd1;
        private Label ld8;
        private Label ld7;
        private Label ld6;
        private Label ld5;
        private Label ld4;
        private Label ld3;
        private Label ld2;
        private Label ld1;
        private Label ru8;
        private Label ru7;
        private Label ru6;
        private Label ru5;
        private Label ru4;
        private Label ru3;
        private Label ru2;
        private Label RU1;
        private Label LU8;
        private Label LU7;
        private Label LU6;
        private Label LU5;
        private Label LU4;
        private Label Lu3;
        private Label lLU2;
        private Label lLU1;
        private PictureBox pic;
        private SplitContainerControl splitContainerControl7;
        private BarButtonItem barButtonItem5;
        private GridControl gridControl5;
        private GridView gridView8;
        private GridControl gdCheckItems;
        private GridView gvCheckItem;
        private GridControl gdCheckOtherKS;
        private GridView gridView11;
        private GridControl gdCheckAllItemLst;
        private GridView gridView12;
        private BarEditItem barEditItem1;
        private RepositoryItemTextEdit txtBarCode;
        private SplitContainerControl splitContainerControl8;
        private BarButtonItem barButtonItem6;
        private DropDownButton dropDownButton1;
        private GridControl gdItemResult;
        private GridView gvItemResult;
        private GridControl gdSummary;
        private GridView gvSummary;
        private GridControl gdCheckItemLst;
        private GridView gridView15;
        private GridControl gdSummaryLst;
        private GridView gridView16;
        private GridControl dgyjwjKs;
        private GridView gridView10;
        private GridColumn ITEMNAME;
        private GridColumn gridColumn3;
        private GridColumn CHECK_RUSULT;
        private GridColumn RESULT_STATE;
        private GridColumn gridColumn6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn GRIDCOLUMN7;
        private GridColumn CHECKED;
        private GridColumn GIVEUP;
        private GridColumn result;
        private GridColumn describe;
        private GridColumn check_result_flag_name;
        private GridControl gdCheckSummary;
        private GridView gvCheckSummary;
        private GridColumn SUM_CONTENT;
        private GridColumn IS_ABNORMITY;
        private GridColumn DOWNANDUP;
        private GridColumn KSNAMEID;
        private GridColumn KSNAME;
        private ToolTipController toolTipController1;
        private SimpleButton simpleButton2;
        private GridColumn CONTENT;
        private GridColumn M_SUMMARY_FLAG_NAME;
        private GridColumn CHECK_RESULT_FLAG_ID;
        private GridColumn STATE;
        private BarLargeButtonItem barLargeButtonItem1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn5;
        private LabelControl labelControl5;
        private LookUpEdit lookUpEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GroupControl groupControl5;
        private GroupControl groupControl6;
        private PanelControl deDepas;
        private SimpleButton btnSave;
        private TextEdit txtBarcodeInfo;
        private LabelControl labelControl6;
        private SimpleButton btnCheckInfo;
        private PanelControl panelControl2;
        private LabelControl labMessage;
        private SimpleButton btnBuildCheckSummary;
        private DateEdit dateEnd;
        private DateEdit dateStar;
        private CheckEdit chkEnd;
        private CheckEdit chkStar;
        private GridColumn gridColumn8;
        private TextEdit txtName;
        private LabelControl labelControl7;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private SimpleButton simpleButton5;
        private LabelControl labelControl8;
        private SimpleButton simpleButton6;
        private LookUpEdit lDepas;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem Strip_Add;
        private ToolStripMenuItem Strip_Modify;
        private ToolStripMenuItem Strip_Delete;
        private GridColumn result_disc_id;
        private Label label1;
        private Label label2;
        private Label rd8;
        private CheckEdit chkZJSummary;
        private CheckEdit chkfeigexiaojie;
        private CheckEdit chkDelXmItem;
        private XtraTabPage xtraTabPage3;
        private GridControl grdxj;
        private GridView grvxj;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private XtraTabPage xtraTabPage4;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private GridControl gdAdviceCheck;
        private GridView gvAdviceCheck;
        private GridColumn gridColumn12;
        private GridColumn gridColumn28;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private ContextMenuStrip cmsZJJY;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 合并主检建议ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem 删除主检建议ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem 添加主检toolStripMenuItem4;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ContextMenuStrip contextMenuJY;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 修改主检建议ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem 删除主检建议ToolStripMenuItem1;
        private LabelControl labdw;
        private LabelControl labage;
        private LabelControl labsex;
        private LabelControl labname;
        private ToolStripMenuItem 添加主检建议ToolStripMenuItem;
        private XtraTabPage xtraTabPage9;
        private GridView gridView3;
        private GridControl gdAdivce;
        private GridView gvAdivce;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn29;
        private GroupControl groupControl9;
        private SimpleButton simpleButton4;
        private TextEdit txtPym;
        private SimpleButton simpleButton3;
        private LabelControl labelControl4;
        private GroupControl groupControl10;
        private LookUpEdit lueKSName;
        private SimpleButton btnAddM_Advice;
        private SimpleButton btnModdlyChMain;
        private MemoEdit txtAdvice;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private MemoEdit txtCheckResult;
        private LabelControl labelControl14;
        private GroupControl groupControl11;
        private TextEdit textEdit1;
        private LabelControl labelControl15;
        private GridColumn gridColumn24;
        /// <summary>
        /// Default worker id 5 and the default display name stay in effect only when the
        /// parameterless constructor is used.
        /// </summary>
        private int wkid = 5;
        private string wkName = "管理员";
        private CheckUpBF.Query_sys_para_lstBF q_para = new CheckUpBF.Query_sys_para_lstBF();
        /// <summary>
        /// Starts as true and is overwritten only by the constructor that takes two worker records,
        /// so the other constructors keep it true.
        /// </summary>
        private bool isEditOtherCheck = true;
        /// <summary>
        /// Filled only from Worker_name in the two-record constructor; otherwise it stays an empty
        /// string.
        /// </summary>
        private string workName = "";
        private IContainer components = null;


        public FrmKsCheckMain()
        {
            // Builds the form with the default worker id and name above and no IP, worker record
            // or font override.
            InitializeComponent();
        }

        public FrmKsCheckMain(int workerId, string realName, string ips)
        {
            // Controls must exist before any field that later drives them is set, so
            // InitializeComponent runs first.
            this.InitializeComponent();
            this.wkid = workerId;
            this.wkName = realName;
            this.ip = ips;
        }

        public FrmKsCheckMain(CheckUpBE.Jb_worker_lstBE jb_wks_lst, CheckUpBE.Jb_worker_lstBE jb_wks_lst2)
        {
            this.InitializeComponent();
            // Worker id, display name, login name and IP are all copied from the first record, and
            // the whole record is kept as well; the second record is stored untouched.
            this.wkid = jb_wks_lst.Worker_id;
            this.wkName = jb_wks_lst.Real_name;
            this.jb_worker_lstBE = jb_wks_lst;
            this.workName = jb_wks_lst.Worker_name;
            this.ip = jb_wks_lst.Worker_ip;
            this.jb_wks_lst2 = jb_wks_lst2;
            CheckUpBF.Query_sys_para_lstBF sysPara = new CheckUpBF.Query_sys_para_lstBF();
            //是否允许编辑其他科室小结
            this.isEditOtherCheck = sysPara.Get_ZhuJian_IsCanEditOtherCheckMain();
            // The font override is applied last, after InitializeComponent, so it replaces the
            // designer fonts instead of being overwritten by them.
            XmlControl f = new XmlControl();

            // The configured value becomes a font size in points, so it must parse as a number
            // above zero or the Font constructor throws; an empty or missing node leaves the
            // designer fonts.
            string c = f.GetNodeValue("Config/FontSize/tjlr");
            if (c != "")
                SetControlSize(this, Convert.ToSingle(c));
        }
        //设置所有Rows的FontSize
        private void SetControlSize(Control cons, float fontsize)
        {
            // Walks only direct children here, and the recursion below reaches nested containers
            // such as split panels, tab pages and group boxes.
            foreach (Control c in cons.Controls)
            {
                // An exact type comparison, so a control whose type merely derives from
                // GridControl is not matched and keeps its font.
                if (c.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    // Only the first view of each grid is changed, and it must be a GridView or
                    // the cast throws; other views, such as detail views, keep their fonts.
                    var tt = ((DevExpress.XtraGrid.GridControl)c).Views[0];
                    var tx = ((DevExpress.XtraGrid.Views.Grid.GridView)tt);
                    // Only row text takes the new size; headers and other appearances keep their
                    // designer fonts, and the family is fixed to Tahoma whatever the designer
                    // used.
                    tx.Appearance.Row.Font = new System.Drawing.Font("Tahoma", fontsize);
                }
                // Runs for every control, including a matched grid, so grids placed inside other
                // grids' containers are still reached.
                if (c.Controls.Count > 0)
                {
                    SetControlSize(c, fontsize);
                }
            }
        }

        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the first tab page shows only the second panel of
        /// splitContainerControl5, the opposite of the Panel1 setting made in Load.
        /// </summary>
        private void xtraTabPage1_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }
        ///根据控件权限情况设置控件是否可见
        public void ForControl(DataTable controlDt)
        {
            // Only switches controls on: a control named in no row keeps whatever visibility it
            // already had, and duplicate rows just set true again.
            string control_name = "";
            // An empty table leaves every control as it is.
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                control_name = controlDt.Rows[i]["ctrl_name"].ToString();
                // Only these two buttons are checked by name; any other ctrl_name value can only
                // affect the context menu items below.
                if (control_name == "simpleButton3")
                {
                    this.simpleButton3.Visible = true;
                }
                if (control_name == "simpleButton4")
                {
                    this.simpleButton4.Visible = true;
                }


                //如果是右键菜单权限 显示权限右键
                for (int k = 0; k < contextMenuStrip2.Items.Count; k++)
                {
                    // Every item of contextMenuStrip2 is compared with each row, so one row can
                    // show several items if their names match.
                    if (this.contextMenuStrip2.Items[k].Name == control_name)
                    {
                        this.contextMenuStrip2.Items[k].Visible = true;
                    }
                }

            }
        }

        /// <summary>
        /// Permissions are applied first, then lookups and parameters are loaded, then the queue
        /// section runs, and the barcode box receives focus last.
        /// </summary>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            //根据权限显示控件
            Back_Works w = new Back_Works();
            // Loaded before ForControl because that method needs the table; a worker with no rows
            // sees only the controls already visible.
            dtQx = w.GetFunctionListByWorkerID(wkid, "FrmKsCheck");
            this.ForControl(dtQx);
            ((RepositoryItemLookUpEditBase)lookUpEdit1.Properties).DataSource =
            new Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);
            ((RepositoryItemLookUpEditBase)lookUpEdit1.Properties).DisplayMember = "ITEM_NAME";
            ((RepositoryItemLookUpEditBase)lookUpEdit1.Properties).ValueMember = "ITEM_ID";
            // The first row becomes the default choice; with zero rows EditValue is not set and
            // the editor stays empty.
            if ((((DataTable)((RepositoryItemLookUpEditBase)lookUpEdit1.Properties).DataSource).Rows.Count > 0))
                lookUpEdit1.EditValue = ((DataTable)((RepositoryItemLookUpEditBase)lookUpEdit1.Properties).DataSource).Rows[
                0]["ITEM_ID"];
            // Both split containers start with only their first panel shown;
            // xtraTabPage1_DoubleClick later switches splitContainerControl5 to its second panel.
            splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            qerr = new CheckUpBF.WorksBF();
            sys = new CheckUpBF.Query_sys_para_lstBF();
            checkedKsNameid = "";
            // Hides the fourth page by position, so inserting or reordering pages in the designer
            // changes which page this hides.
            xtraTabControl1.TabPages[3].PageVisible = false;
            dateEnd.DateTime = DateTime.Now;
            dateStar.DateTime = DateTime.Now;
            // Each flag comes straight from the system parameter object created two lines above,
            // so it reflects the parameters at load time only.
            ispay = sys.TiJLR_IsPayCanCheck();
            ispayAll = sys.Get_TiJLR_IsPayAllCanCheck();
            isshenhe = sys.ShenH_IsMustShenHe();
            // Held false for the whole queue section and set true only after it, so anything
            // reading it during that section sees false.
            canduchage = false;
            pd = new CheckUpBF.PaiDuiBF();
            // Decides the whole branch below: with the queue in use the department picker and its
            // button are shown, otherwise they are hidden and qt is cleared.
            opPad = pd.usePaidui();
            //判断有没有启动排队服务
            if (opPad)
            {
                // Fills the department picker; DEPA_ID is the column matched against the
                // configured department and used as the picker's value.
                Jb_department_lstdt = new CheckUpBF.Jb_department_lstBF().GetAllNamesAndID();
                ((RepositoryItemLookUpEditBase)lDepas.Properties).DataSource = Jb_department_lstdt;
                labelControl8.Visible = true;
                lDepas.Visible = true;
                simpleButton6.Visible = true;
                // With no departments at all, no value is chosen and no queue window is created,
                // and simpleButton6, shown a few lines above, is hidden again.
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    XmlControl m = new XmlControl();
                    // Department id read from the XML config; it is compared as text after
                    // trimming both sides.
                    string DeptInfo = m.GetNodeValue("Config/PaiDui/Department");
                    // The null check must come first because checkZoreToNight is called on the
                    // value; if either test fails, the first department is used.
                    if (DeptInfo != null && new Common.Tools().checkZoreToNight(DeptInfo))
                    {
                        lDepas.EditValue = ((DataTable)((RepositoryItemLookUpEditBase)lDepas.Properties).DataSource).Rows[0]["DEPA_ID"];
                        // Starts from the first department and then overrides with any row whose
                        // id matches; for example config "12" with rows 3 and 12 selects 12, and
                        // with no match the first row (3) stays selected.
                        for (int j = 0; j < Jb_department_lstdt.Rows.Count; j++)
                        {
                            // If several rows carry the same id, the last one wins, though they
                            // all give the same EditValue.
                            if (Jb_department_lstdt.Rows[j]["DEPA_ID"].ToString().Trim() == DeptInfo.Trim())
                            {
                                lDepas.EditValue = ((DataTable)((RepositoryItemLookUpEditBase)lDepas.Properties).DataSource).Rows[j]["DEPA_ID"];
                            }
                        }
                    }
                    else
                        lDepas.EditValue = ((DataTable)((RepositoryItemLookUpEditBase)lDepas.Properties).DataSource).Rows[0]["DEPA_ID"];

                    // Created once and later reused, so a second pass through Load passes the
                    // current department to the existing instance instead of building a new one.
                    if (qt == null)
                        qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                    else
                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                    // The window is only shown when this parameter allows it; otherwise it exists
                    // but stays hidden.
                    if (new CheckUpBF.Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                        qt.Show();
                    simpleButton6.Visible = true;
                }
                else
                {
                    // Reached only when the department table is empty.
                    simpleButton6.Visible = false;
                }
            }
            else
            {
                // Without the queue service, the label, picker and button are hidden and qt is set
                // to null, so any later use of qt must allow for null.
                labelControl8.Visible = false;
                lDepas.Visible = false;
                simpleButton6.Visible = false;
                qt = null;
            }
            // Set only after the queue section has finished.
            canduchage = true;
            zjbf = new CheckUpBF.Zj_main_checkBF();
            // The list is loaded into sx and used for the default value; the editor's data source
            // is filled by a second identical call.
            DataTable sx = zjbf.GetAllKsNameAndKsnameid();
            lueKSName.Properties.DataSource = zjbf.GetAllKsNameAndKsnameid();

            // Selects the first KSNAMEID as the default, which needs at least one row in the
            // result.
            lueKSName.EditValue = sx.Rows[0]["KSNAMEID"];
            // Focus goes to the barcode box last so the worker can start typing or scanning at
            // once.
            txtBarcodeInfo.Focus();
        }

        private void gridControl7_Click(object sender, EventArgs e)
        {

        }

        private void gridControl7_DoubleClick(object sender, EventArgs e)
        {

        }

        private void gridView10_Click(object sender, EventArgs e)
        {

        }
    }
}
