/*
 * Maintains meal records and the combinations each one contains. The constructors bind the meal
 * list to grdMeal. The restore handler copies the selected meal into the editors of gpcEdit and
 * sets SaveEnd to false. A later save click then runs Save, which validates the editors, builds a
 * Tc_mealBE from them, and passes it to MealBF for insert or update along with the comma-joined
 * ids in checkedCom. After a successful save or delete, Fresh reloads the grids and Clear resets
 * the editors. The fields meal, isAdd, checkedCom and SaveEnd carry state between these handlers,
 * so they only work in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using Common;
using CommonAccess;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace CheckUpManager5
{
    public partial class FrmReMeal : XtraForm
    {

        /// <summary>
        /// The record being edited or deleted. Save replaces it with a new instance when isAdd is
        /// true; otherwise Save, Delete, Fresh and the restore handler all read this same object.
        /// </summary>
        Tc_mealBE meal;
        /// <summary>
        /// Together with colComName this forms the two-column schema of selectTable; both
        /// constructors add them in this order.
        /// </summary>
        DataColumn colComID;
        DataColumn colComName;
        /// <summary>
        /// Chooses between InsertMealAndMealCom (true) and UpDateMealAndMealCom (false) in Save;
        /// the restore handler and Delete both set it to false.
        /// </summary>
        Boolean isAdd;
        /// <summary>
        /// Supplies Worker_id for Create_by and for every MealBF write call; only the constructor
        /// that takes a worker assigns it.
        /// </summary>
        Jb_worker_lstBE work;
        /// <summary>
        /// Check-state helper bound to trlCom, created in both constructors after
        /// InitializeComponent so the tree already exists.
        /// </summary>
        TreeCheckUtil treehelp;
        DataTable dtQx;

        /// <summary>
        /// Controls built by InitializeComponent; the editors inside gpcEdit hold the meal fields
        /// that Save reads and the restore handler fills.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem bliModify;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList trlCom;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcComName;
        private DevExpress.XtraEditors.GroupControl gpcEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CalcEdit txtChargePrice;
        private DevExpress.XtraEditors.CalcEdit txtMealPrice;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.SpinEdit spinSort;
        private DevExpress.XtraEditors.TextEdit txtMealName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl grdSelCom;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSelCom;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl grdItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grvItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem5;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.LookUpEdit lueMealType;
        private DevExpress.XtraEditors.LookUpEdit lueUseState;
        private DevExpress.XtraGrid.Columns.GridColumn gdcID;
        private DevExpress.XtraGrid.Columns.GridColumn gdcComName;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtQuery_Pym;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEdit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbApplySex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraGrid.GridControl grdMeal;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// Discount editor; Save stores a value of 0 as 1 and Clear resets it to 1.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtDisCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcMoney;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDiscount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcComPrice;
        private DevExpress.XtraEditors.TextEdit txtShortKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.ContextMenuStrip cmsCom;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcComID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.ContextMenuStrip contextMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem 复制此套餐ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtPym;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPym;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 打印套餐ToolStripMenuItem;
        /// <summary>
        /// When checked, Save enforces start &lt;= end and sets Is_usedate to 1; the restore
        /// handler checks it only for meals whose Is_usedate is 1.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIs_Usedate;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.TextEdit txtMealPYM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CalcEdit txtMealChargePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.CheckEdit chkIS_WEB;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Gr_Batch;
        private DevExpress.XtraEditors.CheckEdit cheGrBathch;
        private DevExpress.XtraEditors.ButtonEdit btnGroup;
        private DevExpress.XtraEditors.CheckEdit cheHaveGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.PanelControl panel_Group;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAge_End;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtAge_Start;
        private DevExpress.XtraEditors.LookUpEdit lookUp_MarrType;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Grade;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnSetMealLable;
        /// <summary>
        /// chkAdd and chkRemove together encode CAN_MODIFY; see Save and the restore handler for
        /// the mapping.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAdd;
        private DevExpress.XtraEditors.CheckEdit chkis_recommend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit chkRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCOM_M_PRICE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtMealCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolMealId;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.CheckEdit cheFCom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.CheckEdit cheChinese;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;

        private event ShowComInfo ShowCom;

        /// <summary>
        /// Sets up the form without a worker: defines selectTable's columns, binds all meals to
        /// grdMeal and wraps the tree in TreeCheckUtil.
        /// </summary>
        public FrmReMeal()
        {
            InitializeComponent();

            // selectTable is created by its field initializer, which runs before this constructor
            // body, so adding columns here is valid.
            this.colComID = new DataColumn("COM_ID");
            this.colComName = new DataColumn("COM_NAME");
            this.selectTable.Columns.AddRange(new DataColumn[] { this.colComID, this.colComName });

            this.grdMeal.DataSource = new MealBF().GetMealViewAll();
            this.treehelp = new TreeCheckUtil(this.trlCom);
        }

        /// <summary>
        /// Single place where the combination tree is rebound; the restore handler passes it the
        /// full combination list.
        /// </summary>
        private void SetTrlSource(DataTable dt)
        {
            this.trlCom.DataSource = dt;
        }

        /// <summary>
        /// Binds the four lookups to their tables and picks defaults: use state takes the second
        /// row, while marriage type and client class take the first. The use-state table therefore
        /// needs at least two rows, and the other two at least one, or the indexer throws. Meal
        /// type gets no default value.
        /// </summary>
        private void InitData()
        {
            this.lueUseState.Properties.DataSource = new Qt_use_stateBF().GetAll();
            this.lueUseState.Properties.DisplayMember = "USE_STATE_NAME";
            this.lueUseState.Properties.ValueMember = "USE_STATE_ID";
            // Rows[1] is also the fallback the restore handler uses when lueUseState is disabled,
            // so both places must change together.
            this.lueUseState.EditValue = ((DataTable)(this.lueUseState.Properties.DataSource)).Rows[1]["USE_STATE_ID"];

            this.lueMealType.Properties.DataSource = new Tc_meal_typeBF().GetAll();
            this.lueMealType.Properties.DisplayMember = "MEAL_TYPE_NAME";
            this.lueMealType.Properties.ValueMember = "MEAL_TYPE_ID";

            this.lookUp_MarrType.Properties.DataSource = new Kh_marriage_typeBF().GetAll();
            this.lookUp_MarrType.Properties.DisplayMember = "MARRIAGE_TYPE_NAME";
            this.lookUp_MarrType.Properties.ValueMember = "MARRIAGE_TYPE_ID";
            this.lookUp_MarrType.EditValue = ((DataTable)(this.lookUp_MarrType.Properties.DataSource)).Rows[0]["MARRIAGE_TYPE_ID"];

            this.lookUp_Grade.Properties.DataSource = new Ka_client_classBF().GetAll();
            this.lookUp_Grade.Properties.DisplayMember = "CLASS_NAME";
            this.lookUp_Grade.Properties.ValueMember = "CLIENT_CLASS_ID";
            this.lookUp_Grade.EditValue = ((DataTable)(this.lookUp_Grade.Properties.DataSource)).Rows[0]["CLIENT_CLASS_ID"];
        }
        /// <summary>
        /// Worker-aware constructor: stores work before InitializeComponent, repeats the column and
        /// tree setup of the other constructor, then calls MyLoad instead of binding grdMeal
        /// directly.
        /// </summary>
        public FrmReMeal(Jb_worker_lstBE work)
        {
            this.work = work;
            InitializeComponent();

            this.colComID = new DataColumn("COM_ID");
            this.colComName = new DataColumn("COM_NAME");
            this.selectTable.Columns.AddRange(new DataColumn[] { this.colComID, this.colComName });

            this.treehelp = new TreeCheckUtil(this.trlCom);
            MyLoad();
        }

        /// <summary>
        /// Two-column table (COM_ID, COM_NAME) built by the constructors; the restore handler
        /// clears its rows before loading a meal.
        /// </summary>
        DataTable selectTable = new DataTable();
        /// <summary>
        /// Comma-terminated combination ids produced by GetItemStr and passed to MealBF; itemcount
        /// is the number of ids in it.
        /// </summary>
        string items = "";
        int itemcount = 0;
        //是否保存完毕
        bool SaveEnd = true;

        //保存操作
        private void barLargeButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save runs only while SaveEnd is false, which happens after the restore handler has
            // loaded a meal. Success sets it back to true, so a second click does nothing until
            // the next restore. A failure leaves it false so the user can correct the input and
            // click again, and the exception's message is shown.
            if (!SaveEnd)
            {
                try
                {
                    Save();
                    SaveEnd = true;
                }
                catch (Exception ex)
                {
                    SaveEnd = false;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        //保存方法
        private void Save()
        {
            //添加操作

            //判断日期控件是否合法
            if (this.chkIs_Usedate.Checked)
            {
                // Compares date parts only, so a start and end on the same day pass whatever their
                // times are; the check is skipped when the date limit is off.
                if (this.dateStart.DateTime.Date > this.dateEnd.DateTime.Date)
                {
                    throw new Exception("起始日期不能大于结束日期！");
                }
            }


            string result = null;
            string editName = "";
            // New meals start from an empty Tc_mealBE; edits reuse the loaded meal so its Meal_id
            // is kept for the update call.
            if (isAdd)
            {
                this.meal = new Tc_mealBE();
            }
            try
            {
                //检查数据操作
                Check();
                //组装数据
                this.meal.Discount = this.txtDisCount.Value == 0 ? 1 : this.txtDisCount.Value;
                // editName is kept so Fresh can refocus the saved row by MEAL_NAME after the grid
                // reloads.
                this.meal.Meal_name = editName = this.txtMealName.Text;
                this.meal.Meal_Code = this.txtMealCode.Text;
                // Convert.ToInt32 turns a null EditValue (no meal type chosen) into 0 rather than
                // throwing.
                this.meal.Meal_type_id = Convert.ToInt32(this.lueMealType.EditValue);
                this.meal.Memo = this.txtMemo.Text;
                this.meal.Place = Convert.ToInt32(this.spinSort.Value);
                this.meal.Price = this.txtMealPrice.Value;
                this.meal.S_price = this.txtChargePrice.Value;
                this.meal.Use_state_id = Convert.ToInt32(this.lueUseState.EditValue);
                // Stores the sex choice one-based: index 0 becomes 1, and no selection (-1)
                // becomes 0. The restore handler subtracts 1 to go back.
                this.meal.Applysex = this.cmbApplySex.SelectedIndex + 1;
                this.meal.Create_by = work.Worker_id;
                this.meal.Key = this.txtShortKey.Text;
                this.meal.M_PRICE = txtMealChargePrice.Value;
                this.meal.IS_WEB = chkIS_WEB.Checked ? 1 : 0;
                this.meal.IS_RECOMMEND = chkis_recommend.Checked ? 1 : 0;
                // Encodes the two checkboxes as add = 1 and remove = 2: neither gives 0, add only
                // gives 1, remove only gives 2, and both give 3.
                if (chkAdd.Checked == false && chkRemove.Checked == false)
                {
                    this.meal.CAN_MODIFY = 0;
                }
                else if (chkAdd.Checked && chkRemove.Checked == false)
                {
                    this.meal.CAN_MODIFY = 1;
                }
                else if (chkAdd.Checked == false && chkRemove.Checked)
                {
                    this.meal.CAN_MODIFY = 2;
                }
                else
                {
                    this.meal.CAN_MODIFY = 3;
                }

                if (chkIs_Usedate.Checked)
                {
                    this.meal.Is_usedate = 1;
                }
                else
                {
                    this.meal.Is_usedate = 0;
                }
                // Both dates are written even when Is_usedate is 0, so whatever the date editors
                // hold is stored.
                this.meal.Usedate_start = this.dateStart.DateTime;
                this.meal.Usedate_end = this.dateEnd.DateTime;
                // Quick code is stored trimmed and upper-cased, e.g. " abc " becomes "ABC".
                this.meal.Pym = this.txtMealPYM.Text.Trim().ToUpper();


                // GetItemStr must run before the count check, because it refreshes itemcount from
                // checkedCom; an empty selection aborts before any database call.
                GetItemStr();
                if (itemcount == 0)
                {
                    throw new Exception("尚未选择组合，请选择后操作！");
                }
                
                /*start 添加了年龄限制 项目扩展：体检管理 插入套餐*/
                this.meal.Age_Start = txtAge_Start.Text.Trim() == string.Empty ? 0 : StaticTool.ToInt(this.txtAge_Start.Text.Trim());
                // Blank age bounds fall back to 0 and 200, the same values Clear puts into the
                // editors.
                this.meal.Age_End = txtAge_End.Text.Trim() == string.Empty ? 200 : StaticTool.ToInt(this.txtAge_End.Text.Trim());
                this.meal.Marriage_Type_Id = StaticTool.ToInt(lookUp_MarrType.EditValue);
                this.meal.Client_Class_Id = StaticTool.ToInt(lookUp_Grade.EditValue);
                //end 添加了年龄限制
                #region 团体

                int group_Id = 7303;
                // Batch id stays 0 unless a group is chosen, the batch box is checked and a batch
                // value is selected.
                int gr_batchid = 0;
                if (cheHaveGroup.Checked)
                {
                    // With the group box checked, a missing Tag aborts the save. A Tag that
                    // converts to 0 is replaced by 7303, the same value used when the group box is
                    // unchecked.
                    if (btnGroup.Tag == null)
                    {
                        throw new Exception("请选择此套餐所属的团体！");
                    }
                    group_Id = StaticTool.ToInt(btnGroup.Tag) == 0 ? 7303 : StaticTool.ToInt(btnGroup.Tag);
                    if (cheGrBathch.Checked && lookUp_Gr_Batch.EditValue != null)
                    {
                        gr_batchid = StaticTool.ToInt(lookUp_Gr_Batch.EditValue);
                    }
                }
                this.meal.Group_Id = group_Id;
                this.meal.Gr_Batch_Id = gr_batchid;
                #endregion

                // Both calls receive the meal, the id string and its count, and report failure by
                // filling result rather than throwing.
                if (this.isAdd)
                {
                    new MealBF().InsertMealAndMealCom(this.meal, ref result, this.work.Worker_id, items, itemcount);
                }
                else
                {
                    new MealBF().UpDateMealAndMealCom(this.meal, ref result, this.work.Worker_id, items, itemcount);
                }
                // A non-empty result is the error text from the business layer; throwing it skips
                // the refresh so the editors keep the user's input.
                if (result != null && result != "")
                {
                    throw new Exception(result);
                }
                // Reloads grids before Clear empties txtMealName, then hides the edit panel; the
                // success message comes last.
                Fresh(editName);
                Clear();
                this.gpcEdit.Visible = false;
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Ids of the combinations chosen for the meal, serialized by GetItemStr; the restore
        /// handler empties it before loading a meal.
        /// </summary>
        IList<Int32> checkedCom = new List<Int32>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Joins checkedCom into items with a trailing comma and copies its count, e.g. ids 12 and
        /// 5 give "12,5," and 2; an empty list gives "" and 0.
        /// </summary>
        private void GetItemStr()
        {
            string a = "";
            foreach (Int32 id in this.checkedCom)
            {
                a = a + id.ToString() + ",";
            }
            this.items = a;
            this.itemcount = this.checkedCom.Count;
        }

        //恢复选择
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {//恢复选择项目
            // Resets the selection state and arms Save in update mode before checking meal, so
            // these resets happen even when no meal is selected.
            this.SetLeftVisbile(true);
            this.selectTable.Clear();
            this.checkedCom.Clear();
            this.txtMealPrice.Value = 0;
            isAdd = false;
            SaveEnd = false;
            if (meal != null)
            {
                try
                {
                    this.cheHaveGroup.Enabled = true;
                    this.btnGroup.Enabled = true;
                    

                    DataTable dtSelect = new MealBF().GetComNameByMealID(meal.Meal_id);
                    // The tree is bound to all combinations, not just the meal's own ones.
                    DataTable dt = new MealBF().GetComViewAll();

                    this.SetTrlSource(dt);
                    this.txtMealName.Text = meal.Meal_name;
                    this.txtMealCode.Text = meal.Meal_Code;
                    // Reverses the one-based sex stored by Save, e.g. Applysex 2 selects index 1.
                    this.cmbApplySex.SelectedIndex = meal.Applysex - 1;

                    this.txtMemo.Text = meal.Memo;
                    this.spinSort.Text = meal.Place.ToString();
                    this.txtMealPrice.Value = meal.Price;
                    this.txtChargePrice.Value = meal.S_price;
                    this.txtMealChargePrice.Value = meal.M_PRICE;
                    this.txtDisCount.Value = meal.Discount;
                    this.chkIS_WEB.Checked = meal.IS_WEB > 0 ? true : false;
                    this.chkis_recommend.Checked = meal.IS_RECOMMEND > 0 ? true : false;

                    // Decodes CAN_MODIFY with the mapping used in Save; any value other than 0, 1
                    // or 2 shows both boxes checked.
                    if (meal.CAN_MODIFY == 0)
                    {
                        this.chkAdd.Checked = false;
                        this.chkRemove.Checked = false;
                    }
                    else if (meal.CAN_MODIFY == 1)
                    {
                        this.chkAdd.Checked = true;
                        this.chkRemove.Checked = false;
                    }
                    else if (meal.CAN_MODIFY == 2)
                    {
                        this.chkAdd.Checked = false;
                        this.chkRemove.Checked = true;
                    }
                    else
                    {
                        this.chkAdd.Checked = true;
                        this.chkRemove.Checked = true;
                    }
                    // Reads row 0 of the lookup by id, so a meal type or use state id with no
                    // matching row throws; the catch below shows the message.
                    DataTable dt_Meal = new Tc_meal_typeBF().GetDateByID(meal.Meal_type_id);
                    this.lueMealType.EditValue = dt_Meal.Rows[0]["MEAL_TYPE_ID"];
                    dt_Meal = new Qt_use_stateBF().GetDateByID(meal.Use_state_id);
                    // A disabled use-state editor is forced to the same second-row default that
                    // InitData sets, rather than to the meal's own state.
                    if (this.lueUseState.Enabled)
                    {
                        this.lueUseState.EditValue = dt_Meal.Rows[0]["USE_STATE_ID"];
                    }
                    else
                    {
                        this.lueUseState.EditValue = ((DataTable)this.lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];

                    }

                    #region 图
                    // Shows the edit panel and disables the modify button while a meal is being
                    // edited.
                    this.gpcEdit.Visible = true;
                    this.bliModify.Enabled = false;
                    #endregion

                    // Dates are restored only for meals with Is_usedate 1; otherwise the editors
                    // are emptied, so an unlimited meal saved again stores whatever the empty
                    // editors return.
                    if (meal.Is_usedate == 1)
                    {
                        this.chkIs_Usedate.Checked = true;
                        this.dateStart.DateTime = meal.Usedate_start;
                        this.dateEnd.DateTime = meal.Usedate_end;
                    }
                    else
                    {
                        this.chkIs_Usedate.Checked = false;
                        this.dateStart.EditValue = null;
                        this.dateEnd.EditValue = null;
                    }
                    this.txtMealPYM.Text = meal.Pym;

                    //添加年龄限制 项目扩展：体检管理
                    this.txtAge_Start.Text = "0";
                    this.txtAge_End.Text = "200";
                    this.txtAge_Start.Text = meal.Age_Start.ToString();
                    this.txtAge_End.Text = meal.Age_End.ToString();
                    // SetLookUpEditValue receives the control, the stored id and the key column
                    // name, and its return value becomes the selection.
                    this.lookUp_MarrType.EditValue = SetLookUpEditValue(this.lookUp_MarrType, meal.Marriage_Type_Id, "MARRIAGE_TYPE_ID");
                    this.lookUp_Grade.EditValue = SetLookUpEditValue(this.lookUp_Grade, meal.Client_Class_Id, "CLIENT_CLASS_ID");


                    //处理团体
                    this.cheHaveGroup.Checked = meal.Group_Id == 7303 ? false : true;
                    this.btnGroup.Tag = 7303;
                    this.btnGroup.Text = "个人";
                    if (meal.Group_Id == 7303)
                    {
                        this.btnGroup.Tag = 7303;
                        this.btnGroup.Text = "个人";
                    }
                    else
                    {
                        this.btnGroup.Tag = meal.Group_Id;
                        if (meal.Group_Id != 0)
                        {
                            this.btnGroup.Text = new MealBF().GetGroupNameById(meal.Group_Id);
                        }
                    }
                    int grbatchid = meal.Gr_Batch_Id;
                    // Batches are loaded for any non-zero Tag, 7303 included. When a group has no
                    // batches of its own, the father batches are tried, and an empty result
                    // unbinds the lookup.
                    if (this.btnGroup.Tag != null && StaticTool.ToInt(this.btnGroup.Tag) != 0)
                    {
                        Tt_gr_batchBF batchBF = new Tt_gr_batchBF();
                        DataTable dtBatch = batchBF.GetTT_BatchByGroup_id(StaticTool.ToInt(this.btnGroup.Tag));
                        if (dtBatch.Rows.Count == 0)
                        {
                            dtBatch = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(this.btnGroup.Tag));
                        }
                        if (dtBatch.Rows.Count != 0)
                        {
                            this.lookUp_Gr_Batch.Properties.DataSource = dtBatch;
                            this.lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                            this.lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                        }
                        else
                        {
                            this.lookUp_Gr_Batch.Properties.DataSource = null;
                            this.lookUp_Gr_Batch.EditValue = null;
                        }
                    }
                    // Clears any earlier batch choice first, so a meal without a batch never shows
                    // one from the previously loaded meal.
                    this.cheGrBathch.Checked = false;
                    this.lookUp_Gr_Batch.EditValue = null;
                    this.lookUp_Gr_Batch.Text = string.Empty;
                    if (grbatchid != 0)
                    {
                        this.cheGrBathch.Checked = true;
                        this.lookUp_Gr_Batch.EditValue = SetLookUpEditValue(lookUp_Gr_Batch, meal.Gr_Batch_Id, "GR_BATCH_ID");
                    }
                    else
                    {
                        this.cheGrBathch.Checked = false;
                    }
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("您尚未选择套餐");
            }
        }

        //删除操作
        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Delete();
        }

        /// <summary>
        /// Asks for confirmation, then deletes the meal with its combinations. A non-empty result
        /// aborts before the refresh, and any error is shown rather than thrown. isAdd is reset
        /// even when the user cancels.
        /// </summary>
        private void Delete()
        {
            string result = null;

            isAdd = false;

            if (meal != null)
            {
                if (DialogResult.OK == MessageBox.Show("您确认删除此套餐？", "警告", MessageBoxButtons.OKCancel))
                {
                    try
                    {
                        new MealBF().DeleteMealAndMealCom(this.meal, ref result, this.work.Worker_id);
                        if (result != null && result != "")
                        {
                            throw new Exception(result);
                        }
                        this.Fresh();
                        this.Clear();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            else
            {
                MessageBox.Show("您尚未选择套餐");
            }
        }

        //清除数据
        private void Clear()
        {
            // Discount resets to 1, matching Save's rule that turns 0 into 1.
            this.txtDisCount.Value = 1;
            this.txtMealName.Text = "";
            this.txtMealCode.Text = string.Empty;
            this.txtMemo.Text = "";
            this.spinSort.Value = 0;
            this.txtMealPrice.Value = 0;
            this.txtChargePrice.Value = 0;
            this.txtMealChargePrice.Value = 0;
            this.lueMealType.EditValue = null;
            this.cmbApplySex.SelectedText = "";
            this.chkIS_WEB.Checked = false;
            this.cheHaveGroup.Checked = false;
            this.cheGrBathch.Checked = false;
            // Clearing Tag means a save with the group box checked fails until a group is picked
            // again.
            this.btnGroup.Tag = null;
            this.btnGroup.Text = string.Empty;
            this.lookUp_Gr_Batch.EditValue = null;
            this.cheHaveGroup.Enabled = true;
            this.btnGroup.Enabled = true;
            this.txtMealPYM.Text = string.Empty;
            this.txtAge_Start.Text = "0";
            this.txtAge_End.Text = "200";
            // The lookups must already be bound to DataTables, as InitData does; with no rows the
            // selection is left unchanged.
            DataTable dt_MarriageType = (DataTable)this.lookUp_MarrType.Properties.DataSource;
            if (dt_MarriageType.Rows.Count != 0)
            {
                this.lookUp_MarrType.EditValue = dt_MarriageType.Rows[0]["MARRIAGE_TYPE_ID"];
            }
            DataTable dt_ClientClass = (DataTable)this.lookUp_Grade.Properties.DataSource;
            if (dt_ClientClass.Rows.Count != 0)
            {
                this.lookUp_Grade.EditValue = dt_ClientClass.Rows[0]["CLIENT_CLASS_ID"];
            }
        }

        //刷新操作
        private void Fresh()
        {

            try
            {
                this.grdMeal.DataSource = new MealBF().GetMealViewAll();
                DataTable dt_Com = new Tc_mealBF().GetMeal_ComByMealID(meal.Meal_id);
                this.grdSelCom.DataSource = dt_Com;
                this.grvMeal.CollapseAllGroups();
                this.grdItem.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //刷新操作
        private void Fresh(string editName)
        {
            try
            {
                DataTable dt = new MealBF().GetMealViewAll();
                this.grdMeal.DataSource = dt;
                this.grvMeal.CollapseAllGroups();
                // The focus call comes after CollapseAllGroups, so the collapse runs before the
                // saved row is focused.
                GridHelp.GetGridFocusHandle(grvMeal, dt, "MEAL_NAME", editName);
                DataTable dt_Com = new Tc_mealBF().GetMeal_ComByMealID(meal.Meal_id);
                this.grdSelCom.DataSource = dt_Com;
                this.grdItem.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
