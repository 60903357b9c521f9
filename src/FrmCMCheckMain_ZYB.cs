/*
 * Keeps the signed-in operator, the current registration and several cached DataTables in fields,
 * declares the DevExpress bars, grids, tabs and menus of an XtraForm, and offers a recursive
 * helper that resizes grid row fonts plus a permission hook that turns features on. A caller
 * builds the form through one of three constructors, each of which runs InitializeComponent and
 * creates the Zj_main_checkBF business object; the two taking a worker object also copy that
 * operator's id, name and IP. ForControl is then fed a permission table and only ever enables
 * buttons or sets mode flags, never disables them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CheckUpInterFace;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using Websharp.Data;
using DevExpress.XtraBars;
using System.Collections;



namespace CheckUpManager5
{
    public partial class FrmCMCheckMain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        #region 用到的字段

        DataTable checkitemDT;
        DataTable checkSummaryDT ;
        /// <summary>
        /// Null unless a worker constructor copies Worker_ip into it; the parameterless constructor
        /// leaves it null.
        /// </summary>
        string ip;
        /// <summary>
        /// Created by the field initializer, so it exists on every instance before any constructor
        /// body runs, including the parameterless one.
        /// </summary>
        XmlControl xmlControl = new XmlControl();
        int regid; //登记号
        int cid;
        /// <summary>
        /// The default of 5 survives only through the parameterless constructor; both worker
        /// constructors overwrite it with Worker_id, so a worker whose Worker_id is 12 leaves wkid
        /// at 12.
        /// </summary>
        int wkid = 5;//当前操作人
        int usid;
        /// <summary>
        /// Like wkid, keeps this default only with the parameterless constructor; otherwise it
        /// holds the worker's Real_name.
        /// </summary>
        string wkName = "管理员";//当前操作人姓名
        CheckUpBF.WorksBF qerr;
        string errStr;
        /// <summary>
        /// Holds the worker object passed to either worker constructor, so its other properties
        /// stay reachable; null after the parameterless constructor.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_worker_lstBE;

        bool isrz = false;
        int zjjyreghtketrowindxid = 0;

        IList<int> delSummary;
        string mianfrmtext;
        /// <summary>
        /// Assigned in every constructor, right after InitializeComponent, so it is non-null once
        /// construction returns, whichever overload was used.
        /// </summary>
        CheckUpBF.Zj_main_checkBF zjbf;
        /// <summary>
        /// Set only by the two worker constructors to their frm argument; it remains null with the
        /// parameterless constructor, so code using it has to allow for that path.
        /// </summary>
        ug frmian;
        /// <summary>
        /// Starts false by the C# default; no constructor changes it.
        /// </summary>
        bool canChuShen;
        /// <summary>
        /// Both start at 0; no constructor changes them.
        /// </summary>
        int oleRegTjjg = 0;
        int oleRegTjxj = 0;
        System.Drawing.Bitmap bitmapPhoto;
        int firstRowHandle;
        /// <summary>
        /// Second worker object, assigned only by the three-argument constructor; null with the
        /// other two overloads.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_wks_lst2;
        /// <summary>
        /// Created as an empty table with no columns by the two worker constructors; null after the
        /// parameterless one.
        /// </summary>
        DataTable zjjyTmp;//主检建议
        DataTable tjResultDT;   //退检
        /// <summary>
        /// Registration details are held as strings, age included; all start null and no
        /// constructor sets them.
        /// </summary>
        string checkNO;
        string ks_name;
        string tj_name;
        string tj_sex;
        string tj_age;
        string bar;
        /// <summary>
        /// Starts at 0; no constructor changes it.
        /// </summary>
        int group_id = 0;

        /// <summary>
        /// Both flags start false and are switched on only through ForControl, which sets them to
        /// true and never back to false, so a second ForControl call with fewer rows leaves earlier
        /// grants in place.
        /// </summary>
        bool IsShowIllModel = false;//是否开启建议拟定模式
        bool IsAddIllModel = false;//是否允许增加疾病诊断

        /// <summary>
        /// The worker constructors assign false and null again, matching the field defaults, so
        /// every overload starts with no FTP stream.
        /// </summary>
        bool isFtp;
        System.IO.Stream ftpStream;

        bool IsHavePersoModuleForAdvice = false; //是否获取到检查建议中的个性化建议数据

        string sqlCondtion = string.Empty;
        /// <summary>
        /// Both start at -1, which lies outside any zero-based row index, so the initial value
        /// cannot be mistaken for the first row (index 0).
        /// </summary>
        int checkResultRow = -1;
        int checkFlagRow = -1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        DataTable importSunDT;
        #region bars gen

        /// <summary>
        /// Control references; ForControl reads simpleButton5 and btnSave directly, so those two
        /// have to be non-null by the time it is called.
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
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl dgChangGui; //常见结论
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;  //体检单位体检结论
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraGrid.GridControl dgNoCheckMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabControl xtcXgmb;
        private DevExpress.XtraTab.XtraTabPage xtpAdc;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private System.Windows.Forms.ContextMenuStrip cmsZJJY;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraGrid.GridControl gdAdviceCheck;     //总检建议
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdviceCheck;
        private DevExpress.XtraGrid.GridControl gdCheckOtherKS;  //其他科室检查
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.GridControl dgCheckLst;   //科室检查结果
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBarCode;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private BarButtonItem barButtonItem6;
        private DevExpress.XtraGrid.GridControl gdAdivce;   //个性化建议
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdivce;
        private DevExpress.XtraGrid.GridControl gdCheckAdviceLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.GridControl gdSummaryLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.GridControl gdCheckdiagnose;      //诊断
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckdiagnose;
        private DevExpress.XtraTab.XtraTabPage xtpResult;
        private DevExpress.XtraGrid.GridControl gdZhenDuan;    //诊断
        private DevExpress.XtraGrid.Views.Grid.GridView gvZhenDuan;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.TextEdit txtPym;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl9;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl10;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gdPhoto;      //照片
        private DevExpress.XtraGrid.Views.Grid.GridView gvPhoto;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private ToolStripMenuItem 删除主检建议ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 合并主检建议ToolStripMenuItem;
        private ToolStripMenuItem 重做主检ToolStripMenuItem;
        private ToolStripMenuItem 创建组合建议ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem3;
        private BarButtonItem barButtonItem9;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.SimpleButton btnAddM_Advice;
        private DevExpress.XtraEditors.SimpleButton btnModdlyChMain;
        private DevExpress.XtraEditors.MemoEdit txtAdvice;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit txtCheckResult;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ToolStripMenuItem 添加主检toolStripMenuItem4;
        private DevExpress.XtraEditors.LookUpEdit lueKSName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkIsReCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gdcReCheckTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dataReCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn DIRECTION_MEDICINE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private System.Windows.Forms.ContextMenuStrip cmsDiagnose;
        private ToolStripMenuItem 编辑复检ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn COUNTERCHECK_CONTENT;
        private System.Windows.Forms.ContextMenuStrip contextMenuJY;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuZD;
        private ToolStripMenuItem 刷新ToolStripMenuItem1;
        private BarLargeButtonItem barLargeButtonItem1;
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCheckInfo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtBarcodeInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraGrid.GridControl dgDayCheckLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStar;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.CheckEdit chkEnd;
        private DevExpress.XtraEditors.CheckEdit chkStar;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem 删除主检建议ToolStripMenuItem1;
        private ToolStripMenuItem 添加诊断ToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem 删除诊断ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem 取消主检状态ToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl grdxj;
        private DevExpress.XtraGrid.Views.Grid.GridView grvxj;
        private System.Windows.Forms.TreeView treeView1;
        private DevExpress.XtraEditors.CheckEdit chkWZJ;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraGrid.Columns.GridColumn dengji;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnZYBYS;
        private DevExpress.XtraEditors.SimpleButton btnZYBZYB;
        private DevExpress.XtraEditors.SimpleButton btnZYBYSH;
        private DevExpress.XtraGrid.Columns.GridColumn WARNING;
        private DevExpress.XtraEditors.CheckEdit chkPrintResult;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem 改变常见结果ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit chkChuShen;
        private DevExpress.XtraEditors.SimpleButton btnExtractCS;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnExtractSet;
        private DevExpress.XtraEditors.SimpleButton btnExtractConfirm;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraGrid.GridControl grdHistoryPhoto;
        /// <summary>
        /// Declared as a TileView rather than a GridView, which is why SetControlSize excludes it
        /// by name before casting.
        /// </summary>
        private DevExpress.XtraGrid.Views.Tile.TileView tileView_HistroyPhoto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnItemFind;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl grdHistoryTJ2;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistoryTJ2;
        private DevExpress.XtraEditors.TextEdit txtKsName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit SparklineEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColIlls;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraGrid.GridControl gdZDYX;
        private DevExpress.XtraGrid.Views.Grid.GridView gvZDYX;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Views.Grid.GridView grdZDYXDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraGrid.GridControl grdIllAdvice;
        private DevExpress.XtraGrid.Views.Grid.GridView grvIllAdvice;
        private DevExpress.XtraGrid.Columns.GridColumn grdColIllId;
        private DevExpress.XtraGrid.Columns.GridColumn grdColIllName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private ToolStripMenuItem 自动诊断ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 从公共建议模板获取ToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraGrid.GridControl grdQuestion;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQuestion;
        private DevExpress.XtraEditors.SimpleButton btnOther;
        private DevExpress.XtraEditors.SimpleButton btnNoException;
        private System.Windows.Forms.ContextMenuStrip contextMenuZYJJ;
        private ToolStripMenuItem toolStripMenuItem8;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        private DevExpress.XtraTab.XtraTabPage tabPageZYB;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.SimpleButton btnRuZhiOK;
        private DevExpress.XtraEditors.SimpleButton btnRuZhiNotOk;
        private System.Windows.Forms.ContextMenuStrip contextMenu_Ill;
        private ToolStripMenuItem 增加ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem toolCFZJJY;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditSummary;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditSummary_His;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditCheckResult_His;
        private DevExpress.XtraEditors.CheckEdit cheMulitKs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;

        /// <summary>
        /// Walks the control tree depth-first from cons and sets the row font of each grid's first
        /// view to Tahoma at fontsize; calling it on the form with 10f also reaches grids nested
        /// inside split containers, group controls and tab pages, because every child that has
        /// children of its own is visited in turn.
        /// </summary>
        private void SetControlSize(Control cons,float fontsize)
        {
            // Controls lists only direct children; deeper controls are reached through the
            // recursive call at the end of this loop body.
            foreach (Control con in cons.Controls)
            {
                // Exact type comparison: a subclass of GridControl would not match here, though
                // its children are still visited by the recursion below.
                if (con.GetType() == typeof(GridControl))
                {
                    // Only Views[0] is touched; any further views registered on the same grid keep
                    // their current row font.
                    var view = ((GridControl)con).Views[0];
                    // The history-photo grid's first view is the TileView field
                    // tileView_HistroyPhoto, so without this name check the cast to GridView below
                    // would throw InvalidCastException for it; Trim lets a padded name still
                    // match.
                    if (view.Name.Trim() != "tileView_HistroyPhoto")
                    {
                        var gv = (GridView)((GridControl)con).Views[0];
                        // Creates a fresh Font object for each grid; only the size varies, and the
                        // family is fixed to Tahoma.
                        gv.Appearance.Row.Font = new Font("Tahoma", fontsize);
                    }
                    
                }
                // Runs for grids as well as plain containers, so controls nested inside a grid are
                // visited too; recursion depth equals the nesting depth of the control tree.
                if (con.Controls.Count > 0)
                    SetControlSize(con, fontsize);
            }
        }
        private DevExpress.XtraEditors.MemoEdit txtAdviceName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.PanelControl panelHistory;
        private DevExpress.XtraEditors.RadioGroup radioHistory;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private ToolStripMenuItem 插入主检ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.SimpleButton btnZhiYeJinJi;
        #endregion
        /// <summary>
        /// Parameterless overload: it sets up the controls and the business object only, so wkid
        /// stays 5, wkName keeps its default, and ip, frmian, jb_worker_lstBE and zjjyTmp stay
        /// null.
        /// </summary>
        public FrmCMCheckMain_ZYB()
        {
            // zjbf is still null while InitializeComponent runs, because it is assigned only on
            // the next line.
            InitializeComponent();
            zjbf = new CheckUpBF.Zj_main_checkBF();
        }

        /// <summary>
        /// Copies the operator's identity from jb_wks_lst; a null jb_wks_lst throws
        /// NullReferenceException at the Worker_id read, after InitializeComponent has already run
        /// and jb_worker_lstBE has been set to null.
        /// </summary>
        public FrmCMCheckMain_ZYB(CheckUpBE.Jb_worker_lstBE jb_wks_lst, ug frm)
        {
            // Runs before the worker fields are copied, so during InitializeComponent wkid still
            // holds 5 and wkName its default.
            InitializeComponent();
            this.jb_worker_lstBE = jb_wks_lst;
            this.wkid = jb_wks_lst.Worker_id;
            this.wkName = jb_wks_lst.Real_name;
            // The IP comes from the worker object's stored Worker_ip, not from this machine.
            this.ip = jb_wks_lst.Worker_ip;
            zjbf = new CheckUpBF.Zj_main_checkBF();
            frmian = frm;
            // Fixed title text, identical in both worker constructors.
            mianfrmtext = "势成健康管理系统";
            zjjyTmp = new DataTable();
            isFtp = false;
            ftpStream = null;
        }
        /// <summary>
        /// Same body as the two-argument constructor plus storing jb_wks_lst2; the bodies are
        /// written out separately rather than chained, so a change to one has to be mirrored in the
        /// other.
        /// </summary>
        public FrmCMCheckMain_ZYB(CheckUpBE.Jb_worker_lstBE jb_wks_lst, ug frm,CheckUpBE.Jb_worker_lstBE jb_wks_lst2)
        {
            InitializeComponent();
            this.jb_worker_lstBE = jb_wks_lst;
            this.wkid = jb_wks_lst.Worker_id;
            this.wkName = jb_wks_lst.Real_name;
            this.ip = jb_wks_lst.Worker_ip;
            zjbf = new CheckUpBF.Zj_main_checkBF();
            frmian = frm;
            mianfrmtext = "势成健康管理系统";
            // The only place jb_wks_lst2 is assigned.
            this.jb_wks_lst2 = jb_wks_lst2;
            zjjyTmp = new DataTable();
            isFtp = false;
            ftpStream = null;
        }
        /// <summary>
        /// 根据权限表中的数据设置控件与功能的可用性
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            // Grants features by name: each row's ctrl_name is trimmed and compared with four
            // fixed names using case-sensitive ordinal string equality. Rows naming anything else
            // are ignored, duplicates just repeat an assignment, and an empty table changes
            // nothing. For rows "btnSave " and "ShowILL", btnSave becomes visible and
            // IsShowIllModel becomes true, while simpleButton5 and IsAddIllModel keep whatever
            // values they had before.
            string strControlName = "";
            // A null controlDt throws NullReferenceException here; Rows.Count is reread on each
            // iteration.
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                // A table without a ctrl_name column makes the DataRow indexer throw
                // ArgumentException; a DBNull value turns into an empty string, which matches none
                // of the names.
                strControlName = controlDt.Rows[i]["ctrl_name"].ToString().Trim();
                // Separate ifs rather than else-if: each row is tested against all four names,
                // though one value can match at most one of them.
                if (strControlName == "simpleButton5")
                    simpleButton5.Visible = true;
                if (strControlName == "btnSave")
                    btnSave.Visible = true;
                // These two rows set mode flags only; no control changes here.
                if (strControlName == "ShowILL")
                    IsShowIllModel = true;
                if (strControlName == "ShowAddILL")
                    IsAddIllModel = true;
            }
        }
    }    
}
