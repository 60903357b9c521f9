/*
 * Handles result entry for a grid of check items and saves those items through Tj_check_itemBF.
 * Edits in gvCheckItem go through gvCheckItem_CellValueChanged. It enforces per-worker ownership
 * of checked rows, validates results with ValidateCheckResult, derives the normal/abnormal flag
 * and the arrow in RESULT_STATE from the DOWNANDUP reference text, and keeps the give-up,
 * after-check and report-later flags mutually exclusive. UpdateCheckMarkItem and UpdateItem later
 * walk the rows of gdCheckItems' DataTable and turn each one into a Tj_check_itemBE, mapping the
 * flag name to a numeric flag id and filling a marker result for empty rows. Both save every row
 * when the focused gvCheckks row is in state "未检" or "待录入"; UpdateItem also saves changed rows in
 * other states, first deletes linked wz result rows, and can collect print rows in tjResultDT. All
 * three share the form fields isUpdate, isEditOtherCheck, workName, wkid and regid.
 */
namespace CheckUpManager5
{
    using CheckUpBE;
    using CheckUpBF;
    using CheckUpInterFace;
    using Common;
    using CommonAccess;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using MyControl;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid;

    public partial class FrmBELBENIXKsCheck : XtraForm
    {
        /// <summary>
        /// Runs after a cell in gvCheckItem changes and rewrites the focused row's derived columns
        /// according to which column was edited. The branches test e.Column.Name, so at most one of
        /// them runs. The CR/LF cleanup at the end runs for every edit that passes the ownership
        /// check.
        /// </summary>
        private void gvCheckItem_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Set before the ownership check, so even a rejected edit marks the form as changed.
            isUpdate = true;
            DataRow focusedDataRow = this.gvCheckItem.GetFocusedDataRow();
            // With isEditOtherCheck false, a row already marked CHECKED belongs to the worker
            // stored in worker_name. A boolean DataRow value formats as "True", which is why the
            // string comparison works.
            if (!isEditOtherCheck)
            {
                if (focusedDataRow["CHECKED"].ToString().Equals("True"))
                {
                    // Another worker's checked row: the warning names the item and its owner, and
                    // the return skips every derived column and the trailing cleanup.
                    if (!focusedDataRow["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                    {
                        MessageBox.Show("项目：" + focusedDataRow["ITEM_NAME"].ToString() + "的内容只能由账号为：" + focusedDataRow["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
                else
                {
                    // An unchecked row takes the current worker as its owner, so the first person
                    // to edit it is the one allowed to change it once it is checked.
                    focusedDataRow["worker_name"] = this.workName.ToString();
                }
            }
            // If both the result text and the error text are empty, the item has no entry: the row
            // goes back to unchecked and every derived flag is cleared. Any text marks the row as
            // checked and not given up.
            if (e.Column.Name == "gridColumn8")
            {
                if ((focusedDataRow["CHECK_RUSULT"].ToString().Trim() == "") && (focusedDataRow["ERRRESLUT"].ToString().Trim() == ""))
                {
                    focusedDataRow["CHECKED"] = false;
                    focusedDataRow["GIVEUP"] = false;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    focusedDataRow["GIVEUP"] = false;
                    focusedDataRow["CHECKED"] = true;
                }
            }
            // Editing the result itself. Clearing it, with no error text, resets the row as in the
            // branch above and also drops the important-tip columns. Otherwise the text is
            // validated for result_type_id and, if it is accepted, a flag and arrow are derived.
            if (e.Column.Name == "CHECK_RUSULT")
            {
                if ((focusedDataRow["CHECK_RUSULT"].ToString().Trim() == "") && (focusedDataRow["ERRRESLUT"].ToString().Trim() == ""))
                {
                    focusedDataRow["CHECKED"] = false;
                    focusedDataRow["GIVEUP"] = false;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["ERRRESLUT"] = "";
                    focusedDataRow["IMPORTANTTIP"] = string.Empty;
                    focusedDataRow["IMPORTANTTIPVALUE"] = string.Empty;
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    focusedDataRow["GIVEUP"] = false;
                    // A rejected format only shows a message: the row keeps the typed text,
                    // CHECKED is not set here, and no flag is recalculated.
                    if (this.ValidateCheckResult(focusedDataRow["CHECK_RUSULT"].ToString().Trim(), focusedDataRow["result_type_id"].ToString().Trim()))
                    {
                        // is_result_uncon "1" forces "正常" whatever the value, and every range
                        // comparison below is skipped.
                        if (focusedDataRow["is_result_uncon"].ToString().Trim() == "1")
                        {
                            focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                            focusedDataRow["RESULT_STATE"] = "";
                        }
                        else
                        {
                            // Type 3 reads DOWNANDUP as "low-high". Example: range "3.5-5.5" with
                            // result "6.0" gives low 3.5 and high 5.5; 6.0 is above 5.5, so the
                            // flag becomes "异常" with id 2 and RESULT_STATE "↑". A result of "3.0"
                            // would get "↓". Both bounds are inclusive, so 3.5 and 5.5 count as
                            // normal.
                            if (focusedDataRow["result_type_id"].ToString().Trim() == "3")
                            {
                                string[] strArray = new Tools().GetSplitString("-", focusedDataRow["DOWNANDUP"].ToString());
                                // If DOWNANDUP has no second part, or the result fails
                                // checkZhengDecimal, the flag columns keep whatever they held
                                // before.
                                if (strArray.Length > 1 && new Tools().checkZhengDecimal(focusedDataRow["CHECK_RUSULT"].ToString().Trim()))
                                {
                                    // Line breaks are removed before conversion, the same cleanup
                                    // that the end of this method applies to the stored text.
                                    decimal num = Convert.ToDecimal(focusedDataRow["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    decimal num2 = Convert.ToDecimal(strArray[0].Trim());
                                    decimal num3 = Convert.ToDecimal(strArray[1].Trim());
                                    if ((num2 <= num) && (num <= num3))
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "1";
                                        focusedDataRow["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "2";
                                        if (num2 > num)
                                        {
                                            focusedDataRow["RESULT_STATE"] = "↓";
                                        }
                                        else
                                        {
                                            focusedDataRow["RESULT_STATE"] = "↑";
                                        }
                                    }
                                }
                            }
                            // Separately from the range check, a type 3 result is looked up
                            // through GetImpantTipInfo with the item id and the sex and age shown
                            // on the form. The first returned row supplies IMPORTANTTIP and
                            // IMPORTANTTIPVALUE, and no row clears them. Any exception from the
                            // conversion or the lookup is swallowed, so the tip columns stay as
                            // they were and the edit still completes.
                            if (focusedDataRow["result_type_id"].ToString().Trim() == "3")
                            {
                                try
                                {
                                    decimal checkValue = Convert.ToDecimal(focusedDataRow["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    int itemId = StaticTool.ToInt(focusedDataRow["ITEM_ID"]);
                                    string sex = labsex.Text.Trim();
                                    int age = StaticTool.ToInt(labage.Text.Trim());
                                    DataTable dt = new Tj_ClientCheckBF().GetImpantTipInfo(itemId, checkValue, sex, age);
                                    if (dt.Rows.Count > 0)
                                    {
                                        focusedDataRow["IMPORTANTTIP"] = dt.Rows[0]["IMPORTANTTIP"];
                                        focusedDataRow["IMPORTANTTIPVALUE"] = dt.Rows[0]["IMPORTANTTIPVALUE"];
                                    }
                                    else
                                    {
                                        focusedDataRow["IMPORTANTTIP"] = string.Empty;
                                        focusedDataRow["IMPORTANTTIPVALUE"] = string.Empty;
                                    }
                                }
                                catch { }

                            }
                            // Type 5 reads DOWNANDUP as a one-sided limit, and only a result
                            // accepted by checkDecimal is compared. The four blocks are tested in
                            // turn. The Contains checks tell "<" from "<=" and ">" from ">=". If a
                            // limit matches more than one block, the row ends with the values of
                            // the last match.
                            if (focusedDataRow["result_type_id"].ToString().Trim() == "5" && new Tools().checkDecimal(focusedDataRow["CHECK_RUSULT"].ToString().Trim()))
                            {
                                // Strict upper limit: "<5" gives 5, so 4.9 is normal and 5 or more
                                // is "异常" with "↑".
                                if (focusedDataRow["DOWNANDUP"].ToString().Trim().Contains("<") && !focusedDataRow["DOWNANDUP"].ToString().Trim().Contains("<="))
                                {
                                    decimal num4 = Convert.ToDecimal(focusedDataRow["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    string str = focusedDataRow["DOWNANDUP"].ToString().Trim();
                                    // Takes the text after "<" and expects the limit to start with
                                    // the operator, as in "<5". If there is text before "<", the
                                    // length argument runs past the end of the string and
                                    // Substring throws.
                                    str = str.Substring(str.IndexOf("<") + 1, str.Length - 1);
                                    decimal num5 = Convert.ToDecimal(str);
                                    if (num4 < num5)
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "1";
                                        focusedDataRow["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "2";
                                        focusedDataRow["RESULT_STATE"] = "↑";
                                    }
                                }
                                // Inclusive upper limit: "<=10" skips the two-character operator
                                // to read 10, so 10 itself is still normal and 10.1 gets "↑".
                                if (focusedDataRow["DOWNANDUP"].ToString().Trim().Contains("<="))
                                {
                                    decimal num6 = Convert.ToDecimal(focusedDataRow["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    string str2 = string.Empty;
                                    str2 = focusedDataRow["DOWNANDUP"].ToString().Trim();
                                    // Same rule as the strict case: the operator must open the
                                    // text, here as in "<=10".
                                    str2 = str2.Substring(str2.IndexOf("<=") + 2, str2.Length - 2);
                                    decimal num7 = Convert.ToDecimal(str2);
                                    if (num6 <= num7)
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "1";
                                        focusedDataRow["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "2";
                                        focusedDataRow["RESULT_STATE"] = "↑";
                                    }
                                }
                                // Strict lower limit: ">2" gives 2, so only values above 2 are
                                // normal; 2 or less gets "↓".
                                if (focusedDataRow["DOWNANDUP"].ToString().Trim().Contains(">") && !focusedDataRow["DOWNANDUP"].ToString().Trim().Contains(">="))
                                {
                                    decimal num8 = Convert.ToDecimal(focusedDataRow["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    string str3 = focusedDataRow["DOWNANDUP"].ToString().Trim();
                                    str3 = str3.Substring(str3.IndexOf(">") + 1, str3.Length - 1);
                                    decimal num9 = Convert.ToDecimal(str3);
                                    if (num8 > num9)
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "1";
                                        focusedDataRow["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "2";
                                        focusedDataRow["RESULT_STATE"] = "↓";
                                    }
                                }
                                // Inclusive lower limit: ">=2" gives 2, so 2 is normal and 1.9
                                // gets "↓".
                                if (focusedDataRow["DOWNANDUP"].ToString().Trim().Contains(">="))
                                {
                                    decimal num10 = Convert.ToDecimal(focusedDataRow["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    string str4 = string.Empty;
                                    str4 = focusedDataRow["DOWNANDUP"].ToString().Trim();
                                    str4 = str4.Substring(str4.IndexOf(">=") + 2, str4.Length - 2);
                                    decimal num11 = Convert.ToDecimal(str4);
                                    if (num10 >= num11)
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "1";
                                        focusedDataRow["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        focusedDataRow["CHECK_RESULT_FLAG_ID"] = "2";
                                        focusedDataRow["RESULT_STATE"] = "↓";
                                    }
                                }
                            }
                        }
                        // A valid result marks the row checked even when no flag could be derived,
                        // for example for types other than 3 and 5, or for a type 3 row without a
                        // usable range.
                        focusedDataRow["CHECKED"] = true;
                    }
                    else
                    {
                        MessageBox.Show("检查描述格式错误，请检查后输入！");
                    }
                }
            }
            // GIVEUP, AFTERCHECK and REPORT_AFTER_CHECK act as mutually exclusive states. Setting
            // one clears the other two and writes its marker text into CHECK_RUSULT with an empty
            // flag. Clearing one restores defaul_value as the result and marks the row "正常" with
            // flag id 1. Both ways leave the row CHECKED.
            if (e.Column.Name == "GIVEUP")
            {
                if ((bool)focusedDataRow["GIVEUP"])
                {
                    focusedDataRow["CHECKED"] = true;
                    focusedDataRow["IS_AFTERCHECK"] = false;
                    focusedDataRow["REPORT_AFTER_CHECK"] = false;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["CHECK_RUSULT"] = "自动放弃";
                    focusedDataRow["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    focusedDataRow["CHECKED"] = true;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                    focusedDataRow["CHECK_RESULT_FLAG_ID"] = "1";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["CHECK_RUSULT"] = focusedDataRow["defaul_value"].ToString();
                    focusedDataRow["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
            }
            // Keys on the column name AFTERCHECK but reads the boolean stored in IS_AFTERCHECK.
            if (e.Column.Name == "AFTERCHECK")
            {
                if ((bool)focusedDataRow["IS_AFTERCHECK"])
                {
                    focusedDataRow["CHECKED"] = true;
                    focusedDataRow["GIVEUP"] = false;
                    focusedDataRow["REPORT_AFTER_CHECK"] = false;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["CHECK_RUSULT"] = "补检";
                    focusedDataRow["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    focusedDataRow["CHECKED"] = true;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                    focusedDataRow["CHECK_RESULT_FLAG_ID"] = "1";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["CHECK_RUSULT"] = focusedDataRow["defaul_value"].ToString();
                    focusedDataRow["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
            }
            if (e.Column.Name == "REPORT_AFTER_CHECK")
            {
                if ((bool)focusedDataRow["REPORT_AFTER_CHECK"])
                {
                    focusedDataRow["CHECKED"] = true;
                    focusedDataRow["GIVEUP"] = false;
                    focusedDataRow["IS_AFTERCHECK"] = false;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["CHECK_RUSULT"] = "报告后补";
                    focusedDataRow["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    focusedDataRow["CHECKED"] = true;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                    focusedDataRow["CHECK_RESULT_FLAG_ID"] = "1";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["CHECK_RUSULT"] = focusedDataRow["defaul_value"].ToString();
                    focusedDataRow["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
            }
            // gridColumn12 reads the AFTERCHECK field as an integer. A value of 1 writes "补检" as
            // the branch above does, but leaves GIVEUP and REPORT_AFTER_CHECK untouched. Any other
            // value restores defaul_value as a normal result.
            if (e.Column.Name == "gridColumn12")
            {
                if (Convert.ToInt32(focusedDataRow["AFTERCHECK"]) == 1)
                {
                    focusedDataRow["CHECKED"] = true;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["CHECK_RUSULT"] = "补检";
                    focusedDataRow["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    focusedDataRow["CHECKED"] = true;
                    focusedDataRow["CHECK_RESULT_FLAG_NAME"] = "正常";
                    focusedDataRow["CHECK_RESULT_FLAG_ID"] = "1";
                    focusedDataRow["RESULT_STATE"] = "";
                    focusedDataRow["CHECK_RUSULT"] = focusedDataRow["defaul_value"].ToString();
                    focusedDataRow["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
            }
            // Runs for every edit that passed the ownership check, including the flag branches.
            // Line breaks are removed and both texts are trimmed before the row is committed, so
            // the stored result matches the trimmed text that the comparisons above used.
            focusedDataRow["CHECK_RUSULT"] = focusedDataRow["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            focusedDataRow["ERRRESLUT"] = focusedDataRow["ERRRESLUT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            this.gvCheckItem.UpdateCurrentRow();
        }

        /// <summary>
        /// Returns false only when a type 3, 4 or 5 value is neither a number accepted by its Tools
        /// check nor one of the marker texts "自动放弃", "报告后补" or "补检". Any other type, including an
        /// empty one, is accepted without a check.
        /// </summary>
        private bool ValidateCheckResult(string value, string valueType)
        {
            switch (valueType)
            {
                // Types 3 and 4 use checkZhengDecimal and type 5 uses checkDecimal; apart from
                // that the three cases are identical.
                case "3":
                    if (!new Tools().checkZhengDecimal(value) && !(value == "自动放弃") && !(value == "报告后补"))
                    {
                        if (value == "补检")
                        {
                            return true;
                        }
                        return false;
                    }
                    return true;

                case "4":
                    if (!new Tools().checkZhengDecimal(value) && !(value == "自动放弃") && !(value == "报告后补"))
                    {
                        if (value == "补检")
                        {
                            return true;
                        }
                        return false;
                    }
                    return true;

                case "5":
                    if (!new Tools().checkDecimal(value) && !(value == "自动放弃") && !(value == "报告后补"))
                    {
                        if (value == "补检")
                        {
                            return true;
                        }
                        return false;
                    }
                    return true;
            }
            return true;
        }

        #region 更新检查项目

        /// <summary>
        /// Writes each item of gdCheckItems through UpDateCheckMark with Is_checked 0 and
        /// mark_checked 1. Nothing is written unless the focused gvCheckks row is "未检" or "待录入".
        /// One Tj_check_itemBE is reused, and every field is reassigned for each row. A non-empty
        /// msg stops the loop with an exception, after the earlier rows have already been written.
        /// </summary>
        private void UpdateCheckMarkItem()
        {
            Tj_check_itemBF bllItem = new Tj_check_itemBF();
            Tj_check_itemBE tjItem = new Tj_check_itemBE();
            DataTable tempDt = (DataTable)gdCheckItems.DataSource;
            string msg = "";
            foreach (DataRow item in tempDt.Rows)
            {
                // The state comes from the focused department row, not from the item, so the
                // condition has the same outcome on every iteration.
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检" || gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "待录入")
                {
                    tjItem.Check_item_id = Convert.ToInt32(item["CHECK_ITEM_ID"]);
                    tjItem.Check_rusult = item["CHECK_RUSULT"].ToString();

                    // An empty result takes a marker from the flags. The checks run in order, so
                    // when several flags are set the last one wins: GIVEUP and IS_AFTERCHECK both
                    // at 1 give "补检", and REPORT_AFTER_CHECK at 1 always gives "报告后补".
                    if (item["CHECK_RUSULT"].ToString().Trim() == "")
                    {
                        if (Convert.ToInt32(item["GIVEUP"]) == 1)
                        {
                            tjItem.Check_rusult = "自动放弃";
                        }
                        if (Convert.ToInt32(item["IS_AFTERCHECK"]) == 1)
                        {
                            tjItem.Check_rusult = "补检";
                        }
                        if (Convert.ToInt32(item["REPORT_AFTER_CHECK"]) == 1)
                        {
                            tjItem.Check_rusult = "报告后补";
                        }
                    }

                    tjItem.Modify_by = wkid;
                    // The creator is jb_wks_lst2.Worker_id unless that is 0; in that case the
                    // current wkid is used for both creator and modifier.
                    tjItem.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                    tjItem.Is_checked = 0;
                    tjItem.Is_giveup = Convert.ToInt32(item["GIVEUP"]);
                    tjItem.Aftercheck = Convert.ToInt32(item["IS_AFTERCHECK"]);
                    tjItem.Report_afrter_check = Convert.ToInt32(item["REPORT_AFTER_CHECK"]);
                    tjItem.Result_state = item["RESULT_STATE"].ToString();
                    // A blank tip becomes 0; otherwise the column must hold an integer, or
                    // Convert.ToInt32 throws.
                    tjItem.ImportantTip = (item["IMPORTANTTIP"].ToString().Trim() == string.Empty) ? 0 : Convert.ToInt32(item["IMPORTANTTIP"]);
                    tjItem.ImportantTipValue = item["IMPORTANTTIPVALUE"].ToString();
                    int checkResult = 0;
                    // Maps the flag name to an id: "正常" gives 1, "异常" gives 2, and anything else,
                    // including empty, gives 3. IS_RESULT_UNCON "1" then overrides the result with
                    // 1.
                    if (item["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                    {
                        checkResult = 1;
                    }
                    else if (item["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                    {
                        checkResult = 2;
                    }
                    else
                    {
                        checkResult = 3;
                    }
                    if (item["IS_RESULT_UNCON"].ToString() == "1")
                    {
                        tjItem.Check_result_flag_id = 1;
                    }
                    else
                    {
                        tjItem.Check_result_flag_id = checkResult;
                    }
                    tjItem.mark_checked = 1;
                    tjItem.Is_pay = Convert.ToInt32(item["IS_PAY"]);
                    tjItem.Item_id = Convert.ToInt32(item["ITEM_ID"]);
                    tjItem.Item_type_id = Convert.ToInt32(item["ITEM_TYPE_ID"]);
                    // The DownAndUp reference text is stored in Memo; DataRow column lookup
                    // ignores case, so this reads the same column as DOWNANDUP.
                    tjItem.Memo = item["DownAndUp"].ToString();
                    tjItem.Reg_id = this.regid;
                    tjItem.Origin_id = Convert.ToInt32(item["ORIGIN_ID"]);
                    tjItem.Errresult = item["ERRRESLUT"].ToString();

                    // msg is passed by ref. Any non-empty value after a call aborts the whole loop
                    // with an exception carrying that text.
                    bllItem.UpDateCheckMark(tjItem, ref msg, this.wkid);
                    if (!string.IsNullOrEmpty(msg))
                        throw new Exception(msg);

                }
            }


        }
        #endregion 更新检查项目

        #region 更新项目
        /// <summary>
        /// Saves the items of gdCheckItems through Tj_check_itemBF.UpDate in two passes. The first
        /// pass decides whether anything needs saving; if so, existing linked rows in
        /// wz_result_item and wz_result_yc are deleted. The second pass writes all rows when the
        /// focused gvCheckks row is "未检" or "待录入". Otherwise it writes only the rows that
        /// IsChangeCheckItemValue reports as changed and that this worker may edit. With
        /// chkPrintResult checked, it also appends a print row for each item it reaches to
        /// tjResultDT.
        /// </summary>
        private void UpdateItem()
        {
            Tj_check_itemBF bllItem = new Tj_check_itemBF();
            Tj_check_itemBE tjItem = new Tj_check_itemBE();
            DataTable tempDt = (DataTable)gdCheckItems.DataSource;
            string msg = "";

            bool isChange = false;
            foreach (DataRow temp in tempDt.Rows)
            {
                // In "未检" or "待录入" any row counts as a change; in other states one row reported by
                // IsChangeCheckItemValue is enough.
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检" || gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "待录入")
                {
                    isChange = true;
                }
                else
                {
                    if (IsChangeCheckItemValue(temp["ITEM_ID"].ToString(), temp["CHECK_RUSULT"].ToString(), temp["CHECK_RESULT_FLAG_NAME"].ToString(), temp["CHECKED"].ToString(), temp["GIVEUP"].ToString(), temp["errreslut"].ToString(), temp["IS_AFTERCHECK"].ToString().Trim(), temp["REPORT_AFTER_CHECK"].ToString().Trim()))
                    {
                        isChange = true;
                    }
                }
            }
            if (isChange)
            {
                // user_tables lists the tables of the current schema, so the cleanup runs only
                // where the WZ_HY_REG table exists.
                string strSql = "select count(*)  from user_tables where table_name='WZ_HY_REG'";
                string isSuccess = new QueryBF().GetScalar(strSql);
                if (Convert.ToInt32(isSuccess) > 0)
                {
                    // Doubling apostrophes keeps a quote in the barcode inside the SQL string
                    // literal.
                    string safeBar = (bar ?? "").Replace("'", "''");
                    // Rows are matched on the registration with this barcode and jglx 72, and on
                    // the negated KSNAMEID of the focused department row: a KSNAMEID of 15 matches
                    // xmlx -15.
                    new QueryBF().execSql("delete wz_result_item t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72)  and xmlx=-" + gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    // The second delete uses the same registration match, plus YCLX 286 and
                    // ycorill_id equal to the negated KSNAMEID.
                    new QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBar + "' and jglx=72)  and YCLX=" + 286 + " and t.ycorill_id=- " + gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                }
            }

            foreach (DataRow item in tempDt.Rows)
            {
                // In the pending states every row is saved, whoever owns it.
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检" || gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "待录入")
                {
                    tjItem.Check_item_id = Convert.ToInt32(item["CHECK_ITEM_ID"]);
                    tjItem.Check_rusult = item["CHECK_RUSULT"].ToString();

                    if (item["CHECK_RUSULT"].ToString().Trim() == "")
                    {
                        if (Convert.ToInt32(item["GIVEUP"]) == 1)
                        {
                            tjItem.Check_rusult = "自动放弃";
                        }
                        if (Convert.ToInt32(item["IS_AFTERCHECK"]) == 1)
                        {
                            tjItem.Check_rusult = "补检";
                        }
                        if (Convert.ToInt32(item["REPORT_AFTER_CHECK"]) == 1)
                        {
                            tjItem.Check_rusult = "报告后补";
                        }
                    }

                    tjItem.Modify_by = wkid;
                    tjItem.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                    // A row with a result or a marker is saved as checked with its flags. A blank
                    // row is saved unchecked, with its flags, state and tip reset and flag id 1.
                    if (tjItem.Check_rusult.Trim() != "")
                    {
                        tjItem.Is_checked = 1;
                        tjItem.Is_giveup = Convert.ToInt32(item["GIVEUP"]);
                        tjItem.Aftercheck = Convert.ToInt32(item["IS_AFTERCHECK"]);
                        tjItem.Report_afrter_check = Convert.ToInt32(item["REPORT_AFTER_CHECK"]);
                        tjItem.Result_state = item["RESULT_STATE"].ToString();
                        // A DataRow indexer returns DBNull rather than null for missing values;
                        // DBNull formats as an empty string, so it also ends up as 0 through the
                        // next check.
                        if (item["IMPORTANTTIP"] == null)
                        {
                            tjItem.ImportantTip = 0;
                        }
                        else
                        {
                            tjItem.ImportantTip = (item["IMPORTANTTIP"].ToString() == string.Empty) ? 0 : Convert.ToInt32(item["IMPORTANTTIP"]);
                        }
                        tjItem.ImportantTipValue = item["IMPORTANTTIPVALUE"].ToString();
                        int checkResult = 0;
                        if (item["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                        {
                            checkResult = 1;
                        }
                        else if (item["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                        {
                            checkResult = 2;
                        }
                        else
                        {
                            checkResult = 3;
                        }
                        if (item["IS_RESULT_UNCON"].ToString() == "1")
                        {
                            tjItem.Check_result_flag_id = 1;
                        }
                        else
                        {
                            tjItem.Check_result_flag_id = checkResult;
                        }
                    }
                    else
                    {
                        tjItem.Modify_by = wkid;
                        tjItem.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                        tjItem.Aftercheck = 0;
                        tjItem.Report_afrter_check = 0;
                        tjItem.Is_checked = 0;
                        tjItem.Is_giveup = 0;
                        tjItem.Check_result_flag_id = 1;
                        tjItem.Result_state = "";
                        tjItem.ImportantTip = 0;
                        tjItem.ImportantTipValue = string.Empty;
                    }
                    tjItem.Is_pay = Convert.ToInt32(item["IS_PAY"]);
                    tjItem.Item_id = Convert.ToInt32(item["ITEM_ID"]);
                    tjItem.Item_type_id = Convert.ToInt32(item["ITEM_TYPE_ID"]);
                    tjItem.Memo = item["DownAndUp"].ToString();
                    tjItem.Reg_id = this.regid;
                    tjItem.Origin_id = Convert.ToInt32(item["ORIGIN_ID"]);
                    tjItem.Errresult = item["ERRRESLUT"].ToString();
                    bllItem.UpDate(tjItem, ref msg, this.wkid);
                    if (!string.IsNullOrEmpty(msg))
                        throw new Exception(msg);

                }
                else
                {
                    // In other states without isEditOtherCheck, rows whose worker_name is not the
                    // current worker are skipped, and a skipped row gets no print row either.
                    if (!isEditOtherCheck)
                    {
                        if (!item["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            continue;
                        }
                    }
                    // Only changed rows are written; unchanged rows still produce a print row
                    // below.
                    if (IsChangeCheckItemValue(item["ITEM_ID"].ToString(), item["CHECK_RUSULT"].ToString(), item["CHECK_RESULT_FLAG_NAME"].ToString(), item["CHECKED"].ToString(), item["GIVEUP"].ToString(), item["errreslut"].ToString(), item["AFTERCHECK"].ToString().Trim(), item["REPORT_AFTER_CHECK"].ToString().Trim()))
                    {
                        if (!isEditOtherCheck)
                        {
                            if (item["CHECKED"].ToString().Equals("True"))
                            {
                                if (!item["WORKER_NAME"].ToString().Trim().Equals(workName.ToString().Trim()))
                                {
                                    continue;
                                }
                            }
                        }
                        tjItem.Check_item_id = Convert.ToInt32(item["CHECK_ITEM_ID"]);
                        tjItem.Check_rusult = item["CHECK_RUSULT"].ToString();

                        if (item["CHECK_RUSULT"].ToString().Trim() == "")
                        {
                            if (Convert.ToInt32(item["GIVEUP"]) == 1)
                            {
                                tjItem.Check_rusult = "自动放弃";
                            }
                            if (Convert.ToInt32(item["IS_AFTERCHECK"]) == 1)
                            {
                                tjItem.Check_rusult = "补检";
                            }
                            if (Convert.ToInt32(item["REPORT_AFTER_CHECK"]) == 1)
                            {
                                tjItem.Check_rusult = "报告后补";
                            }

                        }
                        // Here Is_checked copies the row's CHECKED value instead of being forced
                        // to 1. A blank row is saved unchecked with its flags cleared.
                        if (tjItem.Check_rusult.Trim() != "")
                        {
                            tjItem.Is_checked = Convert.ToInt32(item["CHECKED"]);
                            tjItem.Is_giveup = Convert.ToInt32(item["GIVEUP"]);
                            tjItem.Aftercheck = Convert.ToInt32(item["IS_AFTERCHECK"]);
                            tjItem.Report_afrter_check = Convert.ToInt32(item["REPORT_AFTER_CHECK"]);
                            tjItem.Result_state = item["RESULT_STATE"].ToString();
                            if (item["IMPORTANTTIP"] == null)
                            {
                                tjItem.ImportantTip = 0;
                            }
                            else
                            {
                                if (item["IMPORTANTTIP"].ToString().Trim() == string.Empty)
                                {
                                    tjItem.ImportantTip = 0;
                                }
                                else
                                {
                                    tjItem.ImportantTip = Convert.ToInt32(item["IMPORTANTTIP"]);
                                }
                            }

                            tjItem.ImportantTipValue = item["IMPORTANTTIPVALUE"].ToString();
                            int checkResult = 0;
                            if (item["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                            {
                                checkResult = 1;
                            }
                            else if (item["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                checkResult = 2;
                            }
                            else
                            {
                                checkResult = 3;
                            }
                            if (item["IS_RESULT_UNCON"].ToString() == "1")
                            {
                                tjItem.Check_result_flag_id = 1;
                            }
                            else
                            {
                                tjItem.Check_result_flag_id = checkResult;
                            }
                        }
                        else
                        {
                            tjItem.Is_checked = 0;
                            tjItem.Is_giveup = 0;
                            tjItem.Aftercheck = 0;
                            tjItem.Report_afrter_check = 0;
                            tjItem.Check_result_flag_id = 1;
                            tjItem.Result_state = "";
                            tjItem.ImportantTip = 0;
                            tjItem.ImportantTipValue = string.Empty;
                        }
                        tjItem.Is_pay = Convert.ToInt32(item["IS_PAY"]);
                        tjItem.Item_id = Convert.ToInt32(item["ITEM_ID"]);
                        tjItem.Item_type_id = Convert.ToInt32(item["ITEM_TYPE_ID"]);
                        tjItem.Memo = item["DownAndUp"].ToString();
                        tjItem.Reg_id = this.regid;
                        tjItem.Origin_id = Convert.ToInt32(item["ORIGIN_ID"]);
                        tjItem.Modify_by = wkid;
                        tjItem.Errresult = item["ERRRESLUT"].ToString();
                        tjItem.Create_by = this.jb_wks_lst2.Worker_id == 0 ? wkid : this.jb_wks_lst2.Worker_id;
                        // As in the first branch, a non-empty msg ends the method with an
                        // exception, after the earlier rows have been saved.
                        bllItem.UpDate(tjItem, ref msg, this.wkid);
                        if (!string.IsNullOrEmpty(msg))
                            throw new Exception(msg);
                    }
                }
                // Built for each item reached in this iteration, whether it was saved or not. It
                // uses the form's labels, checkNO, ks_name and wkName, plus the current date in
                // short format. The type is fixed at "1", and zhengduan and jianyi are left empty.
                DataRow tempRow = null;
                if (chkPrintResult.Checked)
                {
                    tempRow = tjResultDT.NewRow();
                    tempRow["userbarcode"] = bar;
                    tempRow["username"] = labName.Text.Trim();
                    tempRow["usersex"] = labsex.Text.Trim();
                    tempRow["userage"] = labage.Text.Trim();
                    tempRow["userno"] = checkNO;
                    tempRow["ksname"] = ks_name;
                    tempRow["itemname"] = item["ITEM_NAME"].ToString().Trim();
                    tempRow["checkresult"] = item["CHECK_RUSULT"].ToString().Trim();
                    tempRow["zhengduan"] = "";
                    tempRow["jianyi"] = "";
                    tempRow["errorstate"] = item["CHECK_RESULT_FLAG_NAME"].ToString();
                    tempRow["checkdoc"] = this.wkName;
                    tempRow["checkdate"] = DateTime.Now.ToShortDateString();
                    tempRow["type"] = "1";
                    tjResultDT.Rows.Add(tempRow);
                }
            }


        }

        #endregion 更新项目
    }
}
