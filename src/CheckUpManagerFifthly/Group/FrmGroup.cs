/*
 * Edits one group client record together with its contact entries and extension info entries. On
 * load the form creates its business-facade objects, binds the lookup lists, and then fetches the
 * contact and extension tables for groupID. An existing group also fills the name, level and state
 * editors, while a new one gets a blank row in each grid. Saving runs in order: SaveGroup inserts
 * or updates the main record and, on insert, sets groupID. SaveConn and SaveExInfo then walk each
 * grid's DataTable and send Added rows to Insert and Modified rows to UpDate under that groupID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using CheckUpBE;
using CheckUpBF;
using Common;

namespace CheckUpManagerFifthly.Group
{
    /// <summary>
    /// 客户(团体户)信息
    /// </summary>
    public class FrmGroup : DevExpress.XtraEditors.XtraForm
    {
        #region 全局变量
        /// <summary>
        /// Zero means a new group, so Load seeds blank rows. SaveGroup overwrites it with the ID
        /// returned by Insert, and SaveConn and SaveExInfo stamp that value into every child row
        /// they save.
        /// </summary>
        private int groupID;    //团体ID
        /// <summary>
        /// Written to group.Father on every save, for both insert and update.
        /// </summary>
        private int parentID;   //父ID
        /// <summary>
        /// Shared out target for every BF Insert and UpDate call, so each call replaces the text
        /// left by the previous one.
        /// </summary>
        private string errStr;  //错误信息
        /// <summary>
        /// Selects the save path. True builds a fresh entity and calls Insert; false reuses the
        /// entity loaded in Load and calls UpDate.
        /// </summary>
        private bool isAdd = true;
        /// <summary>
        /// Passed as the last argument to every Insert and UpDate call, and stored as Create_by on
        /// contact rows.
        /// </summary>
        private int workID = 5;

        /// <summary>
        /// Filled in Load only when groupID is nonzero. The update path of SaveGroup writes into
        /// this instance, so it must already be set there.
        /// </summary>
        private CheckUpBE.Tt_groupsBE group;
        /// <summary>
        /// Reused for each row inside SaveConn, so after the loop it holds only the last row
        /// converted.
        /// </summary>
        private CheckUpBE.Tt_gr_contactBE groupConn;
        /// <summary>
        /// Reused for each row inside SaveExInfo, in the same way as groupConn.
        /// </summary>
        private CheckUpBE.Tt_gr_ext_infoBE groupEx;


        /// <summary>
        /// Stays null until InitBF runs from Load, so no method that uses it may run before the
        /// form loads.
        /// </summary>
        CheckUpBF.Tt_groupsBF groupBF;
        CheckUpBF.Tt_groupsQueryBF groupQueryBF;

        CheckUpBF.Tt_gr_contactBF groupConnBF;
        CheckUpBF.Tt_gr_ext_infoBF groupExBF;

        #endregion 全局变量
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmGroup()
        {
            // Builds the controls only. Facades and data binding wait until the Load event, which
            // InitializeComponent wires to FrmGroup_Load.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化BF
        /// </summary>
        private void InitBF()
        {
            //登记表维护
            groupBF = new CheckUpBF.Tt_groupsBF();
            // BindingData and FrmGroup_Load both read the lookup and grid tables through this
            // query facade.
            groupQueryBF = new CheckUpBF.Tt_groupsQueryBF();

            // Child-table facades used only by SaveConn and SaveExInfo.
            groupConnBF = new CheckUpBF.Tt_gr_contactBF();
            groupExBF = new CheckUpBF.Tt_gr_ext_infoBF();

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindingData()
        {   
            // The level editor shows CLASS_NAME and stores CLIENT_CLASS_ID. Load later sets its
            // EditValue straight from the CLIENT_CLASS_ID column, so the two must match.
            lueGroupLevle.Properties.DataSource = groupQueryBF.GetKa_Client_Class_Name();
            lueGroupLevle.Properties.DisplayMember = "CLASS_NAME";
            lueGroupLevle.Properties.ValueMember = "CLIENT_CLASS_ID";

            // A fresh facade is created just for this call. The editor stores USE_STATE_ID, which
            // SaveGroup converts to int.
            lueUseState.Properties.DataSource = new CheckUpBF.Qt_use_stateBF().GetAll();
            lueUseState.Properties.DisplayMember = "USE_STATE_NAME";
            lueUseState.Properties.ValueMember = "USE_STATE_ID";

            //grdConnType
            GridColumn col = new GridColumn();
            // Builds the one column shown in the contact-type drop-down popup, with cell and
            // header both centered.
            col.Caption = "联系类型";
            col.FieldName = "CONTACT_TYPE_NAME";
            col.AppearanceCell.Options.UseTextOptions = true;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceHeader.Options.UseTextOptions = true;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col.Name = "column";
            col.Visible = true;
            col.VisibleIndex = 0;

            // AddRange appends to the popup view, so running BindingData again would add a second
            // identical column.
            lueConnType.View.Columns.AddRange(new GridColumn[] { col });
            // Grid cells in the CONTACT_TYPE_ID column hold the ID, and this lookup turns it into
            // CONTACT_TYPE_NAME for display.
            lueConnType.DataSource = new CheckUpBF.Tt_contact_typeBF().GetAll();
            lueConnType.DisplayMember = "CONTACT_TYPE_NAME";
            lueConnType.ValueMember = "CONTACT_TYPE_ID";

            //grdExInfo
            GridColumn coll = new GridColumn();
            coll.Caption = "信息类型";
            coll.FieldName = "INFO_TYPE_NAME";
            coll.AppearanceCell.Options.UseTextOptions = true;
            coll.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            coll.AppearanceHeader.Options.UseTextOptions = true;
            coll.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            coll.Name = "columnEx";
            coll.Visible = true;
            coll.VisibleIndex = 0;

            lueExInfo.View.Columns.AddRange(new GridColumn[] { coll });
            // The extension-type popup follows the same pattern: cells in INFO_TYPE_ID store the
            // ID and show INFO_TYPE_NAME.
            lueExInfo.DataSource = groupQueryBF.GetKh_Clinet_info_type();
            lueExInfo.DisplayMember = "INFO_TYPE_NAME";
            lueExInfo.ValueMember = "INFO_TYPE_ID";
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void FrmGroup_Load(object sender, EventArgs e)
        {
            // Order matters here: BindingData and the queries below use the facades that InitBF
            // creates.
            InitBF();           //初始化BF
            BindingData();      //绑定数据

            // Both tables are fetched in either case. For a new group (groupID 0), the blank rows
            // added below are built from their column layout by NewRow.
            DataTable table = groupQueryBF.Getv_tt_gr_contactByGroup_id(groupID);  //获取团体联系方式信息
            DataTable tableEx = groupQueryBF.GetTT_GR_EXT_INFOByGroup_id(groupID);  //获取团体其他类型信息

            if (groupID != 0)       //修改原团体信息
            {
                // Assumes GetDateByID returns at least one row for a nonzero ID. With an empty
                // table, Rows[0] throws before any editor is filled.
                DataTable dt = groupBF.GetDateByID(groupID);
                group = DataSet2Entity.ConvertToEntity<Tt_groupsBE>(dt, dt.Rows[0]);

                txtGroupName.Text = group.Group_name;
                // Level and state come from the raw row, not the entity, and are set after
                // BindingData so the lookups can resolve the IDs to names.
                lueGroupLevle.EditValue = dt.Rows[0]["CLIENT_CLASS_ID"];
                lueUseState.EditValue = dt.Rows[0]["USE_STATE_ID"];
                          
            }
            else    //新增团体信息
            {
                // Each seeded row has RowState Added, so SaveConn and SaveExInfo would send it to
                // Insert even if the user leaves it empty.
                table.Rows.Add(table.NewRow());
                tableEx.Rows.Add(tableEx.NewRow());
            }

            // The grids edit these DataTables in place. The save methods later cast DataSource
            // back to DataTable, so it must stay a DataTable.
            grdConnType.DataSource = table;
            grdExInfo.DataSource = tableEx;

        }

        #region 自定义函数

        /// <summary>
        /// 保存团体主表数据
        /// </summary>
        private void SaveGroup()
        {
            // In the update path, the existing group entity keeps its loaded ID and other fields,
            // and only the fields assigned below change.
            if (isAdd)      //如果是新增，则实例化团体体主表对象
            {
                group = new Tt_groupsBE();
            }
            // These conversions run before the try block, so a conversion failure is not caught by
            // the MessageBox handler below. A null EditValue converts to 0.
            group.Client_class_id = Convert.ToInt32(lueGroupLevle.EditValue);
            group.Father = parentID;
            group.Group_name = txtGroupName.Text;
            group.Use_state_id = Convert.ToInt32(lueUseState.EditValue);
            // Key and Memo are reset to empty strings on every save, including updates of an
            // existing group.
            group.Key = "";
            group.Memo = "";

            try
            {
                if (isAdd)      //如果是新增，则执行Insert方法
                {
                    // Only the insert path changes groupID. The child saves depend on this value,
                    // so for a new group SaveGroup must finish before SaveConn and SaveExInfo run.
                    groupID = groupBF.Insert(group, out errStr, workID);
                }
                else            //如果是修改，则执行UpDate方法
                {
                    groupBF.UpDate(group, out errStr, workID);
                }
            }
            catch (Exception ex)
            {
                // The exception is only shown. Control returns normally, so a caller cannot tell
                // whether the save succeeded.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// 保存联系信息
        /// </summary>
        private void SaveConn()
        {
            // Commits the value still open in the active cell editor into the DataTable, so the
            // last edit is included and the row's RowState reflects it.
            grvConnType.CloseEditor();
            DataTable dt = (DataTable)grdConnType.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                // Reading a deleted DataRow's current values throws
                // DeletedRowInaccessibleException. These rows are skipped and nothing is sent for
                // them.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Maps the row's columns onto the entity. The owning group and creator are then
                // set from form state, not from the row.
                groupConn = DataSet2Entity.ConvertToEntity<Tt_gr_contactBE>(dt, row);
                groupConn.Group_id = groupID;
                groupConn.Create_by = workID;

                //对新增的数据执行Insert方法
                if (row.RowState == DataRowState.Added)
                {
                    groupConnBF.Insert(groupConn, out errStr, workID);
                }

                //对修改的数据执行UpDate方法
                if (row.RowState == DataRowState.Modified)
                {
                    groupConnBF.UpDate(groupConn,out errStr, workID);
                }
            }
        }

        /// <summary>
        /// 保存扩展信息
        /// </summary>
        private void SaveExInfo()
        {
            // Same commit step as in SaveConn, for the extension grid.
            grvExInfo.CloseEditor();
            DataTable dt = (DataTable)grdExInfo.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Unlike the contact rows, only Group_id is set here. Create_by is left as the row
                // mapping produced it.
                groupEx = DataSet2Entity.ConvertToEntity<Tt_gr_ext_infoBE>(dt, row);
                groupEx.Group_id = groupID;

                //对新增的数据执行Insert方法
                if (row.RowState == DataRowState.Added)
                {
                    groupExBF.Insert(groupEx, out errStr, workID);
                }

                //对修改的数据执行UpDate方法
                if (row.RowState == DataRowState.Modified)
                {
                    groupExBF.UpDate(groupEx, out errStr, workID);
                }
            }
        
        }
        #endregion 自定义函数

        #region 体检组合项目登记界面单
        /*------------------------------------------------------------*/
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit Dispose (disposing true).
            // The base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
                {
                    this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
                    this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
                    this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
                    this.grdConnType = new DevExpress.XtraGrid.GridControl();
                    this.grvConnType = new DevExpress.XtraGrid.Views.Grid.GridView();
                    this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                    this.lueConnType = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
                    this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
                    this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
                    this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
                    this.grdExInfo = new DevExpress.XtraGrid.GridControl();
                    this.grvExInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
                    this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
                    this.lueExInfo = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
                    this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
                    this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
                    this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
                    this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
                    this.lueUseState = new DevExpress.XtraEditors.LookUpEdit();
                    this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
                    this.lueGroupLevle = new DevExpress.XtraEditors.LookUpEdit();
                    this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
                    this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.xtraTab_MealItem = new DevExpress.XtraTab.XtraTabControl();
                    this.TabPage_MealItem = new DevExpress.XtraTab.XtraTabPage();
                    this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
                    this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
                    this.treeMealGroup = new DevExpress.XtraTreeList.TreeList();
                    this.splitCom = new DevExpress.XtraEditors.SplitContainerControl();
                    this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
                    this.lvNoSelect_Item = new System.Windows.Forms.ListView();
                    this.colComName = new System.Windows.Forms.ColumnHeader();
                    this.colComPrice = new System.Windows.Forms.ColumnHeader();
                    this.colCom_Discount = new System.Windows.Forms.ColumnHeader();
                    this.colCom_ID = new System.Windows.Forms.ColumnHeader();
                    this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
                    this.lvSelect_Item = new System.Windows.Forms.ListView();
                    this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
                    this.layout_PayMoney = new DevExpress.XtraLayout.LayoutControl();
                    this.txtSj_Money_Item = new DevExpress.XtraEditors.TextEdit();
                    this.btnChangeDiscount_Item = new DevExpress.XtraEditors.SimpleButton();
                    this.spinDisCount_Item = new DevExpress.XtraEditors.SpinEdit();
                    this.txtMoney_Item = new DevExpress.XtraEditors.TextEdit();
                    this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
                    this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.groupPrintAcs = new DevExpress.XtraEditors.GroupControl();
                    this.layout_Access = new DevExpress.XtraLayout.LayoutControl();
                    this.btnPrintBill = new DevExpress.XtraEditors.SimpleButton();
                    this.com_Print_Bill = new DevExpress.XtraEditors.ComboBoxEdit();
                    this.btnPrintBarCode = new DevExpress.XtraEditors.SimpleButton();
                    this.com_Print_BarCode = new DevExpress.XtraEditors.ComboBoxEdit();
                    this.txtBarCodeNums = new DevExpress.XtraEditors.TextEdit();
                    this.btnPrintDireBill = new DevExpress.XtraEditors.SimpleButton();
                    this.com_Print_direction = new DevExpress.XtraEditors.ComboBoxEdit();
                    this.chePrviewBill = new DevExpress.XtraEditors.CheckEdit();
                    this.btnSortTime = new DevExpress.XtraEditors.SimpleButton();
                    this.btnMealRegister_Save = new DevExpress.XtraEditors.SimpleButton();
                    this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
                    this.layoutControlItem100 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem103 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem105 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem106 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem108 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem104 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem107 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
                    this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
                    this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
                    this.txtRegisterDate = new DevExpress.XtraEditors.DateEdit();
                    this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
                    this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem99 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
                    this.TabPage_AddSubtract = new DevExpress.XtraTab.XtraTabPage();
                    this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
                    this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
                    this.lvNoSelect_AddSubtract_Item = new System.Windows.Forms.ListView();
                    this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
                    this.splitContainerControl8 = new DevExpress.XtraEditors.SplitContainerControl();
                    this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
                    this.lvSelect_AddSubtract_Item = new System.Windows.Forms.ListView();
                    this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
                    this.splitAddSubtract = new DevExpress.XtraEditors.SplitContainerControl();
                    this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
                    this.lvAddList = new System.Windows.Forms.ListView();
                    this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
                    this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
                    this.lvSubtractList = new System.Windows.Forms.ListView();
                    this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
                    this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
                    this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
                    this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
                    this.txtMoney_AddStract_Sj = new DevExpress.XtraEditors.TextEdit();
                    this.spinDiscount_AddStract = new DevExpress.XtraEditors.SpinEdit();
                    this.btnChangeDisCount_AddStract = new DevExpress.XtraEditors.SimpleButton();
                    this.btnOk_AddStract = new DevExpress.XtraEditors.SimpleButton();
                    this.txtMoney_AddStract = new DevExpress.XtraEditors.TextEdit();
                    this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
                    this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem109 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
                    this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
                    ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
                    this.splitContainerControl1.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
                    this.xtraTabControl1.SuspendLayout();
                    this.xtraTabPage1.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.grdConnType)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.grvConnType)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.lueConnType)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
                    this.xtraTabPage2.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.grdExInfo)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.grvExInfo)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.lueExInfo)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
                    this.groupControl4.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
                    this.layoutControl1.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.lueUseState.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.lueGroupLevle.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.xtraTab_MealItem)).BeginInit();
                    this.xtraTab_MealItem.SuspendLayout();
                    this.TabPage_MealItem.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
                    this.splitContainerControl5.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
                    this.groupControl1.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.treeMealGroup)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.splitCom)).BeginInit();
                    this.splitCom.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
                    this.groupControl2.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
                    this.groupControl3.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.layout_PayMoney)).BeginInit();
                    this.layout_PayMoney.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.txtSj_Money_Item.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.spinDisCount_Item.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtMoney_Item.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.groupPrintAcs)).BeginInit();
                    this.groupPrintAcs.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.layout_Access)).BeginInit();
                    this.layout_Access.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.com_Print_Bill.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.com_Print_BarCode.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtBarCodeNums.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.com_Print_direction.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.chePrviewBill.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
                    this.layoutControl6.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtRegisterDate.Properties.CalendarTimeProperties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtRegisterDate.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
                    this.TabPage_AddSubtract.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
                    this.splitContainerControl7.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
                    this.groupControl5.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).BeginInit();
                    this.splitContainerControl8.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
                    this.groupControl6.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.splitAddSubtract)).BeginInit();
                    this.splitAddSubtract.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
                    this.groupControl7.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
                    this.groupControl9.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
                    this.groupControl8.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
                    this.layoutControl7.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.txtMoney_AddStract_Sj.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.spinDiscount_AddStract.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtMoney_AddStract.Properties)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).BeginInit();
                    this.SuspendLayout();
                    // 
                    // splitContainerControl1
                    // 
                    this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.splitContainerControl1.Horizontal = false;
                    this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
                    this.splitContainerControl1.Name = "splitContainerControl1";
                    this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl1);
                    this.splitContainerControl1.Panel1.Controls.Add(this.groupControl4);
                    this.splitContainerControl1.Panel1.Text = "Panel1";
                    this.splitContainerControl1.Panel2.Controls.Add(this.xtraTab_MealItem);
                    this.splitContainerControl1.Panel2.Text = "Panel2";
                    this.splitContainerControl1.Size = new System.Drawing.Size(892, 672);
                    this.splitContainerControl1.SplitterPosition = 303;
                    this.splitContainerControl1.TabIndex = 0;
                    this.splitContainerControl1.Text = "splitContainerControl1";
                    // 
                    // xtraTabControl1
                    // 
                    this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
                    this.xtraTabControl1.Location = new System.Drawing.Point(0, 72);
                    this.xtraTabControl1.Name = "xtraTabControl1";
                    this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
                    this.xtraTabControl1.Size = new System.Drawing.Size(892, 231);
                    this.xtraTabControl1.TabIndex = 4;
                    this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
                    // 
                    // xtraTabPage1
                    // 
                    this.xtraTabPage1.Controls.Add(this.grdConnType);
                    this.xtraTabPage1.Name = "xtraTabPage1";
                    this.xtraTabPage1.Size = new System.Drawing.Size(862, 225);
                    this.xtraTabPage1.Text = "联系方式";
                    // 
                    // grdConnType
                    // 
                    this.grdConnType.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.grdConnType.Location = new System.Drawing.Point(0, 0);
                    this.grdConnType.MainView = this.grvConnType;
                    this.grdConnType.Name = "grdConnType";
                    this.grdConnType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueConnType});
                    this.grdConnType.Size = new System.Drawing.Size(862, 225);
                    this.grdConnType.TabIndex = 0;
                    this.grdConnType.UseEmbeddedNavigator = true;
                    this.grdConnType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvConnType});
                    // 
                    // grvConnType
                    // 
                    this.grvConnType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
                    this.grvConnType.GridControl = this.grdConnType;
                    this.grvConnType.Name = "grvConnType";
                    // 
                    // gridColumn1
                    // 
                    this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
                    this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
                    this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridColumn1.Caption = "联系方式";
                    this.gridColumn1.ColumnEdit = this.lueConnType;
                    this.gridColumn1.FieldName = "CONTACT_TYPE_ID";
                    this.gridColumn1.Name = "gridColumn1";
                    this.gridColumn1.Visible = true;
                    this.gridColumn1.VisibleIndex = 0;
                    // 
                    // lueConnType
                    // 
                    this.lueConnType.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                    this.lueConnType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                    this.lueConnType.Name = "lueConnType";
                    this.lueConnType.NullText = "";
                    this.lueConnType.PopupView = this.repositoryItemGridLookUpEdit1View;
                    this.lueConnType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                    // 
                    // repositoryItemGridLookUpEdit1View
                    // 
                    this.repositoryItemGridLookUpEdit1View.ColumnPanelRowHeight = 0;
                    this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                    this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
                    this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
                    this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
                    // 
                    // gridColumn2
                    // 
                    this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
                    this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
                    this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridColumn2.Caption = "内容";
                    this.gridColumn2.FieldName = "CONTENT";
                    this.gridColumn2.Name = "gridColumn2";
                    this.gridColumn2.Visible = true;
                    this.gridColumn2.VisibleIndex = 1;
                    // 
                    // xtraTabPage2
                    // 
                    this.xtraTabPage2.Controls.Add(this.grdExInfo);
                    this.xtraTabPage2.Name = "xtraTabPage2";
                    this.xtraTabPage2.Size = new System.Drawing.Size(862, 225);
                    this.xtraTabPage2.Text = "团体扩展信息";
                    // 
                    // grdExInfo
                    // 
                    this.grdExInfo.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.grdExInfo.Location = new System.Drawing.Point(0, 0);
                    this.grdExInfo.MainView = this.grvExInfo;
                    this.grdExInfo.Name = "grdExInfo";
                    this.grdExInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueExInfo});
                    this.grdExInfo.Size = new System.Drawing.Size(862, 225);
                    this.grdExInfo.TabIndex = 0;
                    this.grdExInfo.UseEmbeddedNavigator = true;
                    this.grdExInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvExInfo});
                    // 
                    // grvExInfo
                    // 
                    this.grvExInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
                    this.grvExInfo.GridControl = this.grdExInfo;
                    this.grvExInfo.Name = "grvExInfo";
                    // 
                    // gridColumn3
                    // 
                    this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
                    this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
                    this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridColumn3.Caption = "扩展信息类型";
                    this.gridColumn3.ColumnEdit = this.lueExInfo;
                    this.gridColumn3.FieldName = "INFO_TYPE_ID";
                    this.gridColumn3.Name = "gridColumn3";
                    this.gridColumn3.Visible = true;
                    this.gridColumn3.VisibleIndex = 0;
                    // 
                    // lueExInfo
                    // 
                    this.lueExInfo.AutoHeight = false;
                    this.lueExInfo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                    this.lueExInfo.Name = "lueExInfo";
                    this.lueExInfo.NullText = "";
                    this.lueExInfo.PopupView = this.gridView3;
                    // 
                    // gridView3
                    // 
                    this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                    this.gridView3.Name = "gridView3";
                    this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
                    this.gridView3.OptionsView.ShowGroupPanel = false;
                    // 
                    // gridColumn4
                    // 
                    this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
                    this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
                    this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridColumn4.Caption = "扩展信息内容";
                    this.gridColumn4.FieldName = "EXT_INFO_CONTENT";
                    this.gridColumn4.Name = "gridColumn4";
                    this.gridColumn4.Visible = true;
                    this.gridColumn4.VisibleIndex = 1;
                    // 
                    // groupControl4
                    // 
                    this.groupControl4.Controls.Add(this.layoutControl1);
                    this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
                    this.groupControl4.Location = new System.Drawing.Point(0, 0);
                    this.groupControl4.Name = "groupControl4";
                    this.groupControl4.Size = new System.Drawing.Size(892, 72);
                    this.groupControl4.TabIndex = 3;
                    this.groupControl4.Text = "团体户信息";
                    // 
                    // layoutControl1
                    // 
                    this.layoutControl1.Controls.Add(this.lueUseState);
                    this.layoutControl1.Controls.Add(this.txtGroupName);
                    this.layoutControl1.Controls.Add(this.lueGroupLevle);
                    this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.layoutControl1.Location = new System.Drawing.Point(2, 21);
                    this.layoutControl1.Name = "layoutControl1";
                    this.layoutControl1.Root = this.layoutControlGroup1;
                    this.layoutControl1.Size = new System.Drawing.Size(888, 49);
                    this.layoutControl1.TabIndex = 0;
                    this.layoutControl1.Text = "layoutControl1";
                    // 
                    // lueUseState
                    // 
                    this.lueUseState.Location = new System.Drawing.Point(662, 12);
                    this.lueUseState.Name = "lueUseState";
                    this.lueUseState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                    this.lueUseState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USE_STATE_NAME", "使用状态")});
                    this.lueUseState.Properties.NullText = "";
                    this.lueUseState.Size = new System.Drawing.Size(214, 20);
                    this.lueUseState.StyleController = this.layoutControl1;
                    this.lueUseState.TabIndex = 15;
                    // 
                    // txtGroupName
                    // 
                    this.txtGroupName.Location = new System.Drawing.Point(77, 12);
                    this.txtGroupName.Name = "txtGroupName";
                    this.txtGroupName.Size = new System.Drawing.Size(231, 20);
                    this.txtGroupName.StyleController = this.layoutControl1;
                    this.txtGroupName.TabIndex = 4;
                    // 
                    // lueGroupLevle
                    // 
                    this.lueGroupLevle.Location = new System.Drawing.Point(375, 12);
                    this.lueGroupLevle.Name = "lueGroupLevle";
                    this.lueGroupLevle.Properties.Appearance.Options.UseTextOptions = true;
                    this.lueGroupLevle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.lueGroupLevle.Properties.AppearanceDropDown.Options.UseTextOptions = true;
                    this.lueGroupLevle.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.lueGroupLevle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                    this.lueGroupLevle.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_NAME", "团体等级")});
                    this.lueGroupLevle.Properties.NullText = "";
                    this.lueGroupLevle.Size = new System.Drawing.Size(220, 20);
                    this.lueGroupLevle.StyleController = this.layoutControl1;
                    this.lueGroupLevle.TabIndex = 16;
                    // 
                    // layoutControlGroup1
                    // 
                    this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
                    this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem14,
            this.layoutControlItem6});
                    this.layoutControlGroup1.Name = "layoutControlGroup1";
                    this.layoutControlGroup1.Size = new System.Drawing.Size(888, 49);
                    this.layoutControlGroup1.TextVisible = false;
                    // 
                    // layoutControlItem1
                    // 
                    this.layoutControlItem1.Control = this.txtGroupName;
                    this.layoutControlItem1.CustomizationFormText = "团体名称：";
                    this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
                    this.layoutControlItem1.Name = "layoutControlItem1";
                    this.layoutControlItem1.Size = new System.Drawing.Size(300, 29);
                    this.layoutControlItem1.Text = "团体名称：";
                    this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
                    this.layoutControlItem1.TextToControlDistance = 5;
                    // 
                    // layoutControlItem14
                    // 
                    this.layoutControlItem14.Control = this.lueUseState;
                    this.layoutControlItem14.CustomizationFormText = "使用状态：";
                    this.layoutControlItem14.Location = new System.Drawing.Point(587, 0);
                    this.layoutControlItem14.Name = "layoutControlItem14";
                    this.layoutControlItem14.Size = new System.Drawing.Size(281, 29);
                    this.layoutControlItem14.Text = "使用状态：";
                    this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
                    // 
                    // layoutControlItem6
                    // 
                    this.layoutControlItem6.Control = this.lueGroupLevle;
                    this.layoutControlItem6.CustomizationFormText = "团体等级";
                    this.layoutControlItem6.Location = new System.Drawing.Point(300, 0);
                    this.layoutControlItem6.Name = "layoutControlItem6";
                    this.layoutControlItem6.Size = new System.Drawing.Size(287, 29);
                    this.layoutControlItem6.Text = "团体等级";
                    this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
                    // 
                    // xtraTab_MealItem
                    // 
                    this.xtraTab_MealItem.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.xtraTab_MealItem.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
                    this.xtraTab_MealItem.Location = new System.Drawing.Point(0, 0);
                    this.xtraTab_MealItem.Name = "xtraTab_MealItem";
                    this.xtraTab_MealItem.PaintStyleName = "PropertyView";
                    this.xtraTab_MealItem.SelectedTabPage = this.TabPage_MealItem;
                    this.xtraTab_MealItem.Size = new System.Drawing.Size(892, 364);
                    this.xtraTab_MealItem.TabIndex = 6;
                    this.xtraTab_MealItem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPage_MealItem,
            this.TabPage_AddSubtract});
                    // 
                    // TabPage_MealItem
                    // 
                    this.TabPage_MealItem.Controls.Add(this.splitContainerControl5);
                    this.TabPage_MealItem.Controls.Add(this.layoutControl6);
                    this.TabPage_MealItem.Name = "TabPage_MealItem";
                    this.TabPage_MealItem.Size = new System.Drawing.Size(869, 362);
                    this.TabPage_MealItem.Text = "  选择项目  ";
                    // 
                    // splitContainerControl5
                    // 
                    this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.splitContainerControl5.Location = new System.Drawing.Point(0, 40);
                    this.splitContainerControl5.Name = "splitContainerControl5";
                    // 
                    // splitContainerControl5.Panel1
                    // 
                    this.splitContainerControl5.Panel1.Controls.Add(this.groupControl1);
                    this.splitContainerControl5.Panel1.Text = "Panel1";
                    // 
                    // splitContainerControl5.Panel2
                    // 
                    this.splitContainerControl5.Panel2.Controls.Add(this.splitCom);
                    this.splitContainerControl5.Panel2.Controls.Add(this.layout_PayMoney);
                    this.splitContainerControl5.Panel2.Controls.Add(this.groupPrintAcs);
                    this.splitContainerControl5.Panel2.Text = "Panel2";
                    this.splitContainerControl5.Size = new System.Drawing.Size(869, 322);
                    this.splitContainerControl5.SplitterPosition = 316;
                    this.splitContainerControl5.TabIndex = 0;
                    this.splitContainerControl5.Text = "splitContainerControl5";
                    // 
                    // groupControl1
                    // 
                    this.groupControl1.Controls.Add(this.treeMealGroup);
                    this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupControl1.Location = new System.Drawing.Point(0, 0);
                    this.groupControl1.Name = "groupControl1";
                    this.groupControl1.Size = new System.Drawing.Size(316, 322);
                    this.groupControl1.TabIndex = 25;
                    this.groupControl1.Text = "选择套餐";
                    // 
                    // treeMealGroup
                    // 
                    this.treeMealGroup.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.treeMealGroup.KeyFieldName = "KeyId";
                    this.treeMealGroup.Location = new System.Drawing.Point(2, 21);
                    this.treeMealGroup.Name = "treeMealGroup";
                    this.treeMealGroup.OptionsBehavior.Editable = false;
                    this.treeMealGroup.ParentFieldName = "ParentId";
                    this.treeMealGroup.Size = new System.Drawing.Size(312, 299);
                    this.treeMealGroup.TabIndex = 2;
                    // 
                    // splitCom
                    // 
                    this.splitCom.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.splitCom.Location = new System.Drawing.Point(0, 0);
                    this.splitCom.Name = "splitCom";
                    // 
                    // splitCom.Panel1
                    // 
                    this.splitCom.Panel1.Controls.Add(this.groupControl2);
                    this.splitCom.Panel1.Text = "Panel1";
                    // 
                    // splitCom.Panel2
                    // 
                    this.splitCom.Panel2.Controls.Add(this.groupControl3);
                    this.splitCom.Panel2.Text = "Panel2";
                    this.splitCom.Size = new System.Drawing.Size(548, 77);
                    this.splitCom.SplitterPosition = 562;
                    this.splitCom.TabIndex = 1;
                    this.splitCom.Text = "splitContainerControl6";
                    // 
                    // groupControl2
                    // 
                    this.groupControl2.Controls.Add(this.lvNoSelect_Item);
                    this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupControl2.Location = new System.Drawing.Point(0, 0);
                    this.groupControl2.Name = "groupControl2";
                    this.groupControl2.Size = new System.Drawing.Size(543, 77);
                    this.groupControl2.TabIndex = 0;
                    this.groupControl2.Text = "未选收费项目";
                    // 
                    // lvNoSelect_Item
                    // 
                    this.lvNoSelect_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.lvNoSelect_Item.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colComName,
            this.colComPrice,
            this.colCom_Discount,
            this.colCom_ID});
                    this.lvNoSelect_Item.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.lvNoSelect_Item.FullRowSelect = true;
                    this.lvNoSelect_Item.Location = new System.Drawing.Point(2, 21);
                    this.lvNoSelect_Item.Name = "lvNoSelect_Item";
                    this.lvNoSelect_Item.Size = new System.Drawing.Size(539, 54);
                    this.lvNoSelect_Item.TabIndex = 0;
                    this.lvNoSelect_Item.UseCompatibleStateImageBehavior = false;
                    this.lvNoSelect_Item.View = System.Windows.Forms.View.Details;
                    // 
                    // colComName
                    // 
                    this.colComName.Text = "收费项目名称【收费价格】";
                    this.colComName.Width = 250;
                    // 
                    // colComPrice
                    // 
                    this.colComPrice.Text = "原价";
                    this.colComPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.colComPrice.Width = 100;
                    // 
                    // colCom_Discount
                    // 
                    this.colCom_Discount.Text = "折扣";
                    this.colCom_Discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.colCom_Discount.Width = 100;
                    // 
                    // colCom_ID
                    // 
                    this.colCom_ID.Text = "编号";
                    this.colCom_ID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.colCom_ID.Width = 100;
                    // 
                    // groupControl3
                    // 
                    this.groupControl3.Controls.Add(this.lvSelect_Item);
                    this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupControl3.Location = new System.Drawing.Point(0, 0);
                    this.groupControl3.Name = "groupControl3";
                    this.groupControl3.Size = new System.Drawing.Size(0, 0);
                    this.groupControl3.TabIndex = 0;
                    this.groupControl3.Text = "已选收费项目";
                    // 
                    // lvSelect_Item
                    // 
                    this.lvSelect_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.lvSelect_Item.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader14,
            this.columnHeader3});
                    this.lvSelect_Item.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.lvSelect_Item.FullRowSelect = true;
                    this.lvSelect_Item.Location = new System.Drawing.Point(0, 20);
                    this.lvSelect_Item.Name = "lvSelect_Item";
                    this.lvSelect_Item.Size = new System.Drawing.Size(0, 0);
                    this.lvSelect_Item.TabIndex = 0;
                    this.lvSelect_Item.UseCompatibleStateImageBehavior = false;
                    this.lvSelect_Item.View = System.Windows.Forms.View.Details;
                    // 
                    // columnHeader1
                    // 
                    this.columnHeader1.Text = "收费项目名称【收费价格】";
                    this.columnHeader1.Width = 250;
                    // 
                    // columnHeader2
                    // 
                    this.columnHeader2.Text = "原价";
                    this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.columnHeader2.Width = 100;
                    // 
                    // columnHeader14
                    // 
                    this.columnHeader14.Text = "折扣";
                    this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.columnHeader14.Width = 100;
                    // 
                    // columnHeader3
                    // 
                    this.columnHeader3.Text = "编号";
                    this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.columnHeader3.Width = 100;
                    // 
                    // layout_PayMoney
                    // 
                    this.layout_PayMoney.Controls.Add(this.txtSj_Money_Item);
                    this.layout_PayMoney.Controls.Add(this.btnChangeDiscount_Item);
                    this.layout_PayMoney.Controls.Add(this.spinDisCount_Item);
                    this.layout_PayMoney.Controls.Add(this.txtMoney_Item);
                    this.layout_PayMoney.Dock = System.Windows.Forms.DockStyle.Bottom;
                    this.layout_PayMoney.Location = new System.Drawing.Point(0, 77);
                    this.layout_PayMoney.Name = "layout_PayMoney";
                    this.layout_PayMoney.Root = this.layoutControlGroup10;
                    this.layout_PayMoney.Size = new System.Drawing.Size(548, 49);
                    this.layout_PayMoney.TabIndex = 0;
                    this.layout_PayMoney.Text = "layoutControl8";
                    // 
                    // txtSj_Money_Item
                    // 
                    this.txtSj_Money_Item.EditValue = "0";
                    this.txtSj_Money_Item.Enabled = false;
                    this.txtSj_Money_Item.Location = new System.Drawing.Point(223, 12);
                    this.txtSj_Money_Item.Name = "txtSj_Money_Item";
                    this.txtSj_Money_Item.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.txtSj_Money_Item.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.txtSj_Money_Item.Size = new System.Drawing.Size(77, 20);
                    this.txtSj_Money_Item.StyleController = this.layout_PayMoney;
                    this.txtSj_Money_Item.TabIndex = 7;
                    // 
                    // btnChangeDiscount_Item
                    // 
                    this.btnChangeDiscount_Item.Location = new System.Drawing.Point(436, 12);
                    this.btnChangeDiscount_Item.Name = "btnChangeDiscount_Item";
                    this.btnChangeDiscount_Item.Size = new System.Drawing.Size(100, 22);
                    this.btnChangeDiscount_Item.StyleController = this.layout_PayMoney;
                    this.btnChangeDiscount_Item.TabIndex = 6;
                    this.btnChangeDiscount_Item.Text = "更改折扣率";
                    // 
                    // spinDisCount_Item
                    // 
                    this.spinDisCount_Item.EditValue = new decimal(new int[] {
            9,
            0,
            0,
            65536});
                    this.spinDisCount_Item.Enabled = false;
                    this.spinDisCount_Item.Location = new System.Drawing.Point(357, 12);
                    this.spinDisCount_Item.Name = "spinDisCount_Item";
                    this.spinDisCount_Item.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.spinDisCount_Item.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                    this.spinDisCount_Item.Size = new System.Drawing.Size(75, 20);
                    this.spinDisCount_Item.StyleController = this.layout_PayMoney;
                    this.spinDisCount_Item.TabIndex = 5;
                    // 
                    // txtMoney_Item
                    // 
                    this.txtMoney_Item.EditValue = "0";
                    this.txtMoney_Item.Enabled = false;
                    this.txtMoney_Item.Location = new System.Drawing.Point(77, 12);
                    this.txtMoney_Item.Name = "txtMoney_Item";
                    this.txtMoney_Item.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.txtMoney_Item.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.txtMoney_Item.Size = new System.Drawing.Size(77, 20);
                    this.txtMoney_Item.StyleController = this.layout_PayMoney;
                    this.txtMoney_Item.TabIndex = 4;
                    // 
                    // layoutControlGroup10
                    // 
                    this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
                    this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem84,
            this.layoutControlItem96,
            this.layoutControlItem97,
            this.layoutControlItem92});
                    this.layoutControlGroup10.Name = "layoutControlGroup10";
                    this.layoutControlGroup10.Size = new System.Drawing.Size(548, 49);
                    this.layoutControlGroup10.TextVisible = false;
                    // 
                    // layoutControlItem84
                    // 
                    this.layoutControlItem84.Control = this.txtMoney_Item;
                    this.layoutControlItem84.CustomizationFormText = "应交金额：";
                    this.layoutControlItem84.Location = new System.Drawing.Point(0, 0);
                    this.layoutControlItem84.Name = "layoutControlItem84";
                    this.layoutControlItem84.Size = new System.Drawing.Size(146, 29);
                    this.layoutControlItem84.Text = "应交金额：";
                    this.layoutControlItem84.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem84.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem84.TextSize = new System.Drawing.Size(60, 14);
                    this.layoutControlItem84.TextToControlDistance = 5;
                    // 
                    // layoutControlItem96
                    // 
                    this.layoutControlItem96.Control = this.spinDisCount_Item;
                    this.layoutControlItem96.CustomizationFormText = "折扣率：";
                    this.layoutControlItem96.Location = new System.Drawing.Point(292, 0);
                    this.layoutControlItem96.Name = "layoutControlItem96";
                    this.layoutControlItem96.Size = new System.Drawing.Size(132, 29);
                    this.layoutControlItem96.Text = "折扣率：";
                    this.layoutControlItem96.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem96.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem96.TextSize = new System.Drawing.Size(48, 14);
                    this.layoutControlItem96.TextToControlDistance = 5;
                    // 
                    // layoutControlItem97
                    // 
                    this.layoutControlItem97.Control = this.btnChangeDiscount_Item;
                    this.layoutControlItem97.CustomizationFormText = "layoutControlItem97";
                    this.layoutControlItem97.Location = new System.Drawing.Point(424, 0);
                    this.layoutControlItem97.Name = "layoutControlItem97";
                    this.layoutControlItem97.Size = new System.Drawing.Size(104, 29);
                    this.layoutControlItem97.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem97.TextVisible = false;
                    // 
                    // layoutControlItem92
                    // 
                    this.layoutControlItem92.Control = this.txtSj_Money_Item;
                    this.layoutControlItem92.CustomizationFormText = "实交金额：";
                    this.layoutControlItem92.Location = new System.Drawing.Point(146, 0);
                    this.layoutControlItem92.Name = "layoutControlItem92";
                    this.layoutControlItem92.Size = new System.Drawing.Size(146, 29);
                    this.layoutControlItem92.Text = "实交金额：";
                    this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem92.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem92.TextSize = new System.Drawing.Size(60, 14);
                    this.layoutControlItem92.TextToControlDistance = 5;
                    // 
                    // groupPrintAcs
                    // 
                    this.groupPrintAcs.Controls.Add(this.layout_Access);
                    this.groupPrintAcs.Dock = System.Windows.Forms.DockStyle.Bottom;
                    this.groupPrintAcs.Location = new System.Drawing.Point(0, 126);
                    this.groupPrintAcs.Name = "groupPrintAcs";
                    this.groupPrintAcs.Size = new System.Drawing.Size(548, 196);
                    this.groupPrintAcs.TabIndex = 0;
                    this.groupPrintAcs.Text = "执行操作";
                    // 
                    // layout_Access
                    // 
                    this.layout_Access.Controls.Add(this.btnPrintBill);
                    this.layout_Access.Controls.Add(this.com_Print_Bill);
                    this.layout_Access.Controls.Add(this.btnPrintBarCode);
                    this.layout_Access.Controls.Add(this.com_Print_BarCode);
                    this.layout_Access.Controls.Add(this.txtBarCodeNums);
                    this.layout_Access.Controls.Add(this.btnPrintDireBill);
                    this.layout_Access.Controls.Add(this.com_Print_direction);
                    this.layout_Access.Controls.Add(this.chePrviewBill);
                    this.layout_Access.Controls.Add(this.btnSortTime);
                    this.layout_Access.Controls.Add(this.btnMealRegister_Save);
                    this.layout_Access.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.layout_Access.Location = new System.Drawing.Point(2, 21);
                    this.layout_Access.Name = "layout_Access";
                    this.layout_Access.Root = this.layoutControlGroup13;
                    this.layout_Access.Size = new System.Drawing.Size(544, 173);
                    this.layout_Access.TabIndex = 0;
                    this.layout_Access.Text = "layoutControl8";
                    // 
                    // btnPrintBill
                    // 
                    this.btnPrintBill.Location = new System.Drawing.Point(379, 88);
                    this.btnPrintBill.Name = "btnPrintBill";
                    this.btnPrintBill.Size = new System.Drawing.Size(153, 22);
                    this.btnPrintBill.StyleController = this.layout_Access;
                    this.btnPrintBill.TabIndex = 14;
                    this.btnPrintBill.Text = "打印收费票据";
                    // 
                    // com_Print_Bill
                    // 
                    this.com_Print_Bill.Location = new System.Drawing.Point(101, 86);
                    this.com_Print_Bill.Name = "com_Print_Bill";
                    this.com_Print_Bill.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.com_Print_Bill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                    this.com_Print_Bill.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    this.com_Print_Bill.Size = new System.Drawing.Size(92, 20);
                    this.com_Print_Bill.StyleController = this.layout_Access;
                    this.com_Print_Bill.TabIndex = 13;
                    // 
                    // btnPrintBarCode
                    // 
                    this.btnPrintBarCode.Location = new System.Drawing.Point(379, 62);
                    this.btnPrintBarCode.Name = "btnPrintBarCode";
                    this.btnPrintBarCode.Size = new System.Drawing.Size(153, 22);
                    this.btnPrintBarCode.StyleController = this.layout_Access;
                    this.btnPrintBarCode.TabIndex = 12;
                    this.btnPrintBarCode.Text = "打印条形码";
                    // 
                    // com_Print_BarCode
                    // 
                    this.com_Print_BarCode.Location = new System.Drawing.Point(101, 62);
                    this.com_Print_BarCode.Name = "com_Print_BarCode";
                    this.com_Print_BarCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.com_Print_BarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                    this.com_Print_BarCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    this.com_Print_BarCode.Size = new System.Drawing.Size(92, 20);
                    this.com_Print_BarCode.StyleController = this.layout_Access;
                    this.com_Print_BarCode.TabIndex = 11;
                    // 
                    // txtBarCodeNums
                    // 
                    this.txtBarCodeNums.Location = new System.Drawing.Point(274, 62);
                    this.txtBarCodeNums.Name = "txtBarCodeNums";
                    this.txtBarCodeNums.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.txtBarCodeNums.Size = new System.Drawing.Size(101, 20);
                    this.txtBarCodeNums.StyleController = this.layout_Access;
                    this.txtBarCodeNums.TabIndex = 10;
                    // 
                    // btnPrintDireBill
                    // 
                    this.btnPrintDireBill.Location = new System.Drawing.Point(379, 36);
                    this.btnPrintDireBill.Name = "btnPrintDireBill";
                    this.btnPrintDireBill.Size = new System.Drawing.Size(153, 22);
                    this.btnPrintDireBill.StyleController = this.layout_Access;
                    this.btnPrintDireBill.TabIndex = 9;
                    this.btnPrintDireBill.Text = "打印指引单";
                    // 
                    // com_Print_direction
                    // 
                    this.com_Print_direction.Location = new System.Drawing.Point(101, 38);
                    this.com_Print_direction.Name = "com_Print_direction";
                    this.com_Print_direction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.com_Print_direction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                    this.com_Print_direction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    this.com_Print_direction.Size = new System.Drawing.Size(92, 20);
                    this.com_Print_direction.StyleController = this.layout_Access;
                    this.com_Print_direction.TabIndex = 8;
                    // 
                    // chePrviewBill
                    // 
                    this.chePrviewBill.Location = new System.Drawing.Point(197, 38);
                    this.chePrviewBill.Name = "chePrviewBill";
                    this.chePrviewBill.Properties.Caption = "预览指引单：";
                    this.chePrviewBill.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
                    this.chePrviewBill.Size = new System.Drawing.Size(178, 19);
                    this.chePrviewBill.StyleController = this.layout_Access;
                    this.chePrviewBill.TabIndex = 7;
                    // 
                    // btnSortTime
                    // 
                    this.btnSortTime.Location = new System.Drawing.Point(197, 12);
                    this.btnSortTime.Name = "btnSortTime";
                    this.btnSortTime.Size = new System.Drawing.Size(178, 22);
                    this.btnSortTime.StyleController = this.layout_Access;
                    this.btnSortTime.TabIndex = 5;
                    this.btnSortTime.Text = "批次管理";
                    // 
                    // btnMealRegister_Save
                    // 
                    this.btnMealRegister_Save.Location = new System.Drawing.Point(12, 12);
                    this.btnMealRegister_Save.Name = "btnMealRegister_Save";
                    this.btnMealRegister_Save.Size = new System.Drawing.Size(181, 22);
                    this.btnMealRegister_Save.StyleController = this.layout_Access;
                    this.btnMealRegister_Save.TabIndex = 4;
                    this.btnMealRegister_Save.Text = "保存";
                    // 
                    // layoutControlGroup13
                    // 
                    this.layoutControlGroup13.CustomizationFormText = "layoutControlGroup13";
                    this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem100,
            this.layoutControlItem101,
            this.layoutControlItem103,
            this.layoutControlItem105,
            this.layoutControlItem106,
            this.layoutControlItem108,
            this.layoutControlItem104,
            this.layoutControlItem107,
            this.layoutControlItem56,
            this.layoutControlItem65,
            this.emptySpaceItem7});
                    this.layoutControlGroup13.Name = "layoutControlGroup13";
                    this.layoutControlGroup13.Size = new System.Drawing.Size(544, 173);
                    this.layoutControlGroup13.TextVisible = false;
                    // 
                    // layoutControlItem100
                    // 
                    this.layoutControlItem100.Control = this.btnMealRegister_Save;
                    this.layoutControlItem100.CustomizationFormText = "layoutControlItem100";
                    this.layoutControlItem100.Location = new System.Drawing.Point(0, 0);
                    this.layoutControlItem100.Name = "layoutControlItem100";
                    this.layoutControlItem100.Size = new System.Drawing.Size(185, 26);
                    this.layoutControlItem100.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem100.TextVisible = false;
                    // 
                    // layoutControlItem101
                    // 
                    this.layoutControlItem101.Control = this.btnSortTime;
                    this.layoutControlItem101.CustomizationFormText = "layoutControlItem101";
                    this.layoutControlItem101.Location = new System.Drawing.Point(185, 0);
                    this.layoutControlItem101.Name = "layoutControlItem101";
                    this.layoutControlItem101.Size = new System.Drawing.Size(182, 26);
                    this.layoutControlItem101.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem101.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem101.TextVisible = false;
                    // 
                    // layoutControlItem103
                    // 
                    this.layoutControlItem103.Control = this.chePrviewBill;
                    this.layoutControlItem103.CustomizationFormText = "layoutControlItem103";
                    this.layoutControlItem103.Location = new System.Drawing.Point(185, 26);
                    this.layoutControlItem103.Name = "layoutControlItem103";
                    this.layoutControlItem103.Size = new System.Drawing.Size(182, 24);
                    this.layoutControlItem103.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem103.TextVisible = false;
                    // 
                    // layoutControlItem105
                    // 
                    this.layoutControlItem105.Control = this.btnPrintDireBill;
                    this.layoutControlItem105.CustomizationFormText = "layoutControlItem105";
                    this.layoutControlItem105.Location = new System.Drawing.Point(367, 24);
                    this.layoutControlItem105.Name = "layoutControlItem105";
                    this.layoutControlItem105.Size = new System.Drawing.Size(157, 26);
                    this.layoutControlItem105.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem105.TextVisible = false;
                    // 
                    // layoutControlItem106
                    // 
                    this.layoutControlItem106.Control = this.txtBarCodeNums;
                    this.layoutControlItem106.CustomizationFormText = "条形码份数：";
                    this.layoutControlItem106.Location = new System.Drawing.Point(185, 50);
                    this.layoutControlItem106.Name = "layoutControlItem106";
                    this.layoutControlItem106.Size = new System.Drawing.Size(182, 103);
                    this.layoutControlItem106.Text = "条形码份数：";
                    this.layoutControlItem106.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem106.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem106.TextSize = new System.Drawing.Size(72, 14);
                    this.layoutControlItem106.TextToControlDistance = 5;
                    // 
                    // layoutControlItem108
                    // 
                    this.layoutControlItem108.Control = this.btnPrintBarCode;
                    this.layoutControlItem108.CustomizationFormText = "layoutControlItem108";
                    this.layoutControlItem108.Location = new System.Drawing.Point(367, 50);
                    this.layoutControlItem108.Name = "layoutControlItem108";
                    this.layoutControlItem108.Size = new System.Drawing.Size(157, 26);
                    this.layoutControlItem108.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem108.TextVisible = false;
                    // 
                    // layoutControlItem104
                    // 
                    this.layoutControlItem104.Control = this.com_Print_direction;
                    this.layoutControlItem104.CustomizationFormText = "指引单打印机：";
                    this.layoutControlItem104.Location = new System.Drawing.Point(0, 26);
                    this.layoutControlItem104.Name = "layoutControlItem104";
                    this.layoutControlItem104.Size = new System.Drawing.Size(185, 24);
                    this.layoutControlItem104.Text = "指引单打印机：";
                    this.layoutControlItem104.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem104.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem104.TextSize = new System.Drawing.Size(84, 14);
                    this.layoutControlItem104.TextToControlDistance = 5;
                    // 
                    // layoutControlItem107
                    // 
                    this.layoutControlItem107.Control = this.com_Print_BarCode;
                    this.layoutControlItem107.CustomizationFormText = "条形码打印机：";
                    this.layoutControlItem107.Location = new System.Drawing.Point(0, 50);
                    this.layoutControlItem107.Name = "layoutControlItem107";
                    this.layoutControlItem107.Size = new System.Drawing.Size(185, 24);
                    this.layoutControlItem107.Text = "条形码打印机：";
                    this.layoutControlItem107.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem107.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem107.TextSize = new System.Drawing.Size(84, 14);
                    this.layoutControlItem107.TextToControlDistance = 5;
                    // 
                    // layoutControlItem56
                    // 
                    this.layoutControlItem56.Control = this.com_Print_Bill;
                    this.layoutControlItem56.CustomizationFormText = "   票据打印机：";
                    this.layoutControlItem56.Location = new System.Drawing.Point(0, 74);
                    this.layoutControlItem56.Name = "layoutControlItem56";
                    this.layoutControlItem56.Size = new System.Drawing.Size(185, 79);
                    this.layoutControlItem56.Text = "   票据打印机：";
                    this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem56.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem56.TextSize = new System.Drawing.Size(84, 14);
                    this.layoutControlItem56.TextToControlDistance = 5;
                    // 
                    // layoutControlItem65
                    // 
                    this.layoutControlItem65.Control = this.btnPrintBill;
                    this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
                    this.layoutControlItem65.Location = new System.Drawing.Point(367, 76);
                    this.layoutControlItem65.Name = "layoutControlItem65";
                    this.layoutControlItem65.Size = new System.Drawing.Size(157, 77);
                    this.layoutControlItem65.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem65.TextVisible = false;
                    // 
                    // emptySpaceItem7
                    // 
                    this.emptySpaceItem7.AllowHotTrack = false;
                    this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
                    this.emptySpaceItem7.Location = new System.Drawing.Point(367, 0);
                    this.emptySpaceItem7.Name = "emptySpaceItem7";
                    this.emptySpaceItem7.Size = new System.Drawing.Size(157, 24);
                    this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
                    // 
                    // layoutControl6
                    // 
                    this.layoutControl6.Controls.Add(this.txtBarCode);
                    this.layoutControl6.Controls.Add(this.txtRegisterDate);
                    this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Top;
                    this.layoutControl6.Location = new System.Drawing.Point(0, 0);
                    this.layoutControl6.Name = "layoutControl6";
                    this.layoutControl6.Root = this.layoutControlGroup8;
                    this.layoutControl6.Size = new System.Drawing.Size(869, 40);
                    this.layoutControl6.TabIndex = 1;
                    this.layoutControl6.Text = "layoutControl6";
                    // 
                    // txtBarCode
                    // 
                    this.txtBarCode.Location = new System.Drawing.Point(637, 12);
                    this.txtBarCode.Name = "txtBarCode";
                    this.txtBarCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.txtBarCode.Size = new System.Drawing.Size(203, 20);
                    this.txtBarCode.StyleController = this.layoutControl6;
                    this.txtBarCode.TabIndex = 7;
                    // 
                    // txtRegisterDate
                    // 
                    this.txtRegisterDate.EditValue = null;
                    this.txtRegisterDate.Location = new System.Drawing.Point(77, 12);
                    this.txtRegisterDate.Name = "txtRegisterDate";
                    this.txtRegisterDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.txtRegisterDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                    this.txtRegisterDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                    this.txtRegisterDate.Size = new System.Drawing.Size(218, 20);
                    this.txtRegisterDate.StyleController = this.layoutControl6;
                    this.txtRegisterDate.TabIndex = 6;
                    // 
                    // layoutControlGroup8
                    // 
                    this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
                    this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem80,
            this.layoutControlItem99,
            this.emptySpaceItem1});
                    this.layoutControlGroup8.Name = "layoutControlGroup8";
                    this.layoutControlGroup8.Size = new System.Drawing.Size(852, 44);
                    this.layoutControlGroup8.TextVisible = false;
                    // 
                    // layoutControlItem80
                    // 
                    this.layoutControlItem80.Control = this.txtRegisterDate;
                    this.layoutControlItem80.CustomizationFormText = "预约时间：";
                    this.layoutControlItem80.Location = new System.Drawing.Point(0, 0);
                    this.layoutControlItem80.Name = "layoutControlItem80";
                    this.layoutControlItem80.Size = new System.Drawing.Size(287, 24);
                    this.layoutControlItem80.Text = "预约时间：";
                    this.layoutControlItem80.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem80.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem80.TextSize = new System.Drawing.Size(60, 14);
                    this.layoutControlItem80.TextToControlDistance = 5;
                    // 
                    // layoutControlItem99
                    // 
                    this.layoutControlItem99.Control = this.txtBarCode;
                    this.layoutControlItem99.CustomizationFormText = "条码号：";
                    this.layoutControlItem99.Location = new System.Drawing.Point(572, 0);
                    this.layoutControlItem99.Name = "layoutControlItem99";
                    this.layoutControlItem99.Size = new System.Drawing.Size(260, 24);
                    this.layoutControlItem99.Text = "条码号：";
                    this.layoutControlItem99.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem99.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem99.TextSize = new System.Drawing.Size(48, 14);
                    this.layoutControlItem99.TextToControlDistance = 5;
                    // 
                    // emptySpaceItem1
                    // 
                    this.emptySpaceItem1.AllowHotTrack = false;
                    this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
                    this.emptySpaceItem1.Location = new System.Drawing.Point(287, 0);
                    this.emptySpaceItem1.Name = "emptySpaceItem1";
                    this.emptySpaceItem1.Size = new System.Drawing.Size(285, 24);
                    this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
                    // 
                    // TabPage_AddSubtract
                    // 
                    this.TabPage_AddSubtract.Controls.Add(this.splitContainerControl7);
                    this.TabPage_AddSubtract.Name = "TabPage_AddSubtract";
                    this.TabPage_AddSubtract.PageVisible = false;
                    this.TabPage_AddSubtract.Size = new System.Drawing.Size(869, 361);
                    this.TabPage_AddSubtract.Text = "  加减项";
                    // 
                    // splitContainerControl7
                    // 
                    this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.splitContainerControl7.Location = new System.Drawing.Point(0, 0);
                    this.splitContainerControl7.Name = "splitContainerControl7";
                    // 
                    // splitContainerControl7.Panel1
                    // 
                    this.splitContainerControl7.Panel1.Controls.Add(this.groupControl5);
                    this.splitContainerControl7.Panel1.Text = "Panel1";
                    // 
                    // splitContainerControl7.Panel2
                    // 
                    this.splitContainerControl7.Panel2.Controls.Add(this.splitContainerControl8);
                    this.splitContainerControl7.Panel2.Text = "Panel2";
                    this.splitContainerControl7.Size = new System.Drawing.Size(869, 361);
                    this.splitContainerControl7.SplitterPosition = 615;
                    this.splitContainerControl7.TabIndex = 0;
                    this.splitContainerControl7.Text = "splitContainerControl7";
                    // 
                    // groupControl5
                    // 
                    this.groupControl5.Controls.Add(this.lvNoSelect_AddSubtract_Item);
                    this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupControl5.Location = new System.Drawing.Point(0, 0);
                    this.groupControl5.Name = "groupControl5";
                    this.groupControl5.Size = new System.Drawing.Size(615, 361);
                    this.groupControl5.TabIndex = 0;
                    this.groupControl5.Text = "未选收费项目";
                    // 
                    // lvNoSelect_AddSubtract_Item
                    // 
                    this.lvNoSelect_AddSubtract_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.lvNoSelect_AddSubtract_Item.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader15});
                    this.lvNoSelect_AddSubtract_Item.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.lvNoSelect_AddSubtract_Item.FullRowSelect = true;
                    this.lvNoSelect_AddSubtract_Item.Location = new System.Drawing.Point(2, 21);
                    this.lvNoSelect_AddSubtract_Item.Name = "lvNoSelect_AddSubtract_Item";
                    this.lvNoSelect_AddSubtract_Item.Size = new System.Drawing.Size(611, 338);
                    this.lvNoSelect_AddSubtract_Item.TabIndex = 0;
                    this.lvNoSelect_AddSubtract_Item.UseCompatibleStateImageBehavior = false;
                    this.lvNoSelect_AddSubtract_Item.View = System.Windows.Forms.View.Details;
                    // 
                    // columnHeader4
                    // 
                    this.columnHeader4.Text = "收费项目名称【收费价格】";
                    this.columnHeader4.Width = 300;
                    // 
                    // columnHeader5
                    // 
                    this.columnHeader5.Text = "原价";
                    this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.columnHeader5.Width = 100;
                    // 
                    // columnHeader6
                    // 
                    this.columnHeader6.Text = "折扣";
                    this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.columnHeader6.Width = 100;
                    // 
                    // columnHeader15
                    // 
                    this.columnHeader15.Text = "编码";
                    this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    // 
                    // splitContainerControl8
                    // 
                    this.splitContainerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.splitContainerControl8.Horizontal = false;
                    this.splitContainerControl8.Location = new System.Drawing.Point(0, 0);
                    this.splitContainerControl8.Name = "splitContainerControl8";
                    // 
                    // splitContainerControl8.Panel1
                    // 
                    this.splitContainerControl8.Panel1.Controls.Add(this.groupControl6);
                    this.splitContainerControl8.Panel1.Text = "Panel1";
                    // 
                    // splitContainerControl8.Panel2
                    // 
                    this.splitContainerControl8.Panel2.Controls.Add(this.splitAddSubtract);
                    this.splitContainerControl8.Panel2.Controls.Add(this.groupControl8);
                    this.splitContainerControl8.Panel2.Text = "Panel2";
                    this.splitContainerControl8.Size = new System.Drawing.Size(249, 361);
                    this.splitContainerControl8.SplitterPosition = 268;
                    this.splitContainerControl8.TabIndex = 2;
                    this.splitContainerControl8.Text = "splitContainerControl8";
                    // 
                    // groupControl6
                    // 
                    this.groupControl6.Controls.Add(this.lvSelect_AddSubtract_Item);
                    this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupControl6.Location = new System.Drawing.Point(0, 0);
                    this.groupControl6.Name = "groupControl6";
                    this.groupControl6.Size = new System.Drawing.Size(249, 268);
                    this.groupControl6.TabIndex = 0;
                    this.groupControl6.Text = "已选收费项目";
                    // 
                    // lvSelect_AddSubtract_Item
                    // 
                    this.lvSelect_AddSubtract_Item.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.lvSelect_AddSubtract_Item.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader16});
                    this.lvSelect_AddSubtract_Item.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.lvSelect_AddSubtract_Item.FullRowSelect = true;
                    this.lvSelect_AddSubtract_Item.Location = new System.Drawing.Point(2, 21);
                    this.lvSelect_AddSubtract_Item.Name = "lvSelect_AddSubtract_Item";
                    this.lvSelect_AddSubtract_Item.Size = new System.Drawing.Size(245, 245);
                    this.lvSelect_AddSubtract_Item.TabIndex = 1;
                    this.lvSelect_AddSubtract_Item.UseCompatibleStateImageBehavior = false;
                    this.lvSelect_AddSubtract_Item.View = System.Windows.Forms.View.Details;
                    // 
                    // columnHeader7
                    // 
                    this.columnHeader7.Text = "收费项目名称【收费价格】";
                    this.columnHeader7.Width = 300;
                    // 
                    // columnHeader8
                    // 
                    this.columnHeader8.Text = "原价";
                    this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.columnHeader8.Width = 100;
                    // 
                    // columnHeader9
                    // 
                    this.columnHeader9.Text = "折扣";
                    this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.columnHeader9.Width = 100;
                    // 
                    // columnHeader16
                    // 
                    this.columnHeader16.Text = "编码";
                    this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    // 
                    // splitAddSubtract
                    // 
                    this.splitAddSubtract.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.splitAddSubtract.Location = new System.Drawing.Point(0, 0);
                    this.splitAddSubtract.Name = "splitAddSubtract";
                    // 
                    // splitAddSubtract.Panel1
                    // 
                    this.splitAddSubtract.Panel1.Controls.Add(this.groupControl7);
                    this.splitAddSubtract.Panel1.Text = "Panel1";
                    // 
                    // splitAddSubtract.Panel2
                    // 
                    this.splitAddSubtract.Panel2.Controls.Add(this.groupControl9);
                    this.splitAddSubtract.Panel2.Text = "Panel2";
                    this.splitAddSubtract.Size = new System.Drawing.Size(249, 12);
                    this.splitAddSubtract.SplitterPosition = 409;
                    this.splitAddSubtract.TabIndex = 0;
                    this.splitAddSubtract.Text = "splitContainerControl9";
                    // 
                    // groupControl7
                    // 
                    this.groupControl7.Controls.Add(this.lvAddList);
                    this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupControl7.Location = new System.Drawing.Point(0, 0);
                    this.groupControl7.Name = "groupControl7";
                    this.groupControl7.Size = new System.Drawing.Size(244, 12);
                    this.groupControl7.TabIndex = 0;
                    this.groupControl7.Text = "加项列表";
                    // 
                    // lvAddList
                    // 
                    this.lvAddList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.lvAddList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader17,
            this.columnHeader18});
                    this.lvAddList.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.lvAddList.FullRowSelect = true;
                    this.lvAddList.Location = new System.Drawing.Point(2, 21);
                    this.lvAddList.Name = "lvAddList";
                    this.lvAddList.Size = new System.Drawing.Size(240, 0);
                    this.lvAddList.TabIndex = 1;
                    this.lvAddList.UseCompatibleStateImageBehavior = false;
                    this.lvAddList.View = System.Windows.Forms.View.Details;
                    // 
                    // columnHeader10
                    // 
                    this.columnHeader10.Text = "收费项目名称【收费价格】";
                    this.columnHeader10.Width = 300;
                    // 
                    // columnHeader11
                    // 
                    this.columnHeader11.Text = "原价";
                    this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.columnHeader11.Width = 100;
                    // 
                    // columnHeader17
                    // 
                    this.columnHeader17.Text = "折扣";
                    this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    // 
                    // columnHeader18
                    // 
                    this.columnHeader18.Text = "编码";
                    this.columnHeader18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    // 
                    // groupControl9
                    // 
                    this.groupControl9.Controls.Add(this.lvSubtractList);
                    this.groupControl9.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.groupControl9.Location = new System.Drawing.Point(0, 0);
                    this.groupControl9.Name = "groupControl9";
                    this.groupControl9.Size = new System.Drawing.Size(0, 0);
                    this.groupControl9.TabIndex = 1;
                    this.groupControl9.Text = "减项列表";
                    // 
                    // lvSubtractList
                    // 
                    this.lvSubtractList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.lvSubtractList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader19,
            this.columnHeader20});
                    this.lvSubtractList.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.lvSubtractList.FullRowSelect = true;
                    this.lvSubtractList.Location = new System.Drawing.Point(0, 20);
                    this.lvSubtractList.Name = "lvSubtractList";
                    this.lvSubtractList.Size = new System.Drawing.Size(0, 0);
                    this.lvSubtractList.TabIndex = 2;
                    this.lvSubtractList.UseCompatibleStateImageBehavior = false;
                    this.lvSubtractList.View = System.Windows.Forms.View.Details;
                    // 
                    // columnHeader12
                    // 
                    this.columnHeader12.Text = "收费项目名称【收费价格】";
                    this.columnHeader12.Width = 300;
                    // 
                    // columnHeader13
                    // 
                    this.columnHeader13.Text = "原价";
                    this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    this.columnHeader13.Width = 100;
                    // 
                    // columnHeader19
                    // 
                    this.columnHeader19.Text = "折扣";
                    this.columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    // 
                    // columnHeader20
                    // 
                    this.columnHeader20.Text = "编码";
                    this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    // 
                    // groupControl8
                    // 
                    this.groupControl8.Controls.Add(this.layoutControl7);
                    this.groupControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
                    this.groupControl8.Location = new System.Drawing.Point(0, 12);
                    this.groupControl8.Name = "groupControl8";
                    this.groupControl8.Size = new System.Drawing.Size(249, 76);
                    this.groupControl8.TabIndex = 1;
                    this.groupControl8.Text = "金额确认";
                    // 
                    // layoutControl7
                    // 
                    this.layoutControl7.Controls.Add(this.txtMoney_AddStract_Sj);
                    this.layoutControl7.Controls.Add(this.spinDiscount_AddStract);
                    this.layoutControl7.Controls.Add(this.btnChangeDisCount_AddStract);
                    this.layoutControl7.Controls.Add(this.btnOk_AddStract);
                    this.layoutControl7.Controls.Add(this.txtMoney_AddStract);
                    this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.layoutControl7.Location = new System.Drawing.Point(2, 21);
                    this.layoutControl7.Name = "layoutControl7";
                    this.layoutControl7.Root = this.layoutControlGroup9;
                    this.layoutControl7.Size = new System.Drawing.Size(245, 53);
                    this.layoutControl7.TabIndex = 0;
                    this.layoutControl7.Text = "layoutControl7";
                    // 
                    // txtMoney_AddStract_Sj
                    // 
                    this.txtMoney_AddStract_Sj.Enabled = false;
                    this.txtMoney_AddStract_Sj.Location = new System.Drawing.Point(196, 12);
                    this.txtMoney_AddStract_Sj.Name = "txtMoney_AddStract_Sj";
                    this.txtMoney_AddStract_Sj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.txtMoney_AddStract_Sj.Size = new System.Drawing.Size(50, 20);
                    this.txtMoney_AddStract_Sj.StyleController = this.layoutControl7;
                    this.txtMoney_AddStract_Sj.TabIndex = 9;
                    // 
                    // spinDiscount_AddStract
                    // 
                    this.spinDiscount_AddStract.EditValue = new decimal(new int[] {
            9,
            0,
            0,
            65536});
                    this.spinDiscount_AddStract.Enabled = false;
                    this.spinDiscount_AddStract.Location = new System.Drawing.Point(303, 12);
                    this.spinDiscount_AddStract.Name = "spinDiscount_AddStract";
                    this.spinDiscount_AddStract.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.spinDiscount_AddStract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                    this.spinDiscount_AddStract.Size = new System.Drawing.Size(50, 20);
                    this.spinDiscount_AddStract.StyleController = this.layoutControl7;
                    this.spinDiscount_AddStract.TabIndex = 8;
                    // 
                    // btnChangeDisCount_AddStract
                    // 
                    this.btnChangeDisCount_AddStract.Location = new System.Drawing.Point(357, 12);
                    this.btnChangeDisCount_AddStract.Name = "btnChangeDisCount_AddStract";
                    this.btnChangeDisCount_AddStract.Size = new System.Drawing.Size(69, 22);
                    this.btnChangeDisCount_AddStract.StyleController = this.layoutControl7;
                    this.btnChangeDisCount_AddStract.TabIndex = 7;
                    this.btnChangeDisCount_AddStract.Text = "更改折扣率";
                    // 
                    // btnOk_AddStract
                    // 
                    this.btnOk_AddStract.Location = new System.Drawing.Point(430, 12);
                    this.btnOk_AddStract.Name = "btnOk_AddStract";
                    this.btnOk_AddStract.Size = new System.Drawing.Size(57, 22);
                    this.btnOk_AddStract.StyleController = this.layoutControl7;
                    this.btnOk_AddStract.TabIndex = 5;
                    this.btnOk_AddStract.Text = "确认操作";
                    // 
                    // txtMoney_AddStract
                    // 
                    this.txtMoney_AddStract.Enabled = false;
                    this.txtMoney_AddStract.Location = new System.Drawing.Point(77, 12);
                    this.txtMoney_AddStract.Name = "txtMoney_AddStract";
                    this.txtMoney_AddStract.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    this.txtMoney_AddStract.Size = new System.Drawing.Size(50, 20);
                    this.txtMoney_AddStract.StyleController = this.layoutControl7;
                    this.txtMoney_AddStract.TabIndex = 4;
                    // 
                    // layoutControlGroup9
                    // 
                    this.layoutControlGroup9.CustomizationFormText = "layoutControlGroup9";
                    this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem82,
            this.layoutControlItem83,
            this.layoutControlItem109,
            this.layoutControlItem25,
            this.layoutControlItem93});
                    this.layoutControlGroup9.Name = "layoutControlGroup9";
                    this.layoutControlGroup9.Size = new System.Drawing.Size(499, 53);
                    this.layoutControlGroup9.TextVisible = false;
                    // 
                    // layoutControlItem82
                    // 
                    this.layoutControlItem82.Control = this.txtMoney_AddStract;
                    this.layoutControlItem82.CustomizationFormText = "应交金额：";
                    this.layoutControlItem82.Location = new System.Drawing.Point(0, 0);
                    this.layoutControlItem82.Name = "layoutControlItem82";
                    this.layoutControlItem82.Size = new System.Drawing.Size(119, 33);
                    this.layoutControlItem82.Text = "应交金额：";
                    this.layoutControlItem82.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem82.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem82.TextSize = new System.Drawing.Size(60, 14);
                    this.layoutControlItem82.TextToControlDistance = 5;
                    // 
                    // layoutControlItem83
                    // 
                    this.layoutControlItem83.Control = this.btnOk_AddStract;
                    this.layoutControlItem83.CustomizationFormText = "layoutControlItem83";
                    this.layoutControlItem83.Location = new System.Drawing.Point(418, 0);
                    this.layoutControlItem83.Name = "layoutControlItem83";
                    this.layoutControlItem83.Size = new System.Drawing.Size(61, 33);
                    this.layoutControlItem83.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem83.TextVisible = false;
                    // 
                    // layoutControlItem109
                    // 
                    this.layoutControlItem109.Control = this.btnChangeDisCount_AddStract;
                    this.layoutControlItem109.CustomizationFormText = "layoutControlItem109";
                    this.layoutControlItem109.Location = new System.Drawing.Point(345, 0);
                    this.layoutControlItem109.Name = "layoutControlItem109";
                    this.layoutControlItem109.Size = new System.Drawing.Size(73, 33);
                    this.layoutControlItem109.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
                    this.layoutControlItem109.TextVisible = false;
                    // 
                    // layoutControlItem25
                    // 
                    this.layoutControlItem25.Control = this.spinDiscount_AddStract;
                    this.layoutControlItem25.CustomizationFormText = "折扣率：";
                    this.layoutControlItem25.Location = new System.Drawing.Point(238, 0);
                    this.layoutControlItem25.Name = "layoutControlItem25";
                    this.layoutControlItem25.Size = new System.Drawing.Size(107, 33);
                    this.layoutControlItem25.Text = "折扣率：";
                    this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem25.TextSize = new System.Drawing.Size(48, 14);
                    this.layoutControlItem25.TextToControlDistance = 5;
                    // 
                    // layoutControlItem93
                    // 
                    this.layoutControlItem93.Control = this.txtMoney_AddStract_Sj;
                    this.layoutControlItem93.CustomizationFormText = "实交金额：";
                    this.layoutControlItem93.Location = new System.Drawing.Point(119, 0);
                    this.layoutControlItem93.Name = "layoutControlItem93";
                    this.layoutControlItem93.Size = new System.Drawing.Size(119, 33);
                    this.layoutControlItem93.Text = "实交金额：";
                    this.layoutControlItem93.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
                    this.layoutControlItem93.TextLocation = DevExpress.Utils.Locations.Left;
                    this.layoutControlItem93.TextSize = new System.Drawing.Size(60, 14);
                    this.layoutControlItem93.TextToControlDistance = 5;
                    // 
                    // FrmGroup
                    // 
                    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.ClientSize = new System.Drawing.Size(892, 672);
                    this.Controls.Add(this.splitContainerControl1);
                    this.Name = "FrmGroup";
                    this.Text = "FrmGroup";
                    this.Load += new System.EventHandler(this.FrmGroup_Load);
                    ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
                    this.splitContainerControl1.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
                    this.xtraTabControl1.ResumeLayout(false);
                    this.xtraTabPage1.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.grdConnType)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.grvConnType)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.lueConnType)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
                    this.xtraTabPage2.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.grdExInfo)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.grvExInfo)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.lueExInfo)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
                    this.groupControl4.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
                    this.layoutControl1.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.lueUseState.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.lueGroupLevle.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.xtraTab_MealItem)).EndInit();
                    this.xtraTab_MealItem.ResumeLayout(false);
                    this.TabPage_MealItem.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
                    this.splitContainerControl5.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
                    this.groupControl1.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.treeMealGroup)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.splitCom)).EndInit();
                    this.splitCom.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
                    this.groupControl2.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
                    this.groupControl3.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.layout_PayMoney)).EndInit();
                    this.layout_PayMoney.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.txtSj_Money_Item.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.spinDisCount_Item.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtMoney_Item.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.groupPrintAcs)).EndInit();
                    this.groupPrintAcs.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.layout_Access)).EndInit();
                    this.layout_Access.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.com_Print_Bill.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.com_Print_BarCode.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtBarCodeNums.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.com_Print_direction.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.chePrviewBill.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
                    this.layoutControl6.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtRegisterDate.Properties.CalendarTimeProperties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtRegisterDate.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
                    this.TabPage_AddSubtract.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
                    this.splitContainerControl7.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
                    this.groupControl5.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl8)).EndInit();
                    this.splitContainerControl8.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
                    this.groupControl6.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.splitAddSubtract)).EndInit();
                    this.splitAddSubtract.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
                    this.groupControl7.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
                    this.groupControl9.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
                    this.groupControl8.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
                    this.layoutControl7.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.txtMoney_AddStract_Sj.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.spinDiscount_AddStract.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.txtMoney_AddStract.Properties)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
                    this.ResumeLayout(false);

                }

        #endregion 

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTab_MealItem;
        private DevExpress.XtraTab.XtraTabPage TabPage_MealItem;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTreeList.TreeList treeMealGroup;
        private DevExpress.XtraEditors.SplitContainerControl splitCom;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.ListView lvNoSelect_Item;
        private System.Windows.Forms.ColumnHeader colComName;
        private System.Windows.Forms.ColumnHeader colComPrice;
        private System.Windows.Forms.ColumnHeader colCom_Discount;
        private System.Windows.Forms.ColumnHeader colCom_ID;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.ListView lvSelect_Item;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevExpress.XtraLayout.LayoutControl layout_PayMoney;
        private DevExpress.XtraEditors.TextEdit txtSj_Money_Item;
        private DevExpress.XtraEditors.SimpleButton btnChangeDiscount_Item;
        private DevExpress.XtraEditors.SpinEdit spinDisCount_Item;
        private DevExpress.XtraEditors.TextEdit txtMoney_Item;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.GroupControl groupPrintAcs;
        private DevExpress.XtraLayout.LayoutControl layout_Access;
        private DevExpress.XtraEditors.SimpleButton btnPrintBill;
        private DevExpress.XtraEditors.ComboBoxEdit com_Print_Bill;
        private DevExpress.XtraEditors.SimpleButton btnPrintBarCode;
        private DevExpress.XtraEditors.ComboBoxEdit com_Print_BarCode;
        private DevExpress.XtraEditors.TextEdit txtBarCodeNums;
        private DevExpress.XtraEditors.SimpleButton btnPrintDireBill;
        private DevExpress.XtraEditors.ComboBoxEdit com_Print_direction;
        private DevExpress.XtraEditors.CheckEdit chePrviewBill;
        private DevExpress.XtraEditors.SimpleButton btnSortTime;
        private DevExpress.XtraEditors.SimpleButton btnMealRegister_Save;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.DateEdit txtRegisterDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        /// <summary>
        /// The designer sets PageVisible to false, so this tab is hidden unless code shows it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage TabPage_AddSubtract;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private System.Windows.Forms.ListView lvNoSelect_AddSubtract_Item;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl8;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private System.Windows.Forms.ListView lvSelect_AddSubtract_Item;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private DevExpress.XtraEditors.SplitContainerControl splitAddSubtract;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.ListView lvAddList;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private System.Windows.Forms.ListView lvSubtractList;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.TextEdit txtMoney_AddStract_Sj;
        private DevExpress.XtraEditors.SpinEdit spinDiscount_AddStract;
        private DevExpress.XtraEditors.SimpleButton btnChangeDisCount_AddStract;
        private DevExpress.XtraEditors.SimpleButton btnOk_AddStract;
        private DevExpress.XtraEditors.TextEdit txtMoney_AddStract;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Bound to the contact DataTable in Load. SaveConn closes grvConnType's editor and reads
        /// this grid's DataSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdConnType;
        private DevExpress.XtraGrid.Views.Grid.GridView grvConnType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Repository editor for the contact-type column. AllowNullInput is off and NullText is
        /// empty, and BindingData supplies its list and popup column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueConnType;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Bound to the extension DataTable in Load, and read back the same way by SaveExInfo.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdExInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvExInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// Repository editor for the extension-type column. BindingData supplies its list and popup
        /// column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lueExInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Bound in BindingData. SaveGroup reads its EditValue as Use_state_id.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueUseState;
        /// <summary>
        /// Its text becomes Group_name on save. For an existing group it is prefilled from the
        /// loaded entity.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        /// <summary>
        /// Bound in BindingData. SaveGroup reads its EditValue as Client_class_id.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueGroupLevle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion 体检组合项目登记界面

    }
}
