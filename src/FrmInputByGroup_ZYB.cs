/*
 * Collects people for an occupational-health group check-up, matches each one to a package of the
 * chosen group batch, validates the rows and passes them to ExlBF.importExcel_ZYB. Choosing a
 * batch loads mealDT into the package grid and the manual lookup, and also loads the people
 * already registered in that batch. People come from an Excel template or from InsertFromDB and
 * are merged into userDT, whose columns follow strColName; every merge calls
 * barAutoSetMeal_ItemClick, which fills sex, age and birth date from ID cards and starts a worker
 * running AutoRePlaceMeal. That worker fills defaults, matches packages through Invoke on the UI
 * thread and then runs CheckData, which writes each row's 校验结果; doubleCheckNum feeds the progress
 * bar across these passes. Import is allowed only when every row reads 校验正确. Separately, focusing
 * a package row and pressing 确认 saves which harmful factors map to that package for the group,
 * batch and sex.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ExcelFormat;
using DevExpress.XtraCharts;
using System.Collections.Concurrent;
using Common;
using CheckUpBF;
using CheckUpBE;

namespace CheckUpManager5
{
    public partial class FrmInputByGroup_ZYB : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Workstation ID. It is passed to ExlBF when loading nations and importing, and to
        /// zybBF.Insert when saving a package's harmful-factor mapping.
        /// </summary>
        int workID;
        /// <summary>
        /// Packages of the current group and batch. SetMealDTByGroupIdBatchId replaces this table
        /// and binds it to both grdMeal and LookUpEdit_Meal, so the grid and the manual lookup list
        /// the same packages. GetMealsDate reads each package's date window from it.
        /// </summary>
        DataTable mealDT;
        /// <summary>
        /// Rows waiting for import, with one string column per template name. Automatic matching
        /// adds 校验结果 and 套餐数. The table is bound to grdUserList, and grid row handles are used
        /// directly as row indexes into it.
        /// </summary>
        DataTable userDT;
        /// <summary>
        /// People already registered in the chosen group and batch. The second validation pass
        /// flags a row whose ID card appears in IDENTITY_CARD here.
        /// </summary>
        DataTable GroupBatchClientDT;
        /// <summary>
        /// Nation names. A row whose 民族 does not exactly equal a NATION_TYPE_NAME here fails
        /// validation.
        /// </summary>
        DataTable nationDT;
        bool caninsert = false;
        /// <summary>
        /// The single live instance that Init_FrmInputByGroup2 hands out until the form is
        /// disposed.
        /// </summary>
        static FrmInputByGroup_ZYB frmInputByGroupObj;
        /// <summary>
        /// Raised after importExcel_ZYB returns. It carries that call's integer result and this
        /// form, so the caller that opened the form can react to the import.
        /// </summary>
        public event Action<int, Form> EvenImport;
        /// <summary>
        /// Template header list, split on 、 into 31 names. It sets userDT's columns in Init_UserDT
        /// and the exact count CheckCol demands of an Excel file, so adding or removing a name
        /// changes which files are accepted.
        /// </summary>
        string strColName = "客户编号、姓名、性别、年龄、出生日期、婚否、身份证号、地址、民族、固定电话、手机、团体名称、等级、批次、套餐名称、排检开始时间、排检结束时间、业务员编码、登记类型、护照、一级团体、二级团体、三级团体、工号、总工龄、接害工龄、工种、车间、职业禁忌、类别、有害因素";
        /// <summary>
        /// The APPLYSEX_NAME value that fits either sex during matching. Manual assignment also
        /// uses it as the sex of a row whose 性别 is empty.
        /// </summary>
        string strDefaultSex = "通用";
        /// <summary>
        /// Set on load to the first marriage type. A package that carries this value fits any
        /// marital status, empty 婚否 cells are filled with it, and validation accepts it.
        /// </summary>
        string strDefalutMarr = string.Empty;
        /// <summary>
        /// Set on load to the first client class. A package with this class fits any 等级, and empty
        /// 等级 cells receive it.
        /// </summary>
        string strDefalutLevel = string.Empty;
        /// <summary>
        /// Written into empty 民族 cells before validation, so those rows pass the nation check only
        /// if nationDT holds this name.
        /// </summary>
        string strDefalutNation = "不清楚";
        string strDefalutRegType = "团体";//如果模板没填登记类型字段默认为团体登记
        /// <summary>
        /// Loaded from a system parameter on load. When it is false, the second validation pass
        /// marks every row without 客户编号, so such a row can never reach 校验正确.
        /// </summary>
        bool CCodeIsNullInport = false;
        /// <summary>
        /// Dictionary tables for 工种 and 车间. CheckData uses them to check entered codes and replace
        /// each code with its display name.
        /// </summary>
        DataTable workTypeDT;
        DataTable workShopDT;
        DataTable TabooDT;
        AutoResetEvent AutoResetEventObj = new AutoResetEvent(false);
        /// <summary>
        /// Worker thread that runs AutoRePlaceMeal. It is a background thread, and FormClosing
        /// aborts it if it was started.
        /// </summary>
        Thread ThreadObj = null;
        /// <summary>
        /// Turns on the red cell marking in grvUserList_RowCellStyle. Auto matching sets it at
        /// start; reloading the list or changing the batch's packages clears it, so marks from an
        /// earlier run are not shown.
        /// </summary>
        bool IsAutoReplaced = false;
        /// <summary>
        /// Progress count shared by AutoRePlaceMeal and CheckData. Each row adds one during
        /// matching and one in each of CheckData's two passes, which is why the bar's maximum is
        /// rows × 3; for example, 40 rows count up to 120.
        /// </summary>
        int doubleCheckNum = 0;
        /// <summary>
        /// 设计器生成
        /// </summary>
        public FrmInputByGroup_ZYB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="workID">工作站id</param>
        /// <param name="groupId">团体id</param>
        /// <param name="groupName">团体名称</param>
        /// <param name="table">套餐</param>
        public FrmInputByGroup_ZYB(int workID, int groupId, string groupName, DataTable table)
        {
            // The group comes in through btnGroup's Tag and Text, and the batch, package and save
            // code read it back from there. The given package table is kept only until Load finds
            // a batch and reloads the packages.
            InitializeComponent();
            this.workID = workID;
            btnGroup.Tag = groupId;
            btnGroup.Text = groupName;
            mealDT = table;
            // The dictionaries load here, before the form is shown, because the worker thread
            // later reads workTypeDT, workShopDT and the editors' data sources.
            init_WorkType();
            Init_WorkShop();
            init_TraceType();
            init_IndustryType();
            init_HarmfulFactors();
            // The harmful-factor dictionary also fills the checked list and replaces the
            // designer's sample item. Item values are the integer WZ_ZDB_ID, which the
            // package-mapping code compares and saves.
            DataTable dt = (DataTable)chkHarmfulFactors.Properties.DataSource;
            if (dt != null && dt.Rows.Count > 0)
            {
                checkedListBoxControl1.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    checkedListBoxControl1.Items.Add(StaticTool.ToInt(dt.Rows[i]["WZ_ZDB_ID"]), dt.Rows[i]["NAME"].ToString().Trim());
                }
            }
            
        }

        /// <summary>
        /// Returns the existing form while it is still open. The arguments are used only when a new
        /// form is built; for example, a second call with another group while the first form is
        /// open returns the first form unchanged.
        /// </summary>
        public static FrmInputByGroup_ZYB Init_FrmInputByGroup2(int workID, int groupId, string groupName, DataTable table)
        {
            if (frmInputByGroupObj == null || frmInputByGroupObj.IsDisposed)
            {
                frmInputByGroupObj = new FrmInputByGroup_ZYB(workID, groupId, groupName, table);
                return frmInputByGroupObj;
            }
            else
                return frmInputByGroupObj;
        }

        private void btnGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        
        }
        /// <summary>
        /// Builds an empty userDT with one string column per template name and skips empty pieces
        /// of the split. Lookups by template name therefore find their column even before any file
        /// is loaded.
        /// </summary>
        void Init_UserDT()
        {
            userDT = new DataTable();
            string[] colName = strColName.Split('、');
            for (int i = 0; i < colName.Length; i++)
            {
                if (colName[i] != string.Empty)
                {
                    userDT.Columns.Add(colName[i], typeof(string)); 
                }
            }
        }

        private void FrmInputByGroup2_Load(object sender, EventArgs e)
        {
            // userDT must exist before any import handler runs, because both merge paths start by
            // reading its row count.
            Init_UserDT();
            strDefaultSex = "通用";
            // The default marriage type and default class are the first rows of their tables, so
            // each table needs at least one row for the form to load.
            strDefalutMarr =  new Kh_marriage_typeBF().GetAll().Rows[0]["MARRIAGE_TYPE_NAME"].ToString();
            strDefalutLevel = new Ka_client_classBF().GetAll().Rows[0]["CLASS_NAME"].ToString();
            nationDT = new ExlBF(true, workID, 1).GetNationList();
            CCodeIsNullInport = new Query_sys_para_lstBF().PaiJ_IsInBookingToCheck();
            if (btnGroup.Tag != null && StaticTool.ToInt(btnGroup.Tag) != 0)
            {
                Tt_gr_batchBF tt_gr_batchBFObj = new Tt_gr_batchBF();
                // Batches are looked up for the group first. When there are none, the parent's
                // batches are used; with neither, the user is asked to create a batch and the
                // package grid stays unbound.
                DataTable dt = tt_gr_batchBFObj.GetTT_BatchByGroup_id(StaticTool.ToInt(btnGroup.Tag));//先查询团体下的批次
                if (dt.Rows.Count == 0)//当团体下没有批次时查询他的父节点的批次
                {
                    dt = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnGroup.Tag));
                }
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("此团体还没有批次信息，请先创建批次！");
                }
                else
                {
                    // The batch lookup shows GRBATCH and yields GR_BATCH_ID. Packages and
                    // registered people are then loaded for whatever batch value the editor holds
                    // at this point.
                    lookUp_Gr_Batch.Properties.DataSource = dt;

                    lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                    lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                    SetMealDTByGroupIdBatchId(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(lookUp_Gr_Batch.EditValue));

                    GroupBatchClientDT = new Tt_groupsQueryBF().GetTT_Group_Batch_RegInClient(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(lookUp_Gr_Batch.EditValue));
                }
            }
        }
        /// <summary>
        /// Each dictionary load passes its own first number to Wz_zdbBF.GetDateByWZ_ZDFLB_ID with
        /// the same second argument, and keeps the table for the validation code.
        /// </summary>
        void init_WorkType()
        {
            workTypeDT = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10001, 2);
        }
        void Init_WorkShop()
        {
            workShopDT = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10002, 2);
        }
        void Init_Taboo()
        {
            TabooDT = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10005, 2);
        }
        /// <summary>
        /// Industry types are bound by WZ_ZDB_ID, so the editor's value is a code. AutoRePlaceMeal
        /// copies that code into empty 类别 cells, and CheckData then turns it into the NAME.
        /// </summary>
        void init_IndustryType()
        {
            lookUp_IndustryType.Properties.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10003, 2);
            lookUp_IndustryType.Properties.DisplayMember = "NAME";
            lookUp_IndustryType.Properties.ValueMember = "WZ_ZDB_ID";
        }

        /// <summary>
        /// The harmful-factor editor is also bound by WZ_ZDB_ID. Its value string is copied into
        /// empty 有害因素 cells, and CheckData splits it on ';', the same separator the designer sets
        /// for this editor.
        /// </summary>
        void init_HarmfulFactors()
        {
            chkHarmfulFactors.Properties.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10004, 2);
            chkHarmfulFactors.Properties.DisplayMember = "NAME";
            chkHarmfulFactors.Properties.ValueMember = "WZ_ZDB_ID";
        }
        /// <summary>
        /// 初始化行业类型
        /// </summary>
        void init_TraceType()
        {
            // A result of -1 from ExistZybType leads to inserting the occupational trade type with
            // a sequence ID. The call is repeated after binding, so the editor selects the ID that
            // exists at that point.
            int id;
            Kh_client_zybBF BFObj = new Kh_client_zybBF();
            //先查询库里面是否存在职业病tj_trade_type类型
            if (BFObj.ExistZybType() == -1)
            {
                string sqlInsert = "insert into tj_trade_type(trade_type_id,create_by,modify_by, use_state_id,trade_type_name, place,pym,KEY,can_del,is_show,is_defalt_show) " +
                                   "values(SEQ_TJ_TRADE_TYPE.Nextval, 6, 6, 1, '职业病', 99, 'ZYB', 'ZYB', 0, 1, 1)";
                // A failed insert is only reported. The trade types are still bound, and the
                // selection takes whatever the second ExistZybType call returns.
                if (BFObj.ExecuteNonQuery(sqlInsert) > 0)
                {
                }
                else
                    MessageBox.Show("职业病类型添加失败");
            }
            lookUp_TraceType.Properties.DataSource = new Tj_trade_typeBF().GetAll();
            lookUp_TraceType.Properties.DisplayMember = "TRADE_TYPE_NAME";
            lookUp_TraceType.Properties.ValueMember = "TRADE_TYPE_ID";
            id = new Kh_client_zybBF().ExistZybType();
            lookUp_TraceType.EditValue = id;
        }

        void SetMealDTByGroupIdBatchId(int groupId,int batchId)
        {
           // Replaces the package table for the group and batch and rebinds it to both the grid
           // and the manual-assignment lookup before hiding ID columns. Matching, manual
           // assignment and date checks therefore all read the same packages.
           mealDT = new MealBF().GetMealDTByGroupBatchId(groupId, batchId);
            grdMeal.DataSource = mealDT;
            FormatGrid();
            LookUpEdit_Meal.DataSource = mealDT;
            LookUpEdit_Meal.DisplayMember = "MEAL_NAME";
            LookUpEdit_Meal.ValueMember = "MEAL_ID";
        }

        /// <summary>
        /// Hides the ID, sex-ID and date columns, which matching and saving still read through
        /// GridClass, and gives the remaining columns captions.
        /// </summary>
        void FormatGrid()
        {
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

        bool CheckCol(DataTable tempDT)
        {
            // Counts file headers that occur inside the template list and accepts the file only
            // when that count equals the 31 template names. The test is a substring search on the
            // whole list, so column order does not matter and unknown headers are not counted; all
            // 31 names plus a 备注 column give 31 and pass, while one missing name gives 30 and
            // fails.
            bool result = true;
            string[] colName = strColName.Split('、');
            int tmpNum = 0;
            for (int i = 0; i < tempDT.Columns.Count; i++)
            {
                string tmpColName = tempDT.Columns[i].ColumnName.Trim();
                if (strColName.Contains(tmpColName))
                {
                    tmpNum++;
                }
            }
            if (tmpNum != colName.Length)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 过滤表达式中的字符串值转义
        /// </summary>
        string EscapeFilterValue(string value)
        {
            // Doubles single quotes for literals in DataTable.Select filters, so O'Brien becomes
            // O''Brien and the filter stays well formed. Null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Older Excel import that merges by name plus ID card. Its toolbar item is never shown,
        /// and unlike barFromXlsx it does not start matching. The dialog result is not checked: a
        /// cancelled dialog leaves FileName empty, and nothing happens.
        /// </summary>
        private void barSelectUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //选择excel文件
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Microsoft Office Excel 工作簿(*.xlsx,*.xls)|*.xlsx;*.xls";
            ofd.ShowDialog();
            if (ofd.FileName != string.Empty)
            {
                SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
                ExcelHelper excel = new ExcelHelper(ofd.FileName);
                // Only the first sheet is read, and its first row supplies the column names that
                // CheckCol tests.
                DataTable tempDT = excel.GetTableFromXLSX(0);
                //判断Excel第一行的列名和模板的列名是否一致
                if (!CheckCol(tempDT))
                {
                    SplashScreenHelper.CloseSplashScreen();
                    MessageBox.Show("文件模板列不正确，请确认！", "格式错误");
                    return;
                }
                //判断列表里是否已经存在人员
                if (userDT.Rows.Count == 0)
                {
                    // An empty list is replaced by a copy of the file's table, so its columns come
                    // from the file rather than from Init_UserDT.
                    userDT = tempDT.Copy();
                }
                else
                {
                    // The count is taken before any rows are appended. Rows added from this file
                    // are compared only with rows that were already there, not with each other.
                    int rowCount = userDT.Rows.Count;
                    //已经存在人员则判断新导入是否存在此人
                    for (int i = 0; i < tempDT.Rows.Count; i++)
                    {
                        string tmpName = tempDT.Rows[i]["姓名"].ToString().Trim();
                        string tmpCard = tempDT.Rows[i]["身份证号"].ToString().Trim();
                        //原名单里不存在
                        bool noExist = true;
                        for (int j = 0; j < rowCount; j++)
                        {
                            string tmpOldName = userDT.Rows[j]["姓名"].ToString().Trim();
                            string tmpOldCard = userDT.Rows[j]["身份证号"].ToString().Trim();
                            if (tmpName == tmpOldName && tmpCard == tmpOldCard)//姓名和身份证都相同则视为相同的人员,则替换
                            {
                                // A match overwrites the existing row in place, so the person
                                // keeps their position and row number.
                                userDT.Rows[j].ItemArray = tempDT.Rows[i].ItemArray;
                                noExist = false;
                                break;
                            }
                        }
                        if (noExist)//当前行代表的人员不存在于名单中
                        {
                            // Rows are added through ItemArray, which copies values by position.
                            // The file's column order must therefore match userDT's for each value
                            // to land in the right column.
                            DataRow dr = userDT.NewRow();
                            dr = tempDT.Rows[i];
                            userDT.Rows.Add(dr.ItemArray);
                        }
                    }
                }
                // Rebinding shows the merged table, and red marking stays off until matching runs
                // again.
                grdUserList.DataSource = userDT;
                IsAutoReplaced = false;
                SplashScreenHelper.CloseSplashScreen();
            }
        }

        private void lookUp_Gr_Batch_EditValueChanged(object sender, EventArgs e)
        {
            if ((btnGroup.Tag != null && StaticTool.ToInt(btnGroup.Tag) != 0))
            {
                // IS_END of the selected batch row; 是 means the batch has ended. The selection is
                // then cleared, which re-enters this handler with a null value that returns at the
                // next check.
                object isOver = lookUp_Gr_Batch.GetColumnValue("IS_END");
                if (isOver != null && isOver.ToString() != string.Empty)
                {
                    if (isOver.ToString().Trim() == "是")
                    {
                        MessageBox.Show("团体所选批次已经结束，请确认！");
                        lookUp_Gr_Batch.EditValue = null;
                        return;
                    }
                }
              
                if (lookUp_Gr_Batch.EditValue == null)
                {
                    return;
                }
                // With people already listed, the user must confirm, because their package
                // assignments belong to the old batch.
                if (grvUserList.DataRowCount != 0)
                {
                    DialogResult result = MessageBox.Show("批次重新选择后需要重新匹配套餐，是否继续？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                }
                // Packages and already-registered people are reloaded for the new batch. Both feed
                // matching and the duplicate check in validation.
                SetMealDTByGroupIdBatchId(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(lookUp_Gr_Batch.EditValue));
                GroupBatchClientDT = new Tt_groupsQueryBF().GetTT_Group_Batch_RegInClient(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(lookUp_Gr_Batch.EditValue));
                if (grvUserList.DataRowCount > 0)
                {
                    //如果已经导入人员，则选择批次不同 套餐清空
                    bool doRemove = false;
                    // Existing 套餐名称 and 校验结果 cells are cleared only when the list has a 套餐名称
                    // column, because those assignments were made from the previous batch's
                    // packages.
                    for (int i = 0; i < grvUserList.Columns.Count; i++)
                    {
                        if (grvUserList.Columns[i].FieldName.Trim() == "套餐名称")
                        {
                            doRemove = true;
                            break;
                        }
                    }
                    if (doRemove)
                    {
                        for (int i = 0; i < grvUserList.DataRowCount; i++)
                        {
                            GridClass.DeSetRowCellValue(grvUserList, i, "套餐名称", string.Empty);
                            GridClass.DeSetRowCellValue(grvUserList, i, "校验结果", string.Empty);
                        }
                        IsAutoReplaced = false;
                    }
                   
                }
            }
        }

        /// <summary>
        /// Returns the first package, in grid order, that fits the person, and adds one to that
        /// package's 匹配人数. pesonToMealCount counts every fitting package, so a value above one
        /// marks an ambiguous match. An empty sex or age returns an empty name and leaves the count
        /// unchanged. The method reads grvMeal, so it must run on the UI thread.
        /// </summary>
        string GetMealNameByCondtion(string sexName, string age, string marrType, string clientLevel,
            string strDefaultSex, string strDefalutMarr, string strDefalutLevel, ref int pesonToMealCount)
        {
            string mealName = string.Empty;
            if (sexName.Trim() == string.Empty || age.Trim() == string.Empty)
            {
                return mealName;
            }
            // An empty marriage type or class is replaced by the default, which every package
            // accepts through its own default value.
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
                string tmpSex = GridClass.DeGetRowCellValue(grvMeal, i, "APPLYSEX_NAME").Trim();
                int tmpBeginAge = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "AGE_START").Trim());
                int tmpEndAge = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "AGE_END").Trim());
                string tmpMarr = GridClass.DeGetRowCellValue(grvMeal, i, "MARRIAGE_TYPE_NAME").Trim();
                string tmpClientLevel = GridClass.DeGetRowCellValue(grvMeal, i, "CLASS_NAME").Trim();

                // A package fits when its sex is the any-sex value or equals the person's, the age
                // lies in AGE_START..AGE_END inclusive, its class is the default or equals the
                // person's, and its marriage is the default or contains the person's text, so 已婚
                // accepts 已. Example: a 35-year-old 男 against A (通用, 18–60) and B (男, 30–40) gets
                // A, with the count at 2.
                if (!(tmpSex == strDefaultSex || tmpSex == sexName.Trim()))
                {
                    continue;
                }
                if (!(StaticTool.ToInt(age) >= tmpBeginAge && StaticTool.ToInt(age) <= tmpEndAge))
                {
                    continue;
                }
                if (!(tmpClientLevel == strDefalutLevel || tmpClientLevel == clientLevel))
                {
                    continue;
                }
                if  (!(tmpMarr.Trim() == strDefalutMarr || tmpMarr.Contains(marrType)))
                {
                    continue;
                }
                // Only the first fitting package is named and counted in 匹配人数; later fits only
                // raise pesonToMealCount.
                if (mealName == string.Empty)
                {
                    mealName = GridClass.DeGetRowCellValue(grvMeal, i, "MEAL_NAME").Trim();
                    int tmpCount = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "匹配人数"));
                    tmpCount++;
                    GridClass.DeSetRowCellValue(grvMeal, i, "匹配人数", tmpCount);
                }
                pesonToMealCount++;
            }
            return mealName;
        }

        /// <summary>
        /// Entry point for automatic matching. The import paths also call it directly with null
        /// arguments right after merging rows, so it must not use sender or e.
        /// </summary>
        private void barAutoSetMeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //当列表中存在人员时，替换套餐名称项
            if (grvUserList.DataRowCount == 0)
            {
                MessageBox.Show("没有可以匹配套餐的人员记录，请确认！");
                return;
            }
            // Counts columns whose names contain any of six required words. The template yields
            // exactly six; a list missing one of them, for example 等级, gives five and is refused.
            int colCount = 0;
            for (int i = 0; i < grvUserList.Columns.Count; i++)
            {
                if (grvUserList.Columns[i].FieldName.Trim().Contains("性别") || grvUserList.Columns[i].FieldName.Trim().Contains("年龄") ||
                    grvUserList.Columns[i].FieldName.Trim().Contains("婚否") || grvUserList.Columns[i].FieldName.Trim().Contains("等级") ||
                    grvUserList.Columns[i].FieldName.Trim().Contains("套餐名称") || grvUserList.Columns[i].FieldName.Trim().Contains("批次"))
                {
                    colCount++;
                }
            }
            if (colCount != 6)
            {
                MessageBox.Show("无法自动进行匹配操作，请确认人员列表中存在以下列名\r\n性别、年龄、婚否、等级、套餐名称、批次"); 
                return;
            }
            // Package counts are reset because GetMealNameByCondtion adds to them one row at a
            // time.
            for (int i = 0; i < grvMeal.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(grvMeal, i, "匹配人数", 0);
            }
            // The result column is added to the table and the grid once, pinned leftmost at 200
            // pixels so messages stay visible while scrolling.
            if (!userDT.Columns.Contains("校验结果")) //判断是否已经进行过校验
            {
                userDT.Columns.Add("校验结果", typeof(string));
                grvUserList.BeginUpdate();
                DevExpress.XtraGrid.Columns.GridColumn colNum = new DevExpress.XtraGrid.Columns.GridColumn();
                colNum.FieldName = "校验结果";
                grvUserList.Columns.Add(colNum);
                grvUserList.EndUpdate();
                grvUserList.Columns["校验结果"].VisibleIndex = 0;
                grvUserList.Columns["校验结果"].Width = 200;
                grvUserList.Columns["校验结果"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            }
            // Three steps per row: one during matching and one in each CheckData pass.
            progressBarControl1.Properties.Maximum = userDT.Rows.Count * 3;
            progressBarControl1.Text = "0";

            layoutControlItem_Process.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            IsAutoReplaced = true;
            doubleCheckNum = 0;

            // Runs on the UI thread before the worker starts. A valid ID card always replaces
            // 出生日期, and it fills 性别 and 年龄 only when those cells are empty and the card gives a
            // known sex and an age.
            for (int i = 0; i < userDT.Rows.Count; i++)
            {
                string tmpGender = userDT.Rows[i]["性别"].ToString().Trim();
                string tmpAge = userDT.Rows[i]["年龄"].ToString().Trim();
                string tmpCard = userDT.Rows[i]["身份证号"].ToString().Trim();
                //判断身份证是否存在

                if (tmpCard != string.Empty)
                {
                    bool IsValidateCard = StaticTool.IsValidIdCard(tmpCard);
                    if (IsValidateCard)
                    {
                        string tmpGenderWithIDCard = StaticTool.GetSexWithIdCard(tmpCard).Trim();
                        string tmpAgeWithIDCard = StaticTool.GetAgeWithIdCard(tmpCard).Trim();
                        string tmpBirthday = StaticTool.GetBirthdayWithIdCard(tmpCard).Trim();
                        userDT.Rows[i]["出生日期"] = tmpBirthday;
                        if (!(tmpGenderWithIDCard == "不清楚" || tmpAgeWithIDCard == string.Empty))
                        {
                            if (tmpGender == string.Empty)
                            {
                                tmpGender = tmpGenderWithIDCard;
                                userDT.Rows[i]["性别"] = tmpGender;
                            }
                            if (tmpAge == string.Empty)
                            {
                                tmpAge = tmpAgeWithIDCard;
                                userDT.Rows[i]["年龄"] = tmpAge;
                            }
                        }
                    }
                }
            }
            userDT.AcceptChanges();

            // Matching and validation run on a background thread. The buttons and the batch lookup
            // are disabled so that no second run, import or batch change can touch userDT
            // meanwhile; AutoRePlaceMeal re-enables the same controls at its end.
            ThreadObj = new Thread(() =>
            {
                AutoRePlaceMeal();
            });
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

        /// <summary>
        /// Runs on a worker thread. It fills in what package matching and the checks need: an age
        /// from the birth date, defaults for 类别 and 有害因素 taken from the form's selections, the
        /// matched package, and then CheckData. The buttons disabled by the caller are turned back
        /// on only at the end, through Invoke.
        /// </summary>
        void AutoRePlaceMeal()
        {
            // The wait screen is shown from the worker and closed at the end of this method.
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
            //增加套餐数列
            if (!userDT.Columns.Contains("套餐数"))
            {
                userDT.Columns.Add("套餐数", typeof(int));//套餐数列
            }
            string strMealName = string.Empty;
            string strMarrType = string.Empty;
            string strClientLevel = string.Empty;
            string strNation = string.Empty;
            string strRegType = string.Empty;
            DataTable ReplaceDT = new zybBF().GetMealName(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(lookUp_Gr_Batch.EditValue));
            for (int i = 0; i < userDT.Rows.Count; i++)
            {
                // First of the three progress steps per row.
                doubleCheckNum++;
                string tmpGender = userDT.Rows[i]["性别"].ToString().Trim();
                string tmpAge = userDT.Rows[i]["年龄"].ToString().Trim();

                // A missing age is computed from 出生日期, and a missing or unparseable date yields
                // "0". Such a row carries 0 rather than an empty age, and it fits only packages
                // whose age range includes 0.
                if (tmpAge == string.Empty)
                {
                    tmpAge = "0";
                    string tmpBirthday = userDT.Rows[i]["出生日期"].ToString().Trim();//计算年龄根据出生日期计算
                    if (tmpBirthday != string.Empty)
                    {
                        try
                        {
                            tmpAge = CommonAccess.BirAndAgeBF.BirToAge(tmpBirthday).ToString();
                        }
                        catch
                        {
                            tmpAge = "0";
                        }
                    }
                    else
                    {
                        tmpAge = "0";
                    }
                    userDT.Rows[i]["年龄"] = tmpAge;
                }

                // The raw values are kept before the UI delegate runs, so the delegate can tell
                // which cells were empty and fill only those with defaults.
                strMarrType = userDT.Rows[i]["婚否"].ToString().Trim();
                strClientLevel = userDT.Rows[i]["等级"].ToString().Trim();
                strNation = userDT.Rows[i]["民族"].ToString().Trim();
                strRegType = userDT.Rows[i]["登记类型"].ToString().Trim();

                // Empty 类别 and 有害因素 cells take the codes chosen at the top of the form. CheckData
                // later checks these codes and replaces them with names.
                if (userDT.Rows[i]["类别"].ToString().Trim() == string.Empty)
                {
                    userDT.Rows[i]["类别"] = lookUp_IndustryType.EditValue?.ToString();
                }
                if (userDT.Rows[i]["有害因素"].ToString().Trim() == string.Empty)
                {
                    userDT.Rows[i]["有害因素"] = chkHarmfulFactors.EditValue?.ToString();
                }


                // The meal is matched on the UI thread, which holds the meal grid, and the row takes
                // the batch and, where empty, the defaults; a short sleep follows between rows.
                this.Invoke(new EventHandler(delegate
                {
                    int pesonToMealCount = 0;
                    strMealName = GetMealNameByCondtion(tmpGender, tmpAge, strMarrType, strClientLevel, strDefaultSex, strDefalutMarr, strDefalutLevel, ref pesonToMealCount);
                    userDT.Rows[i]["套餐数"] = pesonToMealCount;
                    userDT.Rows[i]["套餐名称"] = strMealName;
                    userDT.Rows[i]["批次"] = lookUp_Gr_Batch.Text;
                    if (strMarrType == string.Empty)
                    {
                        userDT.Rows[i]["婚否"] = strDefalutMarr;
                    }
                    if (strClientLevel == string.Empty)
                    {
                        userDT.Rows[i]["等级"] = strDefalutLevel;
                    }
                    if (strNation == string.Empty)
                    {
                        userDT.Rows[i]["民族"] = strDefalutNation;
                    }
                    if (strRegType == string.Empty)
                    {
                        userDT.Rows[i]["登记类型"] = strDefalutRegType;
                    }
                    progressBarControl1.Text = doubleCheckNum.ToString();
                }));
                System.Threading.Thread.Sleep(20);
            }
            // Changes are accepted before validation, which runs on this same thread and updates
            // cells through Invoke.
            userDT.AcceptChanges();
            CheckData();//格式检查

            // Re-enables exactly the controls that were disabled before the thread started, and
            // hides the progress bar.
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
                layoutControlItem_Process.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                (grdUserList.DataSource as DataTable).AcceptChanges();
            }));
            SplashScreenHelper.CloseSplashScreen();
            
            if (ThreadObj != null)
            {
                ThreadObj.Abort();
            }
        }

        private void grvUserList_RowStyle(object sender, RowStyleEventArgs e)
        {

        }

        //替换为空时，进行底色标识
        private void grvUserList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Marks cells red only after automatic matching has run, and only in data rows. A cell
            // is marked when 套餐名称 is empty, or when 校验结果 is neither empty nor 校验正确.
            if (IsAutoReplaced)
            {
                if (e.RowHandle >= 0)
                {
                    if (e.CellValue != null)
                    {
                        if (e.Column.FieldName == "套餐名称")
                        {
                            if (e.CellValue.ToString().Trim() == string.Empty)
                            {
                                e.Appearance.BackColor = Color.Red;
                            }
                        }
                        if (e.Column.FieldName == "校验结果")
                        {
                            if (e.CellValue.ToString().Trim() != string.Empty && e.CellValue.ToString().Trim() != "校验正确")
                            {
                                e.Appearance.BackColor = Color.Red;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts the chosen package on the selected rows that fit its sex and marriage rules, then
        /// revalidates those rows on a thread-pool thread in two passes like CheckData. At the end
        /// it recounts 匹配人数 for every package from the whole list.
        /// </summary>
        private void barManualOk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barEditItem_Meal.EditValue == null)
            {
                MessageBox.Show("请先选择需要匹配的套餐！");
                return;
            }
            bool doRemove = false;
            for (int i = 0; i < grvUserList.Columns.Count; i++)
            {
                if (grvUserList.Columns[i].FieldName.Trim() == "套餐名称")
                {
                    doRemove = true;
                }
            }
            if (!doRemove)
            {
                MessageBox.Show("人员列表中不包含 套餐名称 列,无法完成操作！");
                return;
            }

            // The package name is the lookup's display text for the chosen ID; later matching
            // compares names, not IDs.
            string lookMealName = LookUpEdit_Meal.GetDisplayText(barEditItem_Meal.EditValue);
            if (lookMealName != string.Empty)
            {
                // Selected handles are used as indexes into userDT. This holds because sorting,
                // grouping and filtering are disabled on grvUserList, so handles follow table
                // order.
                int[] selectIndexs = grvUserList.GetSelectedRows();
                if (selectIndexs.Length == 0)
                {
                    return;
                }
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("确定将选择行的套餐名称替换成 {0} 吗？", lookMealName), "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                string GridSexName = string.Empty;
                string GridMarryType = string.Empty;
                string GridClientLevel = string.Empty;
                string GridMealName = string.Empty;
                int GridMealAgeStart = 0;
                int GridMealAgeEnd = 0;
                // The chosen package's rule fields are read from the grid row with the same name.
                // Only its sex and marriage are compared against each selected person.
                for (int i = 0; i < grvMeal.DataRowCount; i++)
                {
                    GridMealName = GridClass.DeGetRowCellValue(grvMeal, i, "MEAL_NAME").Trim();
                    if (GridMealName == lookMealName)
                    {
                        GridSexName = GridClass.DeGetRowCellValue(grvMeal, i, "APPLYSEX_NAME").Trim();
                        GridMarryType = GridClass.DeGetRowCellValue(grvMeal, i, "MARRIAGE_TYPE_NAME").Trim();
                        GridMealAgeStart = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "AGE_START").Trim());
                        GridMealAgeEnd = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, i, "AGE_END").Trim());
                        GridClientLevel = GridClass.DeGetRowCellValue(grvMeal, i, "CLASS_NAME").Trim();
                        break;
                    }
                }
                // These locals are declared outside the delegate, so the pool thread reuses them
                // from row to row.
                int maualCount = 0; string strResult = string.Empty;
                string strSex = string.Empty, strAge = string.Empty;
                string strMarr = string.Empty, strClientLevel = string.Empty;
                string strMeal = string.Empty, strIsEnableDate = string.Empty;
                string strMealDate_Start = string.Empty, strMealDate_End = string.Empty;
                string strName = string.Empty, strNation = string.Empty, strCardNo = string.Empty;
                string strCCode = string.Empty; string strGroupName = string.Empty;
                string strPJDate_Start = string.Empty;
                string strPJDate_End = string.Empty;
                int intAge = 0;
                layoutControlItem_Process.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                progressBarControl1.Text = "0";
                // Two steps per selected row, one for each pass.
                progressBarControl1.Properties.Maximum = selectIndexs.Length * 2;
                System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(delegate
                {
                    for (int i = 0; i < selectIndexs.Length; i++)
                    {
                        maualCount++;
                        strResult = string.Empty;
                        strSex = userDT.Rows[selectIndexs[i]]["性别"].ToString().Trim();
                        strAge = userDT.Rows[selectIndexs[i]]["年龄"].ToString().Trim();
                        strMarr = userDT.Rows[selectIndexs[i]]["婚否"].ToString().Trim();
                        strClientLevel = userDT.Rows[selectIndexs[i]]["等级"].ToString().Trim();
                        // An empty sex is treated as the any-sex value, so such a person fits only
                        // an any-sex package. A row that does not fit is skipped, and its package
                        // and result stay as they were.
                        if (strSex.Trim() == string.Empty)
                        {
                            strSex = strDefaultSex;
                        }
                        if (strMarr == string.Empty)
                        {
                            strMarr = strDefalutMarr;
                        }
                        if (GridSexName != strDefaultSex && GridSexName != strSex.Trim())
                        {
                            continue;
                        }
                        if (GridMarryType.Trim() != strDefalutMarr && !GridMarryType.Contains(strMarr))
                        {
                            continue;
                        }

                        // The assignment and the cleared result are written on the UI thread
                        // because userDT is bound to the grid.
                        this.Invoke(new EventHandler(delegate
                        {
                            this.userDT.Rows[selectIndexs[i]]["校验结果"] = string.Empty;
                            this.userDT.Rows[selectIndexs[i]]["套餐名称"] = lookMealName;
                        }));
                        strMeal = lookMealName;
                        // The name comes from the lookup bound to mealDT, so GetMealsDate finds it
                        // and returns its three date fields.
                        List<string> mealDate = GetMealsDate(strMeal);
                        strIsEnableDate = mealDate[0];
                        strMealDate_Start = mealDate[1];
                        strMealDate_End = mealDate[2];
                        strName = userDT.Rows[selectIndexs[i]]["姓名"].ToString().Trim();
                        strNation = userDT.Rows[selectIndexs[i]]["民族"].ToString().Trim();
                        strCardNo = userDT.Rows[selectIndexs[i]]["身份证号"].ToString().Trim();
                        strCCode = userDT.Rows[selectIndexs[i]]["客户编号"].ToString().Trim();
                        strPJDate_Start = userDT.Rows[selectIndexs[i]]["排检开始时间"].ToString().Trim();
                        strPJDate_End = userDT.Rows[selectIndexs[i]]["排检结束时间"].ToString().Trim();
                        // A valid card fills an empty sex or age for these checks, and a sex or
                        // age that differs from the card's is reported. The cells themselves are
                        // not changed here.
                        if (strCardNo != string.Empty)
                        {
                            bool IsValidateCard = StaticTool.IsValidIdCard(strCardNo);
                            if (!IsValidateCard)
                            {
                                strResult += "身份证格式错误、";
                            }
                            else
                            {
                                string strIDCardSex = StaticTool.GetSexWithIdCard(strCardNo).Trim();
                                string strIDCardAge = StaticTool.GetAgeWithIdCard(strCardNo).Trim();
                                if (strIDCardSex != "不清楚" && strIDCardAge != string.Empty)
                                {
                                    if (strSex == string.Empty)
                                    {
                                        strSex = strIDCardSex;
                                    }
                                    else
                                    {
                                        if (strSex.Trim() != strIDCardSex)
                                        {
                                            strResult += "性别与身份证号的性别不一致、";
                                        }
                                    }
                                    if (strAge == string.Empty)
                                    {
                                        strAge = strIDCardAge;
                                    }
                                    else
                                    {
                                        if (strAge.Trim() != strIDCardAge)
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
                        bool IsInt = StaticTool.IsInt(strAge);
                        if (!IsInt)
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

                        if (strMarr != strDefalutMarr && strMarr != "已" && strMarr != "已婚"
                                && strMarr != "未" && strMarr != "未婚")
                        {
                            strResult += "婚否格式错误、";
                        }
                        // The nation must match a NATION_TYPE_NAME exactly. An empty 民族 fails
                        // unless that table has an empty name.
                        int nationCount = nationDT.Select(string.Format("NATION_TYPE_NAME='{0}'", EscapeFilterValue(strNation))).Count();
                        if (nationCount == 0)
                        {
                            strResult += "民族不存在、";
                        }
                        //通过身份证的验证
                        if (strCardNo != string.Empty)
                        {
                            bool IsValidateCard = StaticTool.IsValidIdCard(strCardNo);
                            if (IsValidateCard)
                            {
                                // When several rows share a card, their 1-based row numbers are
                                // listed. This message is assigned, not appended, so it replaces
                                // the messages gathered so far for the row. Example: rows 2 and 5
                                // share a card and give 第(2,5)行的身份证号重复.
                                DataRow[] drCard = userDT.Select(string.Format("身份证号='{0}'", strCardNo));
                                //使用数组记录身份证中相同的行
                                int drCardCount = drCard.Count();
                                if (drCardCount > 1)
                                {
                                    string strDrsCard = string.Empty;
                                    int intDrsCard = 0;
                                    for (int j = 0; j < drCard.Length; j++)
                                    {
                                        intDrsCard = userDT.Rows.IndexOf(drCard[j]) + 1;
                                        strDrsCard += intDrsCard;
                                        strDrsCard += ",";
                                    }
                                    if (strDrsCard != string.Empty)
                                    {
                                        strDrsCard = strDrsCard.Remove(strDrsCard.Length - 1);
                                    }
                                    strResult = string.Format("第({0})行的身份证号重复、", strDrsCard);
                                }
                                else
                                {
                                    // A card already known to the database supplies the client
                                    // code for a row without one. The local code stays empty, so
                                    // the code checks below skip this row; the second pass reads
                                    // the filled code back from the row.
                                    string tmpCCode = new QianTaiBF().GetCCodeFromShenFenZheng(strCardNo).Trim();
                                    if (strCCode == string.Empty)
                                    {
                                        this.Invoke(new EventHandler(delegate
                                        {
                                            this.userDT.Rows[selectIndexs[i]]["客户编号"] = tmpCCode;
                                        }));
                                    }
                                    else
                                    {
                                        if (strCCode != string.Empty && tmpCCode != string.Empty)
                                        {
                                            if (strCCode != tmpCCode)
                                            {
                                                strResult = string.Format("身份证获取的客户编号{0}与当前行不匹配、", tmpCCode);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // An entered client code must exist, and its stored name and sex must
                        // equal the row's.
                        if (strCCode != string.Empty)
                        {
                            //查询数据库中是否存在这个编号
                            DataTable khInfo = new QianTaiBF().GetKhInfoFromCCode(strCCode);
                            if (khInfo.Rows.Count == 0)
                            {
                                strResult += "客户编号不存在、";
                            }
                            else
                            {
                                string tmpName = khInfo.Rows[0]["name"].ToString();
                                string tmpSex = khInfo.Rows[0]["sex_name"].ToString();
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

                        // Schedule dates: an unparseable date, a date before today, and a start
                        // after the end are each reported. When both dates have the same fault,
                        // one combined message is used; start and end both earlier than today, for
                        // example, give 排检时间小于当前时间.
                        bool dt_Start_format = false, dt_End_format = false;//日期格式不正确
                        bool dt_Start_gtNow = false, dt_End_gtNow = false;//开始日期小于当前天日期
                        //布尔定义
                        DateTime dt_start = new DateTime();
                        if (strPJDate_Start != string.Empty)
                        {
                            if (DateTime.TryParse(strPJDate_Start, out dt_start))
                            {
                                if (DateTime.Now.Date > dt_start.Date)
                                {
                                    dt_Start_gtNow = true;
                                }
                            }
                            else
                            {
                                dt_Start_format = true;
                            }
                        }
                        DateTime dt_end = new DateTime();
                        if (strPJDate_End != string.Empty)
                        {
                            if (DateTime.TryParse(strPJDate_End, out dt_end))
                            {
                                if (DateTime.Now.Date > dt_end.Date)
                                {
                                    dt_End_gtNow = true;
                                }
                            }
                            else
                            {
                                dt_End_format = true;
                            }
                        }
                        if (dt_Start_format && dt_End_format)
                        {
                            strResult += "排检时间格式错误、";
                        }
                        else
                        {
                            if (dt_Start_format)
                            {
                                strResult += "排检开始时间格式错误、";
                            }
                            if (dt_End_format)
                            {
                                strResult += "排检结束时间格式错误、";
                            }
                        }
                        if (dt_Start_gtNow && dt_End_gtNow)
                        {
                            strResult += "排检时间小于当前时间、";
                        }
                        else
                        {
                            if (dt_Start_gtNow)
                            {
                                strResult += "排检开始时间小于当前时间、";
                            }
                            if (dt_End_gtNow)
                            {
                                strResult += "排检结束时间小于当前时间、";
                            }
                        }
                        if (!dt_Start_format && !dt_End_format && strPJDate_Start != string.Empty && strPJDate_End != string.Empty)
                        {
                            if (DateTime.Compare(dt_start, dt_end) > 0)
                            {
                                strResult += "排检开始时间大于排检结束时间、";
                            }
                        }
                        // A package with is_usedate 1 is valid only while today lies between its
                        // start and end dates, inclusive.
                        if (strIsEnableDate.Equals("1"))
                        {
                            if (DateTime.Today < Convert.ToDateTime(strMealDate_Start) || DateTime.Today > Convert.ToDateTime(strMealDate_End))
                            {
                                strResult += "套餐超出了使用的限制日期、";
                            }
                        }
                        // The trailing 、 is removed before the message is written. Rows with no
                        // message only advance the progress bar.
                        if (strResult != string.Empty)
                        {
                            strResult = strResult.Remove(strResult.Length - 1);
                            this.Invoke(new EventHandler(delegate
                            {
                                this.userDT.Rows[selectIndexs[i]]["校验结果"] = strResult;
                            }));
                        }
                        else
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                progressBarControl1.Text = maualCount.ToString();
                            }));
                            System.Threading.Thread.Sleep(20);
                        }
                    }
                    // The second pass reads back each row's message and adds the list-wide checks.
                    // Rows already marked 客户编号不存在 keep their message unchanged.
                    for (int i = 0; i < selectIndexs.Length; i++)
                    {
                        maualCount++;
                        strResult = userDT.Rows[selectIndexs[i]]["校验结果"].ToString().Trim();
                        strCCode = userDT.Rows[selectIndexs[i]]["客户编号"].ToString().Trim();
                        strCardNo = userDT.Rows[selectIndexs[i]]["身份证号"].ToString().Trim();

                        if (strResult.Contains("客户编号不存在"))
                        {
                            continue;
                        }
                        // A client code used by several rows gets their row numbers listed. A
                        // unique code is checked against the people already registered in the
                        // batch, matched by ID card.
                        if (strCCode != string.Empty)
                        {
                            //判断是否存在重复的客户编号
                            DataRow[] drs = userDT.Select(string.Format("客户编号='{0}'", EscapeFilterValue(strCCode)));
                            int drsCount = drs.Count();
                            if (drsCount > 1)
                            {
                                string strDrsCard = string.Empty;
                                int intDrs = 0;
                                for (int j = 0; j < drs.Length; j++)
                                {
                                    intDrs = userDT.Rows.IndexOf(drs[j]) + 1;
                                    strDrsCard += intDrs;
                                    strDrsCard += ",";
                                }
                                if (strDrsCard != string.Empty)
                                {
                                    strDrsCard = strDrsCard.Remove(strDrsCard.Length - 1);
                                }
                                strResult += strResult == string.Empty ? string.Format("第({0})行的客户编号重复", strDrsCard) : string.Format("、第({0})行的客户编号重复", strDrsCard);
                            }
                            else
                            {
                                //判断人员是否存在同一个团体下同一个批次
                                DataRow[] dr = GroupBatchClientDT.Select(string.Format("IDENTITY_CARD='{0}'", EscapeFilterValue(strCardNo)));
                                if (dr.Count() > 0)
                                {
                                    strResult += strResult == string.Empty ? "当前团体当前批次下已经存在此人" : "、当前团体当前批次下已经存在此人";
                                }
                            }
                        }
                        else
                        {
                            // Without a client code, the row fails unless the system parameter
                            // allows importing such rows.
                            if (!CCodeIsNullInport)
                            {
                                strResult += strResult == string.Empty ? "系统设置编号为空不导入" : "、系统设置编号为空不导入";
                            }
                        }
                        // 校验正确 is the exact marker that barInsertUser requires on every row.
                        if (strResult == string.Empty)
                        {
                            strResult = "校验正确";
                        }

                        this.Invoke(new EventHandler(delegate
                        {
                            this.userDT.Rows[selectIndexs[i]]["校验结果"] = strResult;
                        }));

                        this.Invoke(new MethodInvoker(delegate
                        {
                            progressBarControl1.Text = maualCount.ToString();
                        }));

                        System.Threading.Thread.Sleep(20);
                    }

                    //统计每个套餐匹配的人数
                    this.Invoke(new EventHandler(delegate
                    {
                        (grdUserList.DataSource as DataTable).AcceptChanges();
                        for (int k = 0; k < grvMeal.DataRowCount; k++)
                        {
                            string tmpMealName = GridClass.DeGetRowCellValue(grvMeal, k, "MEAL_NAME").Trim();
                            int tmpMealCount = userDT.Select(string.Format("套餐名称='{0}'", EscapeFilterValue(tmpMealName))).Count();
                            GridClass.DeSetRowCellValue(grvMeal, k, "匹配人数", tmpMealCount);
                        }
                        layoutControlItem_Process.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }));
                    MessageBox.Show("套餐替换完成，请查看！\r\n如果套餐名称为空，表示无法匹配选择的套餐");
                }));
            }
        }

        /// <summary>
        /// Imports only after matching has created the result column and every row reads 校验正确. The
        /// radio choice decides whether ExlBF works from age (item 0) or birth date (item 1).
        /// </summary>
        private void barInsertUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (!userDT.Columns.Contains("校验结果"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择要导入的人员信息！");
            }
            else
            {
                // Any row whose result differs from 校验正确 blocks the whole import.
                int isExistErrorCheck = userDT.Select("校验结果<>'校验正确'").Count();
                if (isExistErrorCheck != 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("记录中存在校验未通过的记录，请确认！");
                    return;
                }
                ExlBF exlBF = null;
                if (StaticTool.ToInt(barEditRadioGroup.EditValue) == 0)//年龄
                {
                    exlBF = new ExlBF(true, workID, 1);
                }
                else//出生日期
                {
                    exlBF = new ExlBF(false, workID, 1);
                }
                try
                {
                    SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
                    // The group, rows, batch and trade type, plus the industry-type and
                    // harmful-factor codes from the top of the form, are passed together. The
                    // result goes to EvenImport.
                    int iRes = exlBF.importExcel_ZYB(StaticTool.ToInt(btnGroup.Tag),
                    userDT, StaticTool.ToInt(lookUp_Gr_Batch.EditValue),
                     StaticTool.ToInt(lookUp_TraceType.EditValue), lookUp_IndustryType.EditValue?.ToString(), chkHarmfulFactors.EditValue?.ToString());
                    caninsert = false;
                    if (EvenImport != null)
                    {
                        EvenImport(iRes, this);
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("导入错误:" + ex.Message);
                }
                finally
                {
                    // The wait screen is closed whether the import succeeded or threw.
                    SplashScreenHelper.CloseSplashScreen();
                }
            }
        }
        private void FrmInputByGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Aborts the worker if one was started and then disposes the form. Any exception here
            // is swallowed so that closing is not interrupted.
            try
            {
                if (ThreadObj != null)
                {
                    ThreadObj.Abort();
                }
                this.Dispose(true);
            }
            catch
            { }
        }

        private void barFromDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Database import path, hidden in the toolbar. It needs a batch and consistent package
            // sexes, and then opens the selection form with this form as owner.
            if (lookUp_Gr_Batch.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择团体对应的批次信息!");
                return;
            }
            if (IsMealSetError())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("套餐与有害因素设置表中的性别 与 界面上套餐的性别存在一致的情况\r\n 请重新设置对应表后再操作！");
                return;
            }
            FrmGroupImportFromData_New2 frmGroupImport = FrmGroupImportFromData_New2.Init_FrmGroupImportFromData_New(workID);
            frmGroupImport.Owner = this;
            frmGroupImport.Show();
        }

        /// <summary>
        /// 从数据库导入管理明细数据
        /// </summary>
        /// <param name="dataTable">数据集</param>
        public void InsertFromDB(DataTable dataTable, ref string existList)
        {

            // Maps database columns onto template columns and appends people. When the list
            // already has rows, an incoming person is skipped if the client code matches, or if a
            // non-empty ID card matches, and each skipped code goes into existList followed by a
            // comma. Example: existing C1 and incoming C1 and C2 add C2 and return "C1,".
            // Automatic matching then runs on the whole list.
            string existclist = string.Empty;
            // With an empty list every incoming row is added, including any repeats among them.
            if (userDT.Rows.Count == 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    DataRow tmpDr = userDT.NewRow();
                    tmpDr["客户编号"] = dataTable.Rows[i]["CCODE"].ToString().Trim();
                    tmpDr["姓名"] = dataTable.Rows[i]["NAME"].ToString().Trim();
                    tmpDr["性别"] = dataTable.Rows[i]["SEX_NAME"].ToString().Trim();
                    tmpDr["年龄"] = dataTable.Rows[i]["AGE"].ToString().Trim();
                    tmpDr["婚否"] = dataTable.Rows[i]["MARRIAGE_TYPE_NAME"].ToString().Trim();
                    tmpDr["身份证号"] = dataTable.Rows[i]["IDENTITY_CARD"].ToString().Trim();
                    tmpDr["手机"] = dataTable.Rows[i]["PHONENUMBER"].ToString().Trim();
                    userDT.Rows.Add(tmpDr.ItemArray);
                }
            }
            else
            {
                // Only rows present before this call are compared, so repeats inside dataTable are
                // not caught here; validation flags them later.
                int rowCount = userDT.Rows.Count;
                //判断客户编号是否已经存在
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    string tmpCCode = dataTable.Rows[i]["CCODE"].ToString().Trim();
                    string tmpName = dataTable.Rows[i]["NAME"].ToString().Trim();
                    string tmpCard = dataTable.Rows[i]["IDENTITY_CARD"].ToString().Trim();

                    bool noExist = true;

                    for (int j = 0; j < rowCount; j++)
                    {
                        string tmpOldCCode = userDT.Rows[j]["客户编号"].ToString().Trim();
                        string tmpOldName = userDT.Rows[j]["姓名"].ToString().Trim();
                        string tmpOldCard = userDT.Rows[j]["身份证号"].ToString().Trim();
                        if (tmpCCode == tmpOldCCode)
                        {
                            noExist = false;
                            existclist += tmpCCode;
                            existclist += ",";
                            break;
                        }
                        else
                        {
                            if(tmpCard != string.Empty && tmpCard == tmpOldCard)
                            {
                                existclist += tmpCCode;
                                existclist += ",";
                                noExist = false;
                                break;
                            }
                        }
                    }
                    if (noExist)
                    {
                        DataRow tmpDr = userDT.NewRow();
                        tmpDr["客户编号"] = dataTable.Rows[i]["CCODE"].ToString().Trim();
                        tmpDr["姓名"] = dataTable.Rows[i]["NAME"].ToString().Trim();
                        tmpDr["性别"] = dataTable.Rows[i]["SEX_NAME"].ToString().Trim();
                        tmpDr["年龄"] = dataTable.Rows[i]["AGE"].ToString().Trim();
                        tmpDr["婚否"] = dataTable.Rows[i]["MARRIAGE_TYPE_NAME"].ToString().Trim();
                        tmpDr["身份证号"] = dataTable.Rows[i]["IDENTITY_CARD"].ToString().Trim();
                        tmpDr["手机"] = dataTable.Rows[i]["PHONENUMBER"].ToString().Trim();
                        userDT.Rows.Add(tmpDr.ItemArray);
                    }
                }
            }
            grdUserList.DataSource = userDT;
            SetGridStyle();
            existList = existclist;
            IsAutoReplaced = false;
            barAutoSetMeal_ItemClick(this, null);
        }

        bool IsMealSetError()
        {
            // Returns true when any package in the grid has an APPLYSEX different from the SEX_ID
            // that zybBF lists for the same MEAL_ID in this group and batch. The scan stops at the
            // first difference.
            DataTable mealDT = new zybBF().GetMealName(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(lookUp_Gr_Batch.EditValue));
            DataTable gridMealDT = (DataTable)grdMeal.DataSource;
            bool isPeting = false;
            for (int i = 0; i < gridMealDT.Rows.Count; i++)
            {
                int gridMealID = StaticTool.ToInt(gridMealDT.Rows[i]["MEAL_ID"]);
                int gridSexID = StaticTool.ToInt(gridMealDT.Rows[i]["APPLYSEX"]);
                for (int j = 0; j < mealDT.Rows.Count; j++)
                {
                    int mealID = StaticTool.ToInt(mealDT.Rows[j]["MEAL_ID"]);
                    int sexID = StaticTool.ToInt(mealDT.Rows[j]["SEX_ID"]);
                    if (mealID == gridMealID)
                    {
                        if (gridSexID != sexID)
                        {
                            isPeting = true;
                            break;
                        }
                    }
                }
                if (isPeting)
                {
                    break;
                }
            }
            return isPeting;
        }

        private void barFromXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Main Excel import. It needs a batch and consistent package sexes, accepts only the
            // template's columns, merges the rows with the current list and starts automatic
            // matching.
            if (lookUp_Gr_Batch.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择团体对应的批次信息!");
                return;
            }
            if (IsMealSetError())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("套餐与有害因素设置表中的性别 与 界面上套餐的性别存在一致的情况\r\n 请重新设置对应表后再操作！");
                return;
            }
            //选择excel文件
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Microsoft Office Excel 工作簿(*.xlsx,*.xls)|*.xlsx;*.xls";
            ofd.ShowDialog();
            if (ofd.FileName != string.Empty)
            {
                SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
                ExcelHelper excel = new ExcelHelper(ofd.FileName);
                DataTable tempDT = excel.GetTableFromXLSX(0);
                //判断Excel第一行的列名和模板的列名是否一致
                if (!CheckCol(tempDT))
                {
                    SplashScreenHelper.CloseSplashScreen();
                    MessageBox.Show("文件模板列不正确，请确认！", "格式错误");
                    return;
                }
                //判断列表里是否已经存在人员
                if (userDT.Rows.Count == 0)
                {
                    // On a first load, any result column left from before is removed from the
                    // table and the grid. userDT is then replaced by the file's table, and
                    // matching adds the column again.
                    if (userDT.Columns.Count != 0 && userDT.Columns.Contains("校验结果"))
                    {
                        userDT.Columns.Remove("校验结果");
                        grvUserList.BeginUpdate();
                        DevExpress.XtraGrid.Columns.GridColumn colres = grvUserList.Columns["校验结果"];
                        grvUserList.Columns.Remove(colres);
                        grvUserList.EndUpdate();
                    }
                    userDT = tempDT.Copy();
                }
                else
                {
                    int rowCount = userDT.Rows.Count;
                    //已经存在人员则判断新导入是否存在此人
                    for (int i = 0; i < tempDT.Rows.Count; i++)
                    {
                        string tmpName = tempDT.Rows[i]["姓名"].ToString().Trim();
                        string tmpCCode = tempDT.Rows[i]["客户编号"].ToString().Trim();
                        string tmpCard = tempDT.Rows[i]["身份证号"].ToString().Trim();
                        //原名单里不存在
                        bool noExist = true;
                        for (int j = 0; j < rowCount; j++)
                        {
                            string tmpOldName = userDT.Rows[j]["姓名"].ToString().Trim();
                            string tmpOldCCode = userDT.Rows[j]["客户编号"].ToString().Trim();
                            string tmpOldCard = userDT.Rows[j]["身份证号"].ToString().Trim();
                            //存在身份证号的情况下同一个身份证不能重复
                            if (tmpCard != string.Empty && tmpOldCard != string.Empty)
                            {
                                if (tmpCard == tmpOldCard)//身份证相同则视为相同的人员,则替换
                                {
                                    userDT.Rows[j].ItemArray = tempDT.Rows[i].ItemArray;
                                    noExist = false;
                                    break;
                                }
                            }
                            //没有身份证的情况下客户编号不能重复
                            else
                            {
                                if (tmpCCode != string.Empty && tmpOldCCode != string.Empty)
                                {
                                    if (tmpCCode == tmpOldCCode)
                                    {
                                        userDT.Rows[j].ItemArray = tempDT.Rows[i].ItemArray;
                                        noExist = false;
                                        break;
                                    }
                                }
                            }
                        }
                        if (noExist)//当前行代表的人员不存在于名单中
                        {
                            // Values are copied by position into the new row, so the file's column
                            // order must match the list's.
                            DataRow dr = userDT.NewRow();
                            dr = tempDT.Rows[i];
                            userDT.Rows.Add(dr.ItemArray);
                        }
                    }
                }
                grdUserList.DataSource = userDT;
                SetGridStyle();
                IsAutoReplaced = false;
                SplashScreenHelper.CloseSplashScreen();
                // Matching and validation start right after every load, so results appear without
                // another button press.
                barAutoSetMeal_ItemClick(this, null);
            }
        }

        void SetGridStyle()
        {
            // Widens the row indicator to fit the numbers drawn there: under 100 rows it gets 30
            // pixels, under 1000 it gets 40, under 10000 it gets 50, and otherwise 60. For
            // example, 250 rows get 40.
            if (grdUserList.DataSource != null)
            {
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
                // Columns are addressed by template name, so the bound table must carry every one
                // of them. This step orders and sizes the visible columns and hides the schedule,
                // salesperson, registration, passport and group-level columns.
                grvUserList.Columns["客户编号"].Width = 80;
                grvUserList.Columns["客户编号"].VisibleIndex = 1;
                grvUserList.Columns["姓名"].Width = 80;
                grvUserList.Columns["姓名"].VisibleIndex = 2;
                grvUserList.Columns["性别"].Width = 40;
                grvUserList.Columns["性别"].VisibleIndex = 3;
                grvUserList.Columns["年龄"].Width = 40;
                grvUserList.Columns["年龄"].VisibleIndex = 4;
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
                grvUserList.Columns["工号"].Width = 80;
                grvUserList.Columns["工号"].VisibleIndex = 12;
                grvUserList.Columns["总工龄"].Width = 60;
                grvUserList.Columns["总工龄"].VisibleIndex = 13;
                grvUserList.Columns["接害工龄"].Width = 60;
                grvUserList.Columns["接害工龄"].VisibleIndex = 14;
                grvUserList.Columns["工种"].Width = 40;
                grvUserList.Columns["工种"].VisibleIndex = 15;
                grvUserList.Columns["车间"].Width = 40;
                grvUserList.Columns["车间"].VisibleIndex = 16;
                grvUserList.Columns["职业禁忌"].Width = 120;
                grvUserList.Columns["职业禁忌"].VisibleIndex = 18;
                grvUserList.Columns["批次"].Width = 80;
                grvUserList.Columns["批次"].VisibleIndex = 19;
                grvUserList.Columns["套餐名称"].Width = 120;
                grvUserList.Columns["套餐名称"].VisibleIndex = 20;
                grvUserList.Columns["排检开始时间"].Visible = false;
                grvUserList.Columns["排检结束时间"].Visible = false;
                grvUserList.Columns["业务员编码"].Visible = false;
                grvUserList.Columns["登记类型"].Visible = false;
                grvUserList.Columns["护照"].Visible = false;
                grvUserList.Columns["一级团体"].Visible = false;
                grvUserList.Columns["二级团体"].Visible = false;
                grvUserList.Columns["三级团体"].Visible = false;
            }
        }
        private void grvUserList_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws 1-based row numbers, the same numbering the duplicate messages use (table
            // index plus one).
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle > -1)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        private void 删除选中的人员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] selectRows = grvUserList.GetSelectedRows();
            if (selectRows.Length == 0)
            {
                MessageBox.Show("没有可以删除的人员记录！");
                return;
            }
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("确定将选择行的记录删除吗？", "提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // Deletes from the last selected handle backwards, so earlier handles still point at
            // their rows after each removal. Accepting changes afterwards drops the deleted rows
            // from userDT, so table indexes match grid handles again.
            for (int i = selectRows.Length - 1; i >= 0; i--)
            {
                grvUserList.DeleteRow(selectRows[i]);
            }
            (grdUserList.DataSource as DataTable).AcceptChanges();
        }

        private void barCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 获取套餐的排检的起止时间
        /// </summary>
        /// <param name="mealName"></param>
        /// <returns></returns>
        List<string> GetMealsDate(string mealName)
        {
            // Returns is_usedate, usedate_start and usedate_end of the first package with that
            // name as three strings, or an empty list when no package has that name. CheckData
            // checks for three entries before using them.
            List<string> tmpList = new List<string>();
            for (int i = 0; i < mealDT.Rows.Count; i++)
            {
                string tmpMealName = mealDT.Rows[i]["MEAL_NAME"].ToString().Trim();
                if (tmpMealName == mealName)
                {
                    tmpList.Add(mealDT.Rows[i]["is_usedate"].ToString().Trim());
                    tmpList.Add(mealDT.Rows[i]["usedate_start"].ToString().Trim());
                    tmpList.Add(mealDT.Rows[i]["usedate_end"].ToString().Trim());
                    break;
                }
            }
            return tmpList;
        }

        /// <summary>
        /// The dictionary's codes of the names an earlier check put in a cell (parts split by ';');
        /// codes and text the dictionary does not name stay as they are.
        /// </summary>
        string Codes(DataTable dictDT, string value)
        {
            // Example: with a dictionary naming X as 12, "X;15" becomes "12;15". Parts are not
            // trimmed, so a name with surrounding spaces stays as text and then fails the code
            // check.
            string[] parts = value.Split(';');
            for (int j = 0; j < parts.Length; j++)
            {
                DataRow[] byName = dictDT.Select("NAME='" + EscapeFilterValue(parts[j]) + "'");
                if (byName.Length > 0)
                {
                    parts[j] = byName[0]["WZ_ZDB_ID"].ToString();
                }
            }
            return string.Join(";", parts);
        }

        /// <summary>
        /// 人工填写修正
        /// </summary>
        void CheckData()
        {
            // The industry dictionary is read from the lookup editor's data source, and it serves
            // the 类别 checks.
            DataTable traceDT = (DataTable)lookUp_IndustryType.Properties.DataSource;
            DataTable harmDT = (DataTable)chkHarmfulFactors.Properties.DataSource;
            //记录每一行的校验结果
            string strResult = string.Empty;
            string mealName = string.Empty;
            string strMealEnableState = string.Empty;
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
            string strPJDate_Start = string.Empty;
            string strPJDate_End = string.Empty;
            string strGroupName = string.Empty;
            string strWorkType = string.Empty;
            string strWorkShop = string.Empty;
            string strTradeType = string.Empty;
            string strHarmfulList = string.Empty;
            // First pass, per row: package dates, dictionary codes, phone, ID card, required
            // fields, formats, nation, card and code consistency with the database, and schedule
            // dates, with messages joined by 、.
            for (int i = 0; i < userDT.Rows.Count; i++)
            {
                doubleCheckNum++;
                strResult = string.Empty;
                // Package date fields are loaded only when the row has a package that GetMealsDate
                // finds.
                mealName = userDT.Rows[i]["套餐名称"].ToString().Trim();
                if (mealName != string.Empty)
                {
                    List<string> mealDate = GetMealsDate(mealName);
                    if (mealDate.Count == 3)
                    {
                        strMealEnableState = mealDate[0];
                        strMealDate_Start = mealDate[1];
                        strMealDate_End = mealDate[2];
                    }
                }
                strName = userDT.Rows[i]["姓名"].ToString().Trim();
                strSex = userDT.Rows[i]["性别"].ToString().Trim();
                strAge = userDT.Rows[i]["年龄"].ToString().Trim();
                strMarr = userDT.Rows[i]["婚否"].ToString().Trim();
                strNation = userDT.Rows[i]["民族"].ToString().Trim();
                strCardNo = userDT.Rows[i]["身份证号"].ToString().Trim();
                strCCode = userDT.Rows[i]["客户编号"].ToString().Trim();
                strPJDate_Start = userDT.Rows[i]["排检开始时间"].ToString().Trim();
                strPJDate_End = userDT.Rows[i]["排检结束时间"].ToString().Trim();

                // The old result is cleared on the UI thread before the row is checked again.
                this.Invoke(new EventHandler(delegate
                {
                    userDT.Rows[i]["校验结果"] = string.Empty;
                    progressBarControl1.Text = doubleCheckNum.ToString();
                }));
                // A code passes when it is an integer present as a WZ_ZDB_ID in the dictionary,
                // and the cell then receives the name. Text that is neither a known name nor a
                // number is reported as needing a code.
                strWorkType = Codes(workTypeDT, userDT.Rows[i]["工种"].ToString().Trim());
                if (strWorkType != string.Empty)
                {
                    if (!StaticTool.IsInt(strWorkType))
                    {
                        strResult += "工种请输入编码、";
                    }
                    else
                    {
                        // The dictionary ID is compared as a quoted string, so the value has
                        // already been checked as an integer to keep the filter well-formed. On a
                        // match the code is replaced by its display NAME. The row is changed in
                        // place, so a check run again reads the names back as their codes (Codes).
                        DataRow[] teWorkDR = workTypeDT.Select(" WZ_ZDB_ID='" + strWorkType + "'");
                        if (teWorkDR.Length == 0)
                        {
                            strResult += "工种不存在、";
                        }
                        else
                        {
                            userDT.Rows[i]["工种"] = teWorkDR[0]["NAME"].ToString();
                        }
                    }
                }
                //车间
                strWorkShop = Codes(workShopDT, userDT.Rows[i]["车间"].ToString().Trim());
                // The 车间 check follows the same steps against workShopDT.
                if (strWorkShop != string.Empty)
                {
                    if (!StaticTool.IsInt(strWorkShop))
                    {
                        strResult += "车间请输入编码、";
                    }
                    else
                    {
                        DataRow[] teWorkShopDR = workShopDT.Select(" WZ_ZDB_ID='" + strWorkShop + "'");
                        if (teWorkShopDR.Length == 0)
                        {
                            strResult += "车间不存在、";
                        }
                        else
                        {
                            userDT.Rows[i]["车间"] = teWorkShopDR[0]["NAME"].ToString();
                        }
                    }
                }
                //类别
                strTradeType = Codes(traceDT, userDT.Rows[i]["类别"].ToString().Trim());
                // The 类别 check follows the same steps against the industry dictionary.
                if (strTradeType != string.Empty)
                {
                    if (!StaticTool.IsInt(strTradeType))
                    {
                        strResult += "类别请输入编码、";
                    }
                    else
                    {
                        DataRow[] tradeDR = traceDT.Select(" WZ_ZDB_ID='" + strTradeType + "'");
                        if (tradeDR.Length == 0)
                        {
                            strResult += "类别不存在、";
                        }
                        else
                        {
                            userDT.Rows[i]["类别"] = tradeDR[0]["NAME"].ToString();
                        }
                    }
                }
                //有害因素
                strHarmfulList = Codes(harmDT, userDT.Rows[i]["有害因素"].ToString().Trim());
                // Several factors separated by ';' are checked one by one, and the cell is rebuilt
                // from the names found, so unknown parts are dropped from the cell and reported. A
                // full-width '；' is refused. Example: "3;5" with both codes known becomes the two
                // names joined by ';' once the last ';' is removed.
                if (strHarmfulList != string.Empty)
                {
                    if (strHarmfulList.Contains(";"))
                    {
                        string[] arrHarm = strHarmfulList.Split(';');
                        userDT.Rows[i]["有害因素"] = string.Empty;
                        for (int j = 0; j < arrHarm.Length; j++)
                        {
                            if (!StaticTool.IsInt(arrHarm[j]))
                            {
                                strResult += "有害因素请输入编码、";
                            }
                            else
                            {
                                DataRow[] harmfulDR = harmDT.Select(" WZ_ZDB_ID='" + arrHarm[j] + "'");
                                if (harmfulDR.Length == 0)
                                {
                                    strResult = strResult + "有害因素" + arrHarm[j] + "不存在、";
                                }
                                else
                                {
                                    userDT.Rows[i]["有害因素"] += harmfulDR[0]["NAME"].ToString();
                                    userDT.Rows[i]["有害因素"] += ";";
                                }
                            }
                        }
                        //截取最后一个多余“；”
                        string tmpStr = userDT.Rows[i]["有害因素"].ToString().Trim();
                        if (tmpStr != string.Empty)
                        {
                            userDT.Rows[i]["有害因素"] = tmpStr.Remove(tmpStr.Length - 1);
                        }
                    }
                    else if (strHarmfulList.Contains("；"))
                    {
                        strResult += "有害因素分割符不正确、";
                    }
                    else
                    {
                        if (!StaticTool.IsInt(strHarmfulList))
                        {
                            strResult += "有害因素请输入编码、";
                        }
                        else
                        {
                            DataRow[] harmfulDR = harmDT.Select(" WZ_ZDB_ID='" + strHarmfulList + "'");
                            if (harmfulDR.Length == 0)
                            {
                                strResult += "有害因素不存在、";
                            }
                            else
                            {
                                userDT.Rows[i]["有害因素"] = harmfulDR[0]["NAME"].ToString();
                            }
                        }
                    }
                }
                //移动电话
                string strPhone = userDT.Rows[i]["手机"].ToString().Trim();
                if (strPhone != string.Empty)
                {
                    if (!StaticTool.IsValidMobile(strPhone))
                    {
                        strResult += "手机号格式错误、";
                    }
                }

                //对有身份证的情况进行验证
                if (strCardNo != string.Empty)
                {
                    bool IsValidateCard = StaticTool.IsValidIdCard(strCardNo);
                    if (!IsValidateCard)
                    {
                        strResult += "身份证格式错误、";
                    }
                    else
                    {
                        string strIDCardSex = StaticTool.GetSexWithIdCard(strCardNo).Trim();
                        string strIDCardAge = StaticTool.GetAgeWithIdCard(strCardNo).Trim();
                        if (strIDCardSex != "不清楚" && strIDCardAge != string.Empty)
                        {
                            if (strSex == string.Empty)
                            {
                                strSex = strIDCardSex;
                            }
                            else
                            {
                                if (strSex.Trim() != strIDCardSex)
                                {
                                    strResult += "性别与身份证号的性别不一致、";
                                }
                            }
                            if (strAge == string.Empty)
                            {
                                strAge = strIDCardAge;
                            }
                            else
                            {
                                if (strAge.Trim() != strIDCardAge)
                                {
                                    strResult += "年龄与身份证号的年龄不一致、";
                                }
                            }
                        }
                    }
                }
                else
                {
                    Query_sys_para_lstBF query_sys_para_lstBFObj = new Query_sys_para_lstBF();
                    if (query_sys_para_lstBFObj.Get_IsMustIdCard())
                    {
                        strResult += "系统设置身份证必须填写、";
                    }
                }
                if (mealName == string.Empty)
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
                // Age must be an integer from 0 to 200 inclusive, so 201 and -1 are both reported.
                bool tmpIsInt = StaticTool.IsInt(strAge);
                if (!tmpIsInt)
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
                // Marriage is accepted only as the default or as 已, 已婚, 未 or 未婚.
                if (strMarr != strDefalutMarr && strMarr != "已" && strMarr != "已婚"
                        && strMarr != "未" && strMarr != "未婚")
                {
                    strResult += "婚否格式错误、";
                }
                int nationCount = nationDT.Select(string.Format("NATION_TYPE_NAME='{0}'", EscapeFilterValue(strNation))).Count();
                if (nationCount == 0)
                {
                    strResult += "民族不存在、";
                }

                //通过身份证的验证
                if (strCardNo != string.Empty)
                {
                    // Card duplicates within the list are reported with row numbers and replace
                    // the messages gathered so far. A unique card can supply the client code from
                    // the database.
                    bool IsValidateCard = StaticTool.IsValidIdCard(strCardNo);
                    if (IsValidateCard)
                    {
                        DataRow[] drCard = userDT.Select(string.Format("身份证号='{0}'", strCardNo));
                        //使用数组记录身份证中相同的行
                        int drCardCount = drCard.Count();
                        if (drCardCount > 1)
                        {
                            string strDrsCard = string.Empty;
                            int intDrsCard = 0;
                            for (int j = 0; j < drCard.Length; j++)
                            {
                                intDrsCard = userDT.Rows.IndexOf(drCard[j]) + 1;
                                strDrsCard += intDrsCard;
                                strDrsCard += ",";
                            }
                            if (strDrsCard != string.Empty)
                            {
                                strDrsCard = strDrsCard.Remove(strDrsCard.Length - 1);
                            }
                            strResult = string.Format("第({0})行的身份证号重复、", strDrsCard);
                        }
                        else
                        {
                            string tmpCCode = new QianTaiBF().GetCCodeFromShenFenZheng(strCardNo).Trim();

                            if (strCCode == string.Empty)
                            {
                                this.Invoke(new EventHandler(delegate
                                {
                                    this.userDT.Rows[i]["客户编号"] = tmpCCode;
                                }));

                            }
                            else if (strCCode != string.Empty && tmpCCode != string.Empty)
                            {
                                if (strCCode != tmpCCode)
                                {
                                    strResult = string.Format("身份证获取的客户编号{0}与当前行不匹配、", tmpCCode);
                                }
                            }
                        }
                    }
                }
                // Only a code present in the row when it was read is checked here. A code just
                // filled from the card is checked on the next run.
                if (strCCode != string.Empty)
                {
                    //查询数据库中是否存在这个编号
                    DataTable khInfo = new QianTaiBF().GetKhInfoFromCCode(strCCode);
                    if (khInfo.Rows.Count == 0)
                    {
                        strResult += "客户编号不存在、";
                    }
                    else
                    {
                        string tmpName = khInfo.Rows[0]["name"].ToString();
                        string tmpSex = khInfo.Rows[0]["sex_name"].ToString();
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

                // Schedule dates are checked as in barManualOk: both dates in the past give one
                // combined message, and otherwise start and end are reported separately.
                bool dt_Start_format = false, dt_End_format = false;//日期格式不正确
                bool dt_Start_gtNow = false, dt_End_gtNow = false;//开始日期小于当前天日期
                //布尔定义
                DateTime dt_start = new DateTime();
                if (strPJDate_Start != string.Empty)
                {
                    if (DateTime.TryParse(strPJDate_Start, out dt_start))
                    {
                        if (DateTime.Now.Date > dt_start.Date)
                        {
                            dt_Start_gtNow = true;
                        }
                    }
                    else
                    {
                        dt_Start_format = true;
                    }
                }
                DateTime dt_end = new DateTime();
                if (strPJDate_End != string.Empty)
                {
                    if (DateTime.TryParse(strPJDate_End, out dt_end))
                    {
                        if (DateTime.Now.Date > dt_end.Date)
                        {
                            dt_End_gtNow = true;
                        }
                    }
                    else
                    {
                        dt_End_format = true;
                    }
                }
                if (dt_Start_format && dt_End_format)
                {
                    strResult += "排检时间格式错误、";
                }
                else
                {
                    if (dt_Start_format)
                    {
                        strResult += "排检开始时间格式错误、";
                    }
                    if (dt_End_format)
                    {
                        strResult += "排检结束时间格式错误、";
                    }
                }
                if (dt_Start_gtNow && dt_End_gtNow)
                {
                    strResult += "排检时间小于当前时间、";
                }
                else
                {
                    if (dt_Start_gtNow)
                    {
                        strResult += "排检开始时间小于当前时间、";
                    }
                    if (dt_End_gtNow)
                    {
                        strResult += "排检结束时间小于当前时间、";
                    }
                }
                if (!dt_Start_format && !dt_End_format && strPJDate_Start != string.Empty && strPJDate_End != string.Empty)
                {
                    if (DateTime.Compare(dt_start, dt_end) > 0)
                    {
                        strResult += "排检开始时间大于排检结束时间、";
                    }
                }
                // is_usedate of 1 limits the package to its date window, and a row outside that
                // window is reported.
                if (strMealEnableState.Equals("1"))
                {
                    if (DateTime.Today < Convert.ToDateTime(strMealDate_Start) || DateTime.Today > Convert.ToDateTime(strMealDate_End))
                    {
                        strResult += "套餐超出了使用的限制日期、";
                    }
                }
                // Only rows with a message are written in this pass; the rest keep the empty
                // result set above until the second pass.
                if (strResult != string.Empty)
                {
                    strResult = strResult.Remove(strResult.Length - 1);
                    this.Invoke(new EventHandler(delegate
                    {
                        this.userDT.Rows[i]["校验结果"] = strResult;
                    }));

                }
                else
                {
                    Thread.Sleep(20);
                }
            }
            // Second pass: duplicate client codes across the list, people already in the batch,
            // and the empty-code rule. A row left without any message becomes 校验正确, and the
            // progress bar takes its third step.
            for (int i = 0; i < userDT.Rows.Count; i++)
            {
                doubleCheckNum++;
                strResult = userDT.Rows[i]["校验结果"].ToString().Trim();
                strCCode = userDT.Rows[i]["客户编号"].ToString().Trim();
                strCardNo = userDT.Rows[i]["身份证号"].ToString().Trim();

                if (strResult.Contains("客户编号不存在"))
                {
                    continue;
                }
                if (strCCode != string.Empty)
                {
                    //判断是否存在重复的客户编号
                    DataRow[] drs = userDT.Select(string.Format("客户编号='{0}'", EscapeFilterValue(strCCode)));
                    int drsCount = drs.Count();
                    if (drsCount > 1)
                    {
                        string strDrsCard = string.Empty;
                        int intDrs = 0;
                        for (int j = 0; j < drs.Length; j++)
                        {
                            intDrs = userDT.Rows.IndexOf(drs[j]) + 1;
                            strDrsCard += intDrs;
                            strDrsCard += ",";
                        }
                        if (strDrsCard != string.Empty)
                        {
                            strDrsCard = strDrsCard.Remove(strDrsCard.Length - 1);
                        }
                        strResult += strResult == string.Empty ? string.Format("第({0})行的客户编号重复", strDrsCard) : string.Format("、第({0})行的客户编号重复", strDrsCard);
                    }
                    else
                    {
                        //判断人员是否存在同一个团体下同一个批次
                        DataRow[] dr = GroupBatchClientDT.Select(string.Format("IDENTITY_CARD='{0}'", EscapeFilterValue(strCardNo)));
                        if (dr.Count() > 0)
                        {
                            strResult += strResult == string.Empty ? "当前团体当前批次下已经存在此人" : "、当前团体当前批次下已经存在此人";
                        }
                    }
                }
                else
                {
                    if (!CCodeIsNullInport)
                    {
                        strResult += strResult == string.Empty ? "系统设置编号为空不导入" : "、系统设置编号为空不导入";
                    }
                }

                if (strResult == string.Empty)
                    strResult = "校验正确";

                this.Invoke(new EventHandler(delegate
                {
                    this.userDT.Rows[i]["校验结果"] = strResult;
                    progressBarControl1.Text = doubleCheckNum.ToString();
                }));
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the same two passes as CheckData but skips dictionary codes, the phone check and
        /// the system card rule. It reports an empty ID card on every row that lacks one.
        /// </summary>
        void CheckDataMaual()
        {
            //记录每一行的校验结果
            string strResult = string.Empty;
            string mealName = string.Empty;
            string strMealEnableState = string.Empty;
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
            string strPJDate_Start = string.Empty;
            string strPJDate_End = string.Empty;
            string strGroupName = string.Empty;
            for (int i = 0; i < userDT.Rows.Count; i++)
            {
                doubleCheckNum++;
                strResult = string.Empty;
                mealName = userDT.Rows[i]["套餐名称"].ToString().Trim();
                if (mealName != string.Empty)
                {
                    List<string> mealDate = GetMealsDate(mealName);
                    if (mealDate.Count == 3)
                    {
                        strMealEnableState = mealDate[0];
                        strMealDate_Start = mealDate[1];
                        strMealDate_End = mealDate[2];
                    }
                }
                strName = userDT.Rows[i]["姓名"].ToString().Trim();
                strSex = userDT.Rows[i]["性别"].ToString().Trim();
                strAge = userDT.Rows[i]["年龄"].ToString().Trim();
                strMarr = userDT.Rows[i]["婚否"].ToString().Trim();
                strNation = userDT.Rows[i]["民族"].ToString().Trim();
                strCardNo = userDT.Rows[i]["身份证号"].ToString().Trim();
                strCCode = userDT.Rows[i]["客户编号"].ToString().Trim();
                strPJDate_Start = userDT.Rows[i]["排检开始时间"].ToString().Trim();
                strPJDate_End = userDT.Rows[i]["排检结束时间"].ToString().Trim();

                this.Invoke(new EventHandler(delegate
                {
                    userDT.Rows[i]["校验结果"] = string.Empty;
                    progressBarControl1.Text = doubleCheckNum.ToString();
                }));
                if (mealName == string.Empty)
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
                // The card is required here regardless of the system parameter.
                if (strCardNo == string.Empty)
                {
                    strResult += "身份证号为空、";
                }
                bool tmpIsInt = StaticTool.IsInt(strAge);
                if (!tmpIsInt)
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
                if (strMarr != strDefalutMarr && strMarr != "已" && strMarr != "已婚"
                        && strMarr != "未" && strMarr != "未婚")
                {
                    strResult += "婚否格式错误、";
                }
                int nationCount = nationDT.Select(string.Format("NATION_TYPE_NAME='{0}'", EscapeFilterValue(strNation))).Count();
                if (nationCount == 0)
                {
                    strResult += "民族不存在、";
                }

                //通过身份证的验证
                if (strCardNo != string.Empty)
                {
                    // An invalid card is reported here, and duplicate or database checks run only
                    // for valid cards.
                    bool IsValidateCard = StaticTool.IsValidIdCard(strCardNo);
                    if (!IsValidateCard)
                    {
                        strResult += "身份证格式错误、";
                    }
                    else
                    {
                        DataRow[] drCard = userDT.Select(string.Format("身份证号='{0}'", strCardNo));
                        //使用数组记录身份证中相同的行
                        int drCardCount = drCard.Count();
                        if (drCardCount > 1)
                        {
                            string strDrsCard = string.Empty;
                            int intDrsCard = 0;
                            for (int j = 0; j < drCard.Length; j++)
                            {
                                intDrsCard = userDT.Rows.IndexOf(drCard[j]) + 1;
                                strDrsCard += intDrsCard;
                                strDrsCard += ",";
                            }
                            if (strDrsCard != string.Empty)
                            {
                                strDrsCard = strDrsCard.Remove(strDrsCard.Length - 1);
                            }
                            strResult = string.Format("第({0})行的身份证号重复、", strDrsCard);
                        }
                        else
                        {
                            string tmpCCode = new QianTaiBF().GetCCodeFromShenFenZheng(strCardNo).Trim();
                            if (strCCode == string.Empty)
                            {
                                this.Invoke(new EventHandler(delegate
                                {
                                    this.userDT.Rows[i]["客户编号"] = tmpCCode;
                                }));
                            }
                            else if (strCCode != string.Empty && tmpCCode != string.Empty)
                            {
                                if (strCCode != tmpCCode)
                                {
                                    strResult = string.Format("身份证获取的客户编号{0}与当前行不匹配、", tmpCCode);
                                }
                            }
                        }
                    }
                }
                if (strCCode != string.Empty)
                {
                    //查询数据库中是否存在这个编号
                    DataTable khInfo = new QianTaiBF().GetKhInfoFromCCode(strCCode);
                    if (khInfo.Rows.Count == 0)
                    {
                        strResult += "客户编号不存在、";
                    }
                    else
                    {
                        string tmpName = khInfo.Rows[0]["name"].ToString();
                        string tmpSex = khInfo.Rows[0]["sex_name"].ToString();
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

                bool dt_Start_format = false, dt_End_format = false;//日期格式不正确
                bool dt_Start_gtNow = false, dt_End_gtNow = false;//开始日期小于当前天日期
                DateTime dt_start = new DateTime();
                if (strPJDate_Start != string.Empty)
                {
                    if (DateTime.TryParse(strPJDate_Start, out dt_start))
                    {
                        if (DateTime.Now.Date > dt_start.Date)
                        {
                            dt_Start_gtNow = true;
                        }
                    }
                    else
                    {
                        dt_Start_format = true;
                    }
                }
                DateTime dt_end = new DateTime();
                if (strPJDate_End != string.Empty)
                {
                    if (DateTime.TryParse(strPJDate_End, out dt_end))
                    {
                        if (DateTime.Now.Date > dt_end.Date)
                        {
                            dt_End_gtNow = true;
                        }
                    }
                    else
                    {
                        dt_End_format = true;
                    }
                }
                if (dt_Start_format && dt_End_format)
                {
                    strResult += "排检时间格式错误、";
                }
                else
                {
                    if (dt_Start_format)
                    {
                        strResult += "排检开始时间格式错误、";
                    }
                    if (dt_End_format)
                    {
                        strResult += "排检结束时间格式错误、";
                    }
                }
                if (dt_Start_gtNow && dt_End_gtNow)
                {
                    strResult += "排检时间小于当前时间、";
                }
                else
                {
                    if (dt_Start_gtNow)
                    {
                        strResult += "排检开始时间小于当前时间、";
                    }
                    if (dt_End_gtNow)
                    {
                        strResult += "排检结束时间小于当前时间、";
                    }
                }
                if (!dt_Start_format && !dt_End_format && strPJDate_Start != string.Empty && strPJDate_End != string.Empty)
                {
                    if (DateTime.Compare(dt_start, dt_end) > 0)
                    {
                        strResult += "排检开始时间大于排检结束时间、";
                    }
                }
                if (strMealEnableState.Equals("1"))
                {
                    if (DateTime.Today < Convert.ToDateTime(strMealDate_Start) || DateTime.Today > Convert.ToDateTime(strMealDate_End))
                    {
                        strResult += "套餐超出了使用的限制日期、";
                    }
                }
                if (strResult != string.Empty)
                {
                    strResult = strResult.Remove(strResult.Length - 1);
                    this.Invoke(new EventHandler(delegate
                    {
                        this.userDT.Rows[i]["校验结果"] = strResult;
                    }));
                }
                else
                {
                    Thread.Sleep(20);
                }
            }
            // Second pass, the same as CheckData's: list-wide code duplicates, registration in the
            // batch, and the empty-code rule.
            for (int i = 0; i < userDT.Rows.Count; i++)
            {
                doubleCheckNum++;
                strResult = userDT.Rows[i]["校验结果"].ToString().Trim();
                strCCode = userDT.Rows[i]["客户编号"].ToString().Trim();
                strCardNo = userDT.Rows[i]["身份证号"].ToString().Trim();

                if (strResult.Contains("客户编号不存在"))
                {
                    continue;
                }
                if (strCCode != string.Empty)
                {
                    //判断是否存在重复的客户编号
                    DataRow[] drs = userDT.Select(string.Format("客户编号='{0}'", EscapeFilterValue(strCCode)));
                    int drsCount = drs.Count();
                    if (drsCount > 1)
                    {
                        string strDrsCard = string.Empty;
                        int intDrs = 0;
                        for (int j = 0; j < drs.Length; j++)
                        {
                            intDrs = userDT.Rows.IndexOf(drs[j]) + 1;
                            strDrsCard += intDrs;
                            strDrsCard += ",";
                        }
                        if (strDrsCard != string.Empty)
                        {
                            strDrsCard = strDrsCard.Remove(strDrsCard.Length - 1);
                        }
                        strResult += strResult == string.Empty ? string.Format("第({0})行的客户编号重复", strDrsCard) : string.Format("、第({0})行的客户编号重复", strDrsCard);
                    }
                    else
                    {
                        //判断人员是否存在同一个团体下同一个批次
                        DataRow[] dr = GroupBatchClientDT.Select(string.Format("IDENTITY_CARD='{0}'", EscapeFilterValue(strCardNo)));
                        if (dr.Count() > 0)
                        {
                            strResult += strResult == string.Empty ? "当前团体当前批次下已经存在此人" : "、当前团体当前批次下已经存在此人";
                        }
                    }
                }
                else
                {
                    if (!CCodeIsNullInport)
                    {
                        strResult += strResult == string.Empty ? "系统设置编号为空不导入" : "、系统设置编号为空不导入";
                    }
                }

                if (strResult == string.Empty)
                    strResult = "校验正确";

                this.Invoke(new EventHandler(delegate
                {
                    this.userDT.Rows[i]["校验结果"] = strResult;
                    progressBarControl1.Text = doubleCheckNum.ToString();
                }));
                Thread.Sleep(20);
            }
        }

        private void lookUp_Gr_Batch_Properties_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys are swallowed so they cannot step to another batch, which would trigger
            // the reload and clearing in lookUp_Gr_Batch_EditValueChanged.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
            }
        }

        private void btnViewDict_Click(object sender, EventArgs e)
        {
            // Opens the dictionary viewer modally.
            Frm_WZ_ZDB fwzdb = new Frm_WZ_ZDB("", null);
            fwzdb.ShowDialog();
        }

        private void grvMeal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Shows the harmful factors mapped to the focused package for this group, batch and
            // sex by checking their items in the list.
            if (grvMeal.DataRowCount == 0)
            {
                return;
            }
            if (grvMeal.FocusedRowHandle < 0)
            {
                return;
            }
            if (btnGroup.Tag == null || lookUp_Gr_Batch.EditValue == null)
            {
                return;
            }
            int group_id = StaticTool.ToInt(btnGroup.Tag);
            int batch_id = StaticTool.ToInt(lookUp_Gr_Batch.EditValue);
            // The focused package is read with -1 as the row, the same way btnSave_Click reads it
            // when saving.
            int meal_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, -1, "MEAL_ID"));
            int applysex = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, -1, "APPLYSEX"));

            // All items are unchecked first, so a package with no mapping shows none checked.
            for (int i = 0; i < checkedListBoxControl1.Items.Count; i++)
            {
                checkedListBoxControl1.Items[i].CheckState = CheckState.Unchecked;
            }
            //查询所点击行的有害因素
            DataTable dt = new zybBF().GetHarmfulByKey(group_id, batch_id, meal_id, applysex);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            // The first cell holds the factor IDs separated by ';'. Items whose integer values
            // match are checked, so "3;7" checks the items with values 3 and 7.
            string harmfulList = dt.Rows[0][0].ToString().Trim();
            if (harmfulList == string.Empty)
            {
                return;
            }
            string[] harmfulIDs = harmfulList.Split(';');
            for (int i = 0; i < checkedListBoxControl1.Items.Count; i++)
            {
                checkedListBoxControl1.Items[i].CheckState = CheckState.Unchecked;
                for (int j = 0; j < harmfulIDs.Length; j++)
                {
                    if (StaticTool.ToInt(harmfulIDs[j]) == StaticTool.ToInt(checkedListBoxControl1.Items[i].Value))
                    {
                        checkedListBoxControl1.Items[i].CheckState = CheckState.Checked;
                        break;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving needs a group, a batch and a focused package row.
            if (btnGroup.Tag == null || lookUp_Gr_Batch.EditValue == null || grvMeal.FocusedRowHandle < 0)
            {
                MessageBox.Show("团体、批次、套餐有一项或多项为空，无法保存！");
                return;
            }
            string Harmful_idList = string.Empty;
            // Checked item values are joined with ';' and the trailing separator is removed, so
            // items 3 and 7 give "3;7"; with no items checked the list is empty.
            for (int i = 0; i < checkedListBoxControl1.Items.Count; i++)
            {
                if (checkedListBoxControl1.Items[i].CheckState == CheckState.Checked)
                {
                    Harmful_idList += ((checkedListBoxControl1.Items[i] as ListBoxItem).Value.ToString().Trim());
                    Harmful_idList += ";";
                }
            }
            if (Harmful_idList != string.Empty)
            {
                Harmful_idList = Harmful_idList.Remove(Harmful_idList.Length - 1);
            }
            int SexId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, -1, "APPLYSEX"));
            if (Harmful_idList != string.Empty)
            {
                // A non-empty list already mapped to another package of the same sex is refused,
                // so one factor list leads to at most one package per sex. An empty list skips
                // this check.
                string existMealId = new zybBF().GetMealIdByHarmfulList(StaticTool.ToInt(btnGroup.Tag), StaticTool.ToInt(lookUp_Gr_Batch.EditValue), SexId, Harmful_idList);
                if (existMealId != string.Empty)
                {
                    if (existMealId.Trim() != GridClass.DeGetRowCellValue(grvMeal, -1, "MEAL_ID").Trim())
                    {
                        MessageBox.Show("选择的有害因素在系统中相同性别已经设置其他的套餐，不能重复设置！");
                        return;
                    }
                }
            }
            zyb_MealToHarmfulBE tmpobj = new zyb_MealToHarmfulBE
            {
                GroupId = StaticTool.ToInt(btnGroup.Tag),
                BatchId = StaticTool.ToInt(lookUp_Gr_Batch.EditValue),
                MealId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal, -1, "MEAL_ID")),
                Harmful_idList = Harmful_idList,
                SexId = SexId
            };
            string UnActionReason = string.Empty;
            // An empty reason after Insert means success; otherwise the reason is shown.
            new zybBF().Insert(tmpobj, ref UnActionReason, workID);
            if (UnActionReason == string.Empty)
            {
                MessageBox.Show("设置成功！", "提示");
            }
            else
            {
                MessageBox.Show(UnActionReason, "设置失败");
            }
        }
    }
}
