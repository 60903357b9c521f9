/*
 * Lets a user view and edit one client's three kinds of supplementary records (contact methods,
 * identity documents and extended information), each on its own tab with a grid, a toolbar and a
 * side editor panel. The caller constructs the form and calls Init_ExterInfo with a client id,
 * which stores the id in cid and fills all three grids through the SetDataSource_ methods; those
 * same methods run again to refresh a grid after a change. Toolbar handlers set a per-tab mode
 * field (touchAcs, paperAcs, exInfoAcs), disable the conflicting toolbar buttons and reveal the
 * editor panel. When modifying, they copy the focused grid row into the editors. Deletes go
 * through the contact BF object, which reports errors through a ref message string, and the grid
 * is reloaded only when that string stays empty.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraGrid.Columns;
using ReportBF;
using ExcelFormat;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    public partial class FrmSimpleExtenterInfo : DevExpress.XtraEditors.XtraForm
    {
        #region 变量定义
        /// <summary>
        /// Logged-in worker passed to the one-argument constructor; the delete handler reads its
        /// Worker_id, so the parameterless constructor leaves the form without the value that path
        /// needs.
        /// </summary>
        CheckUpBE.Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Entity/business-object pairs for the three record kinds, plus a client entity; they stay
        /// null until FrmSimpleExtenterInfo_Load creates them, so handlers that use them only work
        /// after the form has loaded.
        /// </summary>
        CheckUpBE.Kh_client_contactBE kh_client_contactBE;
        CheckUpBF.Kh_client_contactBF kh_client_contactBF;
        CheckUpBE.Kh_client_certificateBE kh_client_certificateBE;
        CheckUpBF.Kh_client_certificateBF kh_client_certificateBF;
        CheckUpBE.Kh_client_ext_infoBE kh_client_ext_infoBE;
        CheckUpBF.Kh_client_ext_infoBF kh_client_ext_infoBF;
        CheckUpBE.Kh_clientBE kh_clientBE;

        /// <summary>
        /// Current edit mode of each tab's editor panel, set by the toolbar handlers (Add, Modify,
        /// Delete) so later steps know which action is in progress.
        /// </summary>
        TouchAccess touchAcs;
        PaperAccess paperAcs;
        ExInfoAccess exInfoAcs;

        /// <summary>
        /// Client whose records are shown; it is 0 until Init_ExterInfo stores a real id, and the
        /// delete handler reloads the contact grid with this value.
        /// </summary>
        int cid = 0;
        #endregion

        #region 控件
        /// <summary>
        /// Tab control holding the three pages; each page pairs a grid with a layout editor inside
        /// a split container whose second panel is revealed only while adding or modifying.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTab_OtherInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTab_TouchType;
        private DevExpress.XtraTab.XtraTabPage xtraTab_PaperInfo;
        private DevExpress.XtraEditors.SplitContainerControl splitPaperInfo;
        private DevExpress.XtraGrid.GridControl grd_PaperInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_PaperInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControl layout_PaperInfo;
        private DevExpress.XtraEditors.SimpleButton btnCancel_PaperInfo;
        private DevExpress.XtraEditors.SimpleButton btnClear_PaperInfo;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit_PaperInfo;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndContinue_PaperInfo;
        private DevExpress.XtraEditors.TextEdit txtSort_Paper;
        private DevExpress.XtraEditors.LookUpEdit lookUp_UseState_Paper;
        private DevExpress.XtraEditors.MemoEdit txtMemo_Paper;
        private DevExpress.XtraEditors.TextEdit txtPaperNumber;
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraTab.XtraTabPage xtraTab_ExternInfo;
        private DevExpress.XtraEditors.SplitContainerControl splitExInfo;
        private DevExpress.XtraGrid.GridControl grd_ExternInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_ExternInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraLayout.LayoutControl layout_ExInfo;
        private DevExpress.XtraEditors.SimpleButton btnCancel_ExInfo;
        private DevExpress.XtraEditors.SimpleButton btnClear_ExInfo;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit_ExInfo;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndContinue_ExInfo;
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
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// Each tab has its own BarManager, toolbar and four dock controls, so the
        /// Add/Modify/Delete buttons of one tab can be enabled or disabled without affecting the
        /// others.
        /// </summary>
        private DevExpress.XtraBars.Bar bar_ExternInfo;
        private DevExpress.XtraBars.Bar bar_PaperInfo;
        private DevExpress.XtraBars.Bar bar_TouchType;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarManager barManager_PaperInfo;
        private DevExpress.XtraBars.Bar bar4;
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
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarManager barManager_ExternInfo;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Union;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager_TouchType;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Find;
        private DevExpress.XtraBars.BarLargeButtonItem barTouchType_Union;
        private DevExpress.XtraBars.Bar bar7;
        private DevExpress.XtraBars.Bar bar8;
        /// <summary>
        /// Split container for the contact tab; the Add and Modify handlers set PanelVisibility to
        /// Both so the editor appears beside the grid.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitTouchType;
        private DevExpress.XtraGrid.GridControl grd_TouchMode;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_TouchMode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControl layoutTouchType;
        private DevExpress.XtraEditors.SimpleButton btnCancel_TouchMode;
        private DevExpress.XtraEditors.SimpleButton btnClear_TouchMode;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit_TouchMode;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndContinue_TouchMode;
        private DevExpress.XtraEditors.TextEdit txtSort_Touch;
        private DevExpress.XtraEditors.LookUpEdit lookUp_UseState_Touch;
        private DevExpress.XtraEditors.MemoEdit txtMemo_Touch;
        private DevExpress.XtraEditors.TextEdit txtTouchBody;
        private DevExpress.XtraEditors.LookUpEdit lookUp_TouchType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_TouchSort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Designer component container, created and filled by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 初始化

        /// <summary>
        /// Preferred constructor: builds the controls and keeps the worker whose id is sent with
        /// deletes.
        /// </summary>
        public FrmSimpleExtenterInfo(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        /// <summary>
        /// Builds the controls only; jb_worker stays null, so the contact delete path cannot supply
        /// a worker id from this instance.
        /// </summary>
        public FrmSimpleExtenterInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads: creates the BE/BF objects used by the edit handlers, then sets
        /// up the type and use-state lookups of all three editors; it loads no grid data, which is
        /// left to Init_ExterInfo.
        /// </summary>
        private void FrmSimpleExtenterInfo_Load(object sender, EventArgs e)
        {
            kh_client_contactBE = new CheckUpBE.Kh_client_contactBE();
            kh_client_contactBF = new CheckUpBF.Kh_client_contactBF();
            kh_client_certificateBE = new CheckUpBE.Kh_client_certificateBE();
            kh_client_certificateBF = new CheckUpBF.Kh_client_certificateBF();
            kh_client_ext_infoBE = new CheckUpBE.Kh_client_ext_infoBE();
            kh_client_ext_infoBF = new CheckUpBF.Kh_client_ext_infoBF();
            kh_clientBE = new CheckUpBE.Kh_clientBE();

            // Lookup initialisers for the contact, extended-info and document editors; they read
            // no client id, so their order relative to Init_ExterInfo does not matter.
            Init_TouchType();
            Init_UseState_ExInfo();
            Init_ExInfoType();
            Init_UseState_PaperType();
            Init_PaperInfoType();
            Init_UseState_TouchType();
        }

        /// <summary>
        /// 初始化接触方式、证件信息、扩展信息
        /// </summary>
        /// <param name="Cid"></param>
        public void Init_ExterInfo(int Cid)
        {
            // Stored before loading so that later refreshes, such as the one after a delete,
            // target the same client.
            cid = Cid;
            SetDataSource_TouchMode(Cid);       //接触方式
            SetDataSource_PaperInfo(Cid);       //证件信息
            SetDataSource_ExInfo(Cid);          //扩展信息
        }
        /// <summary>
        /// 加载指定客户接触方式信息
        /// </summary>
        /// <param name="Cid"></param>
        public void SetDataSource_TouchMode(int Cid)
        {
            // A fresh BF object is created here rather than using the field set in Load, so this
            // method can run as soon as the constructor has finished, even before the form is
            // shown.
            grd_TouchMode.DataSource = new CheckUpBF.Kh_client_contactBF().GetDateByCid(Cid);
            // Captions, hidden columns and visible positions are reapplied after every rebind,
            // because setting DataSource can regenerate the columns from the new data.
            GridClass.DeSetHeaderCaption(grv_TouchMode, "CLIENT_CONTACT_ID", "客户联系方式ID");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_ID", "联系类型ID");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_NAME", "联系类型");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "CID", "客户ID");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTENT", "联系内容");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "MEMO", "备注");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "PLACE", "排序位置");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_ID", "使用状态ID");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_NAME", "使用状态");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY", "创建人ID");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY", "修改人ID");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY_NAME", "创建人");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY_NAME", "修改人");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_TIME", "创建时间");
            GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_TIME", "修改时间");
            // Hides the id, audit and IS_DEFALT_SHOW columns, which leaves seven visible columns
            // for the ordering calls below.
            GridClass.SetCellVisible(grv_TouchMode, "CLIENT_CONTACT_ID", false);
            GridClass.SetCellVisible(grv_TouchMode, "CONTACT_TYPE_ID", false);
            GridClass.SetCellVisible(grv_TouchMode, "CID", false);
            GridClass.SetCellVisible(grv_TouchMode, "USE_STATE_ID", false);
            GridClass.SetCellVisible(grv_TouchMode, "CREATE_BY", false);
            GridClass.SetCellVisible(grv_TouchMode, "MODIFY_BY", false);
            GridClass.SetCellVisible(grv_TouchMode, "CREATE_TIME", false);
            GridClass.SetCellVisible(grv_TouchMode, "MODIFY_TIME", false);
            GridClass.SetCellVisible(grv_TouchMode, "IS_DEFALT_SHOW", false);
            // Left-to-right display order: type, content, memo, place, use state, creator,
            // modifier, at positions 0 through 6.
            GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTACT_TYPE_NAME", 0);
            GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTENT", 1);
            GridClass.DeSetColVisibleIndex(grv_TouchMode, "MEMO", 2);
            GridClass.DeSetColVisibleIndex(grv_TouchMode, "PLACE", 3);
            GridClass.DeSetColVisibleIndex(grv_TouchMode, "USE_STATE_NAME", 4);
            GridClass.DeSetColVisibleIndex(grv_TouchMode, "CREATE_BY_NAME", 5);
            GridClass.DeSetColVisibleIndex(grv_TouchMode, "MODIFY_BY_NAME", 6);
        }
        /// <summary>
        /// 加载指定客户证件类型信息
        /// </summary>
        /// <param name="Cid"></param>
        public void SetDataSource_PaperInfo(int Cid)
        {
            // Same pattern as the contact grid: bind the client's rows through a new BF instance,
            // then apply captions, hidden columns and order.
            grd_PaperInfo.DataSource = new CheckUpBF.Kh_client_certificateBF().GetDateByCid(Cid);
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", "客户证件id");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "CID", "客户ID");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_ID", "客户证件类型id");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_NAME", "客户证件类型");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "CERTIFICATE_CODE", "证件号码");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "MEMO", "备注");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "PLACE", "排序位置");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "USE_STATE_ID", "使用状态ID");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "USE_STATE_NAME", "使用状态");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_BY", "创建人ID");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_BY", "修改人ID");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_BY_NAME", "创建人");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_BY_NAME", "修改人");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "CREATE_TIME", "创建时间");
            GridClass.DeSetHeaderCaption(grv_PaperInfo, "MODIFY_TIME", "修改时间");
            // Hides the certificate ids, type id, client id and audit columns, so the grid shows
            // type name, code, memo, place, state and the two user names.
            GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_ID", false);
            GridClass.SetCellVisible(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_ID", false);
            GridClass.SetCellVisible(grv_PaperInfo, "CID", false);
            GridClass.SetCellVisible(grv_PaperInfo, "USE_STATE_ID", false);
            GridClass.SetCellVisible(grv_PaperInfo, "CREATE_BY", false);
            GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_BY", false);
            GridClass.SetCellVisible(grv_PaperInfo, "CREATE_TIME", false);
            GridClass.SetCellVisible(grv_PaperInfo, "MODIFY_TIME", false);
            // Display order: certificate type, certificate code, memo, place, use state, creator,
            // modifier, at positions 0 to 6.
            GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CLIENT_CERTIFICATE_TYPE_NAME", 0);
            GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CERTIFICATE_CODE", 1);
            GridClass.DeSetColVisibleIndex(grv_PaperInfo, "MEMO", 2);
            GridClass.DeSetColVisibleIndex(grv_PaperInfo, "PLACE", 3);
            GridClass.DeSetColVisibleIndex(grv_PaperInfo, "USE_STATE_NAME", 4);
            GridClass.DeSetColVisibleIndex(grv_PaperInfo, "CREATE_BY_NAME", 5);
            GridClass.DeSetColVisibleIndex(grv_PaperInfo, "MODIFY_BY_NAME", 6);
        }
        /// <summary>
        /// 加载指定客户扩展信息
        /// </summary>
        /// <param name="Cid"></param>
        public void SetDataSource_ExInfo(int Cid)
        {
            // Binds the client's extended-information rows; unlike the other two grids, no caption
            // or visibility call here names CREATE_BY or MODIFY_BY.
            grd_ExternInfo.DataSource = new CheckUpBF.Kh_client_ext_infoBF().GetDateByCid(Cid);
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "CLIENT_EXT_INFO_ID", "客户扩展信息流水号");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "CID", "客户ID");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "INFO_TYPE_ID", "扩展信息类型ID");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "INFO_TYPE_NAME", "扩展信息类型");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "EXT_INFO_CONTENT", "扩展信息内容");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "MEMO", "备注");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "PLACE", "排序位置");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "USE_STATE_ID", "使用状态ID");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "USE_STATE_NAME", "使用状态");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "CREATE_BY_NAME", "创建人");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "MODIFY_BY_NAME", "修改人");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "CREATE_TIME", "创建时间");
            GridClass.DeSetHeaderCaption(grv_ExternInfo, "MODIFY_TIME", "修改时间");
            // Hides the row id, type id, client id, use-state id and both timestamps; the name
            // columns stay visible for the ordering below.
            GridClass.SetCellVisible(grv_ExternInfo, "CLIENT_EXT_INFO_ID", false);
            GridClass.SetCellVisible(grv_ExternInfo, "INFO_TYPE_ID", false);
            GridClass.SetCellVisible(grv_ExternInfo, "CID", false);
            GridClass.SetCellVisible(grv_ExternInfo, "USE_STATE_ID", false);
            GridClass.SetCellVisible(grv_ExternInfo, "CREATE_TIME", false);
            GridClass.SetCellVisible(grv_ExternInfo, "MODIFY_TIME", false);
            // Display order: info type, content, memo, place, use state, creator, modifier, at
            // positions 0 to 6.
            GridClass.DeSetColVisibleIndex(grv_ExternInfo, "INFO_TYPE_NAME", 0);
            GridClass.DeSetColVisibleIndex(grv_ExternInfo, "EXT_INFO_CONTENT", 1);
            GridClass.DeSetColVisibleIndex(grv_ExternInfo, "MEMO", 2);
            GridClass.DeSetColVisibleIndex(grv_ExternInfo, "PLACE", 3);
            GridClass.DeSetColVisibleIndex(grv_ExternInfo, "USE_STATE_NAME", 4);
            GridClass.DeSetColVisibleIndex(grv_ExternInfo, "CREATE_BY_NAME", 5);
            GridClass.DeSetColVisibleIndex(grv_ExternInfo, "MODIFY_BY_NAME", 6);
        }

        #endregion
        private void txtSort_Touch_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        //添加
        private void barTouchType_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Enters add mode and disables Modify and Delete, so that only one action can use the
            // editor panel at a time.
            touchAcs = TouchAccess.Add;
            barTouchType_Modify.Enabled = false;
            barTouchType_Delete.Enabled = false;
            // Reveals the editor panel beside the contact grid and puts the cursor on the
            // contact-type lookup.
            splitTouchType.PanelVisibility = SplitPanelVisibility.Both;
            lookUp_TouchType.Focus();
            // Hides the sort-position item while adding, so a new record gets no place from the
            // editor; Modify shows it again.
            MyLayoutControl.VisibleLayoutItem(layoutTouchType, layoutItem_TouchSort, false);
            MyLayoutControl.InitPageControls(layoutTouchType, "");
        }

        //修改
        private void barTouchType_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guard: with no data rows there is no focused row to copy, so the handler stops
            // before touching the editors.
            if (grv_TouchMode.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Enters modify mode and disables Add and Delete while the editor is open.
            touchAcs = TouchAccess.Modify;
            barTouchType_Add.Enabled = false;
            barTouchType_Delete.Enabled = false;
            splitTouchType.PanelVisibility = SplitPanelVisibility.Both;
            // Fills the editors from the focused row first, then keeps a reference to that same
            // row so the edit can be matched back to it.
            CopyGridToLayout_TouchType();
            touchModifyRow = grv_TouchMode.GetFocusedDataRow();
            // Makes the sort-position item visible again, since it may have been hidden by a
            // previous Add.
            MyLayoutControl.VisibleLayoutItem(layoutTouchType, layoutItem_TouchSort, true);
            txtTouchBody.Focus();
        }

        //复制Grid的值到Layout中
        private void CopyGridToLayout_TouchType()
        {
            // The lookups get the raw ID values from the focused DataRow so EditValue keeps the
            // column's own type, while the text boxes take the values that
            // GridClass.DeGetRowCellValue returns for the CONTENT, PLACE and MEMO columns.
            lookUp_TouchType.EditValue = grv_TouchMode.GetFocusedDataRow()["CONTACT_TYPE_ID"];
            txtTouchBody.Text = GridClass.DeGetRowCellValue(grv_TouchMode, -1, "CONTENT");
            lookUp_UseState_Touch.EditValue = grv_TouchMode.GetFocusedDataRow()["USE_STATE_ID"];
            txtSort_Touch.Text = GridClass.DeGetRowCellValue(grv_TouchMode, -1, "PLACE");
            txtMemo_Touch.Text = GridClass.DeGetRowCellValue(grv_TouchMode, -1, "MEMO");
        }

        //删除
        private void barTouchType_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guard: an empty grid has no record to delete, so the user is told and nothing is
            // sent.
            if (grv_TouchMode.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Deletion only proceeds after the user answers Yes; any other answer leaves the data
            // unchanged.
            DialogResult dr = XtraMessageBox.Show("确认要删除该记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                string message = "";
                // Reads the focused row's default-show flag and contact type as integers through
                // StaticTool.ToInt.
                int isdefault = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_TouchMode, -1, "IS_DEFALT_SHOW"));
                int contactTypeId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_TouchMode, -1, "CONTACT_TYPE_ID"));
                // The entity passed to Delete carries only the row id; the remaining fields keep
                // whatever values the shared kh_client_contactBE object already holds.
                kh_client_contactBE.Client_contact_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grv_TouchMode, -1, "CLIENT_CONTACT_ID"));
                // Delete reports failure through the ref message string and receives the current
                // worker's id; an empty message is treated as success below.
                kh_client_contactBF.Delete(kh_client_contactBE, ref message, jb_worker.Worker_id);
                if (message == "")
                {
                    // On success the mode becomes Delete and the grid is rebound for the stored
                    // cid, so the removed row disappears and the column settings are reapplied.
                    touchAcs = TouchAccess.Delete;
                    SetDataSource_TouchMode(cid);
                }
                else
                {
                    // On failure the grid is left as it was and the message from Delete is shown
                    // as it is.
                    XtraMessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }



//证件信息

        //增加
        private void barPaperInfo_Add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Document add mode mirrors the contact tab: set the mode, disable Modify and Delete,
            // and reveal the editor panel.
            paperAcs = PaperAccess.Add;
            barPaperInfo_Modify.Enabled = false;
            barPaperInfo_Delete.Enabled = false;
            splitPaperInfo.PanelVisibility = SplitPanelVisibility.Both;
            // Hides the document sort-position item during an add, as the contact tab does, and
            // resets the layout's editors through MyLayoutControl.InitPageControls; unlike the
            // contact tab, no editor receives focus.
            MyLayoutControl.VisibleLayoutItem(layout_PaperInfo, layout_Sort_Paper, false);
            MyLayoutControl.InitPageControls(layout_PaperInfo, "");
        }
        //复制Grid的值到Layout中
        private void CopyGridToLayout_PaperType()
        {
            // Mirrors CopyGridToLayout_TouchType for documents: the type and state lookups take
            // raw IDs from the focused DataRow, and code, place and memo go into the text editors.
            lookUp_PaperType.EditValue = grv_PaperInfo.GetFocusedDataRow()["CLIENT_CERTIFICATE_TYPE_ID"];
            txtPaperNumber.Text = GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "CERTIFICATE_CODE");
            lookUp_UseState_Paper.EditValue = grv_PaperInfo.GetFocusedDataRow()["USE_STATE_ID"];
            txtSort_Paper.Text = GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "PLACE");
            txtMemo_Paper.Text = GridClass.DeGetRowCellValue(grv_PaperInfo, -1, "MEMO");
        }
    }
}
