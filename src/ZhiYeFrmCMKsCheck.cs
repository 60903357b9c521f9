/*
 * Runs a department check-entry form for the logged-in worker. The constructors first build the
 * designer controls, then store the worker's identity. The constructor that takes worker records
 * also reads an edit-rights parameter and can enlarge grid row fonts from the XML config. On Load,
 * the worker's function permissions switch on matching buttons and menu items. Load then fills the
 * checkable-item lookup, reads system parameters and XML switches into fields and check boxes,
 * and, when queueing is enabled, picks a department and creates or refreshes the FrmQueueTop
 * instance. Double-clicking two containers flips which panel of splitContainerControl5 is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBF;

namespace CheckUpManager5
{
    public partial class ZhiYeFrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Worker id passed to the permission lookup, the checkable-item query and the queue form;
        /// both parameterised constructors replace the default of 5.
        /// </summary>
        private int wkid = 5;
        /// <summary>
        /// Default display name, replaced by both parameterised constructors and passed to
        /// FrmQueueTop when queueing is on.
        /// </summary>
        private string wkName = "管理员";
        private DataTable checkitemDT;
        private DataTable checkSummaryDT;
        private string ip;
        private int regid;
        private int cid;
        private string sex;
        private int usid;
        private WorksBF qerr;
        /// <summary>
        /// Reset to an empty string each time the form loads.
        /// </summary>
        private string checkedKsNameid;
        private IList<int> delSummary;
        private IList<string> delSummarystr;
        /// <summary>
        /// Field instance created at construction; the constructor taking worker records uses its
        /// own local instance of the same type instead.
        /// </summary>
        Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
        /// <summary>
        /// Only the constructor taking worker records assigns this, from
        /// Get_ZhuJian_IsCanEditOtherCheckMain; the other constructors leave it true.
        /// </summary>
        private bool isEditOtherCheck = true; // 标识其他科是否可以修改主检小结
        private string tempbarcode;//临时记录体检条码号
        private DataTable summarytemp;
        /// <summary>
        /// Only the constructor taking worker records sets this, from Worker_name; otherwise it
        /// stays empty.
        /// </summary>
        private string workName = "";//登录的用户名
        
        private string tempks;//临时记录上科室
        /// <summary>
        /// Created in FrmCheckup_Load and used there to fill ispay, ispayAll, isgroupPay and
        /// isshenhe.
        /// </summary>
        private Query_sys_para_lstBF sys;
        /// <summary>
        /// Queue form; Load creates it when it is null and queueing is on, refreshes it if it
        /// already exists, and sets it back to null when queueing is off.
        /// </summary>
        FrmQueueTop qt;
        private PaiDuiBF pd;
        /// <summary>
        /// Department table bound to lDepas; only loaded when queueing is enabled.
        /// </summary>
        private DataTable Jb_department_lstdt;
        /// <summary>
        /// ispay, ispayAll, isgroupPay and isshenhe hold the system-parameter answers read once in
        /// FrmCheckup_Load.
        /// </summary>
        private bool ispay;
        private bool ispayAll;
         private bool isgroupPay;
        private bool isshenhe;
        /// <summary>
        /// Result of PaiDuiBF.usePaidui(); decides whether the department picker and queue form are
        /// set up.
        /// </summary>
        bool opPad = false;
        /// <summary>
        /// False while FrmCheckup_Load is configuring queueing and true once Load reaches its end.
        /// </summary>
        private bool canduchage;
        /// <summary>
        /// True only when the XML switch Config/Form/IsShowLstjjg is exactly "1".
        /// </summary>
        private bool isshowlscheckitemresult = false;
        private string bar;
        /// <summary>
        /// Function-permission rows for this worker on "FrmKsCheck"; each row's ctrl_name is
        /// matched against control names in ForControl.
        /// </summary>
        private DataTable dtQx;
        FrmYcDialog fm;
        private int oleRegTjjg = 0;
        private int oleRegTjxj = 0;
        private int tempcid;
        /// <summary>
        /// Second worker record handed to the constructor, stored as given.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE jb_wks_lst2;
        private string selectColumus;
        /// <summary>
        /// The ug instance passed to either parameterised constructor.
        /// </summary>
        private ug frmian;
        /// <summary>
        /// Both parameterised constructors set the same fixed caption text here.
        /// </summary>
        private string mianfrmtext;
        private bool ismianfei;
        private bool IsGReg;
        /// <summary>
        /// Raw string read from Config/Form/autoSum on Load, kept unparsed.
        /// </summary>
        private string autoSum;

        /// <summary>
        /// Designer container; the controls declared below are created by InitializeComponent,
        /// which every constructor calls before anything else.
        /// </summary>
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
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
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
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.PanelControl deDepas;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtBarcodeInfo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnCheckInfo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labMessage;
        private DevExpress.XtraEditors.SimpleButton btnBuildCheckSummary;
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
        private DevExpress.XtraEditors.LookUpEdit lDepas;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem Strip_Add;
        private System.Windows.Forms.ToolStripMenuItem Strip_Modify;
        private System.Windows.Forms.ToolStripMenuItem Strip_Delete;
        private DevExpress.XtraGrid.Columns.GridColumn result_disc_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label rd8;
        private DevExpress.XtraEditors.CheckEdit chkZJSummary;
        private DevExpress.XtraEditors.CheckEdit chkfeigexiaojie;
        private DevExpress.XtraEditors.CheckEdit chkDelXmItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl grdxj;
        private DevExpress.XtraGrid.Views.Grid.GridView grvxj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraGrid.GridControl gdbw;
        private DevExpress.XtraGrid.Views.Grid.GridView gvbw;
        private DevExpress.XtraGrid.Columns.GridColumn XM_ITEM_BW_ID;
        private DevExpress.XtraGrid.Columns.GridColumn BWChecked;
        private DevExpress.XtraGrid.Columns.GridColumn BW_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_RUSULT;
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
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

        /// <summary>
        /// Builds the controls only, so every field keeps its declared default, including wkid 5
        /// and isEditOtherCheck true.
        /// </summary>
        public ZhiYeFrmCMKsCheck()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Walks the whole control tree depth-first and gives the first view of every grid a Tahoma
        /// row font of the given size. A control is treated as a grid only when its runtime type is
        /// exactly GridControl, so subclasses are skipped. Any control that has children is
        /// recursed into, so grids nested in split containers, dock panels or tab pages are
        /// reached. Example: fontsize 12 gives each such grid a 12-point Tahoma row font.
        /// </summary>
        private void SetControlSize(Control cons, float fontsize)
        {
            foreach (Control con in cons.Controls)
            {
                if (con.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    // Only Views[0] is restyled, and it is cast directly to GridView.
                    DevExpress.XtraGrid.Views.Base.BaseView vi = ((DevExpress.XtraGrid.GridControl)con).Views[0];
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)vi;
                    gridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", fontsize);
                }
                // Recursion is what reaches grids sitting several container levels below the form.
                if (con.Controls.Count > 0)
                {
                    SetControlSize(con, fontsize);
                }
            }
        }
        /// <summary>
        /// Stores the worker id, name and IP directly. Unlike the record-based constructor, it
        /// reads no font size and no edit-rights parameter, and workName stays empty.
        /// </summary>
        public ZhiYeFrmCMKsCheck(int workerId, string realName,string ips, ug frm)
        {
            InitializeComponent();
            wkid = workerId;
            wkName = realName;
            ip = ips;
            frmian = frm;
            mianfrmtext = "示例健康管理系统";
        }

        /// <summary>
        /// Pulls id, real name, login name and IP from the first worker record and keeps the second
        /// record as given. The edit-rights flag comes from the system parameters. The font size
        /// comes from Config/FontSize/tjlr and is applied only when it is above zero, after
        /// InitializeComponent has created the grids.
        /// </summary>
        public ZhiYeFrmCMKsCheck(CheckUpBE.Jb_worker_lstBE jb_wks_lst, CheckUpBE.Jb_worker_lstBE jb_wks_lst2, ug frm)
        {
            InitializeComponent();
            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            workName = jb_wks_lst.Worker_name;
            ip = jb_wks_lst.Worker_ip;
            this.jb_wks_lst2 = jb_wks_lst2;

            Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();
            isEditOtherCheck = q_para.Get_ZhuJian_IsCanEditOtherCheckMain();
            XmlControl xmlconfig = new XmlControl();
            string xtseting = xmlconfig.GetNodeValue("Config/FontSize/tjlr");
            // An empty setting gives 0, and Convert.ToSingle on a null string also gives 0, so
            // either case skips resizing; "10.5" becomes 10.5f under the current culture.
            float fontsize = xtseting == "" ? 0 : Convert.ToSingle(xtseting);
            if (fontsize > 0)
                SetControlSize(this, fontsize);
            frmian = frm;
            mianfrmtext = "示例健康管理系统";
        }

        /// <summary>
        /// Shows only Panel1 of splitContainerControl5, the same layout Load starts with.
        /// </summary>
        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
            this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Shows only Panel2 of splitContainerControl5, the reverse of the group-box double-click.
        /// </summary>
        private void xtraTabPage1_DoubleClick(object sender, EventArgs e)
        {
            this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
        }
        /// <summary>
        /// Turns on controls named in the permission table. Each row's ctrl_name is compared with
        /// simpleButton3, simpleButton4 and the Name of every item in contextMenuStrip2. Visibility
        /// is only ever set to true here, so anything not named keeps its current visibility. An
        /// empty table changes nothing, and duplicate rows have no extra effect.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string str = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                str = controlDt.Rows[i]["ctrl_name"].ToString();
                if (str == "simpleButton3")
                {
                    this.simpleButton3.Visible = true;
                }
                if (str == "simpleButton4")
                {
                    this.simpleButton4.Visible = true;
                }
                // Menu items are matched by their Name property, not their displayed text, so
                // permission rows must carry the designer names.
                for (int j = 0; j < this.contextMenuStrip2.Items.Count; j++)
                {
                    if (this.contextMenuStrip2.Items[j].Name == str)
                    {
                        this.contextMenuStrip2.Items[j].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Load sequence. Permissions are applied first, then the checkable-item lookup is bound.
        /// Next, the system parameters and XML switches are read into fields and check boxes. Last
        /// comes the queueing setup, with focus going to the barcode box.
        /// </summary>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            Back_Works wk_lst = new Back_Works();
            dtQx = wk_lst.GetFunctionListByWorkerID(wkid, "FrmKsCheck");
            ForControl(dtQx);
            // Items the worker may check, displayed by ITEM_NAME with ITEM_ID as the value.
            this.lookUpEdit1.Properties.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);
            this.lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
            this.lookUpEdit1.Properties.ValueMember = "ITEM_ID";
            // The first item is preselected only when the table has rows; with no rows, EditValue
            // is left untouched.
            if (((DataTable)this.lookUpEdit1.Properties.DataSource).Rows.Count > 0)
                this.lookUpEdit1.EditValue = ((DataTable)this.lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
            this.splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
            this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            qerr = new WorksBF();
            sys = new Query_sys_para_lstBF();
            checkedKsNameid = "";
            // Index 3 is the fourth tab page; it is hidden on every load.
            xtraTabControl1.TabPages[3].PageVisible = false;
            // Both date editors start at the current moment.
            this.dateEnd.DateTime = DateTime.Now;
            this.dateStar.DateTime = DateTime.Now;
            ispay = sys.TiJLR_IsPayCanCheck();
            ispayAll = sys.Get_TiJLR_IsPayAllCanCheck();
             //体检必须收费才可以登记
            isgroupPay= sys.Get_ShouF_IsTjByPaywithGroup();
            isshenhe = sys.ShenH_IsMustShenHe();

            XmlControl xmlconfig = new XmlControl();
            autoSum = xmlconfig.GetNodeValue("Config/Form/autoSum");

            // Each of the following XML switches is on only when its value is exactly "1"; any
            // other value, including an empty or missing one, unchecks the box or clears the flag.
            string chkSummary = xmlconfig.GetNodeValue("Config/Form/tjlrcfxj");
            if (chkSummary == "1")
            {
                this.chkfeigexiaojie.Checked = true;
            }
            else
            {
                this.chkfeigexiaojie.Checked = false;
            }
            chkSummary = xmlconfig.GetNodeValue("Config/Form/tjlrzjxj");
            if (chkSummary == "1")
            {
                this.chkZJSummary.Checked = true;
            }
            else
            {
                this.chkZJSummary.Checked = false;
            }
            chkSummary = xmlconfig.GetNodeValue("Config/Form/tjlrqxmmc");
            if (chkSummary == "1")
            {
                this.chkDelXmItem.Checked = true;
            }
            else
            {
                this.chkDelXmItem.Checked = false;
            }
            chkSummary = xmlconfig.GetNodeValue("Config/Form/IsShowLstjjg");
            if (chkSummary == "1")
            {
                this.isshowlscheckitemresult = true;
            }
            else
            {
                this.isshowlscheckitemresult = false;
            }
            // Cleared before the queueing setup and set back to true at the end of Load.
            canduchage = false;            
            pd = new PaiDuiBF();
            opPad = pd.usePaidui();            // 启用排队功能
            if (opPad)
            {
                // Queueing is on, so the department list is loaded and the picker, its label and
                // simpleButton6 are shown.
                Jb_department_lstdt = new Jb_department_lstBF().GetAllNamesAndID();
                this.lDepas.Properties.DataSource = Jb_department_lstdt;
                this.labelControl8.Visible = true;
                this.lDepas.Visible = true;
                this.simpleButton6.Visible = true;

                #region 操作员显示指定科室

                // With no departments, no department is selected, no queue form is created, and
                // simpleButton6 is hidden again.
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    XmlControl xc = new XmlControl();
                    string depa = xc.GetNodeValue("Config/PaiDui/Department");
                    // The configured department is used only when it is non-null and passes
                    // checkZoreToNight; otherwise the first department is selected.
                    bool flag = depa != null && new Common.Tools().checkZoreToNight(depa);
                    if (depa != null && flag)
                    {
                        // Defaults to the first department, then the loop replaces it with any row
                        // whose trimmed DEPA_ID equals the trimmed config value. The last match
                        // wins, and no match keeps the first row. Example: config "3" with rows 1,
                        // 3, 5 selects DEPA_ID 3.
                        this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                        for (int i = 0; i < Jb_department_lstdt.Rows.Count; i++)
                        {
                            if (Jb_department_lstdt.Rows[i]["DEPA_ID"].ToString().Trim() == depa.Trim())
                            {
                                this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[i]["DEPA_ID"];
                            }
                        }
                    }
                    else
                    {
                        this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                    }
                    // A queue form is built only once; if one already exists, it is pointed at the
                    // selected department instead of being rebuilt.
                    if (qt == null)
                    {
                        // The department id is converted from the picker's EditValue text, and the
                        // trimmed picker text is passed as the department name.
                        qt = new FrmQueueTop((CommonAccess.StaticTool.ToInt(this.lDepas.EditValue.ToString())), wkid, wkName, this.lDepas.Text.Trim());
                    }
                    else
                    {

                        qt.UpdateGirdViewDate(CommonAccess.StaticTool.ToInt(this.lDepas.EditValue.ToString()), this.lDepas.Text.Trim());

                    }
                    
                    if (new Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                    {
                    }
                    this.simpleButton6.Visible = true;
                }
                else
                {
                    this.simpleButton6.Visible = false;
                }
                #endregion
            }
            else
            {
                // Queueing is off, so the picker, its label and simpleButton6 are hidden and any
                // queue form reference is dropped.
                this.labelControl8.Visible = false;
                this.lDepas.Visible = false;
                this.simpleButton6.Visible = false;
                qt = null;
            }
            canduchage = true;
            // Leaves the cursor in the barcode box once the form is ready.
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
