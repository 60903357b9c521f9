/*
 * Holds the state of a DevExpress form whose fields carry department check lists, department
 * summaries, the current registration and client, and sets the form up for the signed-in worker.
 * Each parameterized constructor builds the controls with InitializeComponent and copies the
 * worker's id, names and IP into fields. The one taking worker records also reads a system
 * permission parameter and a configured grid font size, which SetControlSize applies by walking
 * the control tree. After construction, ForControl takes a table of permitted control names and
 * makes the matching buttons, menu items and input-for-other editors visible. Two double-click
 * handlers switch the main split container between its panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections;
using CheckUpBF;
using CheckUpBE;

using Common;
using CommonAccess;
using FastReport;
using SurePostion;

using DevExpress.XtraBars;
using MyControl;
using DevExpress.Data;

using BarCodeReder;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PageEditor;
using System.ServiceModel;
using DevExpress.XtraCharts;
using System.Reflection.Emit;
using ReportBF;
using System.Security.Cryptography;
using MyDevTree;
using DevExpress.Utils;
using System.Drawing.Design;
using System.Dynamic;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraEditors.Repository;

namespace CheckUpManager5
{
    public partial class FrmBELBENIXKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region Private variables
        private DataTable checkitemDT; //科室检查列表集        
        private DataTable checkSummaryDT; //科室小结列表集        
        /// <summary>
        /// Set from the ips argument or from the worker record's Worker_ip; stays null with the
        /// parameterless constructor.
        /// </summary>
        private string ip; //检查人IP        
        /// <summary>
        /// Login identity fields. Both parameterized constructors set the id from the worker, but
        /// only the record-based one fills workerName_Login. The id/name/IP constructor leaves that
        /// field empty and keeps only the real name in workerRName_Login.
        /// </summary>
        private int workerId_Login = 0;
        private string workerName_Login = string.Empty;
        private string workerRName_Login = string.Empty;
        private int regid; //当前登记ID        
        private int cid; //当前客户ID        
        private string sex; //客户性别        
        /// <summary>
        /// The default id of 5 and the fixed default name survive only with the parameterless
        /// constructor; the other two constructors overwrite both with the signed-in worker.
        /// </summary>
        private int wkid = 5;
        private string wkName = "管理员";
        private int usid;
        private WorksBF qerr; //查询类        
        private string checkedKsNameid; //被检查科室ID        
        private IList<int> delSummary; //存储删除的科室小结ID        
        private IList<string> delSummarystr; //存储删除的科室小结名称

        private string tempbarcode;//判断->扫多了页面就刷新了
        private DataTable summarytemp;
        private string tempks;
        /// <summary>
        /// The worker-record constructor declares its own local sys for the permission lookup, so
        /// that call leaves this field unassigned; no constructor here sets it.
        /// </summary>
        private CheckUpBF.Query_sys_para_lstBF sys;

        private FrmQueueTop qt;
        private FrmSecondQueueScreen qs;

        private PaiDuiBF pd;

        private DataTable Jb_department_lstdt;

        /// <summary>
        /// Created by the field initializer before any constructor body runs, so every instance has
        /// one whichever constructor is used.
        /// </summary>
        private CheckUpBF.Query_sys_para_lstBF q_para = new Query_sys_para_lstBF();

        /// <summary>
        /// Starts true. Only the worker-record constructor replaces it with the system parameter,
        /// so the other two constructors keep true.
        /// </summary>
        private bool isEditOtherCheck = true;//当有其他科室修改权限时只有主检控制下才有权进行修改
        /// <summary>
        /// Filled from Worker_name only by the worker-record constructor; otherwise it stays an
        /// empty string.
        /// </summary>
        private string workName = "";
        private bool ispay;
        private bool ispayAll;
        private bool isgroupPay;
        private bool isshenhe;

        private bool opPad;
        private bool canduchage;

        private string bar;
        private DataTable tjResultDT;
        private string checkNO;
        private bool isshowlscheckitemresult = false;
        private string ks_name;

        private DataTable dtQx;
        private FrmYcDialog fm;

        private int tempcid;//记录切换人的ID

        private int oleRegTjjg = 0;
        private int oleRegTjxj = 0;

        /// <summary>
        /// Second worker record, stored as passed. Only the worker-record constructor sets it, so
        /// it is null after either other constructor.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE jb_wks_lst2;

        private string selectColumus;
        /// <summary>
        /// The ug instance handed in by the parameterized constructors; null after the
        /// parameterless one.
        /// </summary>
        private ug frmian;
        private DataTable dtZywhyy = null;
        /// <summary>
        /// Both parameterized constructors set it to the same fixed title text; the parameterless
        /// constructor leaves it null.
        /// </summary>
        private string mianfrmtext;
        private bool ismianfei;
        private bool IsGReg;
        private string autoSum;
        private int group_id;
        private int firstRowHandle;
        /// <summary>
        /// isHavePhoto, is_check_ks and isUpdate are reset to false by both parameterized
        /// constructors, which matches their default values.
        /// </summary>
        private bool isHavePhoto;
        private bool is_check_ks;
        private bool isUpdate;

        private bool is_ksjy = false;
        private int ksjy_handle = -1;
        private bool isSelectCurrItemResult;
        #endregion

        #region 全局变量区域
        private int zjjyreghtketrowindxid = 0;//综检判断结论第几行增加95666
        /// <summary>
        /// Null until ForControl meets a Strip_InputForOther row. It then holds the manager user
        /// list bound to lookEdit_InputUser, and each such row reloads it.
        /// </summary>
        private DataTable WaitInputUserDT = null;
        #endregion

        #region setWaiXian外部接口区域
        private string isWebApi = string.Empty;

        private string strWebApiUrl = string.Empty;

        private string strSpecailTip = string.Empty;

        #endregion

        private int checkResultRow = -1;
        private int checkFlagRow = -1;

        #region 控件
        /// <summary>
        /// Designer-created components and controls follow. They exist only after
        /// InitializeComponent has run in a constructor, and SetControlSize restyles the first view
        /// of each GridControl among them.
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
        /// <summary>
        /// The two double-click handlers switch this container between showing only Panel1 and only
        /// Panel2.
        /// </summary>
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
        /// Both buttons are made visible by ForControl when the permission table names them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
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
        /// ForControl shows any item of this menu whose Name equals a ctrl_name in the permission
        /// table.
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
        /// This is the only view SetControlSize skips by name, because it is a TileView and not a
        /// GridView.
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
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
        /// Both editors are made visible only when the table passed to ForControl names
        /// Strip_InputForOther; the lookup is then bound to the manager user list.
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Search_Histroy_result;
        /// <summary>Counts the barcode queries; the history page is refreshed on every second one.</summary>
        private int labx;
        /// <summary>Whether the history was already reviewed; the history page is then left as it is.</summary>
        private bool History_Review_Results;
        #endregion

        #region Method
        /// <summary>
        /// Builds only the designer controls, so every field keeps its initializer: wkid is 5,
        /// wkName is the default name, and ip, frmian and jb_wks_lst2 stay null. No font size or
        /// permission parameter is read.
        /// </summary>
        public FrmBELBENIXKsCheck()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets up the form from a bare worker id, real name and IP. Unlike the record-based
        /// constructor it reads no system parameter and no font size, so isEditOtherCheck stays
        /// true and grids keep their designer fonts.
        /// </summary>
        public FrmBELBENIXKsCheck(int workerId, string realName, string ips,ug frm)
        {
            this.InitializeComponent();

            wkid = workerId;
            wkName = realName;
            ip = ips;

            frmian = frm;

            this.isHavePhoto = false;
            mianfrmtext = "势成健康管理系统";

            isUpdate = false;
            is_check_ks = false;

            // workerName_Login is cleared because this constructor takes no login-name argument;
            // only the id and real name are known.
            workerId_Login = workerId;
            workerName_Login = string.Empty;
            workerRName_Login = realName;
        }

        /// <summary>
        /// Sets up the form from the signed-in worker's record. jb_wks_lst supplies every identity
        /// field, including the IP, while jb_wks_lst2 is only stored.
        /// </summary>
        public FrmBELBENIXKsCheck(CheckUpBE.Jb_worker_lstBE jb_wks_lst, CheckUpBE.Jb_worker_lstBE jb_wks_lst2,ug frm)
        {
            // The controls are created first because SetControlSize below walks this.Controls;
            // called earlier it would find no grids.
            this.InitializeComponent();

            wkid = jb_wks_lst.Worker_id;
            wkName = jb_wks_lst.Real_name;
            workName = jb_wks_lst.Worker_name;
            workerId_Login = jb_wks_lst.Worker_id;
            workerName_Login = jb_wks_lst.Worker_name;
            workerRName_Login = jb_wks_lst.Real_name;
            ip = jb_wks_lst.Worker_ip;

            this.jb_wks_lst2 = jb_wks_lst2;            

            // This local object is separate from the sys field and from q_para, and is used once
            // to read the permission parameter.
            Query_sys_para_lstBF sys = new Query_sys_para_lstBF();
            isEditOtherCheck = sys.Get_ZhuJian_IsCanEditOtherCheckMain();

            // Reads this screen's grid font size from the XML configuration node
            // Config/FontSize/tjlr.
            XmlControl xml = new XmlControl();
            // The node text is converted with the current culture, so a decimal separator written
            // for another culture can be misread or rejected. Non-numeric text throws
            // FormatException; a missing or empty node leaves the designer fonts. The Font
            // constructor rejects any size of 0 or less with ArgumentException, which aborts
            // construction of the form.
            // Example: a node value of 10.5 gives 10.5-point row text in every restyled grid.
            string fontsize = xml.GetNodeValue("Config/FontSize/tjlr");

            // Only an empty result is skipped, and any other text goes straight to
            // Convert.ToSingle. The walk starts at the form itself, so grids nested at any depth
            // are reached.
            if (fontsize != "")
                SetControlSize(this, Convert.ToSingle(fontsize));


            frmian = frm;

            this.isHavePhoto = false;
            is_check_ks = false;
            isUpdate = false;
            mianfrmtext = "势成健康管理系统";
        }

        /// <summary> 设置所有控件为相应的字号</summary>
        ///<param name="cons">窗体控件</param>
        private void SetControlSize(Control cons, float fontsize)
        {
            // Depth-first walk: each child is checked, then its own children are walked before the
            // next sibling. Grids inside split containers, dock panels, group controls and other
            // nested containers are therefore all reached.
            foreach (Control c in cons.Controls)
            {
                // The type comparison is exact. A control whose class derives from GridControl
                // does not match and keeps its font, though its children are still walked below.
                if (c.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                {
                    // Only the first entry of the grid's Views collection is restyled; any other
                    // views the grid holds keep their fonts.
                    DevExpress.XtraGrid.Views.Base.BaseView view1 = ((DevExpress.XtraGrid.GridControl)c).Views[0];

                    // The history photo grid's first view is a TileView, so it is skipped by name,
                    // while the cast below treats every other grid's first view as a GridView.
                    // Trim makes surrounding spaces in the view name irrelevant.
                    if (view1.Name.Trim() != "tileView_HistroyPhoto")
                    {
                        DevExpress.XtraGrid.Views.Grid.GridView view1View = (DevExpress.XtraGrid.Views.Grid.GridView)view1;
                        // Each grid gets its own new Font in the Tahoma family with regular style,
                        // which replaces the designer's row font family as well as its size. For
                        // example, a size of 12 gives Tahoma 12-point rows.
                        view1View.Appearance.Row.Font = new System.Drawing.Font("Tahoma", fontsize);
                    }                    
                }

                // The grid check and this check are independent, so the recursion also enters a
                // GridControl's own child controls.
                if (c.Controls.Count > 0)
                {
                    this.SetControlSize(c, fontsize);
                }
            }
        }

        #region 改变主界面大小
        /// <summary>
        /// Double-clicking group control 5 hides Panel2 of splitContainerControl5, giving Panel1
        /// the whole area.
        /// </summary>
        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Double-clicking tab page 1 does the reverse and leaves only Panel2 visible, so the two
        /// handlers switch between the halves.
        /// </summary>
        private void xtraTabPage1_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl5.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }
        #endregion        
        

        #region  窗体控件权限扩展
        /// <summary>
        /// Reveals the controls named in a permission table by comparing each row's ctrl_name with
        /// a few fixed names and with every item of contextMenuStrip2. It only ever sets Visible to
        /// true, so controls the table does not name keep their current visibility, and an empty
        /// table changes nothing. Call it after construction, once the controls exist.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string ch = "";
            //如果由处检进入
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                // The table must have a ctrl_name column, or the DataRow indexer throws
                // ArgumentException. A DBNull value becomes an empty string, which matches none of
                // the fixed names.
                ch = controlDt.Rows[i]["ctrl_name"].ToString();
                // Each comparison is exact and case-sensitive, and the checks are not exclusive:
                // every name is tested against each branch and each menu item.
                if (ch == "Strip_InputForOther")
                {
                    this.cheInputForOther.Visible = true;
                    this.lookEdit_InputUser.Visible = true;
                    // Each such row loads the list from a new WorksBF, so a duplicated row rebinds
                    // the lookup and clears its selection again.
                    WaitInputUserDT = new WorksBF().GetManagerUserList();
                    this.lookEdit_InputUser.Properties.DataSource = this.WaitInputUserDT;
                    // The lookup stores WORKER_ID as its value and shows REAL_NAME, so both
                    // columns are read from the returned user table.
                    this.lookEdit_InputUser.Properties.ValueMember = "WORKER_ID";
                    this.lookEdit_InputUser.Properties.DisplayMember = "REAL_NAME";
                    // Starts with no user chosen, so entering results for another user needs an
                    // explicit selection.
                    this.lookEdit_InputUser.EditValue = null;
                }
                if (ch == "simpleButton3")
                {
                    this.simpleButton3.Visible = true;
                }
                if (ch == "simpleButton4")
                {
                    this.simpleButton4.Visible = true;
                }
                // Menu items are matched by their Name property, not their displayed text. The
                // loop runs for every row, so a row naming simpleButton3 is also compared with
                // each menu item.
                for (int j = 0; j < this.contextMenuStrip2.Items.Count; j++)
                {
                    if (this.contextMenuStrip2.Items[j].Name == ch)
                    {
                        this.contextMenuStrip2.Items[j].Visible = true;
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
