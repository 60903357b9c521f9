/*
 * Edits a meal package and the combinations it contains, and writes both through MealBF in one
 * insert or update call. The constructor that takes a worker fills the lookup editors. It also
 * fills the unselected-combination grid, an empty selected grid with the same columns, the meal
 * list and the permission table. The parameterless constructor fills only the meal list. The
 * modify button copies the meal field into the editors and sets SaveEnd to false, and the save
 * button runs Save only while SaveEnd is false. Save reads the editors back into the meal, joins
 * the chosen combination ids and each selected row's prices into comma-terminated strings, derives
 * a price ratio and passes everything to MealBF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors.Controls;

namespace CheckUpManager5
{
    public partial class FrmReMealAgain : DevExpress.XtraEditors.XtraForm
    {
        #region 事件
        delegate void ShowComInfo();
        event ShowComInfo ShowCom;
        #endregion

        #region 成员变量
        /// <summary>
        /// Meal being edited: Save replaces it with a new object when isAdd is true, otherwise it
        /// overwrites the fields of the object the modify button loaded from.
        /// </summary>
        private Tc_mealBE meal;
        /// <summary>
        /// Chooses between InsertMealAndMealCom and UpDateMealAndMealCom in Save; the modify button
        /// sets it to false.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// Logged-in worker; its Worker_id is used for permissions, Create_by and both save calls,
        /// so it must be set before MyLoad or Save runs.
        /// </summary>
        private Jb_worker_lstBE work;
        private Common.TreeCheckUtil treehelp;
        private DataTable dtQx;   //查询权限dataTable
        #endregion

        #region 控件
        /// <summary>
        /// Designer-created controls; InitializeComponent builds them, which is why both
        /// constructors call it before any control is touched.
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
        private DevExpress.XtraEditors.ComboBoxEdit cmbApplySex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl grdMeal;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SpinEdit txtDisCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtShortKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.ContextMenuStrip cmsCom;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消全选ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.ContextMenuStrip contextMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem 复制此套餐ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 打印套餐ToolStripMenuItem;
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
        private DevExpress.XtraEditors.CheckEdit chkAdd;
        private DevExpress.XtraEditors.CheckEdit chkis_recommend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit chkRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtMealCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolMealId;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.GridControl grdNoSelCom;
        private DevExpress.XtraGrid.Views.Grid.GridView grvNoSelCom;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colCom_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCom_Type_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCom_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCom_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colPay_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colApplySex;
        private DevExpress.XtraGrid.Columns.GridColumn colCom_M_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colPYM;
        private DevExpress.XtraGrid.Columns.GridColumn colCom_Type_Name1;
        private DevExpress.XtraGrid.Columns.GridColumn colCom_Price1;
        private DevExpress.XtraGrid.Columns.GridColumn colPay_Price1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount1;
        private DevExpress.XtraGrid.Columns.GridColumn colApplySex1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Com_M_Pirce1;
        private DevExpress.XtraGrid.Columns.GridColumn colPYM1;
        private DevExpress.XtraGrid.Columns.GridColumn colMealPYM;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDisCount_M;
        private DevExpress.XtraEditors.LookUpEdit lookUp_TraceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CalcEdit txtFree_Quota;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckedListBoxControl cLbBookDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Builds only the controls and the meal grid; it leaves work unset and does not call
        /// MyLoad.
        /// </summary>
        public FrmReMealAgain()
        {
            InitializeComponent();
            grdMeal.DataSource = new MealBF().GetMealViewAll();
        }

        #region 方法

        /// <summary>
        /// Binds the unselected-combination grid to the given table.
        /// </summary>
        private void SetTrlSource(DataTable dt)
        {
            this.grdNoSelCom.DataSource = dt;
        }
        
        /// <summary>
        /// Binds each lookup editor to its full table and picks a default. Use state defaults to
        /// the second row, so that table needs at least two rows. Marriage type, client class and
        /// trade type default to their first row, so each of those needs at least one row, or
        /// indexing throws. Meal type gets no default here.
        /// </summary>
        private void InitData()
        {
            //使用渠道
            lueUseState.Properties.DataSource = new Qt_use_stateBF().GetAll();
            lueUseState.Properties.DisplayMember = "USE_STATE_NAME";
            lueUseState.Properties.ValueMember = "USE_STATE_ID";
            // Row index 1 here matches the fallback the modify button uses when lueUseState is
            // disabled.
            lueUseState.EditValue = ((DataTable)lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];

            //套餐类型
            lueMealType.Properties.DataSource = new Tc_meal_typeBF().GetAll();
            lueMealType.Properties.DisplayMember = "MEAL_TYPE_NAME";
            lueMealType.Properties.ValueMember = "MEAL_TYPE_ID";

            //婚姻类型
            lookUp_MarrType.Properties.DataSource = new CheckUpBF.Kh_marriage_typeBF().GetAll();
            lookUp_MarrType.Properties.DisplayMember = "MARRIAGE_TYPE_NAME";
            lookUp_MarrType.Properties.ValueMember = "MARRIAGE_TYPE_ID";
            lookUp_MarrType.EditValue=((DataTable)lookUp_MarrType.Properties.DataSource).Rows[0]["MARRIAGE_TYPE_ID"];
 
            //等级
            lookUp_Grade.Properties.DataSource = new CheckUpBF.Ka_client_classBF().GetAll();
            lookUp_Grade.Properties.DisplayMember = "CLASS_NAME";
            lookUp_Grade.Properties.ValueMember = "CLIENT_CLASS_ID";
            lookUp_Grade.EditValue=((DataTable)lookUp_Grade.Properties.DataSource).Rows[0]["CLIENT_CLASS_ID"];

            //交易分类
            lookUp_TraceType.Properties.DataSource = new CheckUpBF.Tj_trade_typeBF().GetAll();
            lookUp_TraceType.Properties.DisplayMember = "TRADE_TYPE_NAME";
            lookUp_TraceType.Properties.ValueMember = "TRADE_TYPE_ID";
            lookUp_TraceType.EditValue = ((DataTable)lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
        }

        /// <summary>
        /// Stores the worker before MyLoad, because MyLoad reads work.Worker_id for the permission
        /// lookup.
        /// </summary>
        public FrmReMealAgain(Jb_worker_lstBE work)
        {
            this.work = work;
            InitializeComponent();
            MyLoad();
        }

        /// <summary>
        /// Order matters: the lookups load first, then NoSelectTable must exist before it is cloned
        /// for the selected grid, and the permission table is read last to adjust the controls.
        /// </summary>
        private void MyLoad()
        {
            InitData();
            this.WindowState = FormWindowState.Maximized;
            // An empty filter and 0 are passed as the query arguments to fetch the unselected
            // combination list.
            NoSelectTable = new MealBF().GetNoSelectComList(string.Empty, 0);
            SetTrlSource(NoSelectTable);
            grvNoSelCom.BestFitColumns();

            // Clone copies only the schema, so the selected grid starts empty but has the same
            // columns as the unselected one.
            selectTable = NoSelectTable.Clone();
            this.grdSelCom.DataSource = selectTable;
            grvSelCom.BestFitColumns();
            grdMeal.DataSource = new MealBF().GetMealViewAll();
            grvMeal.BestFitColumns();

            #region 根据权限控件按钮的可见性
            Back_Works me = new Back_Works();
            dtQx = me.GetFunctionListByWorkerID(work.Worker_id, "ClientAccess");//权限
            ForControl(dtQx);
            #endregion
        }
        /// <summary>
        /// Schema copy of NoSelectTable that backs the selected-combination grid.
        /// </summary>
        private DataTable selectTable = null;
        private DataTable NoSelectTable = null;
        /// <summary>
        /// Comma-terminated list of the chosen combination ids, rebuilt by GetItemStr on each save.
        /// </summary>
        private string items = string.Empty;
        private int itemcount = 0;
        /// <summary>
        /// Guards the save button: true means nothing is pending, so a click does nothing; the
        /// modify button sets it to false to arm a save.
        /// </summary>
        private bool SaveEnd = true;
        /// <summary>
        /// Ids of the chosen combinations; GetItemStr turns them into items and itemcount in list
        /// order.
        /// </summary>
        private IList<Int32> checkedCom = new List<Int32>();
        private bool isChangeDistinct = false;
        private bool IsConfrimChange = true;

        /// <summary>
        /// 保存套餐
        /// </summary>
        private void barLargeButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //保存
            if (!SaveEnd)
            {
                // On success SaveEnd becomes true, so a second click does not save again. On an
                // exception it stays false so the user can correct the input and retry, and the
                // message is shown.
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
        /// <summary>
        /// Validates the input, copies every editor into meal and serializes the selected grid
        /// rows. It then inserts or updates through MealBF and, on success, refreshes the list,
        /// clears the editors and hides the edit panel. Any validation failure or error text
        /// returned by MealBF surfaces as an exception to the caller.
        /// </summary>
        private void Save()
        {
            // Only calendar dates are compared. For example, start and end on the same day at
            // different times pass.
            if (chkIs_Usedate.Checked)
            {
                if (dateStart.DateTime.Date > dateEnd.DateTime.Date)
                {
                    throw new Exception("起始日期不能大于结束日期！");
                }
            }

            string result = null; //用来接收保存信息
            string name = "";
            if (isAdd)
            {
                // A fresh object on add, so values from a previously modified meal are not carried
                // into the new record.
                meal = new Tc_mealBE();
            }
            try
            {
                // Runs before any field is read, so a failed check leaves meal untouched.
                Check();//检测套餐名称等是否为空
                // A discount of 0 is stored as 1; any other value is kept as entered.
                meal.Discount = txtDisCount.Value == 0 ? 1 : txtDisCount.Value;
                meal.Meal_name = name = txtMealName.Text;
                meal.Meal_Code = txtMealCode.Text;
                meal.Meal_type_id = Convert.ToInt32(lueMealType.EditValue);
                meal.Memo = txtMemo.Text;
                meal.Place = Convert.ToInt32(spinSort.Value);
                meal.Price = txtMealPrice.Value;
                meal.S_price = txtChargePrice.Value;
                meal.Use_state_id = Convert.ToInt32(lueUseState.EditValue);
                // Sex is stored one-based: combo index 0 is saved as 1, and the modify button
                // subtracts 1 when loading.
                meal.Applysex = cmbApplySex.SelectedIndex + 1; 
                meal.Create_by = work.Worker_id;
                meal.Key = txtShortKey.Text;
                meal.M_PRICE = txtMealChargePrice.Value;
                meal.Free_Quota=txtFree_Quota.Value;
                meal.booking_date = GetBookDate();//预约日期
                meal.IS_WEB = chkIS_WEB.Checked ? 1 : 0;
                meal.IS_RECOMMEND = chkis_recommend.Checked ? 1 : 0;
                meal.TRADE_TYPE_ID = Convert.ToInt32(lookUp_TraceType.EditValue);
                // Packs the two checkboxes into one code, with add worth 1 and remove worth 2:
                // neither gives 0, add only 1, remove only 2, both 3. The modify button decodes it
                // the same way and treats any other value as both.
                if (!chkAdd.Checked && !chkRemove.Checked)
                {                    
                    meal.CAN_MODIFY = 0;
                }
                else if (chkAdd.Checked && !chkRemove.Checked)
                {                   
                    meal.CAN_MODIFY = 1;
                }
                else if (!chkAdd.Checked && chkRemove.Checked)
                {                  
                    meal.CAN_MODIFY = 2;
                }
                else
                {                   
                    meal.CAN_MODIFY = 3;
                }

                if (chkIs_Usedate.Checked)
                {
                    meal.Is_usedate = 1;
                }
                else
                {
                    meal.Is_usedate = 0;
                }
                // The date range is stored even when the range checkbox is unchecked; Is_usedate
                // records whether it applies.
                meal.Usedate_start = dateStart.DateTime;
                meal.Usedate_end = dateEnd.DateTime;
                meal.Pym = txtMealPYM.Text.Trim().ToUpper();

                // Rebuilds items and itemcount from checkedCom; at least one combination must be
                // chosen or saving stops here.
                GetItemStr();
                if (itemcount == 0)
                {
                    throw new Exception("尚未选择组合，请选择后操作！");
                }
                //年龄
                meal.Age_Start = txtAge_Start.Text.Trim()==string.Empty?0:StaticTool.ToInt(  txtAge_Start.Text.Trim() );
                meal.Age_End = txtAge_End.Text.Trim() == string.Empty ? 200 : StaticTool.ToInt(txtAge_End.Text.Trim());
                meal.Marriage_Type_Id = StaticTool.ToInt(  lookUp_MarrType.EditValue );
                meal.Client_Class_Id = StaticTool.ToInt(  lookUp_Grade.EditValue);

                //团体
                int group = 7303;
                int grBatch = 0;
                // The batch id is kept only when a group is chosen, the batch checkbox is ticked
                // and a batch is selected; otherwise it stays 0.
                if (cheHaveGroup.Checked)
                {
                    if (btnGroup.Tag == null)
                    {
                        throw new Exception("请选择此套餐所属的团体！");
                    }
                    group = (StaticTool.ToInt(btnGroup.Tag) == 0) ? 7303 : StaticTool.ToInt(btnGroup.Tag);
                    if (cheGrBathch.Checked && lookUp_Gr_Batch.EditValue!=null)
                    {                      
                        grBatch = StaticTool.ToInt(lookUp_Gr_Batch.EditValue);
                    }
                }

                meal.Group_Id = group;
                meal.Gr_Batch_Id = grBatch;

                #region 保存
                // Four parallel strings with one comma-terminated entry per selected row in grid
                // order. For example, two rows priced 100 and 50 give comPrices "100,50,".
                string payPrices = string.Empty;
                string comPrices = string.Empty;
                string comMPrices = string.Empty;//主检端定义价格
                string comDisCounts = string.Empty;

                
                decimal comMTotal = 0;
                for (int i = 0; i < grvSelCom.DataRowCount; i++)
                {
                    payPrices += GridClass.DeGetRowCellValue(grvSelCom, i, "PAY_PRICE").Trim();
                    payPrices += ",";
                    comPrices += GridClass.DeGetRowCellValue(grvSelCom, i, "COM_PRICE").Trim();
                    comPrices += ",";
                    string strtemp = GridClass.DeGetRowCellValue(grvSelCom, i, "COM_M_PRICE").Trim();
                    // A blank COM_M_PRICE is written as "0" so the positions in the four strings
                    // stay aligned.
                    comMPrices += strtemp == string.Empty ? "0" : strtemp;
                    comMPrices += ",";
                    comDisCounts += GridClass.DeGetRowCellValue(grvSelCom, i, "DISCOUNT").Trim();
                    comDisCounts += ",";

                    // Sums the main-check prices of the selected rows, with blanks counted as 0;
                    // this total is the ratio's denominator.
                    comMTotal += strtemp == string.Empty ? 0 : StaticTool.ToDecimal(strtemp);

                }
                // Stays 0 when no meal charge price is entered. Otherwise it is the charge price
                // over the summed main-check prices, made positive and rounded to three places.
                // For example, 900 over 1000 gives 0.9, and 1000 over 3000 gives 0.333.
                decimal ratio = 0;

                if (txtMealChargePrice.Value > 0)
                {

                    ratio = txtMealChargePrice.Value / comMTotal;
                    ratio = Math.Round(Math.Abs(ratio), 3);
                }

                if (isAdd)
                {
                    new MealBF().InsertMealAndMealCom(meal, ref result, work.Worker_id, items, itemcount, payPrices, comPrices, comMPrices, comDisCounts,ratio);
                }
                else
                {
                    new MealBF().UpDateMealAndMealCom(meal, ref result, work.Worker_id, items, itemcount, payPrices, comPrices, comMPrices, comDisCounts,ratio);
                }
               
                #endregion

                // MealBF reports failure through result; any non-empty text is raised so the save
                // button shows it and keeps SaveEnd false.
                if (result != null && result != "")
                {
                    throw new Exception(result);
                }
                
                // The meal name is captured before Clear runs, so the refresh still has it.
                Fresh(name); //刷新数据
                Clear();
                gpcEdit.Visible = false;
                MessageBox.Show("保存成功！");
            }
            catch(Exception e1)
            {
                throw e1;
            }
        }

        /// <summary>
        /// Joins the ids in checkedCom with a trailing comma and records their count. For example,
        /// ids 12 and 40 give "12,40," and 2, and an empty list gives "" and 0.
        /// </summary>
        private void GetItemStr()
        {
            string str = "";
            foreach (int i in checkedCom)
            {
                str += i.ToString() + ",";
            }
            items = str;
            itemcount = checkedCom.Count;
        }

        /// <summary>
        /// 修改套餐
        /// </summary>
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative focused row handle means no meal row is focused, so nothing is loaded.
            if (grvMeal.FocusedRowHandle < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择需要修改的记录后再操作!");
                return;
            }
            else
            {
                this.SetLeftVisbile(true);
                txtMealPrice.Value = 0;
                
                // Arms the save button and switches Save to update mode before any editor is
                // filled.
                isAdd = false;
                SaveEnd = false;              
                if (meal != null)
                {
                    try
                    {
                        cheHaveGroup.Enabled = true;
                        btnGroup.Enabled = true;
                        //基本属性输出

                        txtMealName.Text = meal.Meal_name;
                        txtMealCode.Text = meal.Meal_Code;
                        
                        // Reverses the one-based sex code from Save: a stored 1 selects index 0.
                        cmbApplySex.SelectedIndex = meal.Applysex - 1;
                        txtMemo.Text = meal.Memo;
                        spinSort.Text = meal.Place.ToString();
                        txtMealPrice.Value = meal.Price;
                        txtChargePrice.Value = meal.S_price;
                        txtMealChargePrice.Value = meal.M_PRICE;
                        txtFree_Quota.Value = meal.Free_Quota;
                        
                        //预约日期维护
                        SetBookDate(meal.booking_date);
                        txtDisCount.Value = meal.Discount;
                        chkIS_WEB.Checked = meal.IS_WEB > 0;
                        chkis_recommend.Checked = meal.IS_RECOMMEND > 0;
                        // Decodes the add/remove code written by Save; values other than 0, 1 and
                        // 2 tick both boxes.
                        if (meal.CAN_MODIFY == 0)
                        {
                            chkAdd.Checked = false;
                            chkRemove.Checked = false;
                        }
                        else if (meal.CAN_MODIFY == 1)
                        {
                            chkAdd.Checked = true;
                            chkRemove.Checked = false;
                        }
                        else if (meal.CAN_MODIFY == 2)
                        {
                            chkAdd.Checked = false;
                            chkRemove.Checked = true;
                        }
                        else
                        {
                            chkAdd.Checked = true;
                            chkRemove.Checked = true;
                        }

                        //单选设置
                        DataTable workTypedr = new Tc_meal_typeBF().GetDateByID(meal.Meal_type_id);

                        lueMealType.EditValue = workTypedr.Rows[0]["MEAL_TYPE_ID"];

                        workTypedr = new Qt_use_stateBF().GetDateByID(meal.Use_state_id);

                        // When the use-state editor is disabled, the meal's stored value is
                        // ignored and the second row of the lookup is shown, the same default
                        // InitData picks.
                        if (lueUseState.Enabled)
                        {
                            lueUseState.EditValue = workTypedr.Rows[0]["USE_STATE_ID"];
                        }
                        else
                        {
                            lueUseState.EditValue = ((DataTable)lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];
                        }

                        gpcEdit.Visible = true;
                        // The modify button stays disabled while the edit panel is open.
                        bliModify.Enabled = false;

                        if (meal.Is_usedate == 1)
                        {
                            chkIs_Usedate.Checked = true;
                            dateStart.DateTime = meal.Usedate_start;
                            dateEnd.DateTime = meal.Usedate_end;
                        }
                        else
                        {
                            // Without a date range, both date editors are emptied rather than
                            // showing the stored dates.
                            chkIs_Usedate.Checked = false;
                            dateStart.EditValue = null;
                            dateEnd.EditValue = null;
                        }

                        txtMealPYM.Text = meal.Pym;

                        txtAge_Start.Text = "0";
                        txtAge_End.Text = "200";
                        txtAge_Start.Text = meal.Age_Start.ToString();
                        txtAge_End.Text = meal.Age_End.ToString();
                        // The three lookups are set through SetLookUpEditValue with the stored id
                        // and the key column of each lookup.
                        lookUp_MarrType.EditValue = SetLookUpEditValue(lookUp_MarrType, meal.Marriage_Type_Id, "MARRIAGE_TYPE_ID");
                        lookUp_Grade.EditValue = SetLookUpEditValue(lookUp_Grade, meal.Client_Class_Id, "CLIENT_CLASS_ID");

                        lookUp_TraceType.EditValue = SetLookUpEditValue(lookUp_TraceType, meal.TRADE_TYPE_ID, "TRADE_TYPE_ID");

                        #region 团体
                        // Group id 7303 means no group, so the box is unchecked and the button
                        // shows 个人; any other id is kept in the tag, and its name is fetched when
                        // the id is not 0.
                        cheHaveGroup.Checked = (meal.Group_Id == 7303) ? false : true;
                        btnGroup.Tag = 7303;
                        btnGroup.Text = "个人";
                        if (meal.Group_Id == 7303)
                        {
                            btnGroup.Tag = 7303;
                            btnGroup.Text = "个人";
                        }
                        else
                        {
                            btnGroup.Tag = meal.Group_Id;
                            if (meal.Group_Id != 0)
                            {
                                btnGroup.Text = new MealBF().GetGroupNameById(meal.Group_Id);
                            }
                        }
                       
                        // The stored batch id is kept aside because the batch editor is reset
                        // below before being set again.
                        int grGatch = meal.Gr_Batch_Id;
                        if (btnGroup.Tag != null && StaticTool.ToInt(btnGroup.Tag) != 0)
                        {
                            Tt_gr_batchBF batchdao = new Tt_gr_batchBF();
                            // Loads the group's batches; if it has none, it falls back to the
                            // batches from GetFatherBatchByGroupID, and if that is also empty the
                            // batch list is cleared.
                            DataTable dtbatch = batchdao.GetTT_BatchByGroup_id(StaticTool.ToInt(btnGroup.Tag));
                            if (dtbatch.Rows.Count == 0)
                            {
                                dtbatch = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnGroup.Tag));
                            }
                            if (dtbatch.Rows.Count != 0)
                            {
                                lookUp_Gr_Batch.Properties.DataSource = dtbatch;
                                lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                                lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                            }
                            else
                            {
                                lookUp_Gr_Batch.Properties.DataSource = null;
                                lookUp_Gr_Batch.EditValue = null;
                            }
                        }
                        // Clears the batch selection first, so a meal without a batch does not
                        // show the previous meal's choice.
                        cheGrBathch.Checked = false;
                        lookUp_Gr_Batch.EditValue = null;
                        lookUp_Gr_Batch.Text = string.Empty;
                        // A non-zero batch id ticks the batch checkbox and selects that batch in
                        // the list loaded above.
                        if (grGatch != 0)
                        {
                            cheGrBathch.Checked = true;
                            lookUp_Gr_Batch.EditValue = SetLookUpEditValue(lookUp_Gr_Batch, meal.Gr_Batch_Id, "GR_BATCH_ID");
                        }
                        else
                        {
                            cheGrBathch.Checked = false;
                        }
                        #endregion
                       
                    }
                    catch(Exception e1)
                    {
                        // Any failure while loading, such as a missing lookup row, is shown and
                        // the method returns with the editors partly filled.
                        MessageBox.Show(e1.Message);
                    }
                }
                else
                {
                    MessageBox.Show("您尚未选择套餐");
                }
            }
        }

       

        /// <summary>
        /// Forwards the delete button click to Delete.
        /// </summary>
        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Delete();
        }
        #endregion
    }
}
