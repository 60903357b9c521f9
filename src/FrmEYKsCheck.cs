/*
 * Sets up a DevExpress form from the opening worker and from stored settings. A constructor first
 * records the worker's id, name and ip. The richest constructor also reads whether other checks
 * may be edited and rescales every grid's row font from the XML config. Only after that does the
 * Load handler use the worker id. Load fetches the worker's permission rows and unhides the
 * controls they name, binds two lookups, and copies system parameters and XML flags into fields
 * and check boxes; when queueing is on it also creates or refreshes an FrmQueueTop for the chosen
 * department. Two double-click handlers switch which half of splitContainerControl5 is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using CheckUpBF;
using DevExpress.Utils;
using CommonAccess;
using CheckUpBE;
using DevExpress.Data;
using System.Collections;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using LogHelper;
using DevExpress.XtraGrid.Views.Base;

namespace CheckUpManager5
{
    public partial class FrmEYKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 字段属性
        private System.Data.DataTable checkitemDT;  //读取体检项目程序集表
        private System.Data.DataTable checkSummaryDT;//检验小结表
        /// <summary>
        /// 窗口参数
        /// </summary>
        private string ip;
        private int regid;
        private int cid;
        private string sex;
        private int usid;
        /// <summary>
        /// 权限类 
        /// </summary>
        private CheckUpBF.WorksBF qerr;
        /// <summary>
        /// 已审核科室id
        /// </summary>
        private string checkedKsNameid;
        /// <summary>
        /// 被删除小结内码
        /// </summary>
        private IList<int> delSummary;
        /// <summary>
        /// 被删除小结内容
        /// </summary>
        private IList<string> delSummarystr;
        /// <summary>
        /// 输入框内的条码号
        /// </summary>
        private string tempbarcode;
        /// <summary>
        /// 临时小结内容
        /// </summary>
        private System.Data.DataTable summarytemp;
        /// <summary>
        /// 临时科室代码
        /// </summary>
        private string tempks;

        /// <summary>
        /// 系统参数表Query_sys_para_lstBF
        /// </summary>
        private CheckUpBF.Query_sys_para_lstBF sys;
        /// <summary>
        /// 排队
        /// </summary>
        private FrmQueueTop qt;
        private CheckUpBF.PaiDuiBF pd;
        private System.Data.DataTable Jb_department_lstdt;
        /// <summary>
        /// The four pay and review flags below are filled in Load from system parameters. Before
        /// Load runs they hold their default of false.
        /// </summary>
        private bool ispay;
        private bool ispayAll;
        private bool isgroupPay;
        private bool isshenhe;
        /// <summary>
        /// Set in Load from PaiDuiBF.usePaidui(). When true, the department picker, its label and
        /// simpleButton6 are shown and the queue window is set up; when false they are hidden and
        /// qt is cleared.
        /// </summary>
        private bool opPad;
        /// <summary>
        /// False while Load is filling controls and true once Load has finished, so its value tells
        /// whether the form's setup is complete.
        /// </summary>
        private bool canduchage;
        private string barcodes;
        /// <summary>
        /// 权限表
        /// </summary>
        private DataTable dtQx;
        /// <summary>
        /// 窗口参数
        /// </summary>
        private int wkid = 5;
        private string wkName = "管理员";
        /// <summary>
        /// Set in Load from the IsShowLstjjg XML flag. Only the exact value "1" makes it true.
        /// </summary>
        private bool isshowlscheckitemresult = false;
        private FrmYcDialog fm;
        private int tempcid;
        private CheckUpBF.Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
        /// <summary>
        /// 编辑项目权限，true：可以编辑，false：不可以编辑
        /// </summary>
        private bool isEditOtherCheck = true;
        private bool ismianfei;
        private bool IsGReg;
        /// <summary>
        /// 是否为自动生成小结
        /// </summary>
        private string autoSum;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarEditItem barcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl dgClientManager;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl dgCheckKsLis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckks;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl dgChangGui;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        /// <summary>
        /// Load collapses this split container to Panel1. The double-click handlers for
        /// groupControl5 and xtraTabPage1 later switch it between Panel1 and Panel2.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        /// <summary>
        /// Load hides the page at index 3, so this control needs at least four pages. With fewer,
        /// that index lookup throws ArgumentOutOfRangeException.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraGrid.GridControl dgDayCheckLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabControl xtcXgmb;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加小结;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private System.Windows.Forms.Label srd8;
        private System.Windows.Forms.Label rd7;
        private System.Windows.Forms.Label rd6;
        private System.Windows.Forms.Label rd5;
        private System.Windows.Forms.Label rd4;
        private System.Windows.Forms.Label rd3;
        private System.Windows.Forms.Label rd2;
        private System.Windows.Forms.Label rd1;
        private System.Windows.Forms.Label ld8;
        private System.Windows.Forms.Label ld7;
        private System.Windows.Forms.Label ld6;
        private System.Windows.Forms.Label ld5;
        private System.Windows.Forms.Label ld4;
        private System.Windows.Forms.Label ld3;
        private System.Windows.Forms.Label ld2;
        private System.Windows.Forms.Label ld1;
        private System.Windows.Forms.Label ru8;
        private System.Windows.Forms.Label ru7;
        private System.Windows.Forms.Label ru6;
        private System.Windows.Forms.Label ru5;
        private System.Windows.Forms.Label ru4;
        private System.Windows.Forms.Label ru3;
        private System.Windows.Forms.Label ru2;
        private System.Windows.Forms.Label RU1;
        private System.Windows.Forms.Label LU8;
        private System.Windows.Forms.Label LU7;
        private System.Windows.Forms.Label LU6;
        private System.Windows.Forms.Label LU5;
        private System.Windows.Forms.Label LU4;
        private System.Windows.Forms.Label Lu3;
        private System.Windows.Forms.Label lLU2;
        private System.Windows.Forms.Label lLU1;
        private System.Windows.Forms.PictureBox pic;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.GridControl gdCheckItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckItem;
        private DevExpress.XtraGrid.GridControl gdCheckOtherKS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.GridControl gdCheckAllItemLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBarCode;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraEditors.TextEdit txtPym;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gdItemResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItemResult;
        private DevExpress.XtraGrid.GridControl gdSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSummary;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private DevExpress.XtraGrid.GridControl gdCheckItemLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.GridControl gdSummaryLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraGrid.GridControl dgyjwjKs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMNAME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_RUSULT;
        private DevExpress.XtraGrid.Columns.GridColumn RESULT_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn GRIDCOLUMN7;
        private DevExpress.XtraGrid.Columns.GridColumn CHECKED;
        private DevExpress.XtraGrid.Columns.GridColumn GIVEUP;
        private DevExpress.XtraGrid.Columns.GridColumn result;
        private DevExpress.XtraGrid.Columns.GridColumn describe;
        private DevExpress.XtraGrid.Columns.GridColumn check_result_flag_name;
        private DevExpress.XtraGrid.GridControl gdCheckSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckSummary;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_CONTENT;
        private DevExpress.XtraGrid.Columns.GridColumn IS_ABNORMITY;
        private DevExpress.XtraGrid.Columns.GridColumn DOWNANDUP;
        private DevExpress.XtraGrid.Columns.GridColumn KSNAMEID;
        private DevExpress.XtraGrid.Columns.GridColumn KSNAME;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn CONTENT;
        private DevExpress.XtraGrid.Columns.GridColumn M_SUMMARY_FLAG_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_RESULT_FLAG_ID;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        /// <summary>
        /// simpleButton3 and simpleButton4 are made visible only when a permission row's ctrl_name
        /// equals their name exactly. ForControl never hides them again.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Load binds this lookup to the worker's rows from Tj_ClientCheckBF, showing ITEM_NAME and
        /// storing ITEM_ID. It preselects the first row if there is one.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.PanelControl deDepas;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Load gives this box the focus as its last step, so input can start right away.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBarcodeInfo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnCheckInfo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labMessage;
        private DevExpress.XtraEditors.SimpleButton btnBuildCheckSummary;
        /// <summary>
        /// Load sets both dates to the current moment, so the range starts out covering only the
        /// present day.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStar;
        private DevExpress.XtraEditors.CheckEdit chkEnd;
        private DevExpress.XtraEditors.CheckEdit chkStar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        /// <summary>
        /// Bound in Load to the department table and visible only when queueing is on. Its selected
        /// DEPA_ID and its text are what the queue window receives.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lDepas;
        /// <summary>
        /// ForControl matches the Name of each top-level item here against the permission rows.
        /// Items inside submenus are not searched.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem Strip_Add;
        private System.Windows.Forms.ToolStripMenuItem Strip_Modify;
        private System.Windows.Forms.ToolStripMenuItem Strip_Delete;
        private DevExpress.XtraGrid.Columns.GridColumn result_disc_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label rd8;
        /// <summary>
        /// These three check boxes are set from the XML flags tjlrzjxj, tjlrcfxj and tjlrqxmmc in
        /// Load. Each is ticked only when its flag is exactly "1".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkZJSummary;
        private DevExpress.XtraEditors.CheckEdit chkfeigexiaojie;
        private DevExpress.XtraEditors.CheckEdit chkDelXmItem;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        #endregion

        /// <summary>
        /// Keeps every default: wkid 5, the default wkName, a null ip, isEditOtherCheck true and no
        /// font change.
        /// </summary>
        public FrmEYKsCheck()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the worker id, display name and ip only. workName stays "" and jb_wks_lst2 stays
        /// null, and no config is read.
        /// </summary>
        public FrmEYKsCheck(int workerId, string realName, string ips)
        {
            InitializeComponent();
            this.wkid = workerId;
            this.wkName = realName;
            this.ip = ips;
        }
        /// <summary>
        /// Only the constructor taking two worker records assigns these two fields; the others
        /// leave workName "" and jb_wks_lst2 null.
        /// </summary>
        private string workName = "";
        private CheckUpBE.Jb_worker_lstBE jb_wks_lst2;
        /// <summary>
        /// Takes the id, login name, real name and ip from the first record. It stores the second
        /// record whole, then reads the edit permission and applies the configured font size. All
        /// of this runs before Load, which depends on wkid.
        /// </summary>
        public FrmEYKsCheck(CheckUpBE.Jb_worker_lstBE jb_wks_lst, CheckUpBE.Jb_worker_lstBE jb_wks_lst2)
        {
            InitializeComponent();
            this.wkid = jb_wks_lst.Worker_id;
            this.workName = jb_wks_lst.Worker_name;
            this.wkName = jb_wks_lst.Real_name;
            this.ip = jb_wks_lst.Worker_ip;
            this.jb_wks_lst2 = jb_wks_lst2;

            CheckUpBF.Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
            // The system parameter returns the edit permission as a bool; it replaces the field's
            // default of true.
            isEditOtherCheck = bf.Get_ZhuJian_IsCanEditOtherCheckMain();

            XmlControl hjksNode = new XmlControl();

            // A set value must parse as a number in the current culture, or the constructor
            // throws; an empty or missing node leaves the designer fonts. A resulting size of
            // zero or less makes the Font constructor throw ArgumentException.
            string tjlrfontsize = hjksNode.GetNodeValue("Config/FontSize/tjlr");
            // Runs after InitializeComponent so the whole control tree exists to be walked.
            if (tjlrfontsize != "")
                SetControlSize(this, Convert.ToSingle(tjlrfontsize));
        }

        /// <summary>
        /// Walks the control tree depth first and sets a Tahoma row font of the given size, regular
        /// style, on each grid it finds. Headers, footers and other appearances keep their fonts.
        /// The type test is an exact match, so a control of a class derived from GridControl is not
        /// changed. Only Views[0] is touched, and the cast expects that view to be a GridView; any
        /// other view type makes the cast throw InvalidCastException.
        /// </summary>
        private void SetControlSize(Control cons, float fontsize)
        {
            foreach (Control c in cons.Controls)
            {
                if (c.GetType() == typeof(GridControl))
                {
                    BaseView grid = ((GridControl)c).Views[0];
                    GridView gridview = (GridView)grid;

                    gridview.Appearance.Row.Font = new Font("Tahoma", fontsize);
                }
                // Grids usually sit inside docks, splits, tabs and group boxes, so a grid is
                // reached only through this recursion. A grid's own child controls are walked as
                // well.
                if (c.Controls.Count > 0)
                {
                    SetControlSize(c, fontsize);
                }
            }
        }

        /// <summary>
        /// Shows only Panel1 of splitContainerControl5, the same state Load starts with.
        /// </summary>
        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Shows only Panel2 of splitContainerControl5; double-clicking groupControl5 switches it
        /// back.
        /// </summary>
        private void xtraTabPage1_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }
        #region 窗口加载方法
        /// <summary>
        /// 窗口初始化
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string controlName = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                controlName = controlDt.Rows[i]["ctrl_name"].ToString();
                if (controlName == "simpleButton3")
                {
                    simpleButton3.Visible = true;
                }
                if (controlName == "simpleButton4")
                {
                    simpleButton4.Visible = true;
                }
                // Runs for every row, so one row can unhide both a button and a menu item that
                // share the same name.
                for (int j = 0; j < contextMenuStrip2.Items.Count; j++)
                {
                    if (contextMenuStrip2.Items[j].Name == controlName)
                    {
                        contextMenuStrip2.Items[j].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// 窗口加载方法
        /// </summary>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            CheckUpBF.Back_Works dalworks = new Back_Works();
            // The rows for this worker are passed straight to ForControl, so whatever the query
            // returns decides which restricted controls appear.
            dtQx = dalworks.GetFunctionListByWorkerID(wkid, "FrmKsCheck");
            ForControl(dtQx);

            lookUpEdit1.Properties.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);
            lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
            lookUpEdit1.Properties.ValueMember = "ITEM_ID";
            // The data source is cast back to DataTable. With no rows, EditValue is left unset and
            // nothing is preselected.
            if (((DataTable)lookUpEdit1.Properties.DataSource).Rows.Count > 0)
            {
                lookUpEdit1.EditValue = ((DataTable)lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
            }

            this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            qerr = new CheckUpBF.WorksBF();
            sys = new CheckUpBF.Query_sys_para_lstBF();
            // Reset to "" on every load, so no department id is carried over into the new session.
            checkedKsNameid = "";
            this.xtraTabControl1.TabPages[3].PageVisible = false;
            dateEnd.DateTime = System.DateTime.Now;
            dateStar.DateTime = System.DateTime.Now;
            // Each call reads one system parameter into its field. These stay fixed until the next
            // Load.
            ispay = sys.TiJLR_IsPayCanCheck();
            ispayAll = sys.Get_TiJLR_IsPayAllCanCheck();
            isgroupPay = sys.Get_ShouF_IsTjByPaywithGroup();
            isshenhe = sys.ShenH_IsMustShenHe();
            XmlControl hjksNode = new XmlControl();

            // An XML value other than exactly "1", including empty, leaves the matching box
            // unticked. The same variable is reused for the next flags.
            string Key_chkfeigexiaojie = hjksNode.GetNodeValue("Config/Form/tjlrcfxj");
            // autoSum keeps the raw node text as a string, with no parsing.
            autoSum = hjksNode.GetNodeValue("Config/Form/autoSum").ToString();//是否为自动生成小结
            if (Key_chkfeigexiaojie == "1")
            { chkfeigexiaojie.Checked = true; }
            else
            { chkfeigexiaojie.Checked = false; }

            Key_chkfeigexiaojie = hjksNode.GetNodeValue("Config/Form/tjlrzjxj");
            if (Key_chkfeigexiaojie == "1")
            { chkZJSummary.Checked = true; }
            else
            { chkZJSummary.Checked = false; }

            Key_chkfeigexiaojie = hjksNode.GetNodeValue("Config/Form/tjlrqxmmc");
            if (Key_chkfeigexiaojie == "1")
            { chkDelXmItem.Checked = true; }
            else
            { chkDelXmItem.Checked = false; }
            // This flag sets a field instead of a check box.
            Key_chkfeigexiaojie = hjksNode.GetNodeValue("Config/Form/IsShowLstjjg");
            if (Key_chkfeigexiaojie == "1")
            { isshowlscheckitemresult = true; }
            else
            { isshowlscheckitemresult = false; }


            canduchage = false;
            pd = new CheckUpBF.PaiDuiBF();
            opPad = pd.usePaidui();
            if (opPad)
            {
                Jb_department_lstdt = new CheckUpBF.Jb_department_lstBF().GetAllNamesAndID();
                lDepas.Properties.DataSource = Jb_department_lstdt;
                this.labelControl8.Visible = true;
                this.lDepas.Visible = true;
                this.simpleButton6.Visible = true;
                // With no departments, the picker stays visible but empty, simpleButton6 is hidden
                // and no queue window is created.
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    XmlControl pdnode = new XmlControl();
                    String dep = pdnode.GetNodeValue("Config/PaiDui/Department");
                    // The configured department is used only when it is non-null and passes the
                    // Tools check; otherwise the first department is selected.
                    if (dep != null && new Common.Tools().checkZoreToNight(dep))
                    {
                        // The first row is the fallback. The loop below overrides it with every
                        // row whose trimmed DEPA_ID equals the trimmed setting, so the last match
                        // wins. For example, a setting of " 12 " selects the row with DEPA_ID 12,
                        // and a setting that matches no row keeps row 0.
                        lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                        for (int i = 0; i < Jb_department_lstdt.Rows.Count; i++)
                        {
                            if (Jb_department_lstdt.Rows[i]["DEPA_ID"].ToString().Trim() == dep.Trim())
                            {
                                lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[i]["DEPA_ID"];
                            }
                        }

                    }
                    else
                    {
                        lDepas.EditValue = ((DataTable)lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                    }
                    // qt is null on the first Load, so a window is built with the department id,
                    // worker id, worker name and department text. A later Load reuses the same
                    // window and only updates its department.
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(StaticTool.ToInt(lDepas.EditValue.ToString()), wkid, wkName, lDepas.Text.Trim());
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(StaticTool.ToInt(lDepas.EditValue.ToString()), lDepas.Text.Trim());
                    }
                    // Without this parameter set, the window still exists and is kept up to date
                    // but is not shown.
                    if (new Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                    {
                        qt.Show();
                    }
                    this.simpleButton6.Visible = true;

                }
                else
                {
                    this.simpleButton6.Visible = false;
                }
            }
            else
            {
                this.labelControl8.Visible = false;
                this.lDepas.Visible = false;
                this.simpleButton6.Visible = false;
                qt = null;
            }
            // Set last, after all controls and flags are filled, marking Load as complete.
            canduchage = true;
            txtBarcodeInfo.Focus();
        }
        #endregion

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
