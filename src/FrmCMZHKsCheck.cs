/*
 * A DevExpress form that identifies the operator and shows only the commands that operator's
 * permission rows allow. The constructors store the operator identity, host IP and owning form;
 * one of them also reads a system parameter and a configured grid font size. FrmCheckup_Load then
 * loads the permission table and applies it through ForControl, fills the selectable-item lookup
 * for that operator, and reads the pay, audit and summary options. The department queue picker is
 * hidden because opPad is set false during Load. The fields set by a constructor and by Load are
 * the state shared by the form's handlers, so Load must run after construction before they hold
 * real values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpInterFace;
using CheckUpManager5;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Websharp.Data;
using System.Drawing.Design;
using System.Collections;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using Common;
using SignHelper;
using CheckUpBE;
using ExcelFormat;
namespace CheckUpManager5
{
    public partial class FrmCMZHKsCheck : DevExpress.XtraEditors.XtraForm
    {
        private DataTable checkitemDT;//检查项目
        private DataTable checkSummaryDT;//检查小结
        private string ip;//ip
        private int regid;//登记id
        private int cid;//病人id
        private string sex;//性别
        private int usid;//操作员
        private WorksBF qerr;//WorksBf
        private string checkedKsNameid;//选中的检查科室ID
        private IList<Int32> delSummary;//删除小结列表
        private IList<string> delSummarystr;//删除小结列表
        string tempbarcode;//变化前的条码
        DataTable summarytemp;
        string tempks;
        /// <summary>
        /// wkid and wkName keep these defaults only when the parameterless constructor is used;
        /// both other constructors overwrite them.
        /// </summary>
        int wkid = 5;
        string wkName = "管理员";
        private Query_sys_para_lstBF sys;
        /// <summary>
        /// Stays null unless Load takes the opPad branch, which creates it once and later only
        /// refreshes it through UpdateGirdViewDate.
        /// </summary>
        FrmQueueTop qt = null;
        CheckUpBF.PaiDuiBF pd;
        DataTable Jb_department_lstdt;//科室列表
        /// <summary>
        /// These four flags hold placeholder defaults until FrmCheckup_Load replaces each with a
        /// system parameter value.
        /// </summary>
        bool ispay = false;
        bool ispayAll = false;
        bool isgroupPay = true;
        private bool isshenhe = false;
        /// <summary>
        /// The second constructor declares its own local q_para, so that call does not go through
        /// this field's instance.
        /// </summary>
        Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
        bool opPad = false;
        /// <summary>
        /// Load sets this false on entry and true only as its last step, so it reads true only once
        /// Load has run to the end.
        /// </summary>
        private bool canduchage = false;
        /// <summary>
        /// Stays true unless the constructor taking two Jb_worker_lstBE objects reads the system
        /// parameter into it.
        /// </summary>
        private bool isEditOtherCheck = true;
        private string bar;
        DataTable dtQx;
        private FrmYcDialog fm;
        private int tempcid;
        private Jb_worker_lstBE jb_wks_lst2;
        /// <summary>
        /// frmian and mianfrmtext are set by both parameterized constructors, always with the same
        /// title text; the parameterless constructor leaves them null.
        /// </summary>
        private ug frmian;
        private string mianfrmtext;
        private bool ismianfei = false;
        private bool IsGReg = false;
        private string workName = "";

        /// <summary>
        /// The control fields below are used by the constructors, ForControl and Load, and each
        /// constructor calls InitializeComponent before it touches any of them.
        /// </summary>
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
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private SplitContainerControl splitContainerControl6;
        private GroupControl groupControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private GroupControl groupControl7;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private GroupControl groupControl8;
        private GridControl dgDayCheckLst;
        private GridView gridView7;
        private SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabControl xtcXgmb;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加小结;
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
        private SplitContainerControl splitContainerControl7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private GridControl gridControl5;
        private GridView gridView8;
        private GridControl gdCheckItems;
        private GridView gvCheckItem;
        private GridControl gdCheckOtherKS;
        private GridView gridView11;
        private GridControl gdCheckAllItemLst;
        private GridView gridView12;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBarCode;
        private SplitContainerControl splitContainerControl8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private GroupControl groupControl9;
        private DropDownButton dropDownButton1;
        private TextEdit txtPym;
        private LabelControl labelControl4;
        private GridControl gdItemResult;
        private GridView gvItemResult;
        private GridControl gdSummary;
        private GridView gvSummary;
        private DropDownButton dropDownButton2;
        private GridControl gdCheckItemLst;
        private GridView gridView15;
        private GridControl gdSummaryLst;
        private GridView gridView16;
        private GridControl dgyjwjKs;
        private GridView gridView10;
        private GridColumn ITEMNAME;
        private GridColumn gridColumn3;
        private GridColumn RESULT_STATE;
        private GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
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
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn5;
        private LabelControl labelControl5;
        private LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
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
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private TextEdit txtName;
        private LabelControl labelControl7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private SimpleButton simpleButton5;
        private LabelControl labelControl8;
        private SimpleButton simpleButton6;
        private LookUpEdit lDepas;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem Strip_Add;
        private ToolStripMenuItem Strip_Modify;
        private ToolStripMenuItem Strip_Delete;
        private GridColumn result_disc_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label rd8;
        private CheckEdit chkZJSummary;
        private CheckEdit chkfeigexiaojie;
        private CheckEdit chkDelXmItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private GridControl grdxj;
        private GridView grvxj;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private SimpleButton simpleButton7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GridControl gdbw;
        private GridView gvbw;
        private GridColumn XM_ITEM_BW_ID;
        private GridColumn BWChecked;
        private GridColumn BW_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn CHECK_RUSULT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labdanwei;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labdengji;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labage;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labsex;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labName;
        private LookUpEdit lueworker;
        private LabelControl labelControl9;
        private GridColumn gridColumn12;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves wkid at 5, wkName at its default, and ip, frmian, jb_wks_lst2 and mianfrmtext
        /// null, so the operator-dependent lookups in Load run against worker id 5.
        /// </summary>
        public FrmCMZHKsCheck()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 检查科室体检录入
        /// </summary>
        /// <param name="workerId">用户Id</param>
        /// <param name="realName">姓名</param>
        /// <param name="ips">检查IP地址</param>
        public FrmCMZHKsCheck(int workerId, string realName, string ips, ug frm)
        {
            // Takes the operator as separate values. workName stays empty, jb_wks_lst2 stays null
            // and isEditOtherCheck keeps its default of true, and no font size is applied.
            InitializeComponent();
            this.wkid = workerId;
            this.wkName = realName;
            this.ip = ips;
            this.frmian = frm;
            this.mianfrmtext = "势成健康管理系统";
        }
        public FrmCMZHKsCheck(Jb_worker_lstBE jb_wks_lst, Jb_worker_lstBE jb_wks_lst2, ug frm)
        {
            // Takes the operator from the first worker object and keeps the second object whole in
            // jb_wks_lst2; only this constructor reads a system parameter.
            InitializeComponent();
            this.wkid = jb_wks_lst.Worker_id;
            this.wkName = jb_wks_lst.Real_name;
            this.workName = jb_wks_lst.Worker_name;
            this.ip = jb_wks_lst.Worker_ip;
            this.jb_wks_lst2 = jb_wks_lst2;
            Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
            this.isEditOtherCheck = q_para.Get_ZhuJian_IsCanEditOtherCheckMain();
            XmlControl xmlFont = new XmlControl();
            // A non-empty tjlr node must hold a number that Convert.ToSingle can parse, or this
            // constructor throws before the form exists; an empty or missing node leaves the
            // designer fonts. A value of 0 or less is also rejected when SetControlSize builds
            // the Tahoma font. Only this constructor applies the configured font size; the other
            // two keep the designer fonts.
            string flot = xmlFont.GetNodeValue("Config/FontSize/tjlr");
            if (flot != "")
                SetControlSize(this, Convert.ToSingle(flot));
            this.frmian = frm;
            this.mianfrmtext = "势成健康管理系统";
        }

        /// <summary>
        /// Walks the control tree depth first and sets a Tahoma row font of the given size on the
        /// first view of every GridControl it finds. Example: form → split container → group → grid
        /// is reached through three nested calls. The type test is exact, so a subclass of
        /// GridControl is skipped. A grid whose first view is not a GridView throws
        /// InvalidCastException, and a grid with no views throws when Views[0] is read. Each
        /// matching grid gets its own new Font object.
        /// </summary>
        private void SetControlSize(System.Windows.Forms.Control cons, float fontsize)
        {

            foreach (System.Windows.Forms.Control con in cons.Controls)
            {
                if (con.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    BaseView nd = ((DevExpress.XtraGrid.GridControl)con).Views[0];
                    GridView grid = (GridView)nd;
                    grid.Appearance.Row.Font = new Font("Tahoma", fontsize);

                }
                // Recursion also descends into the grids themselves and any other container, so
                // grids nested at any depth are covered.
                if (con.Controls.Count > 0)
                    SetControlSize(con, fontsize);
            }
        }
        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="controlDt"></param>
        public void ForControl(DataTable controlDt)
        {

            string ctrl_name = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                ctrl_name = controlDt.Rows[i]["ctrl_name"].ToString();
                if (ctrl_name == "simpleButton3")
                {
                    this.simpleButton3.Visible = true;
                }
                if (ctrl_name == "simpleButton4")
                {
                    this.simpleButton4.Visible = true;
                }
                // Every row is compared against every menu item, so the cost is rows × items. Only
                // direct items of contextMenuStrip2 are searched; sub-menu entries are never
                // matched.
                for (int j = 0; j < contextMenuStrip2.Items.Count; j++)
                {
                    if (contextMenuStrip2.Items[j].Name == ctrl_name)
                    {
                        contextMenuStrip2.Items[j].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// 数据加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            // Permissions are read for the current wkid under the key "FrmKsCheck" and applied
            // before anything else is loaded, so the allowed buttons and menu items are visible
            // from the first paint.
            Back_Works aback = new Back_Works();
            dtQx = aback.GetFunctionListByWorkerID(wkid, "FrmKsCheck");//获取权限
            this.ForControl(dtQx);
            // The lookup lists the items returned for this operator, showing ITEM_NAME and
            // returning ITEM_ID. The cast below assumes the source is a DataTable.
            this.lookUpEdit1.Properties.DataSource = new Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);
            this.lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
            this.lookUpEdit1.Properties.ValueMember = "ITEM_ID";
            // With rows present, the first item is preselected. An empty result leaves the lookup
            // with no value.
            if (((DataTable)this.lookUpEdit1.Properties.DataSource).Rows.Count > 0)
            {
                this.lookUpEdit1.EditValue = ((DataTable)this.lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
            }
            // Both split containers start with only their first panel visible; the double-click
            // handlers below switch splitContainerControl5 between its panels.
            this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.qerr = new WorksBF();
            this.sys = new Query_sys_para_lstBF();
            this.checkedKsNameid = "";
            // Hides the fourth tab page in collection order; a tab control with fewer than four
            // pages would throw here.
            this.xtraTabControl1.TabPages[3].PageVisible = false;
            // Both ends of the date range start at the current moment, time included.
            this.dateEnd.DateTime = DateTime.Now;
            this.dateStar.DateTime = DateTime.Now;
            // The pay, group-pay and audit rules are read once per load, so a parameter changed
            // while the form is open takes effect only on the next load.
            this.ispay = sys.TiJLR_IsPayCanCheck();
            this.ispayAll = sys.Get_TiJLR_IsPayAllCanCheck();
            this.isgroupPay = sys.Get_ShouF_IsTjByPaywithGroup();
            this.isshenhe = sys.ShenH_IsMustShenHe();

            // Each of the three checkboxes is checked only when its XML node holds exactly "1";
            // any other value, including an empty or missing node, leaves it unchecked.
            XmlControl xmlstr = new XmlControl();
            string checkValue = "";
            checkValue = xmlstr.GetNodeValue("Config/Form/tjlrcfxj");
            if (checkValue == "1")
            {
                this.chkfeigexiaojie.Checked = true;
            }
            else
            {
                this.chkfeigexiaojie.Checked = false;
            }
            checkValue = xmlstr.GetNodeValue("Config/Form/tjlrzjxj");
            if (checkValue == "1")
            {
                this.chkZJSummary.Checked = true;
            }
            else
            {
                this.chkZJSummary.Checked = false;
            }
            checkValue = xmlstr.GetNodeValue("Config/Form/tjlrqxmmc");
            if (checkValue == "1")
            {
                this.chkDelXmItem.Checked = true;
            }
            else
            {
                this.chkDelXmItem.Checked = false;
            }

            
            canduchage = false;
            pd = new PaiDuiBF();
            // opPad is assigned false just before the test, so Load takes the else branch: the
            // queue department label, picker and button are hidden and qt is cleared.
            opPad = false;
            if (opPad)
            {
                // The branch fills the department picker from all departments and shows its label,
                // picker and button.
                Jb_department_lstdt = new Jb_department_lstBF().GetAllNamesAndID();
                this.lDepas.Properties.DataSource = Jb_department_lstdt;
                this.labelControl8.Visible = true;
                this.lDepas.Visible = true;
                this.simpleButton6.Visible = true;
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    XmlControl xml = new XmlControl();
                    string showDepartment = xml.GetNodeValue("Config/PaiDui/Department");
                    // The first department is selected, then every row whose DEPA_ID matches the
                    // configured value replaces it, so the last match wins. Example: with rows 1,
                    // 3, 3 and setting "3", the third row is selected. A null setting, or one that
                    // fails the checkZoreToNight test, keeps the first row.
                    if (showDepartment != null && new Tools().checkZoreToNight(showDepartment))
                    {
                        this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                        for (int i = 0; i < Jb_department_lstdt.Rows.Count; i++)
                        {
                            if (Jb_department_lstdt.Rows[i]["DEPA_ID"].ToString().Trim() == showDepartment.Trim())
                            {
                                this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[i]["DEPA_ID"];
                            }
                        }
                    }
                    else
                    {
                        this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                    }
                    // The queue window is created once with the selected department id and name;
                    // when it already exists it is only switched to that department.
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(StaticTool.ToInt(this.lDepas.EditValue.ToString()), this.wkid, this.wkName, this.lDepas.Text.Trim());
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(StaticTool.ToInt(this.lDepas.EditValue.ToString()), this.lDepas.Text.Trim());
                    }
                    if (new Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                    {
                    }
                    this.simpleButton6.Visible = true;
                }
                else
                {
                    // With no departments, the queue button is hidden and qt is neither created
                    // nor updated.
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
            // Set only after all settings and lookups above are in place, so this flag marks a
            // finished load.
            this.canduchage = true;
            // Leaves input focus on the barcode box once loading is complete.
            this.txtBarcodeInfo.Focus();
        }

        private void gridControl7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking the group control shows only the first panel of splitContainerControl5.
        /// </summary>
        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
            this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        private void xtraTabPage1_DoubleClick(object sender, EventArgs e)
        {
            this.splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

        }

        private void gridControl7_DoubleClick(object sender, EventArgs e)
        {

        }



        private void gridView10_Click(object sender, EventArgs e)
        {
        }
        

    }
}
