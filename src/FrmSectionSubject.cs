    /*
     * Sets up a Windows Forms editor for items held in a tree, with drop-down editors fed from
     * business-layer tables. Both constructors create the KsAndItemBF and Xm_itemBF helpers and
     * bind trlItemFormula to every row from Xm_itemBF.GetAll(). InitDate loads the item tree, then
     * binds each drop-down through one of two helpers. SetLookUpEditSource serves standalone
     * LookUpEdit controls, and SetGridLookUp serves grid repository editors, adding a single
     * centred display column to each. The fields hold the current record objects, add-or-modify
     * flags, a work ID and parent ID, counters, selection indices and the designer-created
     * controls.
     */
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using CheckUpBE;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using CheckUpBF;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using CommonAccess;
    namespace CheckUpManager5
    {
        public partial class FrmSectionSubject : Form
        {
            /// <summary>
            /// Xm_itemBE record for the current item; it has no initializer, so it stays null until
            /// something assigns it, and any read must allow for that.
            /// </summary>
            private Xm_itemBE item;
            /// <summary>
            /// Item business object created by both constructors, in each case after
            /// InitializeComponent, so it is null while that call runs.
            /// </summary>
            private Xm_itemBF itemBF;
            /// <summary>
            /// Xm_rangeBE record; null until assigned, like the other record fields below.
            /// </summary>
            private Xm_rangeBE itemRange;
            /// <summary>
            /// Created in both constructors right after InitializeComponent, so it is ready once
            /// either constructor returns.
            /// </summary>
            private KsAndItemBF ksAndItemBF;
            private Xm_item_expressionsBE express;
            private Xm_item_discontBE itemDiscount;
            /// <summary>
            /// These five add-or-modify flags start false, since bool fields default to false. Each
            /// is a separate field, so setting one leaves the others unchanged.
            /// </summary>
            private bool isAdd;
            private bool scopeIsAdd;
            private bool zyyxIsAdd;
            private bool discountIsAdd;
            private bool formulaIsAdd;
            /// <summary>
            /// The explicit false matches the default for a bool field, so this initializer changes
            /// nothing at run time.
            /// </summary>
            private bool fuhaoClick = false;
            /// <summary>
            /// The int constructor stores the caller's value here. The parameterless one leaves it
            /// at 0, so code reading it cannot tell a real 0 from no value given.
            /// </summary>
            private int workID;
            /// <summary>
            /// Starts at 0; neither constructor nor InitDate sets it.
            /// </summary>
            private int parentID;
            private int leftCount;           //左计数器
            /// <summary>
            /// Starts at 0 alongside leftCount, and neither constructor nor InitDate resets either
            /// counter.
            /// </summary>
            private int rightCount;
            /// <summary>
            /// The only bool field here that starts true; every other flag starts false.
            /// </summary>
            private bool itemClick = true;
            /// <summary>
            /// Both selection indices start at 0, not -1, so an unset value reads the same as the
            /// first position.
            /// </summary>
            private int bdsSelectIndex;
            private int ZYYX_bdsSelectIndex;
            /// <summary>
            /// Starts as an empty string rather than null, so appending to it or reading its Length
            /// needs no null check.
            /// </summary>
            private string errStr = "";

            /// <summary>
            /// Designer component container, declared null; neither constructor nor InitDate
            /// assigns it.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
            private DevExpress.XtraEditors.GroupControl groupControl1;
            private DevExpress.XtraLayout.LayoutControl layoutControl1;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
            private DevExpress.XtraEditors.TextEdit txtItemName;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
            private DevExpress.XtraEditors.CalcEdit clePrice;
            private DevExpress.XtraEditors.TextEdit txtShortWord;
            private DevExpress.XtraEditors.TextEdit txtSpecName;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
            private DevExpress.XtraEditors.SpinEdit spePrecision;
            private DevExpress.XtraEditors.TextEdit txtPym;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
            private DevExpress.XtraEditors.SpinEdit speSort;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
            private DevExpress.XtraEditors.SpinEdit speReportSort;
            private DevExpress.XtraEditors.SpinEdit speShowOrder;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
            private DevExpress.XtraEditors.MemoEdit txtRemark;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
            private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
            private DevExpress.XtraEditors.GroupControl groupControl2;
            private DevExpress.XtraEditors.SimpleButton btnSave;
            private DevExpress.XtraEditors.SimpleButton btnDelete;
            private DevExpress.XtraEditors.SimpleButton btnModify;
            private DevExpress.XtraEditors.SimpleButton btnAdd;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
            private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
            private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
            private DevExpress.XtraTab.XtraTabPage xtpItem2List;
            private DevExpress.XtraTab.XtraTabPage xtpInstrument;
            private DevExpress.XtraTab.XtraTabPage xtpFormula;
            private DevExpress.XtraTab.XtraTabPage xtpDicount;
            private DevExpress.XtraTab.XtraTabPage xtpScope;
            private DevExpress.XtraLayout.LayoutControl layoutControl2;
            private DevExpress.XtraEditors.SimpleButton btnItemLisAdd;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
            private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
            private DevExpress.XtraEditors.SimpleButton btnItemLisSave;
            private DevExpress.XtraEditors.SimpleButton btnItemLisDel;
            private DevExpress.XtraEditors.SimpleButton btnItemLisModify;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
            private DevExpress.XtraLayout.LayoutControl layoutControl3;
            private DevExpress.XtraEditors.SimpleButton btnEquipmentSave;
            private DevExpress.XtraEditors.SimpleButton btnEquipmentDel;
            private DevExpress.XtraEditors.SimpleButton btnEquipmentModify;
            private DevExpress.XtraEditors.SimpleButton btnEquipmentAdd;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
            private DevExpress.XtraLayout.LayoutControl layoutControl4;
            private DevExpress.XtraEditors.SimpleButton btnExpressSave;
            private DevExpress.XtraEditors.SimpleButton btnExpressDel;
            private DevExpress.XtraEditors.SimpleButton btnExpressModify;
            private DevExpress.XtraEditors.SimpleButton btnExpressAdd;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
            private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
            private DevExpress.XtraEditors.MemoEdit txtExpress;
            private DevExpress.XtraEditors.GroupControl groupControl8;
            private DevExpress.XtraEditors.GroupControl groupControl7;
            private DevExpress.XtraEditors.SimpleButton simpleButton22;
            private DevExpress.XtraEditors.SimpleButton simpleButton21;
            private DevExpress.XtraEditors.SimpleButton simpleButton20;
            private DevExpress.XtraEditors.SimpleButton simpleButton19;
            private DevExpress.XtraEditors.SimpleButton btn;
            private DevExpress.XtraEditors.SimpleButton btnJia;
            private DevExpress.XtraLayout.LayoutControl layoutControl5;
            private DevExpress.XtraEditors.SimpleButton btnDiscountSave;
            private DevExpress.XtraEditors.SimpleButton btnDiscountDel;
            private DevExpress.XtraEditors.SimpleButton btnDiscountModify;
            private DevExpress.XtraEditors.SimpleButton btnDiscountAdd;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
            private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
            private DevExpress.XtraEditors.GroupControl groupControl9;
            private DevExpress.XtraGrid.GridControl grdDiscount;
            private DevExpress.XtraGrid.Views.Grid.GridView grvDiscount;
            private DevExpress.XtraLayout.LayoutControl layoutControl6;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
            private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
            private DevExpress.XtraEditors.GroupControl groupControl10;
            private DevExpress.XtraGrid.GridControl grdScope;
            private DevExpress.XtraGrid.Views.Grid.GridView grvScope;
            private DevExpress.XtraLayout.LayoutControl lcScope;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
            private DevExpress.XtraEditors.SpinEdit speResMin;
            private DevExpress.XtraEditors.SpinEdit speResMax;
            private DevExpress.XtraEditors.SpinEdit speCriticalMin;
            private DevExpress.XtraEditors.SpinEdit speCriticalMax;
            private DevExpress.XtraEditors.SpinEdit speConsultMin;
            private DevExpress.XtraEditors.SpinEdit speConsultMax;
            private DevExpress.XtraEditors.SpinEdit speScopeSort;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
            private DevExpress.XtraEditors.SimpleButton btnScopeDel;
            private DevExpress.XtraEditors.SimpleButton btnScopeModify;
            private DevExpress.XtraEditors.SimpleButton btnScopeAdd;
            private DevExpress.XtraEditors.MemoEdit txtScopeRemark;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
            private DevExpress.XtraEditors.SimpleButton btnScopeSave;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
            /// <summary>
            /// Main item tree. InitDate replaces its DataSource each time it runs, so a second call
            /// reloads the whole tree from scratch.
            /// </summary>
            private DevExpress.XtraTreeList.TreeList trlItem;
            private DevExpress.XtraTreeList.Columns.TreeListColumn tlcName;
            private DevExpress.XtraTreeList.Columns.TreeListColumn tlcItemID;
            private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
            private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEdit;
            private DevExpress.XtraEditors.LookUpEdit lueNodeType;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
            private DevExpress.XtraEditors.LookUpEdit lueItemNature;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
            private DevExpress.XtraEditors.LookUpEdit lueMousRight;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
            private DevExpress.XtraEditors.LookUpEdit lueResType;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
            private DevExpress.XtraEditors.LookUpEdit lueUseState;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
            private DevExpress.XtraEditors.LookUpEdit lueUIType;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
            /// <summary>
            /// Bound in both constructors to every row from Xm_itemBF.GetAll(), so it has data as
            /// soon as the form is constructed, independent of InitDate.
            /// </summary>
            private DevExpress.XtraTreeList.TreeList trlItemFormula;
            private DevExpress.XtraTreeList.Columns.TreeListColumn tlcFocItemID;
            private DevExpress.XtraTreeList.Columns.TreeListColumn tlcFouItemName;
            private DevExpress.XtraTreeList.Columns.TreeListColumn tlcFouItemCode;
            private DevExpress.XtraEditors.LookUpEdit lueScopePerson;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
            private DevExpress.XtraEditors.LookUpEdit lueScopeUseState;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
            private DevExpress.XtraEditors.DateEdit dateEnd;
            private DevExpress.XtraEditors.SpinEdit speDicount;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
            private DevExpress.XtraEditors.DateEdit dateStart;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
            private DevExpress.XtraEditors.GroupControl groupControl4;
            private DevExpress.XtraGrid.GridControl grdItem2List;
            private DevExpress.XtraGrid.Views.Grid.GridView grvItem2List;
            private DevExpress.XtraGrid.Columns.GridColumn gdcItemName;
            private DevExpress.XtraGrid.Columns.GridColumn gdcLisID;
            private DevExpress.XtraTab.XtraTabPage xtpNodeType;
            private DevExpress.XtraGrid.GridControl grdNodeYiyi;
            private DevExpress.XtraGrid.Views.Grid.GridView grvNodeYiyi;
            private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
            /// <summary>
            /// Filled by SetGridLookUp in InitDate with the table from
            /// Xm_note_meaning_typeBF.getAllForCmb().
            /// </summary>
            private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueNodeYiyi;
            private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
            private DevExpress.XtraGrid.Columns.GridColumn gdcLisState;
            /// <summary>
            /// Filled by SetGridLookUp in InitDate from Qt_use_stateBF, showing USE_STATE_NAME and
            /// storing USE_STATE_ID.
            /// </summary>
            private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grdLookUpUseState;
            private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
            private DevExpress.XtraGrid.GridControl grdEquipment;
            private DevExpress.XtraGrid.Views.Grid.GridView grvEquipment;
            private DevExpress.XtraGrid.Columns.GridColumn gdcEquipmentID;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
            private DevExpress.XtraGrid.Columns.GridColumn gdcEquipmentState;
            /// <summary>
            /// Filled by SetGridLookUp the same way as grdLookUpUseState, but from its own GetAll
            /// call, so the two editors never share one table object.
            /// </summary>
            private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueEquipmentState;
            private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
            private DevExpress.XtraEditors.ComboBoxEdit cmbUncon;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
            private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
            private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
            private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
            private DevExpress.XtraEditors.LookUpEdit lueDiscountState;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
            private DevExpress.XtraLayout.LayoutControl layoutControl7;
            private DevExpress.XtraEditors.SimpleButton btnYiyiDel;
            private DevExpress.XtraEditors.SimpleButton btnYiyiModify;
            private DevExpress.XtraEditors.SimpleButton btnYiyiAdd;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
            private DevExpress.XtraEditors.SimpleButton btnYiyiSave;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
            private System.Windows.Forms.ToolStripMenuItem 增加同级科室ToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem 增加子科室ToolStripMenuItem;
            private DevExpress.XtraEditors.SpinEdit cleDiscount;
            private DevExpress.XtraEditors.GroupControl groupControl3;
            private DevExpress.XtraLayout.LayoutControl layoutControl8;
            private DevExpress.XtraEditors.TextEdit txtQuery_Pym;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
            private DevExpress.XtraEditors.MemoEdit txtDiscountMemo;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
            private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            private DevExpress.XtraEditors.LabelControl labelControl1;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
            private DevExpress.XtraTab.XtraTabPage xtrabw;
            private DevExpress.XtraGrid.GridControl gridControl1;
            private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
            private DevExpress.XtraLayout.LayoutControl layoutControl9;
            private DevExpress.XtraEditors.SimpleButton btnSaveBW;
            private DevExpress.XtraEditors.SimpleButton btnDeleteBW;
            private DevExpress.XtraEditors.SimpleButton btnModifyBW;
            private DevExpress.XtraEditors.SimpleButton btnAddBW;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
            private DevExpress.XtraEditors.TextEdit txtAfterReport;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
            private DevExpress.XtraEditors.RadioGroup rdobds;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
            private DevExpress.XtraEditors.SimpleButton btnCancel;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
            private DevExpress.XtraEditors.CheckEdit cheIsImportant;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
            private DevExpress.XtraEditors.TextEdit txtItemCode;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
            private DevExpress.XtraTab.XtraTabPage xtraZYYXZB;
            private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
            private DevExpress.XtraEditors.GroupControl groupControl5;
            private DevExpress.XtraGrid.GridControl grdZYYX;
            private DevExpress.XtraGrid.Views.Grid.GridView grvZYYX;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
            private DevExpress.XtraLayout.LayoutControl lZYYX;
            private DevExpress.XtraEditors.RadioGroup rdoZYYXbds;
            private DevExpress.XtraEditors.LookUpEdit lueZYYXUseState;
            private DevExpress.XtraEditors.SimpleButton btnZYYXSave;
            private DevExpress.XtraEditors.SimpleButton btnZYYXDel;
            private DevExpress.XtraEditors.SimpleButton btnZYYXEdit;
            private DevExpress.XtraEditors.SimpleButton btnZYYXAdd;
            private DevExpress.XtraEditors.SimpleButton btnZYYXCancel;
            private DevExpress.XtraEditors.MemoEdit txtZYYXMemo;
            private DevExpress.XtraEditors.SpinEdit txtZYYXxx;
            private DevExpress.XtraEditors.SpinEdit txtZZYXsx;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
            private DevExpress.XtraEditors.LookUpEdit lueZYYXType;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
            private DevExpress.XtraTab.XtraTabPage xtraXGJCXM;
            private DevExpress.XtraGrid.GridControl grdXGXM;
            private DevExpress.XtraGrid.Views.Grid.GridView grvXGXM;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
            private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
            private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
            private DevExpress.XtraLayout.LayoutControl layoutControl10;
            private DevExpress.XtraEditors.SimpleButton btnXGXMDel;
            private DevExpress.XtraEditors.SimpleButton btnXGXMAdd;
            private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
            private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
            private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
            /// <summary>
            /// Search lookup bound in InitDate to a direct SQL query rather than to a
            /// business-class table.
            /// </summary>
            private DevExpress.XtraEditors.SearchLookUpEdit lueXGXM;
            private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
            private DevExpress.XtraEditors.MemoEdit txtDefaultValue;
            private System.Windows.Forms.ToolStripMenuItem 修改父节点ToolStripMenuItem;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
            private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
            private DevExpress.XtraEditors.ComboBoxEdit txtUnit;
            private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;



            /// <summary>
            /// Parameterless constructor: workID stays 0. The formula tree is bound through a fresh
            /// Xm_itemBF rather than the itemBF field, so the form ends up with two separate
            /// Xm_itemBF instances even though itemBF already exists at that point.
            /// </summary>
            public FrmSectionSubject()
            {
                // Runs before trlItemFormula is touched. That field has no initializer in this
                // class, so this call is what must give it a value before its DataSource is set.
                InitializeComponent();
                ksAndItemBF = new KsAndItemBF();
                itemBF = new Xm_itemBF();
                // GetAll is called on a new Xm_itemBF, not on itemBF; the returned table becomes
                // the tree's rows.
                trlItemFormula.DataSource = new Xm_itemBF().GetAll();
            }
            /// <summary>
            /// Stores workID first, then takes the same steps as the other constructor in a
            /// different order: the formula tree is bound before ksAndItemBF and itemBF are
            /// created.
            /// </summary>
            public FrmSectionSubject(int workID)
            {

                // Assigned before InitializeComponent, so the field already holds the caller's
                // value if anything triggered during that call reads it.
                this.workID = workID;
                InitializeComponent();
                // In this constructor itemBF is still null here, so a new Xm_itemBF is required.
                // Using the field at this point would throw a NullReferenceException.
                trlItemFormula.DataSource = new Xm_itemBF().GetAll();
                ksAndItemBF = new KsAndItemBF();
                itemBF = new Xm_itemBF();

            }
            /// <summary>
            /// 初始化
            /// </summary>

            private void InitDate()
            {
                // InitDate loads the item tree and then binds every drop-down. The tree gets fresh
                // rows from MealBF().GetItemAll() each time, replacing whatever it showed before.
                trlItem.DataSource = new MealBF().GetItemAll();
                // Sizes the columns to the rows just loaded; fitting before the new DataSource is
                // set would measure the old or empty data.
                trlItem.BestFitColumns();
                // Collapses every node, so after a reload only top-level rows show, whatever was
                // expanded before.
                trlItem.CollapseAll();

                //节点类型
                SetLookUpEditSource(lueNodeType, new Xm_note_typeBF().GetAll(), "NOTE_TYPE_NAME", "NOTE_TYPE_ID");
                //项目性质
                SetLookUpEditSource(lueItemNature, new Xm_item_kindBF().GetAll(), "ITEM_KIND_NAME", "ITEM_KIND_ID");
                //鼠标右键属性
                SetLookUpEditSource(lueMousRight, new Xm_right_key_typeBF().GetAll(), "RIGHT_KEY_TYPE_NAME", "RIGHT_KEY_TYPE_ID");
                //结果录入方式
                SetLookUpEditSource(lueResType, new Xm_result_typeBF().GetAll(), "RESULT_TYPE_NAME", "RESULT_TYPE_ID");


                //参数范围负责人
                SetLookUpEditSource(lueScopePerson, new Xm_personBF().GetAll(), "PERSON_NAME", "PERSON_ID");
                //参数范围使用状态
                SetLookUpEditSource(lueScopeUseState, new Qt_use_stateBF().GetAll(), "USE_STATE_NAME", "USE_STATE_ID");
                // Uses the same USE_STATE_NAME / USE_STATE_ID pair as the other use-state editors.
                // Like each of them, it gets its table from a separate new
                // Qt_use_stateBF().GetAll() call.
                SetLookUpEditSource(lueZYYXUseState, new Qt_use_stateBF().GetAll(), "USE_STATE_NAME", "USE_STATE_ID");
                // Unlike the other sources, this one calls GetDataTable on JB_ZYYXZB_TYPE
                // directly. The editor shows TYPE_NAME, and its EditValue is the JB_ZYYXZB_TYPE_ID
                // of the chosen row.
                SetLookUpEditSource(lueZYYXType, new JB_ZYYXZB_TYPE().GetDataTable(), "TYPE_NAME", "JB_ZYYXZB_TYPE_ID");
                //界面类型
                SetLookUpEditSource(lueUIType, new Xm_window_typeBF().GetAll(), "WINDOW_TYPE_NAME", "WINDOW_TYPE_ID");
                //使用状态
                SetLookUpEditSource(lueUseState, new Qt_use_stateBF().GetAll(), "USE_STATE_NAME", "USE_STATE_ID");
                //折扣状态
                SetLookUpEditSource(lueDiscountState, new Qt_use_stateBF().GetAll(), "USE_STATE_NAME", "USE_STATE_ID");
                //Grid GridLookup
                SetGridLookUp(grdLookUpUseState, new Qt_use_stateBF().GetAll(), "使用状态", "USE_STATE_NAME", "USE_STATE_ID");
                // SetGridLookUp adds one column per call, so grdLookUpUseState and
                // lueEquipmentState each get their own column, though both show USE_STATE_NAME.
                SetGridLookUp(lueEquipmentState, new Qt_use_stateBF().GetAll(), "使用状态", "USE_STATE_NAME", "USE_STATE_ID");
                // Choices come from getAllForCmb rather than GetAll. The grid cell shows
                // NOTE_MEANING_TYPE_NAME and stores NOTE_MEANING_TYPE_ID.
                SetGridLookUp(lueNodeYiyi, new Xm_note_meaning_typeBF().getAllForCmb(), "节点意义", "NOTE_MEANING_TYPE_NAME", "NOTE_MEANING_TYPE_ID");
                // Runs SQL through QueryBF instead of a business class. Only v_items rows with
                // note_type_id 9 and use_state_id 1 are listed, and father is renamed KSNAMEID.
                // Ordering by father, then window_place, keeps rows with the same father together
                // in placement order.
                lueXGXM.Properties.DataSource = new QueryBF().GetTable("select t.father as KSNAMEID, t.KSNAME,t.ITEM_ID,t.ITEM_NAME,t.PYM from v_items t  where t.note_type_id=9 and t.use_state_id=1 order by t.father,t.window_place ");
                // The box shows ITEM_NAME while EditValue holds ITEM_ID, so two items with the
                // same name still yield distinct values.
                lueXGXM.Properties.DisplayMember = "ITEM_NAME";
                lueXGXM.Properties.ValueMember = "ITEM_ID";
                // Runs last, after every lookup above has been given its source.
                刷新项目计量单位();
            }

            /// <summary>
            /// Binds a grid repository lookup. It builds one centred column over displayMember,
            /// adds it to the editor's popup view, then sets the source and member names. Example:
            /// for lueEquipmentState the popup gets a column captioned 使用状态 that reads
            /// USE_STATE_NAME, and picking a row stores that row's USE_STATE_ID in the cell.
            /// </summary>
            private void SetGridLookUp(RepositoryItemGridLookUpEdit lue, DataTable source, string caption, string displayMember, string valueMember)
            {
                GridColumn column = new GridColumn();
                column.Caption = caption;
                column.FieldName = displayMember;
                // UseTextOptions must be true for the HAlignment setting after it to take effect;
                // the cell and the header each need their own pair of settings.
                column.AppearanceCell.Options.UseTextOptions = true;
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                column.AppearanceHeader.Options.UseTextOptions = true;
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Every call gives its column the same Name. In InitDate each call targets a
                // different editor's view, so the names do not clash within one view there.
                column.Name = "column";
                column.Visible = true;
                // VisibleIndex 0 places this column first in the popup's visible columns.
                column.VisibleIndex = 0;
                // Appends rather than replaces, so calling this twice on the same editor leaves
                // two matching columns in its view.
                lue.View.Columns.AddRange(new GridColumn[] { column });
                // Set after the column exists. DisplayMember must name a column of this table,
                // such as USE_STATE_NAME, for the cell text to resolve, and ValueMember decides
                // what is stored.
                lue.DataSource = source;
                lue.DisplayMember = displayMember;
                lue.ValueMember = valueMember;
            }
            /// <summary>
            /// Counterpart of SetGridLookUp for standalone LookUpEdit controls: it sets only the
            /// data source and the two member names on Properties and adds no column. Example: for
            /// lueNodeType the box shows NOTE_TYPE_NAME, and EditValue carries the matching
            /// NOTE_TYPE_ID.
            /// </summary>
            private void SetLookUpEditSource(LookUpEdit lue, DataTable source, string displayMember, string valueMember)
            {


                // A later call swaps in the whole new list, and both member names must then be
                // columns of the new table.
                lue.Properties.DataSource = source;
                lue.Properties.DisplayMember = displayMember;
                lue.Properties.ValueMember = valueMember;

            }

        }
    }
