/*
 * Declares the state of a partial DevExpress XtraForm and nothing else: it has no methods. There
 * is a static slot typed as the form itself and static QueryAcs, BookOrReg, BookAccess,
 * RegisterAccess and SortTimeAccess references that every instance shares. Each instance also gets
 * its own BE and BF objects, built by field initializers. Those initializers run in declaration
 * order on every construction, before the base-class constructor and any constructor body, so each
 * form starts with fresh objects and an empty DataTable. The touchAcs, paperAcs and exInfoAcs
 * fields and every control field have no initializer, so they stay null until assigned.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using CheckUpBE;
using CheckUpBF;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户合同登记
    /// </summary>
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 初始化变量
        /// <summary>
        /// Static, so one slot serves every instance of the form for the life of the application
        /// domain. It starts null and keeps whatever form it is given reachable until it is set
        /// again.
        /// </summary>
        private static  ZhiYeClientAccess FrmClientAcs = null;
        /// <summary>
        /// Each construction builds a new Tj_reg_timeBE here, before any constructor body runs.
        /// Instance code therefore finds it non-null unless something reassigns it.
        /// </summary>
        private CheckUpBE.Tj_reg_timeBE tj_reg_TimeBE = new Tj_reg_timeBE();
        /// <summary>
        /// Has no access modifier, so C# makes it private. It is created in the same initializer
        /// pass as tj_reg_TimeBE, right after it in declaration order.
        /// </summary>
        Tj_reg_timeBF tj_reg_TimeBF = new Tj_reg_timeBF();
        /// <summary>
        /// Starts with no columns and no rows. Code that reads it before it is filled sees a
        /// Rows.Count of 0, not a null reference.
        /// </summary>
        System.Data.DataTable dtQx = new System.Data.DataTable();
        /// <summary>
        /// 查询登记预约信息
        /// </summary>
        public static  QueryAcs qAcs;
        /// <summary>
        /// 登记预约
        /// </summary>
        public static BookOrReg bOr;
        /// <summary>
        /// 预约
        /// </summary>
        public static BookAccess bAcs;
        /// <summary>
        /// 登记
        /// </summary>
        public static RegisterAccess regAcs;
        /// <summary>
        /// 排检
        /// </summary>
        public static SortTimeAccess sorttimeAcs;
        #region 基本信息初始化变量
        /// <summary>
        /// 客户联系方式表BE
        /// </summary>
        CheckUpBE.Kh_client_contactBE kh_client_contactBE = new Kh_client_contactBE();
        /// <summary>
        /// 客户联系方式表BF
        /// </summary>
        CheckUpBF.Kh_client_contactBF kh_client_contactBF = new Kh_client_contactBF();
        /// <summary>
        /// 客户证件信息表BE
        /// </summary>
        CheckUpBE.Kh_client_certificateBE kh_client_certificateBE = new Kh_client_certificateBE();
        /// <summary>
        /// 客户证件信息表BF
        /// </summary>
        CheckUpBF.Kh_client_certificateBF kh_client_certificateBF = new Kh_client_certificateBF();
        /// <summary>
        /// 客户扩展信息表BE
        /// </summary>
        CheckUpBE.Kh_client_ext_infoBE kh_client_ext_infoBE = new Kh_client_ext_infoBE();
        /// <summary>
        /// 客户扩展信息表BF
        /// </summary>
        CheckUpBF.Kh_client_ext_infoBF kh_client_ext_infoBF=new Kh_client_ext_infoBF();
        /// <summary>
        /// 客户基本信息表BE
        /// </summary>
       CheckUpBE.Kh_clientBE kh_clientBE = new Kh_clientBE();
        /// <summary>
        /// 客户照片信息表BE
        /// </summary>
      CheckUpBE.Kh_photoBE kh_photoBE = new Kh_photoBE();
        /// <summary>
        /// 客户信息集合
        /// </summary>
        private CheckUpBE.Kh_client_infoBE kh_client_infoBE = new CheckUpBE.Kh_client_infoBE();
        /// <summary>
        /// 前台BF
        /// </summary>
        CheckUpBF.QianTaiBF qianTaiBF = new QianTaiBF();
        /// <summary>
        /// 登记登记表BF
        /// </summary>
        CheckUpBF.RegBF regBF = new RegBF();
        /// <summary>
        /// 预约登记表BE
        /// </summary>
        CheckUpBE.Tj_arrangeBE tj_arrangeBE = new Tj_arrangeBE();
        /// <summary>
        /// 预约登记表BF
        /// </summary>
        CheckUpBF.Tj_arrangeBF tj_arrangeBF = new Tj_arrangeBF();
        /// <summary>
        /// 系统参数表BF
        /// </summary>
        Query_sys_para_lstBF sys_ParaBF = new Query_sys_para_lstBF();
        /// <summary>
        /// 排队BF
        /// </summary>
        PaiDuiBF paiduiBF = new PaiDuiBF();

        /// <summary>
        /// Like the entity and facade fields above it, this is a new Jb_worker_lstBE per form
        /// instance. Because it is a field, the values set on it persist between calls on the same
        /// form.
        /// </summary>
        Jb_worker_lstBE jb_worker = new Jb_worker_lstBE();
        #endregion
        /// <summary>
        /// 客户触检类型输入参数
        /// </summary>
        TouchAccess touchAcs;
        /// <summary>
        /// 客户证件信息输入参数
        /// </summary>
        PaperAccess paperAcs;
        /// <summary>
        /// 客户其他信息输入参数
        /// </summary>
        ExInfoAccess exInfoAcs;
        #endregion

        #region 界面控件
        /// <summary>
        /// A DevExpress BarManager shows its Bar objects inside BarDockControls at the container
        /// edges. The four dock controls declared next carry Top, Bottom, Left and Right in their
        /// names.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// A BarLargeButtonItem reports clicks through the ItemClick event it inherits from
        /// BarItem; it has no Click event of its own.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barItem_CustInfo;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_MealItem;
        private DevExpress.XtraBars.BarLargeButtonItem barItem_SortTime;
        /// <summary>
        /// A SplitContainerControl divides its area into Panel1 and Panel2, and either panel can be
        /// collapsed. Controls must be added to one of those panels, not to the container itself.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// An XtraTabControl keeps its pages in TabPages and shows one at a time through
        /// SelectedTabPage. Pages that are not selected may not have created their child controls'
        /// handles yet.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTab_MealItem;
        private DevExpress.XtraTab.XtraTabPage TabPage_MealItem;
        private DevExpress.XtraTab.XtraTabPage TabPage_AddSubtract;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage TabPage_PJ;
        /// <summary>
        /// Holds xtraTabPage_AllIfno and xtraTabPage_Query, among others. The identifier
        /// xtraTabPage_AllIfno must be typed exactly as spelled wherever it is referenced.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTab_CustInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_AllIfno;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// A LayoutControl positions its hosted controls through LayoutControlItems under a root
        /// LayoutControlGroup. To move or resize an editor here, change its item; setting the
        /// editor's own Location or Size does not last.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutCusInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit9;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.DateEdit dateEdit4;
        private DevExpress.XtraEditors.CalcEdit calcEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit11;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit4;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        /// <summary>
        /// An EmptySpaceItem takes up free cells in a LayoutControl so the neighbouring items keep
        /// their size instead of stretching into the gap.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        /// <summary>
        /// TextEdit.Text is always a string, and EditValue may be null when the box is empty. Code
        /// that compares values should decide which of the two it reads.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtUserName_All;
        private DevExpress.XtraEditors.TextEdit txtUserCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_CustCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_CustName;
        /// <summary>
        /// A LookUpEdit's EditValue holds the ValueMember of the chosen row and is null when
        /// nothing is chosen. Text shows the DisplayMember, so saving Text instead of EditValue
        /// stores the label, not the key.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// When this DateEdit is cleared, EditValue becomes null and its DateTime property returns
        /// DateTime.MinValue. A blank birthday can therefore read as year 1 unless EditValue is
        /// checked first.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txtBirthday;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// The entry is held as free text. Nothing in this declaration limits its length or
        /// characters; that is set through the editor's Properties, such as MaxLength or a mask.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCardId_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Grade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit lookUp_MarrType;
        private DevExpress.XtraEditors.LookUpEdit lookUp_NationType;
        private DevExpress.XtraEditors.LookUpEdit lookUp_CountryType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// This is one of four UseState lookups; the others are lookUp_UseState_Touch,
        /// lookUp_UseState_Paper and lookUp_UseState_ExInfo. Each is a separate editor, so changing
        /// the list source or value type of one does not change the rest.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUp_UseState_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtAddress_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// MemoEdit is a multi-line editor. Its Text can contain line breaks, which matters if the
        /// value is written to a single-line field or column.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtMemo_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// A PictureEdit's EditValue can hold an Image or a byte array. The Image property returns
        /// the decoded picture, or null when the editor is empty.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit picUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_Image;
        /// <summary>
        /// Declared beside openImg and btnCamre, which are the other picture-related controls. The
        /// dialog shows a file chooser, and btnCamre's name points to a separate source for the
        /// picture.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSelectPic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnCamre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        /// <summary>
        /// btnRegister, btnSaveAndContiue and btnBooking (declared further down) each sit in their
        /// own layout item: layoutItemRegister, layoutItemSaveAndContinue and layoutItemBooking.
        /// Hiding an item's layout item hides the button and removes its cell.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRegister;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndContiue;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveAndContinue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRegister;
        /// <summary>
        /// Holds the xtraTab_TouchType, xtraTab_PaperInfo and xtraTab_ExternInfo pages. Each page
        /// repeats the same pattern: a split container, a grid, a layout of editors and a bar
        /// manager.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTab_OtherInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTab_TouchType;
        private DevExpress.XtraEditors.SplitContainerControl splitTouchType;
        /// <summary>
        /// A GridControl shows its data through its MainView. Several views can be declared per
        /// grid, as with grv_TouchMode and gridView2 here, but only the MainView appears at the top
        /// level.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grd_TouchMode;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_TouchMode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabPage xtraTab_PaperInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTab_ExternInfo;
        /// <summary>
        /// Hosts the touch editors and their buttons. Each button and editor sits inside its own
        /// LayoutControlItem, so visibility is controlled through those items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutTouchType;
        /// <summary>
        /// Its EditValue is the key of the chosen row, and null until a row is picked, so code must
        /// check for null before building a record from it.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUp_TouchType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.LookUpEdit lookUp_UseState_Touch;
        private DevExpress.XtraEditors.MemoEdit txtMemo_Touch;
        private DevExpress.XtraEditors.TextEdit txtTouchBody;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        /// <summary>
        /// btnSaveAndContinue_TouchMode, btnCancel_TouchMode, btnClear_TouchMode and
        /// btnSaveAndExit_TouchMode form a button set. The same set appears with _PaperInfo and
        /// _ExInfo suffixes. They are separate controls, so each set's behaviour is wired on its
        /// own.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnSaveAndContinue_TouchMode;
        /// <summary>
        /// A TextEdit returns the sort order as a string. It has to be parsed to sort by number,
        /// and an empty box yields an empty string, not 0.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSort_Touch;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_TouchSort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.SimpleButton btnCancel_TouchMode;
        private DevExpress.XtraEditors.SimpleButton btnClear_TouchMode;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit_TouchMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        /// <summary>
        /// Holds grd_PaperInfo in one panel and layout_PaperInfo, with its editors and buttons, in
        /// the other.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitPaperInfo;
        private DevExpress.XtraGrid.GridControl grd_PaperInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_PaperInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControl layout_PaperInfo;
        private DevExpress.XtraEditors.SimpleButton btnCancel_PaperInfo;
        private DevExpress.XtraEditors.SimpleButton btnClear_PaperInfo;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit_PaperInfo;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndContinue_PaperInfo;
        /// <summary>
        /// Like txtSort_Touch, this sort order arrives as text and needs parsing. An empty or
        /// non-numeric entry makes int.Parse throw, whereas int.TryParse reports false.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSort_Paper;
        private DevExpress.XtraEditors.LookUpEdit lookUp_UseState_Paper;
        private DevExpress.XtraEditors.MemoEdit txtMemo_Paper;
        private DevExpress.XtraEditors.TextEdit txtPaperNumber;
        /// <summary>
        /// Null EditValue means no paper type is chosen. Its value type follows whatever
        /// ValueMember the lookup is bound to.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUp_PaperType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layout_Sort_Paper;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        /// <summary>
        /// The extern-info tab repeats the paper-info structure: a grid in one panel and a layout
        /// with editors and the four-button set in the other.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitExInfo;
        private DevExpress.XtraGrid.GridControl grd_ExternInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_ExternInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraLayout.LayoutControl layout_ExInfo;
        private DevExpress.XtraEditors.SimpleButton btnCancel_ExInfo;
        private DevExpress.XtraEditors.SimpleButton btnClear_ExInfo;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit_ExInfo;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndContinue_ExInfo;
        /// <summary>
        /// Holds the extern-info sort order as a string, just as txtSort_Touch and txtSort_Paper
        /// do.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSort_ExInfo;
        private DevExpress.XtraEditors.LookUpEdit lookUp_UseState_ExInfo;
        private DevExpress.XtraEditors.MemoEdit txtMemo_ExInfo;
        private DevExpress.XtraEditors.TextEdit txtExInfoBody;
        private DevExpress.XtraEditors.LookUpEdit lookUp_ExInfoType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutSort_ExInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        /// <summary>
        /// Four BarManagers are declared: barManager1, barManager_TouchType, barManager_PaperInfo
        /// and barManager_ExternInfo. There are sixteen BarDockControls, four for each manager: the
        /// four named edge controls plus barDockControl1 through barDockControl12.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        /// <summary>
        /// This manager's bar items use the barTouchType_ prefix. Its dock controls and bar are
        /// declared as separate fields nearby.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_TouchType;
        private DevExpress.XtraBars.Bar bar_TouchType;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Union;
        /// <summary>
        /// Further dock controls in the same numbered series as barDockControl1 to barDockControl4.
        /// The numbers alone do not say which manager each belongs to.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        /// <summary>
        /// Carries the ten barPaperInfo_ items declared just below: Add, Modify, Delete, MoveUp,
        /// MoveDown, Commit, Refresh, Print, Find and Union.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_PaperInfo;
        private DevExpress.XtraBars.Bar bar_PaperInfo;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Union;
        /// <summary>
        /// Its items use the barExternInfo_ prefix. barExternInfo_Add is declared further down than
        /// the other nine, but it is part of the same set.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_ExternInfo;
        private DevExpress.XtraBars.Bar bar_ExternInfo;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Union;
        /// <summary>
        /// OpenFileDialog.ShowDialog returns DialogResult.OK only when a file was picked. On
        /// cancel, FileName keeps its previous value, which is an empty string at first, so check
        /// the result before reading FileName.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openImg;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.LookUpEdit lookUp_TraceType;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// Holds the add/subtract grids and groups declared nearby. Collapsing a panel hides its
        /// contents without disposing them.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitAddSubtract;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraLayout.LayoutControl layoutControl_AddSub;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        /// <summary>
        /// The spelling AddStract is part of several identifiers, including btnOk_AddStract,
        /// txtMoney_AddStract, btnChangeDisCount_AddStract, spinDiscount_AddStract and
        /// txtMoney_AddStract_Sj. It must be matched exactly in references.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOk_AddStract;
        /// <summary>
        /// This amount is held as text. Parsing it as decimal rather than double keeps cent values
        /// exact: 0.1 + 0.2 is exactly 0.3 in decimal but 0.30000000000000004 in double.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMoney_AddStract;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQRCZ;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraLayout.LayoutControl layout_PayMoney;
        private DevExpress.XtraEditors.TextEdit txtMoney_Item;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        /// <summary>
        /// A ComboBoxEdit can allow typed text as well as list picks, depending on its
        /// TextEditStyle. Its value can therefore be text that is not in the item list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comPJ_Nums;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        /// <summary>
        /// A ChartControl draws the Series added to it. With no series or no points it shows an
        /// empty chart, not an error.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl_PJNums;
        /// <summary>
        /// cheCust and cheSystem are independent CheckEdits. Both can be checked at once unless
        /// their Properties.RadioGroupIndex puts them in the same group.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cheCust;
        private DevExpress.XtraEditors.CheckEdit cheSystem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        /// <summary>
        /// Date range editors; datePJ_Start is declared next. Each returns DateTime.MinValue from
        /// DateTime when cleared, so an empty start compares as earlier than any real date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit datePJ_End;
        private DevExpress.XtraEditors.DateEdit datePJ_Start;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl_PJ;
        /// <summary>
        /// Declared with the dateSetPJ and timeSetPJ editors.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cheHaveTime;
        /// <summary>
        /// Date and time are held in separate editors: dateSetPJ_Start and timeSetPJ_Start, and
        /// likewise for the end. A TimeEdit's value is a full DateTime, so combining them means
        /// taking the Date of the DateEdit plus the TimeOfDay of the TimeEdit.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateSetPJ_Start;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.SimpleButton btnSetPJ;
        private DevExpress.XtraEditors.DateEdit dateSetPJ_End;
        private DevExpress.XtraEditors.TimeEdit timeSetPJ_End;
        private DevExpress.XtraEditors.TimeEdit timeSetPJ_Start;
        /// <summary>
        /// Layout items for timeSetPJ_Start and timeSetPJ_End that are named rather than numbered.
        /// They can be hidden on their own to take the time fields out of the layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PJ_TimeStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PJ_TimeEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// SpinEdit.Value is a decimal. The allowed range comes from Properties.MinValue and
        /// MaxValue; when both are 0, DevExpress applies no range limit.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinDisCount_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraBars.BarLargeButtonItem barIsShowAddSubtract;
        private DevExpress.XtraEditors.SimpleButton btnBooking;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBooking;
        /// <summary>
        /// There are several barcode-related editors: txtBarCode, txtBarCode_Q, txtBarCode_AddSub
        /// and txtBarCodeNums. They are separate controls, so each holds its own text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.SimpleButton btnChangeDiscount_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraEditors.GroupControl groupPrintAcs;
        private DevExpress.XtraLayout.LayoutControl layout_Access;
        private DevExpress.XtraEditors.SimpleButton btnSortTime;
        private DevExpress.XtraEditors.SimpleButton btnMealRegister_Save;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        /// <summary>
        /// The print controls come in two sets, one with the _Select suffix and one with _AddSub.
        /// Each set has its own combo, preview check and button for the barcode, the direction bill
        /// and the bill.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit com_Print_BarCode;
        /// <summary>
        /// The barcode count is held as text. Using it as a number needs parsing, and an empty box
        /// is an empty string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBarCodeNums;
        private DevExpress.XtraEditors.SimpleButton btnPrintDireBill_Select;
        private DevExpress.XtraEditors.ComboBoxEdit com_Print_direction;
        /// <summary>
        /// A CheckEdit's Checked is a bool. With AllowGrayed on it can also carry an indeterminate
        /// CheckState, which Checked reports as false.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chePrvDirBill_Select;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_prvdirPrints1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_dirPrints1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_bars1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_barPrints1;
        private DevExpress.XtraEditors.SimpleButton btnPrintBarCode_Select;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_SaveCustInfo;
        private DevExpress.XtraEditors.SimpleButton btnChangeDisCount_AddStract;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemJEJS;
        private DevExpress.XtraEditors.SplitContainerControl splitCom;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// A custom control placed among the DevExpress editors. Its type is named here only, so
        /// its behaviour is taken as it stands.
        /// </summary>
        private SurePostion.LW_SurePostion lW_SurePostion1;
        private DevExpress.XtraEditors.SpinEdit spinDiscount_AddStract;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton btnPrintBill_Select;
        private DevExpress.XtraEditors.ComboBoxEdit com_Print_Bill;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPjPrint_1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_Btn_PJ_1;
        private DevExpress.XtraEditors.SimpleButton btnQueryPj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// A TreeList shows hierarchical nodes through its Nodes collection. FocusedNode is null
        /// when nothing is focused, so check it before reading node values.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeMealGroup;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// An ImageList stores images by index and by key. Controls that reference it by index show
        /// the wrong picture or none if images are reordered or removed.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// These are amount editors held as text, just like txtMoney_AddStract, so decimal parsing
        /// applies to each. txtMoney_AddStract_Sj, declared below, belongs to the same group.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSj_Money_Item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.TextEdit txtMoney_AddStract_Sj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraEditors.TimeEdit timePJ_Start;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraEditors.TimeEdit timePJ_End;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        /// <summary>
        /// A ButtonEdit is a text box with embedded buttons. Clicks on those buttons raise
        /// ButtonClick, not Click, and the event reports which button was pressed.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnEditBusPersons;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private SurePostion.LW_ConSulutControl lW_ConSulutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        /// <summary>
        /// The AddSub print set: comDirPrints_AddSub, comBarCodePrints_AddSub and
        /// comBillPrints_AddSub, each with its own preview check and print button. It mirrors the
        /// _Select set, and each set keeps its own values.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comDirPrints_AddSub;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_DirPrints_Addsub;
        private DevExpress.XtraEditors.ComboBoxEdit comBarCodePrints_AddSub;
        private DevExpress.XtraEditors.CheckEdit chePrvDirBill_AddSub;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_DirPrv_Addsub;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_barPrints_Addsub;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.CheckEdit chePrvBill_AddSub;
        private DevExpress.XtraEditors.CheckEdit chePrvbarCode_AddSub;
        private DevExpress.XtraEditors.ComboBoxEdit comBillPrints_AddSub;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPjPrint_2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_barPrv_Addsub;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_Prview_PJ_2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_barNum_Addsub;
        private DevExpress.XtraEditors.SimpleButton btnPrintBarCode_AddSub;
        private DevExpress.XtraEditors.SimpleButton btnPrintBill_AddSub;
        private DevExpress.XtraEditors.SimpleButton btnPrintDireBill_AddSub;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_Dirbtn_Addsub;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_Btn_PJ_2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_barbtn_Addsub;
        private DevExpress.XtraEditors.CheckEdit chePrvBill_Select;
        private DevExpress.XtraEditors.CheckEdit chePrvbarCode_Select;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_prvbarPrints1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_Prview_PJ_1;
        private DevExpress.XtraEditors.SimpleButton btnAddAndSubtract;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        /// <summary>
        /// Age is held as text in its own editor. It does not follow from txtBirthday by itself;
        /// keeping the two consistent takes code.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAges;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Add;
        /// <summary>
        /// spinMealdiscount and spinAddSubMealdiscout are separate SpinEdits, along with
        /// spinDisCount_Item and spinDiscount_AddStract. Each has its own Value and range.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinMealdiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SpinEdit spinAddSubMealdiscout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        /// <summary>
        /// textEdit2, textEdit3 and textEdit4 appear with layoutItem_DeMobile, layoutItem_Dephone
        /// and layoutItem_DeEmail. Which editor sits in which item depends on how the items are set
        /// up, so check that before relying on the order.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_DeMobile;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_Dephone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_DeEmail;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBtnExterInfo;
        /// <summary>
        /// Hosts txtMealPYM in its own small layout, apart from the main customer layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl_MealPYM;
        private DevExpress.XtraEditors.TextEdit txtMealPYM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Declared apart from the other barTouchType_ items, it completes the same ten-item set
        /// that the barPaperInfo_ and barExternInfo_ prefixes carry.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Modify;
        /// <summary>
        /// There are six grids, each with its own GridView. Meal items come as a NoSelect and
        /// Select pair, add/subtract items as a NoSelect_AddSubtract and Select_AddSubtract pair,
        /// and grdAddList and grdSubtractList form the third pair.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdMeal_NoSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal_NoSelect;
        private DevExpress.XtraGrid.GridControl grdMeal_Select;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal_Select;
        private DevExpress.XtraGrid.GridControl grdNoSelect_AddSubtract_Item;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNoSelect_AddSubtract_Item;
        private DevExpress.XtraGrid.GridControl grdSelect_AddSubtract_Item;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSelect_AddSubtract_Item;
        private DevExpress.XtraGrid.GridControl grdAddList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAddList;
        private DevExpress.XtraGrid.GridControl grdSubtractList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSubtractList;
        /// <summary>
        /// A ContextMenuStrip opens on right-click only on the controls it is assigned to. Each
        /// item raises its own Click event, so every menu item here is wired separately.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenu_MealNoSelectItem;
        /// <summary>
        /// C# allows identifiers with non-ASCII letters such as these. Code that refers to them
        /// must use exactly the same characters.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 关闭分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem popup_To_Yes_Select;
        private System.Windows.Forms.ContextMenuStrip contextMenu_MealSelectItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有分组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem popup_To_No_Select;
        private System.Windows.Forms.ContextMenuStrip Menu_NoSelect_AddSubtract_Item;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有分组ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem popup_To_AddList;
        private System.Windows.Forms.ContextMenuStrip Menu_Select_AddSubtract_Item;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有分组ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem popup_To_RemoveList;
        private System.Windows.Forms.ContextMenuStrip contextMenu_AddItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有分组ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 修改项目折扣率ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Add_ToNoSelect;
        private System.Windows.Forms.ContextMenuStrip contextMenu_RemItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有分组ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Remove_ToSelect;
        /// <summary>
        /// Hosts the query editors from txtBarCode_Q through txtCardID_Q, plus txtGroup_Q,
        /// btnQuery_BorR, btnQuery_All and the grdQuery grid.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Query;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Query;
        private DevExpress.XtraEditors.TextEdit txtBarCode_Q;
        private DevExpress.XtraEditors.TextEdit txtCid_Q;
        private DevExpress.XtraEditors.TextEdit txtPYM_Q;
        private DevExpress.XtraEditors.TextEdit txtName_Q;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraEditors.TextEdit txtMobile_Q;
        private DevExpress.XtraEditors.TextEdit txtPhone_Q;
        private DevExpress.XtraEditors.TextEdit txtCardID_Q;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraEditors.SimpleButton btnQuery_BorR;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_BorR;
        /// <summary>
        /// A custom control type with a generic name. It is used here only as a field.
        /// </summary>
        private MyControl.UserControl1 txtGroup_Q;
        private DevExpress.XtraEditors.SimpleButton btnQuery_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        /// <summary>
        /// grvQuery's focused row handle is negative when no data row is focused. Code that reads
        /// the focused row should check it first.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdQuery;
        private DevExpress.XtraGrid.Views.Grid.GridView grvQuery;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer_Query;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtBarCode_AddSub;
        private DevExpress.XtraEditors.TextEdit txtTrade;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        /// <summary>
        /// A DevExpress CheckEdit, while radBandR, radRegister, radBooking and radOpenAouct below
        /// are WinForms RadioButtons. The two kinds raise different events, CheckedChanged in both
        /// cases but with different sender types.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cheIncludeGroup;
        /// <summary>
        /// With AutoCheck left on, its default, WinForms RadioButtons that share a parent container
        /// clear one another when one is checked. Exclusivity among these four therefore depends on
        /// them having the same parent.
        /// </summary>
        private System.Windows.Forms.RadioButton radBandR;
        private System.Windows.Forms.RadioButton radRegister;
        private System.Windows.Forms.RadioButton radBooking;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_radBook;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_radReg;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_CheBandR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// Declared next to contextMenu_BorR_New and its menu items, which are listed below.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnNewAddBorR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txtMealName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem137;
        /// <summary>
        /// This name differs from txtMealName only by letter case and an underscore. C# treats them
        /// as two separate fields, so check which one a change is meant for.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtmeal_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem138;
        private System.Windows.Forms.ContextMenuStrip contextMenu_BorR_New;
        private System.Windows.Forms.ToolStripMenuItem 新预约ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新登记ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnSetPrints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private System.Windows.Forms.ToolStripMenuItem 此客户新预约ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 此客户新登记ToolStripMenuItem;
        /// <summary>
        /// A fourth RadioButton. Whether it clears the other three depends on whether it shares
        /// their parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton radOpenAouct;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_radOpen;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// chkCBarcode and chkAddBar are independent DevExpress CheckEdits. Unlike the
        /// RadioButtons, they do not clear each other.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCBarcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.CheckEdit chkAddBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraEditors.SimpleButton btnWriteCard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private System.Windows.Forms.ToolStripMenuItem 创建体检卡ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看客户横向体检结果ToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// A WinForms ListView whose layout is set by its View property: LargeIcon, SmallIcon,
        /// Details, List or Tile. Columns only appear in Details view.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 大图标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 小图标ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 详细列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 列表ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnSetServer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraEditors.SimpleButton btnSetRegServer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        /// <summary>
        /// These are ToolStripSeparators. So are the fields named toolStripMenuItem1 through
        /// toolStripMenuItem6, despite their names: they draw a divider and raise no useful Click.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 复制条码ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// A TextEdit inside panelControl1 with labelControl1. It sits outside the layout controls,
        /// so its position is set directly, not through a LayoutControlItem.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtJhgl;
        private DevExpress.XtraEditors.SimpleButton btnRegToday;
        private DevExpress.XtraEditors.SimpleButton btnBookToday;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private System.Windows.Forms.ToolStripMenuItem 此客户排检信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 删除此客户此次体检信息;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        /// <summary>
        /// Another amount held as text, so it needs decimal parsing just like the other money
        /// editors.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtYJMoney_item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        /// <summary>
        /// It has its own layout item, layoutPici, so hiding that item removes the lookup and its
        /// cell from the layout.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueGrouPici;
        private DevExpress.XtraLayout.LayoutControlItem layoutPici;
        private DevExpress.XtraEditors.TextEdit txtRegPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private System.Windows.Forms.ToolStripMenuItem 预览ToolStripMenuItem;
        /// <summary>
        /// Three distinct menu items whose names differ only by the suffixes 1 and 2. Each needs
        /// its own handler wiring.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 预览条形码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 预览条形码ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 预览条形码ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// contextMenuMealSelect and contextMenuSetNewMeal are two separate menus, and each holds
        /// its own ToolStripMenuItem fields.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuMealSelect;
        private System.Windows.Forms.ToolStripMenuItem 设置套餐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 此客户加减项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印指引单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 预览指引单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 设置套餐ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuSetNewMeal;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        /// <summary>
        /// Another ButtonEdit, so its embedded buttons report through ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnYwyAddSubItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 修改套餐价格ToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txtAddItemPYM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private System.Windows.Forms.Label labBatch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        /// <summary>
        /// A PopupContainerEdit shows the control set in Properties.PopupControl, presumably
        /// popupContainerControl1 with trlGroupStruct. It does not read a value from that content
        /// itself: its EditValue must be set by code, for example in the QueryResultValue event.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit lueGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraTreeList.TreeList trlGroupStruct;
        /// <summary>
        /// A TreeListColumn shows the data field named by its FieldName. tlcGroupID and treeGroupId
        /// are separate columns despite their similar names.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroupID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeGroupId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        /// <summary>
        /// Two separate menu items with their own Click events. Their handlers should expect that
        /// no rows, or several rows, may be selected.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 选中审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选中取消审核ToolStripMenuItem;
        /// <summary>
        /// Sits in layoutControlItem81. Like the other lookups, its EditValue is null until a row
        /// is chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUp_jclb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        /// <summary>
        /// Holds text only; any lookup or filtering keyed on it needs code attached to its events.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtComPym;
        #endregion
    }
}
