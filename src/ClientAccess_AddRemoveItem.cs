/*
 * Lets the user add charge combos to, or remove them from, the registration found by a barcode.
 * The main constructor calls Init_AddOrSubData2, which rejects settled groups, loads the
 * registration row into UserDT, stores CId and Reg_Id, and requires a person meal.
 * Init_AddOrSubData3 reads row 0 of UserDT, so it must run only after Init_AddOrSubData2 has found
 * a row; it then fills the header, grids and amounts. Double-clicking a not-yet-selected combo
 * checks whether adding after the exam is allowed, checks for mutual-exclusion groups and
 * overlapping items, and then moves the row into the add list. The add list shares rows with the
 * static AddItemsTb and with ClientAccessNew.AddOrSub_AddDT when that table exists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Common;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using System.Collections.Generic;

namespace CheckUpManager5
{
    /// <summary> 加减项
    /// 
    /// </summary>
    public partial class ClientAccess_AddRemoveItem : DevExpress.XtraEditors.XtraForm
    {
        #region----维护----

        /// <summary>
        /// Operator passed to the main constructor; its Worker_name is copied onto the interface
        /// object, so a null value fails at that point.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE jb_worker = null;
        /// <summary>
        /// Built in the main constructor by InterFaceConfig.CheckUpConfig from the interface name
        /// stored in the system parameters.
        /// </summary>
        private CheckUpInterFace.ICheckUp interface_check_up_info = null;//第三方接口对象
        #endregion

        #region----控件----
        /// <summary>
        /// Designer-held controls; every method below reads them, so InitializeComponent runs first
        /// in both constructors.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMealName;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.TextEdit txtSex;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtbarcode;
        /// <summary>
        /// Combos already chosen for this registration, loaded from GetComHasChoice.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdSelect_AddSubtract_Item;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSelect_AddSubtract_Item;
        /// <summary>
        /// Combos outside the meal that can still be added, filtered by sex and registration;
        /// double-clicking a row moves it to grdAddList.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdNoSelect_AddSubtract_Item;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNoSelect_AddSubtract_Item;
        /// <summary>
        /// Combos added in this session; its rows also go into AddItemsTb and, when present,
        /// ClientAccessNew.AddOrSub_AddDT.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdAddList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAddList;
        private DevExpress.XtraEditors.TextEdit txtRegPrice;
        private DevExpress.XtraEditors.TextEdit txtMoney_AddStract;
        private DevExpress.XtraEditors.TextEdit txtMoney_AddStract_Sj;
        private DevExpress.XtraEditors.SpinEdit spinAddSubMealdiscout;
        private DevExpress.XtraEditors.SpinEdit spinDiscount_AddStract;
        private DevExpress.XtraEditors.SimpleButton btnChangeDisCount_AddStract;
        private DevExpress.XtraEditors.SimpleButton btnOk_AddStract;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Main;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SimpleButton btnPrint_AddCode;
        private DevExpress.XtraEditors.CheckEdit chkAddBar;
        private DevExpress.XtraEditors.CheckEdit chkEN_ADD;
        private DevExpress.XtraEditors.SimpleButton btnPrintBarCode_AddSub;
        private DevExpress.XtraEditors.SimpleButton btnPrintDireBill_AddSub;
        private DevExpress.XtraEditors.CheckEdit chePrvDirBill_AddSub;
        private DevExpress.XtraEditors.CheckEdit chePrvbarCode_AddSub;
        private DevExpress.XtraEditors.TextEdit txtPrintNum;
        private DevExpress.XtraEditors.CheckEdit chk_Add_barCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Ok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_MoenySum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Removal list, bound to the GetComMeal table and formatted with the same column rules as
        /// the selected grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdSubtractList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSubtractList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel_Center;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl3;
        /// <summary>
        /// Price type index, restored from the last booking or registration price type, or else
        /// taken from the configured default.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdoAddSelectPrice;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        /// <summary>
        /// When a batch name exists, it holds an empty entry plus that name, with the name
        /// selected.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comBatchList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Batch;
        private System.Windows.Forms.ContextMenuStrip Menu_Select_AddSubtract_Item;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有分组ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem popup_To_RemoveList;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem 预览条形码ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 组合详情ToolStripMenuItem4;
        private System.Windows.Forms.ContextMenuStrip Menu_NoSelect_AddSubtract_Item;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有分组ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem popup_To_AddList;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem 组合详情ToolStripMenuItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenu_AddItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有分组ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 修改项目折扣率ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Add_ToNoSelect;
        private System.Windows.Forms.ToolStripMenuItem 修改项目收费金额ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem 预览ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem 组合详情ToolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenu_RemItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭所有分组ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Remove_ToSelect;
        private System.Windows.Forms.ToolStripMenuItem 修改项目收费金额ToolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 预览条形码ToolStripMenuItem;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region----变量----
        /// <summary>
        /// 所选组合删除项目
        /// </summary>
        private List<int> comList_Remove = new List<int>();

        //套餐金额
        private decimal MealToPay = 0.00M, MealMoeny = 0.00M;
        /// <summary>
        /// Running totals for added, subtracted and compared amounts; each starts at zero.
        /// </summary>
        private decimal AddDisCountPrice = 0.0M, AddInitPrice = 0.0M, SubDisCountPrice = 0.0M, SubInitPrice = 0.0M, CompareToMealPrice = 0.0M,MealDiscountPrice=0.0M;
        /// <summary>
        /// Static, so every open instance of this form shares one table; each load replaces it with
        /// a fresh GetComMealForAdd result, and its NewRow gives added rows the right columns.
        /// </summary>
        private static DataTable AddItemsTb = null;
        /// <summary>
        /// Business object shared by most lookups; several price queries create their own RegBF
        /// instead.
        /// </summary>
        CheckUpBF.RegBF regBF = new CheckUpBF.RegBF();
        CheckUpBF.Query_sys_para_lstBF sys_ParaBF = new CheckUpBF.Query_sys_para_lstBF();//参数档

        /// <summary>
        /// Filled from the barcode lookup; both stay 0 if the lookup is rejected or returns no row.
        /// </summary>
        int Reg_Id = 0;
        int CId = 0;
        /// <summary>
        /// group_Id comes from GROUP_ID; batch_Id becomes 0 when BATCH_ID is blank.
        /// </summary>
        private int group_Id = 0;
        private int batch_Id = 0;

        /// <summary>
        /// Replaced by the constructor argument. It is tested against "预约" to decide whether the
        /// money boxes start at the booked prices or at zero.
        /// </summary>
        private string strOption = "登记";

        /// <summary>
        /// Both flags are read from system parameters in the Load handler.
        /// </summary>
        private bool isHaiShenHe = false;
        private bool isRegGroup = false;

        XmlControl xmlControl = new XmlControl();
        /// <summary>
        /// Lookup result from Init_AddOrSubData2; later steps read only its first row.
        /// </summary>
        DataTable UserDT = null;

        #endregion
        #region----公共变量----

        /// <summary>
        /// Builds the controls only; no registration is loaded, so Reg_Id and the grids stay empty.
        /// </summary>
        public ClientAccess_AddRemoveItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: InitializeComponent must create the controls before Init_AddOrSubData2
        /// writes txtbarcode. If that load stops early with a message, the constructor still goes
        /// on to build the interface object.
        /// </summary>
        public ClientAccess_AddRemoveItem(CheckUpBE.Jb_worker_lstBE jb_worker, string strBarCode, string strOption)
        {
            InitializeComponent();
            this.comList_Remove.Clear();
            this.jb_worker = jb_worker;
            this.strOption = strOption;

            this.Init_AddOrSubData2(strBarCode);

            CheckUpInterFace.InterFaceConfig interFaceConfig_Instance = new CheckUpInterFace.InterFaceConfig();
            // The interface name stored in the system parameters chooses which third-party
            // implementation CheckUpConfig returns.
            string interFace = new CheckUpBF.Query_sys_para_lstBF().Get_Interface_CheckUp_Info();
            this.interface_check_up_info = interFaceConfig_Instance.CheckUpConfig(interFace);
            this.interface_check_up_info.Worker_name = this.jb_worker.Worker_name;
        }

        /// <summary>
        /// Single-pass loader: settlement check, lookup, header fields, then grids and amounts only
        /// when a person meal exists. It matches strOption exactly and leaves the price-type radio
        /// untouched.
        /// </summary>
        private void Init_AddOrSubData(string strBarCode)
        {
            txtbarcode.Text = strBarCode;
            // A settled group stops the load after the message, leaving the form with only the
            // barcode filled in.
            bool isEndPay = new CheckUpBF.AccountBF().IsEndPayByBarCode(strBarCode);
            if (isEndPay)
            {
                XtraMessageBox.Show("此预约单号所在的团体已经结账，不能执行加减项操作，请确定！");
                return;
            }
            DataTable dt = regBF.GetInfoByBarCode(strBarCode);
            // Returning here keeps the Rows[0] reads below from running on an empty table.
            if (dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("未找到此预约单号的信息，不能执行加减项操作，请确定！");
                return;
            }

            CId = StaticTool.ToInt(dt.Rows[0]["CID"]);
            Reg_Id = StaticTool.ToInt(dt.Rows[0]["REG_ID"]);
            group_Id = StaticTool.ToInt(dt.Rows[0]["GROUP_ID"]);
            txtGroupName.Text = dt.Rows[0]["GROUP_NAME"].ToString().Trim();
            // A blank BATCH_ID maps to 0 without calling ToInt; any other text goes through
            // StaticTool.ToInt.
            string temp = dt.Rows[0]["BATCH_ID"].ToString().Trim();
            batch_Id = temp == string.Empty ? 0 : StaticTool.ToInt(temp);
            string temp1 = dt.Rows[0]["BATCH_NAME"].ToString().Trim();
            // With a batch name, the combo gets an empty choice plus that name; without one, the
            // whole batch layout item is hidden.
            if (temp1 != string.Empty)
            {
                comBatchList.Properties.Items.Add(string.Empty);
                comBatchList.Properties.Items.Add(temp1);
                comBatchList.Text = temp1;
            }
            else
            {
                layoutControlItem_Batch.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            int Sex_ID = StaticTool.ToInt(dt.Rows[0]["SEX_ID"]);

            txtbarcode.Text = strBarCode;
            txtUserName.Text = dt.Rows[0]["NAME"].ToString();
            txtSex.Text = dt.Rows[0]["SEX_NAME"].ToString();
            txtAge.Text = dt.Rows[0]["REG_AGE"].ToString();
            txtMealName.Text = dt.Rows[0]["MEAL_NAME"].ToString();

            // Grids and amounts load only when the registration already has a person meal;
            // otherwise only a notice is shown.
            if (regBF.GetIsHasPerson_MealByReg_id(Reg_Id.ToString()))
            {
                this.grdAddList.DataSource = regBF.GetComMealForAdd();
                SetGridContros(grvAddList);
                this.grdSubtractList.DataSource = regBF.GetComMeal();
                SetGridContros_NoSelectAndSub(grvSubtractList);

                // Second call, so the static template table is filled separately from the grid's
                // DataSource call above.
                AddItemsTb = regBF.GetComMealForAdd();
                SetDataSource_AddSubtract_Item(Reg_Id, Sex_ID);
                // Discount, meal discount, discounted price and meal price are each fetched by
                // Reg_Id through a new RegBF.
                this.spinDiscount_AddStract.Text = new CheckUpBF.RegBF().GetDiscountByRegID(Reg_Id).ToString();
                this.spinAddSubMealdiscout.Text = new CheckUpBF.RegBF().getBookMealDiscont(Reg_Id).ToString();
                this.txtRegPrice.Text = new CheckUpBF.RegBF().getBookDiscontPrice(Reg_Id).ToString();
                MealToPay = StaticTool.ToDecimal(new CheckUpBF.RegBF().getBookMealPrice(Reg_Id));
                MealMoeny = new CheckUpBF.RegBF().getBookDiscontPrice(Reg_Id);
                // In booking mode the totals start at the meal price and the discounted price;
                // otherwise both start at "0.0".
                if (strOption == "预约")
                {
                    this.txtMoney_AddStract.Text = MealToPay.ToString();
                    this.txtMoney_AddStract_Sj.Text = MealMoeny.ToString();
                }
                else
                {
                    this.txtMoney_AddStract.Text = "0.0";
                    this.txtMoney_AddStract_Sj.Text = "0.0";
                }

                // The discount spinner is editable only when the charging parameter is on.
                bool ShouF_IsShouFei = sys_ParaBF.ShouF_IsShouFei();
                if (ShouF_IsShouFei)
                {
                    spinDiscount_AddStract.Properties.ReadOnly = false;
                }
                else
                {
                    spinDiscount_AddStract.Properties.ReadOnly = true;
                }
            }
            else
            {
                XtraMessageBox.Show("请先选择收费项目，才能进行加减项操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// First load stage. It shows a message and returns when the group is settled, the barcode
        /// has no row, or there is no person meal. Only txtbarcode, UserDT, CId and Reg_Id are set
        /// here.
        /// </summary>
        private void Init_AddOrSubData2(string strBarCode)
        {
            txtbarcode.Text = strBarCode;
            var isEndPay = new AccountBF().IsEndPayByBarCode(strBarCode);
            if (isEndPay)
            {
                XtraMessageBox.Show("此预约单号所在的团体已经结账，不能执行加减项操作，请确定！");
                return;
            }
            // Kept in a field so Init_AddOrSubData3 can fill the rest of the form from the same
            // row.
            UserDT = regBF.GetInfoByBarCode(strBarCode);
            if (UserDT.Rows.Count == 0)
            {
                XtraMessageBox.Show("未找到此预约单号的信息，不能执行加减项操作，请确定！");
                return;
            }

            CId = StaticTool.ToInt(UserDT.Rows[0]["CID"]);
            Reg_Id = StaticTool.ToInt(UserDT.Rows[0]["REG_ID"]);


            // The meal check runs last; CId and Reg_Id are already stored even when it fails.
            if (regBF.GetIsHasPerson_MealByReg_id(Reg_Id.ToString())==false)
            {
                XtraMessageBox.Show("请先设置套餐后再进行加减项操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Second load stage. Reading UserDT.Rows[0] throws if UserDT is null or empty, so it needs
        /// a successful Init_AddOrSubData2 first.
        /// </summary>
        private void Init_AddOrSubData3()
        {
            group_Id = StaticTool.ToInt(UserDT.Rows[0]["GROUP_ID"]);
            txtGroupName.Text = UserDT.Rows[0]["GROUP_NAME"].ToString().Trim();
            string temp = UserDT.Rows[0]["BATCH_ID"].ToString().Trim();
            batch_Id = temp == string.Empty ? 0 : StaticTool.ToInt(temp);
            string temp1 = UserDT.Rows[0]["BATCH_NAME"].ToString().Trim();
            if (temp1 != string.Empty)
            {
                comBatchList.Properties.Items.Add(string.Empty);
                comBatchList.Properties.Items.Add(temp1);
                comBatchList.Text = temp1;
            }
            else
            {
                layoutControlItem_Batch.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            int Sex_ID = StaticTool.ToInt(UserDT.Rows[0]["SEX_ID"]);

            txtUserName.Text = UserDT.Rows[0]["NAME"].ToString();
            txtSex.Text = UserDT.Rows[0]["SEX_NAME"].ToString();
            txtAge.Text = UserDT.Rows[0]["REG_AGE"].ToString();
            txtMealName.Text = UserDT.Rows[0]["MEAL_NAME"].ToString();

            //价格类型
            string sLastPriceType = regBF.getBookOrRegPriceType(Reg_Id);
            // An empty stored type falls back to the config value; for example, stored "" and
            // config "1" give index 1, and stored "2" gives 2 whatever the config says.
            this.rdoAddSelectPrice.SelectedIndex = sLastPriceType == string.Empty ? GetPriceType_Config() : StaticTool.ToInt(sLastPriceType);
            this.grdAddList.DataSource = regBF.GetComMealForAdd();
            SetGridContros(grvAddList);
            this.grdSubtractList.DataSource = regBF.GetComMeal();
            SetGridContros_NoSelectAndSub(grvSubtractList);

            AddItemsTb = regBF.GetComMealForAdd();
            SetDataSource_AddSubtract_Item(Reg_Id, Sex_ID);
            this.spinDiscount_AddStract.Text = new CheckUpBF.RegBF().GetDiscountByRegID(Reg_Id).ToString();
            this.spinAddSubMealdiscout.Text = new CheckUpBF.RegBF().getBookMealDiscont(Reg_Id).ToString();
            this.txtRegPrice.Text = new CheckUpBF.RegBF().getBookDiscontPrice(Reg_Id).ToString();
            MealToPay = StaticTool.ToDecimal(new CheckUpBF.RegBF().getBookMealPrice(Reg_Id));
            MealMoeny = new CheckUpBF.RegBF().getBookDiscontPrice(Reg_Id);

            // Uses Contains, so any option text that includes "预约" counts as booking mode, not
            // just the exact word.
            if (strOption.Contains("预约"))
            {
                this.txtMoney_AddStract.Text = MealToPay.ToString();
                this.txtMoney_AddStract_Sj.Text = MealMoeny.ToString();
            }
            else
            {
                this.txtMoney_AddStract.Text = "0.0";
                this.txtMoney_AddStract_Sj.Text = "0.0";
            }

            bool ShouF_IsShouFei = sys_ParaBF.ShouF_IsShouFei();
            if (ShouF_IsShouFei)
            {
                spinDiscount_AddStract.Properties.ReadOnly = false;
            }
            else
            {
                spinDiscount_AddStract.Properties.ReadOnly = true;
            }
        }

        /// <summary> 预约 格式化 收费项目 表体格式 
        /// 
        /// </summary>
        private void SetGridContros_NoSelectAndSub(DevExpress.XtraGrid.Views.Grid.GridView grv)
        {
            // Formatting for the selected and removal grids: hides key columns, sets captions and
            // fits widths.
            GridClass.SetCellVisible(grv, "COM_ID", false);
            GridClass.SetCellVisible(grv, "COM_TYPE_ID", false);
            // Each try block swallows any exception from its calls, so a failure partway through
            // skips the rest of that block while the captions below still run.
            try
            {
                GridClass.SetCellVisible(grv, "COM_PRICE", false);
            }
            catch { }
            try
            {
                GridClass.SetCellVisible(grv, "COM_USE_STATE_ID", false);
                GridClass.SetCellVisible(grv, "PYM", false);
                GridClass.SetCellVisible(grv, "MEMO", false);
            }
            catch { }
            // Here PAY_PRICE is labeled as plain price; SetGridContros labels it as the original
            // price.
            GridClass.DeSetHeaderCaption(grv, "COM_NAME", "收费项目名称");
            GridClass.DeSetHeaderCaption(grv, "PAY_PRICE", "价格");
            GridClass.DeSetHeaderCaption(grv, "DISCOUNT", "折扣");
            GridClass.DeSetHeaderCaption(grv, "COM_TYPE_NAME", "组合类型");
            grv.BestFitColumns();
        }

        /// <summary> 格式化 收费项目 表体格式 
        /// 
        /// </summary>
        private void SetGridContros(DevExpress.XtraGrid.Views.Grid.GridView grv)
        {
            GridClass.SetCellVisible(grv, "COM_ID", false);
            GridClass.SetCellVisible(grv, "COM_TYPE_ID", false);
            // One try covers all five calls; an exception in any of them skips the calls that
            // follow it.
            try
            {
                GridClass.SetCellVisible(grv, "COM_USE_STATE_ID", false);
                GridClass.SetCellVisible(grv, "COM_PRICE", false);
                GridClass.DeSetHeaderCaption(grv, "PYM", "拼音码");
                GridClass.SetCellVisible(grv, "MEALCOM", false);
                GridClass.SetCellVisible(grv, "MEMO", false);
            }
            catch { }
            GridClass.DeSetHeaderCaption(grv, "COM_NAME", "收费项目名称");
            GridClass.DeSetHeaderCaption(grv, "PAY_PRICE", "原价");
            GridClass.DeSetHeaderCaption(grv, "COM_M_PRICE", "会员价");
            GridClass.DeSetHeaderCaption(grv, "DISCOUNT", "折扣");
            GridClass.DeSetHeaderCaption(grv, "COM_TYPE_NAME", "组合类型");
            grv.BestFitColumns();
        }

        /// <summary> 登记 管理自动设置 加减项 收费项目 菜单 的 数据源
        /// 
        /// </summary>
        public void SetDataSource_AddSubtract_Item(int reg_Id_Out, int Sex_Id)
        {
            // This local hides the Reg_Id field, so the lists follow the argument, not the form's
            // state.
            int Reg_Id = reg_Id_Out;

            ////未选择修改项目列表
            DataTable dt_NoSelect = (new CheckUpBF.RegBF().Getperson_mealComNotInMealID(Sex_Id, Reg_Id));
            this.grdNoSelect_AddSubtract_Item.DataSource = dt_NoSelect;
            SetGridContros(grvNoSelect_AddSubtract_Item);

            //已选择项目列表
            DataTable dt_Select = new CheckUpBF.RegBF().GetComHasChoice(Reg_Id);
            this.grdSelect_AddSubtract_Item.DataSource = dt_Select;
            SetGridContros_NoSelectAndSub(grvSelect_AddSubtract_Item);

            //获取已选择项目中的互斥项
            string temp = string.Empty;
            // Builds a comma list of selected combo ids, e.g. ids 3 and 7 give "3,7," and then
            // "3,7" after the trailing comma is removed; an empty table passes "".
            for (int i = 0; i < dt_Select.Rows.Count; i++)
            {
                temp += dt_Select.Rows[i]["com_id"].ToString().Trim();
                temp += ",";
            }
            if (!string.IsNullOrEmpty(temp))
            {
                temp = temp.Remove(temp.Length - 1);
            }
            DataTable dtCom_Item_List = regBF.GetDoubleCom_Item_List(temp);
            if (dtCom_Item_List.Rows.Count != 0)
            {
                // The splash screen is closed before the modal duplicate dialog opens.
                Common.SplashScreenHelper.CloseSplashScreen();
                ClientAccess_Double Object_ClientAccess_Double = new ClientAccess_Double(dtCom_Item_List, false);
                Object_ClientAccess_Double.ShowDialog();

            }
        }
        #endregion

        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 读取配置中的默认价格类型
        /// </summary>
        private int GetPriceType_Config()
        {
            // A missing or empty node gives price type 0; otherwise the text goes through
            // StaticTool.ToInt.
            string priceType = new XmlControl().GetNodeValue("Config/RegForm/PriceType");
            return priceType == string.Empty ? 0 : StaticTool.ToInt(priceType);
        }

        /// <summary>
        /// Reads the audit and group-visibility parameters, then the printer options, each time the
        /// form loads.
        /// </summary>
        private void ClientAccess_AddRemoveItem_Load(object sender, EventArgs e)
        {
            isHaiShenHe = new CheckUpBF.Query_sys_para_lstBF().ShenH_IsHaiShenHe();
            isRegGroup = sys_ParaBF.Get_JMXSCS_QT_IsVisi();
            InitPrintSet();
        }

        /// <summary>
        /// 初始化打印设置
        /// </summary>
        private void InitPrintSet()
        {
            // The label count is shown as raw config text; each check box is ticked only when its
            // node is exactly "1" after trimming.
            XmlControl printXml = new XmlControl();
            txtPrintNum.Text = printXml.GetNodeValue("Config/PrinterSetting/printLabelNumber");
            string englishShow = printXml.GetNodeValue("Config/PrinterSetting/EnglishShow").Trim();
            chkEN_ADD.Checked = englishShow == "1";
            string optionalPrintBarCode = printXml.GetNodeValue("Config/PrinterSetting/OptionalPrintBarCode").Trim();
            chkAddBar.Checked = optionalPrintBarCode == "1";
        }

        /// <summary>
        /// 双击未加项目 加入到已加项目中  激活保存 
        /// </summary>
        private void grvNoSelect_AddSubtract_Item_DoubleClick(object sender, EventArgs e)
        {
            // If the registration has any record in check state 4, a system parameter decides
            // whether adding is still allowed.
            var tjInfo = new CheckUpBF.Tj_Dining().GetTJInfoByCheckState(4, Reg_Id);
            if (tjInfo.Rows.Count != 0)
            {
                bool isAdd = new CheckUpBF.Query_sys_para_lstBF().Get_SFYXTJWJX();
                if (!isAdd)
                {
                    XtraMessageBox.Show("系统设置不允许体检完后加项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Nothing happens when the list is empty. Once it has rows, the discount button is
            // enabled and OK disabled even if no row is focused.
            if (grvNoSelect_AddSubtract_Item.DataRowCount > 0)
            {
                btnChangeDisCount_AddStract.Enabled = true;
                btnOk_AddStract.Enabled = false;
                if (grvNoSelect_AddSubtract_Item.FocusedRowHandle < 0)
                {
                    return;
                }
                // Source row for the combo being added; its values are copied into the new
                // add-list row below.
                DataRow dr = GridClass.GetSelectRow(grvNoSelect_AddSubtract_Item, -1);
                int com_id = StaticTool.ToInt(dr["COM_ID"]);

                //获取所选项目与已选项目是否有互斥分组?
                string temp = string.Empty;

                // Collects combo ids from both the add list and the selected list, each followed
                // by a comma, e.g. add 5 and selected 3, 7 give "5,3,7,".
                DataTable dt_AddPro = (DataTable)grdAddList.DataSource;
                for (int i = 0; i < dt_AddPro.Rows.Count; i++)
                {
                    temp += dt_AddPro.Rows[i]["com_id"].ToString().Trim();
                    temp += ",";
                }
                DataTable dt_SelectPro = (DataTable)grdSelect_AddSubtract_Item.DataSource;
                for (int i = 0; i < dt_SelectPro.Rows.Count; i++)
                {
                    temp += dt_SelectPro.Rows[i]["com_id"].ToString().Trim();
                    temp += ",";
                }

                bool isHQ = false;
                // The leading comma puts a comma on both sides of every id, e.g. ",5,3,7,".
                // Searching for ",7," then matches only the whole id 7, never 17 or 70.
                string idList = "," + temp;
                // Groups that are mutually exclusive with the new combo; column 0 holds an id that
                // is compared against the collected list.
                var dtHC = new CheckUpBF.Tc_com_group_detailBF().GetHuChiComList(com_id);
                for (int i = 0; i < dtHC.Rows.Count; i++)
                {
                    string Geming_str = dtHC.Rows[i][0].ToString().Trim();
                    if (Geming_str != string.Empty && idList.Contains("," + Geming_str + ","))
                    {
                        isHQ = true;
                        break;
                    }
                }
                if (isHQ)
                {
                    XtraMessageBox.Show("【所选组合】与【已选组合】存在分组互斥,无法完成操作！");
                    return;
                }

                // Appending the new id without a trailing comma gives e.g. "5,3,7,12" for the
                // duplicate-item query.
                temp = temp + com_id;
                DataTable dtCom_Item_List = regBF.GetDoubleCom_Item_List(temp);
                string com_item_id = string.Empty;
                // Keeps only the item ids that belong to the new combo, e.g. rows (12, 40) and
                // (12, 41) give "40,41" after the last comma is dropped.
                for (int i = 0; i < dtCom_Item_List.Rows.Count; i++)
                {
                    if (StaticTool.ToInt(dtCom_Item_List.Rows[i]["com_id"]) == com_id)
                    {
                        com_item_id += dtCom_Item_List.Rows[i]["item_id"].ToString().Trim();
                        com_item_id += ",";
                    }
                }
                //去除最后一个符号,
                if (com_item_id != string.Empty)
                {
                    com_item_id = com_item_id.Remove(com_item_id.Length - 1);
                }

                if (com_item_id != string.Empty)
                {
                    // The filter keeps every row whose item_id is one of the new combo's,
                    // including rows from other combos with the same item, so the dialog can show
                    // the overlap.
                    dtCom_Item_List.DefaultView.RowFilter = string.Format("item_id in ({0})", com_item_id);
                    dtCom_Item_List = dtCom_Item_List.DefaultView.ToTable();
                    if (dtCom_Item_List.Rows.Count != 0)
                    {
                        ClientAccess_Double Object_ClientAccess_Double = new ClientAccess_Double(dtCom_Item_List, true);
                        Object_ClientAccess_Double.ShowDialog();
                        // IsAdd is static on ClientAccess_Double and is read after the modal
                        // dialog closes; false cancels the add.
                        if (ClientAccess_Double.IsAdd == false)
                        {
                            return;
                        }
                    }
                }



                // The row is built from the static template table so it has the add list's
                // columns.
                DataRow dr1 = null;
                dr1 = AddItemsTb.NewRow();
                dr1["COM_ID"] = dr["COM_ID"];
                dr1["COM_TYPE_ID"] = dr["COM_TYPE_ID"];
                dr1["COM_NAME"] = dr["COM_NAME"];
                dr1["COM_PRICE"] = dr["COM_PRICE"];
                dr1["PAY_PRICE"] = dr["PAY_PRICE"];
                dr1["DISCOUNT"] = dr["DISCOUNT"];
                dr1["COM_TYPE_NAME"] = dr["COM_TYPE_NAME"];
                dr1["PYM"] = dr["PYM"];
                // One try covers the three optional columns; a failure on any of them skips the
                // ones after it but still adds the row.
                try
                {
                    dr1["COM_M_PRICE"] = dr["COM_M_PRICE"];
                    dr1["MEALCOM"] = dr["MEALCOM"];
                    dr1["COM_USE_STATE_ID"] = dr["COM_USE_STATE_ID"];
                }
                catch { }
                AddItemsTb.Rows.Add(dr1);

                // When the shared table from ClientAccessNew exists, the row's values are appended
                // to it and it becomes the add grid's source; otherwise OneToOneForGrid moves the
                // row between the two grids.
                if (ClientAccessNew.AddOrSub_AddDT != null)
                {
                    ClientAccessNew.AddOrSub_AddDT.Rows.Add(dr1.ItemArray);
                    grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                }
                else
                {
                    OneToOneForGrid(grvNoSelect_AddSubtract_Item, grvAddList, dr);
                }
                // After the row is deleted from the not-selected grid, AcceptChanges removes it
                // from that table instead of leaving it marked Deleted.
                grvNoSelect_AddSubtract_Item.DeleteRow(grvNoSelect_AddSubtract_Item.FocusedRowHandle);
                ((DataTable)grdNoSelect_AddSubtract_Item.DataSource).AcceptChanges();

                //只要添加成功改变一下两个按钮的状态
                this.btnChangeDisCount_AddStract.Enabled = true;
                // Saving stays disabled after any change until the discount button has been used
                // again.
                this.btnOk_AddStract.Enabled = false;
            }
        }
    }
}
