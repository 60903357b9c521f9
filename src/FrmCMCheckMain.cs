/*
 * Holds the state of a DevExpress XtraForm. That state is data tables, int identifiers, text
 * values and business-object instances, plus the bars, dock panels, split containers, tab pages,
 * grids with their views and columns, layout items, context menus and in-place editors that make
 * up its screen. Field initializers run when an instance is created, before the constructor body,
 * so the business-object instances, the empty DataTables and the empty-string fields exist from
 * the start. checkitemDT, checkSummaryDT, medicalDT, importSunDT, bitmapPhoto and ftpStream begin
 * as null. A static field keeps a single FrmCMCheckMain reference shared by every instance.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using CheckUpInterFace;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using System.IO;
using CommonAccess;
using ReportBF;
using Common;
using Websharp.Data;
using CheckUpManager5;


namespace CheckUpManager5
{
    public partial class FrmCMCheckMain : DevExpress.XtraEditors.XtraForm
    {
        #region 本界面用到的、打印模板
        /// <summary>
        /// checkitemDT and checkSummaryDT start null, unlike zjjyTmp and tjResultDT, which start as
        /// empty tables. Reading Rows or Columns on either before a table is assigned throws
        /// NullReferenceException, so every read needs a null check or a load that runs first.
        /// </summary>
        private DataTable checkitemDT = null;
        private DataTable checkSummaryDT = null;
        private string ip;

        /// <summary>
        /// regid, cid and usid have no initializer, so each holds 0 until assigned. Any lookup made
        /// with one of them before that point uses 0 as its key.
        /// </summary>
        private int regid;
        private int cid;
        private int usid;
        /// <summary>
        /// Created once per form instance by its initializer and reused by every member that
        /// touches it. It is not null unless something reassigns it.
        /// </summary>
        private WorksBF qerr = new WorksBF();
        /// <summary>
        /// Unlike checkNO and the other string fields below, errStr has no initializer and starts
        /// null. Concatenating it with + treats null as empty, but calling a method such as Length
        /// or Trim on it throws NullReferenceException.
        /// </summary>
        private string errStr;
        /// <summary>
        /// jb_worker_lstBE and jb_wks_lst2 are two separate Jb_worker_lstBE instances. Setting a
        /// property on one leaves the other unchanged, so filling one and then reading the other
        /// returns that type's default values.
        /// </summary>
        private Jb_worker_lstBE jb_worker_lstBE = new Jb_worker_lstBE();
        /// <summary>
        /// Starts as an empty List&lt;int&gt; reached through IList&lt;int&gt;. List keeps
        /// duplicates, so an int added twice is stored twice and a loop over the list visits it
        /// twice. Adding or removing while a foreach runs over it throws InvalidOperationException.
        /// </summary>
        private IList<int> delSummary = new List<int>();
        /// <summary>
        /// No access modifier, so C# makes it private. It starts as an empty string rather than
        /// null, so string calls on it do not throw before it is first set.
        /// </summary>
        string mianfrmtext = "";
        /// <summary>
        /// Like qerr, one instance is created per form and kept for the form's lifetime unless
        /// reassigned.
        /// </summary>
        private Zj_main_checkBF zjbf = new Zj_main_checkBF();
        ug frmian = new ug();
        /// <summary>
        /// Private by default. A bool field starts false here, so whatever it switches on stays off
        /// until some member sets it to true.
        /// </summary>
        bool canChuShen = false;//是否进行初审

        /// <summary>
        /// Starts null. Bitmap implements IDisposable and holds an unmanaged GDI+ image, so a
        /// bitmap that is replaced without Dispose keeps that memory until the finalizer runs.
        /// </summary>
        private System.Drawing.Bitmap bitmapPhoto = null;
        /// <summary>
        /// Defaults to 0. In DevExpress grid views, data row handles count up from 0, group row
        /// handles are negative, and GridControl.InvalidRowHandle means no row. The default 0
        /// therefore names the first data row, not "none".
        /// </summary>
        private int firstRowHandle;

        private Jb_worker_lstBE jb_wks_lst2 = new Jb_worker_lstBE();
        /// <summary>
        /// new DataTable() has no columns and no rows. Rows.Count is 0, and indexing a row by
        /// column name throws until a schema is added or a filled table replaces this one.
        /// </summary>
        private DataTable zjjyTmp = new DataTable();        //用于记录原来的中间结果
        /// <summary>
        /// Same starting state as zjjyTmp: a distinct empty table with no schema, never null unless
        /// reassigned.
        /// </summary>
        private DataTable tjResultDT = new DataTable();
        /// <summary>
        /// checkNO, ks_name, tj_name, tj_sex, tj_age and bar all start as empty strings, so
        /// comparisons and string methods on them do not throw before first assignment. tj_age is a
        /// string, so arithmetic needs a parse, and int.Parse on an empty string throws
        /// FormatException, where int.TryParse returns false.
        /// </summary>
        private string checkNO = "";
        private string ks_name = "";
        private string tj_name = "";
        private string tj_sex = "";
        private string tj_age = "";
        private string bar = "";
        /// <summary>
        /// Initialized to true, the opposite of the C# default for bool. If no member ever assigns
        /// it, it stays true.
        /// </summary>
        private bool isFtp = true;
        /// <summary>
        /// Starts null. Reading from it before a stream is assigned throws NullReferenceException,
        /// and as a Stream it implements IDisposable.
        /// </summary>
        private Stream ftpStream = null;
        #endregion

        #region 导入体检所
        /// <summary>
        /// No access modifier and no initializer, so it is private and null until a table is
        /// assigned.
        /// </summary>
        DataTable importSunDT;
        #endregion

        /// <summary>
        /// Null until assigned. Rows or Columns read through it before then throw
        /// NullReferenceException.
        /// </summary>
        private DataTable medicalDT;

        /// <summary>
        /// Static, so one slot is shared by every FrmCMCheckMain instance and by static members.
        /// Assigning it from a second instance replaces the first reference. It keeps a closed form
        /// object reachable until set to another value or null. A null check alone does not show
        /// whether the referenced form is disposed; Control.IsDisposed does.
        /// </summary>
        private static FrmCMCheckMain FrmCMCheckMainObj;
        /// <summary>
        /// In DevExpress, a BarManager owns the bars and bar items. barDockControlTop, Bottom, Left
        /// and Right are the form-edge sites where those bars dock. A bar item is shown only
        /// through a bar or menu that the manager owns.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// A BarEditItem shows an editor inside a bar. The editor's kind and settings come from the
        /// repository item assigned to its Edit property, and the entered value is read through
        /// EditValue, which is typed object and can be null.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barcode;
        /// <summary>
        /// A repository item holds editor settings, not a live control. One item can be referenced
        /// by several bar items or grid columns, so changing its properties changes every place
        /// that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// The DockManager controls the dock panels. Each DockPanel shows its content through its
        /// ControlContainer, so controls placed in a panel are children of the matching
        /// dockPanelN_Container field, not of the DockPanel itself.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// A SplitContainerControl divides its area into Panel1 and Panel2. Collapsing one panel or
        /// moving the splitter changes the other panel's size, which resizes any nested split
        /// container inside it.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// A GridControl draws its data through the view set as its MainView. A GridView declared
        /// next to it displays nothing unless it is registered with that grid as its MainView or as
        /// a level view. Setting DataSource on the GridControl rebinds the views registered with
        /// it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgChangGui;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        /// <summary>
        /// An XtraTabControl shows only its selected XtraTabPage. Controls on the other pages still
        /// exist and keep their data, so code can read them while their page is hidden.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// A RadioGroup returns the value of the chosen item through EditValue. SelectedIndex is -1
        /// while no item is chosen.
        /// </summary>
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
        /// <summary>
        /// A ContextMenuStrip opens only when assigned to a control's ContextMenuStrip property or
        /// shown explicitly. Each of its ToolStripMenuItem entries raises Click when chosen, and
        /// ToolStripSeparator entries only draw dividing lines.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsZJJY;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraGrid.GridControl gdAdviceCheck;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdviceCheck;
        private DevExpress.XtraGrid.GridControl gdCheckOtherKS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.GridControl dgCheckLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtBarCode;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraGrid.GridControl gdAdivce;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdivce;
        private DevExpress.XtraGrid.GridControl gdCheckAdviceLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.GridControl gdSummaryLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        /// <summary>
        /// A check-box editor for grid cells. The cell value is compared with ValueChecked and
        /// ValueUnchecked, which default to true and false, to decide how the box is drawn.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.GridControl gdCheckdiagnose;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheckdiagnose;
        private DevExpress.XtraTab.XtraTabPage xtpResult;
        private DevExpress.XtraGrid.GridControl gdZhenDuan;
        private DevExpress.XtraGrid.Views.Grid.GridView gvZhenDuan;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.TextEdit txtPym;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_RightTop;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl10;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gdPhoto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPhoto;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        /// <summary>
        /// These menu item identifiers contain Chinese characters, which C# allows in names.
        /// References and event hookups must spell them exactly, including any trailing digit that
        /// tells two similar items apart.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 删除主检建议ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 合并主检建议ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重做主检ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 创建组合建议ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private System.Windows.Forms.ToolStripMenuItem 添加主检toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        /// <summary>
        /// Each GridColumn takes its data from the source field named by its FieldName, which is
        /// separate from the C# field name. A column whose FieldName matches no field in the data
        /// source shows empty cells instead of raising an error.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// DIAGNOSE_RESULT, DIRECTION_MEDICINE, COUNTERCHECK_CONTENT, COUNTERCHECK_DAYS, WARNING
        /// and dengji are named differently from the numbered gridColumnN fields. Their C# names
        /// still say nothing about their FieldName, which is the value that decides what data they
        /// show.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn DIAGNOSE_RESULT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        /// <summary>
        /// chkIsReCheck is a check-box editor and dataReCheck a date editor for grid cells. A
        /// cleared date cell holds null or DBNull, not a DateTime, so reading it needs a type check
        /// before a cast.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkIsReCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gdcReCheckTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dataReCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn DIRECTION_MEDICINE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private System.Windows.Forms.ContextMenuStrip cmsDiagnose;
        private System.Windows.Forms.ToolStripMenuItem 编辑复检ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn COUNTERCHECK_CONTENT;
        private System.Windows.Forms.ContextMenuStrip contextMenuJY;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuZD;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn COUNTERCHECK_DAYS;
        private System.Windows.Forms.ToolStripMenuItem 修改主检建议ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.ToolStripMenuItem 添加诊断ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改诊断ToolStripMenuItem;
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
        /// <summary>
        /// A PanelControl is a plain container. The buttons, text box and label declared after it
        /// can sit inside it, and hiding or disabling a container also hides or disables every
        /// child it holds.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCheckInfo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtBarcodeInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        /// <summary>
        /// dgDayCheckLst shows its rows through the view set as its MainView. groupControl11 and
        /// groupControl12 are captioned frames that can contain it and the date filters.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgDayCheckLst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        /// <summary>
        /// DateEdit values are read through EditValue or DateTime. EditValue is null when the user
        /// clears the box. chkStar and chkEnd are CheckEdit controls whose Checked property is a
        /// plain bool.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStar;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.CheckEdit chkEnd;
        private DevExpress.XtraEditors.CheckEdit chkStar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 删除主检建议ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 添加诊断ToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 删除诊断ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 取消主检状态ToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl grdxj;
        private DevExpress.XtraGrid.Views.Grid.GridView grvxj;
        /// <summary>
        /// A WinForms TreeView whose SelectedNode is null while nothing is selected, so code that
        /// reads the selection needs a null check.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private DevExpress.XtraEditors.CheckEdit chkWZJ;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        /// <summary>
        /// An AutoHideContainer holds dock panels that are in the auto-hide state on the form's
        /// left edge. Those panels slide out over the content instead of taking layout space.
        /// </summary>
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraGrid.Columns.GridColumn dengji;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.Columns.GridColumn WARNING;
        private DevExpress.XtraEditors.CheckEdit chkPrintResult;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 改变常见结果ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit chkChuShen;
        private DevExpress.XtraEditors.SimpleButton btnExtractCS;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnExtractSet;
        private DevExpress.XtraEditors.SimpleButton btnExtractConfirm;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraGrid.GridControl grdHistoryPhoto;
        /// <summary>
        /// A TileView shows each data record as a tile rather than as a grid row. The field name is
        /// spelled as it stands, and references must use the same spelling.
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
        /// <summary>
        /// A sparkline editor draws a small line or bar chart inside a cell from a numeric array or
        /// list held in the cell value. A cell with no such value draws no chart.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit SparklineEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColIlls;
        /// <summary>
        /// A search lookup editor. The paired View field is the popup grid that lists the lookup
        /// rows and filters them as the user types. The editor stores the chosen row's ValueMember
        /// in EditValue and displays its DisplayMember.
        /// </summary>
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
        /// <summary>
        /// A GridView whose name differs from the gdZDYX and gvZDYX pair above it. Like any view,
        /// it shows data only for a grid it is registered with.
        /// </summary>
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
        private System.Windows.Forms.ToolStripMenuItem 自动诊断ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 从公共建议模板获取ToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraGrid.GridControl grdQuestion;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQuestion;
        private System.Windows.Forms.ContextMenuStrip contextMenuZYJJ;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        /// <summary>
        /// A second tab control. Its pages switch independently of xtraTabControl1 and xtcXgmb, so
        /// selecting a page in one leaves the others unchanged.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        private DevExpress.XtraTab.XtraTabPage tabPageZYB;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.SimpleButton btnRuZhiOK;
        private DevExpress.XtraEditors.SimpleButton btnRuZhiNotOk;
        private System.Windows.Forms.ContextMenuStrip contextMenu_Ill;
        private System.Windows.Forms.ToolStripMenuItem 增加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolCFZJJY;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditSummary;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditSummary_His;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoEditCheckResult_His;
        private DevExpress.XtraEditors.CheckEdit cheMulitKs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraEditors.PanelControl panelHistory;
        private DevExpress.XtraEditors.RadioGroup radioHistory;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// A ToolTipController supplies tooltip text and appearance only to the controls whose
        /// ToolTipController property references it.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.ToolStripMenuItem 插入主检ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        /// <summary>
        /// txtZYBAdvice and txtZYBJieLun are multi-line MemoEdit boxes. Their Text is the full
        /// content including line breaks, which stay in the string as stored.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtZYBAdvice;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// A CheckedListBoxControl lets several items be checked at once. CheckedItems lists every
        /// checked item, and it is empty, not null, when nothing is checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl chkZYBPingJIaJieLun;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.MemoEdit txtZYBJieLun;
        /// <summary>
        /// The column field name joins a numbered prefix with an identifier-like suffix; use it as
        /// it stands. A lookup editor such as repositoryItemLookUpEdit1 would show a display text
        /// for the stored key value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47JB_ZYYXZB_TYPE_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// A CheckEdit whose Checked property is a plain bool, read directly when deciding what the
        /// form does next.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cheAutoPrint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemCom_MedicalAdvice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBtnEdit_Doctor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItem_ContactDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit2View;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLook_Doctor;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit3View;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.GridControl grdMedical_Advice;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMedical_Advice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private System.Windows.Forms.ContextMenuStrip contextMenu_JiuZhenAdvice;
        private System.Windows.Forms.ToolStripMenuItem 增加就诊建议ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改就诊建议ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除就诊建议ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraTab.XtraTabPage tabPageZYB_WHYS;
        private DevExpress.XtraGrid.GridControl grdZYB_WXYS;
        private DevExpress.XtraGrid.Views.Grid.GridView grvZYB_WXYS;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit6View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit7;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit7View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit8;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit8View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        /// <summary>
        /// dockPanel2 shows its content through dockPanel2_Container, like the other dock panels
        /// held by dockManager1.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        /// <summary>
        /// grdQuery and grvQuery are public, unlike every other field here, so code outside this
        /// class can reach them. Renaming them or changing their types breaks those outside
        /// references.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdQuery;
        public DevExpress.XtraGrid.Views.Grid.GridView grvQuery;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        /// <summary>
        /// dateStart_MainCheck and dateEnd_MainCheck are separate DateEdit controls. Nothing in
        /// their declarations makes the start date come before the end date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEnd_MainCheck;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit dateStart_MainCheck;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// A LayoutControl places each control it hosts through a LayoutControlItem inside
        /// layoutControlGroup1, while the EmptySpaceItems only reserve blank space. Moving or
        /// resizing a hosted control means changing its layout item, because the LayoutControl
        /// overrides the control's own Location and Size.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl_RightBottom;
        private DevExpress.XtraEditors.TextEdit txtKsFilter;
        private DevExpress.XtraEditors.LookUpEdit lueKSName;
        private DevExpress.XtraEditors.MemoEdit txtAdviceName;
        private DevExpress.XtraEditors.SimpleButton btnModdlyChMain;
        private DevExpress.XtraEditors.SimpleButton btnAddM_Advice;
        private DevExpress.XtraEditors.MemoEdit txtCheckResult;
        private DevExpress.XtraEditors.MemoEdit txtAdvice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Like the other SplitContainerControl fields, this one splits its area into two panels
        /// whose sizes depend on each other.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Right;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage14;
        /// <summary>
        /// gdAdviceCheck2 and gvAdviceCheck2 are a separate grid and view from gdAdviceCheck and
        /// gvAdviceCheck. The two grids show the same rows only if both are bound to the same data
        /// source, and in that case an edit made in one appears in the other.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gdAdviceCheck2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdviceCheck2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        /// <summary>
        /// A search lookup editor paired with gridView13 as its popup view. The editor stores the
        /// ValueMember of the row chosen in that popup.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        /// <summary>
        /// GroupControl draws a captioned border around its child controls. Setting Enabled or
        /// Visible on it applies to everything inside.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.GroupControl groupControl_CheckedItem;
        /// <summary>
        /// repositoryItemMemoEdit6 and repositoryItemMemoEdit7 are multi-line cell editors. Each is
        /// a settings object that can be shared by several columns, so changing one changes each
        /// column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;


    }
}
