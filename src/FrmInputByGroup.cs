/*
 * Loads a list of people to register under one group and batch, either from a workbook or from
 * database rows handed in by another form. It then gives each person a meal from the batch's meal
 * list, checks every row, and passes the list on for import. The people sit in userDT, which is
 * bound to grvUserList; the meals sit in mealDT, which is bound to grvMeal and read cell by cell
 * during matching. The steps depend on each other in order: loading clears IsAutoReplaced, auto
 * matching sets it, and checking requires it. Checking also adds the 校验结果 column, which
 * barInsertUser_ItemClick needs to read 校验正确 on every row. Matching and checking each run on a
 * background thread that touches the grids through Invoke, pauses between rows, and keeps the ten
 * step controls disabled until it ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Threading;
using CommonAccess;
using DevExpress.XtraGrid.Columns;
using CheckUpBF;
using ExcelFormat;
using Common;

namespace CheckUpManager5
{
    /// <summary>
    /// Callers normally obtain the shared instance from Init_FrmInputByGroup and learn of a
    /// finished import through the EvenImport event.
    /// </summary>
    public class FrmInputByGroup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Work identifier passed to every ExlBF created here and to the database-import form; it
        /// stays 0 when the parameterless constructor is used.
        /// </summary>
        private int workID;
        //根据分组检索出的套餐
        private DataTable mealDT;
        //导入的文件中获取的数据
        private DataTable userDT;
        //当前团体下的所有人员
        private DataTable GroupBatchClientDT;
        //所有民族信息
        private DataTable nationDT;

        //导入的文件中需要所有列名
        private string strColName = "客户编号、姓名、性别、年龄、出生日期、婚否、身份证号、地址、民族、固定电话、手机、团体名称、等级、批次、套餐名称、排检开始时间、排检结束时间、业务员编码、登记类型、护照、一级团体、二级团体、三级团体";
        //默认性别
        private string strDefaultSex = "通用";
        //默认的婚姻
        private string strDefalutMarr = string.Empty;
        //默认的等级
        private string strDefalutLevel = string.Empty;
        /// <summary>
        /// Written into blank nation cells during auto matching; CheckData then requires it to be a
        /// NATION_TYPE_NAME in nationDT like any other nation value.
        /// </summary>
        private string strDefalutNation = "不清楚";
        /// <summary>
        /// Written into blank registration-type cells during auto matching; CheckData does not test
        /// this column.
        /// </summary>
        private string strDefalutRegType = "团体";
        //编号为空时是否可以被导入
        private bool CCodeIsNullInport = false;


        //导入标识
        private bool caninsert = false;

        /// <summary>
        /// Instance handed out by Init_FrmInputByGroup; it is replaced only after the previous form
        /// has been disposed.
        /// </summary>
        private static FrmInputByGroup frmInputByGroupObj;
        /// <summary>
        /// Nothing in this form calls Set on this event, so every WaitOne(50) returns after its
        /// timeout and acts as a 50 ms pause per row. For example, matching 400 rows takes at least
        /// 20 seconds, which gives the grid time to repaint as focus moves.
        /// </summary>
        private AutoResetEvent AutoResetEventObj = new AutoResetEvent(false);
        /// <summary>
        /// Holds the most recent worker thread, which is either the meal matcher or the checker;
        /// FrmInputByGroup_FormClosing uses it to stop a run that is still going.
        /// </summary>
        private Thread ThreadObj = null;
        //自动套餐是否施行
        private bool IsAutoReplaced = false;
        private bool SecondIsDo = false;

        /// <summary>
        /// Leaves workID at 0 and btnGroup.Tag unset, so FrmInputByGroup_Load skips loading
        /// batches, meals and registered clients.
        /// </summary>
        public FrmInputByGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// btnGroup.Tag carries the group id, which every later query reads back through
        /// StaticTool.ToInt. The table argument fills mealDT only until Load replaces it with the
        /// meals of the first batch it finds.
        /// </summary>
        public FrmInputByGroup(int workID, int groupId, string groupName, DataTable table)
        {
            InitializeComponent();
            this.workID = workID;
            this.btnGroup.Tag = groupId;
            this.btnGroup.Text = groupName;
            mealDT = table;
        }

        /// <summary>
        /// When a live instance already exists, it is returned unchanged and the new arguments are
        /// ignored, so a second call for another group still shows the first group's form.
        /// </summary>
        public static FrmInputByGroup Init_FrmInputByGroup(int workID, int groupId, string groupName, DataTable table)
        {
            if (frmInputByGroupObj == null || frmInputByGroupObj.IsDisposed)
            {
                frmInputByGroupObj = new FrmInputByGroup(workID, groupId, groupName, table);
                return frmInputByGroupObj;
            }
            else
                return frmInputByGroupObj;
        }

        private void btnGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        //根据导入文件的格式初始化表数据
        private void Init_UserDT()
        {
            // Builds one string column per name in strColName, in list order; splitting on 、
            // yields 23 names, and any empty pieces from doubled separators are skipped.
            userDT = new DataTable();
            string[] strArr = strColName.Split('、');
            for (int i = 0; i < strArr.Length; i++)
            {
                if (strArr[i] != string.Empty)
                {
                    userDT.Columns.Add(strArr[i], typeof(string));
                }
            }
        }

        private void FrmInputByGroup_Load(object sender, EventArgs e)
        {
            //初始化表
            Init_UserDT();

            //初始化默认的性别、婚姻信息、等级信息
            strDefaultSex = "通用";
            // The defaults are taken from the first row each query returns. GetMealNameByCondtion
            // and barManualOk_ItemClick treat a meal whose rule equals one of these defaults as
            // fitting every value for that rule.
            strDefalutMarr = new Kh_marriage_typeBF().GetAll().Rows[0]["MARRIAGE_TYPE_NAME"].ToString();
            strDefalutLevel = new Ka_client_classBF().GetAll().Rows[0]["CLASS_NAME"].ToString();

            //加载民族信息
            nationDT = new ExlBF(true, workID, 1).GetNationList();

            // Read once per load; when it is false, CheckData's second pass rejects every row
            // whose customer code is still blank.
            CCodeIsNullInport = new Query_sys_para_lstBF().PaiJ_IsInBookingToCheck();

            if (btnGroup.Tag != null && StaticTool.ToInt(btnGroup.Tag) != 0)
            {
                Tt_gr_batchBF tt_gr_batch = new Tt_gr_batchBF();
                DataTable batchdt = tt_gr_batch.GetTT_BatchByGroup_id(StaticTool.ToInt(btnGroup.Tag));

                // A group without batches of its own falls back to the batches returned by
                // GetFatherBatchByGroupID for the same group id.
                if (batchdt.Rows.Count == 0)
                {
                    batchdt = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnGroup.Tag));
                }

                if (batchdt.Rows.Count == 0)
                {
                    MessageBox.Show("此团体还没有批次信息，请先创建批次！");
                }
                else
                {
                    this.lookUp_Gr_Batch.Properties.DataSource = batchdt;
                    this.lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                    this.lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                    // Preselects the first batch. Setting EditValue also raises
                    // lookUp_Gr_Batch_EditValueChanged, which, with an empty list, reloads the
                    // same meals and clients without asking the user.
                    this.lookUp_Gr_Batch.EditValue = (this.lookUp_Gr_Batch.Properties.DataSource as DataTable).Rows[0]["GR_BATCH_ID"];

                    // Both meals and registered clients are keyed by group and selected batch.
                    // CheckData later searches GroupBatchClientDT by ID card to spot people
                    // already registered in this batch.
                    SetMealDTByGroupIdBatchId(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(this.lookUp_Gr_Batch.EditValue));
                    //当前团体下的所有人员
                    GroupBatchClientDT = new Tt_groupsQueryBF().GetTT_Group_Batch_RegInClient(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(this.lookUp_Gr_Batch.EditValue));
                }
            }
        }

        //根据团体和批次检索服务包
        private void SetMealDTByGroupIdBatchId(int groupId, int batchId)
        {
            // Binds the meal grid and the manual-choice lookup to the same table. This way auto
            // matching, which reads grvMeal, and manual matching, which reads LookUpEdit_Meal,
            // work from one meal list.
            mealDT = new MealBF().GetMealDTByGroupBatchId(groupId, batchId);
            grdMeal.DataSource = mealDT;
            FormatGrid();
            this.LookUpEdit_Meal.DataSource = mealDT;
            this.LookUpEdit_Meal.DisplayMember = "MEAL_NAME";
            this.LookUpEdit_Meal.ValueMember = "MEAL_ID";
        }

        private void FormatGrid()
        {
            // Hiding a column only affects display; the matching code still reads its rule values
            // from the grid by field name, so these columns must stay in the table.
            GridClass.SetCellVisible(grvMeal, "MEAL_ID", false);
            GridClass.SetCellVisible(grvMeal, "APPLYSEX", false);
            GridClass.SetCellVisible(grvMeal, "MARRIAGE_TYPE_ID", false);
            GridClass.SetCellVisible(grvMeal, "CLIENT_CLASS_ID", false);
            GridClass.SetCellVisible(grvMeal, "GROUP_ID", false);
            GridClass.SetCellVisible(grvMeal, "GR_BATCH_ID", false);
            GridClass.SetCellVisible(grvMeal, "IS_USEDATE", false);
            GridClass.SetCellVisible(grvMeal, "USEDATE_START", false);
            GridClass.SetCellVisible(grvMeal, "USEDATE_END", false);
            GridClass.DeSetHeaderCaption(grvMeal, "MEAL_NAME", "套餐名称");
            GridClass.DeSetHeaderCaption(grvMeal, "APPLYSEX_NAME", "适用性别");
            GridClass.DeSetHeaderCaption(grvMeal, "MARRIAGE_TYPE_NAME", "适用婚姻");
            GridClass.DeSetHeaderCaption(grvMeal, "CLASS_NAME", "适用等级");
            GridClass.DeSetHeaderCaption(grvMeal, "AGE_START", "年龄下限");
            GridClass.DeSetHeaderCaption(grvMeal, "AGE_END", "年龄上限");
            GridClass.DeSetHeaderCaption(grvMeal, "GROUP_NAME", "所属团体");
            GridClass.DeSetHeaderCaption(grvMeal, "GRBATCH", "团体批次");
        }

        //根据列判断导入的文件模板是否正确
        private bool CheckCol(DataTable tempDT)
        {
            // The test runs one way and uses Contains on the joined name string. Each sheet column
            // must occur somewhere inside strColName, so a sheet carrying only some template
            // columns passes, and a sheet with no columns returns true.
            bool bFlag = true;
            for (int i = 0; i < tempDT.Columns.Count; i++)
            {
                if (!strColName.Contains(tempDT.Columns[i].ColumnName.Trim()))
                {
                    bFlag = false;
                    break;
                }
            }
            return bFlag;
        }

        /// <summary>
        /// Handler for the hidden older loader (Visibility Never in InitializeComponent). It merges
        /// incoming people by name plus ID card and does not start auto matching afterwards.
        /// </summary>
        private void barSelectUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog fileDia = new OpenFileDialog();
            fileDia.Filter = "Microsoft Office Excel 工作簿(*.xlsx,*.xls)|*.xlsx;*.xls";
            fileDia.ShowDialog();

            // Cancelling the dialog leaves FileName empty, so nothing is loaded and no splash
            // screen appears.
            if (fileDia.FileName != string.Empty)
            {
                SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));

                ExcelHelper ExlHelper = new ExcelHelper(fileDia.FileName);
                DataTable dataTable = (DataTable)ExlHelper.GetTableFromXLSX(0);

                if (CheckCol(dataTable) == false)
                {
                    SplashScreenHelper.CloseSplashScreen();
                    MessageBox.Show("文件模板列不正确，请确认！", "格式错误");
                    return;
                }

                // An empty list is replaced wholesale by a copy of the sheet's table, so userDT
                // then carries the sheet's columns instead of those built by Init_UserDT.
                if (userDT.Rows.Count == 0)
                {
                    userDT = dataTable.Copy();
                }
                else
                {
                    // Only rows present before this load are searched. If two sheet rows share the
                    // same name and ID card, both are appended rather than merged with each other.
                    int userDT_RowCount = userDT.Rows.Count;
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        string tmpName = dataTable.Rows[i]["姓名"].ToString().Trim();
                        string tmpShenFenZheng = dataTable.Rows[i]["身份证号"].ToString().Trim();

                        bool flag = true;

                        for (int j = 0; j < userDT_RowCount; j++)
                        {
                            string tmpName1 = userDT.Rows[j]["姓名"].ToString().Trim();
                            string tmpShenFenZheng1 = userDT.Rows[j]["身份证号"].ToString().Trim();

                            if (tmpName == tmpName1 && tmpShenFenZheng == tmpShenFenZheng1)
                            {
                                // Values are copied by column name, so a sheet with its columns
                                // in another order still fills the right fields.
                                ExcelHelper.CopyRowByName(dataTable.Rows[i], userDT.Rows[j]);
                                flag = false;
                                break;
                            }
                        }

                        if (flag)
                        {
                            DataRow dr = userDT.NewRow();
                            // Only the sheet row's values are added, so the sheet's row is never
                            // moved between tables.
                            ExcelHelper.CopyRowByName(dataTable.Rows[i], dr);
                            userDT.Rows.Add(dr);
                        }
                    }
                }

                grdUserList.DataSource = userDT;
                // Hides any earlier import hint and clears IsAutoReplaced, so checking and the old
                // import path demand a fresh auto match for the changed list.
                layoutControlItem_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                memoEdit1.Text = string.Empty;
                IsAutoReplaced = false;
                SplashScreenHelper.CloseSplashScreen();
            }
        }

        private void lookUp_Gr_Batch_EditValueChanged(object sender, EventArgs e)
        {
            if (btnGroup.Tag != null && StaticTool.ToInt(btnGroup.Tag) != 0)
            {
                // Only a non-empty list risks losing matched meals, so the user is asked only
                // then. Cancel returns before the meals and clients are reloaded.
                if (grvUserList.DataRowCount != 0)
                {
                    DialogResult dr = MessageBox.Show("批次重新选择后需要重新匹配套餐，是否继续？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // Reloads meals and registered clients for the newly chosen batch before the rows
                // are cleared, so the next matching run uses this batch's meals.
                SetMealDTByGroupIdBatchId(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(this.lookUp_Gr_Batch.EditValue));

                //当前团体下的所有人员
                GroupBatchClientDT = new Tt_groupsQueryBF().GetTT_Group_Batch_RegInClient(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(this.lookUp_Gr_Batch.EditValue));

                //如果以导入的人员包中有了套餐名称列。则需要清空
                if (grvUserList.DataRowCount > 0)
                {
                    // A list without a 套餐名称 column has nothing to clear. When the column exists,
                    // every row's meal and check result are blanked and IsAutoReplaced is cleared,
                    // so matching and checking must run again.
                    bool bFlag = false;
                    for (int i = 0; i < grvUserList.Columns.Count; i++)
                    {
                        if (grvUserList.Columns[i].FieldName.Trim() == "套餐名称")
                        {
                            bFlag = true;
                            break;
                        }
                    }
                    if (bFlag)
                    {
                        for (int i = 0; i < grvUserList.DataRowCount; i++)
                        {
                            GridClass.DeSetRowCellValue(grvUserList, i, "套餐名称", string.Empty);
                        }
                        if (userDT.Columns.Contains("校验结果"))
                        {
                            for (int i = 0; i < userDT.Rows.Count; i++)
                            {
                                userDT.Rows[i]["校验结果"] = string.Empty;
                            }
                        }
                        IsAutoReplaced = false;
                    }
                }
            }

        }

        //获取设置的套餐名称
        private string GetMealNameByCondtion(string sexName, string age, string marrType,String clientLevel, string strDefaultSex, string strDefalutMarr, string strDefalutLevel)
        {
            // Walks the meal grid in its row order and returns the first meal whose rules all fit;
            // if none fits, it returns empty. An empty sex or age returns empty straight away,
            // without touching any count.
            string strMealName = string.Empty;
            if (sexName.Trim() == string.Empty || age.Trim() == string.Empty)
            {
                return strMealName;
            }

            // Blank marriage and level take the defaults from Load before the meal loop runs, so a
            // meal whose rule is that default accepts them.
            if (marrType == string.Empty)
            {
                marrType = strDefalutMarr;
            }
            if (clientLevel == string.Empty)
            {
                clientLevel = strDefalutLevel;
            }

            for (int i = 0; i < grvMeal.DataRowCount; i++)
            {
                string strSexName = GridClass.DeGetRowCellValue(grvMeal, i, "APPLYSEX_NAME").Trim();
                int ageStart = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "AGE_START").Trim());
                int ageEnd = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "AGE_END").Trim());
                string strMarrType = GridClass.DeGetRowCellValue(grvMeal, i, "MARRIAGE_TYPE_NAME").Trim();
                string strClientLevel = GridClass.DeGetRowCellValue(grvMeal, i, "CLASS_NAME").Trim();

                // Each failed rule skips to the next meal. Sex must equal the person's sex or 通用.
                // Age must lie within AGE_START to AGE_END, ends included. Level must equal the
                // person's level or the default. Marriage must be the default or contain the
                // person's value. Example: a 35-year-old woman fits a 通用 meal for ages 18 to 60;
                // if its marriage rule is 已婚, her value 已 matches by Contains, but 未 does not.
                if (strSexName != strDefaultSex && strSexName != sexName.Trim())
                {
                    continue;
                }
                if (StaticTool.ToInt(age) < ageStart || StaticTool.ToInt(age) > ageEnd)
                {
                    continue;
                }
                if (strClientLevel != strDefalutLevel && strClientLevel != clientLevel)
                {
                    continue;
                }
               
                if (strMarrType.Trim() != strDefalutMarr && !(strMarrType.Contains(marrType)))
                {
                    continue;
                }
                // The chosen meal's 匹配人数 cell goes up by one, so after a full run each meal shows
                // how many people it received. barAutoSetMeal_ItemClick zeroes these cells before
                // the run starts.
                strMealName = GridClass.DeGetRowCellValue(grvMeal, i, "MEAL_NAME").Trim();
                int mealCount = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "匹配人数"));
                mealCount += 1;
                GridClass.DeSetRowCellValue(grvMeal, i, "匹配人数", mealCount);
                break;
            }

            return strMealName;
        }

        private void barAutoSetMeal_ItemClick(object sender, ItemClickEventArgs e)
        {
            SecondIsDo = false;

            // An empty list shows a message and starts no worker.
            if (grvUserList.DataRowCount == 0)
            {
                MessageBox.Show("没有可以匹配套餐的人员记录，请确认！");
                return;
            }

            int i = 0;
            // Counts the columns whose field name contains any of the six keywords, because
            // AutoRePlaceMeal reads and writes those fields. With the full template, exactly six
            // qualify: 性别, 年龄, 婚否, 等级, 批次 and 套餐名称.
            for (int j = 0; j < grvUserList.Columns.Count; j++)
            {
                if (grvUserList.Columns[j].FieldName.Trim().Contains("性别") || grvUserList.Columns[j].FieldName.Trim().Contains("年龄")
                    || grvUserList.Columns[j].FieldName.Trim().Contains("婚否") || grvUserList.Columns[j].FieldName.Trim().Contains("等级")
                    || grvUserList.Columns[j].FieldName.Trim().Contains("套餐名称") || grvUserList.Columns[j].FieldName.Trim().Contains("批次"))
                {
                    i++;
                }
            }
            if (i != 6)
            {
                MessageBox.Show("无法自动进行匹配操作，请确认人员列表中存在以下列名\r\n性别、年龄、婚否、等级、套餐名称、批次");
                return;
            }

            //记录匹配信息
            for (int k = 0; k < grvMeal.DataRowCount; k++)
            {
                GridClass.DeSetRowCellValue(grvMeal, k, "匹配人数", 0);
            }
            layoutControlItem_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            memoEdit1.Text = string.Empty;

            // Set before the worker starts, so grvUserList_RowCellStyle begins painting rows
            // without a meal red while matching proceeds.
            IsAutoReplaced = true;
            // Focus starts on the first row; the worker moves it down one row per person so the
            // grid follows progress.
            grvUserList.MoveFirst();
            ThreadObj = new Thread(() => { AutoRePlaceMeal(); });
            ThreadObj.IsBackground = true;
            ThreadObj.Start();

            // Disables the ten step controls so that no load, batch change, check or import can
            // alter userDT while the worker is walking it; AutoRePlaceMeal re-enables the same ten
            // at its end.
            barSelectUser.Enabled = false;
            barSelectUser2.Enabled = false;
            barAutoSetMeal.Enabled = false;
            barManualSetMeal.Enabled = false;
            barEditItem_Meal.Enabled = false;
            barManualOk.Enabled = false;
            barInsertUser_Old.Enabled = false;
            lookUp_Gr_Batch.Enabled = false; 
            barCheck.Enabled = false;
            barInsertUser.Enabled = false;
        }

        private void AutoRePlaceMeal()
        {
            string strSexName = string.Empty;
            string strAge = string.Empty;;
            string strMarrType = string.Empty;
            string strClientLevel = string.Empty;
            string strNation = string.Empty;
            string strRegType = string.Empty;
            string strMealName = string.Empty;
            // Runs on the worker thread started by barAutoSetMeal_ItemClick; the splash screen
            // stays up until the loop ends.
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1)); //弹窗显示：正在加载        
            // DataRowCount is read on the worker thread on each pass; all reads and writes for a
            // row happen inside the Invoke delegate on the UI thread.
            for (int i = 0; i < grvUserList.DataRowCount; i++)
            {
               
                // Invoke waits until the delegate has run, so the captured loop variable i still
                // holds this row's index when the delegate uses it.
                this.Invoke(new EventHandler(delegate
                {
                    strSexName = GridClass.DeGetRowCellValue(grvUserList, i, "性别").Trim();
                    strAge = GridClass.DeGetRowCellValue(grvUserList, i, "年龄").Trim();
                    strMarrType = GridClass.DeGetRowCellValue(grvUserList, i, "婚否").Trim();
                    strClientLevel = GridClass.DeGetRowCellValue(grvUserList, i, "等级").Trim();
                    strNation = GridClass.DeGetRowCellValue(grvUserList, i, "民族").Trim();
                    strRegType = GridClass.DeGetRowCellValue(grvUserList, i, "登记类型").Trim();

                    // Matching uses the raw marriage and level values and lets
                    // GetMealNameByCondtion apply the defaults; only afterwards are the blank
                    // cells filled with those defaults.
                    strMealName = GetMealNameByCondtion(strSexName, strAge, strMarrType, strClientLevel, strDefaultSex, strDefalutMarr, strDefalutLevel);
                    GridClass.DeSetRowCellValue(grvUserList, i, "套餐名称", strMealName);
                    if (strMarrType == string.Empty)
                    {
                        GridClass.DeSetRowCellValue(grvUserList, i, "婚否", strDefalutMarr);
                    }
                    if (strClientLevel == string.Empty)
                    {
                        GridClass.DeSetRowCellValue(grvUserList, i, "等级", strDefalutLevel);
                    }
                    if (strNation == string.Empty)
                    {
                        GridClass.DeSetRowCellValue(grvUserList, i, "民族", strDefalutNation);
                    }

                    // Every row's batch cell is overwritten with the selected batch's display
                    // text, replacing whatever the sheet held.
                    GridClass.DeSetRowCellValue(grvUserList, i, "批次", lookUp_Gr_Batch.Text);
                    if (strRegType == string.Empty)
                    {
                        GridClass.DeSetRowCellValue(grvUserList, i, "登记类型", strDefalutRegType);
                    }
                }));
                this.Invoke(new EventHandler(delegate 
                {
                    grvUserList.MoveNext(); //移动到下一行
                }));
                // About 50 ms pause before the next row; see AutoResetEventObj.
                AutoResetEventObj.WaitOne(50);
            }
            // Re-enables the ten controls that barAutoSetMeal_ItemClick disabled, on the UI
            // thread.
            this.Invoke(new EventHandler(delegate
            {
                barSelectUser.Enabled = true;
                barSelectUser2.Enabled = true;
                barAutoSetMeal.Enabled = true;
                barManualSetMeal.Enabled = true;
                barEditItem_Meal.Enabled = true;
                barManualOk.Enabled = true;
                barInsertUser_Old.Enabled = true;
                lookUp_Gr_Batch.Enabled = true;
                barCheck.Enabled = true;
                barInsertUser.Enabled = true;
            }));
            SplashScreenHelper.CloseSplashScreen(); //弹窗关闭 
            if (ThreadObj != null)
            {
                SecondIsDo = true;
                ThreadObj.Abort();
            }
        }

        private void grvUserList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void grvUserList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Colouring starts only once auto matching has begun, because an empty meal name is
            // expected before that. DBNull is not null and prints as empty, so a meal cell that
            // was never filled also turns red.
            if (IsAutoReplaced)
            {
                if (e.RowHandle >= 0)
                {
                    if (e.CellValue != null)
                    {
                        if (e.Column.FieldName == "套餐名称" && e.CellValue.ToString().Trim() == string.Empty)
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                        // Any non-empty result other than 校验正确 is an error list from CheckData and
                        // is shown in red.
                        if (e.Column.FieldName == "校验结果" && e.CellValue.ToString().Trim() != string.Empty && e.CellValue.ToString().Trim() != "校验正确")
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gives one chosen meal to the selected rows, but only to those whose sex and marriage fit
        /// that meal's rules.
        /// </summary>
        private void barManualOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (barEditItem_Meal.EditValue == null)
            {
                MessageBox.Show("请先选择需要匹配的套餐！");
                return;
            }

            // The selected meal is written into the 套餐名称 column, so a list without that column is
            // refused.
            bool bFlag = false;
            for (int i = 0; i < grvUserList.Columns.Count; i++)
            {
                if (grvUserList.Columns[i].FieldName.Trim() == "套餐名称")
                {
                    bFlag = true;
                }
            }
            if (!bFlag)
            {
                MessageBox.Show("人员列表中不包含 套餐名称 列,无法完成操作！");
                return;
            }

            // The bar editor holds a MEAL_ID; LookUpEdit_Meal turns it back into the MEAL_NAME
            // that rows store and that grvMeal is searched by.
            string strMealName = this.LookUpEdit_Meal.GetDisplayText(barEditItem_Meal.EditValue);
            if (strMealName == string.Empty)
            {
                return;
            }
            // Acts only on selected rows; with no selection it returns without any message.
            int[] selectRowsIndex = grvUserList.GetSelectedRows();
            if (selectRowsIndex.Length == 0)
            {
                return;
            }

            DialogResult dr = XtraMessageBox.Show(string.Format("确定将选择行的套餐名称替换成 {0} 吗？", strMealName), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel)
            {
                return;
            }

            //选择套餐的使用的性别、婚姻信息
            string strSex = string.Empty;
            string strMarr = string.Empty;
            string levelName = string.Empty;
            string selectMealName = string.Empty;
            int ageStart = 0;
            int ageEnd = 0;
            // Takes the rules of the first meal row with this name. If none matches, strSex stays
            // empty and every row then fails the sex test below.
            for (int i = 0; i < grvMeal.DataRowCount; i++)
            {
                selectMealName = GridClass.DeGetRowCellValue(grvMeal, i, "MEAL_NAME").Trim();
                if (selectMealName == strMealName)
                {
                    strSex = GridClass.DeGetRowCellValue(grvMeal, i, "APPLYSEX_NAME").Trim();
                    strMarr = GridClass.DeGetRowCellValue(grvMeal, i, "MARRIAGE_TYPE_NAME").Trim();
                    ageStart = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "AGE_START").Trim());
                    ageEnd = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "AGE_END").Trim());
                    levelName = GridClass.DeGetRowCellValue(grvMeal, i, "CLASS_NAME").Trim();
                    break;
                }
            }

            string strClientSex = string.Empty;
            string strClientMarr = string.Empty;
            string strClientAge = string.Empty;
            string strSetMealName = string.Empty;
            string strClientLevelName = string.Empty;
            // Only the sex and marriage rules are tested here; age and level are not consulted. A
            // row that fails keeps its previous meal name. A blank sex counts as 通用, so it passes
            // only a 通用 meal.
            for (int i = 0; i < selectRowsIndex.Length; i++)
            {
                strClientSex = GridClass.DeGetRowCellValue(grvUserList, selectRowsIndex[i], "性别");
                strClientAge = GridClass.DeGetRowCellValue(grvUserList, selectRowsIndex[i], "年龄");
                strClientMarr = GridClass.DeGetRowCellValue(grvUserList, selectRowsIndex[i], "婚否");
                strClientLevelName = GridClass.DeGetRowCellValue(grvUserList, selectRowsIndex[i], "等级");
                strSetMealName = GridClass.DeGetRowCellValue(grvUserList, selectRowsIndex[i], "套餐名称");

                if (strClientSex.Trim() == string.Empty)
                {
                    strClientSex = strDefaultSex;
                }
                if (strClientMarr == string.Empty)
                {
                    strClientMarr = strDefalutMarr;
                }

                if (strSex != strDefaultSex && strSex != strClientSex.Trim())
                {
                    continue;
                }
                if (strMarr.Trim() != strDefalutMarr && !strMarr.Contains(strClientMarr))
                {
                    continue;
                }
                GridClass.DeSetRowCellValue(grvUserList, selectRowsIndex[i], "套餐名称", strMealName);
            }


            ((DataTable)grdUserList.DataSource).AcceptChanges();

            // Counts are recomputed from the whole table instead of incremented, so after a manual
            // change each meal's 匹配人数 equals the number of rows currently holding its name.
            for (int i = 0; i < grvMeal.DataRowCount; i++)
            {
                string tmpMealName = GridClass.DeGetRowCellValue(grvMeal, i, "MEAL_NAME").Trim();
                Int32 queryCount = userDT.Select(string.Format("套餐名称='{0}'", tmpMealName)).Count();
                GridClass.DeSetRowCellValue(grvMeal, i, "匹配人数", queryCount);
            }

            MessageBox.Show("套餐替换完成，请查看！\r\n如果套餐名称为空，表示无法匹配选择的套餐");
        }

        /// <summary>
        /// Step four; it depends on CheckData having added 校验结果 and marked every row 校验正确.
        /// </summary>
        private void barInsertUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!userDT.Columns.Contains("校验结果"))
            {
                XtraMessageBox.Show("请先执行 3、格式校验 的操作！");
                return;
            }

            // Rows with an empty or missing result also fail this filter, so every row must have
            // passed CheckData before import is allowed.
            Int32 queryCount = userDT.Select("ISNULL(校验结果,'')<>'校验正确'").Count();
            if (queryCount != 0)
            {
                XtraMessageBox.Show("记录中存在校验未通过的记录，请确认！");
                return;
            }

            // importExcel_New receives the group id, the whole userDT and the selected batch id,
            // and returns a count that is handed to EvenImport subscribers together with this
            // form.
            ExlBF exlBF = new ExlBF(true, workID, 1);
            try
            {
                SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1)); //弹窗显示：正在加载  
                int userCount = exlBF.importExcel_New(StaticTool.ToInt(btnGroup.Tag), userDT, StaticTool.ToInt(lookUp_Gr_Batch.EditValue));
                caninsert = false;
                if (EvenImport != null)
                {
                    EvenImport(userCount, this);
                }

            }
            catch (Exception ex)
            {
                // On failure the message is shown and EvenImport is not raised; the finally block
                // closes the splash screen in both cases.
                MessageBox.Show("导入错误:" + ex.Message);
                return;
            }
            finally
            {
                SplashScreenHelper.CloseSplashScreen();
            }
        }

        private void FrmInputByGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops a matching or checking run still in progress before the form goes away, so the
            // worker does not keep calling Invoke on a closing form.
            if (ThreadObj != null)
            {
                ThreadObj.Abort();
            }
            Dispose(true);
        }

        private void barFromDB_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Setting Owner keeps the opened form above this one and ties it to this form's
            // lifetime.
            FrmGroupImportFromData_New frmDB = FrmGroupImportFromData_New.Init_FrmGroupImportFromData_New(workID);
            frmDB.Owner = this;
            frmDB.Show();
        }

        /// <summary>
        /// Merges people given as database rows into userDT. Only code, name, sex, age, marriage,
        /// ID card and mobile are filled; other columns stay empty. Someone whose code, or
        /// non-blank ID card, already appears is skipped rather than updated, and their code is
        /// added to existList as a comma-terminated list such as A01,A02, .
        /// </summary>
        public void InsertFromDB(DataTable dataTable, ref string existList)
        {
            string ccodeList = string.Empty;
            // With an empty list, no duplicate test is made, so repeats within dataTable all go
            // in.
            if (userDT.Rows.Count == 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow dr = userDT.NewRow();
                    dr["客户编号"] = dataTable.Rows[i]["CCODE"].ToString().Trim();
                    dr["姓名"] = dataTable.Rows[i]["NAME"].ToString().Trim();
                    dr["性别"] = dataTable.Rows[i]["SEX_NAME"].ToString().Trim();
                    dr["年龄"] = dataTable.Rows[i]["AGE"].ToString().Trim();
                    dr["婚否"] = dataTable.Rows[i]["MARRIAGE_TYPE_NAME"].ToString().Trim();
                    dr["身份证号"] = dataTable.Rows[i]["IDENTITY_CARD"].ToString().Trim();
                    dr["手机"] = dataTable.Rows[i]["PHONENUMBER"].ToString().Trim();
                    // Adding the ItemArray inserts a new row holding dr's values; dr itself is
                    // only a template and is never attached.
                    userDT.Rows.Add(dr.ItemArray);
                }
            }
            else
            {
                // Only rows present before this call are searched, as in the workbook merges.
                int userDT_RowCount = userDT.Rows.Count;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    
                    string ccode = dataTable.Rows[i]["CCODE"].ToString().Trim();
                    string tmpName = dataTable.Rows[i]["NAME"].ToString().Trim();
                    string tmpShenFenZheng = dataTable.Rows[i]["IDENTITY_CARD"].ToString().Trim();

                    bool flag = true;

                    for (int j = 0; j < userDT_RowCount; j++)
                    {
                        string tmpCCode = userDT.Rows[j]["客户编号"].ToString().Trim();
                        string tmpName1 = userDT.Rows[j]["姓名"].ToString().Trim();
                        string tmpShenFenZheng1 = userDT.Rows[j]["身份证号"].ToString().Trim();

                        if (ccode == tmpCCode)
                        {
                            flag = false;
                            ccodeList += ccode;
                            ccodeList += ',';
                            break;
                        }

                        // A blank incoming ID card never counts as a duplicate here, as in the
                        // ID-only match in barFromXlsx_ItemClick.
                        if (tmpShenFenZheng != string.Empty && tmpShenFenZheng == tmpShenFenZheng1)
                        {
                            ccodeList += ccode;
                            ccodeList += ',';
                            flag = false;
                            break;
                        }
                    }

                    if (flag)
                    {
                        DataRow dr = userDT.NewRow();
                        dr["客户编号"] = dataTable.Rows[i]["CCODE"].ToString().Trim();
                        dr["姓名"] = dataTable.Rows[i]["NAME"].ToString().Trim();
                        dr["性别"] = dataTable.Rows[i]["SEX_NAME"].ToString().Trim();
                        dr["年龄"] = dataTable.Rows[i]["AGE"].ToString().Trim();
                        dr["婚否"] = dataTable.Rows[i]["MARRIAGE_TYPE_NAME"].ToString().Trim();
                        dr["身份证号"] = dataTable.Rows[i]["IDENTITY_CARD"].ToString().Trim();
                        dr["手机"] = dataTable.Rows[i]["PHONENUMBER"].ToString().Trim();
                        userDT.Rows.Add(dr.ItemArray);
                    }
                }
            }

            grdUserList.DataSource = userDT;
            (grdUserList.DataSource as DataTable).AcceptChanges();
            // SetGridStyle runs after binding because it addresses grid columns by name;
            // AcceptChanges on the line above leaves the table without pending changes.
            SetGridStyle();

            // Hands the skipped codes back to the caller through the ref parameter; it is empty
            // when nothing was skipped.
            existList = ccodeList;
            layoutControlItem_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            memoEdit1.Text = string.Empty;
            IsAutoReplaced = false;
        }

        /// <summary>
        /// Step-one loader for workbooks: it checks the sheet's columns, loads or merges the rows,
        /// styles the grid and then starts auto matching straight away.
        /// </summary>
        private void barFromXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog fileDia = new OpenFileDialog();
            fileDia.Filter = "Microsoft Office Excel 工作簿(*.xlsx,*.xls)|*.xlsx;*.xls";
            fileDia.ShowDialog();

            if (fileDia.FileName != string.Empty)
            {
                SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));

                ExcelHelper ExlHelper = new ExcelHelper(fileDia.FileName);
                DataTable dataTable = (DataTable)ExlHelper.GetTableFromXLSX(0);

                if (CheckCol(dataTable) == false)
                {
                    SplashScreenHelper.CloseSplashScreen();
                    MessageBox.Show("文件模板列不正确，请确认！", "格式错误");
                    return;
                }

                if (userDT.Rows.Count == 0)
                {
                    //重新加载的情况需要清空
                    if (userDT.Columns.Count != 0 && userDT.Columns.Contains("校验结果"))
                    {
                        // An emptied list may still carry the 校验结果 column from an earlier check.
                        // The grid column was added by hand in barCheck_ItemClick, so it is
                        // removed by hand too, and a reloaded list shows no stale results.
                        userDT.Columns.Remove("校验结果");
                        grvUserList.BeginUpdate();
                        DevExpress.XtraGrid.Columns.GridColumn checkCol = grvUserList.Columns["校验结果"];
                        grvUserList.Columns.Remove(checkCol);
                        grvUserList.EndUpdate();
                    }

                    // userDT becomes a copy of the sheet and takes on the sheet's columns.
                    userDT = dataTable.Copy();
                }
                else
                {
                    // Merging keeps the existing table and its columns; existing rows matched by
                    // ID card are overwritten from the sheet by column name.
                    int userDT_RowCount = userDT.Rows.Count;
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        string tmpName = dataTable.Rows[i]["姓名"].ToString().Trim();
                        string tmpShenFenZheng = dataTable.Rows[i]["身份证号"].ToString().Trim();

                        bool flag = true;

                        for (int j = 0; j < userDT_RowCount; j++)
                        {
                            string tmpName1 = userDT.Rows[j]["姓名"].ToString().Trim();
                            string tmpShenFenZheng1 = userDT.Rows[j]["身份证号"].ToString().Trim();

                            // Here the merge key is the ID card alone; a blank incoming ID card
                            // never counts as a match, so such people are always appended.
                            if (tmpShenFenZheng != string.Empty && tmpShenFenZheng == tmpShenFenZheng1)
                            {
                                ExcelHelper.CopyRowByName(dataTable.Rows[i], userDT.Rows[j]);
                                flag = false;
                                break;
                            }
                        }

                        if (flag)
                        {
                            DataRow dr = userDT.NewRow();
                            ExcelHelper.CopyRowByName(dataTable.Rows[i], dr);
                            userDT.Rows.Add(dr);
                        }
                    }
                }

                grdUserList.DataSource = userDT;
                // SetGridStyle indexes about twenty template columns by name, so the bound table
                // must contain each one it names.
                SetGridStyle();
                layoutControlItem_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                memoEdit1.Text = string.Empty;
                IsAutoReplaced = false;
                SplashScreenHelper.CloseSplashScreen();

                // Starts step two at once. Its column test stops with a message if the sheet lacks
                // any of the six matching columns. Its e argument is never read, so null is
                // passed.
                barAutoSetMeal_ItemClick(this, null);
            }
        }

        private void SetGridStyle()
        {
            if (grdUserList.DataSource != null)
            {
                // The indicator width grows with the number of digits in the row count. For
                // example, 2500 rows give width 50, enough for the four-digit numbers drawn by
                // grvUserList_CustomDrawRowIndicator.
                if (grvUserList.DataRowCount < 100)
                {
                    grvUserList.IndicatorWidth = 30;
                }
                else if (grvUserList.DataRowCount < 1000)
                {
                    grvUserList.IndicatorWidth = 40;
                }
                else if (grvUserList.DataRowCount < 10000)
                {
                    grvUserList.IndicatorWidth = 50;
                }
                else
                {
                    grvUserList.IndicatorWidth = 60;
                }

                // VisibleIndex 0 is left for the 校验结果 column that barCheck_ItemClick pins to the
                // left. Indexes 5 and 17 are skipped, where the hidden birth-date and level
                // columns would otherwise sit.
                grvUserList.Columns["客户编号"].Width = 80;
                grvUserList.Columns["客户编号"].VisibleIndex = 1;
                grvUserList.Columns["姓名"].Width = 80;
                grvUserList.Columns["姓名"].VisibleIndex = 2;
                grvUserList.Columns["性别"].Width = 40;
                grvUserList.Columns["性别"].VisibleIndex = 3;
                grvUserList.Columns["年龄"].Width = 40;
                grvUserList.Columns["年龄"].VisibleIndex = 4;
                grvUserList.Columns["出生日期"].Visible = false;
                grvUserList.Columns["婚否"].Width = 40;
                grvUserList.Columns["婚否"].VisibleIndex = 6;
                grvUserList.Columns["身份证号"].Width = 140;
                grvUserList.Columns["身份证号"].VisibleIndex = 7;
                grvUserList.Columns["民族"].Width = 60;
                grvUserList.Columns["民族"].VisibleIndex = 8;
                grvUserList.Columns["手机"].Width = 100;
                grvUserList.Columns["手机"].VisibleIndex = 9;
                grvUserList.Columns["固定电话"].Width = 80;
                grvUserList.Columns["固定电话"].VisibleIndex = 10;
                grvUserList.Columns["地址"].Width = 100;
                grvUserList.Columns["地址"].VisibleIndex = 11;
                grvUserList.Columns["套餐名称"].Width = 150;
                grvUserList.Columns["套餐名称"].VisibleIndex = 12;
                grvUserList.Columns["团体名称"].Width = 120;
                grvUserList.Columns["团体名称"].VisibleIndex = 13;
                grvUserList.Columns["批次"].Visible = false;
                grvUserList.Columns["一级团体"].Width = 120;
                grvUserList.Columns["一级团体"].VisibleIndex = 14;
                grvUserList.Columns["二级团体"].Width = 120;
                grvUserList.Columns["二级团体"].VisibleIndex = 15;
                grvUserList.Columns["三级团体"].Width = 120;
                grvUserList.Columns["三级团体"].VisibleIndex = 16;
                grvUserList.Columns["等级"].Visible = false;
                grvUserList.Columns["排检开始时间"].Width = 120;
                grvUserList.Columns["排检开始时间"].VisibleIndex = 18;
                grvUserList.Columns["排检结束时间"].Width = 120;
                grvUserList.Columns["排检结束时间"].VisibleIndex = 19;
                grvUserList.Columns["业务员编码"].Width = 100;
                grvUserList.Columns["业务员编码"].VisibleIndex = 20;
                grvUserList.Columns["登记类型"].Width = 80;
                grvUserList.Columns["登记类型"].VisibleIndex = 21;
                grvUserList.Columns["护照"].Width = 80;
                grvUserList.Columns["护照"].VisibleIndex = 22;
            }
        }

        /// <summary>
        /// Row numbers are 1-based, the same numbering CheckData uses in its duplicate messages
        /// through IndexOf plus one. Sorting, filtering and grouping are switched off in
        /// InitializeComponent, so row handle n shows table row n.
        /// </summary>
        private void grvUserList_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void 删除选中的人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] selectRowsIndex = grvUserList.GetSelectedRows();
            if (selectRowsIndex.Length != 0)
            {
                DialogResult dr = XtraMessageBox.Show("确定将选择行的记录删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                // Walks the selection from its last entry back, so removing higher handles first
                // keeps the lower ones pointing at the same rows. AcceptChanges afterwards drops
                // rows that are only marked Deleted, so CheckData's index loop never reads a
                // deleted row.
                for (int i = selectRowsIndex.Length - 1; i >= 0; i--)
                {
                    grvUserList.DeleteRow(selectRowsIndex[i]);
                }
                (grdUserList.DataSource as DataTable).AcceptChanges();
            }
            else
            {
                MessageBox.Show("没有可以删除的人员记录！");
            }
        }

        private void barCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checking needs the meal names and filled defaults from auto matching, so it refuses
            // to run until IsAutoReplaced is set; loading a list or changing the batch clears that
            // flag again.
            if (!IsAutoReplaced)
            {
                XtraMessageBox.Show("请先执行 2、自动匹配套餐 的操作！");
                return;
            }

            // An empty list returns silently and starts no worker.
            if (grvUserList.DataRowCount == 0)
            {
                return;
            }

            // The result column is added once to the table and once, by hand, to the grid, whose
            // columns already exist; it is pinned left at index 0 with width 200.
            if (!userDT.Columns.Contains("校验结果"))
            {
                userDT.Columns.Add("校验结果", typeof(string));

                grvUserList.BeginUpdate();
                DevExpress.XtraGrid.Columns.GridColumn checkCol = new DevExpress.XtraGrid.Columns.GridColumn();
                checkCol.FieldName = "校验结果";
                grvUserList.Columns.Add(checkCol);
                grvUserList.EndUpdate();

                grvUserList.Columns["校验结果"].VisibleIndex = 0;
                grvUserList.Columns["校验结果"].Width = 200;
                grvUserList.Columns["校验结果"].Fixed = FixedStyle.Left;
            }

            // Focus starts at the first row; CheckData moves it down during its first pass and
            // back up during its second.
            grvUserList.MoveFirst();
            ThreadObj = new Thread(() => { CheckData(); });
            ThreadObj.IsBackground = true;
            ThreadObj.Start();

            barSelectUser.Enabled = false;
            barSelectUser2.Enabled = false;
            barAutoSetMeal.Enabled = false;
            barManualSetMeal.Enabled = false;
            barEditItem_Meal.Enabled = false;
            barManualOk.Enabled = false;
            barInsertUser_Old.Enabled = false;
            lookUp_Gr_Batch.Enabled = false;
            barCheck.Enabled = false;
            barInsertUser.Enabled = false;
        }

        //获取套餐的使用限制
        private List<string> GetMealsDate(string mealName)
        {
            // Returns the usage flag, start and end for the first meal named mealName, in that
            // order, or an empty list when no meal has that name. DataTable column lookup ignores
            // case when it is unambiguous, so is_usedate reaches the column FormatGrid calls
            // IS_USEDATE.
            List<string> ListDate = new List<string>();
            for (int i = 0; i < mealDT.Rows.Count; i++)
            {
                string tmpMealName = mealDT.Rows[i]["MEAL_NAME"].ToString().Trim();
                if (tmpMealName == mealName)
                {
                    ListDate.Add(mealDT.Rows[i]["is_usedate"].ToString().Trim());
                    ListDate.Add(mealDT.Rows[i]["usedate_start"].ToString().Trim());
                    ListDate.Add(mealDT.Rows[i]["usedate_end"].ToString().Trim());
                    break;
                }
            }

            return ListDate;
        }

        //致命校验主要提示
        //  套餐-姓名-性别-年龄-婚否-身份证-编号-排检时间开始-排检时间结束
        //致命校验辅助提示
        //  民族-编号
        private void CheckData()
        {
            // Runs on the worker thread started by barCheck_ItemClick. It reads userDT directly,
            // but makes every write to it, and every focus move, through Invoke, because the table
            // is bound to grvUserList.
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));

            string strResult = string.Empty;
            string tmpMealName = string.Empty;
            string mealIsUseDate = string.Empty;
            string mealDateStart = string.Empty;
            string mealDateEnd = string.Empty;
            string strName = string.Empty;
            string strSex = string.Empty;
            string strAge = string.Empty;
            int intAge = 0;
            //开始时间和结束时间
            string strdtStart = string.Empty;
            string strdtEnd = string.Empty;

            string strMarr = string.Empty;
            string strNation = string.Empty;
            string strShenFenZheng = string.Empty;
            string strCCode = string.Empty;

            // First pass, top to bottom: collects one row's problems into strResult, each ending
            // in 、, and writes them only when there are some.
            for (int i = 0; i < userDT.Rows.Count; i++)
            {
                strResult = string.Empty;

                tmpMealName = userDT.Rows[i]["套餐名称"].ToString().Trim();
                List<string> listStr = GetMealsDate(tmpMealName);
                // A row whose meal name matches nothing in mealDT, including an empty name, gets
                // empty limits and skips the date-limit test at the end.
                if (listStr.Count >= 3)
                {
                    mealIsUseDate = listStr[0];
                    mealDateStart = listStr[1];
                    mealDateEnd = listStr[2];
                }
                else
                {
                    mealIsUseDate = string.Empty;
                    mealDateStart = string.Empty;
                    mealDateEnd = string.Empty;
                }

                strName = userDT.Rows[i]["姓名"].ToString().Trim();
                strSex = userDT.Rows[i]["性别"].ToString().Trim();
                strAge = userDT.Rows[i]["年龄"].ToString().Trim();
                strMarr = userDT.Rows[i]["婚否"].ToString().Trim();
                strNation = userDT.Rows[i]["民族"].ToString().Trim();
                strShenFenZheng = userDT.Rows[i]["身份证号"].ToString().Trim();
                strCCode = userDT.Rows[i]["客户编号"].ToString().Trim();

                strdtStart = userDT.Rows[i]["排检开始时间"].ToString().Trim();
                strdtEnd = userDT.Rows[i]["排检结束时间"].ToString().Trim();

                this.Invoke(new EventHandler(delegate 
                {
                    // Clears the previous result first, so a row that now has no problems starts
                    // the second pass empty.
                    userDT.Rows[i]["校验结果"] = string.Empty;                    
                }));
                if (tmpMealName == string.Empty)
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
                if (strShenFenZheng == string.Empty)
                {
                    strResult += "身份证号为空、";
                }

                // Age must be an integer from 0 to 200 inclusive; for example, an age of 201 adds
                // 年龄范围错误.
                bool ageFalg = StaticTool.IsInt(strAge);
                if (!ageFalg)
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
                // Only 男 and 女 pass, so a row whose sex is 通用 fails here even though matching
                // accepted it.
                if (strSex != "男" && strSex != "女")
                {
                    strResult += "性别只能是男或女、";
                }
                // Accepted marriage values are the default read in Load plus 已, 已婚, 未 and 未婚.
                if (strMarr != strDefalutMarr && strMarr != "已" && strMarr != "已婚" && strMarr != "未" && strMarr != "未婚")
                {
                    strResult += "婚否格式错误、";
                }

                // Single quotes are doubled for the Select filter expression. Auto matching has
                // already replaced blank nations with 不清楚, so this mainly rejects names the nation
                // list lacks.
                Int32 queryCount = nationDT.Select(string.Format("NATION_TYPE_NAME='{0}'", strNation.Replace("'", "''"))).Count();
                if (queryCount == 0)
                {
                    strResult += "民族不存在、";
                }

                if (strShenFenZheng != string.Empty)
                {
                    bool flag1 = StaticTool.IsValidIdCard(strShenFenZheng);
                    if (!flag1)
                    {
                        strResult += "身份证格式错误、";
                    }
                    else
                    {
                        // Duplicates are searched across the whole table and listed by 1-based row
                        // number. For example, rows 3 and 7 sharing a card both get 第(3,7)行的身份证号重复
                        // once the trailing comma is removed.
                        DataRow[] drs = userDT.Select(string.Format("身份证号='{0}'", strShenFenZheng.Replace("'", "''")));
                        Int32 queryCount1 = drs.Count();
                        if (queryCount1 > 1)
                        {
                            string rowIndex = string.Empty;
                            int index = 0;
                            for (int k = 0; k < drs.Length; k++)
                            {
                                index = userDT.Rows.IndexOf(drs[k]) + 1;
                                rowIndex += index;
                                rowIndex += ",";
                            }
                            if (rowIndex != string.Empty)
                            {
                                rowIndex = rowIndex.Remove(rowIndex.Length - 1);
                            }
                            strResult = string.Format("第({0})行的身份证号重复、", rowIndex);
                        }
                        else
                        {
                            // For a card used only once, the system's code for that card is looked
                            // up. A blank code cell is filled with it (the filled value may be
                            // blank), and a different non-blank code is reported.
                            string tmpCcode = (new QianTaiBF().GetCCodeFromShenFenZheng(strShenFenZheng)).Trim();

                            if (strCCode == string.Empty)
                            {
                                this.Invoke(new EventHandler(delegate { userDT.Rows[i]["客户编号"] = tmpCcode; }));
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

                // strCCode was read before the fill above, so a code filled from the ID card is
                // not looked up here; the second pass, which rereads the cell, does see it.
                if (strCCode != string.Empty)
                {
                    DataTable tmpDt = new QianTaiBF().GetKhInfoFromCCode(strCCode);
                    if (tmpDt.Rows.Count == 0)
                    {
                        strResult += "客户编号不存在、";
                    }
                    else
                    {
                        // Name and sex are compared exactly with the stored record; the stored
                        // values are not trimmed first.
                        string tmpName = tmpDt.Rows[0]["name"].ToString();
                        string tmpSex = tmpDt.Rows[0]["sex_name"].ToString();
                        if (tmpName != strName)
                        {
                            strResult += string.Format("姓名与原数据库中的姓名[{0}]不一致、", tmpName);
                        }
                        if (tmpSex != strSex)
                        {
                            strResult += string.Format("性别与原数据库中的性别[{0}]不一致、", tmpSex);
                        }
                    }
                }

                //排检时间判断
                bool dtStartFalg1 = false;
                // Flag1 marks a date that does not parse, and Flag2 a parsed date before today; an
                // empty date sets neither. When both dates share the same problem, one combined
                // message replaces the two separate ones.
                bool dtEndFalg1 = false;
                bool dtStartFalg2 = false;
                bool dtEndFalg2 = false;
                DateTime dt1 = new DateTime();
                if (strdtStart != string.Empty)
                {
                    if (DateTime.TryParse(strdtStart, out dt1))
                    {
                        if (DateTime.Now.Date > dt1.Date)
                        {
                            dtStartFalg2 = true;
                        }
                    }
                    else
                    {
                        dtStartFalg1 = true;
                    }
                }
                DateTime dt2 = new DateTime();
                if (strdtEnd != string.Empty)
                {
                    if (DateTime.TryParse(strdtEnd, out dt2))
                    {
                        if (DateTime.Now.Date > dt2.Date)
                        {
                            dtEndFalg2 = true;
                        }
                    }
                    else
                    {
                        dtEndFalg1 = true;
                    }
                }

                //两个时间的格式不满足
                if (dtStartFalg1 && dtEndFalg1)
                {
                    strResult += "排检时间格式错误、";
                }
                else
                {
                    if (dtStartFalg1)
                    {
                        strResult += "排检开始时间格式错误、";
                    }
                    if (dtEndFalg1)
                    {
                        strResult += "排检结束时间格式错误、";
                    }
                }

                //两个时间都小于当前时间
                if (dtStartFalg2 && dtEndFalg2)
                {
                    strResult += "排检时间小于当前时间、";
                }
                else
                {
                    if (dtStartFalg2)
                    {
                        strResult += "排检开始时间小于当前时间、";
                    }
                    if (dtEndFalg2)
                    {
                        strResult += "排检结束时间小于当前时间、";
                    }
                }

                // Order is tested only when both dates are present and parse; equal dates pass.
                if (!dtStartFalg1 && !dtEndFalg1 && strdtStart != string.Empty && strdtEnd != string.Empty)
                {
                    if (DateTime.Compare(dt1, dt2) > 0)
                    {
                        strResult += "排检开始时间大于排检结束时间、";
                    }
                }

                // With the meal's flag at 1, today must lie within its start and end dates, ends
                // included; for example, a meal whose end date was yesterday fails.
                if (mealIsUseDate.Equals("1"))
                {
                    if (DateTime.Today < Convert.ToDateTime(mealDateStart) || DateTime.Today > Convert.ToDateTime(mealDateEnd))
                    {
                        strResult += "套餐超出了使用的限制日期、";
                    }
                }
                // The trailing 、 is trimmed before writing. Rows without problems keep an empty
                // result for the second pass and only move focus down, followed by the 50 ms
                // pause.
                if (strResult != string.Empty)
                {
                    strResult = strResult.Remove(strResult.Length - 1);
                    this.Invoke(new EventHandler(delegate
                    {
                        userDT.Rows[i]["校验结果"] = strResult;
                    }));
                }
                else
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        grvUserList.MoveNext(); //移动到下一行
                    }));
                    AutoResetEventObj.WaitOne(50);
                }
            }

            //最后校验编号
            //附加提示
            for (int i = userDT.Rows.Count - 1; i >= 0; i--)
            {
                // Second pass, bottom to top. Rows already flagged 客户编号不存在 keep their result
                // untouched. Every other row has further findings appended after a 、, or gets 校验正确
                // when it has none, and focus moves up one row each time.
                strResult = userDT.Rows[i]["校验结果"].ToString().Trim();
                strCCode = userDT.Rows[i]["客户编号"].ToString().Trim();
                strShenFenZheng = userDT.Rows[i]["身份证号"].ToString().Trim();
                if (strResult.Contains("客户编号不存在"))
                {
                }
                else
                {
                    if (strCCode != string.Empty)
                    {
                        // A code used by more than one row is reported with the 1-based rows, in
                        // the same format as the ID-card duplicates.
                        DataRow[] drs = userDT.Select(string.Format("客户编号='{0}'", strCCode.Replace("'", "''")));
                        Int32 queryCount = drs.Count();
                        if (queryCount > 1)
                        {
                            string rowIndex = string.Empty;
                            int index = 0;
                            for (int k = 0; k < drs.Length; k++)
                            {
                                index = userDT.Rows.IndexOf(drs[k]) + 1;
                                rowIndex += index;
                                rowIndex += ",";
                            }
                            if (rowIndex != string.Empty)
                            {
                                rowIndex = rowIndex.Remove(rowIndex.Length - 1);
                            }
                            if (strResult == string.Empty)
                            {
                                strResult = string.Format("第({0})行的客户编号重复", rowIndex);
                            }
                            else
                            {
                                strResult += string.Format("、第({0})行的客户编号重复", rowIndex);
                            }
                        }
                        else
                        {
                            //获取当前团体当前批次下已经存在的人员
                            DataRow[] drs2 = GroupBatchClientDT.Select(string.Format("IDENTITY_CARD='{0}'", strShenFenZheng.Replace("'", "''")));
                            // Only a unique code leads to this test: a match by ID card in
                            // GroupBatchClientDT means the person is already registered in this
                            // group and batch.
                            if (drs2.Count() > 0)
                            {
                                if (strResult == string.Empty)
                                {
                                    strResult = string.Format("当前团体当前批次下已经存在此人");
                                }
                                else
                                {
                                    strResult += string.Format("、当前团体当前批次下已经存在此人");
                                }
                            }
                        }
                    }
                    else//如果系统设置中编号为空不允许导入
                    {
                        // When the setting read in Load is false, a row whose code is still blank
                        // cannot pass.
                        if (!CCodeIsNullInport)
                        {
                            if (strResult == string.Empty)
                            {
                                strResult = string.Format("系统设置编号为空不导入");
                            }
                            else
                            {
                                strResult += string.Format("、系统设置编号为空不导入");
                            }
                        }
                    }

                    // Only a row with no finding at all becomes 校验正确, the sole value
                    // barInsertUser_ItemClick accepts.
                    if (strResult == string.Empty)
                    {
                        strResult = "校验正确";
                    }
                    this.Invoke(new EventHandler(delegate
                    {
                        userDT.Rows[i]["校验结果"] = strResult;
                        grvUserList.MovePrev();//移动到上一行
                    }));
                    AutoResetEventObj.WaitOne(50);
                }
            }
            // Re-enables the ten controls and accepts the result edits, so the table carries no
            // pending changes into the import.
            this.Invoke(new EventHandler(delegate
            {
                barSelectUser.Enabled = true;
                barSelectUser2.Enabled = true;
                barAutoSetMeal.Enabled = true;
                barManualSetMeal.Enabled = true;
                barEditItem_Meal.Enabled = true;
                barManualOk.Enabled = true;
                barInsertUser_Old.Enabled = true;
                lookUp_Gr_Batch.Enabled = true;
                barCheck.Enabled = true;
                barInsertUser.Enabled = true;
                (grdUserList.DataSource as DataTable).AcceptChanges();
            }));

            SplashScreenHelper.CloseSplashScreen(); //弹窗关闭 
            if (ThreadObj != null)
            {
                ThreadObj.Abort();
            }
        }

        /// <summary>
        /// Handler for the hidden older import step. It validates through ExlBF instead of
        /// CheckData and ends by raising EvenImport.
        /// </summary>
        private void barInsertUser_Old_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsAutoReplaced)
            {
                XtraMessageBox.Show("请先执行 2、自动匹配套餐 的操作！");
                return;
            }

            bool bFlagDelegate = false;
            // Refuses the import as soon as any row lacks a meal name.
            for (int i = 0; i < grvUserList.DataRowCount; i++)
            {
                if (GridClass.DeGetRowCellValue(grvUserList, i, "套餐名称").Trim() == string.Empty)
                {
                    bFlagDelegate = true;
                    break;
                }
            }
            if (bFlagDelegate)
            {
                XtraMessageBox.Show("列表中存在套餐名称为空的记录，无法完成导入操作！");
                return;
            }

            // Copies the rows the view exposes into a standalone table for ExlBF.
            DataView dv = (DataView)grvUserList.DataSource;
            DataTable table = dv.ToTable();
            ExlBF exlBF = new ExlBF(true, workID, 1);

            bool needOver = false;
            //获取之前验证表中数据
            string pipName = exlBF.GetValidateMessageForGroup(StaticTool.ToInt(btnGroup.Tag), table, ref  caninsert, ref needOver);

            // When exlBF.isChongMing is set, its ChongMingInfo is shown; answering Yes returns, so
            // the user can change the list before importing.
            if (exlBF.isChongMing)
            {
                DialogResult result = MessageBox.Show(exlBF.ChongMingInfo + "\n 是否重新设置", "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    return;
            }
            memoEdit1.Text = pipName;
            layoutControlItem_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // With needOver, the user must confirm (No is the default); otherwise the import
            // proceeds only if caninsert is set. Both branches raise EvenImport with a row count
            // of 0.
            if (needOver)
            {
                DialogResult dr = XtraMessageBox.Show("请查看底部的提示信息，是否继续导入？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1)); //弹窗显示：正在加载  
                        int userCount = 0;
                        caninsert = false;
                        if (EvenImport != null)
                        {
                            EvenImport(userCount, this);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("导入错误:" + ex.Message);
                        return;
                    }
                    finally
                    {
                        SplashScreenHelper.CloseSplashScreen();
                    }
                }
            }
            else
            {
                if (!caninsert)
                    return;
                try
                {
                    SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1)); //弹窗显示：正在加载  
                    int userCount = 0;
                    caninsert = false;
                    if (EvenImport != null)
                    {
                        EvenImport(userCount, this);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导入错误:" + ex.Message);
                    return;
                }
                finally
                {
                    SplashScreenHelper.CloseSplashScreen();
                }
            }
        }
        /// <summary>
        /// Handler signature for EvenImport: the number of imported people and the form that raised
        /// the event.
        /// </summary>
        public delegate void ImportToGroup(int rows, Form form);
        /// <summary>
        /// Raised only when a subscriber exists. barInsertUser_ItemClick passes importExcel_New's
        /// count, while barInsertUser_Old_ItemClick passes 0.
        /// </summary>
        public event ImportToGroup EvenImport;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components, then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnGroup shows the group name without a text editor, and the step
        /// buttons sit on bar2 in a standalone dock above the person grid. barSelectUser and
        /// barInsertUser_Old are hidden, yet the workers still enable and disable them. Both grids
        /// are read-only with MultiSelect on. layoutControlItem_Tip stays hidden until
        /// barInsertUser_Old_ItemClick shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputByGroup));
            this.panel_Top = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnGroup = new DevExpress.XtraEditors.ButtonEdit();
            this.lookUp_Gr_Batch = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSelectUser2 = new DevExpress.XtraBars.BarSubItem();
            this.barFromXlsx = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barFromDB = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAutoSetMeal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManualSetMeal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItem_Meal = new DevExpress.XtraBars.BarEditItem();
            this.LookUpEdit_Meal = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barManualOk = new DevExpress.XtraBars.BarButtonItem();
            this.barCheck = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barInsertUser = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSelectUser = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barInsertUser_Old = new DevExpress.XtraBars.BarLargeButtonItem();
            this.standaloneBar_UserList = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelUserList = new DevExpress.XtraEditors.PanelControl();
            this.grdUserList = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除选中的人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvUserList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdMeal = new DevExpress.XtraGrid.GridControl();
            this.grvMeal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Tip = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Gr_Batch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Meal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUserList)).BeginInit();
            this.panelUserList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tip)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.btnGroup);
            this.panel_Top.Controls.Add(this.lookUp_Gr_Batch);
            this.panel_Top.Controls.Add(this.labelControl1);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1269, 43);
            this.panel_Top.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(295, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "团体批次：";
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(88, 15);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnGroup.Size = new System.Drawing.Size(198, 20);
            this.btnGroup.TabIndex = 21;
            this.btnGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGroup_ButtonClick);
            // 
            // lookUp_Gr_Batch
            // 
            this.lookUp_Gr_Batch.Location = new System.Drawing.Point(359, 16);
            this.lookUp_Gr_Batch.Name = "lookUp_Gr_Batch";
            this.lookUp_Gr_Batch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Gr_Batch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GRBATCH", "批次"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CREATE_TIME", "创建时间"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GROUP_NAME", "团体名称")});
            this.lookUp_Gr_Batch.Properties.NullText = "";
            this.lookUp_Gr_Batch.Size = new System.Drawing.Size(145, 20);
            this.lookUp_Gr_Batch.TabIndex = 22;
            this.lookUp_Gr_Batch.EditValueChanged += new System.EventHandler(this.lookUp_Gr_Batch_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "团体名称：";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.panelUserList);
            this.layoutControl1.Controls.Add(this.grdUserList);
            this.layoutControl1.Controls.Add(this.grdMeal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 43);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(585, 209, 946, 741);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1269, 711);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(63, 514);
            this.memoEdit1.MenuManager = this.barManager1;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(1194, 185);
            this.memoEdit1.StyleController = this.layoutControl1;
            this.memoEdit1.TabIndex = 7;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBar_UserList);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSelectUser,
            this.barAutoSetMeal,
            this.barManualSetMeal,
            this.barEditItem_Meal,
            this.barManualOk,
            this.barInsertUser_Old,
            this.barSelectUser2,
            this.barFromXlsx,
            this.barFromDB,
            this.barCheck,
            this.barInsertUser});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 11;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LookUpEdit_Meal});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSelectUser2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barAutoSetMeal, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barManualSetMeal, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem_Meal, "", false, true, true, 107),
            new DevExpress.XtraBars.LinkPersistInfo(this.barManualOk),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheck, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barInsertUser, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSelectUser, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barInsertUser_Old, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBar_UserList;
            this.bar2.Text = "Main menu";
            // 
            // barSelectUser2
            // 
            this.barSelectUser2.Caption = "1、选择人员";
            this.barSelectUser2.Id = 6;
            this.barSelectUser2.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.undo_16x16;
            this.barSelectUser2.ImageOptions.LargeImage = global::CheckUpManagerFifthly.Properties.Resources.undo_32x32;
            this.barSelectUser2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barFromXlsx, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFromDB)});
            this.barSelectUser2.Name = "barSelectUser2";
            // 
            // barFromXlsx
            // 
            this.barFromXlsx.Caption = "从文件导入";
            this.barFromXlsx.Id = 7;
            this.barFromXlsx.Name = "barFromXlsx";
            this.barFromXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFromXlsx_ItemClick);
            // 
            // barFromDB
            // 
            this.barFromDB.Caption = "从数据库导入";
            this.barFromDB.Id = 8;
            this.barFromDB.Name = "barFromDB";
            this.barFromDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barFromDB_ItemClick);
            // 
            // barAutoSetMeal
            // 
            this.barAutoSetMeal.Caption = "2、自动匹配套餐";
            this.barAutoSetMeal.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barAutoSetMeal.Id = 1;
            this.barAutoSetMeal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barAutoSetMeal.ImageOptions.Image")));
            this.barAutoSetMeal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAutoSetMeal.ImageOptions.LargeImage")));
            this.barAutoSetMeal.Name = "barAutoSetMeal";
            this.barAutoSetMeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAutoSetMeal_ItemClick);
            // 
            // barManualSetMeal
            // 
            this.barManualSetMeal.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barManualSetMeal.Caption = "2、手动设置套餐";
            this.barManualSetMeal.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barManualSetMeal.Id = 2;
            this.barManualSetMeal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barManualSetMeal.ImageOptions.Image")));
            this.barManualSetMeal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barManualSetMeal.ImageOptions.LargeImage")));
            this.barManualSetMeal.Name = "barManualSetMeal";
            // 
            // barEditItem_Meal
            // 
            this.barEditItem_Meal.Edit = this.LookUpEdit_Meal;
            this.barEditItem_Meal.Id = 3;
            this.barEditItem_Meal.Name = "barEditItem_Meal";
            // 
            // LookUpEdit_Meal
            // 
            this.LookUpEdit_Meal.AutoHeight = false;
            this.LookUpEdit_Meal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEdit_Meal.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MEAL_ID", "套餐id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MEAL_NAME", "套餐名称")});
            this.LookUpEdit_Meal.Name = "LookUpEdit_Meal";
            this.LookUpEdit_Meal.NullText = "";
            // 
            // barManualOk
            // 
            this.barManualOk.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.barManualOk.Caption = "确定";
            this.barManualOk.Id = 4;
            this.barManualOk.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barManualOk.ItemAppearance.Normal.Options.UseFont = true;
            this.barManualOk.Name = "barManualOk";
            this.barManualOk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManualOk_ItemClick);
            // 
            // barCheck
            // 
            this.barCheck.Caption = "3、格式校验";
            this.barCheck.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barCheck.Id = 9;
            this.barCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheck.ImageOptions.Image")));
            this.barCheck.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheck.ImageOptions.LargeImage")));
            this.barCheck.Name = "barCheck";
            this.barCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
            // 
            // barInsertUser
            // 
            this.barInsertUser.Caption = "4、导入人员";
            this.barInsertUser.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barInsertUser.Id = 10;
            this.barInsertUser.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.assignto_16x16;
            this.barInsertUser.ImageOptions.LargeImage = global::CheckUpManagerFifthly.Properties.Resources.assignto_32x32;
            this.barInsertUser.Name = "barInsertUser";
            this.barInsertUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInsertUser_ItemClick);
            // 
            // barSelectUser
            // 
            this.barSelectUser.Caption = "1、选择人员old";
            this.barSelectUser.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barSelectUser.Id = 0;
            this.barSelectUser.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSelectUser.ImageOptions.Image")));
            this.barSelectUser.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSelectUser.ImageOptions.LargeImage")));
            this.barSelectUser.Name = "barSelectUser";
            this.barSelectUser.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSelectUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSelectUser_ItemClick);
            // 
            // barInsertUser_Old
            // 
            this.barInsertUser_Old.Caption = "4、导入人员old";
            this.barInsertUser_Old.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barInsertUser_Old.Id = 5;
            this.barInsertUser_Old.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barInsertUser_Old.ImageOptions.Image")));
            this.barInsertUser_Old.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barInsertUser_Old.ImageOptions.LargeImage")));
            this.barInsertUser_Old.Name = "barInsertUser_Old";
            this.barInsertUser_Old.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barInsertUser_Old.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInsertUser_Old_ItemClick);
            // 
            // standaloneBar_UserList
            // 
            this.standaloneBar_UserList.CausesValidation = false;
            this.standaloneBar_UserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standaloneBar_UserList.Location = new System.Drawing.Point(0, 0);
            this.standaloneBar_UserList.Manager = this.barManager1;
            this.standaloneBar_UserList.Name = "standaloneBar_UserList";
            this.standaloneBar_UserList.Size = new System.Drawing.Size(1221, 47);
            this.standaloneBar_UserList.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1269, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 754);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1269, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 754);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1269, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 754);
            // 
            // panelUserList
            // 
            this.panelUserList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelUserList.Controls.Add(this.standaloneBar_UserList);
            this.panelUserList.Location = new System.Drawing.Point(24, 207);
            this.panelUserList.Name = "panelUserList";
            this.panelUserList.Size = new System.Drawing.Size(1221, 47);
            this.panelUserList.TabIndex = 6;
            // 
            // grdUserList
            // 
            this.grdUserList.ContextMenuStrip = this.contextMenuStrip1;
            this.grdUserList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdUserList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdUserList.Location = new System.Drawing.Point(24, 258);
            this.grdUserList.MainView = this.grvUserList;
            this.grdUserList.Name = "grdUserList";
            this.grdUserList.Size = new System.Drawing.Size(1221, 240);
            this.grdUserList.TabIndex = 4;
            this.grdUserList.UseEmbeddedNavigator = true;
            this.grdUserList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUserList});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除选中的人员ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 26);
            // 
            // 删除选中的人员ToolStripMenuItem
            // 
            this.删除选中的人员ToolStripMenuItem.Name = "删除选中的人员ToolStripMenuItem";
            this.删除选中的人员ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.删除选中的人员ToolStripMenuItem.Text = "删除选中的人员";
            this.删除选中的人员ToolStripMenuItem.Click += new System.EventHandler(this.删除选中的人员ToolStripMenuItem_Click);
            // 
            // grvUserList
            // 
            this.grvUserList.GridControl = this.grdUserList;
            this.grvUserList.Name = "grvUserList";
            this.grvUserList.OptionsBehavior.Editable = false;
            this.grvUserList.OptionsCustomization.AllowFilter = false;
            this.grvUserList.OptionsCustomization.AllowGroup = false;
            this.grvUserList.OptionsCustomization.AllowSort = false;
            this.grvUserList.OptionsMenu.EnableColumnMenu = false;
            this.grvUserList.OptionsMenu.EnableFooterMenu = false;
            this.grvUserList.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvUserList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvUserList.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvUserList.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvUserList.OptionsMenu.ShowSplitItem = false;
            this.grvUserList.OptionsSelection.MultiSelect = true;
            this.grvUserList.OptionsView.ColumnAutoWidth = false;
            this.grvUserList.OptionsView.ShowGroupPanel = false;
            this.grvUserList.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvUserList_CustomDrawRowIndicator);
            this.grvUserList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvUserList_RowCellStyle);
            this.grvUserList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvUserList_RowStyle);
            // 
            // grdMeal
            // 
            this.grdMeal.Location = new System.Drawing.Point(24, 43);
            this.grdMeal.MainView = this.grvMeal;
            this.grdMeal.Name = "grdMeal";
            this.grdMeal.Size = new System.Drawing.Size(1221, 117);
            this.grdMeal.TabIndex = 5;
            this.grdMeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMeal});
            // 
            // grvMeal
            // 
            this.grvMeal.GridControl = this.grdMeal;
            this.grvMeal.Name = "grvMeal";
            this.grvMeal.OptionsBehavior.Editable = false;
            this.grvMeal.OptionsCustomization.AllowFilter = false;
            this.grvMeal.OptionsCustomization.AllowGroup = false;
            this.grvMeal.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.grvMeal.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvMeal.OptionsCustomization.AllowRowSizing = true;
            this.grvMeal.OptionsCustomization.AllowSort = false;
            this.grvMeal.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvMeal.OptionsFilter.AllowFilterEditor = false;
            this.grvMeal.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.grvMeal.OptionsFilter.AllowMRUFilterList = false;
            this.grvMeal.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.grvMeal.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.grvMeal.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.grvMeal.OptionsMenu.EnableColumnMenu = false;
            this.grvMeal.OptionsMenu.EnableFooterMenu = false;
            this.grvMeal.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvMeal.OptionsMenu.ShowAutoFilterRowItem = false;
            this.grvMeal.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.grvMeal.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvMeal.OptionsMenu.ShowSplitItem = false;
            this.grvMeal.OptionsSelection.MultiSelect = true;
            this.grvMeal.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlItem_Tip});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1269, 711);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1249, 164);
            this.layoutControlGroup2.Text = "此团体可选套餐";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.grdMeal;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1225, 121);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 164);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1249, 338);
            this.layoutControlGroup3.Text = "待导入人员列表";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelUserList;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1225, 51);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grdUserList;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1225, 244);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem_Tip
            // 
            this.layoutControlItem_Tip.Control = this.memoEdit1;
            this.layoutControlItem_Tip.Location = new System.Drawing.Point(0, 502);
            this.layoutControlItem_Tip.Name = "layoutControlItem_Tip";
            this.layoutControlItem_Tip.Size = new System.Drawing.Size(1249, 189);
            this.layoutControlItem_Tip.Text = "导入提醒";
            this.layoutControlItem_Tip.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // FrmInputByGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1269, 754);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmInputByGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分组条件导入人员";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmInputByGroup_FormClosing);
            this.Load += new System.EventHandler(this.FrmInputByGroup_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Gr_Batch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEdit_Meal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelUserList)).EndInit();
            this.panelUserList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUserList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_Top;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl grdUserList;
        /// <summary>
        /// View over userDT with editing, sorting, filtering and grouping turned off, so the rows
        /// change only through this form's code.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvUserList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.GridControl grdMeal;
        /// <summary>
        /// Meal view that GetMealNameByCondtion and barManualOk_ItemClick read row by row through
        /// GridClass; its 匹配人数 cells hold the match counts.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvMeal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Shows the group name; its Tag holds the group id read by every group query.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnGroup;
        /// <summary>
        /// Batch picker whose value is GR_BATCH_ID and whose text is GRBATCH; auto matching writes
        /// that text into each row's batch cell.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUp_Gr_Batch;
        private DevExpress.XtraEditors.PanelControl panelUserList;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBar_UserList;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barSelectUser;
        private DevExpress.XtraBars.BarLargeButtonItem barAutoSetMeal;
        private DevExpress.XtraBars.BarLargeButtonItem barManualSetMeal;
        /// <summary>
        /// Holds the MEAL_ID chosen for manual matching.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem_Meal;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUpEdit_Meal;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem barManualOk;
        private DevExpress.XtraBars.BarLargeButtonItem barInsertUser_Old;
        /// <summary>
        /// Read-only hint box filled by the old import path and cleared whenever a list is loaded
        /// or matched.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Tip;
        private DevExpress.XtraBars.BarSubItem barSelectUser2;
        private DevExpress.XtraBars.BarLargeButtonItem barFromXlsx;
        private DevExpress.XtraBars.BarLargeButtonItem barFromDB;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除选中的人员ToolStripMenuItem;
        /// <summary>
        /// Step three; it runs CheckData and is disabled while either worker runs.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barCheck;
        /// <summary>
        /// Step four; it imports only a list whose every row reads 校验正确.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barInsertUser;
    }
}
