/*
 * Edits, checks and saves the exam item rows of one department for the current registration. When
 * a doctor edits a cell in gvCheckItem, the CellValueChanged handler first checks who owns the
 * row. It then recomputes the row's dependent columns: CHECKED, GIVEUP, the normal/abnormal flag,
 * the arrow in RESULT_STATE and the important-tip fields. ValidateCheckResult judges the entered
 * text by the item's result type. Two save routines then walk the table bound to gdCheckItems and
 * write each row through Tj_check_itemBF. Whether a row is saved depends on the STATE of the row
 * focused in gvCheckks. UpdateItem can also clear earlier results for the barcode and queue rows
 * for printing in tjResultDT.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Common;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using System.Data.Odbc;
using System.Data;
using System.IO.Ports;
using CheckUpInterFace;
using Websharp.Data;


namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {

        #region  修改后重新给工作对象赋值
        /// <summary>
        /// Runs after a grid cell is committed, so dr already holds the new value; every branch
        /// below reads and rewrites the focused row in place rather than a copy.
        /// </summary>
        private void gvCheckItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Set before the ownership check, so even a rejected edit marks the form as changed.
            isUpdate = true;
            DataRow dr = gvCheckItem.GetFocusedDataRow();
            // Ownership rule: when isEditOtherCheck is false, a row already checked may only be
            // changed by the doctor whose name is in worker_name.
            if (!isEditOtherCheck)//如果工作站登录的账号是项目开单的检查医生，则不需要进行验证
            {
                if (dr["CHECKED"].ToString().Equals("True"))//若果项目已经检查，则判断检查项目是不是操作人检查的
                {
                    // On a name mismatch the handler returns before any flags are recomputed or
                    // line breaks are stripped. UpdateItem later skips rows whose worker_name
                    // differs, so the rejected text is not saved.
                    if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                    {
                        MessageBox.Show("项目：" + dr["ITEM_NAME"].ToString() + "的内容只能由账号为：" + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
                else//如果项目没有检查，则将检查医师变为登录账号人员
                {
                    // Claiming an unchecked row for the logged-in doctor means the worker_name
                    // check in UpdateItem will let this row be saved.
                    dr["worker_name"] = workName.ToString();
                }
            }
            if (e.Column.Name == "GRIDCOLUMN7")
            {
            }
            // An item counts as done if either the free-text result or the abnormal-finding text
            // is non-empty; clearing both resets the row to not examined.
            if (e.Column.Name == "gridColumn8")//脏器异常情况
            {
                // Trim() means a value made only of spaces counts as empty here.
                if (dr["CHECK_RUSULT"].ToString().Trim() == "" && dr["ERRRESLUT"].ToString().Trim() == "")
                {
                    dr["CHECKED"] = false;
                    dr["GIVEUP"] = false;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["GIVEUP"] = false;
                    dr["CHECKED"] = true;
                }
            }
            // Main path: editing the result text decides CHECKED, then may derive the
            // normal/abnormal flag from the reference range and look up an important tip.
            if (e.Column.Name == "CHECK_RUSULT")
            {
                // An empty result with no abnormal text undoes everything the result had set,
                // including the important tip, so no stale flag or tip is saved for an unexamined
                // item.
                if (dr["CHECK_RUSULT"].ToString().Trim() == "" && dr["ERRRESLUT"].ToString().Trim() == "")
                {
                    dr["CHECKED"] = false;
                    dr["GIVEUP"] = false;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["ERRRESLUT"] = "";
                    dr["IMPORTANTTIP"] = 0;
                    dr["IMPORTANTTIPVALUE"] = string.Empty;
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["GIVEUP"] = false;
                    // When validation fails, CHECKED and the flags keep their old values and only
                    // a message is shown. The typed text stays in the cell.
                    if (ValidateCheckResult(dr["CHECK_RUSULT"].ToString().Trim(), dr["result_type_id"].ToString().Trim()))//是否符合项目格式要求
                    {
                        if (dr["result_type_id"].ToString().Trim() == "3")//如果检查项目描述类型为 正整数 时，需要判断和上下限的大小关系
                        {

                            // For type 3 the reference text in DOWNANDUP is read as "lower-upper".
                            // Element 0 is used as the lower bound and element 1 as the upper
                            // bound, even though the variables are named up1 and down1.
                            String[] rtvalues = new Tools().GetSplitString("-", dr["DOWNANDUP"].ToString());//标准值
                            if (rtvalues.Length > 1 && new Tools().checkZhengDecimal(dr["CHECK_RUSULT"].ToString().Trim()))
                            {
                                // Line breaks are stripped here because the row's text is only
                                // normalized at the end of the handler.
                                decimal rt = Convert.ToDecimal(dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                decimal up1 = Convert.ToDecimal(rtvalues[0].Trim());
                                decimal down1 = Convert.ToDecimal(rtvalues[1].Trim());
                                // Inclusive range check. If "10-20" splits into "10" and "20",
                                // then 20 gives "正常" with flag 1, 25 gives "异常" with "↑", and 8
                                // gives "异常" with "↓".
                                if (rt >= up1 && rt <= down1)
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                                    dr["RESULT_STATE"] = "";
                                }
                                else
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "异常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "2";
                                    if (rt < up1)
                                    {
                                        dr["RESULT_STATE"] = "↓";
                                    }
                                    else if (rt > down1)
                                    {
                                        dr["RESULT_STATE"] = "↑";
                                    }
                                }
                            }
                        }
                        // Runs for every valid type-3 result, even when DOWNANDUP has no usable
                        // range, because the tip lookup depends on the item, the value, and the
                        // patient's sex and age rather than on the range.
                        if (dr["result_type_id"].ToString().Trim() == "3")//针对正整数类型需要判断和重要提示数值
                        {
                            //取正整数值
                            try
                            {
                                // Sex and age come from the labels on the form, so they must
                                // already show the current patient before results are typed.
                                decimal value = StaticTool.ToDecimal(dr["CHECK_RUSULT"]);
                                int item_id = StaticTool.ToInt(dr["ITEM_ID"]);
                                //性别
                                string sex = labsex.Text.Trim();
                                //年龄
                                int age = StaticTool.ToInt(labage.Text.Trim());
                                // The first row returned supplies both tip columns. With no match,
                                // any earlier tip is cleared so a corrected value does not keep an
                                // old warning.
                                DataTable dt = new CheckUpBF.Tj_ClientCheckBF().GetImpantTipInfo(item_id, value, sex, age);
                                // Any exception in the conversion or the lookup is swallowed by
                                // the empty catch below, leaving the tip columns as they were.
                                if (dt.Rows.Count > 0)
                                {
                                    dr["IMPORTANTTIP"] = dt.Rows[0]["IMPORTANTTIP"];
                                    dr["IMPORTANTTIPVALUE"] = dt.Rows[0]["IMPORTANTTIPVALUE"];
                                }
                                else
                                {
                                    dr["IMPORTANTTIP"] = 0;
                                    dr["IMPORTANTTIPVALUE"] = string.Empty;
                                }
                            }
                            catch
                            {
                            }
                        }
                        // For decimal items only one-sided limits are evaluated. The contains
                        // checks keep "<" apart from "<=" and ">" apart from ">=", so at most one
                        // of the two "<" blocks and one of the two ">" blocks runs. A
                        // "lower-upper" range sets no flag here.
                        if (dr["result_type_id"].ToString().Trim() == "5" && new Tools().checkDecimal(dr["CHECK_RUSULT"].ToString().Trim()))//如果检查项目描述类型为 小数 时，需要判断和上下限的大小关系
                        {
                            //判断标准值中是否带有<号
                            if (dr["DOWNANDUP"].ToString().Trim().Contains("<") && (!dr["DOWNANDUP"].ToString().Trim().Contains("<=")))
                            {
                                // Upper-limit form such as "<5.2": the number after the operator
                                // is the exclusive limit, so 5.1 is "正常" and 5.2 is "异常" with "↑".
                                decimal rt = Convert.ToDecimal(dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                string biaozhun = dr["DOWNANDUP"].ToString().Trim();
                                // The limit text is cut out starting just after the "<";
                                // everything before it is ignored.
                                biaozhun = biaozhun.Substring(biaozhun.IndexOf("<") + 1, biaozhun.Length - 1);
                                decimal up1 = Convert.ToDecimal(biaozhun);
                                if (rt < up1)
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                                    dr["RESULT_STATE"] = "";
                                }
                                else
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "异常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "2";
                                    dr["RESULT_STATE"] = "↑";
                                }

                            }
                            // Inclusive upper limit: with "<=5.2", exactly 5.2 is still "正常".
                            if (dr["DOWNANDUP"].ToString().Trim().Contains("<="))
                            {
                                decimal rt = Convert.ToDecimal(dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                string biaozhun = dr["DOWNANDUP"].ToString().Trim();
                                // Skips two characters because "<=" is two long.
                                biaozhun = biaozhun.Substring(biaozhun.IndexOf("<=") + 2, biaozhun.Length - 2);
                                decimal up1 = Convert.ToDecimal(biaozhun);
                                if (rt <= up1)
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                                    dr["RESULT_STATE"] = "";
                                }
                                else
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "异常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "2";
                                    dr["RESULT_STATE"] = "↑";
                                }
                            }
                            // Lower-limit form such as ">1.0": the value must be strictly greater,
                            // and a failing value is marked "↓" because it falls below the limit.
                            if (dr["DOWNANDUP"].ToString().Trim().Contains(">") && (!dr["DOWNANDUP"].ToString().Trim().Contains(">=")))
                            {
                                decimal rt = Convert.ToDecimal(dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                string biaozhun = dr["DOWNANDUP"].ToString().Trim();
                                biaozhun = biaozhun.Substring(biaozhun.IndexOf(">") + 1, biaozhun.Length - 1);
                                decimal up1 = Convert.ToDecimal(biaozhun);
                                if (rt > up1)
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                                    dr["RESULT_STATE"] = "";
                                }
                                else
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "异常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "2";
                                    dr["RESULT_STATE"] = "↓";
                                }

                            }
                            // Inclusive lower limit: with ">=1.0", exactly 1.0 is "正常", and 0.9 is
                            // "异常" with "↓".
                            if (dr["DOWNANDUP"].ToString().Trim().Contains(">="))
                            {
                                decimal rt = Convert.ToDecimal(dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                string biaozhun = dr["DOWNANDUP"].ToString().Trim();
                                biaozhun = biaozhun.Substring(biaozhun.IndexOf(">=") + 2, biaozhun.Length - 2);
                                decimal up1 = Convert.ToDecimal(biaozhun);
                                if (rt >= up1)
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                                    dr["RESULT_STATE"] = "";
                                }
                                else
                                {
                                    dr["CHECK_RESULT_FLAG_NAME"] = "异常";
                                    dr["CHECK_RESULT_FLAG_ID"] = "2";
                                    dr["RESULT_STATE"] = "↓";
                                }
                            }
                        }
                        // Any result that passes validation marks the item checked, whether or not
                        // a flag could be derived.
                        dr["CHECKED"] = true;
                    }
                    else
                    {
                        // Only the message is shown; CHECKED is not set, so a malformed value does
                        // not by itself mark the item as done.
                        MessageBox.Show("检查描述格式错误，请检查后输入！");
                    }
                }
            }
            // Give-up checkbox. Ticking it puts the marker text "自动放弃" into the result and clears
            // the other two deferral flags, so at most one marker state is set from this column.
            if (e.Column.Name == "GIVEUP")//放弃
            {
                // GIVEUP already holds the new checkbox value when this runs.
                if (Convert.ToBoolean(dr["GIVEUP"]))
                {
                    dr["CHECKED"] = true;
                    dr["IS_AFTERCHECK"] = false;
                    dr["REPORT_AFTER_CHECK"] = false;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    // The marker text is one of the three values ValidateCheckResult accepts for
                    // numeric types, so a later edit of a numeric row holding it still validates.
                    dr["CHECK_RUSULT"] = "自动放弃";
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    // Unticking does not empty the row. It stays checked, becomes "正常" with flag
                    // 1, and the result is reset to the item's default value.
                    dr["CHECKED"] = true;
                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = dr["defaul_value"].ToString();
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
            }
            // The grid column is named AFTERCHECK but the value read is IS_AFTERCHECK. Ticking it
            // writes the marker "补检" and clears GIVEUP and REPORT_AFTER_CHECK.
            if (e.Column.Name == "AFTERCHECK")//补检
            {
                // As with give-up, unticking falls through to the default-value, normal-flag
                // state.
                if (Convert.ToBoolean(dr["IS_AFTERCHECK"]))
                {
                    dr["CHECKED"] = true;
                    dr["GIVEUP"] = false;
                    dr["REPORT_AFTER_CHECK"] = false;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = "补检";
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["CHECKED"] = true;
                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = dr["defaul_value"].ToString();
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
            }
            // "Report later" marker: same pattern, clearing GIVEUP and IS_AFTERCHECK so only this
            // deferral remains set.
            if (e.Column.Name == "REPORT_AFTER_CHECK")//报告后补
            {
                // A ticked state writes "报告后补"; an unticked state restores defaul_value and flag
                // 1.
                if (Convert.ToBoolean(dr["REPORT_AFTER_CHECK"]))
                {
                    dr["CHECKED"] = true;
                    dr["GIVEUP"] = false;
                    dr["IS_AFTERCHECK"] = false;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = "报告后补";
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["CHECKED"] = true;
                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = dr["defaul_value"].ToString();
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
            }
            // Status column: its state is read from AFTERCHECK as an integer, so that column must
            // hold a number (1 means deferred) for the conversion to succeed.
            if (e.Column.Name == "gridColumn12")//状态列
            {
                // Unlike the checkbox branches, this one does not clear GIVEUP or
                // REPORT_AFTER_CHECK.
                if (Convert.ToInt32(dr["AFTERCHECK"]) == 1)
                {
                    dr["CHECKED"] = true;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = "补检";
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["CHECKED"] = true;
                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = dr["defaul_value"].ToString();
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
            }
            // Every edit ends with CR/LF removed and the text trimmed in both text columns. A
            // pasted "12\r\n" is stored as "12", which the save routines and the next comparisons
            // rely on.
            dr["CHECK_RUSULT"] = dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            dr["ERRRESLUT"] = dr["ERRRESLUT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            gvCheckItem.UpdateCurrentRow();
        }
        #endregion

        #region 判断检查结果描述是否格式正确
        /// <summary>
        /// Returns whether a result string fits the item's result type. Types "3" and "4" need
        /// Tools.checkZhengDecimal, "5" needs Tools.checkDecimal, and any other type id (including
        /// empty) is accepted as free text.
        /// </summary>
        private bool ValidateCheckResult(string value, string valueType)
        {
            // valueType is compared as a string, so callers pass the trimmed result_type_id text.
            switch (valueType)
            {
                // Besides numbers, the three marker texts are accepted so a given-up or deferred
                // row keeps validating after its result was replaced by a marker.
                case "3":
                    if (new Tools().checkZhengDecimal(value) || value == "自动放弃" || value == "报告后补" || value == "补检")
                    {
                        return true;
                    }
                    return false;

                case "4":
                    if (new Tools().checkZhengDecimal(value) || value == "自动放弃" || value == "报告后补" || value == "补检")
                    {
                        return true;
                    }
                    return false;
                // Decimal type: same marker exceptions, but checked with checkDecimal.
                case "5":
                    if (new Tools().checkDecimal(value) || value == "自动放弃" || value == "报告后补" || value == "补检")
                    {
                        return true;
                    }
                    return false;
                // Free-text and unknown types never fail validation.
                default:
                    return true;
            }
        }
        #endregion

        #region 保存检查结果
        /// <summary>
        /// Saves every row through UpDateCheckMark with Is_checked forced to 0 and mark_checked 1.
        /// Nothing is written unless the department row focused in gvCheckks is "未检" or "待录入".
        /// </summary>
        private void UpdateCheckMarkItem()
        {
            Tj_check_itemBF tj_check_itemBF = new Tj_check_itemBF();
            Tj_check_itemBE tj_check_itemBE = new Tj_check_itemBE();
            // The grid's DataSource must be a DataTable; the cast throws otherwise.
            DataTable dtItem = (DataTable)gdCheckItems.DataSource;
            string str = "";
            foreach (DataRow dr in dtItem.Rows)
            {
                // The condition reads the focused department row, not dr, so it is the same for
                // every row: either all rows are written or none are.
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检" || gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "待录入")
                {
                    tj_check_itemBE.Check_item_id = Convert.ToInt32(dr["CHECK_ITEM_ID"]);
                    tj_check_itemBE.Check_rusult = dr["CHECK_RUSULT"].ToString();
                    // For an empty result a marker text is substituted. The later checks win, so
                    // if several flags are 1, "报告后补" beats "补检", which beats "自动放弃".
                    if (dr["CHECK_RUSULT"].ToString().Trim() == "")
                    {
                        if (Convert.ToInt32(dr["GIVEUP"]) == 1)
                        {
                            tj_check_itemBE.Check_rusult = "自动放弃";
                        }
                        if (Convert.ToInt32(dr["IS_AFTERCHECK"]) == 1)
                        {
                            tj_check_itemBE.Check_rusult = "补检";
                        }
                        if (Convert.ToInt32(dr["REPORT_AFTER_CHECK"]) == 1)
                        {
                            tj_check_itemBE.Check_rusult = "报告后补";
                        }
                    }
                    tj_check_itemBE.Modify_by = wkid;
                    // Creator is the workstation's worker when jb_wks_lst2 has one (non-zero);
                    // otherwise it falls back to the logged-in wkid.
                    tj_check_itemBE.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                    // Fixed 0 here, unlike UpdateItem, which sets 1 for rows with a result.
                    tj_check_itemBE.Is_checked = 0;//默认为0
                    tj_check_itemBE.Is_giveup = Convert.ToInt32(dr["GIVEUP"]);
                    tj_check_itemBE.Aftercheck = Convert.ToInt32(dr["IS_AFTERCHECK"]);
                    tj_check_itemBE.Report_afrter_check = Convert.ToInt32(dr["REPORT_AFTER_CHECK"]);
                    tj_check_itemBE.Result_state = dr["RESULT_STATE"].ToString();
                    // A blank tip is stored as 0; a non-blank value must convert to an integer or
                    // Convert.ToInt32 throws and stops the save.
                    tj_check_itemBE.ImportantTip = dr["IMPORTANTTIP"].ToString().Trim() == string.Empty ? 0 : Convert.ToInt32(dr["IMPORTANTTIP"]);
                    tj_check_itemBE.ImportantTipValue = dr["IMPORTANTTIPVALUE"].ToString();


                    // Maps the flag text to its id: "正常"→1, "异常"→2, anything else (including
                    // empty) →3. A row with no derived flag is saved as 3.
                    int aa = 0;
                    if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                    {
                        aa = 1;
                    }
                    else
                    {
                        if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                        {
                            aa = 2;
                        }
                        else
                        {
                            aa = 3;
                        }
                    }
                    tj_check_itemBE.Check_result_flag_id = aa;
                    // Set only on this path; UpdateItem never assigns mark_checked.
                    tj_check_itemBE.mark_checked = 1;
                    tj_check_itemBE.Is_pay = Convert.ToInt32(dr["IS_PAY"]);
                    tj_check_itemBE.Item_id = Convert.ToInt32(dr["ITEM_ID"]);
                    tj_check_itemBE.Item_type_id = Convert.ToInt32(dr["ITEM_TYPE_ID"]);
                    tj_check_itemBE.Memo = dr["DownAndUp"].ToString();
                    tj_check_itemBE.Reg_id = regid;
                    tj_check_itemBE.Origin_id = Convert.ToInt32(dr["ORIGIN_ID"]);
                    tj_check_itemBE.Errresult = dr["ERRRESLUT"].ToString();

                    // The same entity object is refilled and sent for each row; a non-empty str
                    // from the business layer aborts the loop with an exception, leaving later
                    // rows unsaved.
                    tj_check_itemBF.UpDateCheckMark(tj_check_itemBE, ref str, wkid);
                    if (!string.IsNullOrEmpty(str))
                        throw new Exception(str);


                }
            }
        }
        #endregion

        #region 保存检查结果

        /// <summary>
        /// Saves the item grid in two passes. The first decides whether earlier results stored for
        /// this barcode and department must be deleted. The second writes rows according to the
        /// focused department state, and optionally adds each row to tjResultDT for printing.
        /// </summary>
        private void UpdateItem()
        {
            Tj_check_itemBF tj_check_itemBF = new Tj_check_itemBF();
            Tj_check_itemBE tj_check_itemBE = new Tj_check_itemBE();
            DataTable dtItem = (DataTable)gdCheckItems.DataSource;
            string str = "";
            // Stays false for an empty table, so no deletion happens then.
            bool up_load = false;
            #region 当更新数据时，如上位机中的数值不一致，则需要删除上位机中的数据信息


            // Rows in a "未检" or "待录入" department always trigger deletion. Otherwise only a row
            // whose values differ according to IsChangeCheckItemValue does.
            foreach (DataRow dr in dtItem.Rows)
            {
                // As in UpdateCheckMarkItem, this depends on the focused department row, not on
                // dr.
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检" || gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "待录入")
                {
                    up_load = true;
                }
                else
                {
                    // Passes IS_AFTERCHECK here, while the save loop below passes AFTERCHECK for
                    // the same argument.
                    if (IsChangeCheckItemValue(dr["ITEM_ID"].ToString(),
                dr["CHECK_RUSULT"].ToString(),
                dr["CHECK_RESULT_FLAG_NAME"].ToString(),
                dr["CHECKED"].ToString(),
                dr["GIVEUP"].ToString(),
                dr["errreslut"].ToString(),
                dr["IS_AFTERCHECK"].ToString().Trim(),
                dr["REPORT_AFTER_CHECK"].ToString().Trim()))
                    {
                        up_load = true;
                    }
                }


            }

            // The table check comes first so the deletes only run where WZ_HY_REG is present.
            // user_tables is Oracle's dictionary of the current schema's tables, and the name must
            // be upper case to match.
            if (up_load)
            {
                #region 判断上位机中是否存在物理检查信息

                // GetScalar returns text, so the count is converted before comparing with zero.
                string tableSql = "select count(*)  from user_tables where table_name='WZ_HY_REG'";
                string strcount = new QueryBF().GetScalar(tableSql);
                if (Convert.ToInt32(strcount) > 0)
                {
                    // Single quotes in the barcode are doubled before it is embedded in the SQL
                    // literal; a null barcode becomes an empty string.
                    string safeBar = (bar ?? "").Replace("'", "''");
                    // Removes stored result items for the registration with this barcode and jglx
                    // 72, for the department id negated (KSNAMEID 5 is matched as xmlx -5).
                    new QueryBF().execSql("delete wz_result_item t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72)  and xmlx=-" + gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());

                    // Also removes the abnormal entries of type 286 for the same registration and
                    // negated department id.
                    new QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72)  and YCLX=" + 286 + " and t.ycorill_id=- " + gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                }
                #endregion
            }

            #endregion



            // Second pass: writes rows and builds the print rows. The same entity object is
            // reused, and every field it sends is assigned again on each branch before the call.
            foreach (DataRow dr in dtItem.Rows)
            {
                #region 未登记



                // Not-yet-registered department: every row is written, with no ownership check and
                // no change detection.
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检" || gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "待录入")
                {
                    tj_check_itemBE.Check_item_id = Convert.ToInt32(dr["CHECK_ITEM_ID"]);
                    tj_check_itemBE.Check_rusult = dr["CHECK_RUSULT"].ToString();
                    // Same marker substitution and precedence as in UpdateCheckMarkItem:
                    // report-later over re-check over give-up.
                    if (dr["CHECK_RUSULT"].ToString().Trim() == "")
                    {
                        if (Convert.ToInt32(dr["GIVEUP"]) == 1)
                        {
                            tj_check_itemBE.Check_rusult = "自动放弃";
                        }
                        if (Convert.ToInt32(dr["IS_AFTERCHECK"]) == 1)
                        {
                            tj_check_itemBE.Check_rusult = "补检";
                        }
                        if (Convert.ToInt32(dr["REPORT_AFTER_CHECK"]) == 1)
                        {
                            tj_check_itemBE.Check_rusult = "报告后补";
                        }
                    }
                    tj_check_itemBE.Modify_by = wkid;
                    tj_check_itemBE.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                    // A row with any result, including a substituted marker, is saved as checked
                    // with its flags, state, tip and mapped flag id.
                    if (tj_check_itemBE.Check_rusult.Trim() != "")
                    {
                        tj_check_itemBE.Is_checked = 1;//0为决定是否更新mark表
                        tj_check_itemBE.Is_giveup = Convert.ToInt32(dr["GIVEUP"]);
                        tj_check_itemBE.Aftercheck = Convert.ToInt32(dr["IS_AFTERCHECK"]);
                        tj_check_itemBE.Report_afrter_check = Convert.ToInt32(dr["REPORT_AFTER_CHECK"]);
                        tj_check_itemBE.Result_state = dr["RESULT_STATE"].ToString();
                        // Checks for a C# null; a database null (DBNull) converts to an empty
                        // string and is handled by the empty-string test.
                        if (dr["IMPORTANTTIP"] == null)
                        {
                            tj_check_itemBE.ImportantTip = 0;
                        }
                        else
                        {
                            tj_check_itemBE.ImportantTip = dr["IMPORTANTTIP"].ToString() == string.Empty ? 0 : Convert.ToInt32(dr["IMPORTANTTIP"]);
                        }
                        tj_check_itemBE.ImportantTipValue = dr["IMPORTANTTIPVALUE"].ToString();

                        int aa = 0;
                        if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                        {
                            aa = 1;
                        }
                        else
                        {
                            if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                aa = 2;
                            }
                            else
                            {
                                aa = 3;
                            }
                        }
                        tj_check_itemBE.Check_result_flag_id = aa;
                    }
                    else
                    {
                        // With no result the row is saved as unchecked with all flags cleared,
                        // flag id 1 and no tip, whatever the grid columns hold.
                        tj_check_itemBE.Modify_by = wkid;
                        tj_check_itemBE.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                        tj_check_itemBE.Aftercheck = 0;
                        tj_check_itemBE.Report_afrter_check = 0;
                        tj_check_itemBE.Is_checked = 0;//0为决定是否更新mark表
                        tj_check_itemBE.Is_giveup = 0;
                        tj_check_itemBE.Check_result_flag_id = 1;
                        tj_check_itemBE.Result_state = "";
                        tj_check_itemBE.ImportantTip = 0;
                        tj_check_itemBE.ImportantTipValue = string.Empty;
                    }




                    tj_check_itemBE.Is_pay = Convert.ToInt32(dr["IS_PAY"]);
                    tj_check_itemBE.Item_id = Convert.ToInt32(dr["ITEM_ID"]);
                    tj_check_itemBE.Item_type_id = Convert.ToInt32(dr["ITEM_TYPE_ID"]);
                    tj_check_itemBE.Memo = dr["DownAndUp"].ToString();
                    tj_check_itemBE.Reg_id = regid;
                    tj_check_itemBE.Origin_id = Convert.ToInt32(dr["ORIGIN_ID"]);
                    tj_check_itemBE.Errresult = dr["ERRRESLUT"].ToString();
                    // Any error text returned in str stops the whole save with an exception; rows
                    // already written stay written.
                    tj_check_itemBF.UpDate(tj_check_itemBE, ref str, wkid);
                    if (!string.IsNullOrEmpty(str))
                        throw new Exception(str);
                }

                #endregion
                else
                {


                    #region 已登记
                    // Registered department: a row owned by another doctor is skipped entirely,
                    // including the print step below, unless isEditOtherCheck allows editing
                    // others' items.
                    if (!isEditOtherCheck)//如果工作站登录的账号是项目开单的检查医生，则不需要进行验证
                    {
                        if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))//若果项目已经检查，则判断检查项目是不是操作人检查的
                        {
                            continue;
                        }
                    }
                    // Only rows that IsChangeCheckItemValue reports as changed are written.
                    // Unchanged rows are not saved but still reach the print step.
                    if (IsChangeCheckItemValue(dr["ITEM_ID"].ToString(),
              dr["CHECK_RUSULT"].ToString(),
              dr["CHECK_RESULT_FLAG_NAME"].ToString(),
              dr["CHECKED"].ToString(),
              dr["GIVEUP"].ToString(),
              dr["errreslut"].ToString(),
              dr["AFTERCHECK"].ToString().Trim(),
              dr["REPORT_AFTER_CHECK"].ToString().Trim()))
                    {
                        // This repeats the ownership test for checked rows; rows that passed the
                        // test above also pass this one.
                        if (!isEditOtherCheck)//如果工作站登录的账号是项目开单的检查医生，则不需要进行验证
                        {
                            if (dr["CHECKED"].ToString().Equals("True"))//若果项目已经检查，则判断检查项目是不是操作人检查的
                            {
                                if (!dr["WORKER_NAME"].ToString().Trim().Equals(workName.ToString().Trim()))
                                {
                                    continue;
                                }
                            }
                        }
                        tj_check_itemBE.Check_item_id = Convert.ToInt32(dr["CHECK_ITEM_ID"]);
                        tj_check_itemBE.Check_rusult = dr["CHECK_RUSULT"].ToString();
                        if (dr["CHECK_RUSULT"].ToString().Trim() == "")
                        {
                            if (Convert.ToInt32(dr["GIVEUP"]) == 1)
                            {
                                tj_check_itemBE.Check_rusult = "自动放弃";
                            }
                            if (Convert.ToInt32(dr["IS_AFTERCHECK"]) == 1)
                            {
                                tj_check_itemBE.Check_rusult = "补检";
                            }
                            if (Convert.ToInt32(dr["REPORT_AFTER_CHECK"]) == 1)
                            {
                                tj_check_itemBE.Check_rusult = "报告后补";
                            }
                        }
                        if (tj_check_itemBE.Check_rusult.Trim() != "")
                        {
                            // Here Is_checked comes from the grid's CHECKED column instead of
                            // being forced to 1, so a result with CHECKED false is saved as
                            // unchecked.
                            tj_check_itemBE.Is_checked = Convert.ToInt32(dr["CHECKED"]);
                            tj_check_itemBE.Is_giveup = Convert.ToInt32(dr["GIVEUP"]);
                            tj_check_itemBE.Aftercheck = Convert.ToInt32(dr["IS_AFTERCHECK"]);
                            tj_check_itemBE.Report_afrter_check = Convert.ToInt32(dr["REPORT_AFTER_CHECK"]);
                            tj_check_itemBE.Result_state = dr["RESULT_STATE"].ToString();
                            if (dr["IMPORTANTTIP"] == null)
                            {
                                tj_check_itemBE.ImportantTip = 0;
                            }
                            else
                            {
                                if (dr["IMPORTANTTIP"].ToString().Trim() == string.Empty)
                                {
                                    tj_check_itemBE.ImportantTip = 0;
                                }
                                else
                                {
                                    tj_check_itemBE.ImportantTip = Convert.ToInt32(dr["IMPORTANTTIP"]);

                                }

                            }
                            tj_check_itemBE.ImportantTipValue = dr["IMPORTANTTIPVALUE"].ToString();


                            // Same flag mapping: "正常"→1, "异常"→2, otherwise 3.
                            int aa = 0;
                            if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                            {
                                aa = 1;
                            }
                            else
                            {
                                if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                                {
                                    aa = 2;
                                }
                                else
                                {
                                    aa = 3;
                                }
                            }
                            tj_check_itemBE.Check_result_flag_id = aa;
                        }
                        else
                        {
                            // An emptied result clears the stored item back to unchecked with flag
                            // id 1 and no tip.
                            tj_check_itemBE.Is_checked = 0;//0为决定是否更新mark表
                            tj_check_itemBE.Is_giveup = 0;
                            tj_check_itemBE.Aftercheck = 0;
                            tj_check_itemBE.Report_afrter_check = 0;
                            tj_check_itemBE.Check_result_flag_id = 1;
                            tj_check_itemBE.Result_state = "";
                            tj_check_itemBE.ImportantTip = 0;
                            tj_check_itemBE.ImportantTipValue = string.Empty;
                        }






                        tj_check_itemBE.Is_pay = Convert.ToInt32(dr["IS_PAY"]);
                        tj_check_itemBE.Item_id = Convert.ToInt32(dr["ITEM_ID"]);
                        tj_check_itemBE.Item_type_id = Convert.ToInt32(dr["ITEM_TYPE_ID"]);
                        tj_check_itemBE.Memo = dr["DownAndUp"].ToString();
                        tj_check_itemBE.Reg_id = regid;
                        tj_check_itemBE.Origin_id = Convert.ToInt32(dr["ORIGIN_ID"]);
                        tj_check_itemBE.Modify_by = wkid;
                        tj_check_itemBE.Errresult = dr["ERRRESLUT"].ToString();
                        tj_check_itemBE.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                        // Same abort rule: a non-empty str throws and leaves later rows unsaved.
                        tj_check_itemBF.UpDate(tj_check_itemBE, ref str, wkid);
                        if (!string.IsNullOrEmpty(str))
                            throw new Exception(str);


                    }
                    #endregion
                }


                // Reached for every row not skipped by an ownership continue, whether or not it
                // was written. The printed text is the grid's result, not a substituted marker.
                DataRow drt = null;
                // With chkPrintResult ticked, one print row per item is appended to tjResultDT
                // with patient data from the form labels and today's date. Diagnosis and advice
                // stay blank and type is "1".
                if (chkPrintResult.Checked)
                {
                    drt = tjResultDT.NewRow();
                    drt["userbarcode"] = bar;
                    drt["username"] = labName.Text.Trim();
                    drt["usersex"] = labsex.Text.Trim();
                    drt["userage"] = labage.Text.Trim();
                    drt["userno"] = checkNO;
                    drt["ksname"] = ks_name;
                    drt["itemname"] = dr["ITEM_NAME"].ToString().Trim();
                    drt["checkresult"] = dr["CHECK_RUSULT"].ToString().Trim();
                    drt["zhengduan"] = "";
                    drt["jianyi"] = "";
                    drt["errorstate"] = dr["CHECK_RESULT_FLAG_NAME"].ToString();
                    drt["checkdoc"] = wkName;
                    drt["checkdate"] = DateTime.Now.ToShortDateString();
                    drt["type"] = "1";
                    tjResultDT.Rows.Add(drt);
                }

            }

        }
        #endregion
    }
}
