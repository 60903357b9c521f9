/*
 * A WinForms form for entering department check results. Its constructors keep the logged-in
 * worker's id, name and IP, and one overload also reads a system parameter and a configured grid
 * font size. The Load handler shows the buttons and menu items named in the worker's function
 * list, fills the category lookup, and turns XML config flags into check boxes and bool fields.
 * When the queue option is on, it also picks a department and creates or refreshes the queue
 * window. Double-clicking two areas switches which panel of splitContainerControl5 is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using CheckUpBF;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using Common;
using DevExpress.XtraBars;
using System.Collections;
using CheckUpInterFace;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CheckUpBE;

using MyControl;
using CommonAccess;
using Websharp.Data;
using System.IO.Ports;
namespace CheckUpManager5
{
    public partial class Frm5KsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parameterless constructor: the worker fields keep their initializer values (wkid 5 and
        /// the default wkName), while ip, frmian and mianfrmtext stay null.
        /// </summary>
        public Frm5KsCheck()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数 
        /// </summary>
        /// <param name="workerId">登录人ID</param>
        /// <param name="realName">登录人姓名</param>
        /// <param name="ips">登录用户IP</param>
        public Frm5KsCheck(int workerId, string realName, string ips,ug frm)
        {
            // This overload takes the worker values directly. It reads no system parameter or font
            // setting, so isEditOtherCheck keeps its initializer value true and workName stays
            // empty.
            InitializeComponent();
            wkid = workerId;
            wkName = realName;
            ip = ips;
            frmian = frm;
            // The window title text is a fixed literal here. It is not taken from the worker data.
            mianfrmtext = "势成健康管理系统";
        }
        /// <summary>
        /// 检验科检验
        /// </summary>
        /// <param name="jb_wks_lst">登录人参数</param>
        public Frm5KsCheck(Jb_worker_lstBE jb_wks_lst,Jb_worker_lstBE jb_wks_lst2,ug frm)
        {
            InitializeComponent();
            // Id, real name, login name and IP are copied from the first worker record. The second
            // record is kept whole in jb_wks_lst2.
            this.wkid = jb_wks_lst.Worker_id;
            this.wkName = jb_wks_lst.Real_name;
            this.workName = jb_wks_lst.Worker_name;
            this.ip = jb_wks_lst.Worker_ip;
            this.jb_wks_lst2 = jb_wks_lst2;   
            // The system parameter overrides the initializer value of isEditOtherCheck. Only this
            // constructor does that.
            CheckUpBF.Query_sys_para_lstBF isyinzao=new CheckUpBF.Query_sys_para_lstBF();
            isEditOtherCheck = isyinzao.Get_ZhuJian_IsCanEditOtherCheckMain();
            XmlControl xml = new XmlControl();
            // The FontSize/tjlr node must parse as a positive number under the current culture's
            // decimal separator. It becomes a Font size, so a non-numeric value throws here; a
            // missing or empty node leaves the designer fonts.
            string fontsize = xml.GetNodeValue("Config/FontSize/tjlr");
            if (fontsize != "")
                SetControlSize(this, Convert.ToSingle(fontsize));
            frmian = frm;
            mianfrmtext = "势成健康管理系统";
        }
        /// <summary>
        /// These defaults matter only for the parameterless constructor. Both other constructors
        /// overwrite wkid and wkName.
        /// </summary>
        private int wkid = 5;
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
        /// q_para is built at field initialisation. The separate sys instance used by Load is only
        /// created when Load runs.
        /// </summary>
        private CheckUpBF.Query_sys_para_lstBF q_para = new CheckUpBF.Query_sys_para_lstBF();
        private string checkedKsNameid;
        /// <summary>
        /// Defaults to true. Only the two-record constructor replaces it, with the
        /// Get_ZhuJian_IsCanEditOtherCheckMain result.
        /// </summary>
        private bool isEditOtherCheck = true;

        private IList<int> delSummary;
        private IList<string> delSummarystr;
        private string tempbarcode;
        private DataTable summarytemp;
        private string tempks;
        private CheckUpBF.Query_sys_para_lstBF sys;
        /// <summary>
        /// Set in Load only when the queue option is on and at least one department exists. It is
        /// created on first use and refreshed after that, and cleared to null when the queue option
        /// is off.
        /// </summary>
        private FrmQueueTop qt;
        private PaiDuiBF pd;
        /// <summary>
        /// Department table bound to lDepas in Load. It is filled only when the queue option is on.
        /// </summary>
        private DataTable Jb_department_lstdt;
        private string workName = "";
        private bool ispay;
        private bool ispayAll;
        private bool isgroupPay;
        private bool isshenhe;
        /// <summary>
        /// Holds the pd.usePaidui() result read in Load. It decides whether the department lookup,
        /// its label and simpleButton6 are shown.
        /// </summary>
        private bool opPad;
        /// <summary>
        /// Cleared at the start of Load's queue section and set to true when Load finishes.
        /// </summary>
        private bool canduchage;
        /// <summary>
        /// True only when the config node IsShowLstjjg holds exactly "1".
        /// </summary>
        private bool isshowlscheckitemresult = false;
        private string bar;
        /// <summary>
        /// Function-list rows for this worker under the key "FrmKsCheck". ForControl reads their
        /// ctrl_name column.
        /// </summary>
        private DataTable dtQx;
        private FrmYcDialog fm;
        private int tempcid;
        private Jb_worker_lstBE jb_wks_lst2;
        private string selectColumus;
        private ug frmian;
        private string mianfrmtext;
        private bool ismianfei;
        private bool IsGReg;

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
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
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
        private System.Windows.Forms.Label labdanwei;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labdengji;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labage;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labsex;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

        /// <summary>
        /// Walks the control tree depth first. Each direct child whose exact type is GridControl
        /// gets the row font of its first view set to Tahoma at the given size. A subclass of
        /// GridControl fails the GetType equality test and is skipped. Only row appearance changes:
        /// headers and other appearances keep their designer fonts. For example, a tjlr value of 12
        /// gives every matched grid a 12-point Tahoma row font.
        /// </summary>
        private void SetControlSize(System.Windows.Forms.Control cons, float fontsize)
        {
            foreach (System.Windows.Forms.Control cp in cons.Controls)
            {
                if(cp.GetType() == typeof( DevExpress.XtraGrid.GridControl))
                {
                    // Views[0] is the grid's first registered view. Its result is used as a
                    // GridView.
                    DevExpress.XtraGrid.Views.Base.BaseView bv=((DevExpress.XtraGrid.GridControl)cp).Views[0];
                    DevExpress.XtraGrid.Views.Grid.GridView gg;
                     gg = (DevExpress.XtraGrid.Views.Grid.GridView)bv;

                    // Each grid gets its own new Font instance.
                    gg.Appearance.Row.Font =new Font("Tahoma",fontsize);
                }
                // Any control with children is descended into, a GridControl included. This is how
                // grids nested in split containers, tab pages, dock panels and group boxes are
                // reached.
                if (cp.Controls.Count>0)
                {
                    SetControlSize(cp, fontsize);
                }
            }
        }

        /// <summary>
        /// Showing only Panel1 here, and only Panel2 in xtraTabPage1_DoubleClick, lets the user
        /// switch between the two halves of the same split container.
        /// </summary>
        private void groupControl5_DoubleClick(object sender, EventArgs e)//检验条码，双击打开 后台状态条码框
        {              
            splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;            
        }

        private void xtraTabPage1_DoubleClick(object sender, EventArgs e)//检验项目结果，双击关闭 后台状态条码框
        {     
            splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
        }

        /// <summary>
        /// 遍历控件
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string txt = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                txt = controlDt.Rows[i]["ctrl_name"].ToString();
                if (txt == "simpleButton3")
                {
                    simpleButton3.Visible = true;
                }
                if (txt == "simpleButton4")
                {
                    simpleButton4.Visible = true;
                }
                // Every menu item is checked for each row with no early exit. All items that share
                // the matching Name become visible.
                for (int j = 0; j < contextMenuStrip2.Items.Count; j++)
                {
                    if (contextMenuStrip2.Items[j].Name == txt)
                    {
                        contextMenuStrip2.Items[j].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            //权限
            CheckUpBF.Back_Works bw = new CheckUpBF.Back_Works();
            // The permission rows are applied before any other setup. The visible buttons and menu
            // items therefore depend only on this worker's function list.
            dtQx = bw.GetFunctionListByWorkerID(wkid, "FrmKsCheck");
            ForControl(dtQx);

            // The lookup shows ITEM_NAME and stores ITEM_ID. Its table comes from
            // GetDocCanCheckKsTableWorkid for the current worker.
            this.lookUpEdit1.Properties.DataSource = new CheckUpBF.Tj_ClientCheckBF().GetDocCanCheckKsTableWorkid(wkid);        //类别
            this.lookUpEdit1.Properties.DisplayMember = "ITEM_NAME";
            this.lookUpEdit1.Properties.ValueMember = "ITEM_ID";
            // The data source is read back as a DataTable. When it has rows, the first row's
            // ITEM_ID is preselected; when it is empty, EditValue is left unset.
            if (((DataTable)this.lookUpEdit1.Properties.DataSource).Rows.Count > 0)
            {
                this.lookUpEdit1.EditValue = ((DataTable)this.lookUpEdit1.Properties.DataSource).Rows[0]["ITEM_ID"];
            }
                   

            // Both split containers start with only Panel1 visible.
            splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;//不显示条码
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

            // qerr and sys are created here, not in a constructor. They stay null until Load has
            // run.
            qerr = new WorksBF();
            sys = new CheckUpBF.Query_sys_para_lstBF();
            checkedKsNameid = "";
            // Hides the tab page at index 3. The tab control must therefore have at least four
            // pages.
            this.xtraTabControl1.TabPages[3].PageVisible = false;           //默认页签
            // Both date pickers start at the current moment, so the start and end begin on the
            // same day.
            dateEnd.DateTime = DateTime.Now;
            dateStar.DateTime = DateTime.Now;
            #region 设置为公共参数
            // The payment and audit flags are read from system parameters once per Load and kept
            // in fields.
            ispay = sys.TiJLR_IsPayCanCheck();
            ispayAll = sys.Get_TiJLR_IsPayAllCanCheck();
            isgroupPay = sys.Get_ShouF_IsTjByPaywithGroup();
            isshenhe = sys.ShenH_IsMustShenHe();
            XmlControl xml2 = new XmlControl();
            // Each of the four config nodes is compared with the exact string "1". Any other
            // value, including an empty or missing node, leaves the check box unchecked or the
            // field false. For example, "1" for tjlrzjxj checks chkZJSummary, and "0" or "" leaves
            // it unchecked.
            string ssr = xml2.GetNodeValue("Config/Form/tjlrcfxj");
            if (ssr == "1")
            {
                chkfeigexiaojie.Checked = true;
            }
            else
            {
                chkfeigexiaojie.Checked = false;
            }
            ssr = xml2.GetNodeValue("Config/Form/tjlrzjxj");
            if (ssr == "1")
            {
                chkZJSummary.Checked = true;
            }
            else
            {
                chkZJSummary.Checked = false;
            }
            ssr = xml2.GetNodeValue("Config/Form/tjlrqxmmc");
            if (ssr == "1")
            {
                chkDelXmItem.Checked = true;
            }
            else
            {
                chkDelXmItem.Checked = false;
            }
            ssr = xml2.GetNodeValue("Config/Form/IsShowLstjjg");
            if (ssr == "1")
            {
                isshowlscheckitemresult = true;
            }
            else
            {
                isshowlscheckitemresult=false;
            }
          
            #endregion
            // canduchage stays false for the whole queue section below and is set to true only
            // after it, at the end of Load.
            canduchage = false;
            pd = new PaiDuiBF();
            opPad = pd.usePaidui();
            if (opPad)
            {
                // The department table is bound to lDepas, and the lookup, its label and
                // simpleButton6 are made visible before the department rows are checked.
                Jb_department_lstdt = new CheckUpBF.Jb_department_lstBF().GetAllNamesAndID();
                this.lDepas.Properties.DataSource = Jb_department_lstdt;
                this.labelControl8.Visible = true;
                this.lDepas.Visible = true;
                this.simpleButton6.Visible = true;
                if (Jb_department_lstdt.Rows.Count > 0)
                {
                    XmlControl xml = new XmlControl();
                    string supa = xml.GetNodeValue("Config/PaiDui/Department");
                    // A configured department is used only when the node value is non-null and
                    // passes Tools.checkZoreToNight. The first department is preselected, then the
                    // loop replaces it with any row whose trimmed DEPA_ID equals the trimmed
                    // config value, and the last match wins. For example, a value " 7" with rows 3
                    // and 7 selects 7, and a value 9 keeps 3.
                    if (supa != null && new Tools().checkZoreToNight(supa))
                    {
                        this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                        for (int i = 0; i < Jb_department_lstdt.Rows.Count; i++)
                        {
                            if (Jb_department_lstdt.Rows[i]["DEPA_ID"].ToString().Trim() == supa.Trim())
                            {
                                this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[i]["DEPA_ID"];
                            }
                        }
                    }
                    else
                    {
                        // Without a usable configured department, the first row is selected.
                        this.lDepas.EditValue = ((DataTable)this.lDepas.Properties.DataSource).Rows[0]["DEPA_ID"];
                    }
                    // The queue window gets the selected department id (converted with
                    // StaticTool.ToInt from EditValue text), the worker id and name, and the
                    // department display text. If qt already exists, it is refreshed with the
                    // department id and text instead of being rebuilt.
                    if (qt == null)
                    {
                        qt = new FrmQueueTop(StaticTool.ToInt(this.lDepas.EditValue.ToString()), wkid, wkName, this.lDepas.Text.Trim());
                    }
                    else
                    {
                        qt.UpdateGirdViewDate(StaticTool.ToInt(this.lDepas.EditValue.ToString()), this.lDepas.Text.Trim());
                    }
                    #region 是否按排队的部门参数来弹出排队提示
                    if (new CheckUpBF.Query_sys_para_lstBF().TiJLR_IsShowPaiDuiMessageFrom())
                    {
                    }
                    #endregion
                    this.simpleButton6.Visible = true;
                }
                else
                {
                    // With an empty department table only simpleButton6 is hidden. The lookup and
                    // its label, shown above, stay visible.
                    this.simpleButton6.Visible = false;
                }

            }
            else
            {
                // With the queue option off, all three queue controls are hidden and any queue
                // window reference is dropped.
                this.labelControl8.Visible = false;
                this.lDepas.Visible = false;
                this.simpleButton6.Visible = false;
                qt = null;
            }
            canduchage = true;
            // Input focus goes to the barcode text box once setup is complete.
            txtBarcodeInfo.Focus();

        }

        #region 加载检验科检验


        private void gridControl7_Click(object sender, EventArgs e)
        {

        }


        //只是显示结果，不赋值            
        private void gridControl7_DoubleClick(object sender, EventArgs e)
        {

        }

        private void gridView10_Click(object sender, EventArgs e)
        {

        }


        #endregion
    

    }
}
