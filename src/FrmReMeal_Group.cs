/*
 * Provides a form for managing meal packages: a grid lists all meals, and focusing a row turns it
 * into a Tc_mealBE and fills the tree with that meal's combinations. The Add and Modify buttons
 * open the edit panel and rebind the tree to the full combination list. Save checks the inputs,
 * copies the editors into the current meal, builds a comma-separated id string from checkedCom,
 * and calls a MealBF insert or update, with or without a group and batch. Delete removes the
 * focused meal after confirmation. The handlers share meal, isAdd, SaveEnd, checkedCom and
 * selectTable, so a meal row must be focused before Modify or Delete, and Add or Modify must run
 * before Save does anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CheckUpBF;
using CheckUpBE;
using Common ;
using System.Data;
using CommonAccess;
using System.Collections;

namespace CheckUpManager5
{
    public partial class FrmReMeal_Group : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Working list of chosen combinations, with two columns, COM_ID and COM_NAME, added in the
        /// constructors; the checkbox handlers bind grdSelCom to it.
        /// </summary>
        private DataTable selectTable = new DataTable();
        /// <summary>
        /// Current meal: set by grvMeal_FocusedRowChanged, replaced by the Add handler, and filled
        /// from the editors by Save before it goes to MealBF.
        /// </summary>
        private CheckUpBE.Tc_mealBE meal;
        private DataColumn colComID;
        private DataColumn colComName;
        /// <summary>
        /// Chooses between the insert calls (true, set by Add) and the update calls (false, set by
        /// Modify and Delete) in Save.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// Filled by GetItemStr just before Save passes it with itemcount to MealBF; for ids 3 and
        /// 7 it holds "3,7," and itemcount is 2.
        /// </summary>
        private string items = "";
        private int itemcount = 0;
        /// <summary>
        /// Logged-in worker; its Worker_id is stamped as Create_by, passed to every MealBF write
        /// and used to load permissions, so the form needs the constructor that takes it.
        /// </summary>
        private Jb_worker_lstBE work;
        /// <summary>
        /// Tracks check states for trlCom; it supplies the state images and toggles nodes on
        /// state-image clicks.
        /// </summary>
        private TreeCheckUtil treehelp;
        /// <summary>
        /// Permission table loaded in FrmReMeal_Load and handed to ForControl.
        /// </summary>
        private DataTable dtQx = null;
        /// <summary>
        /// False while an add or edit session is open; the save button does nothing while it is
        /// true, and only a Save that returns without throwing sets it back.
        /// </summary>
        private bool SaveEnd = true;//保存后点编辑不可用
        private event ShowComInfo ShowCom;
        /// <summary>
        /// 选中项目记录
        /// </summary>
        private IList<int> checkedCom = new List<int>();
        private bool isChangeDistinct = false;

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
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
        /// <summary>
        /// Tag holds the chosen group's id and Text its name; when cheHaveGroup is checked, Save
        /// rejects a null Tag.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnGroup;
        private DevExpress.XtraEditors.CheckEdit cheHaveGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.PanelControl panel_Group;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Builds the two-column selection table and binds the meal grid right away, but leaves
        /// work unset, so FrmReMeal_Load and any save would fail on work.Worker_id.
        /// </summary>
        public FrmReMeal_Group()
        {
            InitializeComponent();

            colComID = new DataColumn("COM_ID");
            colComName = new DataColumn("COM_NAME");
            selectTable.Columns.AddRange(new DataColumn[] { colComID, colComName });

            // The grid's DataSource must be a DataTable, because grvMeal_FocusedRowChanged casts
            // it back to DataTable.
            grdMeal.DataSource = new MealBF().GetMealViewAll();

            treehelp = new TreeCheckUtil(trlCom);
        }

        /// <summary>
        /// The single place where the tree is rebound: focusing a meal shows only that meal's
        /// combinations, while Add and Modify show every combination.
        /// </summary>
        private void SetTrlSource(DataTable dt)
        {
            trlCom.DataSource = dt; 
        }

        /// <summary>
        /// 初始化用途状态和套餐类型
        /// </summary>
        private void InitData()
        {
            this.lueUseState.Properties.DataSource = new Qt_use_stateBF().GetAll();
            this.lueUseState.Properties.DisplayMember = "USE_STATE_NAME";
            this.lueUseState.Properties.ValueMember = "USE_STATE_ID";
            // The default use state is the second row of the returned table, so this line throws
            // if fewer than two states come back; Modify uses the same row when lueUseState is
            // disabled.
            this.lueUseState.EditValue = ((DataTable)this.lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];
            this.lueMealType.Properties.DataSource = new Tc_meal_typeBF().GetAll();
            this.lueMealType.Properties.DisplayMember = "MEAL_TYPE_NAME";
            this.lueMealType.Properties.ValueMember = "MEAL_TYPE_ID";
        }
        /// <summary>
        /// Stores the worker before InitializeComponent; the grids are filled later in
        /// FrmReMeal_Load instead of here.
        /// </summary>
        public FrmReMeal_Group(Jb_worker_lstBE work)
        {
            this.work = work;
            InitializeComponent();

            colComID = new DataColumn("COM_ID");
            colComName = new DataColumn("COM_NAME");
            selectTable.Columns.AddRange(new DataColumn[] { colComID, colComName });

            treehelp = new TreeCheckUtil(trlCom);
        }

        /// <summary>
        /// Save runs only while a session is open; an exception from Save, including its own
        /// validation messages, is shown and leaves SaveEnd false so the user can correct the input
        /// and retry.
        /// </summary>
        private void barLargeButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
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
        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // When the date range is enabled, a start after the end only shows a message and
            // returns, with nothing written and no exception.
            if (this.chkIs_Usedate.Checked)
            {
                if (this.dateStart.DateTime.Date > this.dateEnd.DateTime.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            string err = null;
            string editName = "";
            if (isAdd)
            {
                // Add always starts from a fresh entity here, while Modify writes over the meal
                // loaded on row focus, which keeps its Meal_id for the update calls.
                meal = new Tc_mealBE();
            }
            try
            {
                Check();

                meal.Discount = txtDisCount.Value == 0 ? 1 : txtDisCount.Value;     //套餐折扣判定为0时设置为1，使折扣系数为1
                meal.Meal_name = editName = txtMealName.Text;
                meal.Meal_type_id = Convert.ToInt32(lueMealType.EditValue);
                meal.Memo = txtMemo.Text;
                meal.Place = Convert.ToInt32(spinSort.Value);
                meal.Price = txtMealPrice.Value;    //原价
                meal.S_price = txtChargePrice.Value;
                meal.Use_state_id = Convert.ToInt32(lueUseState.EditValue);
                // The combo index is stored one-based: index 0 becomes 1 and index 2 becomes 3,
                // and Modify reverses this with Applysex - 1; with no selection (-1) the stored
                // value is 0.
                meal.Applysex = cmbApplySex.SelectedIndex + 1;
                meal.Create_by = work.Worker_id;
                meal.Key = txtShortKey.Text;
                meal.M_PRICE = this.txtMealChargePrice.Value;
                meal.IS_WEB = chkIS_WEB.Checked ? 1 : 0;
                if (this.chkIs_Usedate.Checked)
                {
                    this.meal.Is_usedate = 1;
                }
                else
                {
                    this.meal.Is_usedate = 0;
                }
                // Both dates are copied even when Is_usedate is 0, so the editor values are always
                // persisted.
                this.meal.Usedate_start = dateStart.DateTime;
                this.meal.Usedate_end = dateEnd.DateTime;
                this.meal.Pym = this.txtMealPYM.Text.Trim().ToUpper();

                GetItemStr();//取出单位项目的字符串 和 项目个数
                // With nothing in checkedCom, itemcount is 0 and the save stops here before any
                // database call.
                if (itemcount == 0)
                {
                    throw new Exception("尚未选择组合，请选择后操作！");
                }
                int groupId = 7303;
                int groupbatchId = 0;
                // The group id comes from btnGroup.Tag; the batch id stays 0 unless the batch box
                // is checked and a batch is chosen.
                if (cheHaveGroup.Checked)
                {
                    if (btnGroup.Tag == null)
                    {
                        throw new Exception("请选择此套餐所属的团体！");
                    }
                    groupId = StaticTool.ToInt(btnGroup.Tag);
                    if (cheGrBathch.Checked && lookUp_Gr_Batch.EditValue != null)
                    {
                        groupbatchId = StaticTool.ToInt(lookUp_Gr_Batch.EditValue);
                    }
                }

                // Four write paths: insert or update, each with or without the group association;
                // the group variants also take groupId and groupbatchId.
                if (isAdd)
                {
                    if (cheHaveGroup.Checked)
                    {
                        new MealBF().InsertMealGroupAndMealCom(meal, ref err, work.Worker_id, items, itemcount, groupId, groupbatchId);
                    }
                    else
                    {
                        new MealBF().InsertMealAndMealCom(meal, ref err, work.Worker_id, items, itemcount);
                    }
                }
                else
                {
                    if (cheHaveGroup.Checked)
                    {
                        new MealBF().UpDateMealGroupAndMealCom(meal, ref err, work.Worker_id, items, itemcount, groupId, groupbatchId);
                    }
                    else
                    {
                        new MealBF().UpDateMealAndMealCom(meal, ref err, work.Worker_id, items, itemcount);//更新套餐
                    }
                }
                // MealBF reports failure through the ref string, so a non-empty err becomes an
                // exception, the caller shows it, and the form is not cleared or hidden.
                if (err != null && err != "")
                {
                    throw new Exception(err);
                }                
                // Reload and refocus by name first, while meal is still valid, then reset the
                // editors and hide the panel.
                Fresh(editName);
                Clear();
                this.gpcEdit.Visible = false;
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// 得到字符串
        /// </summary>
        private void GetItemStr()
        {
            string itemstr = "";
            foreach (int a in checkedCom)
            {
                itemstr += a.ToString() + ",";
            }
            items = itemstr;
            itemcount = checkedCom.Count;//项目个数
        }

        /// <summary>
        /// Modify: needs a meal focused in the grid; opens an update session, reloads the group and
        /// batch settings and the full combination tree, then fills every editor from the meal.
        /// </summary>
        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clearing the selection and checkedCom first starts the edit from an empty
            // combination list.
            selectTable.Clear();
            checkedCom.Clear();
            this.txtMealPrice.Value = 0;
            isAdd = false;
            SaveEnd = false;
            if (meal!=null)
            {
                try
                {
                    DataTable groupdt = new MealBF().GetGroupIdByMealId(meal.Meal_id);
                    // A row here means the meal belongs to a group: it restores the group id and
                    // name, and restores the batch only when gr_batch_id is not 0.
                    if (groupdt.Rows.Count != 0)
                    {
                        this.cheHaveGroup.Checked = true;
                        this.btnGroup.Tag = groupdt.Rows[0]["group_id"];
                        this.btnGroup.Text = groupdt.Rows[0]["group_name"].ToString();
                        int grbatchId = StaticTool.ToInt(groupdt.Rows[0]["gr_batch_id"]);
                        if (grbatchId != 0)
                        {
                            this.cheGrBathch.Checked = true;
                            Tt_gr_batchBF grbatchBll = new Tt_gr_batchBF();
                            DataTable dtbatch = grbatchBll.GetTT_BatchByGroup_id(StaticTool.ToInt(this.btnGroup.Tag));
                            // When the group has no batches of its own, the batch list falls back
                            // to the parent batches for the same group id.
                            if (dtbatch.Rows.Count == 0)
                            {
                                dtbatch = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(this.btnGroup.Tag));
                            }
                            this.lookUp_Gr_Batch.Properties.DataSource = dtbatch;
                            this.lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                            this.lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                            // The saved batch is selected only when the list has rows; otherwise
                            // the lookup keeps no value.
                            if (dtbatch.Rows.Count > 0)
                            {
                                this.lookUp_Gr_Batch.EditValue = groupdt.Rows[0]["gr_batch_id"];
                            }
                        }
                        else
                        {
                            this.cheGrBathch.Checked = false;
                            this.lookUp_Gr_Batch.Properties.DataSource = null;
                            this.lookUp_Gr_Batch.EditValue = null;
                        }
                    }
                    else
                    {
                        // No group row: clear every group and batch control so Save takes the
                        // plain insert or update path.
                        this.cheHaveGroup.Checked = false;
                        this.btnGroup.Tag = null;
                        this.btnGroup.Text = string.Empty;
                        this.cheGrBathch.Checked = false;
                        this.lookUp_Gr_Batch.Properties.DataSource = null;
                        this.lookUp_Gr_Batch.EditValue = null;
                    }
                    //此套餐的组合
                    DataTable comNames = new MealBF().GetComNameByMealID(meal.Meal_id);
                    //从组合库中读数据                
                    DataTable dt = new MealBF().GetComViewAll();
                    // Replaces the meal-only combination list shown on row focus with the full
                    // library, so combinations can be added or removed.
                    SetTrlSource(dt);

                    txtMealName.Text = meal.Meal_name;
                    this.cmbApplySex.SelectedIndex = meal.Applysex - 1;
                    txtMemo.Text = meal.Memo;
                    spinSort.Text = meal.Place.ToString();
                    this.txtMealPrice.Value = meal.Price;
                    this.txtChargePrice.Value = meal.S_price;
                    this.txtMealChargePrice.Value = meal.M_PRICE;
                    this.txtDisCount.Value = meal.Discount;
                    this.chkIS_WEB.Checked = meal.IS_WEB > 0 ? true : false;

                    DataTable mealtype = new Tc_meal_typeBF().GetDateByID(meal.Meal_type_id);
                    // Rows[0] throws if the type id is not found; the catch below shows the
                    // message and leaves the editor partly filled.
                    lueMealType.EditValue = mealtype.Rows[0]["MEAL_TYPE_ID"];
                    mealtype = new Qt_use_stateBF().GetDateByID(meal.Use_state_id);
                    // A disabled use-state lookup is forced back to the default second row instead
                    // of the meal's stored state.
                    if (lueUseState.Enabled)
                    {
                        lueUseState.EditValue = mealtype.Rows[0]["USE_STATE_ID"];
                    }
                    else
                    {
                        this.lueUseState.EditValue = ((DataTable)this.lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];
                    } 
                    gpcEdit.Visible = true;
                    // Modify stays disabled until another meal row is focused, which turns it back
                    // on.
                    bliModify.Enabled = false;
                    if (this.meal.Is_usedate == 1)
                    {
                        chkIs_Usedate.Checked = true;
                    }
                    else
                    {
                        chkIs_Usedate.Checked = false;
                    }
                    dateStart.DateTime = meal.Usedate_start;
                    dateEnd.DateTime = meal.Usedate_end;
                    txtMealPYM.Text = meal.Pym;
                }
                catch (Exception ex)
                {MessageBox.Show(ex.Message);}
            }
            else
            {
                MessageBox.Show("您尚未选择套餐");
            }
        }

        private void barLargeButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Delete();
        }
        //删除
        private void Delete()
        {
            string err = null;
            isAdd = false;
            if (meal != null)
            {
                if (DialogResult.OK == MessageBox.Show("您确认删除此套餐？", "警告", MessageBoxButtons.OKCancel))
                {

                    try
                    {
                        new MealBF().DeleteMealAndMealCom(meal, ref err, work.Worker_id);
                        if (err != null && err != "")
                        {
                            throw new Exception(err);
                        }
                        // Reloads the lists and clears the editors only when MealBF reported no
                        // error.
                        Fresh();
                        Clear();
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message); }
                }

            }
            else
            {
                MessageBox.Show("您尚未选择套餐");
            }
        }
        /// <summary>
        /// 清除
        /// </summary>
        private void Clear()
        {
            this.txtDisCount.Value = 1; //折扣系数
            txtMealName.Text = "";
            txtMemo.Text = "";
            spinSort.Value = 0;
            txtMealPrice.Value = 0;
            txtChargePrice.Value = 0;
            txtMealChargePrice.Value = 0;//收费价
            lueMealType.EditValue = null;
            // Group and batch controls are cleared as well, so a later save defaults to the path
            // without a group.
            cmbApplySex.SelectedText = "";
            this.chkIS_WEB.Checked = false;
            cheHaveGroup.Checked = false;
            cheGrBathch.Checked = false;
            this.btnGroup.Tag = null;
            this.btnGroup.Text = string.Empty;
            this.lookUp_Gr_Batch.EditValue = null;
        }
        /// <summary>
        /// Used after delete: reloads all meals, shows the combinations stored for meal.Meal_id,
        /// and empties the item grid.
        /// </summary>
        private void Fresh()
        {
            try
            {
                grdMeal.DataSource = new MealBF().GetMealViewAll();
                DataTable dt = new Tc_mealBF().GetMeal_ComByMealID(meal.Meal_id);
                grdSelCom.DataSource = dt;
                grvMeal.CollapseAllGroups();
                grdItem.DataSource = null;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        //刷新
        private void Fresh(string editName)
        {
            try
            {
                DataTable dt = new MealBF().GetMealViewAll();
                grdMeal.DataSource = dt;
                grvMeal.CollapseAllGroups();
                Common.GridHelp.GetGridFocusHandle(grvMeal, dt, "MEAL_NAME", editName);
                grdSelCom.DataSource = new Tc_mealBF().GetMeal_ComByMealID(meal.Meal_id);
                grdItem.DataSource = null;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Loads the items of the focused combination into grdItem; the row's COM_ID must convert
        /// to Int32, and a failure is shown as a message.
        /// </summary>
        private void grdSelCom_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = grvSelCom.GetDataRow(grvSelCom.FocusedRowHandle);
                if (dr != null)
                {
                    grdItem.DataSource = new Tc_mealBF().GetItemsByCom_ID(Convert.ToInt32(dr["COM_ID"]));
                }

            }
            catch(Exception ex)
            {MessageBox.Show(ex.Message);}
        }

        private void txtQuery_Pym_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter ('\r') runs the search: any text filters meals with GetByPym, and an
            // empty box reloads the full meal list.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                try
                {
                    string pym = txtQuery_Pym.Text;
                    if (pym != "")
                    {
                        grdMeal.DataSource = new Tc_mealBF().GetByPym(pym);
                    }
                    else 
                    {
                        grdMeal.DataSource = new MealBF().GetMealViewAll();
                    }                
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void trlMeal_Click(object sender, EventArgs e)
        { 

        }

        /// <summary>
        /// Add: opens an insert session with the full combination tree and all checks reset, a new
        /// meal, cleared editors, and empty selection lists.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            isAdd = true;
            SaveEnd = false;            
            SetTrlSource(new MealBF().GetComViewAll());
            treehelp.InitDate(false);
            gpcEdit.Visible = true;
            meal = new Tc_mealBE();
            Clear();
            checkedCom.Clear();
            selectTable.Clear();
            grdSelCom.DataSource = null;
        }

        /// <summary>
        /// Each keypress clears the selected text in the editor.
        /// </summary>
        private void lueMealType_KeyPress(object sender, KeyPressEventArgs e)
        {
            lueMealType.SelectedText = "";
        }

        private void chkEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The sender must be a TreeList or the cast throws; the row built below is created
            // from selectTable but not added to it.
            DevExpress.XtraTreeList.TreeList gv = (DevExpress.XtraTreeList.TreeList)sender;

            DevExpress.XtraTreeList.Nodes.TreeListNode row = gv.FocusedNode;
            DataRow dr = selectTable.NewRow();
            dr[colComID] = row.GetValue(tlcComID);
            dr[colComName] = row.GetValue(tlcComName);

            ShowCom += new ShowComInfo(FrmReMeal_ShowCom);
        }
        private void FrmReMeal_ShowCom()
        {
            grdSelCom.DataSource = selectTable;
        }

        private void txtMealName_EditValueChanged(object sender, EventArgs e)
        {            }

        /// <summary>
        /// Mirrors a checkbox onto selectTable: checked adds the focused node's id and name,
        /// unchecked removes the row with the same COM_ID. Unlike HaveInTable, adding does not
        /// check for duplicates.
        /// </summary>
        private void chkEdit_CheckedChanged_1(object sender, EventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode row = trlCom.FocusedNode;

            DataRow dr = selectTable.NewRow();
            dr["COM_NAME"] = row.GetValue(tlcComName);
            dr["COM_ID"] = row.GetValue(tlcComID);
            if (((DevExpress.XtraEditors.CheckEdit)sender).Checked)
            {
                selectTable.Rows.Add(dr);
            }
            else
            {
                // On uncheck, the loop swaps dr for the existing row with the same COM_ID; if none
                // matches, dr stays detached and the Remove below is skipped.
                foreach (DataRow d in selectTable.Rows)
                {
                    if (d["COM_ID"].ToString() == dr["COM_ID"].ToString())
                    {
                        dr = d;
                    }
                }
                if (dr.RowState != DataRowState.Detached)
                {
                    selectTable.Rows.Remove(dr);
                }
            }
            grdSelCom.DataSource = selectTable;
        }

        /// <summary>
        /// Loads the lookups, maximizes the window, binds the full combination tree and the meal
        /// grid, then loads the worker's permissions; this needs work to be set.
        /// </summary>
        private void FrmReMeal_Load(object sender, EventArgs e)
        {
            InitData(); //初始化原数据
            this.WindowState = FormWindowState.Maximized;//窗体最大化
            SetTrlSource(new MealBF().GetComViewAll());
            grdMeal.DataSource = new MealBF().GetMealViewAll();

            Back_Works bw = new Back_Works();
            // Fetches the worker's function list under the "ClientAccess" key and hands it to
            // ForControl.
            dtQx = bw.GetFunctionListByWorkerID(work.Worker_id, "ClientAccess");
            ForControl(dtQx);
        }

        /// <summary>
        /// 树状图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trlCom_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            CheckState cs = treehelp.GetCheckState(e.Node.Tag);
            if (cs == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
            }
            else if (cs == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;
            }
        }

        /// <summary>
        /// Adds or removes a row by COM_ID: with isAdd true it adds only when no row has that id;
        /// with isAdd false it removes the first match and stops.
        /// </summary>
        private void HaveInTable(DataRow row, bool isAdd)
        {
            bool hasIn = false;
            foreach (DataRow dr in selectTable.Rows)
            {
                if (dr["COM_ID"].ToString() == row["COM_ID"].ToString())
                {
                    hasIn = true;
                    if (!isAdd)
                    {
                        selectTable.Rows.Remove(dr);
                        // Breaking right after Remove stops the foreach before it can continue
                        // over the changed row collection.
                        break;
                    }
                }
            }

            if (!hasIn)
            {
                if (isAdd)
                {
                    // DataRowCollection.Add requires a row not attached to another table, so the
                    // caller must pass a row created from selectTable.
                    selectTable.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// A left click on a node's state image expands the whole subtree, then lets treehelp
        /// toggle that node's check.
        /// </summary>
        private void trlCom_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tree.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                {
                    hitInfo.Node.ExpandAll();
                    treehelp.SetCheckedNode(hitInfo.Node);
                }
            }
        }

        /// <summary>
        /// Focusing a meal closes any open edit panel, re-enables Modify, clears both selection
        /// lists, and loads the focused row into meal.
        /// </summary>
        private void grvMeal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            bliModify.Enabled = true;
            gpcEdit.Visible = false;
            this.txtMealPrice.Value = 0;
            checkedCom.Clear();
            DataTable dt = (DataTable)grdMeal.DataSource;
            DataRow row = grvMeal.GetFocusedDataRow();
            selectTable.Clear();
            try
            {
                // With no focused row, as in an empty grid, meal keeps its previous value.
                if (row != null)
                {
                    // Turns the focused DataRow into a Tc_mealBE, using the grid's DataTable for
                    // the column layout.
                    meal = DataSet2Entity.ConvertToEntity<Tc_mealBE>(dt, row);
                    //此套餐的组合
                    DataTable comNames = new MealBF().GetComNameByMealID(meal.Meal_id);
                    // The tree shows only this meal's combinations, and InitDate(true) sets their
                    // check state.
                    SetTrlSource(comNames);

                    treehelp.InitDate(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shared Leave check for the price editors: a negative value such as -5 shows a message,
        /// empties the box and returns focus so the user must re-enter it.
        /// </summary>
        private void txtMealPrice_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (StaticTool.ToDecimal(txt.Text) < 0)
            {
                MessageBox.Show("无法输入负值！");
                txt.Text = "";
                txt.SelectAll();
                txt.Focus();
            }
        }

        /// <summary>
        /// Runs the same leave check as layoutControlItem7_EvenLeave and shows any exception it
        /// throws.
        /// </summary>
        private void lueMealType_Leave(object sender, EventArgs e)
        {
            try
            {
                this.layoutControlItem7_EvenLeave(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 检测item输入框是否为空
        /// </summary>
        /// <param name="item"></param>
        private void CheckNullText(System.Windows.Forms.Control item)
        {
            layoutControlItem7_EvenLeave(item, null);
        }
    }
}
