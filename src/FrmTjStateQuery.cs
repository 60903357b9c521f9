/*
 * Builds a health-check status summary screen. The query buttons turn the checked filter controls
 * into an SQL condition string and pass it, with date, group and batch values, to one of the
 * CheckUpBF.Illstat query methods. The returned table is bound to grdTJ_Query, and internal
 * columns are then hidden and grouping and summaries applied. The worker given to the constructor
 * controls permissions: Load sets showMenoy from the worker's function list, and the query
 * handlers limit rows to the worker's own registrations when IsYwyByWorkId is true. The fields
 * dateRegisterStart, dateRegisterEnd, groupidStr and querySql are filled by the latest query and
 * read again by ExportToExcel, so the Excel export reuses the filter of the last query.
 * Context-menu handlers read REG_ID, GROUP_ID and other columns of the bound rows to open detail
 * forms, run horizontal exports, void guide sheets or preview QR codes, and Load must run first
 * because it creates illState and fills the lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using System.Threading;
using Common;
using CommonAccess;

namespace CheckUpManager5
{
    /// <summary>
    /// The handlers read the filter controls directly each time they run; the Windows Forms
    /// designer region at the end creates those controls and wires their events.
    /// </summary>
    public class FrmTjStateQuery : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only in Load, from the worker's permission rows; the query handlers then either hide
        /// the money columns or give them footer sums.
        /// </summary>
        private bool showMenoy = false; //false 金额不显示 true 显示金额

        /// <summary>
        /// Logged-in worker given to the second constructor. Its Worker_id drives the permission
        /// lookup in Load, the salesperson restriction in every query, and the worker argument of
        /// voiding and export recording. Load reads Worker_id, so the form must be created with the
        /// constructor that takes a worker.
        /// </summary>
        private CheckUpBE.Jb_worker_lstBE jb_worker;
        /// <summary>
        /// Shared Illstat instance created in Load and used by the status queries, the double click
        /// and the department-result export, so those handlers assume Load has run; the other
        /// actions create their own instance.
        /// </summary>
        private CheckUpBF.Illstat illState;
        CheckUpBF.MealBF mealBF;
        /// <summary>
        /// Export thread started by the result-export menu item; ExportToExcel refers to it again
        /// in its finally block.
        /// </summary>
        private Thread threadObj;
        /// <summary>
        /// Start day text (yyyy-MM-dd) of the last query. It holds the registration start, is
        /// replaced by the arrange start when chkYY is checked, and is empty when neither date box
        /// is checked; it stays set after the query for ExportToExcel.
        /// </summary>
        private string dateRegisterStart = "";
        /// <summary>
        /// End day text, set by the same rules as dateRegisterStart.
        /// </summary>
        private string dateRegisterEnd = "";
        /// <summary>
        /// Group picker Tag text from the last query, passed unchanged to Illstat; empty unless the
        /// group box is checked and a group is chosen.
        /// </summary>
        private string groupidStr = "";
        /// <summary>
        /// Condition string saved by the last query before salesperson and not-exported clauses are
        /// added; ExportToExcel reuses it.
        /// </summary>
        string querySql = string.Empty;
        /// <summary>
        /// Holds a complete " and ... meal_id in(...)" fragment rather than an id list; reset at
        /// the start of each query.
        /// </summary>
        private String mealidStr = "";
        public FrmTjStateQuery()
        {
            InitializeComponent();
        }
        public FrmTjStateQuery(CheckUpBE.Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void FrmTjStateQuery_Load(object sender, EventArgs e)
        {
            // All six date editors start at today, so a checked date filter without further input
            // covers the current day only.
            dteditStart.DateTime = DateTime.Now;
            dteditEnd.DateTime = DateTime.Now;
            dateRegisterStart_TJ.DateTime = DateTime.Now;
            dateRegisterEnd_TJ.DateTime = DateTime.Now;
            dateStartCheck.DateTime = DateTime.Now;
            dateEndCheck.DateTime = DateTime.Now;
            init_HarmfulFactors();
            init_IndustryType();
            // illState and mealBF are created here rather than in the constructors, so handlers
            // using illState depend on Load having run.
            this.illState = new CheckUpBF.Illstat();
            mealBF = new CheckUpBF.MealBF();
            Init_Class();
            // The sex list is loaded only once; the first column of the first row becomes the
            // default value, so an empty table would make Rows[0] throw.
            if (lookUp_Sex_TJ.Properties.DataSource == null)
            {
                DataTable dt = new CheckUpBF.Jb_sex_lstBF().GetAll();
                lookUp_Sex_TJ.Properties.DataSource = dt;
                lookUp_Sex_TJ.Properties.DisplayMember = "SEX_NAME";
                lookUp_Sex_TJ.Properties.ValueMember = "SEX_ID";
                lookUp_Sex_TJ.EditValue = dt.Rows[0][0];
            }

            // Money columns are shown only if the worker's function list under
            // barLargeButtonItem39 contains a row whose ctrl_name is showMenoy. Every row is
            // scanned, and any match turns the flag on; later rows cannot turn it back off.
            CheckUpBF.Back_Works bw = new CheckUpBF.Back_Works();//判断人员是否有权限
            DataTable dt1 = bw.GetFunctionListByWorkerID(jb_worker.Worker_id, "barLargeButtonItem39");
            string controlName = "";
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                controlName = dt1.Rows[i]["ctrl_name"].ToString();
                if (controlName == "showMenoy")
                {
                    this.showMenoy = true;
                }
            }
        }

        /// <summary>
        /// 初始化有害因素list
        /// </summary>
        void init_HarmfulFactors()
        {
            // The checked combo separates the chosen WZ_ZDB_ID values with ';', and the
            // harmful-factor condition in the query handlers splits on that character.
            DataTable harmful = new CheckUpBF.Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10004, 2);// 10004 为有害因素字典表的id

            chkHarmfulFactors.Properties.DataSource = harmful;
            chkHarmfulFactors.Properties.DisplayMember = "NAME";
            chkHarmfulFactors.Properties.ValueMember = "WZ_ZDB_ID";

        }

        /// <summary>
        /// 初始化行业类型
        /// </summary>
        void init_IndustryType()
        {
            // The industry lookup's value, a WZ_ZDB_ID, is compared as text with
            // kh_client_zyb.industrytype when that filter is checked.
            lookUp_IndustryType.Properties.DataSource = new CheckUpBF.Wz_zdbBF().GetDateByWZ_ZDFLB_ID(10003, 2);//10003 行业类型  
            lookUp_IndustryType.Properties.DisplayMember = "NAME";
            lookUp_IndustryType.Properties.ValueMember = "WZ_ZDB_ID";
        }

        #region 体检统计
        /// <summary>
        /// 体检状态统计
        /// </summary>
        private void btnQuery_TJ_Click(object sender, EventArgs e)
        {
            // Builds the main status query. Each enabled filter becomes an " and ..." fragment,
            // and the fragments are concatenated into basesql. basesql is then passed, with the
            // date strings, group id text and optional batch text, to one of eight Illstat methods
            // chosen by chkYY, the batch filter and whether any occupational-disease condition is
            // set. A failed validation shows a message and returns before the grid is touched, so
            // the previous result stays visible.
            string pym = "";
            string barcode = "";
            string age = "";
            string sex = "";
            string basesql = "";
            // The shared fields are cleared at the start of every run, so a filter left from the
            // previous query cannot reach these queries or a later ExportToExcel call; only the
            // blocks below refill them.
            dateRegisterStart = "";
            dateRegisterEnd = "";
            groupidStr = "";
            mealidStr = "";
            string zyyxstr = "";
            if (txtPym_TJ.Text.Trim() != "")
            {
                // Pinyin code filter. The text is trimmed, upper-cased and has each single quote
                // doubled, then wrapped in % for a contains match; input ab'c becomes " and PYM
                // like '%AB''C%' ".
                pym = " and PYM like '%" + txtPym_TJ.Text.Trim().ToUpper().Replace("'", "''") + "%' ";
            }

            if (txtBarCode_TJ.Text.Trim() != "")
            {
                // Exact barcode match, with single quotes doubled the same way as for the pinyin
                // code.
                barcode = " and BARCODE ='" + txtBarCode_TJ.Text.Trim().Replace("'", "''") + "' ";
            }
            if (txtAge_TJ.Text.Trim() != "")
            {
                // Age must convert through StaticTool.ToInt to a value from 1 to 200, otherwise
                // the query is abandoned. The condition embeds the trimmed text, not the converted
                // number, as a quoted string, so input 30 gives reg_AGE = '30'; the text box is
                // limited to three characters.
                if (StaticTool.ToInt(txtAge_TJ.Text) > 200 || StaticTool.ToInt(txtAge_TJ.Text) < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                age = " and reg_AGE = '" + txtAge_TJ.Text.Trim().Replace("'", "''") + "' ";
            }
            if (cheSex_TJ_QUERY.Checked)
            {
                // Sex is compared numerically with the lookup's value converted by
                // StaticTool.ToInt, so no quoting is applied.
                sex = " and SEX_ID = " + StaticTool.ToInt(lookUp_Sex_TJ.EditValue) + " ";
            }

            if (cheGroup_TJ_Query.Checked)
            {
                // The group filter needs both the checkbox and non-empty editor text. The id text
                // itself comes from Tag, which the picker sets together with Text, so Text only
                // decides whether the filter applies.
                if (btnEditGrp.Text != "")
                {
                    groupidStr = btnEditGrp.Tag.ToString();
                }

            }

            if (chkZYYX.Checked)
            {
                if (btnEditZYYX.Text != "")
                {
                    zyyxstr = btnEditZYYX.Tag.ToString();
                }
            }

            if (chkMeal.Checked)
            {
                if (btnEidtMeal.Text != "")
                {
                    // The meal condition is stored in the field mealidStr as a finished fragment,
                    // qualified with the V_LLR_REG_CLIENT_check_state view name, with the picker's
                    // Tag inserted unchanged inside in(...).
                    mealidStr = " and V_LLR_REG_CLIENT_check_state.meal_id in(" + btnEidtMeal.Tag.ToString() + ")";
                }
            }


            if (cheDateTj.Checked)
            {
                // Registration date range. Both editors must hold a value and the start day may
                // not be after the end day. Only the date part is kept, as yyyy-MM-dd, and it goes
                // into the shared fields rather than basesql, so it is passed to the Illstat
                // method as separate arguments.
                if (dateRegisterStart_TJ.EditValue != null)
                {
                    this.dateRegisterStart = dateRegisterStart_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择起始的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateRegisterEnd_TJ.EditValue != null)
                {
                    this.dateRegisterEnd = dateRegisterEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择结束的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dateRegisterStart_TJ.DateTime.Date > dateRegisterEnd_TJ.DateTime.Date)
                {
                    XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }



            // Arrange date range, validated the same way. It writes the same two fields, so when
            // both date boxes are checked the arrange dates replace the registration dates. chkYY
            // also selects the Arrange_time family of Illstat methods further down.
            if (chkYY.Checked)
            {
                if (dteditStart.EditValue != null)
                {
                    this.dateRegisterStart = dteditStart.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择起始的排检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dteditEnd.EditValue != null)
                {
                    this.dateRegisterEnd = dteditEnd.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择结束的排检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dteditStart.DateTime.Date > dteditEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("排检的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            string checkstr = "";
            string checkstateid = "";
            // Each status box appends its fixed check_state_id values followed by a comma, and
            // cheYesCheck contributes three ids at once. With cheNocheck and cheMc checked the
            // text is 23,48, before cutTail is applied and the result placed in in(...). With no
            // status box checked, no status condition is added.
            if (cheNocheck.Checked) { checkstateid += "23,"; }
            if (cheChecking.Checked) { checkstateid += "3,"; }
            if (cheYesCheck.Checked) { checkstateid += "4,49,56,"; }
            if (cheMc.Checked) { checkstateid += "48,"; }

            if (checkstateid != "")
            {
                checkstateid = new Tools().cutTail(checkstateid);
                checkstr = checkstr + "and check_state_id in(" + checkstateid + ")";
            }
            if (chkBack.Checked)
            {
                // The box captioned 已作废 adds a fixed GUIDE_B_STATE_ID condition, independent of
                // the status ids.
                checkstr = checkstr + " and GUIDE_B_STATE_ID = 3 ";
            }

            // Every fragment starts with and, so their order does not change the meaning; the area
            // and nation helpers return an empty string when their boxes are unchecked.
            basesql = pym + barcode + age + sex + checkstr;
            basesql = basesql + GetAreaString() + GetNationStr();
            string classstr = "";
            string checkdatestr = "";
            string Dannstr = "";
            if (ChkClass.Checked)
            {
                classstr = " and client_class_id = " + StaticTool.ToInt(lookUpClass.EditValue);
            }
            if (chkCheckDate.Checked)
            {
                // The check-date filter selects registrations through v_llr_check_time. With no
                // date it aborts. With both dates it keeps times from 00:00:00 of the start day to
                // 23:59:59 of the end day, both inclusive, and with one date the range is open on
                // the other side.
                if (dateStartCheck.EditValue == null && dateEndCheck.EditValue == null)
                {
                    XtraMessageBox.Show("请选择体检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                else if (dateStartCheck.EditValue != null && dateEndCheck.EditValue != null)
                {
                    checkdatestr = " and reg_id in (select reg_id from v_llr_check_time where   time >= to_date('"
                    + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd")
                    + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) and time <= to_date('"
                    + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
                else if (dateStartCheck.EditValue != null)
                {

                    checkdatestr = " and reg_id in (select reg_id from v_llr_check_time where  time >= to_date('"
                    + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) )";
                }
                else
                {
                    checkdatestr = " and reg_id in (select reg_id from v_llr_check_time where  time <= to_date('" + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
            }
            // Unit filter. Like the group filter, it needs non-empty Text and inserts the Tag
            // unchanged into dwID in(...).
            if (chkDanWai.Checked && btnEditDw.Text != "")
            {
                Dannstr = "and dwID in(" + btnEditDw.Tag.ToString() + ")";
            }
            basesql = basesql + checkdatestr + classstr + Dannstr + mealidStr;

            #region 重要结果查询 体检视图V_REG_CLIENT_CHECK_STATE_ZYB需要加条件

            // The three occupational-disease conditions are written against
            // V_REG_CLIENT_CHECK_STATE_ZYB.reg_id. A non-empty zyb string below therefore both
            // adds them to basesql and routes the query to the _ZYB Illstat methods.
            string industryType = string.Empty;
            if (cheIndustryType.Checked)
            {
                // With an industry type selected, only registrations whose kh_client_zyb row has
                // that industrytype are kept; with the box checked but nothing selected, any
                // registration having a kh_client_zyb row qualifies.
                if (lookUp_IndustryType.EditValue != null)
                {
                    industryType = " and V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select regid from kh_client_zyb  where industrytype='" + lookUp_IndustryType.EditValue.ToString().Trim() + "' ) ";
                }
                else
                {
                    industryType = " and V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select regid from kh_client_zyb ) ";
                }
            }

            string harmfulFactors = string.Empty;
            if (cheHarmfulFactors.Checked)
            {
                if (chkHarmfulFactors.EditValue != null)
                {
                    if (chkHarmfulFactors.EditValue.ToString().Trim() != string.Empty)
                    {
                        // Each trimmed value from the checked combo becomes a like '%value%' test
                        // on harmfulfactors, and the tests are joined with or, so matching any one
                        // chosen factor is enough. For values a;b the inner text is "
                        // harmfulfactors  like '%a%' or harmfulfactors  like '%b%' ".
                        string[] factorsArray = chkHarmfulFactors.EditValue.ToString().Trim().Split(';');

                        string tempSqlForFactors = string.Empty;

                        for (int i = 0; i < factorsArray.Length; i++)
                        {
                            tempSqlForFactors += " harmfulfactors  like '%" + factorsArray[i].Trim() + "%' ";
                            // or goes between tests but not after the last one, so the
                            // parenthesised group closes cleanly; the spaces around it come from
                            // the test strings themselves.
                            if (i != factorsArray.Length - 1)
                            {
                                tempSqlForFactors += "or";
                            }
                        }

                        harmfulFactors = " and V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select regid from kh_client_zyb  where 1=1 and ( " + tempSqlForFactors + " ) ) ";
                    }

                }
            }

            string zybResult = string.Empty;
            if (cheZybResult.Checked)
            {
                // The result combo offers five fixed conclusions and does not allow typing, so
                // result is compared with one of those texts.
                if (comZybResult.Text.Trim() != string.Empty)
                {
                    zybResult = " and V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select regid from kh_client_zyb  where result='" + comZybResult.Text.ToString().Trim() + "' ) ";
                }
            }

            string zyb = industryType + harmfulFactors + zybResult;

            // Whether basesql is empty or not, the outcome is zyb added after the other fragments.
            if (zyb.Trim() != string.Empty)
            {
                if (basesql.Trim() != "")
                {
                    basesql = basesql + zyb;
                }
                else
                {
                    basesql = zyb;
                }

            }

            #endregion

            // querySql keeps the filter before the salesperson restriction is added; ExportToExcel
            // later reuses it with the saved dates and group.
            this.querySql = basesql;
            // For a worker flagged by IsYwyByWorkId, each branch below appends a clause. It keeps
            // only registrations listed in tj_reg_clerk under a clerk_code equal to this worker's
            // worker_name. reg_id in that clause is qualified with V_REG_CLIENT_CHECK_STATE_ZYB or
            // V_LLR_REG_CLIENT_check_state in the batch branches and left unqualified in the
            // others.
            bool isYwy = new CheckUpBF.Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);

            string YwySQL = string.Empty;

            // Columns are cleared so the grid recreates them from whichever table the chosen
            // method returns; later steps address columns by field name.
            grvTJ_Query.Columns.Clear();

            // chkYY picks the Arrange_time family. A checked batch box with non-empty batch text
            // adds the _Pici variant and the trimmed batch text, and a non-empty zyb adds _ZYB,
            // giving eight possible calls. Every result passes through Tools.AddTableBianHaoColumn
            // before it is bound.
            if (chkYY.Checked)
            {
                if (cheBatch.Checked && btnEidtBatch.Text.Trim() != string.Empty)
                {
                    if (zyb.Trim() != string.Empty)
                    {
                        if (isYwy)
                        {
                            YwySQL = string.Format(" and  V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                            basesql += YwySQL;
                        }

                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time_Pici_ZYB(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim()));
                    }
                    else
                    {
                        if (isYwy)
                        {
                            YwySQL = string.Format(" and  V_LLR_REG_CLIENT_check_state.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                            basesql += YwySQL;
                        }

                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time_Pici(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim()));
                    }
                }
                else
                {
                    // Without a batch, the salesperson clause uses an unqualified reg_id and is
                    // added before choosing between the plain and _ZYB methods.
                    if (isYwy)
                    {
                        YwySQL = string.Format(" and  reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                        basesql += YwySQL;
                    }

                    if (zyb.Trim() != string.Empty)
                    {
                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time_ZYB(dateRegisterStart, dateRegisterEnd, groupidStr, basesql));
                    }
                    else
                    {
                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time(dateRegisterStart, dateRegisterEnd, groupidStr, basesql));
                    }
                }
            }
            else
            {
                // Same choice as above without chkYY, using the GetCheckState family and only the
                // registration date strings.
                if (cheBatch.Checked && btnEidtBatch.Text.Trim() != string.Empty)
                {
                    if (zyb.Trim() != string.Empty)
                    {
                        if (isYwy)
                        {
                            YwySQL = string.Format(" and  V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                            basesql += YwySQL;
                        }

                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStatePici_ZYB(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim()));
                    }
                    else
                    {
                        if (isYwy)
                        {
                            YwySQL = string.Format(" and  V_LLR_REG_CLIENT_check_state.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                            basesql += YwySQL;
                        }

                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStatePici(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim()));
                    }
                }
                else
                {
                    if (isYwy)
                    {
                        YwySQL = string.Format(" and  reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                        basesql += YwySQL;
                    }

                    if (zyb.Trim() != string.Empty)
                    {
                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckState_ZYB(dateRegisterStart, dateRegisterEnd, groupidStr, basesql));
                    }
                    else
                    {
                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckState(dateRegisterStart, dateRegisterEnd, groupidStr, basesql));
                    }
                }
            }

            // The id columns are hidden rather than removed, so the double click, group exports
            // and QR preview can still read GROUP_ID and REG_ID through
            // GridClass.DeGetRowCellValue.
            GridClass.SetCellVisible(grvTJ_Query, "GROUP_ID", false);
            GridClass.SetCellVisible(grvTJ_Query, "DWID", false);
            GridClass.SetCellVisible(grvTJ_Query, "REG_ID", false);
            // Without the money permission, the three price columns and the salesperson column are
            // hidden; with it they stay visible and get footer sums through SetColSmallSum.
            if (!showMenoy)
            {
                GridClass.SetCellVisible(grvTJ_Query, "应收金额", false);
                GridClass.SetCellVisible(grvTJ_Query, "套餐价格", false);
                GridClass.SetCellVisible(grvTJ_Query, "套餐原价", false);
                GridClass.SetCellVisible(grvTJ_Query, "业务员", false);
            }
            else
            {
                //金额合计
                GridClass.SetColSmallSum(grvTJ_Query, "应收金额", false);
                GridClass.SetColSmallSum(grvTJ_Query, "套餐价格", false);
                GridClass.SetColSmallSum(grvTJ_Query, "套餐原价", false);
            }

            #region  多单位登陆则隐藏单位列
            // Any exception while hiding the unit-name column is swallowed, so the remaining
            // formatting steps still run.
            try
            {
                GridClass.SetCellVisible(grvTJ_Query, "单位名称", false);
            }
            catch
            {

            }
            #endregion
            #region  调整子团体列的位置
            try
            {
                // Moves the 子团体 column to visible position 10; as above, a failure here is
                // ignored.
                GridClass.DeSetColVisibleIndex(grvTJ_Query, "子团体", 10);
            }
            catch
            {

            }
            #endregion

            // Showing only Panel1 hides the fee-detail panel that 显示此条记录项目信息 opens, so a fee list
            // from an earlier row is not left beside the new result.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;


            GridClass.SetRowCounts(grvTJ_Query, 0, "序号");

            // SetGridStyle addresses 客户编号 and 体检跟随团体 by field name, so it expects every Illstat
            // method used here to return both columns.
            SetGridStyle();

            // The count-statistics export belongs to the table built by simpleButton3_Click, so
            // its menu item is hidden whenever a status query replaces the grid contents.
            导出体检人数统计ToolStripMenuItem.Visible = false;



            grvTJ_Query.Columns["登记日期"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

            GridClass.SetCellVisible(grvTJ_Query, "登记日期", false);
            GridClass.SetCellVisible(grvTJ_Query, "FATHERLST", false);
        }

        #region 设置表格样式
        /// <summary>
        /// 设置表格样式
        /// </summary>
        private void SetGridStyle()
        {
            // Styles the result grid after each status query binds new columns. The grid is made
            // read-only, the 客户编号 footer counts clients as 总计{0}人, and rows are grouped by 体检跟随团体
            // with a group-level count.
            this.grvTJ_Query.OptionsBehavior.Editable = false;

            this.grvTJ_Query.Columns["客户编号"].SummaryItem.DisplayFormat = "总计{0}人";

            this.grvTJ_Query.Columns["客户编号"].SummaryItem.FieldName = "客户编号";

            this.grvTJ_Query.Columns["客户编号"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

            // GroupIndex 0 makes 体检跟随团体 the only grouping level, so the group summary below counts
            // clients per followed group.
            this.grvTJ_Query.Columns["体检跟随团体"].GroupIndex = 0;

            this.grvTJ_Query.GroupSummary.Clear();//清除掉多余的项目和重复值

            // Because the collection was just cleared, this count is the only group summary and
            // sits at index 0, which the next line formats.
            this.grvTJ_Query.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "客户编号");

            this.grvTJ_Query.GroupSummary[0].DisplayFormat = "   总计{0}人";
            this.grvTJ_Query.ExpandAllGroups();
        }
        #endregion
        #endregion

        #region 双击时调出部分项目检查状态表
        /// <summary>
        /// 双击时调出部分项目检查状态表
        /// </summary>
        private void grvTJ_Query_DoubleClick(object sender, EventArgs e)
        {
            // Opens FrmYesNoItem with the per-item check state of one registration. Row -1 is
            // passed to DeGetRowCellValue, the same row argument the other single-row actions use,
            // and the REG_ID text goes through StaticTool.ToInt.
            if (grvTJ_Query.DataRowCount <= 0)
            {
                return;
            }
            int reg_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvTJ_Query, -1, "REG_ID"));
            FrmYesNoItem newFrm = new FrmYesNoItem(jb_worker);
            newFrm.SetItemsDataSource(illState.getPersonByCheckItemState(reg_id, ""));
            newFrm.ShowDialog();
        }
        #endregion

        #region 打印检查状态汇总
        /// <summary>
        /// 打印检查状态汇总
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Print preview of the grid as it is currently filtered, grouped and summed; the
            // button caption reads 导-出.
            grdTJ_Query.ShowPrintPreview();
        }
        #endregion

        #region 团体横向体检结果
        /// <summary>
        /// This item, captioned 团体横向体检结果(包含子团体), passes true as the last argument of
        /// GetHengCheckItemGroup; the next handler is identical except that it passes false. The
        /// date range comes from FrmConfirm's static strdate and enddate, read after the modal
        /// dialog closes, and the resulting table is shown in FrmExportHZ.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (this.grvTJ_Query.DataRowCount <= 0)
            {
                return;
            }
            // Besides needing rows, the focused handle must be a data row; a negative handle, as a
            // group row has, ends the action.
            if (this.grvTJ_Query.FocusedRowHandle < 0)
            {
                return;
            }
            int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvTJ_Query, -1, "GROUP_ID"));
            FrmConfirm confirmwindow = new FrmConfirm();
            confirmwindow.ShowDialog();

            string begindate = FrmConfirm.strdate;

            string enddate = FrmConfirm.enddate;
            DataTable dt = new CheckUpBF.Illstat().GetHengCheckItemGroup(group_id, begindate, enddate, true);
            FrmExportHZ frm_ExportHZ = new FrmExportHZ();
            frm_ExportHZ.SetGroup_HXTJ(dt);
            frm_ExportHZ.ShowDialog();
        }
        /// <summary>
        /// Counterpart of toolStripMenuItem5_Click that passes false; its caption reads 不包含子团体 even
        /// though the member name says 包含子团体.
        /// </summary>
        private void 团体横向体检结果包含子团体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvTJ_Query.DataRowCount <= 0)
            {
                return;
            }
            if (this.grvTJ_Query.FocusedRowHandle < 0)
            {
                return;
            }
            int group_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvTJ_Query, -1, "GROUP_ID"));
            FrmConfirm confirmwindow = new FrmConfirm();
            confirmwindow.ShowDialog();

            string begindate = FrmConfirm.strdate;

            string enddate = FrmConfirm.enddate;
            DataTable dt = new CheckUpBF.Illstat().GetHengCheckItemGroup(group_id, begindate, enddate, false);
            FrmExportHZ frm_ExportHZ = new FrmExportHZ();
            frm_ExportHZ.SetGroup_HXTJ(dt);
            frm_ExportHZ.ShowDialog();
        }
        #endregion


        #region 体检单选择团体
        /// <summary>
        /// 体检单选择团体
        /// </summary>
        private void btnEditGrp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens FrmCommonTree and, once the dialog closes, copies its static SelectedGroupId
            // into Tag and SelectedGroupName into Text. The query reads Tag as the id text and
            // Text only to test for emptiness.
            FrmCommonTree frmct = new FrmCommonTree();
            frmct.ShowDialog();
            btnEditGrp.Tag = FrmCommonTree.SelectedGroupId;
            btnEditGrp.Text = FrmCommonTree.SelectedGroupName;
        }

        private void btnEditGrp_KeyDown(object sender, KeyEventArgs e)
        {
            // The editor does not accept typing, so Backspace clears a chosen group. Both Tag and
            // Text become empty, and because the queries test Text, the group filter then stops
            // applying even with its box checked.
            if(e.KeyCode==Keys.Back)
            {
                btnEditGrp.Tag = "";
                btnEditGrp.Text = "";
            }
        }

        #endregion 

        #region 指引单作废
        private void 指引单作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Voids guide sheets for every selected row after a confirmation that defaults to No.
            // Each row first goes to his_deleteChange with the worker id and a fixed reason text.
            // A non-empty reply is shown and that row is skipped, so BlankOut runs only for rows
            // the interface accepted, and a success message appears once per voided row.
            DialogResult d = XtraMessageBox.Show("是否确认作废操作？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (d == DialogResult.No)
            {
                return;
            }
            int[] ids = this.grvTJ_Query.GetSelectedRows();
            string barcode = "";
            for (int i = 0; i < ids.Length; i++)
            {
                barcode = GridClass.DeGetRowCellValue(grvTJ_Query, ids[i], "预约单号");

                // The input record carries name, client number, appointment number and ID number
                // read by column caption. All but the appointment number are trimmed; the
                // appointment number is also the key for BlankOut.
                CheckUpBE.STHisBE_Input stb = new CheckUpBE.STHisBE_Input()
                {
                    XM = GridClass.DeGetRowCellValue(grvTJ_Query, ids[i], "姓名").Trim(),
                    GRBH = GridClass.DeGetRowCellValue(grvTJ_Query, ids[i], "客户编号").Trim(),
                    TJBH = barcode,
                    SFZH = GridClass.DeGetRowCellValue(grvTJ_Query, ids[i], "身份证号").Trim()
                };

                string strResult = new CheckUpBF.QianTaiBF().his_deleteChange(stb, jb_worker.Worker_id, "体检状况汇总作废指引单").Trim();
                if (strResult != "")
                {
                    XtraMessageBox.Show(strResult, "his接口");
                    continue;
                }

                bool isSucd = new CheckUpBF.GuideBackBF().BlankOut(barcode, jb_worker.Worker_id);
                if (isSucd)
                {
                    MessageBox.Show("操作成功！", "指引单作废");
                }

            }
        }
        #endregion


        #region 显示所有收费项目

        private void 显示此条记录项目信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows every fee item of the current row in the right panel. The split is switched to
            // both panels, the previous detail data and columns are cleared, and the row's 预约单号
            // loads items through AccountBF.GetComByCheckPayBarcode, grouped by 缴费类型 with a 收费价格
            // sum.
            if (this.grvTJ_Query.DataRowCount <= 0)
            {
                return;
            }
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            CheckUpBF.AccountBF Account = new CheckUpBF.AccountBF();
            DataRow dr = GridClass.GetSelectRow(this.grvTJ_Query, -1);
            gridControl2.DataSource = null;
            this.gridView10.Columns.Clear();

            if (dr != null)
            {
                string barcode = dr["预约单号"].ToString().Trim();
                groupControl1.Text = barcode + "所有收费项目";
                gridControl2.DataSource = Account.GetComByCheckPayBarcode(barcode);
                // Grouping by field name expects the returned table to contain 缴费类型; the column
                // exists because clearing the columns above lets the grid rebuild them from the
                // new source.
                gridView10.Columns["缴费类型"].Group();
                //默认合计
                GridClass.SetColSmallSum(this.gridView10, "收费价格", false);
                gridView10.ExpandAllGroups();
                gridView10.BestFitColumns();

            }
        }

        #endregion

        private void Init_Class()
        {
            // Fills the customer class lookup straight from ka_client_class and preselects the
            // first row's first column; an empty table would make Rows[0] throw during Load.
            string sql = "select client_class_id ,class_name  from ka_client_class ";
            DataTable dt = new CheckUpBF.QueryBF().GetTable(sql);
            lookUpClass.Properties.DataSource = dt;
            lookUpClass.Properties.DisplayMember = "CLASS_NAME";
            lookUpClass.Properties.ValueMember = "CLIENT_CLASS_ID";
            lookUpClass.EditValue = ((DataTable)lookUpClass.Properties.DataSource).Rows[0][0];
        }

        /// <summary>
        /// Same picker pattern as btnEditGrp_ButtonClick, writing into the unit editor whose Tag
        /// feeds dwID in(...).
        /// </summary>
        private void btnEditDw_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmCommonTree frmct = new FrmCommonTree();
            frmct.ShowDialog();
            btnEditDw.Tag = FrmCommonTree.SelectedGroupId;
            btnEditDw.Text = FrmCommonTree.SelectedGroupName;
        }

        private void 删除选中行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the selected rows from the grid's data only; no business call is made, so
            // the next query brings them back.
            int[] ids = this.grvTJ_Query.GetSelectedRows();
            if (ids.Length == 0)
            {
                MessageBox.Show("尚未选中行！");
                return;
            }
            // The selection is walked from its last entry to its first, because deleting a row
            // shifts the handles of the rows after it.
            for (int i = ids.Length - 1; i >= 0; i--)
            {
                this.grvTJ_Query.DeleteRow(ids[i]);
                this.grvTJ_Query.UpdateCurrentRow();
            }


        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Lists distinct cid, appointment number, name and sex from v_kh_check_items for
            // registrations in v_llr_todayqiandao with kscheck=0. For a salesperson, the list is
            // narrowed through tj_regist to cids of registrations assigned in tj_reg_clerk. The
            // button starts invisible, and its result skips the column hiding and styling the
            // status queries apply.
            grvTJ_Query.Columns.Clear();
            CheckUpBF.QueryBF qb = new CheckUpBF.QueryBF();
            string sql = "select distinct cid ,barcode as 预约单号,name as 姓名,sex_name as 性别 from v_kh_check_items where  reg_id in(select reg_id from v_llr_todayqiandao)  and kscheck=0";
            bool isYwy = new CheckUpBF.Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);

            string Ywytj = string.Format("  and cid in  ( select cid from tj_regist where reg_id in  (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0})) )  ", jb_worker.Worker_id);
            if (isYwy)
            {
                sql += Ywytj;
            }
            grdTJ_Query.DataSource = qb.GetTable(sql);

        }
        #region 区域
        private void chkArea_CheckedChanged(object sender, EventArgs e)
        {
            // The province list is loaded the first time the area box is checked, not in Load.
            if (chkArea.Checked && cmbProvince.Properties.DataSource == null)
            {
                Init_Area();
            }
        }
        private void Init_Area()
        {
            // Setting EditValue to the first province raises cmbProvince_EditValueChanged, which
            // loads that province's cities, so the province, city and area chain starts filling
            // from here; an empty province table would make Rows[0] throw.
            cmbProvince.Properties.DataSource = CheckUpBF.AreaCls.GetProvince();
            cmbProvince.Properties.DisplayMember = "PROVINCE_NAME";
            cmbProvince.Properties.ValueMember = "PROVINCE_ID";
            cmbProvince.EditValue = ((DataTable)cmbProvince.Properties.DataSource).Rows[0][0];
        }


        private void cmbProvince_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the city list for the chosen province code; the area list changes only when
            // the city value changes.
            string pcode = cmbProvince.EditValue.ToString();
            cmbCity.Properties.DataSource = CheckUpBF.AreaCls.GetCity(pcode);
            cmbCity.Properties.DisplayMember = "CITY_NAME";
            cmbCity.Properties.ValueMember = "CITY_CODE";

        }

        private void cmbCity_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the area list for the chosen city code.
            string city_code = cmbCity.EditValue.ToString();
            cmbArea.Properties.DataSource = CheckUpBF.AreaCls.GetArea(city_code);
            cmbArea.Properties.DisplayMember = "AREA_NAME";
            cmbArea.Properties.ValueMember = "AREA_ID";

        }
        private string GetAreaString()
        {
            // Returns a cid filter over v_llr_fw_area_client at the finest level filled in. No
            // city text means the province code, a city without area text means the city code, and
            // otherwise the area id is used. Codes are compared as quoted strings, while AREA_ID
            // goes through Convert.ToInt32 and is embedded as a number; an unchecked box gives an
            // empty string.
            if (!chkArea.Checked)
            {
                return "";
            }
            string areastr = "";
            if (cmbCity.Text == "")
            {
                string pcode = cmbProvince.EditValue.ToString();
                areastr = "and cid in( select cid from v_llr_fw_area_client where p_code = '" + pcode + "')";
            }
            else if (cmbArea.Text == "")
            {
                string city_code = cmbCity.EditValue.ToString();
                areastr = "and cid in( select cid from v_llr_fw_area_client where city_code = '" + city_code + "')";

            }
            else
            {
                int area_id = Convert.ToInt32(cmbArea.EditValue);
                areastr = "and cid in( select cid from v_llr_fw_area_client where AREA_ID = " + area_id + ")";
            }
            return areastr;

        }

        #endregion
        #region 民族

        private void Init_Nation()
        {
            // Loads the nation lookup from AreaCls.GetNation and preselects the first row's first
            // column; called only from chkNation_CheckedChanged.
            DataTable dt = CheckUpBF.AreaCls.GetNation();
            cmbNation.Properties.DataSource = dt;
            cmbNation.Properties.DisplayMember = "N_NAME";
            cmbNation.Properties.ValueMember = "N_ID";
            cmbNation.EditValue = ((DataTable)cmbNation.Properties.DataSource).Rows[0][0];

        }
        private void chkNation_CheckedChanged(object sender, EventArgs e)
        {

            // Loaded only on the first check, because the DataSource stays set afterwards.
            if (chkNation.Checked && cmbNation.Properties.DataSource == null)
            {
                Init_Nation();

            }

        }

        private string GetNationStr()
        {
            // The selected N_ID is converted to an int and then compared as quoted text with
            // EXT_INFO_CONTENT of kh_client_ext_info rows having info_type_id 5; an N_ID of 3
            // gives EXT_INFO_CONTENT = '3'. An unchecked box returns an empty string.
            if (!chkNation.Checked)
            {
                return "";
            }
            int nid = Convert.ToInt32(cmbNation.EditValue);
            string nationstr = " and cid in(select cid from kh_client_ext_info where info_type_id =5 and EXT_INFO_CONTENT = '" + nid + "')";
            return nationstr;
        }
        #endregion

        #region 选择套餐
        private void Show_Meal(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shared handler for meal editors. It opens FrmCZTree in Meal mode, preselects the
            // editor's current Tag when there is one, and after the dialog copies the static
            // SelectedGroupId and SelectedGroupName back into Tag and Text. The sender is cast, so
            // it must be a ButtonEdit; btnEidtMeal is wired to it.
            ButtonEdit obj = (ButtonEdit)sender;
            FrmCZTree frmct = new FrmCZTree();
            frmct.businessType = FrmCZTree.BusinessType.Meal;
            if (obj.Tag != null)
            {
                frmct.SetTreeValues(obj.Tag.ToString());

            }
            frmct.ShowDialog();
            obj.Tag = FrmCZTree.SelectedGroupId;
            obj.Text = FrmCZTree.SelectedGroupName;
        }
        #endregion


        #region 选择团体方式2（cztree ）
        private void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same as Show_Meal but leaves businessType at the picker's default. btnEditGrp and
            // btnEditDw are both wired to this handler, so the group and unit editors use the same
            // tree.
            ButtonEdit obj = (ButtonEdit)sender;
            FrmCZTree frmct = new FrmCZTree();

            if (obj.Tag != null)
            {
                frmct.SetTreeValues(obj.Tag.ToString());

            }
            frmct.ShowDialog();
            obj.Tag = FrmCZTree.SelectedGroupId;
            obj.Text = FrmCZTree.SelectedGroupName;
        }
        #endregion

        #region 组合检查情况
        private void 组合检查情况ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collects the REG_ID of every data row, handles 0 to DataRowCount-1, into a comma
            // list such as 11,12,13. It then opens FrmComCheckState with the header and body
            // tables from GetComCheckStateWithPersonList and the grid's current DataTable as the
            // person list.
            string v_reg_id = "";
            if (grvTJ_Query.DataRowCount > 0)
            {
                for (int i = 0; i < grvTJ_Query.DataRowCount; i++)
                {
                    DataRow dr = GridClass.GetSelectRow(grvTJ_Query, i);
                    string regid = dr["reg_id"].ToString();
                    v_reg_id = v_reg_id + regid + ",";
                }
                // Drops the trailing comma; this runs only when at least one row was added.
                v_reg_id = v_reg_id.Substring(0, v_reg_id.Length - 1);
            }


            if (v_reg_id.Trim() != "")
            {

                DataTable body = null;
                DataTable header = new CheckUpBF.NewStatBF().GetComCheckStateWithPersonList(v_reg_id, out body);

                DataTable persons = (DataTable)grdTJ_Query.DataSource;

                FrmComCheckState FrmComCheckState = new FrmComCheckState(header, persons, body);
                FrmComCheckState.ShowDialog();
            }


        }
        #endregion


        #region 横向导出 体检项目结果
        private void 横向导出体检项目结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Horizontal export of item results for every row shown. Registration dates are read
            // only when cheDateTj is checked, and an empty editor leaves its date as an empty
            // string instead of aborting. REG_IDs are gathered from the last row to the first, so
            // the id list is in reverse grid order, and the wait form stays up while
            // GetHengCheckItemGroupDorleRio runs.
            CheckUpBF.Illstat ill = new CheckUpBF.Illstat();
            string BeginDate = "";
            string EndDate = "";
            if (cheDateTj.Checked)
            {
                if (dateRegisterStart_TJ.EditValue != null)
                {
                    BeginDate = dateRegisterStart_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                if (dateRegisterEnd_TJ.EditValue != null)
                {
                    EndDate = dateRegisterEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }



                if (dateRegisterStart_TJ.DateTime.Date > dateRegisterEnd_TJ.DateTime.Date)
                {
                    XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            string regid = "";
            for (int i = grvTJ_Query.DataRowCount - 1; i >= 0; i--)
            {
                regid = regid + GridClass.DeGetRowCellValue(grvTJ_Query, i, "REG_ID") + ",";
            }
            // The trailing comma is removed only when some id was added; with an empty grid the
            // query receives an empty id string.
            if (regid.Trim() != "")
            {
                regid = regid.Substring(0, regid.Length - 1);
            }
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));
            DataTable dt = ill.GetHengCheckItemGroupDorleRio(regid, BeginDate, EndDate);
            SplashScreenHelper.CloseSplashScreen();
            FrmExportHZ frm_ExportHZ = new FrmExportHZ();
            frm_ExportHZ.SetGroup_HXTJ(dt);
            frm_ExportHZ.ShowDialog();
        }
        #endregion

        #region 体检人数统计
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Counts examinations instead of listing clients. A registration date range takes
            // precedence over a check-date range, and one of them is required. The chosen range
            // filters v_llr_all_check_time, AccountBF.GetGroupCheckSumCountInfo summarises the
            // rows, and the result is bound without the status-grid styling.
            string rangetj = "";
            string rangecheck = "";
            string sql_all = "";
            string newRange = "";//  有登记日期查询时 一定要截取 时间
            if (cheDateTj.Checked)
            {
                if (dateRegisterStart_TJ.EditValue != null)
                {
                    rangetj = dateRegisterStart_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择起始的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateRegisterEnd_TJ.EditValue != null)
                {
                    rangecheck = dateRegisterEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择结束的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateRegisterStart_TJ.DateTime.Date > dateRegisterEnd_TJ.DateTime.Date)
                {
                    XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string sqlstarttj = rangetj + " 00:00:00";
                string sqlendtj = rangecheck + " 23:59:59";


                // Applies the registration range to create_time from 00:00:00 of the start day
                // through 23:59:59 of the end day, both inclusive.
                newRange = " and (create_time >= to_date('" + sqlstarttj + "','yyyy-MM-dd hh24:mi:ss')  and create_time <=  to_date('" + sqlendtj + "','yyyy-MM-dd hh24:mi:ss'))";
            }
            else if (chkCheckDate.Checked)
            {
                if (dateStartCheck.EditValue == null && dateEndCheck.EditValue == null)
                {
                    XtraMessageBox.Show("请选择体检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (dateStartCheck.EditValue != null && dateEndCheck.EditValue != null)
                {
                    newRange = " and reg_id in (select reg_id from v_llr_check_time where   time >= to_date('"
                    + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd")
                    + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) and time <= to_date('"
                    + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
                else if (dateStartCheck.EditValue != null)
                {

                    newRange = " and reg_id in (select reg_id from v_llr_check_time where  time >= to_date('"
                    + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) )";
                }
                else
                {
                    newRange = " and reg_id in (select reg_id from v_llr_check_time where  time <= to_date('" + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
            }
            else
            {
                XtraMessageBox.Show("请选择体检日期或登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 1=1 lets newRange and the salesperson clause be appended, since each starts with
            // and.
            sql_all = "select * from v_llr_all_check_time where 1=1 " + newRange;

            bool isYwy = new CheckUpBF.Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
            string YwySQL = string.Format("  and  reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
            if (isYwy)
            {
                sql_all += YwySQL;
            }
            DataTable dt_all = new CheckUpBF.QueryBF().GetTable(sql_all);
            CheckUpBF.AccountBF account = new CheckUpBF.AccountBF();
            var dt_data = account.GetGroupCheckSumCountInfo(dt_all);

            grvTJ_Query.Columns.Clear();

            grdTJ_Query.DataSource = dt_data;

            // Enabling this export only after the statistics are on the grid keeps it paired with
            // that table; the status queries hide it again.
            导出体检人数统计ToolStripMenuItem.Visible = true;
        }
        #endregion
        #region 导出体检人数统计
        private void 导出体检人数统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string rangecheck = "";

            // Builds the footer's date text. If both boxes are checked, the check-date range is
            // used because it is assigned last; if neither is checked, the footer shows only the
            // label.
            if (cheDateTj.Checked)
            {
                rangecheck = dateRegisterStart_TJ.DateTime.Date.ToString("yyyy-MM-dd") + "至" + dateRegisterEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");
            }
            if (chkCheckDate.Checked)
            {
                rangecheck = dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd") + "至" + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd");
            }

            string hospitalname = new CheckUpBF.AccountBF().GetHospitalName();
            // The hospital name from AccountBF forms the title in the header's second entry, and
            // the footer's third entry is the page-number token [Page # of Pages #].
            string[] prHeader = { "", hospitalname + "体检人数统计", "", };
            string[] prFooter = { "统计日期：" + rangecheck, "", "[Page # of Pages #]" };


            GridClass.SetPrintViewDoc(grdTJ_Query, null, GridClass.PrintVAlign.Baseline, GridClass.PrintVAlign.Baseline, prHeader, prFooter, true);
        }

        #endregion


        #region 导出体检结果
        private void 导出体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for an .xlsx path, shows the wait form and runs ExportToExcel on a separate
            // thread, so the UI thread is not blocked; IsBackground keeps that thread from holding
            // the process open at exit.
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Microsoft Office Excel 工作簿(*.xlsx)|*.xlsx";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));

                threadObj = new Thread(() => {
                    ExportToExcel(saveDialog.FileName);

                });
                threadObj.IsBackground = true;
                threadObj.Start();
            }

        }

        private void ExportToExcel(string filePath)
        {
            // Writes four tables to one workbook. They are base record information built from the
            // grid's current DataTable, item results, department results and department
            // conclusions. The last three use the dates, group and querySql saved by the last
            // query, with chkYY read at export time. Errors are shown as a message, and the
            // finally block closes the wait form in every case.
            try
            {
                CheckUpBF.Illstat illstat = new CheckUpBF.Illstat();

                string hospitalName = illstat.GetHospitalName();

                DataTable dtCheckBaseInfo = null;

                dtCheckBaseInfo = illstat.GetCheckBasicInfo(hospitalName, (DataTable)grdTJ_Query.DataSource);

                // Each table gets a fixed name before it is added to the DataSet that ExcelHelper
                // writes.
                dtCheckBaseInfo.TableName = "体检档案信息";

                DataTable dtCheckItemResult = illstat.GetCheckItemResult(chkYY.Checked, this.dateRegisterStart, this.dateRegisterEnd, groupidStr, this.querySql);

                dtCheckItemResult.TableName = "检查项目结果";

                DataTable dtksresult = illState.KsResult(chkYY.Checked, this.dateRegisterStart, this.dateRegisterEnd, groupidStr, this.querySql);

                dtksresult.TableName = "科室结果";

                DataTable dtksresult2 = illstat.MainResult2(chkYY.Checked, this.dateRegisterStart, this.dateRegisterEnd, groupidStr, this.querySql);
                dtksresult2.TableName = "科室结论";

                DataSet ds = new DataSet();

                // Copies are added, so each table can join this DataSet even if it already belongs
                // to another one, which DataSet.Tables.Add would reject.
                ds.Tables.Add(dtCheckBaseInfo.Copy());
                ds.Tables.Add(dtCheckItemResult.Copy());
                ds.Tables.Add(dtksresult.Copy());
                ds.Tables.Add(dtksresult2.Copy());

                CommonAccess.ExcelHelper excelhelper = new CommonAccess.ExcelHelper();
                excelhelper.ExportDataTableToXlsx(ds.Copy(), filePath);

                XtraMessageBox.Show("Excel导出成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenHelper.CloseSplashScreen();
                if (threadObj != null)
                {
                    // ExportToExcel runs on threadObj, so this aborts the export thread itself as
                    // the finally block ends.
                    threadObj.Abort();
                }
            }
        }

        #endregion

        #region 预览二维码
        private void 预览二维码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs rows and a focused data row, whose handle is passed on with the ids.
            if (this.grvTJ_Query.DataRowCount == 0 || this.grvTJ_Query.FocusedRowHandle < 0)
            { return; }
            int focusindex = this.grvTJ_Query.FocusedRowHandle;
            // FrmPhotoViewer comes from its static Init_FrmPhotoViewer factory and is shown
            // modeless after the codes are loaded.
            FrmPhotoViewer frm = FrmPhotoViewer.Init_FrmPhotoViewer();

            List<int> ids = new List<int>();

            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));

            for (int i = 0; i < grvTJ_Query.DataRowCount; i++)
            {
                string regid = GridClass.DeGetRowCellValue(grvTJ_Query, i, "REG_ID").ToString();
                // REG_ID text goes through Convert.ToInt32, and duplicates are skipped, so each
                // registration appears once in the order of its first row; rows 12, 12, 15 give
                // the list 12, 15.
                if (!ids.Contains(Convert.ToInt32(regid)))
                {
                    ids.Add(Convert.ToInt32(regid));
                }

            }
            frm.GetQRCodeDT(ids, focusindex);
            SplashScreenHelper.CloseSplashScreen();

            frm.Activate();
            frm.Show();
        }
        #endregion




        private void btnEidtBatch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Batch selection needs a group Tag, which Init_Grid uses to list that group's
            // batches. The static strBatchList is seeded from the batch editor's Tag when set.
            // After the dialog, a non-empty list is copied into Text, which the queries pass as
            // the batch argument; an empty list leaves the previous text.
            if (btnEditGrp.Tag != null)
            {
                FrmGroupPiciList frm = new FrmGroupPiciList();

                frm.Init_Grid(btnEditGrp.Tag.ToString());
                if (btnEidtBatch.Tag != null)
                {
                    FrmGroupPiciList.strBatchList = btnEidtBatch.Tag.ToString();
                }

                frm.ShowDialog();

                if (FrmGroupPiciList.strBatchList != string.Empty)
                {
                    btnEidtBatch.Text = FrmGroupPiciList.strBatchList;
                }
            }



        }

        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelControl10_Click(object sender, EventArgs e)
        {

        }



        private void btnEidtMeal_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears the meal choice; with empty Text the meal filter is skipped even
            // when chkMeal is checked.
            if (e.KeyCode == Keys.Back)
            {
                ButtonEdit obj = (ButtonEdit)sender;
                obj.Tag = "";
                obj.Text = "";
            }
        }

        private void btnEditZYYX_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Picker for important-positive types, same pattern as Show_Meal with
            // BusinessType.Zyyx; the resulting Tag becomes zyyxstr in btnZYYXTJ_Click.
            ButtonEdit obj = (ButtonEdit)sender;
            FrmCZTree frmct = new FrmCZTree();
            frmct.businessType = FrmCZTree.BusinessType.Zyyx;
            if (obj.Tag != null)
            {
                frmct.SetTreeValues(obj.Tag.ToString());

            }
            frmct.ShowDialog();
            obj.Tag = FrmCZTree.SelectedGroupId;
            obj.Text = FrmCZTree.SelectedGroupName;
        }

        private void btnEditZYYX_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears the type choice the same way as for meals.
            if (e.KeyCode == Keys.Back)
            {
                ButtonEdit obj = (ButtonEdit)sender;
                obj.Tag = "";
                obj.Text = "";
            }
        }

        private void btnZYYXTJ_Click(object sender, EventArgs e)
        {
            // Important-positive statistics. It builds the same base conditions as
            // btnQuery_TJ_Click, but without the occupational-disease conditions or the unit-name
            // and 子团体 column steps. The check-date subquery is qualified with
            // V_LLR_REG_CLIENT_check_state, and the chosen type ids in zyyxstr go to the four
            // Illstat overloads that take an extra argument.
            string pym = "";
            string barcode = "";
            string age = "";
            string sex = "";
            string basesql = "";
            dateRegisterStart = "";
            dateRegisterEnd = "";
            groupidStr = "";
            mealidStr = "";
            string zyyxstr = "";
            if (txtPym_TJ.Text.Trim() != "")
            {
                pym = " and PYM like '%" + txtPym_TJ.Text.Trim().ToUpper().Replace("'", "''") + "%' ";
            }

            if (txtBarCode_TJ.Text.Trim() != "")
            {
                barcode = " and BARCODE ='" + txtBarCode_TJ.Text.Trim().Replace("'", "''") + "' ";
            }
            if (txtAge_TJ.Text.Trim() != "")
            {
                if (StaticTool.ToInt(txtAge_TJ.Text) > 200 || StaticTool.ToInt(txtAge_TJ.Text) < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                age = " and reg_AGE = '" + txtAge_TJ.Text.Trim().Replace("'", "''") + "' ";
            }
            if (cheSex_TJ_QUERY.Checked)
            {
                sex = " and SEX_ID = " + StaticTool.ToInt(lookUp_Sex_TJ.EditValue) + " ";
            }

            if (cheGroup_TJ_Query.Checked)
            {
                if (btnEditGrp.Text != "")
                {
                    groupidStr = btnEditGrp.Tag.ToString();
                }

            }

            if (chkZYYX.Checked)
            {
                if (btnEditZYYX.Text != "")
                {
                    // The Tag is passed unchanged as the last argument of the chosen Illstat
                    // overload; empty when the box is unchecked or nothing is chosen.
                    zyyxstr = btnEditZYYX.Tag.ToString();
                }
            }

            if (chkMeal.Checked)
            {
                if (btnEidtMeal.Text != "")
                {
                    mealidStr = " and V_LLR_REG_CLIENT_check_state.meal_id in(" + btnEidtMeal.Tag.ToString() + ")";
                }
            }


            if (cheDateTj.Checked)
            {
                if (dateRegisterStart_TJ.EditValue != null)
                {
                    this.dateRegisterStart = dateRegisterStart_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择起始的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateRegisterEnd_TJ.EditValue != null)
                {
                    this.dateRegisterEnd = dateRegisterEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择结束的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dateRegisterStart_TJ.DateTime.Date > dateRegisterEnd_TJ.DateTime.Date)
                {
                    XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }



            if (chkYY.Checked)
            {
                if (dteditStart.EditValue != null)
                {
                    this.dateRegisterStart = dteditStart.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择起始的排检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dteditEnd.EditValue != null)
                {
                    this.dateRegisterEnd = dteditEnd.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择结束的排检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dteditStart.DateTime.Date > dteditEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("排检的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            string checkstr = "";
            string checkstateid = "";
            if (cheNocheck.Checked) { checkstateid += "23,"; }
            if (cheChecking.Checked) { checkstateid += "3,"; }
            if (cheYesCheck.Checked) { checkstateid += "4,49,56,"; }
            if (cheMc.Checked) { checkstateid += "48,"; }

            if (checkstateid != "")
            {
                checkstateid = new Tools().cutTail(checkstateid);
                checkstr = checkstr + "and check_state_id in(" + checkstateid + ")";
            }
            if (chkBack.Checked)
            {
                checkstr = checkstr + " and GUIDE_B_STATE_ID = 3 ";
            }

            basesql = pym + barcode + age + sex + checkstr;
            basesql = basesql + GetAreaString() + GetNationStr();
            string classstr = "";
            string checkdatestr = "";
            string Dannstr = "";
            if (ChkClass.Checked)
            {
                classstr = " and client_class_id = " + StaticTool.ToInt(lookUpClass.EditValue);
            }
            if (chkCheckDate.Checked)
            {
                if (dateStartCheck.EditValue == null && dateEndCheck.EditValue == null)
                {
                    XtraMessageBox.Show("请选择体检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                else if (dateStartCheck.EditValue != null && dateEndCheck.EditValue != null)
                {
                    // reg_id is qualified with the V_LLR_REG_CLIENT_check_state view name in all
                    // three range forms here.
                    checkdatestr = " and V_LLR_REG_CLIENT_check_state.reg_id in (select reg_id from v_llr_check_time where   time >= to_date('"
                    + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd")
                    + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) and time <= to_date('"
                    + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
                else if (dateStartCheck.EditValue != null)
                {

                    checkdatestr = " and V_LLR_REG_CLIENT_check_state.reg_id in (select reg_id from v_llr_check_time where  time >= to_date('"
                    + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) )";
                }
                else
                {
                    checkdatestr = " and V_LLR_REG_CLIENT_check_state.reg_id in (select reg_id from v_llr_check_time where  time <= to_date('" + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
            }
            if (chkDanWai.Checked && btnEditDw.Text != "")
            {
                Dannstr = "and dwID in(" + btnEditDw.Tag.ToString() + ")";
            }
            basesql = basesql + checkdatestr + classstr + Dannstr + mealidStr;
            // Saved before the salesperson clause, as in btnQuery_TJ_Click, so an Excel export
            // after this query reuses the same conditions.
            this.querySql = basesql;
            bool isYwy = new CheckUpBF.Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);

            // The salesperson clause is always qualified with V_LLR_REG_CLIENT_check_state here;
            // this handler calls no _ZYB method.
            if (isYwy)
            {
                basesql = basesql + string.Format(" and  V_LLR_REG_CLIENT_check_state.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
            }

            grvTJ_Query.Columns.Clear();

            // Four-way choice by chkYY and the batch filter; every overload receives zyyxstr as
            // its final argument.
            if (chkYY.Checked)
            {
                if (cheBatch.Checked && btnEidtBatch.Text.Trim() != string.Empty)
                {
                    grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time_Pici(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim(), zyyxstr));
                }
                else
                {
                    grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, zyyxstr));
                }
            }
            else
            {
                if (cheBatch.Checked && btnEidtBatch.Text.Trim() != string.Empty)
                {
                    grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStatePici(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim(), zyyxstr));
                }
                else
                {
                    grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckState(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, zyyxstr));
                }
            }

            GridClass.SetCellVisible(grvTJ_Query, "GROUP_ID", false);
            GridClass.SetCellVisible(grvTJ_Query, "DWID", false);
            GridClass.SetCellVisible(grvTJ_Query, "REG_ID", false);
            if (!showMenoy)
            {
                GridClass.SetCellVisible(grvTJ_Query, "应收金额", false);
                GridClass.SetCellVisible(grvTJ_Query, "套餐价格", false);
                GridClass.SetCellVisible(grvTJ_Query, "套餐原价", false);
                GridClass.SetCellVisible(grvTJ_Query, "业务员", false);
            }
            else
            {
                //金额合计
                GridClass.SetColSmallSum(grvTJ_Query, "应收金额", false);
                GridClass.SetColSmallSum(grvTJ_Query, "套餐价格", false);
                GridClass.SetColSmallSum(grvTJ_Query, "套餐原价", false);
            }

            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            GridClass.SetRowCounts(grvTJ_Query, 0, "序号");

            SetGridStyle();

            导出体检人数统计ToolStripMenuItem.Visible = false;


            grvTJ_Query.Columns["登记日期"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

            GridClass.SetCellVisible(grvTJ_Query, "登记日期", false);
            GridClass.SetCellVisible(grvTJ_Query, "FATHERLST", false);
        }

        #region 查看客户体检结果
        private void 查看客户体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refuses an empty grid with a message; otherwise opens the result view of the
            // registration read with row argument -1.
            if (grvTJ_Query.DataRowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可以查看的记录数据，请确认！");
                return;
            }
            else
            {
                int iReg_ID = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvTJ_Query, -1, "REG_ID"));
                ClientAccess_WkStation_CheckResult client = new ClientAccess_WkStation_CheckResult(iReg_ID);
                client.ShowDialog();
            }
        }
        #endregion

        #region 横向导出体检项目结果正常

        private void 横向导出体检项目结果正常ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as 横向导出体检项目结果ToolStripMenuItem_Click, calling GetHengCheckItemGroupObroRio
            // for the exported table.
            CheckUpBF.Illstat ill = new CheckUpBF.Illstat();

            string BeginDate = "";
            string EndDate = "";

            if (cheDateTj.Checked)
            {
                if (dateRegisterStart_TJ.EditValue != null)
                {
                    BeginDate = dateRegisterStart_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                if (dateRegisterEnd_TJ.EditValue != null)
                {
                    EndDate = dateRegisterEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }

                if (dateRegisterStart_TJ.DateTime.Date > dateRegisterEnd_TJ.DateTime.Date)
                {
                    XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            string regid = "";
            for (int i = grvTJ_Query.DataRowCount - 1; i >= 0; i--)
            {
                regid = regid + GridClass.DeGetRowCellValue(grvTJ_Query, i, "REG_ID") + ",";
            }
            if (regid.Trim() != "")
            {
                regid = regid.Substring(0, regid.Length - 1);
            }
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));

            DataTable dt = ill.GetHengCheckItemGroupObroRio(regid, BeginDate, EndDate);
            SplashScreenHelper.CloseSplashScreen();
            FrmExportHZ frm_ExportHZ = new FrmExportHZ();
            frm_ExportHZ.SetGroup_HXTJ(dt);
            frm_ExportHZ.ShowDialog();
        }
        #endregion 

        #region 职业病横向导出
        private void 职业病横向导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow again, calling GetHengCheckItemGroupForZyb for the exported table.
            CheckUpBF.Illstat ill = new CheckUpBF.Illstat();

            string BeginDate = "";
            string EndDate = "";

            if (cheDateTj.Checked)
            {
                if (dateRegisterStart_TJ.EditValue != null)
                {
                    BeginDate = dateRegisterStart_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                if (dateRegisterEnd_TJ.EditValue != null)
                {
                    EndDate = dateRegisterEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }

                if (dateRegisterStart_TJ.DateTime.Date > dateRegisterEnd_TJ.DateTime.Date)
                {
                    XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            string regid = "";
            for (int i = grvTJ_Query.DataRowCount - 1; i >= 0; i--)
            {
                regid = regid + GridClass.DeGetRowCellValue(grvTJ_Query, i, "REG_ID") + ",";
            }
            if (regid.Trim() != "")
            {
                regid = regid.Substring(0, regid.Length - 1);
            }
            SplashScreenHelper.ShowSplashScreen(typeof(WaitFrm1));

            DataTable dt = ill.GetHengCheckItemGroupForZyb(regid, BeginDate, EndDate);
            SplashScreenHelper.CloseSplashScreen();
            FrmExportHZ frm_ExportHZ = new FrmExportHZ();
            frm_ExportHZ.SetGroup_HXTJ(dt);
            frm_ExportHZ.ShowDialog();
        }
        #endregion



        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnQuery_NotExport_Click(object sender, EventArgs e)
        {
            // Same query as btnQuery_TJ_Click, plus a condition that leaves out registrations
            // already recorded in zj_notMainCheckedExport by btnExportNotShow_Click.
            string pym = "";
            string barcode = "";
            string age = "";
            string sex = "";
            string basesql = "";
            dateRegisterStart = "";
            dateRegisterEnd = "";
            groupidStr = "";
            mealidStr = "";
            string zyyxstr = "";
            if (txtPym_TJ.Text.Trim() != "")
            {
                pym = " and PYM like '%" + txtPym_TJ.Text.Trim().ToUpper().Replace("'", "''") + "%' ";
            }

            if (txtBarCode_TJ.Text.Trim() != "")
            {
                barcode = " and BARCODE ='" + txtBarCode_TJ.Text.Trim().Replace("'", "''") + "' ";
            }
            if (txtAge_TJ.Text.Trim() != "")
            {
                if (StaticTool.ToInt(txtAge_TJ.Text) > 200 || StaticTool.ToInt(txtAge_TJ.Text) < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                age = " and reg_AGE = '" + txtAge_TJ.Text.Trim().Replace("'", "''") + "' ";
            }
            if (cheSex_TJ_QUERY.Checked)
            {
                sex = " and SEX_ID = " + StaticTool.ToInt(lookUp_Sex_TJ.EditValue) + " ";
            }

            if (cheGroup_TJ_Query.Checked)
            {
                if (btnEditGrp.Text != "")
                {
                    groupidStr = btnEditGrp.Tag.ToString();
                }

            }

            if (chkZYYX.Checked)
            {
                if (btnEditZYYX.Text != "")
                {
                    zyyxstr = btnEditZYYX.Tag.ToString();
                }
            }

            if (chkMeal.Checked)
            {
                if (btnEidtMeal.Text != "")
                {
                    mealidStr = " and V_LLR_REG_CLIENT_check_state.meal_id in(" + btnEidtMeal.Tag.ToString() + ")";
                }
            }


            if (cheDateTj.Checked)
            {
                if (dateRegisterStart_TJ.EditValue != null)
                {
                    this.dateRegisterStart = dateRegisterStart_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择起始的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dateRegisterEnd_TJ.EditValue != null)
                {
                    this.dateRegisterEnd = dateRegisterEnd_TJ.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择结束的登记日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dateRegisterStart_TJ.DateTime.Date > dateRegisterEnd_TJ.DateTime.Date)
                {
                    XtraMessageBox.Show("登记的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }



            if (chkYY.Checked)
            {
                if (dteditStart.EditValue != null)
                {
                    this.dateRegisterStart = dteditStart.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择起始的排检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dteditEnd.EditValue != null)
                {
                    this.dateRegisterEnd = dteditEnd.DateTime.Date.ToString("yyyy-MM-dd");
                }
                else
                {
                    XtraMessageBox.Show("请选择结束的排检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (dteditStart.DateTime.Date > dteditEnd.DateTime.Date)
                {
                    XtraMessageBox.Show("排检的起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            string checkstr = "";
            string checkstateid = "";
            if (cheNocheck.Checked) { checkstateid += "23,"; }
            if (cheChecking.Checked) { checkstateid += "3,"; }
            if (cheYesCheck.Checked) { checkstateid += "4,49,56,"; }
            if (cheMc.Checked) { checkstateid += "48,"; }

            if (checkstateid != "")
            {
                checkstateid = new Tools().cutTail(checkstateid);
                checkstr = checkstr + "and check_state_id in(" + checkstateid + ")";
            }
            if (chkBack.Checked)
            {
                checkstr = checkstr + " and GUIDE_B_STATE_ID = 3 ";
            }

            basesql = pym + barcode + age + sex + checkstr;
            basesql = basesql + GetAreaString() + GetNationStr();
            string classstr = "";
            string checkdatestr = "";
            string Dannstr = "";
            if (ChkClass.Checked)
            {
                classstr = " and client_class_id = " + StaticTool.ToInt(lookUpClass.EditValue);
            }
            if (chkCheckDate.Checked)
            {
                if (dateStartCheck.EditValue == null && dateEndCheck.EditValue == null)
                {
                    XtraMessageBox.Show("请选择体检日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                else if (dateStartCheck.EditValue != null && dateEndCheck.EditValue != null)
                {
                    checkdatestr = " and reg_id in (select reg_id from v_llr_check_time where   time >= to_date('"
                    + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd")
                    + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) and time <= to_date('"
                    + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
                else if (dateStartCheck.EditValue != null)
                {

                    checkdatestr = " and reg_id in (select reg_id from v_llr_check_time where  time >= to_date('"
                    + dateStartCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-MM-dd hh24:mi:ss' ) )";
                }
                else
                {
                    checkdatestr = " and reg_id in (select reg_id from v_llr_check_time where  time <= to_date('" + dateEndCheck.DateTime.Date.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-MM-dd hh24:mi:ss' ))";
                }
            }
            if (chkDanWai.Checked && btnEditDw.Text != "")
            {
                Dannstr = "and dwID in(" + btnEditDw.Tag.ToString() + ")";
            }
            basesql = basesql + checkdatestr + classstr + Dannstr + mealidStr;


            #region 重要结果查询 体检视图V_REG_CLIENT_CHECK_STATE_ZYB需要加条件

            string industryType = string.Empty;
            if (cheIndustryType.Checked)
            {
                if (lookUp_IndustryType.EditValue != null)
                {
                    industryType = " and V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select regid from kh_client_zyb  where industrytype='" + lookUp_IndustryType.EditValue.ToString().Trim() + "' ) ";
                }
                else
                {
                    industryType = " and V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select regid from kh_client_zyb ) ";
                }
            }

            string harmfulFactors = string.Empty;
            if (cheHarmfulFactors.Checked)
            {
                if (chkHarmfulFactors.EditValue != null)
                {
                    if (chkHarmfulFactors.EditValue.ToString().Trim() != string.Empty)
                    {
                        string[] factorsArray = chkHarmfulFactors.EditValue.ToString().Trim().Split(';');

                        string tempSqlForFactors = string.Empty;

                        for (int i = 0; i < factorsArray.Length; i++)
                        {
                            tempSqlForFactors += " harmfulfactors  like '%" + factorsArray[i].Trim() + "%' ";
                            if (i != factorsArray.Length - 1)
                            {
                                tempSqlForFactors += "or";
                            }
                        }

                        harmfulFactors = " and V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select regid from kh_client_zyb  where 1=1 and ( " + tempSqlForFactors + " ) ) ";
                    }

                }
            }

            string zybResult = string.Empty;
            if (cheZybResult.Checked)
            {
                if (comZybResult.Text.Trim() != string.Empty)
                {
                    zybResult = " and V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select regid from kh_client_zyb  where result='" + comZybResult.Text.ToString().Trim() + "' ) ";
                }
            }

            string zyb = industryType + harmfulFactors + zybResult;

            if (zyb.Trim() != string.Empty)
            {
                if (basesql.Trim() != "")
                {
                    basesql = basesql + zyb;
                }
                else
                {
                    basesql = zyb;
                }

            }

            #endregion

            // querySql is saved before the exclusion and salesperson clauses, so a later Excel
            // export also covers registrations already exported.
            this.querySql = basesql;

            // Uses an unqualified reg_id and is added to whichever of the eight methods is chosen
            // below.
            string strNotExport = " and reg_id not in ( select reg_id from zj_notMainCheckedExport ) ";

            basesql += strNotExport;

            bool isYwy = new CheckUpBF.Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);

            string YwySQL = string.Empty;

            grvTJ_Query.Columns.Clear();

            if (chkYY.Checked)
            {
                if (cheBatch.Checked && btnEidtBatch.Text.Trim() != string.Empty)
                {
                    if (zyb.Trim() != string.Empty)
                    {
                        if (isYwy)
                        {
                            YwySQL = string.Format(" and  V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                            basesql += YwySQL;
                        }

                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time_Pici_ZYB(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim()));
                    }
                    else
                    {
                        if (isYwy)
                        {
                            YwySQL = string.Format(" and  V_LLR_REG_CLIENT_check_state.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                            basesql += YwySQL;
                        }

                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time_Pici(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim()));
                    }
                }
                else
                {
                    if (isYwy)
                    {
                        YwySQL = string.Format(" and  reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                        basesql += YwySQL;
                    }

                    if (zyb.Trim() != string.Empty)
                    {
                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time_ZYB(dateRegisterStart, dateRegisterEnd, groupidStr, basesql));
                    }
                    else
                    {
                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStateArrange_time(dateRegisterStart, dateRegisterEnd, groupidStr, basesql));
                    }
                }
            }
            else
            {
                if (cheBatch.Checked && btnEidtBatch.Text.Trim() != string.Empty)
                {
                    if (zyb.Trim() != string.Empty)
                    {
                        if (isYwy)
                        {
                            YwySQL = string.Format(" and  V_REG_CLIENT_CHECK_STATE_ZYB.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                            basesql += YwySQL;
                        }

                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStatePici_ZYB(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim()));
                    }
                    else
                    {
                        if (isYwy)
                        {
                            YwySQL = string.Format(" and  V_LLR_REG_CLIENT_check_state.reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                            basesql += YwySQL;
                        }

                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckStatePici(dateRegisterStart, dateRegisterEnd, groupidStr, basesql, btnEidtBatch.Text.Trim()));
                    }
                }
                else
                {
                    if (isYwy)
                    {
                        YwySQL = string.Format(" and  reg_id in (select reg_id from tj_reg_clerk u where u.clerk_code=(select t.worker_name from jb_worker_lst t where t.worker_id={0}))  ", jb_worker.Worker_id);
                        basesql += YwySQL;
                    }
                    if (zyb.Trim() != string.Empty)
                    {
                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckState_ZYB(dateRegisterStart, dateRegisterEnd, groupidStr, basesql));
                    }
                    else
                    {
                        grdTJ_Query.DataSource = new Tools().AddTableBianHaoColumn(illState.GetCheckState(dateRegisterStart, dateRegisterEnd, groupidStr, basesql));
                    }
                }

            }

            GridClass.SetCellVisible(grvTJ_Query, "GROUP_ID", false);
            GridClass.SetCellVisible(grvTJ_Query, "DWID", false);
            GridClass.SetCellVisible(grvTJ_Query, "REG_ID", false);
            if (!showMenoy)
            {
                GridClass.SetCellVisible(grvTJ_Query, "应收金额", false);
                GridClass.SetCellVisible(grvTJ_Query, "套餐价格", false);
                GridClass.SetCellVisible(grvTJ_Query, "套餐原价", false);
                GridClass.SetCellVisible(grvTJ_Query, "业务员", false);
            }
            else
            {
                //金额合计
                GridClass.SetColSmallSum(grvTJ_Query, "应收金额", false);
                GridClass.SetColSmallSum(grvTJ_Query, "套餐价格", false);
                GridClass.SetColSmallSum(grvTJ_Query, "套餐原价", false);
            }

            #region  多单位登陆则隐藏单位列
            try
            {
                GridClass.SetCellVisible(grvTJ_Query, "单位名称", false);
            }
            catch
            {

            }
            #endregion

            #region   调整子团体列的位置
            try
            {
                GridClass.DeSetColVisibleIndex(grvTJ_Query, "子团体", 10);
            }
            catch
            {
            }
            #endregion 

            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            GridClass.SetRowCounts(grvTJ_Query, 0, "序号");

            SetGridStyle();

            导出体检人数统计ToolStripMenuItem.Visible = false;


            grvTJ_Query.Columns["登记日期"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

            GridClass.SetCellVisible(grvTJ_Query, "登记日期", false);
            GridClass.SetCellVisible(grvTJ_Query, "FATHERLST", false);

        }

        private void btnExportNotShow_Click(object sender, EventArgs e)
        {
            // Collects every data row's REG_ID with a comma after each, the last one included; an
            // empty grid ends the action before any dialog opens.
            string regidStr = string.Empty;
            for (int i = 0; i < grvTJ_Query.DataRowCount; i++)
            {
                regidStr += GridClass.DeGetRowCellValue(grvTJ_Query, i, "REG_ID");
                regidStr += ",";
            }

            if (regidStr.Trim() == string.Empty)
            {
                return;
            }

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Microsoft Office Excel 工作簿(*.xls)|*.xls";
            if (saveDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The ids are recorded through InsertToNotMainCheckExport, with the worker id and row
            // count, before the file is written. An empty reply counts as success and allows the
            // export; any other reply is shown as the failure message and nothing is written.
            FrmWaiting.ShowTip("导出中，请稍后...");
            string strResult = new CheckUpBF.QianTaiBF().InsertToNotMainCheckExport(regidStr, jb_worker.Worker_id, string.Empty, grvTJ_Query.DataRowCount);

            if (strResult == string.Empty)
            {
                {
                    // AutoWidth fits the columns to the page width for the export.
                    grvTJ_Query.OptionsPrint.AutoWidth = true;
                    DevExpress.XtraPrinting.XlsExportOptions expOp = new DevExpress.XtraPrinting.XlsExportOptions();
                    // The sheet name is the file name after the last backslash with .xls removed;
                    // a path ending in list.xls gives the sheet name list.
                    string[] arString = saveDialog.FileName.Split('\\');
                    //去掉文件后缀
                    expOp.SheetName = arString[arString.Length - 1].Replace(".xls", "");
                    // TextExportMode.Text writes cell values as their displayed text rather than
                    // as typed values.
                    expOp.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                    grvTJ_Query.ExportToXls(saveDialog.FileName, expOp);
                    MessageBox.Show("人员名单导出完毕！");
                }
                FrmWaiting.CloseTip();

            }
            else
            {
                FrmWaiting.CloseTip();
                MessageBox.Show(strResult, "导出失败");
            }

        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Container for components such as the context menu; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton btnQuery_TJ;
        private DevExpress.XtraEditors.CheckEdit cheYesCheck;
        private DevExpress.XtraEditors.CheckEdit cheChecking;
        private DevExpress.XtraEditors.CheckEdit cheNocheck;
        private DevExpress.XtraEditors.DateEdit dateRegisterEnd_TJ;
        private DevExpress.XtraEditors.DateEdit dateRegisterStart_TJ;
        private DevExpress.XtraEditors.CheckEdit cheDateTj;
        private DevExpress.XtraEditors.CheckEdit cheGroup_TJ_Query;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sex_TJ;
        private DevExpress.XtraEditors.CheckEdit cheSex_TJ_QUERY;
        private DevExpress.XtraEditors.TextEdit txtAge_TJ;
        private DevExpress.XtraEditors.TextEdit txtBarCode_TJ;
        private DevExpress.XtraEditors.TextEdit txtPym_TJ;
        private DevExpress.XtraGrid.GridControl grdTJ_Query;
        private DevExpress.XtraGrid.Views.Grid.GridView grvTJ_Query;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit cheMc;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 团体横向体检结果包含子团体ToolStripMenuItem;
        private DevExpress.XtraEditors.ButtonEdit btnEditGrp;
        private DevExpress.XtraEditors.DateEdit dteditEnd;
        private DevExpress.XtraEditors.DateEdit dteditStart;
        private DevExpress.XtraEditors.CheckEdit chkYY;
        private System.Windows.Forms.ToolStripMenuItem 指引单作废ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit chkBack;
        private System.Windows.Forms.ToolStripMenuItem 显示此条记录项目信息ToolStripMenuItem;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraEditors.CheckEdit chkCheckDate;
        private DevExpress.XtraEditors.DateEdit dateEndCheck;
        private DevExpress.XtraEditors.CheckEdit chkDanWai;
        private DevExpress.XtraEditors.ButtonEdit btnEditDw;
        private DevExpress.XtraEditors.DateEdit dateStartCheck;
        private DevExpress.XtraEditors.CheckEdit ChkClass;
        private DevExpress.XtraEditors.LookUpEdit lookUpClass;
        private System.Windows.Forms.ToolStripMenuItem 删除选中行ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CheckEdit chkArea;
        private DevExpress.XtraEditors.LookUpEdit cmbProvince;
        private DevExpress.XtraEditors.LookUpEdit cmbCity;
        private DevExpress.XtraEditors.LookUpEdit cmbArea;
        private DevExpress.XtraEditors.CheckEdit chkNation;
        private DevExpress.XtraEditors.LookUpEdit cmbNation;
        private System.Windows.Forms.ToolStripMenuItem 组合检查情况ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 横向导出体检项目结果ToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit chkChecked;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.ToolStripMenuItem 导出体检人数统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出体检结果ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 预览二维码ToolStripMenuItem;
        /// <summary>
        /// The queries read only its Text, which the batch picker fills.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnEidtBatch;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit cheBatch;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit chkMeal;
        private DevExpress.XtraEditors.ButtonEdit btnEidtMeal;
        private DevExpress.XtraEditors.CheckEdit chkZYYX;
        private DevExpress.XtraEditors.ButtonEdit btnEditZYYX;
        private DevExpress.XtraEditors.SimpleButton btnZYYXTJ;
        private DevExpress.XtraEditors.CheckEdit cheHarmfulFactors;
        private DevExpress.XtraEditors.CheckEdit cheIndustryType;
        private DevExpress.XtraEditors.LookUpEdit lookUp_IndustryType;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ComboBoxEdit comZybResult;
        private DevExpress.XtraEditors.CheckEdit cheZybResult;
        /// <summary>
        /// Its SeparatorChar ';' is the character the harmful-factor condition splits on.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkHarmfulFactors;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem 查看客户体检结果ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 横向导出体检项目结果正常ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 职业病横向导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.SimpleButton btnExportNotShow;
        private DevExpress.XtraEditors.SimpleButton btnQuery_NotExport;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel above the result grid in Panel1 and the fee detail grid in
        /// Panel2, with the split starting on Panel1 only. Event wiring is also here: btnEditGrp
        /// and btnEditDw both use Show_Group, btnEidtMeal uses Show_Meal, and the count-statistics
        /// export item starts invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.chkChecked = new DevExpress.XtraEditors.CheckEdit();
            this.cmbNation = new DevExpress.XtraEditors.LookUpEdit();
            this.chkNation = new DevExpress.XtraEditors.CheckEdit();
            this.cmbArea = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCity = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbProvince = new DevExpress.XtraEditors.LookUpEdit();
            this.chkArea = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpClass = new DevExpress.XtraEditors.LookUpEdit();
            this.ChkClass = new DevExpress.XtraEditors.CheckEdit();
            this.dateStartCheck = new DevExpress.XtraEditors.DateEdit();
            this.btnEditDw = new DevExpress.XtraEditors.ButtonEdit();
            this.chkDanWai = new DevExpress.XtraEditors.CheckEdit();
            this.dateEndCheck = new DevExpress.XtraEditors.DateEdit();
            this.chkCheckDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkBack = new DevExpress.XtraEditors.CheckEdit();
            this.dteditEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteditStart = new DevExpress.XtraEditors.DateEdit();
            this.chkYY = new DevExpress.XtraEditors.CheckEdit();
            this.btnEditGrp = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cheYesCheck = new DevExpress.XtraEditors.CheckEdit();
            this.cheChecking = new DevExpress.XtraEditors.CheckEdit();
            this.cheNocheck = new DevExpress.XtraEditors.CheckEdit();
            this.cheMc = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery_TJ = new DevExpress.XtraEditors.SimpleButton();
            this.dateRegisterEnd_TJ = new DevExpress.XtraEditors.DateEdit();
            this.dateRegisterStart_TJ = new DevExpress.XtraEditors.DateEdit();
            this.cheDateTj = new DevExpress.XtraEditors.CheckEdit();
            this.cheGroup_TJ_Query = new DevExpress.XtraEditors.CheckEdit();
            this.lookUp_Sex_TJ = new DevExpress.XtraEditors.LookUpEdit();
            this.cheSex_TJ_QUERY = new DevExpress.XtraEditors.CheckEdit();
            this.txtAge_TJ = new DevExpress.XtraEditors.TextEdit();
            this.txtBarCode_TJ = new DevExpress.XtraEditors.TextEdit();
            this.txtPym_TJ = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.grdTJ_Query = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip6 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.团体横向体检结果包含子团体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.横向导出体检项目结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.横向导出体检项目结果正常ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.职业病横向导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.指引单作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示此条记录项目信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除选中行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组合检查情况ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出体检人数统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看客户体检结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.预览二维码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grvTJ_Query = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExportNotShow = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery_NotExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comZybResult = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cheZybResult = new DevExpress.XtraEditors.CheckEdit();
            this.cheIndustryType = new DevExpress.XtraEditors.CheckEdit();
            this.chkHarmfulFactors = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lookUp_IndustryType = new DevExpress.XtraEditors.LookUpEdit();
            this.cheHarmfulFactors = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkMeal = new DevExpress.XtraEditors.CheckEdit();
            this.chkZYYX = new DevExpress.XtraEditors.CheckEdit();
            this.cheBatch = new DevExpress.XtraEditors.CheckEdit();
            this.btnEidtMeal = new DevExpress.XtraEditors.ButtonEdit();
            this.btnEditZYYX = new DevExpress.XtraEditors.ButtonEdit();
            this.btnEidtBatch = new DevExpress.XtraEditors.ButtonEdit();
            this.btnZYYXTJ = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDanWai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndCheck.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGrp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheYesCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheChecking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNocheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegisterEnd_TJ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegisterEnd_TJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegisterStart_TJ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegisterStart_TJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDateTj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroup_TJ_Query.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex_TJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex_TJ_QUERY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge_TJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode_TJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPym_TJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTJ_Query)).BeginInit();
            this.contextMenuStrip6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvTJ_Query)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comZybResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheZybResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIndustryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHarmfulFactors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_IndustryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHarmfulFactors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZYYX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtMeal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditZYYX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(1163, 93);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(108, 22);
            this.simpleButton3.TabIndex = 21;
            this.simpleButton3.Text = "体检人数统计";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // chkChecked
            // 
            this.chkChecked.Location = new System.Drawing.Point(229, 130);
            this.chkChecked.Name = "chkChecked";
            this.chkChecked.Properties.Caption = "已检";
            this.chkChecked.Size = new System.Drawing.Size(59, 19);
            this.chkChecked.TabIndex = 18;
            // 
            // cmbNation
            // 
            this.cmbNation.Location = new System.Drawing.Point(511, 16);
            this.cmbNation.Name = "cmbNation";
            this.cmbNation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("N_NAME", "民族")});
            this.cmbNation.Properties.NullText = "";
            this.cmbNation.Size = new System.Drawing.Size(108, 20);
            this.cmbNation.TabIndex = 8;
            // 
            // chkNation
            // 
            this.chkNation.Location = new System.Drawing.Point(458, 16);
            this.chkNation.Name = "chkNation";
            this.chkNation.Properties.Caption = "民族";
            this.chkNation.Size = new System.Drawing.Size(48, 19);
            this.chkNation.TabIndex = 17;
            this.chkNation.CheckedChanged += new System.EventHandler(this.chkNation_CheckedChanged);
            // 
            // cmbArea
            // 
            this.cmbArea.Location = new System.Drawing.Point(1163, 17);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AREA_NAME", "区")});
            this.cmbArea.Properties.NullText = "";
            this.cmbArea.Size = new System.Drawing.Size(108, 20);
            this.cmbArea.TabIndex = 7;
            // 
            // cmbCity
            // 
            this.cmbCity.Location = new System.Drawing.Point(1032, 17);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CITY_NAME", "市")});
            this.cmbCity.Properties.NullText = "";
            this.cmbCity.Size = new System.Drawing.Size(108, 20);
            this.cmbCity.TabIndex = 7;
            this.cmbCity.EditValueChanged += new System.EventHandler(this.cmbCity_EditValueChanged);
            // 
            // cmbProvince
            // 
            this.cmbProvince.Location = new System.Drawing.Point(901, 17);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvince.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PROVINCE_NAME", "省")});
            this.cmbProvince.Properties.NullText = "";
            this.cmbProvince.Size = new System.Drawing.Size(108, 20);
            this.cmbProvince.TabIndex = 7;
            this.cmbProvince.EditValueChanged += new System.EventHandler(this.cmbProvince_EditValueChanged);
            // 
            // chkArea
            // 
            this.chkArea.Location = new System.Drawing.Point(826, 17);
            this.chkArea.Name = "chkArea";
            this.chkArea.Properties.Caption = "所在区域";
            this.chkArea.Size = new System.Drawing.Size(75, 19);
            this.chkArea.TabIndex = 17;
            this.chkArea.CheckedChanged += new System.EventHandler(this.chkArea_CheckedChanged);
            // 
            // lookUpClass
            // 
            this.lookUpClass.Location = new System.Drawing.Point(707, 19);
            this.lookUpClass.Name = "lookUpClass";
            this.lookUpClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpClass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CLASS_NAME", "级别")});
            this.lookUpClass.Properties.NullText = "";
            this.lookUpClass.Size = new System.Drawing.Size(108, 20);
            this.lookUpClass.TabIndex = 29;
            // 
            // ChkClass
            // 
            this.ChkClass.Location = new System.Drawing.Point(633, 18);
            this.ChkClass.Name = "ChkClass";
            this.ChkClass.Properties.Caption = "客户等级";
            this.ChkClass.Size = new System.Drawing.Size(70, 19);
            this.ChkClass.TabIndex = 28;
            // 
            // dateStartCheck
            // 
            this.dateStartCheck.EditValue = null;
            this.dateStartCheck.Location = new System.Drawing.Point(707, 45);
            this.dateStartCheck.Name = "dateStartCheck";
            this.dateStartCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStartCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStartCheck.Size = new System.Drawing.Size(108, 20);
            this.dateStartCheck.TabIndex = 14;
            // 
            // btnEditDw
            // 
            this.btnEditDw.Location = new System.Drawing.Point(709, 74);
            this.btnEditDw.Name = "btnEditDw";
            this.btnEditDw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditDw.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditDw.Size = new System.Drawing.Size(300, 20);
            this.btnEditDw.TabIndex = 28;
            this.btnEditDw.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            // 
            // chkDanWai
            // 
            this.chkDanWai.Location = new System.Drawing.Point(633, 73);
            this.chkDanWai.Name = "chkDanWai";
            this.chkDanWai.Properties.Caption = "所属单位";
            this.chkDanWai.Size = new System.Drawing.Size(73, 19);
            this.chkDanWai.TabIndex = 27;
            // 
            // dateEndCheck
            // 
            this.dateEndCheck.EditValue = null;
            this.dateEndCheck.Location = new System.Drawing.Point(901, 45);
            this.dateEndCheck.Name = "dateEndCheck";
            this.dateEndCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndCheck.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEndCheck.Size = new System.Drawing.Size(108, 20);
            this.dateEndCheck.TabIndex = 15;
            // 
            // chkCheckDate
            // 
            this.chkCheckDate.Location = new System.Drawing.Point(633, 46);
            this.chkCheckDate.Name = "chkCheckDate";
            this.chkCheckDate.Properties.Caption = "体检日期";
            this.chkCheckDate.Size = new System.Drawing.Size(77, 19);
            this.chkCheckDate.TabIndex = 13;
            // 
            // chkBack
            // 
            this.chkBack.Location = new System.Drawing.Point(107, 130);
            this.chkBack.Name = "chkBack";
            this.chkBack.Properties.Caption = "已作废";
            this.chkBack.Size = new System.Drawing.Size(60, 19);
            this.chkBack.TabIndex = 18;
            // 
            // dteditEnd
            // 
            this.dteditEnd.EditValue = null;
            this.dteditEnd.Location = new System.Drawing.Point(511, 72);
            this.dteditEnd.Name = "dteditEnd";
            this.dteditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteditEnd.Size = new System.Drawing.Size(108, 20);
            this.dteditEnd.TabIndex = 27;
            // 
            // dteditStart
            // 
            this.dteditStart.EditValue = null;
            this.dteditStart.Location = new System.Drawing.Point(343, 72);
            this.dteditStart.Name = "dteditStart";
            this.dteditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteditStart.Size = new System.Drawing.Size(107, 20);
            this.dteditStart.TabIndex = 26;
            // 
            // chkYY
            // 
            this.chkYY.Location = new System.Drawing.Point(267, 72);
            this.chkYY.Name = "chkYY";
            this.chkYY.Properties.Caption = "排检日期";
            this.chkYY.Size = new System.Drawing.Size(70, 19);
            this.chkYY.TabIndex = 25;
            // 
            // btnEditGrp
            // 
            this.btnEditGrp.Location = new System.Drawing.Point(110, 104);
            this.btnEditGrp.Name = "btnEditGrp";
            this.btnEditGrp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditGrp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditGrp.Size = new System.Drawing.Size(340, 20);
            this.btnEditGrp.TabIndex = 24;
            this.btnEditGrp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Group);
            this.btnEditGrp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEditGrp_KeyDown);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(1163, 175);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(108, 22);
            this.simpleButton1.TabIndex = 21;
            this.simpleButton1.Text = "导-出";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cheYesCheck
            // 
            this.cheYesCheck.Location = new System.Drawing.Point(350, 130);
            this.cheYesCheck.Name = "cheYesCheck";
            this.cheYesCheck.Properties.Caption = "检完";
            this.cheYesCheck.Size = new System.Drawing.Size(60, 19);
            this.cheYesCheck.TabIndex = 19;
            // 
            // cheChecking
            // 
            this.cheChecking.Location = new System.Drawing.Point(290, 130);
            this.cheChecking.Name = "cheChecking";
            this.cheChecking.Properties.Caption = "检中";
            this.cheChecking.Size = new System.Drawing.Size(54, 19);
            this.cheChecking.TabIndex = 18;
            // 
            // cheNocheck
            // 
            this.cheNocheck.Location = new System.Drawing.Point(175, 130);
            this.cheNocheck.Name = "cheNocheck";
            this.cheNocheck.Properties.Caption = "未检";
            this.cheNocheck.Size = new System.Drawing.Size(47, 19);
            this.cheNocheck.TabIndex = 17;
            // 
            // cheMc
            // 
            this.cheMc.Location = new System.Drawing.Point(414, 130);
            this.cheMc.Name = "cheMc";
            this.cheMc.Properties.Caption = "主检完";
            this.cheMc.Size = new System.Drawing.Size(55, 19);
            this.cheMc.TabIndex = 22;
            // 
            // btnQuery_TJ
            // 
            this.btnQuery_TJ.Location = new System.Drawing.Point(1032, 175);
            this.btnQuery_TJ.Name = "btnQuery_TJ";
            this.btnQuery_TJ.Size = new System.Drawing.Size(108, 22);
            this.btnQuery_TJ.TabIndex = 20;
            this.btnQuery_TJ.Text = "查-询";
            this.btnQuery_TJ.Click += new System.EventHandler(this.btnQuery_TJ_Click);
            // 
            // dateRegisterEnd_TJ
            // 
            this.dateRegisterEnd_TJ.EditValue = null;
            this.dateRegisterEnd_TJ.Location = new System.Drawing.Point(511, 45);
            this.dateRegisterEnd_TJ.Name = "dateRegisterEnd_TJ";
            this.dateRegisterEnd_TJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRegisterEnd_TJ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateRegisterEnd_TJ.Size = new System.Drawing.Size(108, 20);
            this.dateRegisterEnd_TJ.TabIndex = 13;
            // 
            // dateRegisterStart_TJ
            // 
            this.dateRegisterStart_TJ.EditValue = null;
            this.dateRegisterStart_TJ.Location = new System.Drawing.Point(342, 43);
            this.dateRegisterStart_TJ.Name = "dateRegisterStart_TJ";
            this.dateRegisterStart_TJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRegisterStart_TJ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateRegisterStart_TJ.Size = new System.Drawing.Size(108, 20);
            this.dateRegisterStart_TJ.TabIndex = 12;
            // 
            // cheDateTj
            // 
            this.cheDateTj.Location = new System.Drawing.Point(267, 43);
            this.cheDateTj.Name = "cheDateTj";
            this.cheDateTj.Properties.Caption = "登记日期";
            this.cheDateTj.Size = new System.Drawing.Size(69, 19);
            this.cheDateTj.TabIndex = 14;
            // 
            // cheGroup_TJ_Query
            // 
            this.cheGroup_TJ_Query.Location = new System.Drawing.Point(13, 103);
            this.cheGroup_TJ_Query.Name = "cheGroup_TJ_Query";
            this.cheGroup_TJ_Query.Properties.Caption = "体检跟随团体";
            this.cheGroup_TJ_Query.Size = new System.Drawing.Size(91, 19);
            this.cheGroup_TJ_Query.TabIndex = 9;
            // 
            // lookUp_Sex_TJ
            // 
            this.lookUp_Sex_TJ.Location = new System.Drawing.Point(342, 13);
            this.lookUp_Sex_TJ.Name = "lookUp_Sex_TJ";
            this.lookUp_Sex_TJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Sex_TJ.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SEX_NAME", "性别")});
            this.lookUp_Sex_TJ.Properties.NullText = "";
            this.lookUp_Sex_TJ.Size = new System.Drawing.Size(108, 20);
            this.lookUp_Sex_TJ.TabIndex = 8;
            // 
            // cheSex_TJ_QUERY
            // 
            this.cheSex_TJ_QUERY.Location = new System.Drawing.Point(267, 13);
            this.cheSex_TJ_QUERY.Name = "cheSex_TJ_QUERY";
            this.cheSex_TJ_QUERY.Properties.Caption = "包含性别";
            this.cheSex_TJ_QUERY.Size = new System.Drawing.Size(69, 19);
            this.cheSex_TJ_QUERY.TabIndex = 16;
            // 
            // txtAge_TJ
            // 
            this.txtAge_TJ.Location = new System.Drawing.Point(110, 71);
            this.txtAge_TJ.Name = "txtAge_TJ";
            this.txtAge_TJ.Properties.MaxLength = 3;
            this.txtAge_TJ.Size = new System.Drawing.Size(139, 20);
            this.txtAge_TJ.TabIndex = 6;
            // 
            // txtBarCode_TJ
            // 
            this.txtBarCode_TJ.Location = new System.Drawing.Point(110, 10);
            this.txtBarCode_TJ.Name = "txtBarCode_TJ";
            this.txtBarCode_TJ.Properties.MaxLength = 30;
            this.txtBarCode_TJ.Size = new System.Drawing.Size(139, 20);
            this.txtBarCode_TJ.TabIndex = 8;
            // 
            // txtPym_TJ
            // 
            this.txtPym_TJ.Location = new System.Drawing.Point(109, 40);
            this.txtPym_TJ.Name = "txtPym_TJ";
            this.txtPym_TJ.Properties.MaxLength = 20;
            this.txtPym_TJ.Size = new System.Drawing.Size(139, 20);
            this.txtPym_TJ.TabIndex = 4;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(1163, 54);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(108, 22);
            this.simpleButton2.TabIndex = 20;
            this.simpleButton2.Text = "今日未检名单";
            this.simpleButton2.Visible = false;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // grdTJ_Query
            // 
            this.grdTJ_Query.ContextMenuStrip = this.contextMenuStrip6;
            this.grdTJ_Query.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdTJ_Query.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTJ_Query.Location = new System.Drawing.Point(0, 255);
            this.grdTJ_Query.MainView = this.grvTJ_Query;
            this.grdTJ_Query.Name = "grdTJ_Query";
            this.grdTJ_Query.Size = new System.Drawing.Size(1323, 493);
            this.grdTJ_Query.TabIndex = 2;
            this.grdTJ_Query.UseEmbeddedNavigator = true;
            this.grdTJ_Query.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvTJ_Query});
            // 
            // contextMenuStrip6
            // 
            this.contextMenuStrip6.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.团体横向体检结果包含子团体ToolStripMenuItem,
            this.横向导出体检项目结果ToolStripMenuItem,
            this.横向导出体检项目结果正常ToolStripMenuItem,
            this.toolStripSeparator2,
            this.职业病横向导出ToolStripMenuItem,
            this.toolStripSeparator3,
            this.指引单作废ToolStripMenuItem,
            this.显示此条记录项目信息ToolStripMenuItem,
            this.删除选中行ToolStripMenuItem,
            this.组合检查情况ToolStripMenuItem,
            this.导出体检人数统计ToolStripMenuItem,
            this.导出体检结果ToolStripMenuItem,
            this.查看客户体检结果ToolStripMenuItem,
            this.toolStripSeparator1,
            this.预览二维码ToolStripMenuItem});
            this.contextMenuStrip6.Name = "contextMenuStrip1";
            this.contextMenuStrip6.Size = new System.Drawing.Size(253, 308);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(252, 22);
            this.toolStripMenuItem5.Text = "团体横向体检结果(包含子团体)";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // 团体横向体检结果包含子团体ToolStripMenuItem
            // 
            this.团体横向体检结果包含子团体ToolStripMenuItem.Name = "团体横向体检结果包含子团体ToolStripMenuItem";
            this.团体横向体检结果包含子团体ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.团体横向体检结果包含子团体ToolStripMenuItem.Text = "团体横向体检结果(不包含子团体)";
            this.团体横向体检结果包含子团体ToolStripMenuItem.Click += new System.EventHandler(this.团体横向体检结果包含子团体ToolStripMenuItem_Click);
            // 
            // 横向导出体检项目结果ToolStripMenuItem
            // 
            this.横向导出体检项目结果ToolStripMenuItem.Name = "横向导出体检项目结果ToolStripMenuItem";
            this.横向导出体检项目结果ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.横向导出体检项目结果ToolStripMenuItem.Text = "横向导出体检项目结果";
            this.横向导出体检项目结果ToolStripMenuItem.Click += new System.EventHandler(this.横向导出体检项目结果ToolStripMenuItem_Click);
            // 
            // 横向导出体检项目结果正常ToolStripMenuItem
            // 
            this.横向导出体检项目结果正常ToolStripMenuItem.Name = "横向导出体检项目结果正常ToolStripMenuItem";
            this.横向导出体检项目结果正常ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.横向导出体检项目结果正常ToolStripMenuItem.Text = "横向导出体检项目结果(正常)";
            this.横向导出体检项目结果正常ToolStripMenuItem.Click += new System.EventHandler(this.横向导出体检项目结果正常ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(249, 6);
            // 
            // 职业病横向导出ToolStripMenuItem
            // 
            this.职业病横向导出ToolStripMenuItem.Name = "职业病横向导出ToolStripMenuItem";
            this.职业病横向导出ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.职业病横向导出ToolStripMenuItem.Text = "职业病横向导出";
            this.职业病横向导出ToolStripMenuItem.Click += new System.EventHandler(this.职业病横向导出ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(249, 6);
            // 
            // 指引单作废ToolStripMenuItem
            // 
            this.指引单作废ToolStripMenuItem.Name = "指引单作废ToolStripMenuItem";
            this.指引单作废ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.指引单作废ToolStripMenuItem.Text = "指引单作废";
            this.指引单作废ToolStripMenuItem.Click += new System.EventHandler(this.指引单作废ToolStripMenuItem_Click);
            // 
            // 显示此条记录项目信息ToolStripMenuItem
            // 
            this.显示此条记录项目信息ToolStripMenuItem.Name = "显示此条记录项目信息ToolStripMenuItem";
            this.显示此条记录项目信息ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.显示此条记录项目信息ToolStripMenuItem.Text = "显示此条记录项目信息";
            this.显示此条记录项目信息ToolStripMenuItem.Click += new System.EventHandler(this.显示此条记录项目信息ToolStripMenuItem_Click);
            // 
            // 删除选中行ToolStripMenuItem
            // 
            this.删除选中行ToolStripMenuItem.Name = "删除选中行ToolStripMenuItem";
            this.删除选中行ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.删除选中行ToolStripMenuItem.Text = "删除选中行";
            this.删除选中行ToolStripMenuItem.Click += new System.EventHandler(this.删除选中行ToolStripMenuItem_Click);
            // 
            // 组合检查情况ToolStripMenuItem
            // 
            this.组合检查情况ToolStripMenuItem.Name = "组合检查情况ToolStripMenuItem";
            this.组合检查情况ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.组合检查情况ToolStripMenuItem.Text = "组合检查情况";
            this.组合检查情况ToolStripMenuItem.Click += new System.EventHandler(this.组合检查情况ToolStripMenuItem_Click);
            // 
            // 导出体检人数统计ToolStripMenuItem
            // 
            this.导出体检人数统计ToolStripMenuItem.Name = "导出体检人数统计ToolStripMenuItem";
            this.导出体检人数统计ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.导出体检人数统计ToolStripMenuItem.Text = "导出体检人数统计";
            this.导出体检人数统计ToolStripMenuItem.Visible = false;
            this.导出体检人数统计ToolStripMenuItem.Click += new System.EventHandler(this.导出体检人数统计ToolStripMenuItem_Click);
            // 
            // 导出体检结果ToolStripMenuItem
            // 
            this.导出体检结果ToolStripMenuItem.Name = "导出体检结果ToolStripMenuItem";
            this.导出体检结果ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.导出体检结果ToolStripMenuItem.Text = "导出体检结果";
            this.导出体检结果ToolStripMenuItem.Click += new System.EventHandler(this.导出体检结果ToolStripMenuItem_Click);
            // 
            // 查看客户体检结果ToolStripMenuItem
            // 
            this.查看客户体检结果ToolStripMenuItem.Name = "查看客户体检结果ToolStripMenuItem";
            this.查看客户体检结果ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.查看客户体检结果ToolStripMenuItem.Text = "查看客户体检结果";
            this.查看客户体检结果ToolStripMenuItem.Click += new System.EventHandler(this.查看客户体检结果ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(249, 6);
            // 
            // 预览二维码ToolStripMenuItem
            // 
            this.预览二维码ToolStripMenuItem.Name = "预览二维码ToolStripMenuItem";
            this.预览二维码ToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.预览二维码ToolStripMenuItem.Text = "预览二维码";
            this.预览二维码ToolStripMenuItem.Click += new System.EventHandler(this.预览二维码ToolStripMenuItem_Click);
            // 
            // grvTJ_Query
            // 
            this.grvTJ_Query.GridControl = this.grdTJ_Query;
            this.grvTJ_Query.Name = "grvTJ_Query";
            this.grvTJ_Query.OptionsBehavior.Editable = false;
            this.grvTJ_Query.OptionsSelection.MultiSelect = true;
            this.grvTJ_Query.OptionsView.ColumnAutoWidth = false;
            this.grvTJ_Query.OptionsView.ShowFooter = true;
            this.grvTJ_Query.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.grvTJ_Query.DoubleClick += new System.EventHandler(this.grvTJ_Query_DoubleClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grdTJ_Query);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(1323, 748);
            this.splitContainerControl1.SplitterPosition = 814;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.panel1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1323, 255);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "查询条件";
            this.groupControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl2_Paint);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnExportNotShow);
            this.panel1.Controls.Add(this.btnQuery_NotExport);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.cheDateTj);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.cheGroup_TJ_Query);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.dateRegisterStart_TJ);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.txtAge_TJ);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.dateRegisterEnd_TJ);
            this.panel1.Controls.Add(this.chkMeal);
            this.panel1.Controls.Add(this.cmbCity);
            this.panel1.Controls.Add(this.chkZYYX);
            this.panel1.Controls.Add(this.cmbProvince);
            this.panel1.Controls.Add(this.cheBatch);
            this.panel1.Controls.Add(this.btnEditGrp);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.chkArea);
            this.panel1.Controls.Add(this.simpleButton3);
            this.panel1.Controls.Add(this.ChkClass);
            this.panel1.Controls.Add(this.btnQuery_TJ);
            this.panel1.Controls.Add(this.lookUpClass);
            this.panel1.Controls.Add(this.btnEidtMeal);
            this.panel1.Controls.Add(this.chkDanWai);
            this.panel1.Controls.Add(this.btnEditZYYX);
            this.panel1.Controls.Add(this.cmbArea);
            this.panel1.Controls.Add(this.btnEidtBatch);
            this.panel1.Controls.Add(this.chkYY);
            this.panel1.Controls.Add(this.chkChecked);
            this.panel1.Controls.Add(this.btnEditDw);
            this.panel1.Controls.Add(this.cheMc);
            this.panel1.Controls.Add(this.dteditStart);
            this.panel1.Controls.Add(this.btnZYYXTJ);
            this.panel1.Controls.Add(this.lookUp_Sex_TJ);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.dteditEnd);
            this.panel1.Controls.Add(this.cheYesCheck);
            this.panel1.Controls.Add(this.cheSex_TJ_QUERY);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.txtPym_TJ);
            this.panel1.Controls.Add(this.cheChecking);
            this.panel1.Controls.Add(this.txtBarCode_TJ);
            this.panel1.Controls.Add(this.chkBack);
            this.panel1.Controls.Add(this.chkCheckDate);
            this.panel1.Controls.Add(this.chkNation);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.cmbNation);
            this.panel1.Controls.Add(this.dateStartCheck);
            this.panel1.Controls.Add(this.cheNocheck);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.dateEndCheck);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1319, 222);
            this.panel1.TabIndex = 44;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnExportNotShow
            // 
            this.btnExportNotShow.Location = new System.Drawing.Point(1163, 133);
            this.btnExportNotShow.Name = "btnExportNotShow";
            this.btnExportNotShow.Size = new System.Drawing.Size(108, 22);
            this.btnExportNotShow.TabIndex = 45;
            this.btnExportNotShow.Text = "导出后不再显示";
            this.btnExportNotShow.Click += new System.EventHandler(this.btnExportNotShow_Click);
            // 
            // btnQuery_NotExport
            // 
            this.btnQuery_NotExport.Location = new System.Drawing.Point(1032, 133);
            this.btnQuery_NotExport.Name = "btnQuery_NotExport";
            this.btnQuery_NotExport.Size = new System.Drawing.Size(108, 22);
            this.btnQuery_NotExport.TabIndex = 44;
            this.btnQuery_NotExport.Text = "查询未导出";
            this.btnQuery_NotExport.ToolTip = "不在显示已导出的人员记录";
            this.btnQuery_NotExport.Click += new System.EventHandler(this.btnQuery_NotExport_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(49, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "预约单号：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comZybResult);
            this.groupBox1.Controls.Add(this.cheZybResult);
            this.groupBox1.Controls.Add(this.cheIndustryType);
            this.groupBox1.Controls.Add(this.chkHarmfulFactors);
            this.groupBox1.Controls.Add(this.lookUp_IndustryType);
            this.groupBox1.Controls.Add(this.cheHarmfulFactors);
            this.groupBox1.Location = new System.Drawing.Point(39, 158);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(970, 52);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "职业病";
            // 
            // comZybResult
            // 
            this.comZybResult.Location = new System.Drawing.Point(566, 19);
            this.comZybResult.Name = "comZybResult";
            this.comZybResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comZybResult.Properties.Items.AddRange(new object[] {
            "目前未见异常",
            "疑似职业病",
            "复查",
            "职业禁忌证",
            "其他疾病或异常"});
            this.comZybResult.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comZybResult.Size = new System.Drawing.Size(284, 20);
            this.comZybResult.TabIndex = 44;
            // 
            // cheZybResult
            // 
            this.cheZybResult.Location = new System.Drawing.Point(515, 20);
            this.cheZybResult.Name = "cheZybResult";
            this.cheZybResult.Properties.Caption = "结论";
            this.cheZybResult.Size = new System.Drawing.Size(45, 19);
            this.cheZybResult.TabIndex = 43;
            // 
            // cheIndustryType
            // 
            this.cheIndustryType.Location = new System.Drawing.Point(67, 21);
            this.cheIndustryType.Name = "cheIndustryType";
            this.cheIndustryType.Properties.Caption = "类别";
            this.cheIndustryType.Size = new System.Drawing.Size(45, 19);
            this.cheIndustryType.TabIndex = 39;
            // 
            // chkHarmfulFactors
            // 
            this.chkHarmfulFactors.EditValue = "";
            this.chkHarmfulFactors.Location = new System.Drawing.Point(334, 20);
            this.chkHarmfulFactors.Margin = new System.Windows.Forms.Padding(2);
            this.chkHarmfulFactors.Name = "chkHarmfulFactors";
            this.chkHarmfulFactors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkHarmfulFactors.Properties.SelectAllItemVisible = false;
            this.chkHarmfulFactors.Properties.SeparatorChar = ';';
            this.chkHarmfulFactors.Size = new System.Drawing.Size(175, 20);
            this.chkHarmfulFactors.TabIndex = 42;
            // 
            // lookUp_IndustryType
            // 
            this.lookUp_IndustryType.Location = new System.Drawing.Point(117, 21);
            this.lookUp_IndustryType.Margin = new System.Windows.Forms.Padding(2);
            this.lookUp_IndustryType.Name = "lookUp_IndustryType";
            this.lookUp_IndustryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_IndustryType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "类别")});
            this.lookUp_IndustryType.Properties.NullText = "";
            this.lookUp_IndustryType.Size = new System.Drawing.Size(131, 20);
            this.lookUp_IndustryType.TabIndex = 41;
            // 
            // cheHarmfulFactors
            // 
            this.cheHarmfulFactors.Location = new System.Drawing.Point(259, 21);
            this.cheHarmfulFactors.Name = "cheHarmfulFactors";
            this.cheHarmfulFactors.Properties.Caption = "有害因素";
            this.cheHarmfulFactors.Size = new System.Drawing.Size(68, 19);
            this.cheHarmfulFactors.TabIndex = 40;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(43, 131);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 38;
            this.labelControl10.Text = "体检状态：";
            this.labelControl10.Click += new System.EventHandler(this.labelControl10_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(845, 48);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(23, 14);
            this.labelControl9.TabIndex = 37;
            this.labelControl9.Text = "——";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(464, 74);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(23, 14);
            this.labelControl8.TabIndex = 36;
            this.labelControl8.Text = "——";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(466, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(23, 14);
            this.labelControl7.TabIndex = 35;
            this.labelControl7.Text = "——";
            // 
            // chkMeal
            // 
            this.chkMeal.Location = new System.Drawing.Point(500, 130);
            this.chkMeal.Name = "chkMeal";
            this.chkMeal.Properties.Caption = "套餐:";
            this.chkMeal.Size = new System.Drawing.Size(48, 19);
            this.chkMeal.TabIndex = 34;
            // 
            // chkZYYX
            // 
            this.chkZYYX.Location = new System.Drawing.Point(633, 105);
            this.chkZYYX.Name = "chkZYYX";
            this.chkZYYX.Properties.Caption = "重要阳性类型";
            this.chkZYYX.Size = new System.Drawing.Size(95, 19);
            this.chkZYYX.TabIndex = 34;
            // 
            // cheBatch
            // 
            this.cheBatch.Location = new System.Drawing.Point(458, 104);
            this.cheBatch.Name = "cheBatch";
            this.cheBatch.Properties.Caption = "批次";
            this.cheBatch.Size = new System.Drawing.Size(48, 19);
            this.cheBatch.TabIndex = 34;
            // 
            // btnEidtMeal
            // 
            this.btnEidtMeal.Location = new System.Drawing.Point(554, 130);
            this.btnEidtMeal.Name = "btnEidtMeal";
            this.btnEidtMeal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEidtMeal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEidtMeal.Size = new System.Drawing.Size(455, 20);
            this.btnEidtMeal.TabIndex = 3;
            this.btnEidtMeal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Show_Meal);
            this.btnEidtMeal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEidtMeal_KeyDown);
            // 
            // btnEditZYYX
            // 
            this.btnEditZYYX.Location = new System.Drawing.Point(734, 104);
            this.btnEditZYYX.Name = "btnEditZYYX";
            this.btnEditZYYX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditZYYX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditZYYX.Size = new System.Drawing.Size(275, 20);
            this.btnEditZYYX.TabIndex = 3;
            this.btnEditZYYX.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditZYYX_ButtonClick);
            this.btnEditZYYX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEditZYYX_KeyDown);
            // 
            // btnEidtBatch
            // 
            this.btnEidtBatch.Location = new System.Drawing.Point(511, 104);
            this.btnEidtBatch.Name = "btnEidtBatch";
            this.btnEidtBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEidtBatch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEidtBatch.Size = new System.Drawing.Size(108, 20);
            this.btnEidtBatch.TabIndex = 3;
            this.btnEidtBatch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEidtBatch_ButtonClick);
            // 
            // btnZYYXTJ
            // 
            this.btnZYYXTJ.Location = new System.Drawing.Point(1032, 54);
            this.btnZYYXTJ.Name = "btnZYYXTJ";
            this.btnZYYXTJ.Size = new System.Drawing.Size(108, 22);
            this.btnZYYXTJ.TabIndex = 20;
            this.btnZYYXTJ.Text = "重要阳性结果统计";
            this.btnZYYXTJ.Click += new System.EventHandler(this.btnZYYXTJ_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(36, 72);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 33;
            this.labelControl6.Text = "登记时年龄：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(58, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "拼音码：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(1013, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "省";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(1276, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(29, 14);
            this.labelControl5.TabIndex = 32;
            this.labelControl5.Text = "区/县";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(1146, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "市";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(0, 0);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "收费金额明细显示";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl2.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl2.Location = new System.Drawing.Point(0, 20);
            this.gridControl2.MainView = this.gridView10;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(0, 0);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gridControl2;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.Editable = false;
            this.gridView10.OptionsView.ColumnAutoWidth = false;
            this.gridView10.OptionsView.ShowFooter = true;
            // 
            // FrmTjStateQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1323, 748);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmTjStateQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "体检状况汇总";
            this.Load += new System.EventHandler(this.FrmTjStateQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkChecked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDanWai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndCheck.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditGrp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheYesCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheChecking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheNocheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheMc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegisterEnd_TJ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegisterEnd_TJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegisterStart_TJ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRegisterStart_TJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheDateTj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheGroup_TJ_Query.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sex_TJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSex_TJ_QUERY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge_TJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode_TJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPym_TJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTJ_Query)).EndInit();
            this.contextMenuStrip6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvTJ_Query)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comZybResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheZybResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIndustryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHarmfulFactors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_IndustryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheHarmfulFactors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZYYX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtMeal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditZYYX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEidtBatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
