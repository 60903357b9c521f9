/*
 * Main-check screen, a DevExpress form. On load it reads a system parameter to decide whether the
 * web workflow is on. When it is, it reads Web API settings from the XML config and parses the
 * worker's stored condition string into sex, marriage, level, age-range and hospital fields. It
 * then loads the advice, diagnosis-type and department lookups from Zj_main_checkBF, shows buttons
 * according to the worker's permission rows, and applies the configured grid font size to every
 * nested grid. A static factory hands back one cached instance until it is disposed. Pressing
 * Enter in the toolbar barcode editor passes the barcode to StarCheck, and mouse handlers switch
 * tabs or panels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using CheckUpBE;
using CheckUpBF;
using CheckUpInterFace;
using CommonAccess;
using LogHelper;
using MyControl;
using Websharp.Data;

namespace CheckUpManager5 {
    public partial class FrmCMCheckMainWeb : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// 记录初始化XML中的变量,用作初始化XML文件
        /// </summary>
        XmlControl xmlControl = new XmlControl();
        private DataTable web_ksDT;
        private DataTable web_xmDT;
        private DataTable web_ksYcDT;
        private DataTable web_bewriteDT;
        private DataTable web_FristCheckDataYC_DT;
        private DataTable web_ksSummaryDT;
        private DataTable web_mainDiagnoseDT;
        private DataTable web_bloodSampleDT;
        private DataTable web_PhotoDT;
        private DataTable checkitemDT;
        private DataTable checkSummaryDT;
        /// <summary>
        /// Web API address and credentials. They stay empty unless Load finds the no-paper web
        /// parameter on, because GetWebApiInfo is called only from that branch.
        /// </summary>
        private string strWebApiIp = string.Empty;
        private string strName = string.Empty;
        private string strPwd = string.Empty;
        private string ip;
        /// <summary>
        /// Hospital code and name come from the sixth and seventh colon-separated segments of
        /// sqlCondtion during Load. The name is also written to labHospitalName.
        /// </summary>
        private string strHospital_Code = string.Empty;
        private string strHospital_Name = string.Empty;
        /// <summary>
        /// Filter values parsed from the first five segments of sqlCondtion. Each keeps its empty
        /// default when its segment lacks the expected key text.
        /// </summary>
        private string strSexName = string.Empty;
        private string strMarriageName = string.Empty;
        private string strLevelName = string.Empty;
        private string strAgeStart = string.Empty;
        private string strAgeEnd = string.Empty;
        private int web_fid = 0;
        private int web_customer_fid = 0;
        private string web_check_main_state = string.Empty;
        private bool IsLoadedKsState = false;
        /// <summary>
        /// Default worker id and name. Both worker-taking constructors overwrite them, but the
        /// parameterless one keeps them. Load passes wkid to GetFunctionListByWorkerID, so it
        /// decides which permission rows are read.
        /// </summary>
        private int wkid = 5;
        private string wkName = "管理员";
        private int regid;
        private int cid;
        private int usid;
        private int zjjyreghtketrowindxid = 0;
        private int oleRegTjjg = 0;
        private int oleRegTjxj = 0;
        private int group_id = 0;
        /// <summary>
        /// Feature flags start false. ForControl and Load only ever set them to true, when a
        /// permission row named ShowILL or ShowAddILL appears, so calling either again can turn a
        /// flag on but never off.
        /// </summary>
        private bool IsShowIllModel = false;
        private bool IsAddIllModel = false;
        private WorksBF qerr;
        /// <summary>
        /// 错误信息
        /// </summary>
        private string errStr;
        private Jb_worker_lstBE jb_worker_lstBE;
        private WebBF htbf = new WebBF();
        private IList<int> delSummary;
        private string mianfrmtext;
        private Zj_main_checkBF zjbf;
        /// <summary>
        /// Colon-separated condition string fetched for the worker (info type 4) in Load. Its
        /// segments are read by fixed position, so their order matters.
        /// </summary>
        private string sqlCondtion = string.Empty;
        private ug frmian;
        private bool canChuShen;
        private Bitmap bitmapPhoto;
        private int firstRowHandle;
        bool isFtp;
        System.IO.Stream ftpStream;
        private Jb_worker_lstBE jb_wks_lst2;
        private DataTable zjjyTmp;
        int checkResultRow = -1;
        int checkFlagRow = -1;
        bool cancel = false;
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
        private DataTable tjResultDT;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private GridControl dgNoCheckMain;
        private GridView gridView7;
        private SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabControl xtcXgmb;
        private DevExpress.XtraTab.XtraTabPage xtpAdc;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private ContextMenuStrip cmsZJJY;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private GridControl gdAdviceCheck;
        private GridView gvAdviceCheck;
        private GridControl gdCheckOtherKS;
        private GridView gridView11;
        private GridControl dgCheckLst;
        private GridView gridView12;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBarCode;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private GridControl gdAdivce;
        private GridView gvAdivce;
        private GridControl gdCheckAdviceLst;
        private GridView gridView15;
        private GridControl gdSummaryLst;
        private GridView gridView16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridControl gdCheckdiagnose;
        private GridView gvCheckdiagnose;
        private DevExpress.XtraTab.XtraTabPage xtpResult;
        private GridControl gdZhenDuan;
        private GridView gvZhenDuan;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.TextEdit txtPym;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl9;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl10;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private GridControl gdPhoto;
        private GridView gvPhoto;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private ToolStripMenuItem 删除主检建议ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 合并主检建议ToolStripMenuItem;
        private ToolStripMenuItem 重做主检ToolStripMenuItem;
        private ToolStripMenuItem 创建组合建议ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private SimpleButton btnAddM_Advice;
        private SimpleButton btnModdlyChMain;
        private MemoEdit txtAdvice;
        private LabelControl labelControl6;
        private MemoEdit txtCheckResult;
        private LabelControl labelControl5;
        private ToolStripMenuItem 添加主检toolStripMenuItem4;
        private LookUpEdit lueKSName;
        private LabelControl labelControl7;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn DIAGNOSE_RESULT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private RepositoryItemCheckEdit chkIsReCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gdcReCheckTime;
        private RepositoryItemDateEdit dataReCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn DIRECTION_MEDICINE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private ContextMenuStrip cmsDiagnose;
        private ToolStripMenuItem 编辑复检ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn COUNTERCHECK_CONTENT;
        private ContextMenuStrip contextMenuJY;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ContextMenuStrip contextMenuZD;
        private ToolStripMenuItem 刷新ToolStripMenuItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn COUNTERCHECK_DAYS;
        private ToolStripMenuItem 修改主检建议ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private ToolStripMenuItem 添加诊断ToolStripMenuItem;
        private ToolStripMenuItem 修改诊断ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private PanelControl panelControl1;
        private SimpleButton btnCheckInfo;
        private SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtBarcodeInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private GroupControl groupControl11;
        private GridControl dgDayCheckLst;
        private GridView gridView3;
        private GroupControl groupControl12;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStar;
        private SimpleButton simpleButton4;
        private CheckEdit chkEnd;
        private CheckEdit chkStar;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem 删除主检建议ToolStripMenuItem1;
        private ToolStripMenuItem 添加诊断ToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem 删除诊断ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private GridControl gridControl1;
        private GridView gridView4;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem 取消主检状态ToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private GridControl grdxj;
        private GridView grvxj;
        private TreeView treeView1;
        private CheckEdit chkWZJ;

        CheckEdit checkEdit2;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton8;
        private DevExpress.XtraGrid.Columns.GridColumn dengji;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private SimpleButton simpleButton9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private SimpleButton btnZYBSave;
        private System.Windows.Forms.GroupBox groupBox3;
        private GridControl gridControl4;
        private GridView gridView8;
        private System.Windows.Forms.GroupBox groupBox4;
        private GridControl gridControl5;
        private GridView gridView9;
        private SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox1;
        private GridControl gridControl2;
        private GridView gridView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private GridControl gridControl3;
        private GridView gridView2;
        private System.Windows.Forms.Panel panel1;
        private SimpleButton btnZYBYS;
        private SimpleButton btnZYBZYB;
        private SimpleButton btnZYBYSH;
        private DevExpress.XtraGrid.Columns.GridColumn WARNING;
        private CheckEdit chkPrintResult;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem 改变常见结果ToolStripMenuItem;
        private CheckEdit chkChuShen;
        private SimpleButton btnExtractCS;
        private SimpleButton btnBrowse;
        private SimpleButton btnExtractSet;
        private SimpleButton btnExtractConfirm;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private GridControl grdHistoryPhoto;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView_HistroyPhoto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private PanelControl panelControl2;
        private SimpleButton btnItemFind;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private LabelControl labelControl9;
        private GridControl grdHistoryTJ2;
        private GridView grvHistoryTJ2;
        private DevExpress.XtraEditors.TextEdit txtKsName;
        private LabelControl labelControl10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit SparklineEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColIlls;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraEditors.LabelControl labHospital;
        private DevExpress.XtraEditors.LabelControl labHospitalName;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private GridControl dgChangGui;
        private GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private GridView gridView6;
        private string ks_name;
        private string tj_name;        
        private string tj_sex;
        private string tj_age;
        private string checkNO;
        private string bar;

        /// <summary>
        /// Cached instance handed out by Init_FrmCMCheckMainWeb; it is replaced only once it is
        /// null or disposed.
        /// </summary>
        private static FrmCMCheckMainWeb frmCMCheckMainWeb_Obj;

        /// <summary>
        /// This constructor leaves jb_worker_lstBE, ip, frmian and zjjyTmp null, and wkid keeps its
        /// default. Load reads jb_worker_lstBE.Worker_id in the no-paper branch, so that path needs
        /// a worker supplied through another constructor.
        /// </summary>
        public FrmCMCheckMainWeb()
        {
            InitializeComponent();
            zjbf = new Zj_main_checkBF();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="jb_wks_lst"></param>
        /// <param name="frm"></param>
        public FrmCMCheckMainWeb(Jb_worker_lstBE jb_wks_lst, ug frm) {
            InitializeComponent();
            // jb_wks_lst must be non-null, because its id, real name and IP are copied into fields
            // straight away. Later code reads those fields, so a change to the worker object after
            // construction is not seen through wkid, wkName or ip.
            jb_worker_lstBE = jb_wks_lst;
            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            ip = jb_wks_lst.Worker_ip;
            zjbf = new Zj_main_checkBF();
            frmian = frm;
            mianfrmtext = "势成健康管理系统";
            // zjjyTmp starts as an empty table rather than null. isFtp and ftpStream are reset to
            // their idle values so no stream is held at start.
            zjjyTmp = new DataTable();
            isFtp = false;
            ftpStream = null;
        }

        /// <summary>
        /// Same setup as the two-argument constructor, plus the second worker object in
        /// jb_wks_lst2. This is the overload the static factory uses.
        /// </summary>
        public FrmCMCheckMainWeb(Jb_worker_lstBE jb_wks_lst, ug frm,Jb_worker_lstBE jb_wks_lst2) {
            InitializeComponent();
            jb_worker_lstBE = jb_wks_lst;
            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            ip = jb_wks_lst.Worker_ip;
            zjbf = new Zj_main_checkBF();
            frmian = frm;
            mianfrmtext = "势成健康管理系统";
            this.jb_wks_lst2 = jb_wks_lst2;
            zjjyTmp = new DataTable();
            isFtp = false;
            ftpStream = null;
        }

        /// <summary>
        /// 单实例具有不同的jb_wks_lst
        /// </summary>
        /// <param name="jb_wks_lst"></param>
        /// <param name="frm"></param>
        /// <param name="jb_wks_lst2"></param>
        /// <returns></returns>
        public static FrmCMCheckMainWeb Init_FrmCMCheckMainWeb(Jb_worker_lstBE jb_wks_lst, ug frm, Jb_worker_lstBE jb_wks_lst2)
        {
            // The instance is reused while it exists and is not disposed. In that case the
            // arguments are ignored, so the worker objects and parent form from the first call
            // stay in effect until the form is closed and disposed.
            if (frmCMCheckMainWeb_Obj == null || frmCMCheckMainWeb_Obj.IsDisposed)
            {
                frmCMCheckMainWeb_Obj = new FrmCMCheckMainWeb(jb_wks_lst, frm, jb_wks_lst2);
            }
            return frmCMCheckMainWeb_Obj;
        }

        /// <summary>
        /// Reads the three WebApi nodes through a fresh XmlControl rather than the xmlControl
        /// field. It fills strWebApiIp, strName and strPwd.
        /// </summary>
        private void GetWebApiInfo()
        {
            XmlControl apixml = new XmlControl();
            strWebApiIp = apixml.GetNodeValue("/Config/WebApi/Ip");
            strName = apixml.GetNodeValue("/Config/WebApi/UserName");
            strPwd = apixml.GetNodeValue("/Config/WebApi/UserPwd");
        }

        /// <summary>
        /// 设置gridview的字体大小
        /// </summary>
        /// <param name="cons"></param>
        /// <param name="fontsize"></param>
        private void SetControlSize(Control cons, float fontsize) {
            // Walks the control tree depth-first and sets the row font of the main view of every
            // grid found. fontsize comes from the config value read in Load.
            foreach (Control c in cons.Controls) {
                // Exact type comparison, so a class derived from GridControl would not match and
                // its font would be left alone.
                if (c.GetType() == typeof(DevExpress.XtraGrid.GridControl)) {
                    //将DevExpress自己的Control类型转换为自己,然后设置字体
                    DevExpress.XtraGrid.Views.Base.BaseView bGridView = ((DevExpress.XtraGrid.GridControl)c).Views[0];
                    // The history photo grid's main view is a TileView. The cast to GridView on
                    // the next line would throw for it, so that view is skipped by name.
                    if(bGridView.Name.Trim() != "tileView_HistroyPhoto"){
                        DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)bGridView;
                        gridView.Appearance.Row.Font = new Font("Tahoma", fontsize);
                    }
                }

                // Recursion reaches grids inside panels, split containers, group boxes and tab
                // pages, at any depth.
                if (c.Controls.Count > 0)//如果当前子控件还包含了子控件.则继续设置.迭代
                {
                    SetControlSize(c, fontsize);
                }

            }

        }

        /// <summary>
        /// Applies permission rows that can only reveal things. A row named simpleButton5 or
        /// btnSave makes that button visible, and ShowILL or ShowAddILL sets a flag. Rows with
        /// other names are ignored, and nothing is hidden. Unlike the loops in Load, names here are
        /// trimmed first.
        /// </summary>
        public void ForControl(DataTable controlDt) {
            string ctrlname = "";
            for (int i = 0; i < controlDt.Rows.Count; i++) {
                ctrlname = controlDt.Rows[i]["ctrl_name"].ToString().Trim();
                if (ctrlname == "simpleButton5") {
                    this.simpleButton5.Visible = true;
                }
                if (ctrlname == "btnSave") {
                    this.btnSave.Visible = true;
                }
                if (ctrlname == "ShowILL") 
                    IsShowIllModel = true;
                if (ctrlname == "ShowAddILL") 
                    IsAddIllModel = true;
            }
        }

        /// <summary>
        /// Load order matters. The web settings and sqlCondtion parsing come first, then the
        /// permission rows, then the lookup grids, and finally font size and the print checkbox,
        /// which are both read from XML config.
        /// </summary>
        private void FrmCheckup_Load(object sender, EventArgs e)
        {
            var omp = new Query_sys_para_lstBF();
            // When this parameter is false, the extract and browse buttons keep their designer
            // state and strWebApiIp, sqlCondtion and the hospital fields stay empty.
            bool isNoPaper = omp.GET_ZhuJian_NoPaper_Web();
            if (isNoPaper) {
                GetWebApiInfo();
                btnExtractCS.Enabled = true;
                btnExtractConfirm.Enabled = true;
                btnBrowse.Enabled = true;
                btnExtractSet.Enabled = true;
                //初始化医检传过来的参数返回分类时做过处理
                sqlCondtion = new JBBusiness().GetWorkerInfoContentByWorkIDAndInfoType(jb_worker_lstBE.Worker_id, 4);

                // Example:
                // "Sex_Id=1:Marriage_Type_Id=2:Client_Class_Id=3:age>=20:age<=60:Code=H01:Name=A"
                // gives strSexName "1", strMarriageName "2", strLevelName "3", strAgeStart "20",
                // strAgeEnd "60", strHospital_Code "H01" and strHospital_Name "A". For "age>=20",
                // Split('=') yields "age>" and "20".
                if (sqlCondtion != string.Empty) {
                    var sqlCondtionArr = sqlCondtion.Split(':');
                    // Each of the first five segments is read only if it holds its key text.
                    // Otherwise the field keeps its empty default. The segment index is still
                    // fixed, so a missing segment shifts every later one.
                    if (sqlCondtionArr[0].Contains("Sex_Id")) {
                        strSexName = sqlCondtionArr[0].Split('=')[1].Trim();
                    }
                    if (sqlCondtionArr[1].Contains("Marriage_Type_Id")) {
                        strMarriageName = sqlCondtionArr[1].Split('=')[1].Trim();
                    }
                    if (sqlCondtionArr[2].Contains("Client_Class_Id")) {
                        strLevelName = sqlCondtionArr[2].Split('=')[1].Trim();
                    }
                    if (sqlCondtionArr[3].Contains("age")) {
                        strAgeStart = sqlCondtionArr[3].Split('=')[1].Trim();
                    }
                    if (sqlCondtionArr[4].Contains("age")) {
                        strAgeEnd = sqlCondtionArr[4].Split('=')[1].Trim();
                    }
                    // Segments six and seven are read with no key check. The string needs at least
                    // seven segments, each containing '=', or an IndexOutOfRangeException is
                    // thrown here.
                    strHospital_Code = sqlCondtionArr[5].Split('=')[1].Trim();
                    strHospital_Name = sqlCondtionArr[6].Split('=')[1].Trim();
                    labHospitalName.Text = strHospital_Name;
                }
            }

            Back_Works backBF = new Back_Works();
            // Permission rows for the "FrmCheckMain" function of worker wkid. Each row's ctrl_name
            // column names a control or feature to enable.
            System.Data.DataTable controlDt = backBF.GetFunctionListByWorkerID(this.wkid , "FrmCheckMain");

            // Advice and diagnosis-type lists fill the two reference grids from which entries are
            // picked.
            gdAdivce.DataSource = zjbf.GetAllM_Advice();

            this.gdZhenDuan.DataSource = zjbf.GetAllzj_mc_diagnose_type();
            System.Data.DataTable ksnameDT = zjbf.GetAllKsNameAndKsnameid();
            // The dropdown is bound to one call of the query, but its starting value is taken from
            // the first row of a separate call. That table must have at least one row, otherwise
            // Rows[0] throws.
            lueKSName.Properties.DataSource = zjbf.GetAllKsNameAndKsnameid();
            lueKSName.EditValue = ksnameDT.Rows[0]["KSNAMEID"];

            DateTime nowDateStr = DateTime.Now;
            // Start and end dates both default to the current date and time, so a date-range
            // search covers today unless the user changes them.
            this.dateEnd.DateTime = nowDateStr;
            this.dateStar.DateTime = nowDateStr;

            // This parameter only changes the save button caption; both captions use Alt+Z. The
            // two loops that follow reveal the same controls, and unlike ForControl they also
            // handle btnAddM_Advice and do not trim the names.
            if (new Query_sys_para_lstBF().GET_ZhuJian_CanChuShen()) {
                this.btnSave.Text = "终审(&Z)";
                string ctrlname = "";
                for (int i = 0; i < controlDt.Rows.Count; i++) {
                    ctrlname = controlDt.Rows[i]["ctrl_name"].ToString();
                    if (ctrlname == "simpleButton5") {
                        this.simpleButton5.Visible = true;
                    }
                    if (ctrlname == "btnSave") {
                        this.btnSave.Visible = true;
                    }
                    if (ctrlname == "btnAddM_Advice") {
                        this.btnAddM_Advice.Visible = true;
                    }
                    if (ctrlname == "ShowILL")
                        IsShowIllModel = true;
                    if (ctrlname == "ShowAddILL")
                        IsAddIllModel = true;
                }
            }
            else {
                this.btnSave.Text = "保存(&Z)";
                string ctrlname = "";
                for (int i = 0; i < controlDt.Rows.Count; i++) {
                    ctrlname = controlDt.Rows[i]["ctrl_name"].ToString();
                    if (ctrlname == "simpleButton5") {
                        this.simpleButton5.Visible = true;
                    }
                    if (ctrlname == "btnSave") {
                        this.btnSave.Visible = true;
                    }
                    if (ctrlname == "btnAddM_Advice") {
                        this.btnAddM_Advice.Visible = true;
                    }
                    if (ctrlname == "ShowILL")
                        IsShowIllModel = true;
                    if (ctrlname == "ShowAddILL")
                        IsAddIllModel = true;
                }
            }

            // Puts the cursor in the barcode box so a scanned barcode goes straight into it.
            this.txtBarcodeInfo.Focus();


            XmlControl xmlControl = new XmlControl();
            // Convert.ToSingle parses with the current culture. This size is applied to every grid
            // except the tile view.
            float size = Convert.ToSingle(xmlControl.GetNodeValue("Config/FontSize/tjlr"));
            SetControlSize(this, size);

            tjResultDT = new DataTable();

            // Only the exact text "1" checks the print-result box. Any other value, including an
            // empty one, leaves it unchecked.
            string zjResult = xmlControl.GetNodeValue("Config/Form/printResult");
            if (zjResult == "1") {
                this.chkPrintResult.Checked = true;
            }
            else {
                this.chkPrintResult.Checked = false;
            }

        }


        private void chkIsReCheck_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkIsReCheck_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Reacts only to Enter. It scans bar2's links for the item named "barcode" and hands the
        /// trimmed text of the active toolbar editor to StarCheck, then moves focus back to
        /// txtBarcodeInfo with its text selected for the next scan.
        /// </summary>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                foreach (DevExpress.XtraBars.BarItemLink links in bar2.ItemLinks) {
                    // A blank or whitespace-only value is not passed on. The check reads
                    // barManager1.ActiveEditor, so it relies on a toolbar editor being active with
                    // a non-null value when Enter is pressed.
                    if (links.Item.Name.ToString() == "barcode" && barManager1.ActiveEditor.EditValue.ToString().Trim() != "") {
                        String barcodes = barManager1.ActiveEditor.EditValue.ToString().Trim();
                        StarCheck(barcodes);
                        this.txtBarcodeInfo.Focus();
                        this.txtBarcodeInfo.SelectAll();
                    }
                }
            }
        }

        private void StarCheck(string barcodes)
        {

        }

        /// <summary>
        /// Clicking the diagnosis grid switches the template tab control to its second page (index
        /// 1).
        /// </summary>
        private void gdCheckdiagnose_Click(object sender, EventArgs e) {
            this.xtcXgmb.SelectedTabPageIndex = 1;
        }


        /// <summary>
        /// A right-click collapses the split container to its first panel, which hides the second
        /// panel.
        /// </summary>
        private void gridView15_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                this.splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        private void gdCheckOtherKS_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                // A right-click returns the main tab control to its first page. Any exception from
                // the switch is swallowed, so the click never raises an error.
                try {
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                } catch { }
            }
        }

        private void gdCheckAllItemLst_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                // Same right-click behaviour as the other-department grid: first tab page, with
                // exceptions ignored.
                try {
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                } catch { }
            }
        }

        private void splitContainerControl10_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                // A right-click on this splitter area also returns to the first tab page, with any
                // exception ignored.
                try {
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                } catch { }
            }
        }

    }
}
