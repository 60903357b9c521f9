/*
 * Builds the group-import form: people are loaded into userDT from an Excel sheet or from rows
 * handed over by FrmGroupImportFromData_New2, each person is matched to one of the selected
 * batch's meals, every row is validated, and the list is imported only when all rows pass. userDT
 * is bound to grdUserList and mealDT to grdMeal, and meal matching reads the meal grid's rows, so
 * a batch has to be loaded before matching can find anything. Auto-matching and validation run on
 * a worker thread that reads userDT directly but makes its writes and progress-bar updates through
 * Invoke. Loading people starts auto-matching by itself, and the toolbar stays disabled until the
 * worker has finished its validation passes. Manual meal reassignment repeats the validation for
 * the selected rows only, and import is refused while any 校验结果 cell is empty or differs from
 * "校验正确".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBF;
using CommonAccess;
using ExcelFormat;

namespace CheckUpManager5
{
    public partial class FrmInputByGroup2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed unchanged to every ExlBF constructor and to
        /// FrmGroupImportFromData_New2.Init_FrmGroupImportFromData_New. Nothing in this form reads
        /// it otherwise.
        /// </summary>
        private int workID=0;

        /// <summary>
        /// Template header list separated by '、', 23 names in all. Init_UserDT turns it into the
        /// empty person table, and CheckCol compares an uploaded sheet's headers against it.
        /// </summary>
        private string strColName ="客户编号、姓名、性别、年龄、出生日期、婚否、身份证号、地址、民族、固定电话、手机、团体名称、等级、批次、套餐名称、排检开始时间、排检结束时间、业务员编码、登记类型、护照、一级团体、二级团体、三级团体";
        /// <summary>
        /// Meal rules for the current group and batch. GetMealsDate reads the is_usedate,
        /// usedate_start and usedate_end columns from it, while matching reads the same data
        /// through grvMeal.
        /// </summary>
        private DataTable mealDT;
        /// <summary>
        /// The working person list and the DataSource of grdUserList. Its rows are indexed by grid
        /// row handle, and both the worker threads and the UI thread write into it.
        /// </summary>
        private DataTable userDT;
        /// <summary>
        /// Existing registrations of the current group batch. The second validation pass looks
        /// these up by IDENTITY_CARD to flag people already in the batch. It is reloaded whenever
        /// the batch changes.
        /// </summary>
        private DataTable GroupBatchClientDT;
        /// <summary>
        /// Valid nation names. Every validation pass requires 民族 to equal one NATION_TYPE_NAME
        /// exactly, so an empty 民族 also fails unless auto-match has filled in the default.
        /// </summary>
        private DataTable nationDT;
        private bool caninsert;
        /// <summary>
        /// A meal whose APPLYSEX_NAME equals this value accepts either sex. Manual reassignment
        /// also falls back to it when a row's 性别 is blank.
        /// </summary>
        private string strDefaultSex = "通用";
        /// <summary>
        /// Set in Load from the first marriage-type row. An empty 婚否 is matched as this value, and
        /// a meal carrying this value accepts any marital status.
        /// </summary>
        private string strDefalutMarr = string.Empty;
        /// <summary>
        /// Set in Load from the first client-class row. It plays the same wildcard role as the
        /// marriage default, but for 等级.
        /// </summary>
        private string strDefalutLevel = string.Empty;
        private string strDefalutNation = "不清楚";
        private string strDefalutRegType = "团体";
        /// <summary>
        /// Loaded from a system parameter. When it is false, the second validation pass rejects
        /// every row whose 客户编号 is still empty after the ID-card lookup.
        /// </summary>
        private bool CCodeIsNullInport = false;

        private AutoResetEvent AutoResetEventObj = new AutoResetEvent(false);
        /// <summary>
        /// Signature of EvenImport: the count returned by importExcel_New and this form.
        /// </summary>
        public delegate void ImportToGroup(int rows, Form form);
        /// <summary>
        /// Raised only after importExcel_New returns without throwing. It is not raised when
        /// validation blocks the import or when the import throws.
        /// </summary>
        public event ImportToGroup EvenImport;
        /// <summary>
        /// Backing field of the single shared instance handed out by Init_FrmInputByGroup2.
        /// </summary>
        private static FrmInputByGroup2 frmInputByGroupObj = null;
        /// <summary>
        /// The auto-match worker. Closing the form aborts it, so background writes stop once the
        /// form goes away.
        /// </summary>
        Thread ThreadObj = null;
        /// <summary>
        /// Turns on the red highlighting in grvUserList_RowCellStyle. It is set when auto-matching
        /// starts and cleared whenever the list is reloaded or a batch change blanks the matched
        /// meals.
        /// </summary>
        private bool IsAutoReplaced = false;
        /// <summary>
        /// The last batch that was accepted in lookUp_Gr_Batch_EditValueChanged. Cancelling a later
        /// change restores it. Until a change has been accepted it stays null, so cancelling the
        /// first change clears the lookup.
        /// </summary>
        private object lastBatchValue = null;
        /// <summary>
        /// True only while the handler writes lastBatchValue back into the lookup. The re-raised
        /// EditValueChanged then returns at once, without prompting again or reloading meals.
        /// </summary>
        private bool isRestoringBatch = false;
        /// <summary>
        /// Shared progress counter. AutoRePlaceMeal adds one per row and CheckData adds one per row
        /// in each of its two passes, which is why auto-match sets the bar's maximum to three times
        /// the row count.
        /// </summary>
        private int doubleCheckNum = 0;
        public FrmInputByGroup2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the group id in btnGroup.Tag, where every later lookup reads it. If Load finds a
        /// non-zero group id, it replaces the passed meal table with one queried for the selected
        /// batch.
        /// </summary>
        public FrmInputByGroup2(int workID, int groupId, string groupName, DataTable table)
        {
            InitializeComponent();
            this.workID = workID;
            this.btnGroup.Tag = groupId;
            this.btnGroup.Text = groupName;
            this.mealDT = table;
        }
        /// <summary>
        /// Returns the existing instance while it is alive and not disposed. In that case the new
        /// arguments are ignored, so a second call for another group still shows the first group's
        /// form.
        /// </summary>
        public static FrmInputByGroup2 Init_FrmInputByGroup2(int workID, int groupId, string groupName, DataTable table)
        {
            if (frmInputByGroupObj == null || frmInputByGroupObj.IsDisposed)
            {
                frmInputByGroupObj = new FrmInputByGroup2(workID, groupId, groupName, table);
                return frmInputByGroupObj;
            }
            else
            {
                return frmInputByGroupObj;
            }
        }
        private void btnGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        /// <summary>
        /// Creates one string column per non-empty template name. The empty check skips blank
        /// entries that a doubled or trailing '、' would produce.
        /// </summary>
        private void Init_UserDT()
        {
            userDT = new DataTable();
            string[] columns = this.strColName.Split('、');
            for (int i = 0; i < columns.Length; i++)
            {
                if (columns[i] != string.Empty)
                {
                    userDT.Columns.Add(columns[i], typeof(string));
                }
            }
        }
        /// <summary>
        /// 界面加载
        /// </summary>
        private void FrmInputByGroup2_Load(object sender, EventArgs e)
        {
            // The empty template table must exist before the file and database loaders test
            // userDT.Rows.Count.
            Init_UserDT();
            //默认性别,婚姻，等级
            this.strDefaultSex = "通用";
            // Only row 0 of each lookup table is read, so those rows decide the default marriage
            // type and client level used throughout matching and validation.
            this.strDefalutMarr = new Kh_marriage_typeBF().GetAll().Rows[0]["MARRIAGE_TYPE_NAME"].ToString();
            this.strDefalutLevel = new Ka_client_classBF().GetAll().Rows[0]["CLASS_NAME"].ToString();
            this.nationDT = new ExcelFormat.ExlBF(true,this.workID,1).GetNationList();
            // Keeps the returned flag in CCodeIsNullInport, which decides whether rows without a
            // client code can be imported.
            this.CCodeIsNullInport = new Query_sys_para_lstBF().PaiJ_IsInBookingToCheck();
            // With no group id (Tag null or 0), no batches, meals or batch registrations are
            // loaded, and matching has no meal rows to pick from.
            if (this.btnGroup.Tag != null && StaticTool.ToInt(this.btnGroup.Tag) != 0)
            {
                Tt_gr_batchBF gr_BatchBF = new Tt_gr_batchBF();
                DataTable batchDT = gr_BatchBF.GetTT_BatchByGroup_id(StaticTool.ToInt(this.btnGroup.Tag));
                // The group's own batches are tried first. Only when it has none does the code
                // fall back to GetFatherBatchByGroupID.
                if (batchDT.Rows.Count==0)
                {
                    batchDT = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(this.btnGroup.Tag));
                }
                // Returning here leaves the batch lookup, the meal grid and GroupBatchClientDT
                // unset. The import buttons then stop at their own "select a batch" check.
                if (batchDT.Rows.Count==0)
                {
                    MessageBox.Show("此团体还没有批次信息，请先创建批次！");
                    return;
                }
                // The lookup shows GRBATCH but stores GR_BATCH_ID. The ToInt of EditValue is what
                // later reaches the meal query and importExcel_New.
                this.lookUp_Gr_Batch.Properties.DataSource = batchDT;
                this.lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                this.lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                // Meals and batch registrations are loaded here for the lookup's current
                // EditValue, before the user has picked a batch.
                this.SetMealDTByGroupIdBatchId(StaticTool.ToInt(this.btnGroup.Tag), StaticTool.ToInt(this.lookUp_Gr_Batch.EditValue));
                this.GroupBatchClientDT = new Tt_groupsQueryBF().GetTT_Group_Batch_RegInClient(StaticTool.ToInt(this.btnGroup.Tag), StaticTool.ToInt(this.lookUp_Gr_Batch.EditValue));
            }
        }
        /// <summary>
        /// Reloads mealDT for a group and batch and binds it to both grdMeal and the
        /// manual-assignment dropdown. The dropdown stores MEAL_ID and shows MEAL_NAME, and
        /// barManualOk_ItemClick matches meals by that display name.
        /// </summary>
        private void SetMealDTByGroupIdBatchId(int groupId, int batchId)
        {
            this.mealDT = new MealBF().GetMealDTByGroupBatchId(groupId, batchId);
            this.grdMeal.DataSource = this.mealDT;
            this.FormatGrid();
            this.LookUpEdit_Meal.DataSource = this.mealDT;
            this.LookUpEdit_Meal.DisplayMember = "MEAL_NAME";
            this.LookUpEdit_Meal.ValueMember = "MEAL_ID";
        }
        /// <summary>
        /// Hides the id, sex-code, date-limit and foreign-key columns of the meal grid and gives
        /// Chinese captions to the visible rule columns. The hidden columns are still read by
        /// GetMealNameByCondtion and barManualOk_ItemClick.
        /// </summary>
        private void FormatGrid()
        {
            GridClass.SetCellVisible(this.grvMeal,"MEAL_ID",false);
            GridClass.SetCellVisible(this.grvMeal,"APPLYSEX", false);
            GridClass.SetCellVisible(this.grvMeal,"MARRIAGE_TYPE_ID", false);
            GridClass.SetCellVisible(this.grvMeal,"CLIENT_CLASS_ID", false);
            GridClass.SetCellVisible(this.grvMeal, "GROUP_ID", false);
            GridClass.SetCellVisible(this.grvMeal, "GR_BATCH_ID", false);
            GridClass.SetCellVisible(this.grvMeal, "IS_USEDATE", false);
            GridClass.SetCellVisible(this.grvMeal, "USEDATE_START", false);
            GridClass.SetCellVisible(this.grvMeal, "USEDATE_END", false);
            GridClass.DeSetHeaderCaption(this.grvMeal, "MEAL_NAME", "套餐名称");
            GridClass.DeSetHeaderCaption(this.grvMeal, "APPLYSEX_NAME", "适用性别");
            GridClass.DeSetHeaderCaption(this.grvMeal,"MARRIAGE_TYPE_NAME", "适用婚姻");
            GridClass.DeSetHeaderCaption(this.grvMeal,"CLASS_NAME", "适用等级");
            GridClass.DeSetHeaderCaption(this.grvMeal,"AGE_START", "年龄下限");
            GridClass.DeSetHeaderCaption(this.grvMeal,"AGE_END", "年龄上限");
        
            GridClass.DeSetHeaderCaption(this.grvMeal,"GROUP_NAME", "所属团体");
            GridClass.DeSetHeaderCaption(this.grvMeal,"GRBATCH", "团体批次");
        }
        /// <summary>
        /// 判断要导入的列是否合法
        /// </summary>
        private bool CheckCol(DataTable tempDT)
        {
            // Counts the sheet's headers that occur anywhere inside strColName, which is a
            // substring test on the whole list, and requires exactly 23. A sheet with all 23
            // headers plus an unrelated "备注" column still counts 23 and passes. A sheet missing
            // one header counts 22 and fails.
            bool result = true;
            string[] columns = this.strColName.Split('、');
            int i = 0;
            for (int j = 0; j < tempDT.Columns.Count; j++)
            {
                // Because Contains tests against the whole joined string, a partial header such as
                // "名称" is also counted as a match.
                if (this.strColName.Contains(tempDT.Columns[j].ColumnName.Trim()))
                {
                    i++;
                }
            }
            if (!(i==columns.Length))
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Older file loader behind a hidden button. It merges rows by name plus ID number, does
        /// not check for a selected batch, and does not start auto-matching afterwards.
        /// </summary>
        private void barSelectUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog openFolder = new OpenFileDialog();
            openFolder.Filter = "Microsoft Office Excel 工作簿(*.xlsx,*.xls)|*.xlsx;*.xls";
            openFolder.ShowDialog();
            if (openFolder.FileName != string.Empty)
            {
                Common.SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
                //初始化类
                CommonAccess.ExcelHelper excelHelper = new CommonAccess.ExcelHelper(openFolder.FileName);
                System.Data.DataTable dt = excelHelper.GetTableFromXLSX(0);//得到第一张表
                if (!this.CheckCol(dt))
                {
                    Common.SplashScreenHelper.CloseSplashScreen();
                    System.Windows.Forms.MessageBox.Show("文件模板列不正确，请确认！","格式错误");
                    return;
                }
                // On an empty list the sheet simply replaces userDT, columns included. Otherwise
                // its rows are merged in.
                if (this.userDT.Rows.Count == 0)
                {
                    this.userDT = dt.Copy();
                }
                else
                {
                    // Only the rows present before the merge are compared, so two rows inside the
                    // same sheet that share name and ID are both added.
                    int i = this.userDT.Rows.Count;
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        string xm_New = dt.Rows[j]["姓名"].ToString().Trim();
                        string sfzh_New = dt.Rows[j]["身份证号"].ToString().Trim();
                        bool notIn = true;
                        for (int k = 0; k < i; k++)
                        {
                            string xm_Old = this.userDT.Rows[k]["姓名"].ToString().Trim();
                            string sfzh_Old = this.userDT.Rows[k]["身份证号"].ToString().Trim();
                            if (xm_New == xm_Old && sfzh_New == sfzh_Old)
                            {
                                // A row with the same name and ID number is overwritten in place,
                                // column by column by name, instead of being added a second time.
                                ExcelHelper.CopyRowByName(dt.Rows[j], this.userDT.Rows[k]);
                                notIn = false;
                                break;
                            }
                        }
                        if (notIn)
                        {
                            DataRow dr = this.userDT.NewRow();
                            ExcelHelper.CopyRowByName(dt.Rows[j], dr);
                            this.userDT.Rows.Add(dr);
                        }
                    }
                }
                this.grdUserList.DataSource = this.userDT;
                this.IsAutoReplaced = false;
                Common.SplashScreenHelper.CloseSplashScreen();
            }
        }

        /// <summary>
        /// Runs on every batch change. It rejects closed batches, asks for confirmation when people
        /// are already listed, reloads the meals and batch registrations, and blanks any meal
        /// results that were matched against the previous batch.
        /// </summary>
        private void lookUp_Gr_Batch_EditValueChanged(object sender, EventArgs e)
        {
            // Set while a cancelled change is being reverted, so restoring the old value does not
            // prompt again or reload the meals.
            if (this.isRestoringBatch)
            {
                return;
            }
            if (this.btnGroup.Tag != null && StaticTool.ToInt(this.btnGroup.Tag) != 0)
            {
                // IS_END is read from the newly selected lookup row. Only the trimmed value "是"
                // blocks the selection.
                object isEnd = this.lookUp_Gr_Batch.GetColumnValue("IS_END");
                if (isEnd != null && isEnd.ToString()!=string.Empty)
                {
                    if (isEnd.ToString().Trim()=="是")
                    {
                        MessageBox.Show("团体所选批次已经结束，请确认！");
                        // Clearing the value raises this handler again. With no selection IS_END
                        // reads as null, so that second call stops at the null check below.
                        this.lookUp_Gr_Batch.EditValue = null;
                        return;
                    }
                }
                if (this.lookUp_Gr_Batch.EditValue == null)
                {
                    return;
                }
                // The confirmation is asked only when the person grid already has data rows,
                // because switching batch invalidates their matched meals.
                if (this.grvUserList.DataRowCount!=0)
                {
                    DialogResult dr = MessageBox.Show("批次重新选择后需要重新匹配套餐，是否继续？","警告",MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Cancel)
                    {
                        // The guard must wrap the assignment: without it, writing lastBatchValue
                        // back would raise this handler again and repeat the prompt.
                        this.isRestoringBatch = true;
                        this.lookUp_Gr_Batch.EditValue = this.lastBatchValue;
                        this.isRestoringBatch = false;
                        return;
                    }
                }
                this.SetMealDTByGroupIdBatchId(StaticTool.ToInt(this.btnGroup.Tag), StaticTool.ToInt(this.lookUp_Gr_Batch.EditValue));
                this.GroupBatchClientDT = new Tt_groupsQueryBF().GetTT_Group_Batch_RegInClient(StaticTool.ToInt(this.btnGroup.Tag), StaticTool.ToInt(this.lookUp_Gr_Batch.EditValue));
                // Recorded only after the new batch's meals and registrations have loaded, so a
                // later cancel goes back to a batch whose data was actually shown.
                this.lastBatchValue = this.lookUp_Gr_Batch.EditValue;
                // Existing matches refer to the old batch's meals, so the meal name and validation
                // result of every row are blanked. Clearing IsAutoReplaced also switches off the
                // red highlighting.
                if (this.grvUserList.DataRowCount > 0)
                {
                    bool isHasMealCol = false;
                    for (int i = 0; i < this.grvUserList.Columns.Count; i++)
                    {
                        if (this.grvUserList.Columns[i].FieldName.Trim() == "套餐名称")
                        {
                            isHasMealCol = true;
                            break;
                        }
                    }
                    if (isHasMealCol)
                    {
                        // Clearing runs through grid row indexes, 0 to DataRowCount - 1, one cell
                        // at a time.
                        for (int i = 0; i < this.grvUserList.DataRowCount; i++)
                        {
                            GridClass.DeSetRowCellValue(this.grvUserList, i, "套餐名称", string.Empty);
                            GridClass.DeSetRowCellValue(this.grvUserList,i,"校验结果", string.Empty);
                        }
                        this.IsAutoReplaced = false;
                    }
                }
            }
        }
        /// <summary>
        /// Scans grvMeal in display order. The first meal whose sex, age range, class and
        /// marital-status rules all accept the person is returned, and that meal's 匹配人数 goes up by
        /// one. pesonToMealCount is raised once for every accepting meal, so the caller can see
        /// when a person fits more than one.
        /// </summary>
        private string GetMealNameByCondtion(string sexName, string age, string marrType, string clientLevel, string strDefaultSex,string strDefalutMarr, string strDefalutLevel, ref int pesonToMealCount)
        {
            string strResult = string.Empty;
            // Without a sex or an age no meal can be chosen, so an empty name is returned and the
            // counter is left untouched.
            if (sexName.Trim() == string.Empty || age.Trim()==string.Empty)
            {
                return strResult;
            }
            // Blank marriage and class values are replaced by the form defaults, and those
            // defaults also act as wildcards on the meal side in the checks below.
            if (marrType == string.Empty)
            {
                marrType = strDefalutMarr;
            }
            if (clientLevel == string.Empty)
            {
                clientLevel = strDefalutLevel;
            }
            // Sorting is disabled on grvMeal, so grid order is mealDT order. Example: a
            // 35-year-old man, with meal A (通用, 18–60) listed before meal B (男, 30–40), gets A and
            // a count of 2.
            for (int i = 0; i < this.grvMeal.DataRowCount; i++)
            {
                string GridSexName = GridClass.DeGetRowCellValue(this.grvMeal,i, "APPLYSEX_NAME").Trim();
                int GridAgeStart = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvMeal,i, "AGE_START").Trim());
                int GridAgeEnd = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvMeal,i, "AGE_END").Trim());
                string GridMarryType = GridClass.DeGetRowCellValue(this.grvMeal,i, "MARRIAGE_TYPE_NAME").Trim();
                string GridClientLevel = GridClass.DeGetRowCellValue(this.grvMeal,i, "CLASS_NAME").Trim();
                if (GridSexName != strDefaultSex && GridSexName != sexName.Trim())
                {
                    continue;
                }
                // Both age bounds are inclusive: age 60 still fits a meal whose AGE_END is 60.
                if (StaticTool.ToInt(age) < GridAgeStart || StaticTool.ToInt(age) > GridAgeEnd)
                {
                    continue;
                }
                if (GridClientLevel != strDefalutLevel && GridClientLevel != clientLevel)
                {
                    continue;
                }
                // The meal's marital status is tested with Contains, so a person's "已" or "未" fits
                // a meal listing "已婚" or "未婚".
                if (GridMarryType.Trim() != strDefalutMarr && !GridMarryType.Contains(marrType))
                {
                    continue;
                }
                // Only the first accepted meal is named and counted in 匹配人数. Later matches only
                // raise pesonToMealCount.
                if (strResult == string.Empty)
                {
                    strResult = GridClass.DeGetRowCellValue(this.grvMeal,i, "MEAL_NAME").Trim();
                    int personCount = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvMeal,i, "匹配人数"));
                    personCount++;
                    GridClass.DeSetRowCellValue(this.grvMeal,i, "匹配人数", personCount);
                }
                pesonToMealCount++;
            }
            return strResult;
        }
        /// <summary>
        /// Starts automatic meal matching. It checks the list and its columns, resets the per-meal
        /// counters, adds the 校验结果 column, fills blanks from valid ID numbers on the UI thread, and
        /// then hands matching and validation to a background thread. Both loaders call it with a
        /// null event argument, which this handler never reads.
        /// </summary>
        private void barAutoSetMeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.grvUserList.DataRowCount == 0)
            {
                MessageBox.Show("没有可以匹配套餐的人员记录，请确认！");
                return;
            }
            int i = 0;
            // Counts grid columns whose field name contains 性别, 年龄, 婚否, 等级, 套餐名称 or 批次. With the
            // 23-column template exactly six columns match.
            for (int j = 0; j < this.grvUserList.Columns.Count; j++)
            {
                if (this.grvUserList.Columns[j].FieldName.Trim().Contains("性别") || this.grvUserList.Columns[j].FieldName.Trim().Contains("年龄") || this.grvUserList.Columns[j].FieldName.Trim().Contains("婚否") || this.grvUserList.Columns[j].FieldName.Trim().Contains("等级") || this.grvUserList.Columns[j].FieldName.Trim().Contains("套餐名称") || this.grvUserList.Columns[j].FieldName.Trim().Contains("批次"))
                {
                    i++;
                }
            }
            // Any other count, for example a sheet missing 等级 (five matches), stops matching,
            // because the worker reads those columns by name.
            if (i != 6)
            {
                MessageBox.Show("无法自动进行匹配操作，请确认人员列表中存在以下列名\r\n性别、年龄、婚否、等级、套餐名称、批次");
                return;
            }
            //计算每个套餐匹配的人数
            for (int i1 = 0; i1 < this.grvMeal.DataRowCount; i1++)
            {
                // Every meal's 匹配人数 is zeroed before matching, so the per-meal counts reflect only
                // this run.
                GridClass.DeSetRowCellValue(this.grvMeal,i1, "匹配人数", StaticTool.ToInt(0));
            }
            // The 校验结果 column is added to both the table and the grid on the first run only. It is
            // pinned to the left, 200 pixels wide, and shown first so failures stay visible while
            // scrolling.
            if (!userDT.Columns.Contains("校验结果"))
            {
                this.userDT.Columns.Add("校验结果", typeof(string));
                this.grvUserList.BeginUpdate();
                GridColumn tempCol = new GridColumn();
                tempCol.FieldName = "校验结果";
                this.grvUserList.Columns.Add(tempCol);
                this.grvUserList.EndUpdate();
                this.grvUserList.Columns["校验结果"].VisibleIndex = 0;
                this.grvUserList.Columns["校验结果"].Width = 200;
                this.grvUserList.Columns["校验结果"].Fixed = FixedStyle.Left;
            }
            // One step per row in AutoRePlaceMeal plus one per row in each of CheckData's two
            // passes. With 50 rows the maximum is 150.
            this.progressBarControl1.Properties.Maximum = this.userDT.Rows.Count * 3;
            this.progressBarControl1.Text = "0";
            this.layoutControlItem_Process.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Set before the worker starts, so the red highlighting applies while results arrive.
            this.IsAutoReplaced = true;
            doubleCheckNum = 0;
            //进行重新规范格式并且回填
            for (int i1 = 0; i1 < this.userDT.Rows.Count; i1++)
            {
                string strSex = this.userDT.Rows[i1]["性别"].ToString().Trim();
                string strAge = this.userDT.Rows[i1]["年龄"].ToString().Trim();
                string strCardNo = this.userDT.Rows[i1]["身份证号"].ToString().Trim();
                // A valid ID number always overwrites 出生日期. Sex and age are filled from it only
                // when they are blank and the card yields a known sex and an age.
                if (strCardNo!=string.Empty)
                {
                    bool isIDCard = StaticTool.IsValidIdCard(strCardNo);
                    if (isIDCard)
                    {
                        string idCardSex = StaticTool.GetSexWithIdCard(strCardNo).Trim();
                        string idCardAge = StaticTool.GetAgeWithIdCard(strCardNo).Trim();
                        string idCardBirth = StaticTool.GetBirthdayWithIdCard(strCardNo).Trim();
                        this.userDT.Rows[i1]["出生日期"] = idCardBirth;
                        if (idCardSex != "不清楚" && idCardAge!=string.Empty)
                        {
                            if (strSex == string.Empty)
                            {
                                strSex = idCardSex;
                                this.userDT.Rows[i1]["性别"] = strSex;
                            }
                            if (strAge == string.Empty)
                            {
                                strAge = idCardAge;
                                this.userDT.Rows[i1]["年龄"] = strAge;
                            }
                        }
                    }
                }
            }
            // Commits these fills as the table's baseline before the worker begins reading rows.
            this.userDT.AcceptChanges();
            //进行计算匹配
            this.ThreadObj = new Thread(
                () => { this.AutoRePlaceMeal(); }
                );
            // As a background thread, the worker does not keep the process alive once the UI
            // exits.
            this.ThreadObj.IsBackground = true;
            this.ThreadObj.Start();

            // Every action that could reload, rematch, revalidate or import is disabled until
            // AutoRePlaceMeal turns them back on at its end.
            this.barSelectUser.Enabled = false;
            this.barSelectUser2.Enabled = false;
            this.barAutoSetMeal.Enabled = false;
            this.barManualSetMeal.Enabled = false;
            this.barEditItem_Meal.Enabled = false;
            this.barManualOk.Enabled = false;
            this.barInsertUser_Old.Enabled = false;
            this.lookUp_Gr_Batch.Enabled = false;
            this.barCheck.Enabled = false;
            this.barInsertUser.Enabled = false;
        }
        /// <summary>
        /// Worker-thread body of auto-matching. For each row it derives a missing age from the
        /// birth date, picks a meal and fills defaults through Invoke, then runs CheckData and
        /// finally re-enables the toolbar on the UI thread.
        /// </summary>
        private void AutoRePlaceMeal()
        {
            string strAge;
            string strSexName;
            string strMarrType;
            string strClientLevel;
            string strNation;
            string strRegType;
            string strMealName = string.Empty;

            Common.SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
            // The package-count column is int so RowStyle can compare it directly. It is added
            // on the UI thread, where the grid reads it.
            this.Invoke(new EventHandler(
                delegate (object a, EventArgs b)
                {
                    if (!this.userDT.Columns.Contains("套餐数"))
                    {
                        this.userDT.Columns.Add("套餐数", typeof(int));
                    }
                }
                ));

            // Row values are read here off the UI thread. Each Invoke below blocks until the UI
            // has run its delegate, so the captured i still names the current row.
            for (int i = 0; i < this.userDT.Rows.Count; i++)
            {
                doubleCheckNum++;
                strSexName = this.userDT.Rows[i]["性别"].ToString().Trim();
                strAge= this.userDT.Rows[i]["年龄"].ToString().Trim();
                // Order of fallbacks: the age column, then BirAndAgeBF.BirToAge of 出生日期, then "0"
                // when the date is blank or cannot be converted. A person with neither age nor
                // birth date is matched as age 0.
                if (strAge==string.Empty)
                {
                    strAge = "0";
                    string birthDay = this.userDT.Rows[i]["出生日期"].ToString().Trim();
                    if (birthDay != string.Empty)
                    {
                        try
                        {
                            strAge = BirAndAgeBF.BirToAge(birthDay).ToString();
                        }
                        catch
                        {
                            strAge = "0";
                        }
                    }
                    else
                    {
                        strAge = "0";
                    }
                    this.userDT.Rows[i]["年龄"] = strAge;
                }
                // Blank 婚否 and 等级 are passed on as blank. GetMealNameByCondtion substitutes its
                // defaults itself, and the same defaults are written back into the row below.
                strMarrType = this.userDT.Rows[i]["婚否"].ToString().Trim();
                strClientLevel = this.userDT.Rows[i]["等级"].ToString().Trim();
                strNation = this.userDT.Rows[i]["民族"].ToString().Trim();
                strRegType = this.userDT.Rows[i]["登记类型"].ToString().Trim();
                //获取套餐名称
                this.Invoke(new EventHandler(
                    delegate (object a, EventArgs b)
                    {
                        // Age is never empty by this point, so in practice only a blank sex skips
                        // matching. Such a row keeps no 套餐数 and gets an empty meal name.
                        if (strAge == string.Empty || strSexName == string.Empty)
                        {
                            strMealName = string.Empty;
                        }
                        else
                        {
                            int pesonToMealCount = 0;
                            // This call reads and writes grvMeal cells, which is why matching runs
                            // inside the UI-thread delegate and not on the worker.
                            strMealName = this.GetMealNameByCondtion(strSexName, strAge, strMarrType, strClientLevel, this.strDefaultSex, this.strDefalutMarr, this.strDefalutLevel, ref pesonToMealCount);
                            this.userDT.Rows[i]["套餐数"] = pesonToMealCount;
                        }
                        this.userDT.Rows[i]["套餐名称"] = strMealName;
                        // Stores the lookup's display text, the GRBATCH value, not the batch id.
                        this.userDT.Rows[i]["批次"] = this.lookUp_Gr_Batch.Text;
                        // Blank marriage, class, nation and registration type are replaced with
                        // the form defaults, so the later validation sees filled values for them.
                        if (strMarrType==string.Empty)
                        {
                            this.userDT.Rows[i]["婚否"] = this.strDefalutMarr;
                        }
                        if (strClientLevel == string.Empty)
                        {
                            this.userDT.Rows[i]["等级"] = this.strDefalutLevel;
                        }
                        if (strNation==string.Empty)
                        {
                            this.userDT.Rows[i]["民族"] = this.strDefalutNation;
                        }
                        if (strRegType == string.Empty)
                        {
                            this.userDT.Rows[i]["登记类型"] = this.strDefalutRegType;
                        }
                        this.progressBarControl1.Text = doubleCheckNum.ToString();
                    }
                    ));
                // Adds at least 20 ms per row. For 500 rows this loop alone takes ten seconds or
                // more.
                Thread.Sleep(20);
            }
            //刷新校验结果
            this.Invoke(new EventHandler(
                delegate (object a, EventArgs b)
                {
                    // Commits the matched values before CheckData starts reading them back.
                    this.userDT.AcceptChanges();
                }
                ));
            // Runs on this worker thread as well. Its cell writes and progress updates go through
            // Invoke.
            this.CheckData();
            this.Invoke(new EventHandler(
                delegate (object a, EventArgs b)
                {
                    this.barSelectUser.Enabled = true;
                    this.barSelectUser2.Enabled = true;
                    this.barAutoSetMeal.Enabled = true;
                    this.barManualSetMeal.Enabled = true;
                    this.barEditItem_Meal.Enabled = true;
                    this.barManualOk.Enabled = true;
                    this.barInsertUser_Old.Enabled = true;
                    this.lookUp_Gr_Batch.Enabled = true;
                    this.barCheck.Enabled = true;
                    this.barInsertUser.Enabled = true;
                    // The progress bar is hidden once the two validation passes have finished.
                    this.layoutControlItem_Process.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    (this.grdUserList.DataSource as System.Data.DataTable).AcceptChanges();//这里不知道为什么需要单独刷新一下
                }
                ));
            // The splash is closed after the toolbar has been re-enabled.
            Common.SplashScreenHelper.CloseSplashScreen();
            // The worker aborts its own thread here, so nothing placed after this block would run.
            if (this.ThreadObj != null)
            {
                this.ThreadObj.Abort();
            }
        }

        /// <summary>
        /// Paints a row orange when its 套餐数 is above 1, meaning more than one meal accepted the
        /// person. A count of 2 is painted; 1 or an empty value is not.
        /// </summary>
        private void grvUserList_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Skips painting when the view has no data rows, and skips group or header rows, whose
            // handles are negative.
            if (this.grvUserList.DataRowCount != 0)
            {
                if (e.RowHandle < 0)
                {
                    return;
                }
                if ((this.grdUserList.DataSource as System.Data.DataTable).Columns.Contains("套餐数"))
                {
                    // The 套餐数 column exists only after AutoRePlaceMeal has added it, which is why
                    // the bound table is checked for it first.
                    string count = this.grvUserList.GetRowCellValue(e.RowHandle, "套餐数").ToString().Trim();
                    if (count != string.Empty)
                    {
                        if (StaticTool.ToInt(count) > 1)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Orange;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks cells red after auto-matching: an empty 套餐名称, and any non-empty 校验结果 other than
        /// "校验正确". Cells that have not been validated yet stay uncoloured.
        /// </summary>
        private void grvUserList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //自动匹配之后才会执行这里的操作，自动匹配之后会将第0行的这个列隐藏，所以还原的时候会报错，所以关闭自动匹配的时候禁止调用这里的操作
            if (IsAutoReplaced)
            {
                if (e.RowHandle < 0)
                {
                    return;
                }
                if (e.CellValue!=null)
                {
                    //设置空数据的颜色为红色
                    if (e.Column.FieldName == "套餐名称")
                    {
                        if (e.CellValue.ToString().Trim() == string.Empty)
                        {
                            e.Appearance.BackColor= System.Drawing.Color.Red;
                        }
                    }
                    if (e.Column.FieldName == "校验结果")
                    {
                        if (e.CellValue.ToString().Trim() != string.Empty)
                        {
                            if (e.CellValue.ToString().Trim() != "校验正确")
                            {
                                e.Appearance.BackColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                }
            }
            
        }
        /// <summary>
        /// 手动替换其他套餐的人员
        /// </summary>
        private void barManualOk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Assigns the dropdown's meal to the selected people. Rows whose sex or marital status
            // the meal rejects are left unchanged. The rest get the meal and are revalidated on a
            // thread-pool thread, after which the per-meal counts are rebuilt from the whole list.
            if (this.barEditItem_Meal.EditValue == null)
            {
                MessageBox.Show("请先选择需要匹配的套餐！");
                return;
            }
            // The meal column is required because the worker writes 套餐名称 by name.
            bool isHasMealCol = false;
            for (int i = 0; i < this.grvUserList.Columns.Count; i++)
            {
                if (this.grvUserList.Columns[i].FieldName.Trim()=="套餐名称")
                {
                    isHasMealCol = true;
                }
            }
            if (!isHasMealCol)
            {
                MessageBox.Show("人员列表中不包含 套餐名称 列,无法完成操作！");
                return;
            }
           
            // The dropdown stores MEAL_ID, but meals are matched by name everywhere else, so the
            // display text is used from here on.
            string lookMealName = this.LookUpEdit_Meal.GetDisplayText(this.barEditItem_Meal.EditValue);
            if (lookMealName!=string.Empty)
            {
                // Selected row handles index userDT.Rows directly. This relies on the view having
                // sorting, filtering and grouping turned off in the designer.
                int[] selectIndexs = this.grvUserList.GetSelectedRows();
                if (selectIndexs.Length != 0)
                {
                    DialogResult dr1 = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("确定将选择行的套餐名称替换成 {0} 吗？", lookMealName), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr1 == DialogResult.Cancel)
                    {
                        return;
                    }

                    string GridSexName= string.Empty;
                    string GridMarryType = string.Empty;
                    string strResult = string.Empty;
                    string strMeal = string.Empty;
                    // Only the first meal row with that name supplies the sex and marital-status
                    // rules. If two meals share a name, the later one's rules are never used.
                    for (int i = 0; i < this.grvMeal.DataRowCount; i++)
                    {
                        strMeal = GridClass.DeGetRowCellValue(this.grvMeal,i, "MEAL_NAME").Trim();
                        if (strMeal == lookMealName)
                        {
                            // Only sex and marital status are enforced for a manual assignment.
                            // Age and class are read inside this block but play no part in the
                            // checks.
                            GridSexName = GridClass.DeGetRowCellValue(this.grvMeal,i, "APPLYSEX_NAME").Trim();
                            GridMarryType = GridClass.DeGetRowCellValue(this.grvMeal,i, "MARRIAGE_TYPE_NAME").Trim();
                            int GridAgeStart = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvMeal,i, "AGE_START").Trim());
                            int GridAgeEnd = StaticTool.ToInt(GridClass.DeGetRowCellValue(this.grvMeal,i, "AGE_END").Trim());
                            string GridClientLevel = GridClass.DeGetRowCellValue(this.grvMeal, i, "CLASS_NAME").Trim();
                            break;
                        }
                    }
                     string strIsEnableDate = string.Empty;
                     string strMealDate_Start = string.Empty;
                     string strMealDate_End = string.Empty;
                     string strName = string.Empty;
                     string strSex = string.Empty;
                     string strAge = string.Empty;
                     int intAge = 0;
                     string strMarr = string.Empty;
                     string strNation = string.Empty;
                     string strCardNo = string.Empty;
                     string strCCode = string.Empty;
                     string strClientLevel = string.Empty;
                     string strPJDate_Start = string.Empty;
                     string strPJDate_End = string.Empty;
                     int maualCount = 0;
                    // Two progress steps per selected row, one per pass. With 8 rows selected the
                    // maximum is 16.
                    this.layoutControlItem_Process.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.progressBarControl1.Text = "0";
                    this.progressBarControl1.Properties.Maximum = selectIndexs.Length * 2;
                    
                    //以下为手动匹配套餐校验BODY
                    ThreadPool.QueueUserWorkItem(
                        new WaitCallback(
                         delegate (object state)
                         {
                             // First pass: for each selected row that the meal accepts, assign the
                             // meal, clear the previous result and rerun the per-row checks. These
                             // locals are shared by the closures, and each synchronous Invoke
                             // reads them while the loop is still on that row.
                             for (int i = 0; i < selectIndexs.Length; i++)
                             {
                                 maualCount++;
                                 strResult = string.Empty;
                                 strSex = this.userDT.Rows[selectIndexs[i]]["性别"].ToString().Trim();
                                 strAge = this.userDT.Rows[selectIndexs[i]]["年龄"].ToString().Trim();
                                 strMarr = this.userDT.Rows[selectIndexs[i]]["婚否"].ToString().Trim();
                                 strClientLevel = this.userDT.Rows[selectIndexs[i]]["等级"].ToString().Trim();
                                 // A blank sex counts as the wildcard default and a blank marriage
                                 // as the default status. A row without sex therefore passes the
                                 // meal's sex test, but later fails the "男 or 女" rule.
                                 if (strSex.Trim() == string.Empty)
                                 {
                                     strSex = this.strDefaultSex;
                                 }
                                 if (strMarr == string.Empty)
                                 {
                                     strMarr = this.strDefalutMarr;
                                 }
                                 // A rejected row keeps its old meal and old 校验结果 in both passes'
                                 // cell writes and is still counted for progress. The second pass
                                 // below does append its duplicate notes to that kept result.
                                 if (GridSexName != this.strDefaultSex && GridSexName != strSex.Trim())
                                     continue;
                                 if (GridMarryType.Trim() != this.strDefalutMarr && !GridMarryType.Contains(strMarr))
                                     continue;



                                 this.Invoke(new EventHandler(
                                     delegate (object a, EventArgs b)
                                     {
                                         this.userDT.Rows[selectIndexs[i]]["校验结果"] = string.Empty;
                                         this.userDT.Rows[selectIndexs[i]]["套餐名称"] = lookMealName;
                                     }
                                     ));

                                 // Date limits come from mealDT for the meal name just assigned.
                                 List<string> mealProperty = this.GetMealsDate(lookMealName);
                                 strIsEnableDate = mealProperty[0];
                                 strMealDate_Start = mealProperty[1];
                                 strMealDate_End = mealProperty[2];
                                 strMeal = lookMealName;
                                 strName = this.userDT.Rows[selectIndexs[i]]["姓名"].ToString().Trim();
                                 strNation = this.userDT.Rows[selectIndexs[i]]["民族"].ToString().Trim();
                                 strCardNo = this.userDT.Rows[selectIndexs[i]]["身份证号"].ToString().Trim();
                                 strCCode = this.userDT.Rows[selectIndexs[i]]["客户编号"].ToString().Trim();
                                 strPJDate_Start = this.userDT.Rows[selectIndexs[i]]["排检开始时间"].ToString().Trim();
                                 strPJDate_End = this.userDT.Rows[selectIndexs[i]]["排检结束时间"].ToString().Trim();
                                 #region  校验
                                
                                
                                 // The same ID-number cross-check as CheckData. A blank sex or age
                                 // is taken from the card for the checks only, and a mismatch with
                                 // a filled value is reported.
                                 if (strCardNo != string.Empty)
                                 {
                                     bool isIDCard = StaticTool.IsValidIdCard(strCardNo);
                                     if (!isIDCard)
                                     {
                                         strResult += "身份证格式错误、";
                                     }
                                     else
                                     {
                                         string idCardSex = StaticTool.GetSexWithIdCard(strCardNo).Trim();
                                         string idCardAge = StaticTool.GetAgeWithIdCard(strCardNo).Trim();
                                         if (idCardSex != "不清楚" && idCardAge != string.Empty)
                                         {
                                             if (strSex == string.Empty)
                                             {
                                                 strSex = idCardSex;
                                             }
                                             else
                                             {
                                                 if (strSex.Trim() != idCardSex)
                                                 {
                                                     strResult += "性别与身份证号的性别不一致、";
                                                 }
                                             }
                                             if (strAge == string.Empty)
                                             {
                                                 strAge = idCardAge;
                                             }
                                             else
                                             {
                                                 if (strAge.Trim() != idCardAge)
                                                 {
                                                     strResult += "年龄与身份证号的年龄不一致、";
                                                 }
                                             }
                                         }
                                     }
                                 }
                                 if (strMeal == string.Empty)
                                 {
                                     strResult += "套餐为空、";
                                 }
                                 if (strName == string.Empty)
                                 {
                                     strResult += "姓名为空、";
                                 }
                                 if (strSex == string.Empty)
                                 {
                                     strResult += "性别为空、";
                                 }
                                 if (strAge == string.Empty)
                                 {
                                     strResult += "年龄为空、";
                                 }
                                 if (strMarr == string.Empty)
                                 {
                                     strResult += "婚姻为空、";
                                 }
                                 // Age must parse as an integer between 0 and 200 inclusive. A
                                 // non-numeric age is reported as a format error, not a range
                                 // error.
                                 bool isInt = StaticTool.IsInt(strAge);
                                 if (!isInt)
                                 {
                                     strResult += "年龄格式错误、";
                                 }
                                 else
                                 {
                                     intAge = StaticTool.ToInt(strAge);
                                     if (intAge < 0 || intAge > 200)
                                     {
                                         strResult += "年龄范围错误、";
                                     }
                                 }
                                 if (strSex != "男" && strSex != "女")
                                 {
                                     strResult += "性别只能是男或女、";
                                 }
                                 // Accepted marital values: the default status, 已, 已婚, 未 and 未婚.
                                 if (strMarr != this.strDefalutMarr && strMarr != "已" && strMarr != "已婚" && strMarr != "未" && strMarr != "未婚")
                                 {
                                     strResult += "婚否格式错误、";
                                 }
                                 // Nation names are compared exactly through a DataTable filter
                                 // expression.
                                 int nationCount = this.nationDT.Select(string.Format("NATION_TYPE_NAME='{0}'", strNation)).Count();
                                 if (nationCount == 0)
                                 {
                                     strResult += "民族不存在、";
                                 }
                                 // For a valid ID number that appears only once in the whole list
                                 // (not just the selection), the client code registered for that
                                 // ID is looked up.
                                 if (strCardNo != string.Empty)
                                 {
                                     bool isValidIdCard = StaticTool.IsValidIdCard(strCardNo);
                                     if (isValidIdCard)
                                     {
                                         //判断身份证是否重复
                                         DataRow[] idCardRow = this.userDT.Select(string.Format("身份证号='{0}'", strCardNo));
                                         // Rows sharing the ID are listed by 1-based position,
                                         // which matches the row numbers drawn in the grid
                                         // indicator. Rows 2 and 5 give "2,5".
                                         int idCardCount = idCardRow.Count();
                                         if (idCardCount > 1)
                                         {
                                             string idCardRowNum = string.Empty;
                                             int rowindex = 0;
                                             for (int j = 0; j < idCardRow.Length; j++)
                                             {
                                                 // IndexOf + 1 converts the table position into the
                                                 // number shown beside the row.
                                                 rowindex = this.userDT.Rows.IndexOf(idCardRow[j]) + 1;
                                                 idCardRowNum += rowindex;
                                                 idCardRowNum += ",";
                                             }
                                             if (idCardRowNum != string.Empty)
                                             {
                                                 idCardRowNum = idCardRowNum.Remove(idCardRowNum.Length - 1);
                                             }
                                             strResult = string.Format("第({0})行的身份证号重复、", idCardRowNum);
                                         }
                                         else
                                         {
                                             //有身份证、检查身份证是否匹配获取客户编号
                                             string tmpCcode = new QianTaiBF().GetCCodeFromShenFenZheng(strCardNo).Trim();
                                             // An empty client code is filled from the ID lookup,
                                             // possibly with an empty string. The local strCCode
                                             // keeps the old empty value, so the existence check
                                             // below skips this row, and the second pass reads the
                                             // filled code from the row again.
                                             if (strCCode == string.Empty)
                                             {
                                                 this.Invoke(new EventHandler(
                                                     delegate (object a, EventArgs b)
                                                     {
                                                         this.userDT.Rows[selectIndexs[i]]["客户编号"] = tmpCcode;
                                                     }
                                                  ));
                                             }
                                             else if (strCCode != string.Empty && tmpCcode != string.Empty)
                                             {
                                                 if (strCCode != tmpCcode)
                                                 {
                                                     strResult = string.Format("身份证获取的客户编号{0}与当前行不匹配、", tmpCcode);
                                                 }
                                             }
                                         }
                                     }
                                 }
                                 //校验客户编号，客户编号必须存在于数据库
                                 if (strCCode != string.Empty)
                                 {
                                     //验证客户编号是否存在
                                     DataTable cCodeTable = new QianTaiBF().GetKhInfoFromCCode(strCCode);
                                     // A non-empty client code must exist in the client database,
                                     // and its stored name and sex must equal the row's values
                                     // exactly.
                                     if (cCodeTable.Rows.Count == 0)
                                     {
                                         strResult += "客户编号不存在、";
                                     }
                                     else
                                     {
                                         string nameFromCCode = cCodeTable.Rows[0]["name"].ToString();
                                         string sexNameFromCCode = cCodeTable.Rows[0]["sex_name"].ToString();
                                         if (nameFromCCode != strName)
                                         {
                                             strResult += string.Format("姓名与原数据库中的姓名[{0}]不一致、", nameFromCCode);
                                         }
                                         if (sexNameFromCCode != strSex)
                                         {
                                             strResult += string.Format("性别与原数据库中的性别[{0}]不一致、", sexNameFromCCode);
                                         }
                                     }
                                 }
                                 // Each booking date is reported either as unparseable or as
                                 // earlier than today. Times of day are ignored because only .Date
                                 // is compared. Equal problems on both dates are merged into one
                                 // message.
                                 bool st1NotStandar = false;
                                 bool st2NotStandar = false;
                                 bool st1LessNow = false;
                                 bool st2LessNow = false;
                                 DateTime st1Time = new DateTime();
                                 if (strPJDate_Start != string.Empty)
                                 {
                                     if (DateTime.TryParse(strPJDate_Start, out st1Time))
                                     {
                                         // A start date of today passes; yesterday is flagged.
                                         if (DateTime.Now.Date > st1Time.Date)
                                         {
                                             st1LessNow = true;
                                         }
                                     }
                                     else
                                     {
                                         st1NotStandar = true;
                                     }
                                 }
                                 DateTime st2Time = new DateTime();
                                 if (strPJDate_End != string.Empty)
                                 {
                                     if (DateTime.TryParse(strPJDate_End, out st2Time))
                                     {
                                         if (DateTime.Now.Date > st2Time.Date)
                                         {
                                             st2LessNow = true;
                                         }
                                     }
                                     else
                                     {
                                         st2NotStandar = true;
                                     }
                                 }
                                 if (st1NotStandar && st2NotStandar)
                                 {
                                     strResult += "排检时间格式错误、";
                                 }
                                 else
                                 {
                                     if (st1NotStandar)
                                     {
                                         strResult += "排检开始时间格式错误、";
                                     }
                                     if (st2NotStandar)
                                     {
                                         strResult += "排检结束时间格式错误、";
                                     }
                                 }
                                 if (st1LessNow && st2LessNow)
                                 {
                                     strResult += "排检时间小于当前时间、";
                                 }
                                 else
                                 {
                                     if (st1LessNow)
                                     {
                                         strResult += "排检开始时间小于当前时间、";
                                     }
                                     if (st2LessNow)
                                     {
                                         strResult += "排检结束时间小于当前时间、";
                                     }
                                 }
                                 // Start after end is tested only when both dates are present and
                                 // parse.
                                 if (!st1NotStandar && !st2NotStandar)
                                 {
                                     if (strPJDate_Start != string.Empty && strPJDate_End != string.Empty)
                                     {
                                         if (DateTime.Compare(st1Time, st2Time) > 0)
                                         {
                                             strResult += "排检开始时间大于排检结束时间、";
                                         }
                                     }
                                 }
                                 // When the meal's is_usedate is "1", today must fall between
                                 // usedate_start and usedate_end, both inclusive.
                                 if (strIsEnableDate.Equals("1"))
                                 {
                                     if (DateTime.Today < Convert.ToDateTime(strMealDate_Start) || DateTime.Today > Convert.ToDateTime(strMealDate_End))
                                     {
                                         strResult +=  "套餐超出了使用的限制日期、";
                                     }
                                 }
                                 #endregion
                                 // Every message ends in '、'; the last one is trimmed off before
                                 // the text is stored. A row that passes keeps the empty result
                                 // here and gets "校验正确" in the second pass.
                                 if (strResult != string.Empty)
                                 {
                                     strResult = strResult.Remove(strResult.Length - 1);
                                     this.Invoke(new EventHandler(
                                           delegate (object a, EventArgs b)
                                           {
                                               this.userDT.Rows[selectIndexs[i]]["校验结果"] = strResult;
                                           }
                                        ));
                                 }
                                 else
                                 {
                                     // Progress moves in this pass only for rows without errors,
                                     // so the bar can stay behind the number of rows processed.
                                     this.progressBarControl1.Invoke(new Action(
                                         delegate ()
                                         {
                                             this.progressBarControl1.Text = maualCount.ToString();
                                         }
                                         ));
                                     Thread.Sleep(20);
                                 }
                             }
                             //重复校验
                             for (int j = 0; j < selectIndexs.Length; j++)
                             {
                                 // Second pass over the same selection: it checks client-code
                                 // duplicates across the whole list and registrations already in
                                 // the batch, then stores the final result.
                                 maualCount++;

                                 strResult = this.userDT.Rows[selectIndexs[j]]["校验结果"].ToString().Trim();
                                 strCCode = this.userDT.Rows[selectIndexs[j]]["客户编号"].ToString().Trim();
                                 strCardNo = this.userDT.Rows[selectIndexs[j]]["身份证号"].ToString().Trim();
                                 #region 客户编号重复、导入已经存在的客户编号
                                 // A row whose code is unknown keeps its first-pass message and
                                 // gets no further notes.
                                 if (strResult.Contains("客户编号不存在"))
                                 {
                                     continue;
                                 }
                                 // A code used by more than one list row is reported with all its
                                 // 1-based row numbers. For a unique code, the row's ID number is
                                 // searched in the batch's existing registrations instead.
                                 if (strCCode != string.Empty)
                                 {
                                     DataRow[] ccodeRow = this.userDT.Select(string.Format("客户编号='{0}'", strCCode));
                                     int ccodeCount = ccodeRow.Count();
                                     if (ccodeCount > 1)
                                     {
                                         string ccodeRowNum = string.Empty;
                                         int rowindex = 0;
                                         for (int i1 = 0; i1 < ccodeRow.Length; i1++)
                                         {
                                             rowindex = this.userDT.Rows.IndexOf(ccodeRow[i1]) + 1;
                                             ccodeRowNum += rowindex;
                                             ccodeRowNum += ",";

                                         }
                                         if (ccodeRowNum != string.Empty)
                                         {
                                             ccodeRowNum = ccodeRowNum.Remove(ccodeRowNum.Length - 1);
                                         }
                                         strResult += strResult == string.Empty ? string.Format("第({0})行的客户编号重复", ccodeRowNum) : string.Format("、第({0})行的客户编号重复", ccodeRowNum);
                                     }
                                     else
                                     {
                                         // This lookup is by IDENTITY_CARD, not by client code, so
                                         // a person already registered under the same ID number is
                                         // flagged.
                                         DataRow[] groupCCodeRow = this.GroupBatchClientDT.Select(string.Format("IDENTITY_CARD='{0}'", strCardNo));
                                         if (groupCCodeRow.Count() > 0)
                                         {
                                             strResult += strResult == string.Empty ? "当前团体当前批次下已经存在此人" : "、当前团体当前批次下已经存在此人";
                                         }
                                     }

                                 }
                                 else
                                 {
                                     // An empty code is rejected only when CCodeIsNullInport is
                                     // false.
                                     if (!this.CCodeIsNullInport)
                                     {
                                         strResult += strResult == string.Empty ? "系统设置编号为空不导入" : "、系统设置编号为空不导入";
                                     }
                                 }
                                 #endregion
                                 // A row with no messages from either pass is marked "校验正确", the
                                 // only value that barInsertUser_ItemClick accepts.
                                 if (strResult == string.Empty)
                                 {
                                     strResult = "校验正确";
                                 }
                                 this.Invoke(new EventHandler(
                                           delegate (object a, EventArgs b)
                                           {
                                               this.userDT.Rows[selectIndexs[j]]["校验结果"] = strResult;
                                           }
                                 ));
                                 this.progressBarControl1.Invoke(new Action(
                                        delegate ()
                                        {
                                            this.progressBarControl1.Text = maualCount.ToString();
                                        }
                                        ));
                                 Thread.Sleep(20);
                             }
                             // Recomputes 匹配人数 for every meal by counting list rows with that
                             // exact 套餐名称. The numbers then cover the whole list, not only the
                             // reassigned rows.
                             this.Invoke(new EventHandler(
                            delegate (object a, EventArgs b)
                            {
                                (this.grdUserList.DataSource as DataTable).AcceptChanges();
                                //刷新一下错误数据提示信息
                                for (int i1 = 0; i1 < this.grvMeal.DataRowCount; i1++)
                                {
                                    string mealNameTmp = GridClass.DeGetRowCellValue(this.grvMeal, i1, "MEAL_NAME").Trim();
                                    int mealCountTmp = this.userDT.Select(string.Format("套餐名称='{0}'", mealNameTmp)).Count();
                                    GridClass.DeSetRowCellValue(this.grvMeal, i1, "匹配人数", mealCountTmp);
                                }
                                this.layoutControlItem_Process.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                            ));
                             // Shown from the worker thread after all cells have been written. An
                             // empty meal name means the chosen meal rejected that person.
                             MessageBox.Show("套餐替换完成，请查看！\r\n如果套餐名称为空，表示无法匹配选择的套餐");
                         }
                 ));
                }
            }
        }
        /// <summary>
        /// 导入人员开始
        /// </summary>
        private void barInsertUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without a 校验结果 column, matching has never run on the current list, so nothing has
            // been validated.
            if (!this.userDT.Columns.Contains("校验结果"))
            {
                XtraMessageBox.Show("请先选择要导入的人员信息！");
                return;
            }
            // Counts rows whose result is null or anything other than "校验正确". With 100 rows and
            // one failure the whole import is refused.
            int errorNum = this.userDT.Select("校验结果 IS NULL OR 校验结果<>'校验正确'").Count();
            if (errorNum != 0)
            {
                XtraMessageBox.Show("记录中存在校验未通过的记录，请确认！");
                return;
            }
            ExlBF erlbf = null;
            // The radio group's item 0 is labelled 年龄 and item 1, the designer default, 出生日期.
            // Choosing 0 passes true as ExlBF's first argument; anything else passes false.
            if (StaticTool.ToInt(this.barEditRadioGroup.EditValue) == 0)
            {
                erlbf = new ExlBF(true, this.workID, 1);
            }
            else
            {
                erlbf = new ExlBF(false, this.workID, 1);
            }
            
            try
            {
                Common.SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
                // The whole userDT is handed over, validation column included, together with the
                // group id and the batch id from the lookup.
                int count = erlbf.importExcel_New(StaticTool.ToInt(this.btnGroup.Tag), this.userDT, StaticTool.ToInt(this.lookUp_Gr_Batch.EditValue));
                this.caninsert = false;

                // Listeners receive the imported count and this form. Nothing else in the form
                // changes after an import.
                if (this.EvenImport != null)
                {
                    this.EvenImport(count, this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入错误:" + ex.Message);
            }
            finally
            {
                Common.SplashScreenHelper.CloseSplashScreen();
            }
        }

        /// <summary>
        /// Stops the worker before the form is disposed, so it cannot Invoke into a destroyed
        /// window. Exceptions during closing are swallowed, so the close always goes ahead.
        /// </summary>
        private void FrmInputByGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.ThreadObj != null)
                {
                    this.ThreadObj.Abort();
                }
                // Disposing here marks the instance as disposed, so Init_FrmInputByGroup2 builds a
                // new one next time.
                this.Dispose(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the database selection form once a batch is chosen. That form is a shared instance
        /// and has this form as its Owner.
        /// </summary>
        private void barFromDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.lookUp_Gr_Batch.EditValue == null)
            {
                XtraMessageBox.Show("请先选择团体对应的批次信息!");
                return;
            }
            // workID is the only value passed on; the batch stays in this form's lookup.
            FrmGroupImportFromData_New2 frmImport = FrmGroupImportFromData_New2.Init_FrmGroupImportFromData_New(this.workID);
            frmImport.Owner = this;
            frmImport.Show();
        }
        /// <summary>
        /// 从数据库导入的数据自动排除模板中已经存在的数据，并且对导入的数据进行校验
        /// </summary>
        public void InsertFromDB(DataTable dataTable, ref string existList)
        {
            // Adds database rows to the list, maps their fields onto template columns, skips
            // people already present and reports their client codes through existList, then starts
            // auto-matching. Only 客户编号, 姓名, 性别, 年龄, 婚否, 身份证号 and 手机 are filled; the remaining
            // columns stay null.
            string strExistList = string.Empty;
            // On an empty list every incoming row is added without duplicate checks.
            if (this.userDT.Rows.Count == 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow newRow = this.userDT.NewRow();
                    // Each source column is copied into its template column: CCODE into 客户编号, NAME
                    // into 姓名, SEX_NAME into 性别, AGE into 年龄, MARRIAGE_TYPE_NAME into 婚否,
                    // IDENTITY_CARD into 身份证号, PHONENUMBER into 手机.
                    newRow["客户编号"] = dataTable.Rows[i]["CCODE"].ToString().Trim();
                    newRow["姓名"] = dataTable.Rows[i]["NAME"].ToString().Trim();
                    newRow["性别"] = dataTable.Rows[i]["SEX_NAME"].ToString().Trim();
                    newRow["年龄"] = dataTable.Rows[i]["AGE"].ToString().Trim();
                    newRow["婚否"] = dataTable.Rows[i]["MARRIAGE_TYPE_NAME"].ToString().Trim();
                    newRow["身份证号"] = dataTable.Rows[i]["IDENTITY_CARD"].ToString().Trim();
                    newRow["手机"] = dataTable.Rows[i]["PHONENUMBER"].ToString().Trim();
                    // Adding by ItemArray inserts a new row built from the prepared row's values.
                    this.userDT.Rows.Add(newRow.ItemArray);
                }
            }
            else
            {
                // Only rows that existed before this call are compared, so duplicates inside
                // dataTable itself are all added and later caught by validation.
                int rowCount = this.userDT.Rows.Count;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    string ccodeNew = dataTable.Rows[i]["CCODE"].ToString().Trim();
                    string nameNew = dataTable.Rows[i]["NAME"].ToString().Trim();
                    string identCardNew = dataTable.Rows[i]["IDENTITY_CARD"].ToString().Trim();
                    bool isNotInTable = true;
                    for (int j = 0; j < rowCount; j++)
                    {
                        string ccodeOld = this.userDT.Rows[j]["客户编号"].ToString().Trim();
                        string nameOld = this.userDT.Rows[j]["姓名"].ToString().Trim();
                        string identCardOld = this.userDT.Rows[j]["身份证号"].ToString().Trim();
                        // A person counts as already listed when the client code matches, or when
                        // a non-empty ID number matches. Each skipped code is appended with a
                        // trailing comma; skipping A1 and B2 yields "A1,B2,".
                        if(ccodeNew==ccodeOld)
                        {
                            isNotInTable = false;
                            strExistList += ccodeNew;
                            strExistList += ",";
                            break;
                        }
                        if (identCardNew!=string.Empty)
                        {
                            if (identCardNew == identCardOld)
                            {
                                strExistList += ccodeNew;
                                strExistList += ",";
                                isNotInTable = false;
                                break;
                            }
                        }
                    }
                    if (isNotInTable)
                    {
                        DataRow newRow = this.userDT.NewRow();
                        newRow["客户编号"] = dataTable.Rows[i]["CCODE"].ToString().Trim();
                        newRow["姓名"] = dataTable.Rows[i]["NAME"].ToString().Trim();
                        newRow["性别"] = dataTable.Rows[i]["SEX_NAME"].ToString().Trim();
                        newRow["年龄"] = dataTable.Rows[i]["AGE"].ToString().Trim();
                        newRow["婚否"] = dataTable.Rows[i]["MARRIAGE_TYPE_NAME"].ToString().Trim();
                        newRow["身份证号"] = dataTable.Rows[i]["IDENTITY_CARD"].ToString().Trim();
                        newRow["手机"] = dataTable.Rows[i]["PHONENUMBER"].ToString().Trim();
                        this.userDT.Rows.Add(newRow.ItemArray);
                    }
                }
            }

            // Rebinding makes the grid pick up the new rows before the column layout is applied.
            this.grdUserList.DataSource = this.userDT;
            this.SetGridStyle();
            existList = strExistList;
            // Highlighting is switched off until the auto-match below turns it on again.
            IsAutoReplaced = false;
            //导入人员之后自动进行匹配套餐
            this.barAutoSetMeal_ItemClick(this, null);
        }

        /// <summary>
        /// Loads the first sheet of a chosen Excel file, which must pass CheckCol. It either
        /// replaces an empty list or merges into the current one, then applies the column layout
        /// and starts auto-matching.
        /// </summary>
        private void barFromXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.lookUp_Gr_Batch.EditValue == null)
            {
                XtraMessageBox.Show("请先选择团体对应的批次信息!");
                return;
            }
            OpenFileDialog openFolder = new OpenFileDialog();
            openFolder.Filter = "Microsoft Office Excel 工作簿(*.xlsx,*.xls)|*.xlsx;*.xls";
            openFolder.ShowDialog();
            if (openFolder.FileName != string.Empty)
            {
                Common.SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
                //初始化类
                CommonAccess.ExcelHelper excelHelper = new CommonAccess.ExcelHelper(openFolder.FileName);
                System.Data.DataTable dt = excelHelper.GetTableFromXLSX(0);//得到第一张表
                // The splash is closed before the error box, so the message is not hidden behind
                // it.
                if (!this.CheckCol(dt))
                {
                    Common.SplashScreenHelper.CloseSplashScreen();
                    System.Windows.Forms.MessageBox.Show("文件模板列不正确，请确认！", "格式错误");
                    return;
                }
                // Only an empty list is replaced wholesale by a copy of the sheet. Because the
                // sheet may lack 校验结果, that column is first removed from the old table and from
                // the grid.
                if (this.userDT.Rows.Count == 0)
                {
                    //如果计算过的话移除校验结果这一列，否则导入时校验结果肯定不合法，追回造成读取表错误
                    if (this.userDT.Columns.Count != 0)
                    {
                        if (this.userDT.Columns.Contains("校验结果"))
                        {
                            this.userDT.Columns.Remove("校验结果");
                            this.grvUserList.BeginUpdate();
                            GridColumn gc = this.grvUserList.Columns["校验结果"];
                            this.grvUserList.Columns.Remove(gc);
                            this.grvUserList.EndUpdate();
                        }
                    }
                    // After this, userDT has the sheet's columns, so extra sheet columns also
                    // reach the grid.
                    this.userDT = dt.Copy();
                }
                else
                {
                    // Only the rows already listed are compared against the sheet, so duplicates
                    // within one sheet are both added.
                    int i = this.userDT.Rows.Count;
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        string xm_New = dt.Rows[j]["姓名"].ToString().Trim();
                        string ccode_New = dt.Rows[j]["客户编号"].ToString().Trim();
                        string sfzh_New = dt.Rows[j]["身份证号"].ToString().Trim();
                        bool notIn = true;
                        for (int k = 0; k < i; k++)
                        {
                            
                            string xm_Old = this.userDT.Rows[k]["姓名"].ToString().Trim();
                            string ccode_Old = this.userDT.Rows[k]["客户编号"].ToString().Trim();
                            string sfzh_Old = this.userDT.Rows[k]["身份证号"].ToString().Trim();
                            // When both ID numbers are filled they alone decide the match, and
                            // client codes are not compared. Same ID: the row is overwritten.
                            // Different IDs: no match, even if the codes are equal.
                            if (sfzh_New!=string.Empty && sfzh_Old!=string.Empty)
                            {
                                if (sfzh_New ==sfzh_Old)
                                {
                                    // Overwriting in place keeps the existing row's
                                    // position in the grid. Row numbers quoted in duplicate
                                    // messages stay stable for rows that were already listed.
                                    ExcelHelper.CopyRowByName(dt.Rows[j], this.userDT.Rows[k]);
                                    notIn = false;
                                    break;
                                }
                            }
                            else
                            {
                                // Client codes are compared only when at least one ID number is
                                // missing and both codes are present.
                                if (ccode_New!=string.Empty && ccode_Old!=string.Empty)
                                {
                                    if (ccode_New == ccode_Old)
                                    {
                                        ExcelHelper.CopyRowByName(dt.Rows[j], this.userDT.Rows[k]);
                                        notIn = false;
                                        break;
                                    }
                                } 
                            }
                        }
                        // Unmatched sheet rows are appended, with values copied by column name.
                        if (notIn)
                        {
                            DataRow dr = this.userDT.NewRow();
                            ExcelHelper.CopyRowByName(dt.Rows[j], dr);
                            this.userDT.Rows.Add(dr);
                        }
                    }
                }
                this.grdUserList.DataSource = this.userDT;
                //设置表格显示样式
                this.SetGridStyle();
                // Fresh rows carry no results yet, so highlighting is off until auto-match sets
                // it.
                this.IsAutoReplaced = false;
                Common.SplashScreenHelper.CloseSplashScreen();
                //导入人员之后自动进行匹配套餐
                this.barAutoSetMeal_ItemClick(this, null);
            }
        }

        /// <summary>
        /// Sizes the row indicator for the digit count and fixes the order and width of the
        /// template columns. It hides 出生日期, 批次 and 等级, and expects every listed column to exist in
        /// the view.
        /// </summary>
        private void SetGridStyle()
        {
            if (this.grdUserList.DataSource!=null)
            {
                // Widths step with the row count: fewer than 100 rows gives 30, under 1000 gives
                // 40, under 10000 gives 50, and anything larger gives 60. 250 rows therefore get
                // 40.
                if (this.grvUserList.DataRowCount < 100)
                {
                    this.grvUserList.IndicatorWidth = 30;
                }
                else if (this.grvUserList.DataRowCount < 1000)
                {
                    this.grvUserList.IndicatorWidth = 40;
                }
                else if (this.grvUserList.DataRowCount < 10000)
                {
                    this.grvUserList.IndicatorWidth = 50;
                }
                else
                {
                    this.grvUserList.IndicatorWidth = 60;
                }
                // VisibleIndex values leave gaps (5 and 17) where hidden columns would sit. 校验结果,
                // when present, is pinned to the left separately.
                this.grvUserList.Columns["客户编号"].Width = 80;
                this.grvUserList.Columns["客户编号"].VisibleIndex = 1;
                this.grvUserList.Columns["姓名"].Width = 80;
                this.grvUserList.Columns["姓名"].VisibleIndex = 2;
                this.grvUserList.Columns["性别"].Width = 40;
                this.grvUserList.Columns["性别"].VisibleIndex = 3;
                this.grvUserList.Columns["年龄"].Width = 40;
                this.grvUserList.Columns["年龄"].VisibleIndex = 4;
                this.grvUserList.Columns["出生日期"].Visible = false;
                this.grvUserList.Columns["婚否"].Width = 40;
                this.grvUserList.Columns["婚否"].VisibleIndex = 6;
                this.grvUserList.Columns["身份证号"].Width = 140;
                this.grvUserList.Columns["身份证号"].VisibleIndex = 7;
                this.grvUserList.Columns["民族"].Width = 60;
                this.grvUserList.Columns["民族"].VisibleIndex = 8;
                this.grvUserList.Columns["手机"].Width = 100;
                this.grvUserList.Columns["手机"].VisibleIndex = 9;
                this.grvUserList.Columns["固定电话"].Width = 80;
                this.grvUserList.Columns["固定电话"].VisibleIndex = 10;
                this.grvUserList.Columns["地址"].Width = 100;
                this.grvUserList.Columns["地址"].VisibleIndex = 11;
                this.grvUserList.Columns["套餐名称"].Width = 150;
                this.grvUserList.Columns["套餐名称"].VisibleIndex = 12;
                this.grvUserList.Columns["团体名称"].Width = 120;
                this.grvUserList.Columns["团体名称"].VisibleIndex = 13;
                this.grvUserList.Columns["批次"].Visible = false;
                this.grvUserList.Columns["一级团体"].Width = 120;
                this.grvUserList.Columns["一级团体"].VisibleIndex = 14;
                this.grvUserList.Columns["二级团体"].Width = 120;
                this.grvUserList.Columns["二级团体"].VisibleIndex = 15;
                this.grvUserList.Columns["三级团体"].Width = 120;
                this.grvUserList.Columns["三级团体"].VisibleIndex = 16;
                this.grvUserList.Columns["等级"].Visible = false;
                this.grvUserList.Columns["排检开始时间"].Width = 120;
                this.grvUserList.Columns["排检开始时间"].VisibleIndex = 18;
                this.grvUserList.Columns["排检结束时间"].Width = 120;
                this.grvUserList.Columns["排检结束时间"].VisibleIndex = 19;
                this.grvUserList.Columns["业务员编码"].Width = 100;
                this.grvUserList.Columns["业务员编码"].VisibleIndex = 20;
                this.grvUserList.Columns["登记类型"].Width = 80;
                this.grvUserList.Columns["登记类型"].VisibleIndex = 21;
                this.grvUserList.Columns["护照"].Width = 80;
                this.grvUserList.Columns["护照"].VisibleIndex = 22;
            }
        }

        /// <summary>
        /// Draws 1-based numbers in the row indicator. These are the same numbers the duplicate
        /// messages quote, because those use table position + 1.
        /// </summary>
        private void grvUserList_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 删除选中的人员
        /// </summary>
        private void 删除选中的人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the selected people and commits the removal straight away.
            int[] selectIndexs = this.grvUserList.GetSelectedRows();
            if (selectIndexs.Length == 0)
            {
                MessageBox.Show("没有可以删除的人员记录！");
                return;
            }
            DialogResult dr1 = DevExpress.XtraEditors.XtraMessageBox.Show("确定将选择行的记录删除吗？", "提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr1 == DialogResult.Cancel)
            {
                return;
            }
            // Deleting from the highest handle down keeps the lower handles valid. With rows 2 and
            // 5 selected, row 5 goes first, so row 2 still points at the right person.
            for (int i =selectIndexs.Length-1; i >=0; i--)
            {
                this.grvUserList.DeleteRow(selectIndexs[i]);
            }
            (this.grdUserList.DataSource as DataTable).AcceptChanges();
        }
        /// <summary>
        /// 格式校验
        /// </summary>
        private void barCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// 套餐使用日期
        /// </summary>
        private List<string> GetMealsDate(string mealName)
        {
            // Returns is_usedate, usedate_start and usedate_end of the first meal with this name,
            // in that order. The list stays empty when no meal has the name. The lowercase names
            // still resolve, because DataTable column lookup ignores case when there is only one
            // matching column.
            List<string> mealDateList = new List<string>();
            for (int i = 0; i < this.mealDT.Rows.Count; i++)
            {
                string strMealName = this.mealDT.Rows[i]["MEAL_NAME"].ToString().Trim();
                if (strMealName == mealName)
                {
                    mealDateList.Add(this.mealDT.Rows[i]["is_usedate"].ToString().Trim());
                    mealDateList.Add(this.mealDT.Rows[i]["usedate_start"].ToString().Trim());
                    mealDateList.Add(this.mealDT.Rows[i]["usedate_end"].ToString().Trim());
                    break;
                }
            }
            return mealDateList;
        }
        /// <summary>
        /// Worker-thread validation of every row. The first pass writes per-row field errors; the
        /// second adds client-code duplicate, batch-membership and missing-code results and marks
        /// clean rows "校验正确". Cell writes and progress updates go through Invoke, while values are
        /// read directly from userDT.
        /// </summary>
        private void CheckData()
        {
            string strResult = string.Empty;
            string strMeal = string.Empty;
            string strIsEnableDate = string.Empty;
            string strMealDate_Start = string.Empty;
            string strMealDate_End = string.Empty;
            string strName = string.Empty;
            string strSex = string.Empty;
            string strAge = string.Empty;
            int intAge = 0;
            string strMarr = string.Empty;
            string strNation = string.Empty;
            string strCardNo = string.Empty;
            string strCCode = string.Empty;
            string strClientLevel = string.Empty;
            string strPJDate_Start = string.Empty;
            string strPJDate_End = string.Empty;

            // First pass, one progress step per row. The result cell is cleared through Invoke
            // before the row's checks run.
            for (int i = 0; i < this.userDT.Rows.Count; i++)
            {
                doubleCheckNum++;
                strResult = string.Empty;
                strMeal = this.userDT.Rows[i]["套餐名称"].ToString().Trim();
                // Meal date limits are looked up only for rows that have a meal.
                if (strMeal != string.Empty)
                {
                    List<string> mealProperty = this.GetMealsDate(strMeal);
                    strIsEnableDate = mealProperty[0];
                    strMealDate_Start = mealProperty[1];
                    strMealDate_End = mealProperty[2];
                }
                strName = this.userDT.Rows[i]["姓名"].ToString().Trim();
                strSex = this.userDT.Rows[i]["性别"].ToString().Trim();
                strAge = this.userDT.Rows[i]["年龄"].ToString().Trim();
                strMarr = this.userDT.Rows[i]["婚否"].ToString().Trim();
                strNation = this.userDT.Rows[i]["民族"].ToString().Trim();
                strCardNo = this.userDT.Rows[i]["身份证号"].ToString().Trim();
                strCCode = this.userDT.Rows[i]["客户编号"].ToString().Trim();
                strPJDate_Start= this.userDT.Rows[i]["排检开始时间"].ToString().Trim();
                strPJDate_End = this.userDT.Rows[i]["排检结束时间"].ToString().Trim();
                this.Invoke(new EventHandler(
                                    delegate (object a, EventArgs b)
                                    {
                                        this.userDT.Rows[i]["校验结果"] = string.Empty;
                                        this.progressBarControl1.Text = doubleCheckNum.ToString();
                                    }));
                // 手机 is checked only when filled; this check exists only in this full-list
                // validation.
                string strTel = this.userDT.Rows[i]["手机"].ToString().Trim();
                if (strTel != string.Empty)
                {
                    if (!StaticTool.IsValidMobile(strTel))
                    {
                        strResult += "手机号格式错误、";
                    }
                }
                // A valid ID number supplies a missing sex or age for the checks only. A filled
                // value that differs from the card is reported as a mismatch.
                if (strCardNo != string.Empty)
                {
                    bool isIDCard = StaticTool.IsValidIdCard(strCardNo);
                    if (!isIDCard)
                    {
                        strResult += "身份证格式错误、";
                    }
                    else
                    {
                        string idCardSex = StaticTool.GetSexWithIdCard(strCardNo).Trim();
                        string idCardAge = StaticTool.GetAgeWithIdCard(strCardNo).Trim();
                        if (idCardSex != "不清楚" && idCardAge != string.Empty)
                        {
                            if (strSex == string.Empty)
                            {
                                strSex = idCardSex;
                            }
                            else
                            {
                                if (strSex.Trim() != idCardSex)
                                {
                                    strResult += "性别与身份证号的性别不一致、";
                                }
                            }
                            if (strAge == string.Empty)
                            {
                                strAge = idCardAge;
                            }
                            else
                            {
                                if (strAge.Trim() != idCardAge)
                                {
                                    strResult += "年龄与身份证号的年龄不一致、";
                                }
                            }
                        }
                    }
                }
                else
                {
                    //身份证为空的时候考虑是否是部门管理员开启的这个权限，默认为必须填写
                    bool isMustHasIDCard = new Query_sys_para_lstBF().Get_IsMustIdCard();
                    // With the card blank, a system parameter, queried once for each such row,
                    // decides whether the ID number is mandatory.
                    if (isMustHasIDCard)
                    {
                        strResult += "系统设置身份证必须填写、";
                    }
                }
                if (strMeal == string.Empty)
                {
                    strResult += "套餐为空、";
                }
                if (strName == string.Empty)
                {
                    strResult += "姓名为空、";
                }
                if (strSex == string.Empty)
                {
                    strResult += "性别为空、";
                }
                if (strAge == string.Empty)
                {
                    strResult += "年龄为空、";
                }
                if (strMarr == string.Empty)
                {
                    strResult += "婚姻为空、";
                }
                // Age must be an integer from 0 to 200 inclusive. Age "0", which AutoRePlaceMeal
                // writes when nothing is known, passes this check.
                bool isInt = StaticTool.IsInt(strAge);
                if (!isInt)
                {
                    strResult += "年龄格式错误、";
                }
                else
                {
                    intAge = StaticTool.ToInt(strAge);
                    if (intAge < 0 || intAge > 200)
                    {
                        strResult += "年龄范围错误、";
                    }
                }
                if (strSex != "男" && strSex != "女")
                {
                    strResult += "性别只能是男或女、";
                }
                // The allowed marital values are the default status, 已, 已婚, 未 and 未婚.
                if (strMarr != this.strDefalutMarr && strMarr != "已" && strMarr != "已婚" &&
                    strMarr != "未" && strMarr != "未婚")
                {
                    strResult += "婚否格式错误、";
                }
                // 民族 must exactly equal a NATION_TYPE_NAME; blanks have already been replaced by
                // the default nation during matching.
                int nationCount = this.nationDT.Select(string.Format("NATION_TYPE_NAME='{0}'",strNation)).Count();
                if (nationCount == 0)
                {
                    strResult += "民族不存在、";
                }
                // For a valid ID number the list is searched for other rows with the same number.
                // When the number is unique, the client code registered for it is fetched.
                if (strCardNo != string.Empty)
                {
                    bool isValidIdCard = StaticTool.IsValidIdCard(strCardNo);
                    if (isValidIdCard)
                    {
                        //判断身份证是否重复
                        DataRow[] idCardRow = this.userDT.Select(string.Format("身份证号='{0}'", strCardNo));
                        int idCardCount = idCardRow.Count();
                        if (idCardCount > 1)
                        {
                            string idCardRowNum = string.Empty;
                            int rowindex = 0;
                            for (int j = 0; j < idCardRow.Length; j++)
                            {
                                rowindex = this.userDT.Rows.IndexOf(idCardRow[j]) + 1;
                                idCardRowNum += rowindex;
                                idCardRowNum += ",";
                            }
                            if (idCardRowNum != string.Empty)
                            {
                                idCardRowNum = idCardRowNum.Remove(idCardRowNum.Length - 1);
                            }
                            strResult = string.Format("第({0})行的身份证号重复、", idCardRowNum);
                        }
                        else
                        {
                            //有身份证、检查身份证是否匹配获取客户编号
                            string tmpCcode = new QianTaiBF().GetCCodeFromShenFenZheng(strCardNo).Trim();
                            // A missing client code is filled from the ID lookup. The local
                            // strCCode stays empty, so only the second pass sees the filled code.
                            if (strCCode == string.Empty)
                            {
                                this.Invoke(new EventHandler(
                                    delegate (object a, EventArgs b)
                                    {
                                        this.userDT.Rows[i]["客户编号"] = tmpCcode;
                                    }
                                 ));
                            }
                            else if (strCCode != string.Empty && tmpCcode != string.Empty)
                            {
                                if (strCCode != tmpCcode)
                                {
                                    strResult = string.Format("身份证获取的客户编号{0}与当前行不匹配、", tmpCcode);
                                }
                            }
                        }
                    }
                }
                //校验客户编号，客户编号必须存在于数据库
                if (strCCode != string.Empty)
                {
                    //验证客户编号是否存在的同时
                    DataTable cCodeTable = new QianTaiBF().GetKhInfoFromCCode(strCCode);
                    // A client code must exist, and the stored name and sex must equal the row's
                    // values exactly.
                    if (cCodeTable.Rows.Count == 0)
                    {
                        strResult += "客户编号不存在、";
                    }
                    else
                    {
                        string nameFromCCode = cCodeTable.Rows[0]["name"].ToString();
                        string sexNameFromCCode = cCodeTable.Rows[0]["sex_name"].ToString();
                        if (nameFromCCode != strName)
                        {
                            strResult += string.Format("姓名与原数据库中的姓名[{0}]不一致、", nameFromCCode);
                        }
                        if (sexNameFromCCode != strSex)
                        {
                            strResult += string.Format("性别与原数据库中的性别[{0}]不一致、", sexNameFromCCode);
                        }
                    }
                }
                // The two booking dates are judged independently: unparseable text, or a date
                // earlier than today. Identical problems on both dates are merged into one
                // message.
                bool st1NotStandar = false;
                bool st2NotStandar = false;
                bool st1LessNow = false;
                bool st2LessNow = false;
                DateTime st1Time =new DateTime();
                if (strPJDate_Start!=string.Empty)
                {
                    if (DateTime.TryParse(strPJDate_Start,out st1Time))
                    {
                        // Comparing .Date values ignores the time, so a booking for today still
                        // passes.
                        if (DateTime.Now.Date>st1Time.Date)
                        {
                            st1LessNow = true;
                        }
                    }
                    else
                    {
                        st1NotStandar = true;
                    }
                }
                DateTime st2Time=new DateTime();
                if (strPJDate_End!=string.Empty)
                {
                    if (DateTime.TryParse(strPJDate_End, out st2Time))
                    {
                        if (DateTime.Now.Date > st2Time.Date)
                        {
                            st2LessNow = true;
                        }
                    }
                    else
                    {
                        st2NotStandar = true;
                    }
                }
                // Both dates unparseable gives the combined message; otherwise each bad date is
                // named on its own.
                if (st1NotStandar && st2NotStandar)
                {
                    strResult += "排检时间格式错误、";
                }
                else
                {
                    if (st1NotStandar)
                    {
                        strResult += "排检开始时间格式错误、";
                    }
                    if (st2NotStandar)
                    {
                        strResult += "排检结束时间格式错误、";
                    }
                }
                if (st1LessNow && st2LessNow)
                {
                    strResult += "排检时间小于当前时间、";
                }
                else
                {
                    if (st1LessNow)
                    {
                        strResult += "排检开始时间小于当前时间、";
                    }
                    if(st2LessNow)
                    {
                        strResult += "排检结束时间小于当前时间、";
                    }
                }
                if (!st1NotStandar && !st2NotStandar)
                {
                    if (strPJDate_Start!=string.Empty && strPJDate_End!=string.Empty)
                    {
                        // Start after end is tested only when both dates are present and parse.
                        if (DateTime.Compare(st1Time, st2Time) > 0)
                        {
                            strResult += "排检开始时间大于排检结束时间、";
                        }
                    }
                } 
                // Meals with is_usedate "1" accept people only while today lies between the stored
                // start and end dates, both inclusive.
                if (strIsEnableDate.Equals("1"))
                {
                    if (DateTime.Today < Convert.ToDateTime(strMealDate_Start) || DateTime.Today > Convert.ToDateTime(strMealDate_End))
                    {
                        strResult +=  "套餐超出了使用的限制日期、";
                    }
                }
                // The trailing '、' of the last message is removed. Clean rows sleep 20 ms instead,
                // and receive their "校验正确" in the second pass.
                if (strResult != string.Empty)
                {
                    strResult = strResult.Remove(strResult.Length - 1);
                    this.Invoke(new EventHandler(
                          delegate (object a, EventArgs b)
                          {
                              this.userDT.Rows[i]["校验结果"] = strResult;
                          }
                    ));
                }
                else
                {
                    // Only rows without errors are delayed here.
                    Thread.Sleep(20);
                }
            }

            //一次假入人员列表中不能有两条相同的客户编号的数据、数据库中必须不存在此编码的客户编号
            for (int i = 0; i < this.userDT.Rows.Count; i++)
            {
                // Second pass, one more progress step per row; this is the third third of the
                // bar's maximum.
                doubleCheckNum++;
                strResult = this.userDT.Rows[i]["校验结果"].ToString().Trim();
                strCCode = this.userDT.Rows[i]["客户编号"].ToString().Trim();
                strCardNo= this.userDT.Rows[i]["身份证号"].ToString().Trim();
                #region 客户编号重复、导入已经存在的客户编号
                // Unknown client codes keep their first-pass message and skip the duplicate
                // checks.
                if (strResult.Contains("客户编号不存在"))
                {
                    continue;
                }
                if (strCCode != string.Empty)
                {
                    // A code occurring more than once in the list is reported with every 1-based
                    // row number. Rows 3 and 7 sharing a code both get "第(3,7)行的客户编号重复".
                    DataRow[] ccodeRow = this.userDT.Select(string.Format("客户编号='{0}'", strCCode));
                    int ccodeCount = ccodeRow.Count();
                    if (ccodeCount > 1)
                    {
                        string ccodeRowNum = string.Empty;
                        int rowindex = 0;
                        for (int j = 0; j < ccodeRow.Length; j++)
                        {
                            rowindex = this.userDT.Rows.IndexOf(ccodeRow[j]) + 1;
                            ccodeRowNum += rowindex;
                            ccodeRowNum += ",";

                        }
                        if (ccodeRowNum != string.Empty)
                        {
                            ccodeRowNum = ccodeRowNum.Remove(ccodeRowNum.Length - 1);
                        }
                        // New notes are joined with '、' only when the row already has text, so
                        // there is no leading separator.
                        strResult += strResult == string.Empty ? string.Format("第({0})行的客户编号重复", ccodeRowNum) : string.Format("、第({0})行的客户编号重复", ccodeRowNum);
                    }
                    else
                    {
                        // For a unique code, the row's ID number is searched among the batch's
                        // existing registrations.
                        DataRow[] groupCCodeRow = this.GroupBatchClientDT.Select(string.Format("IDENTITY_CARD='{0}'", strCardNo));
                        if (groupCCodeRow.Count() > 0)
                        {
                            strResult += strResult == string.Empty ? "当前团体当前批次下已经存在此人": "、当前团体当前批次下已经存在此人";
                        }
                    }

                }
                else
                {
                    // Rows still without a client code after the ID lookup are rejected unless
                    // CCodeIsNullInport allows them.
                    if (!this.CCodeIsNullInport)
                    {
                        strResult += strResult == string.Empty ? "系统设置编号为空不导入": "、系统设置编号为空不导入";
                    }
                }
                #endregion
                // Only a row with no messages from both passes is marked valid.
                if (strResult == string.Empty)
                {
                    strResult = "校验正确";
                }
                // Writes the final result and advances the bar on the UI thread, then waits 20 ms
                // before the next row.
                this.Invoke(new EventHandler(
                          delegate (object a, EventArgs b)
                          {
                              this.userDT.Rows[i]["校验结果"] = strResult;
                              this.progressBarControl1.Text = doubleCheckNum.ToString();
                          }
                ));
                Thread.Sleep(20);
            }
        }
        /// <summary>
        /// Full-list validation in the same two-pass form as CheckData, with a stricter first pass.
        /// It has no mobile-number check and no system-parameter lookup; an empty ID number is
        /// always an error, and the card's sex and age are not compared with the row's. When called
        /// on the UI thread, Invoke runs its delegates immediately.
        /// </summary>
        private void CheckDataMaual()
        {
            string strResult = string.Empty;
            string strMeal = string.Empty;
            string strIsEnableDate = string.Empty;
            string strMealDate_Start = string.Empty;
            string strMealDate_End = string.Empty;
            string strName = string.Empty;
            string strSex = string.Empty;
            string strAge = string.Empty;
            int intAge = 0;
            string strMarr = string.Empty;
            string strNation = string.Empty;
            string strCardNo = string.Empty;
            string strCCode = string.Empty;
            string strClientLevel = string.Empty;
            string strPJDate_Start = string.Empty;
            string strPJDate_End = string.Empty;

            // First pass over every row; the result cell is cleared before the checks and one
            // progress step is taken per row.
            for (int i = 0; i < this.userDT.Rows.Count; i++)
            {
                doubleCheckNum++;
                strResult = string.Empty;
                strMeal = this.userDT.Rows[i]["套餐名称"].ToString().Trim();
                if (strMeal != string.Empty)
                {
                    List<string> mealProperty = this.GetMealsDate(strMeal);
                    strIsEnableDate = mealProperty[0];
                    strMealDate_Start = mealProperty[1];
                    strMealDate_End = mealProperty[2];
                }
                strName = this.userDT.Rows[i]["姓名"].ToString().Trim();
                strSex = this.userDT.Rows[i]["性别"].ToString().Trim();
                strAge = this.userDT.Rows[i]["年龄"].ToString().Trim();
                strMarr = this.userDT.Rows[i]["婚否"].ToString().Trim();
                strNation = this.userDT.Rows[i]["民族"].ToString().Trim();
                strCardNo = this.userDT.Rows[i]["身份证号"].ToString().Trim();
                strCCode = this.userDT.Rows[i]["客户编号"].ToString().Trim();
                strPJDate_Start = this.userDT.Rows[i]["排检开始时间"].ToString().Trim();
                strPJDate_End = this.userDT.Rows[i]["排检结束时间"].ToString().Trim();
                this.Invoke(new EventHandler(
                                    delegate (object a, EventArgs b)
                                    {
                                        this.userDT.Rows[i]["校验结果"] = string.Empty;
                                        this.progressBarControl1.Text = doubleCheckNum.ToString();
                                    }));
                if (strMeal == string.Empty)
                {
                    strResult += "套餐为空、";
                }
                if (strName == string.Empty)
                {
                    strResult += "姓名为空、";
                }
                if (strSex == string.Empty)
                {
                    strResult += "性别为空、";
                }
                if (strAge == string.Empty)
                {
                    strResult += "年龄为空、";
                }
                if (strMarr == string.Empty)
                {
                    strResult += "婚姻为空、";
                }
                // Here the ID number is always required, whatever the system parameter says.
                if (strCardNo == string.Empty)
                {
                    strResult += "身份证号为空、";
                }
                bool isInt = StaticTool.IsInt(strAge);
                if (!isInt)
                {
                    strResult += "年龄格式错误、";
                }
                else
                {
                    intAge = StaticTool.ToInt(strAge);
                    if (intAge < 0 || intAge > 200)
                    {
                        strResult += "年龄范围错误、";
                    }
                }
                if (strSex != "男" && strSex != "女")
                {
                    strResult += "性别只能是男或女、";
                }
                if (strMarr != this.strDefalutMarr && strMarr != "已" && strMarr != "已婚" &&
                    strMarr != "未" && strMarr != "未婚")
                {
                    strResult += "婚否格式错误、";
                }
                int nationCount = this.nationDT.Select(string.Format("NATION_TYPE_NAME='{0}'",strNation)).Count();
                if (nationCount == 0)
                {
                    strResult += "民族不存在、";
                }
                // An invalid ID number is reported directly. A valid one goes through the
                // duplicate and client-code checks used by the other validators.
                if (strCardNo != string.Empty)
                {
                    bool isIDCard = StaticTool.IsValidIdCard(strCardNo);
                    if (!isIDCard)
                    {
                        strResult += "身份证格式错误、";
                    }
                    else
                    {
                        //判断身份证是否重复
                        DataRow[] idCardRow = this.userDT.Select(string.Format("身份证号='{0}'", strCardNo));
                        int idCardCount = idCardRow.Count();
                        if (idCardCount > 1)
                        {
                            string idCardRowNum = string.Empty;
                            int rowindex = 0;
                            for (int j = 0; j < idCardRow.Length; j++)
                            {
                                rowindex = this.userDT.Rows.IndexOf(idCardRow[j]) + 1;
                                idCardRowNum += rowindex;
                                idCardRowNum += ",";
                            }
                            if (idCardRowNum != string.Empty)
                            {
                                idCardRowNum = idCardRowNum.Remove(idCardRowNum.Length - 1);
                            }
                            strResult = string.Format("第({0})行的身份证号重复、", idCardRowNum);
                        }
                        else
                        {
                            //有身份证、检查身份证是否匹配获取客户编号
                            string tmpCcode = new QianTaiBF().GetCCodeFromShenFenZheng(strCardNo).Trim();
                            // As in CheckData, a missing client code is filled from the ID lookup,
                            // and only the second pass reads the filled value.
                            if (strCCode == string.Empty)
                            {
                                this.Invoke(new EventHandler(
                                    delegate (object a, EventArgs b)
                                    {
                                        this.userDT.Rows[i]["客户编号"] = tmpCcode;
                                    }
                                 ));
                            }
                            else if (strCCode != string.Empty && tmpCcode != string.Empty)
                            {
                                if (strCCode != tmpCcode)
                                {
                                    strResult = string.Format("身份证获取的客户编号{0}与当前行不匹配、", tmpCcode);
                                }
                            }
                        }
                    }
                }
                //校验客户编号，客户编号必须存在于数据库
                if (strCCode != string.Empty)
                {
                    //验证客户编号是否存在的同时
                    DataTable cCodeTable = new QianTaiBF().GetKhInfoFromCCode(strCCode);
                    if (cCodeTable.Rows.Count == 0)
                    {
                        strResult += "客户编号不存在、";
                    }
                    else
                    {
                        string nameFromCCode = cCodeTable.Rows[0]["name"].ToString();
                        string sexNameFromCCode = cCodeTable.Rows[0]["sex_name"].ToString();
                        if (nameFromCCode != strName)
                        {
                            strResult += string.Format("姓名与原数据库中的姓名[{0}]不一致、", nameFromCCode);
                        }
                        if (sexNameFromCCode != strSex)
                        {
                            strResult += string.Format("性别与原数据库中的性别[{0}]不一致、", sexNameFromCCode);
                        }
                    }
                }
                bool st1NotStandar = false;
                bool st2NotStandar = false;
                bool st1LessNow = false;
                bool st2LessNow = false;
                DateTime st1Time = new DateTime();
                if (strPJDate_Start != string.Empty)
                {
                    if (DateTime.TryParse(strPJDate_Start, out st1Time))
                    {
                        if (DateTime.Now.Date > st1Time.Date)
                        {
                            st1LessNow = true;
                        }
                    }
                    else
                    {
                        st1NotStandar = true;
                    }
                }
                DateTime st2Time = new DateTime();
                if (strPJDate_End != string.Empty)
                {
                    if (DateTime.TryParse(strPJDate_End, out st2Time))
                    {
                        if (DateTime.Now.Date > st2Time.Date)
                        {
                            st2LessNow = true;
                        }
                    }
                    else
                    {
                        st2NotStandar = true;
                    }
                }
                if (st1NotStandar && st2NotStandar)
                {
                    strResult += "排检时间格式错误、";
                }
                else
                {
                    if (st1NotStandar)
                    {
                        strResult += "排检开始时间格式错误、";
                    }
                    if (st2NotStandar)
                    {
                        strResult += "排检结束时间格式错误、";
                    }
                }
                if (st1LessNow && st2LessNow)
                {
                    strResult += "排检时间小于当前时间、";
                }
                else
                {
                    if (st1LessNow)
                    {
                        strResult += "排检开始时间小于当前时间、";
                    }
                    if (st2LessNow)
                    {
                        strResult += "排检结束时间小于当前时间、";
                    }
                }
                if (!st1NotStandar && !st2NotStandar)
                {
                    if (strPJDate_Start != string.Empty && strPJDate_End != string.Empty)
                    {
                        if (DateTime.Compare(st1Time, st2Time) > 0)
                        {
                            strResult += "排检开始时间大于排检结束时间、";
                        }
                    }
                }
                if (strIsEnableDate.Equals("1"))
                {
                    if (DateTime.Today < Convert.ToDateTime(strMealDate_Start) || DateTime.Today > Convert.ToDateTime(strMealDate_End))
                    {
                        strResult +=  "套餐超出了使用的限制日期、";
                    }
                }
                // Trims the final '、'. Rows without errors pause 20 ms and are marked valid in the
                // second pass.
                if (strResult != string.Empty)
                {
                    strResult = strResult.Remove(strResult.Length - 1);
                    this.Invoke(new EventHandler(
                          delegate (object a, EventArgs b)
                          {
                              this.userDT.Rows[i]["校验结果"] = strResult;
                          }
                    ));
                }
                else
                {
                    Thread.Sleep(20);
                }
            }

            //一次假入人员列表中不能有两条相同的客户编号的数据、数据库中必须不存在此编码的客户编号
            for (int i = 0; i < this.userDT.Rows.Count; i++)
            {
                // Second pass, identical to CheckData's: code duplicates, existing batch
                // registrations by ID number, the missing-code rule, and finally "校验正确".
                doubleCheckNum++;
                strResult = this.userDT.Rows[i]["校验结果"].ToString().Trim();
                strCCode = this.userDT.Rows[i]["客户编号"].ToString().Trim();
                strCardNo = this.userDT.Rows[i]["身份证号"].ToString().Trim();
                #region 客户编号重复、导入已经存在的客户编号
                if (strResult.Contains("客户编号不存在"))
                {
                    continue;
                }
                if (strCCode != string.Empty)
                {
                    DataRow[] ccodeRow = this.userDT.Select(string.Format("客户编号='{0}'", strCCode));
                    int ccodeCount = ccodeRow.Count();
                    if (ccodeCount > 1)
                    {
                        string ccodeRowNum = string.Empty;
                        int rowindex = 0;
                        for (int j = 0; j < ccodeRow.Length; j++)
                        {
                            rowindex = this.userDT.Rows.IndexOf(ccodeRow[j]) + 1;
                            ccodeRowNum += rowindex;
                            ccodeRowNum += ",";

                        }
                        if (ccodeRowNum != string.Empty)
                        {
                            ccodeRowNum = ccodeRowNum.Remove(ccodeRowNum.Length - 1);
                        }
                        strResult += strResult == string.Empty ? string.Format("第({0})行的客户编号重复", ccodeRowNum) : string.Format("、第({0})行的客户编号重复", ccodeRowNum);
                    }
                    else
                    {
                        DataRow[] groupCCodeRow = this.GroupBatchClientDT.Select(string.Format("IDENTITY_CARD='{0}'", strCardNo));
                        if (groupCCodeRow.Count() > 0)
                        {
                            strResult += strResult == string.Empty ? "当前团体当前批次下已经存在此人" : "、当前团体当前批次下已经存在此人";
                        }
                    }

                }
                else
                {
                    if (!this.CCodeIsNullInport)
                    {
                        strResult += strResult == string.Empty ? "系统设置编号为空不导入" : "、系统设置编号为空不导入";
                    }
                }
                #endregion
                if (strResult == string.Empty)
                {
                    strResult = "校验正确";
                }
                this.Invoke(new EventHandler(
                          delegate (object a, EventArgs b)
                          {
                              this.userDT.Rows[i]["校验结果"] = strResult;
                              this.progressBarControl1.Text = doubleCheckNum.ToString();
                          }
                ));
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Marks Up and Down as handled, so the editor does nothing with them. A batch is then
        /// changed only by picking it in the dropdown, and each pick goes through the checks and
        /// confirmation in EditValueChanged.
        /// </summary>
        private void lookUp_Gr_Batch_Properties_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
            }
        }
    }
}
