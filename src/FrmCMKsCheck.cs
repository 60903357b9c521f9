/*
 * Holds the state and controls of a DevExpress XtraForm where checkup results are entered. The
 * state covers the logged-in worker, the examined client's registration numbers, and the
 * DataTables behind the form's grids. Each constructor runs InitializeComponent first. The two
 * constructors with arguments copy the worker's identity into the wk* and *_Login fields. The one
 * taking two Jb_worker_lstBE objects also reads the edit-other-results parameter and an optional
 * grid font size from the XML config, which SetControlSize applies to every grid. The rest of the
 * file has two double-click handlers that show one panel of splitContainerControl5 at a time, and
 * ForControl, which makes controls visible from a table of permitted control names.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
using Common;
using CommonAccess;
using DevExpress.XtraTreeList;
using ReportBF;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using System.Net.Sockets;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using System.Data.SqlClient;
using LogHelper;
using IdCardHelper;
using System.Resources;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Base;
using System.ServiceModel;
using DevExpress.XtraCharts;

namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 全局变量

        //项目医学参考表达式DataTable
        private DataTable itemExpressionsDT = null;

        private DataTable existsItemExpressList = null;

        //检查项目DataTable
        private DataTable checkitemDT = null;



        //科室小结DataTable
        private DataTable checkSummaryDT = null;

        //登陆医生ID
        private int workerId_Login = 0;

        //登陆医生姓名
        private string workerName_Login = string.Empty;

        //登陆医生真实姓名
        private string workerRName_Login = string.Empty;

        //此页面IP
        private string ip;

        //此页面体检registerID
        private int regid;

        //此页面体检客户编号
        private int cid;

        //客户性别
        private string sex;

        //实际登录人员
        private int usid;

        //操作数据库成功后调用其它接口进行计算提交报告
        private WorksBF qerr;

        //已经检查过的科室
        private string checkedKsNameid;

        //要删除的小结ID       
        private IList<int> delSummary;

        //要删除小结的名称
        private IList<string> delSummarystr;

        private string tempbarcode;

        //小结DataTable
        private DataTable summarytemp;

        private string tempks;

        /// <summary>
        /// Keeps its initial value of 5 only when the parameterless constructor is used; both
        /// constructors with arguments overwrite it with the worker's id.
        /// </summary>
        private int wkid = 5;

        /// <summary>
        /// Like wkid, this text only survives the parameterless constructor; the other two replace
        /// it with the worker's real name.
        /// </summary>
        private string wkName = "管理员";

        Query_sys_para_lstBF sys;

        //医生信息
        Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();

        // 显示医生姓名
        private string workName = "";

        /// <summary>
        /// Stays true unless the constructor taking two Jb_worker_lstBE objects replaces it with
        /// the system parameter.
        /// </summary>
        private bool isEditOtherCheck = true;//根据参数设置，是否允许医生修改其他人的体检结果

        FrmQueueTop qt;

        FrmSecondQueueScreen qs;

        PaiDuiBF pd;

        private System.Data.DataTable Jb_department_lstdt = null;

        private bool ispay = false;

        private bool ispayAll = false;

        private bool isgroupPay = false;

        private bool isshenhe = false;

        private bool opPad = false;

        private bool canduchage;

        bool isshowlscheckitemresult = false;

        private string bar;

        DataTable tjResultDT;

        private int oleRegTjjg = 0;

        private int oleRegTjxj = 0;

        private string checkNO;

        private string ks_name;

        // 体检基本项目医学参考值对应的DataTable
        private DataTable dtZywhyy = null;

        private System.Data.DataTable dtQx = null;

        private FrmYcDialog fm;

        // 此页面体检预约ID(体检登记_ID)
        private int tempcid;

        //被检查的当前人员信息
        CheckUpBE.Jb_worker_lstBE jb_wks_lst2 = null;

        private string selectColumus;//体检计果明细 选项states

        // 主检是否需要单项检查

        private bool is_ksjy = false;

        private int ksjy_handle = -1;

        /// <summary>
        /// Receives the ug passed to either constructor with arguments; with the parameterless
        /// constructor it stays null.
        /// </summary>
        private ug frmian;

        /// <summary>
        /// Both constructors with arguments set this to the same fixed title text.
        /// </summary>
        private string mianfrmtext;

        private bool ismianfei;

        private bool IsGReg;

        private string autoSum;

        private int group_id;

        private int firstRowHandle;

        /// <summary>
        /// isHavePhoto, is_check_ks and isUpdate are set to false by both constructors with
        /// arguments, which matches the bool default.
        /// </summary>
        private bool isHavePhoto;

        private bool is_check_ks;

        private bool isUpdate;

        private bool isSelectCurrItemResult;

        private int zjjyreghtketrowindxid = 0;

        private string isWebApi = string.Empty;

        private string strWebApiUrl = string.Empty;

        private string strSpecailTip = string.Empty;

        private int checkResultRow = -1;

        private int checkFlagRow = -1;

        #endregion 全局变量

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
        private DevExpress.XtraGrid.GridControl gdCheckOtherKS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.GridControl gdCheckAllItemLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBarCode;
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
        private DevExpress.XtraGrid.Columns.GridColumn result;
        private DevExpress.XtraGrid.Columns.GridColumn describe;
        private DevExpress.XtraGrid.Columns.GridColumn check_result_flag_name;
        private DevExpress.XtraGrid.GridControl gdCheckSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckSummary;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_CONTENT;
        private DevExpress.XtraGrid.Columns.GridColumn IS_ABNORMITY;
        private DevExpress.XtraGrid.Columns.GridColumn KSNAMEID;
        private DevExpress.XtraGrid.Columns.GridColumn KSNAME;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn CONTENT;
        private DevExpress.XtraGrid.Columns.GridColumn M_SUMMARY_FLAG_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_RESULT_FLAG_ID;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        /// <summary>
        /// simpleButton4 and simpleButton3 are among the controls that ForControl can make visible
        /// when their names appear in its permission table.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1MEMO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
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
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.LookUpEdit lDepas;
        /// <summary>
        /// ForControl matches each item's Name in this menu against the permission table and shows
        /// any item that matches, for example Strip_Add, Strip_Modify or Strip_Delete.
        /// </summary>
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
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtWhys;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnSaveWhyy;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckEdit chkPrintResult;
        private System.Windows.Forms.ToolStripMenuItem 合并小结ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn KEY;
        private DevExpress.XtraEditors.CheckEdit chkDoubleToSummay;
        private DevExpress.XtraEditors.CheckEdit chkSecondScreen;
        private DevExpress.XtraEditors.CheckEdit chkSummary;
        private DevExpress.XtraGrid.GridControl gdCheckItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckItem;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMNAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_RUSULT;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn RESULT_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn GRIDCOLUMN7;
        private DevExpress.XtraGrid.Columns.GridColumn GIVEUP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn AFTERCHECK;
        private DevExpress.XtraGrid.Columns.GridColumn REPORT_AFTER_CHECK;
        private DevExpress.XtraGrid.Columns.GridColumn CHECKED;
        private DevExpress.XtraGrid.Columns.GridColumn DOWNANDUP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem 复制照片ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnSaveCheckedMark;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraGrid.GridControl grdHistoryPhoto;
        /// <summary>
        /// This is a TileView, not a GridView. SetControlSize skips it by comparing this Name
        /// string, so renaming it in the designer makes that check miss it and the GridView cast
        /// fail.
        /// </summary>
        private DevExpress.XtraGrid.Views.Tile.TileView tileView_HistroyPhoto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldYearMonthDay;
        private DevExpress.XtraPivotGrid.PivotGridField fieldKS;
        private DevExpress.XtraPivotGrid.PivotGridField fieldItemName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCheckResult;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIsNormal;
        private DevExpress.XtraGrid.GridControl grdHistoryTJ2;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistoryTJ2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnItemFind;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtKsName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit SparklineEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colImportantTip;
        private DevExpress.XtraGrid.Columns.GridColumn colImportantTipValue;
        private DevExpress.XtraGrid.Columns.GridColumn colIs_Important_Flag;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraGrid.GridControl gdZDYX;
        private DevExpress.XtraGrid.Views.Grid.GridView gvZDYX;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16IS_ZYYXZB_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17TYPE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12IS_ZYYXZB;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13JB_ZYYXZB_TYPE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14AGE_DOWN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15AGE_UP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdZDYXDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        /// <summary>
        /// lookEdit_InputUser and cheInputForOther are only made visible by ForControl, which also
        /// binds the lookup to WaitInputUserDT.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookEdit_InputUser;
        private DevExpress.XtraEditors.CheckEdit cheInputForOther;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        private DevExpress.XtraGrid.GridControl grdQuestion;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQuestion;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.CheckEdit chkFace;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraEditors.PanelControl panelHistory;
        private DevExpress.XtraEditors.RadioGroup radioHistory;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.CheckEdit cheEnterNextRow;
        public DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraEditors.CheckEdit cheCreateResult;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        #endregion 控件

        #region 构造函数

        /// <summary>
        /// Only builds the designer controls. wkid stays 5, wkName stays 管理员, and ip, frmian and
        /// the login fields keep their field defaults. No config font is applied.
        /// </summary>
        public FrmCMKsCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Login id and wkid both take workerId. workerName_Login is set empty because only a real
        /// name is passed. isEditOtherCheck is not read here, so it stays true, and no config font
        /// size is applied.
        /// </summary>
        public FrmCMKsCheck(int workerId, string realName, string ips, ug frm)
        {
            InitializeComponent();
            // These assignments come after InitializeComponent, so nothing in the designer setup
            // can see the worker values.
            wkid = workerId;
            wkName = realName;
            ip = ips;
            frmian = frm;
            isHavePhoto = false;
            mianfrmtext = "示例健康管理系统";
            isUpdate = false;
            is_check_ks = false;
            workerId_Login = workerId;
            // Left empty, unlike the other constructor, which copies Worker_name into this field
            // and into workName.
            workerName_Login = string.Empty;
            workerRName_Login = realName;
        }

        /// <summary>
        /// The first worker supplies both the wk* fields and the *_Login fields, so at construction
        /// they hold the same id and real name. The second worker is kept as-is in jb_wks_lst2.
        /// </summary>
        public FrmCMKsCheck(CheckUpBE.Jb_worker_lstBE jb_wks_lst, CheckUpBE.Jb_worker_lstBE jb_wks_lst2, ug frm)
        {
            InitializeComponent();
            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            workName = jb_wks_lst.Worker_name;
            workerId_Login = jb_wks_lst.Worker_id;
            workerName_Login = jb_wks_lst.Worker_name;
            workerRName_Login = jb_wks_lst.Real_name;
            // The form's ip comes from the worker record here, whereas the other constructor takes
            // it as a separate argument.
            ip = jb_wks_lst.Worker_ip;
            this.jb_wks_lst2 = jb_wks_lst2;

            //根据参数设置，是否允许医生修改其他人的体检结果
            Query_sys_para_lstBF paraBF = new Query_sys_para_lstBF();
            // Read once at construction. A change to the parameter while the form is open does not
            // reach this instance.
            isEditOtherCheck = paraBF.Get_ZhuJian_IsCanEditOtherCheckMain();

            //从配置文件读取表格字体大小
            XmlControl xmlControl = new XmlControl();
            // Convert.ToSingle parses with the current thread culture, so the value stored under
            // Config/FontSize/tjlr must use that culture's decimal separator.
            // A missing or empty node leaves the designer fonts.
            string fontSize = xmlControl.GetNodeValue("Config/FontSize/tjlr");
            // Runs after InitializeComponent, so every grid is already in the control tree that
            // SetControlSize walks. For example, a stored value of 10.5 sets each grid's row font
            // to Tahoma 10.5.
            if (fontSize != "")
                SetControlSize(this, Convert.ToSingle(fontSize));

            // The remaining state is set after the font step, but the order does not matter,
            // because SetControlSize does not read these fields.
            frmian = frm;
            isHavePhoto = false;
            is_check_ks = false;
            isUpdate = false;
            mianfrmtext = "示例健康管理系统";
        }

        #endregion 构造函数

        /// <summary>
        /// 设置页面中所有表格的行字体大小
        /// </summary>
        private void SetControlSize(Control cons, float fontsize)
        {
            // Walks the whole control tree depth-first from the given parent. Grids nested inside
            // split containers, tab pages and group controls all get the new row font, whatever
            // their depth.
            foreach (Control ctrl in cons.Controls)
            {
                // The exact type comparison matches only GridControl itself; a control of a
                // subclass of GridControl would not match and would keep its font.
                if (ctrl.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    // Only the first entry of the grid's Views collection is changed. Other views
                    // of the same grid, such as a detail view like grdZDYXDetail, keep their
                    // designer fonts.
                    BaseView view = ((DevExpress.XtraGrid.GridControl)ctrl).Views[0];
                    // Trim guards against padding in the designer name. The check keeps the
                    // GridView cast below from being applied to the history photo TileView.
                    if (view.Name.Trim() != "tileView_HistroyPhoto")
                    {
                        GridView gridView = (GridView)view;
                        // Only row appearance changes. Column headers, footers and group rows keep
                        // their designer fonts, and the family is always Tahoma whatever the grid
                        // used before.
                        gridView.Appearance.Row.Font = new Font("Tahoma", fontsize);
                    }
                }
                // The check also runs on controls that matched above, so any child controls a grid
                // hosts are visited too. Leaf controls end the recursion.
                if (ctrl.Controls.Count > 0)
                {
                    SetControlSize(ctrl, fontsize);
                }
            }
        }

        /// <summary>
        /// Double-clicking groupControl5 collapses splitContainerControl5 to its first panel. The
        /// tab page handler below does the opposite, so each double-click leaves exactly one panel
        /// showing.
        /// </summary>
        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Shows only the second panel of splitContainerControl5, hiding the first that
        /// groupControl5's double-click would leave.
        /// </summary>
        private void xtraTabPage1_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl5.PanelVisibility = SplitPanelVisibility.Panel2;
        }

        # region "医生需要和被检人核实信息"

        /// <summary>
        /// Filled from WorksBF().GetManagerUserList() inside ForControl and used as the data source
        /// of lookEdit_InputUser. It stays null until a Strip_InputForOther row is processed.
        /// </summary>
        private DataTable WaitInputUserDT = null;

        /// <summary>
        /// Each row's CTRL_NAME is compared with exact, case-sensitive string equality. The method
        /// only ever sets Visible to true, so controls not named keep their designer visibility,
        /// and an empty table changes nothing. For example, rows "simpleButton3" and "Strip_Delete"
        /// show that button and that menu item and leave simpleButton4 as it was.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string controlname = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                // A DBNull cell turns into an empty string here, so such a row matches none of the
                // special names.
                controlname = controlDt.Rows[i]["CTRL_NAME"].ToString();

                // This row also loads data, so a table that repeats Strip_InputForOther fetches
                // and rebinds the user list once per repeat.
                if (controlname == "Strip_InputForOther")
                {
                    ((Control)cheInputForOther).Visible = true;
                    ((Control)lookEdit_InputUser).Visible = true;
                    // The user list is fetched only when permission is granted, so forms without
                    // that right never query it.
                    WaitInputUserDT = new WorksBF().GetManagerUserList();
                    lookEdit_InputUser.Properties.DataSource = WaitInputUserDT;
                    // EditValue on the lookup will carry a WORKER_ID value, while the box shows
                    // REAL_NAME. These column names must exist in the returned table.
                    lookEdit_InputUser.Properties.ValueMember = "WORKER_ID";
                    lookEdit_InputUser.Properties.DisplayMember = "REAL_NAME";
                    // Clearing EditValue means no user is preselected after binding, even if the
                    // list is reloaded.
                    lookEdit_InputUser.EditValue = null;
                }

                // These checks are independent ifs, so one name can match a button and a menu item
                // in the same pass.
                if (controlname == "simpleButton3")
                { simpleButton3.Visible = true; }
                if (controlname == "simpleButton4")
                { simpleButton4.Visible = true; }
                // Every row scans all items of contextMenuStrip2. A name that matches none of them
                // is ignored without an error.
                for (int j = 0; j < contextMenuStrip2.Items.Count; j++)
                {
                    if (contextMenuStrip2.Items[j].Name == controlname)
                    { contextMenuStrip2.Items[j].Visible = true; }
                }
            }
        }

        #endregion
    }
}
