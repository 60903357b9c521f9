/*
 * Shows and edits, for one customer, four sets of related records: accounts, contact methods,
 * certificates and extended information, each on its own tab with a grid, a toolbar and an editor
 * layout. The Load handler creates one BF object per set, fetches that customer's rows by cId and
 * binds each grid, then fills each type lookup and, from a single shared use-state table, each
 * use-state lookup. On the contact-method tab, the Add and Modify toolbar handlers set touchAcs,
 * disable the competing buttons and open the editor panel. IsCheckTrue later validates the editor
 * against that mode, so the mode must be set before validation. Modify, and the grid double-click
 * that reuses it, copy the focused grid row into the editors.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraBars;
using MyControl;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5 {
    public partial class ClientAccess_ExtendInfo : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Customer ID used as the key for every data fetch in the Load handler; it stays 0 when
        /// the parameterless constructor is used.
        /// </summary>
        private int cId;
        /// <summary>
        /// Worker record passed in by the caller and kept for the form's lifetime.
        /// </summary>
        private Jb_worker_lstBE jb_worker;

        #region 客户账号
        /// <summary>
        /// Current editing mode of the account tab, read by IsCheckTrue_KaInfo; any value other
        /// than Add or Modify makes that check fail.
        /// </summary>
        private KaAccess kaAcs;

        /// <summary>
        /// Entity and business-logic objects for the account tab; the BF instance is created in the
        /// Load handler and used to fetch rows by customer ID.
        /// </summary>
        private Ka_client_accountBE ka_client_accountBE;
        private Ka_client_accountBF ka_client_accountBF;
        #endregion

        #region 联系方式
        /// <summary>
        /// Current editing mode of the contact-method tab, set by the Add and Modify toolbar
        /// handlers and read by IsCheckTrue to choose which fields are required.
        /// </summary>
        private TouchAccess touchAcs;
        private Kh_client_contactBE kh_client_contactBE;
        private Kh_client_contactBF kh_client_contactBF;
        #endregion

        #region 证件信息
        /// <summary>
        /// Mode and data objects for the certificate tab; the BF instance is created in the Load
        /// handler.
        /// </summary>
        private PaperAccess paperAcs;
        private Kh_client_certificateBE kh_client_certificateBE;
        private Kh_client_certificateBF kh_client_certificateBF;
        #endregion

        #region 扩展信息
        /// <summary>
        /// Mode and data objects for the extended-information tab; the BF instance is created in
        /// the Load handler.
        /// </summary>
        private ExInfoAccess exInfoAcs;
        private Kh_client_ext_infoBE kh_client_ext_infoBE;
        private Kh_client_ext_infoBF kh_client_ext_infoBF;
        #endregion

        /// <summary>
        /// Use-state rows fetched once in the Load handler and shared as the data source of all
        /// four use-state lookups, so the Init_UseState methods must run after it is filled.
        /// </summary>
        private DataTable UserStateDT;

        /// <summary>
        /// Controls of the tab control and its four pages, each page pairing a grid with a layout
        /// of editors and Save, Clear and Cancel buttons.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTab_OtherInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTab_TouchType;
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
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTab_KaInfo;
        private System.Windows.Forms.SplitContainer splitKaInfo;
        private DevExpress.XtraGrid.GridControl grd_KaInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_KaInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControl layoutKa_info;
        private DevExpress.XtraEditors.SimpleButton btn_ka_cancel;
        private DevExpress.XtraEditors.SimpleButton btn_ka_clear;
        private DevExpress.XtraEditors.SimpleButton btn_ka_save_exit;
        private DevExpress.XtraEditors.SimpleButton btn_ka_save_ok;
        private DevExpress.XtraEditors.TextEdit txtSetKaPlace;
        private DevExpress.XtraEditors.LookUpEdit lueSetKaState;
        private DevExpress.XtraEditors.MemoEdit txtSetKaMemo;
        private DevExpress.XtraEditors.TextEdit txtSetKaCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem148;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem149;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem150;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem151;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem152;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem153;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem154;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem155;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem156;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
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
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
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
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        /// <summary>
        /// Each tab's toolbar buttons belong to its own bar manager, one per tab for the contact,
        /// certificate and extended-information toolbars.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_TouchType;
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
        private DevExpress.XtraBars.BarDockControl barDockControl13;
        private DevExpress.XtraBars.BarDockControl barDockControl14;
        private DevExpress.XtraBars.BarDockControl barDockControl15;
        private DevExpress.XtraBars.BarDockControl barDockControl16;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.StandaloneBarDockControl standalone_ContactType;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.StandaloneBarDockControl standalone_PaperInfo;
        private DevExpress.XtraBars.BarManager barManager_PaperInfo;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl17;
        private DevExpress.XtraBars.BarDockControl barDockControl18;
        private DevExpress.XtraBars.BarDockControl barDockControl19;
        private DevExpress.XtraBars.BarDockControl barDockControl20;
        private DevExpress.XtraBars.BarLargeButtonItem barPaperInfo_Union;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.StandaloneBarDockControl standalone_ExternInfo;
        private DevExpress.XtraBars.BarManager barManager_ExternInfo;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Add;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Modify;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_MoveUp;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_MoveDown;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Commit;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Find;
        private DevExpress.XtraBars.BarDockControl barDockControl21;
        private DevExpress.XtraBars.BarDockControl barDockControl22;
        private DevExpress.XtraBars.BarDockControl barDockControl23;
        private DevExpress.XtraBars.BarDockControl barDockControl24;
        private DevExpress.XtraBars.BarLargeButtonItem barExternInfo_Union;
        /// <summary>
        /// Column-positioning helper configured and shown by Postion for whichever grid view it is
        /// handed.
        /// </summary>
        private SurePostion.LW_SurePostion lW_SurePostion1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Component container passed to components that need disposing together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless constructor; it builds the controls but leaves cId at 0 and jb_worker
        /// unset.
        /// </summary>
        public ClientAccess_ExtendInfo() {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor: stores the customer ID and worker that the Load handler and later
        /// edits depend on.
        /// </summary>
        public ClientAccess_ExtendInfo(Jb_worker_lstBE jb_worker, int cId, string strCusCode) {
            InitializeComponent();
            this.cId = cId;
            this.jb_worker = jb_worker;
            // The window title shows the customer code supplied by the caller, not cId.
            this.Text = string.Format("扩展信息设置 - 客户编号：{0}", strCusCode);
        }

        private void txtSort_Touch_Properties_KeyPress(object sender, KeyPressEventArgs e) {
            
        }

        /// <summary>
        /// Runs when the form loads: fetches and binds each tab's rows for cId, fills the type
        /// lookups, then loads the use states and fills the four use-state lookups.
        /// </summary>
        private void ClientAccess_ExtendInfo_Load(object sender, EventArgs e) {
            ka_client_accountBF = new Ka_client_accountBF();
            // Account rows are fetched by customer ID and handed straight to the account grid
            // binder.
            SetDataSource_KaInfo(ka_client_accountBF.GetDateByCID(cId));

            #region 调用扩展信息

            kh_client_contactBF = new Kh_client_contactBF();
            // Each tab binds its grid first and fills its type lookup afterwards; the type init
            // reads its own lookup data and does not depend on the grid.
            SetDataSource_TouchMode(kh_client_contactBF.GetDateByCid(cId));
            Init_TouchType();

            kh_client_certificateBF = new Kh_client_certificateBF();
            SetDataSource_PaperInfo(kh_client_certificateBF.GetDateByCid(cId));
            Init_PaperInfoType();

            kh_client_ext_infoBF = new Kh_client_ext_infoBF();
            SetDataSource_ExInfo(kh_client_ext_infoBF.GetDateByCid(cId));
            Init_ExInfoType();
            #endregion

            #region 初始化使用状态
            // The use-state table must be loaded before the four init calls below, because each
            // one casts UserStateDT and indexes into its rows.
            UserStateDT = new UseStateBF().GetUseState();
            Init_UseState_TouchType();
            Init_UseState_PaperType();
            Init_UseState_ExInfo();
            Init_UseState_KaInfo();

            #endregion
        }

        #region 第一，初始化控件

        /// <summary>
        /// 初始化使用状态-联系方式
        /// </summary>
        private void Init_UseState_TouchType() {
            // All use-state lookups share one DataTable, with the name shown and the ID stored as
            // the edit value.
            lookUp_UseState_Touch.Properties.DataSource = (DataTable)UserStateDT;
            lookUp_UseState_Touch.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_Touch.Properties.ValueMember = "USE_STATE_ID";
            // The default is the ID in the second row, so the use-state table needs at least two
            // rows or this indexer throws.
            lookUp_UseState_Touch.EditValue = ((DataTable)lookUp_UseState_Touch.Properties.DataSource).Rows[1]["USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化使用状态-证件信息
        /// </summary>
        private void Init_UseState_PaperType() {
            // Same binding as the contact lookup, reusing the shared table; the default is also
            // taken from the second row.
            lookUp_UseState_Paper.Properties.DataSource = (DataTable)UserStateDT;
            lookUp_UseState_Paper.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_Paper.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_Paper.EditValue = ((DataTable)lookUp_UseState_Paper.Properties.DataSource).Rows[1]["USE_STATE_ID"];
        }

        /// <summary>
        /// 初始化使用状态-扩展信息
        /// </summary>
        private void Init_UseState_ExInfo() {
            // Same binding for the extended-information tab, again defaulting to the second row's
            // ID.
            lookUp_UseState_ExInfo.Properties.DataSource = (DataTable)UserStateDT;
            lookUp_UseState_ExInfo.Properties.DisplayMember = "USE_STATE_NAME";
            lookUp_UseState_ExInfo.Properties.ValueMember = "USE_STATE_ID";
            lookUp_UseState_ExInfo.EditValue = ((DataTable)lookUp_UseState_ExInfo.Properties.DataSource).Rows[1]["USE_STATE_ID"];

        }

        /// <summary>
        /// Binds the account tab's use-state lookup to the shared table.
        /// </summary>
        private void Init_UseState_KaInfo() {
            lueSetKaState.Properties.DataSource = (DataTable)UserStateDT;
            lueSetKaState.Properties.DisplayMember = "USE_STATE_NAME";
            lueSetKaState.Properties.ValueMember = "USE_STATE_ID";
            // Unlike the other three tabs, the account lookup defaults to the first row's ID, so
            // one row is enough here.
            lueSetKaState.EditValue = ((DataTable)lueSetKaState.Properties.DataSource).Rows[0]["USE_STATE_ID"];
        }
        /// <summary>
        /// 调整GridView的表头顺序位置
        /// </summary>
        /// <param name="gv"></param>
        private void Postion(GridView gv) {
            // Builds a two-column list of the view's visible columns: field name as Code, caption
            // as Caption.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Caption");
            // Only visible columns are listed, in current visible order; hidden columns such as
            // the ID and audit fields cannot be chosen.
            for (int i = 0; i < gv.VisibleColumns.Count; i++) {
                DataRow dr = dt.NewRow();
                dr["Code"] = gv.VisibleColumns[i].FieldName;
                dr["Caption"] = gv.VisibleColumns[i].Caption;
                dt.Rows.Add(dr);
            }
            // The helper gets both the target view and the list it offers, with Code as the stored
            // value and Caption as the displayed text, before its dialog opens.
            lW_SurePostion1.GridViewControl = gv;
            lW_SurePostion1.LookUpDataSource = dt;
            lW_SurePostion1.ValueMember = "Code";
            lW_SurePostion1.DisplayMember = "Caption";
            lW_SurePostion1.ShowQuickPostionFrm(lW_SurePostion1);
        }

        /// <summary>
        /// 判断所有的contral是否符合要求
        /// </summary>
        /// <returns></returns>
        private bool IsCheckTrue() {
            // In Add mode the sort text is not required, because the Add handler hides the sort
            // field; type, use state and non-blank content are required.
            if (this.touchAcs == TouchAccess.Add) {
                // Content is trimmed first, so a value of only spaces counts as blank and fails.
                if (lookUp_TouchType.EditValue == null || lookUp_UseState_Touch.EditValue == null || txtTouchBody.Text.Trim() == "") {
                    return false;
                }
                return true;
            }
            else if (this.touchAcs == TouchAccess.Modify) {
                // Modify mode also requires a non-blank sort position, matching the Modify
                // handler, which shows the sort field.
                if (lookUp_TouchType.EditValue == null || lookUp_UseState_Touch.EditValue == null || txtSort_Touch.Text.Trim() == "" || txtTouchBody.Text.Trim() == "") {
                    return false;
                }
                return true;
            }
            // Any mode other than Add or Modify, including the initial value before a toolbar
            // button is pressed, fails validation.
            return false;
        }

        /// <summary>
        /// 第二：新增客户账号修改，联系方式修改，证件信息修改，扩展信息修改都需要调用该方法更新 AgainClientAccess父form的数据DT
        /// </summary>
        private void UpdateParentValue() {
            ((ClientAccessAgain)(base.Owner)).SetDefaualtNum(cId);
        }

        #endregion
        /// <summary>
        /// Account-tab counterpart of IsCheckTrue: Add needs a use state and a non-blank code.
        /// </summary>
        private bool IsCheckTrue_KaInfo() {
            if (kaAcs == KaAccess.Add) {
                if (lueSetKaState.EditValue == null || txtSetKaCode.Text.Trim() == "") {
                    return false;
                }
                return true;
            }
            else if (kaAcs == KaAccess.Modify) {
                // Modify additionally requires the place text, following the same pattern as the
                // contact tab's sort position.
                if (lueSetKaState.EditValue == null || txtSetKaPlace.Text.Trim() == "" || txtSetKaCode.Text.Trim() == "") {
                    return false;
                }
                return true;
            }
            // Fails when kaAcs is neither Add nor Modify.
            return false;
        }

        /// <summary>
        /// Key filtering for the sort box is handed to StringTool.IsNumber, which receives the key
        /// event args.
        /// </summary>
        private void txtSort_Touch_KeyPress(object sender, KeyPressEventArgs e) {
            StringTool.IsNumber(e);
        }

        private void Init_TouchType() {
            // Contact types are fetched fresh on every call; the lookup shows the type name and
            // stores the type ID.
            lookUp_TouchType.Properties.DataSource = new Tt_contact_typeBF().GetAll();
            lookUp_TouchType.Properties.DisplayMember = "CONTACT_TYPE_NAME";
            lookUp_TouchType.Properties.ValueMember = "CONTACT_TYPE_ID";
            // Defaults to the first contact type, so the type table needs at least one row or this
            // indexer throws.
            lookUp_TouchType.EditValue = ((DataTable)lookUp_TouchType.Properties.DataSource).Rows[0]["CONTACT_TYPE_ID"];
        }

        /// <summary>
        /// Enters Add mode: disabling Modify and Delete keeps the editor from being switched to
        /// another record mid-edit, and showing both panels reveals the editor beside the grid.
        /// </summary>
        private void barTouchType_Add_ItemClick(object sender, ItemClickEventArgs e) {
            touchAcs = TouchAccess.Add;
            barTouchType_Modify.Enabled = false;
            barTouchType_Delete.Enabled = false;
            splitTouchType.PanelVisibility = SplitPanelVisibility.Both;
            lookUp_TouchType.Focus();
            // Hides the sort-position item for new records, which is why IsCheckTrue does not
            // require txtSort_Touch in Add mode.
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutTouchType, layoutItem_TouchSort, false);
            // Runs the library's page initialisation on the contact layout after the sort item is
            // hidden.
            MyLayoutControl.InitPageControls(layoutTouchType, "");
        }
        /// <summary>
        /// Enters Modify mode for the focused contact row; also reached from a grid double-click.
        /// </summary>
        private void barTouchType_Modify_ItemClick(object sender, ItemClickEventArgs e) {
            // Guards the empty grid before any row access, since the copy below reads the focused
            // row without checking it.
            if (grv_TouchMode.DataRowCount <= 0) {
                XtraMessageBox.Show("没有可操作的数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The mode is set before the editors are filled, so the IsCheckTrue branch used at
            // save time matches this handler.
            touchAcs = TouchAccess.Modify;
            barTouchType_Add.Enabled = false;
            barTouchType_Delete.Enabled = false;
            splitTouchType.PanelVisibility = SplitPanelVisibility.Both;
            // Copies the focused row into the editors first; the same row is then kept for the
            // later save.
            CopyGridToLayout_TouchType();
            touchModifyRow = grv_TouchMode.GetFocusedDataRow();
            // Shows the sort-position item so it can be edited, matching the Modify check that
            // requires it.
            CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutTouchType, layoutItem_TouchSort, true);
            txtTouchBody.Focus();
        }
        /// <summary>
        /// Fills the contact editors from the focused grid row: IDs come straight from the DataRow
        /// into the lookups, and display text comes through GridClass.DeGetRowCellValue.
        /// </summary>
        private void CopyGridToLayout_TouchType() {
            // Setting the lookup's EditValue to the row's type ID selects the matching entry of
            // the type list loaded by Init_TouchType.
            lookUp_TouchType.EditValue = grv_TouchMode.GetFocusedDataRow()["CONTACT_TYPE_ID"];
            txtTouchBody.Text = GridClass.DeGetRowCellValue(grv_TouchMode, -1, "CONTENT");
            lookUp_UseState_Touch.EditValue = grv_TouchMode.GetFocusedDataRow()["USE_STATE_ID"];
            // PLACE becomes the sort text, the field that is only visible and required in Modify
            // mode.
            txtSort_Touch.Text = GridClass.DeGetRowCellValue(grv_TouchMode, -1, "PLACE");
            txtMemo_Touch.Text = GridClass.DeGetRowCellValue(grv_TouchMode, -1, "MEMO");
        }
        #region 绘制联系方式的GirdView
        /// <summary>
        /// Binds contact rows to the grid and sets up its columns; a null table leaves the grid and
        /// its current columns unchanged.
        /// </summary>
        public void SetDataSource_TouchMode(DataTable dt) {
            if (dt != null) {
                grd_TouchMode.DataSource = dt;
                // Captions are set by field name for every column that may appear, including ones
                // hidden just below.
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "CLIENT_CONTACT_ID", "客户联系方式ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_ID", "联系类型ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTACT_TYPE_NAME", "联系类型");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "CID", "客户ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "CONTENT", "联系内容");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "MEMO", "备注");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "PLACE", "排序位置");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_ID", "使用状态ID");
                GridClass.DeSetHeaderCaption(grv_TouchMode, "USE_STATE_NAME", "使用状态");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY", "创建人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY", "修改人ID");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_BY_NAME", "创建人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_BY_NAME", "修改人");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "CREATE_TIME", "创建时间");
                CommonAccess.GridClass.DeSetHeaderCaption(grv_TouchMode, "MODIFY_TIME", "修改时间");

                // Hides ID, audit and flag columns, so the grid keeps them in its data source for
                // row lookups but does not show them.
                CommonAccess.GridClass.SetCellVisible(grv_TouchMode, "CLIENT_CONTACT_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_TouchMode, "CONTACT_TYPE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_TouchMode, "CID", false);
                CommonAccess.GridClass.SetCellVisible(grv_TouchMode, "USE_STATE_ID", false);
                CommonAccess.GridClass.SetCellVisible(grv_TouchMode, "CREATE_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_TouchMode, "MODIFY_BY", false);
                CommonAccess.GridClass.SetCellVisible(grv_TouchMode, "CREATE_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_TouchMode, "MODIFY_TIME", false);
                CommonAccess.GridClass.SetCellVisible(grv_TouchMode, "IS_DEFALT_SHOW", false);

                // Sets the display order of the seven visible columns, from type name at 0 through
                // modifier name at 6.
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTACT_TYPE_NAME", 0);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CONTENT", 1);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "MEMO", 2);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "PLACE", 3);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "USE_STATE_NAME", 4);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "CREATE_BY_NAME", 5);
                GridClass.DeSetColVisibleIndex(grv_TouchMode, "MODIFY_BY_NAME", 6);
            }
        }
        #endregion
        /// <summary>
        /// Double-clicking a row goes through the same Modify path, including its empty-grid check;
        /// null event args are passed and that handler does not read them.
        /// </summary>
        private void grv_TouchMode_DoubleClick(object sender, EventArgs e) {
            barTouchType_Modify_ItemClick(this, null);
        }
    }
}
