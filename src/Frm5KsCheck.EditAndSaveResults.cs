/*
 * Handles editing and saving of item results for the row focused in gvCheckks. The gvCheckItem
 * cell handler enforces who may edit a row, turns typed flag digits into names, and classifies
 * numeric results against the row's DOWNANDUP range. It also keeps CHECKED, GIVEUP,
 * CHECK_RESULT_FLAG_NAME and RESULT_STATE consistent. UpdateItem writes every row of the item
 * table through Tj_check_itemBF, and may first clear matching wz_result_item and wz_result_yc
 * rows; UpDataSummary writes a summary header, a history header and the summary details, reverting
 * rows owned by another account. The barcode editor's Enter key and a click on gvCheckks start
 * loading data, and the handlers share form state such as regid, wkid, workName, checkedKsNameid
 * and isEditOtherCheck.
 */
using CommonAccess;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Common;
namespace CheckUpManager5
{
        public partial class Frm5KsCheck : XtraForm
        {
            #region 体检项目上下限
            /// <summary>
            /// Runs after each edit in gvCheckItem and picks its branch by e.Column.Name, so only
            /// the branch for the changed column runs. The CR/LF cleanup at the end runs for every
            /// column unless the ownership check returns early.
            /// </summary>
            private void gvCheckItem_CellValueChanged(object sender, CellValueChangedEventArgs e)
            {
                // All updates below are written straight into the focused DataRow, which is taken
                // to be the row just edited, and are then pushed back to the grid with
                // UpdateCurrentRow.
                DataRow currentRecord = gvCheckItem.GetFocusedDataRow();
                // When isEditOtherCheck is true the ownership rules are skipped entirely and
                // worker_name is left unchanged.
                if (!isEditOtherCheck)
                {
                    // CHECKED is compared as text, so a DBNull or false value takes the else
                    // branch and claims the row.
                    if (currentRecord["CHECKED"].ToString().Equals("True"))
                    {
                        // A checked row belongs to worker_name, and a different workName (compared
                        // after trimming) undoes the edit. Example: a row checked by "A" and
                        // edited while workName is "B" reverts the cell and stops the method.
                        if (!currentRecord["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            // Newly added rows have no Original version, so for them the new value
                            // stays in the cell even though the message says the change is void.
                            if (currentRecord.HasVersion(DataRowVersion.Original))
                            {
                                currentRecord[e.Column.FieldName] = currentRecord[e.Column.FieldName, DataRowVersion.Original];
                            }
                            MessageBox.Show("项目：" + currentRecord["ITEM_NAME"].ToString() + "的内容只能由账号为：" + currentRecord["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            // Returning here also skips the whitespace cleanup at the end of the
                            // method.
                            return;
                        }
                    }
                    else
                    {
                        // An unchecked row is stamped with the current workName, which makes this
                        // editor its owner once the row becomes checked.
                        currentRecord["worker_name"] = workName.ToString();
                    }
                }

                // Lets a user type a digit shorthand into the flag column; a name that is already
                // "正常", "未知" or "异常" is left as it is.
                if (e.Column.Name == "GRIDCOLUMN7")             //选择异常
                {
                    if (currentRecord["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "正常" && currentRecord["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "未知" && currentRecord["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "异常")
                    {
                        // Mapping: "1" → "正常", "2" → "异常", "3" → "未知". Each later test reads the
                        // value already replaced, which is no longer a digit, so only one mapping
                        // applies.
                        if (currentRecord["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "1" || currentRecord["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "2" || currentRecord["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "3")
                        {
                            if (currentRecord["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "1")
                            {
                                currentRecord["CHECK_RESULT_FLAG_NAME"] = "正常";
                            }
                            if (currentRecord["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "2")
                            {
                                currentRecord["CHECK_RESULT_FLAG_NAME"] = "异常";

                            }
                            if (currentRecord["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "3")
                            {
                                currentRecord["CHECK_RESULT_FLAG_NAME"] = "未知";

                            }
                        }
                        else
                        {
                            // Any other text, such as "x" or "4", becomes "未知".
                            currentRecord["CHECK_RESULT_FLAG_NAME"] = "未知";
                        }
                    }
                }

                // A cleared result with no ERRRESLUT text resets the row to unchecked with an
                // empty flag and state. Any content marks the row checked and not given up, with
                // no validation or range classification.
                if (e.Column.Name == "gridColumn8")//选择结果描述
                {
                    if (currentRecord["CHECK_RUSULT"].ToString().Trim() == "" && currentRecord["ERRRESLUT"].ToString().Trim() == "")
                    {
                        currentRecord["CHECKED"] = false;
                        currentRecord["GIVEUP"] = false;
                        currentRecord["CHECK_RESULT_FLAG_NAME"] = "";
                        currentRecord["RESULT_STATE"] = "";
                        currentRecord["ERRRESLUT"] = "";
                        gvCheckItem.UpdateCurrentRow();
                    }
                    else
                    {
                        currentRecord["GIVEUP"] = false;
                        currentRecord["CHECKED"] = true;
                    }
                }

                // Uses the same reset rule as above, but non-empty content here is validated and,
                // for range-typed items, classified.
                if (e.Column.Name == "CHECK_RUSULT") //选择结果描述
                {
                    if (currentRecord["CHECK_RUSULT"].ToString().Trim() == "" && currentRecord["ERRRESLUT"].ToString().Trim() == "")
                    {
                        currentRecord["CHECKED"] = false;
                        currentRecord["GIVEUP"] = false;
                        currentRecord["CHECK_RESULT_FLAG_NAME"] = "";
                        currentRecord["RESULT_STATE"] = "";
                        currentRecord["ERRRESLUT"] = "";
                        gvCheckItem.UpdateCurrentRow();
                    }
                    else
                    {
                        currentRecord["GIVEUP"] = false;
                        // When validation fails, only a message is shown: the typed text stays in
                        // the cell and this branch does not set CHECKED, though GIVEUP has already
                        // been cleared.
                        if (ValidateCheckResult(currentRecord["CHECK_RUSULT"].ToString().Trim(), currentRecord["result_type_id"].ToString().Trim()))
                        {
                            // is_result_uncon "1" forces the flag to "正常" whatever the value is;
                            // UpdateItem applies the same override (flag id 1) when saving.
                            if (currentRecord["is_result_uncon"].ToString().Trim() == "1")
                            {
                                currentRecord["CHECK_RESULT_FLAG_NAME"] = "正常";
                                currentRecord["RESULT_STATE"] = "";
                            }
                            else
                            {
                                // Only result_type_id "3" is compared against a range; type "4" is
                                // validated but gets no automatic flag here.
                                if (currentRecord["result_type_id"].ToString().Trim() == "3")
                                {
                                    // DOWNANDUP holds "lower-upper". With fewer than two parts
                                    // after splitting on "-", no classification happens and the
                                    // previous flag stays.
                                    string[] arr = new Common.Tools().GetSplitString("-", currentRecord["DOWNANDUP"].ToString());
                                    // "自动放弃" passes validation but is not a number, so it is
                                    // excluded here before Convert.ToDecimal would be called on
                                    // it.
                                    if (arr.Length > 1 && currentRecord["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim() != "自动放弃")
                                    {
                                        Decimal result = Convert.ToDecimal(currentRecord["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());  //result 体检值
                                        Decimal min = Convert.ToDecimal(arr[0].Trim()); //第一为下限
                                        Decimal max = Convert.ToDecimal(arr[1].Trim());  //第二为上限
                                        // Bounds are inclusive. Example with DOWNANDUP "3.5-5.5":
                                        // 4.2 → "正常", id "1", empty state; 5.5 → "正常"; 6.0 → "异常",
                                        // id "2", "↑"; 3.0 → "异常", id "2", "↓".
                                        if (min <= result && result <= max)
                                        {
                                            currentRecord["CHECK_RESULT_FLAG_NAME"] = "正常";
                                            currentRecord["CHECK_RESULT_FLAG_ID"] = "1";
                                            currentRecord["RESULT_STATE"] = "";
                                        }
                                        else
                                        {
                                            currentRecord["CHECK_RESULT_FLAG_NAME"] = "异常";
                                            currentRecord["CHECK_RESULT_FLAG_ID"] = "2";
                                            if (min > result)
                                            {
                                                currentRecord["RESULT_STATE"] = "↓";
                                            }
                                            else
                                            {
                                                currentRecord["RESULT_STATE"] = "↑";
                                            }
                                        }
                                    }
                                }
                            }
                            // Reached for every value that passes validation, including types that
                            // were not classified.
                            currentRecord["CHECKED"] = true;
                        }
                        else
                        {
                            MessageBox.Show("检查描述格式错误，请检查后输入！");
                        }
                    }
                }
                // GIVEUP is cast straight to Boolean, so it must hold a bool, not DBNull.
                if (e.Column.Name == "GIVEUP")
                {
                    // Giving up marks the item checked with the literal "自动放弃" result and an empty
                    // flag name. UpdateItem later saves that flag as id 3, unless IS_RESULT_UNCON
                    // is "1".
                    if ((Boolean)currentRecord["GIVEUP"])
                    {
                        currentRecord["CHECKED"] = true;
                        currentRecord["CHECK_RESULT_FLAG_NAME"] = "";
                        currentRecord["RESULT_STATE"] = "";
                        currentRecord["CHECK_RUSULT"] = "自动放弃";
                        currentRecord["ERRRESLUT"] = "";
                        gvCheckItem.UpdateCurrentRow();
                    }
                    else
                    {
                        // Unticking restores defaul_value as the result and resets the row to a
                        // normal flag while keeping it checked. If defaul_value is empty,
                        // UpdateItem still saves the row as unchecked.
                        currentRecord["CHECKED"] = true;
                        currentRecord["CHECK_RESULT_FLAG_NAME"] = "正常";
                        currentRecord["CHECK_RESULT_FLAG_ID"] = "1";
                        currentRecord["RESULT_STATE"] = "";
                        currentRecord["CHECK_RUSULT"] = currentRecord["defaul_value"].ToString();
                        currentRecord["ERRRESLUT"] = "";
                        gvCheckItem.UpdateCurrentRow();
                    }
                }
                // Both free-text columns lose their line breaks and are trimmed after every edit
                // that gets this far, so the values later saved carry no CR/LF.
                currentRecord["CHECK_RUSULT"] = currentRecord["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                currentRecord["ERRRESLUT"] = currentRecord["ERRRESLUT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                gvCheckItem.UpdateCurrentRow();
            }
            #endregion

            #region 检查描述格式选择验证
            /// <summary>
            /// Returns false only for result_type_id "3" or "4" when the value is neither accepted
            /// by checkZhengDecimal nor the literal "自动放弃"; every other type, including an empty
            /// one, passes.
            /// </summary>
            private bool ValidateCheckResult(string value, string valueType)
            {
                //判断是否为纯数字
                switch (valueType)
                {
                    case "3":
                        if (new Common.Tools().checkZhengDecimal(value) || value == "自动放弃")
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }

                    // Type "4" follows exactly the same rule as "3"; only
                    // gvCheckItem_CellValueChanged treats them differently, by range-checking "3"
                    // alone.
                    case "4":
                        if (new Common.Tools().checkZhengDecimal(value) || value == "自动放弃")
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        break;
                }
                return true;
            }
            #endregion
            /// <summary>
            /// Saves every row of the item table bound to gdCheckItems for regid, with one
            /// Tj_check_itemBF.UpDate call per row. A single Tj_check_itemBE is reused, and each
            /// property set here is reassigned on every pass, so nothing carries over between rows.
            /// </summary>
            private void UpdateItem()
            {
                Tj_check_itemBF tj_check_itemBF = new Tj_check_itemBF();
                Tj_check_itemBE tj_check_itemBE = new Tj_check_itemBE();
                DataTable dtitem = (DataTable)gdCheckItems.DataSource;
                string str = "";
                bool isDoctor = false;
                // Decides whether the wz_ rows must be cleared. The answer is yes at once when the
                // focused gvCheckks row is "未检", and otherwise when IsChangeCheckItemValue reports
                // any row as different; the first hit ends the scan. An empty table clears
                // nothing.
                foreach (DataRow dr in dtitem.Rows)
                {
                    if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                    {
                        isDoctor = true;
                        break;
                    }
                    else if (IsChangeCheckItemValue(dr["ITEM_ID"].ToString(), dr["CHECK_RUSULT"].ToString(), dr["CHECK_RESULT_FLAG_NAME"].ToString(), dr["CHECKED"].ToString(), dr["GIVEUP"].ToString(), dr["errreslut"].ToString()))
                    {
                        isDoctor = true;
                        break;
                    }
                }

                if (isDoctor)
                {
                    // Queries the Oracle data dictionary (user_tables) for WZ_HY_REG in the
                    // current schema, so the deletes below run only where that table exists.
                    string s = "select count(*)  from user_tables where table_name='WZ_HY_REG'";
                    string countItem = new QueryBF().GetScalar(s);

                    if (Convert.ToInt32(countItem) > 0)
                    {
                        // Single quotes are doubled because the barcode is placed inside a quoted
                        // SQL literal.
                        string barcodeText = txtBarcodeInfo.Text.Trim().Replace("'", "''");
                        // Deletes rows of the registration found by barcode with jglx=72 whose
                        // xmlx equals the negated KSNAMEID of the focused gvCheckks row; the next
                        // statement does the same for wz_result_yc through YCLX 286 and
                        // ycorill_id. Example: KSNAMEID 15 gives "xmlx=-15". The subquery must
                        // return at most one row.
                        new QueryBF().execSql("delete wz_result_item t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + barcodeText + "' and jglx=72)  and xmlx=-" + gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                        new QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + barcodeText + "' and jglx=72)  and YCLX=" + 286 + " and t.ycorill_id=- " + gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    }
                }
                foreach (DataRow dataRow in dtitem.Rows)
                {
                    // The two branches differ only in Is_checked. For a "未检" row a non-empty
                    // result is saved as checked (1); otherwise the CHECKED column is converted.
                    if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                    {
                        tj_check_itemBE.Check_item_id = Convert.ToInt32(dataRow["CHECK_ITEM_ID"]);
                        tj_check_itemBE.Check_rusult = dataRow["CHECK_RUSULT"].ToString();
                        tj_check_itemBE.Modify_by = wkid;
                        tj_check_itemBE.Create_by = wkid;
                        // An empty result is saved as unchecked, not given up, with flag id 1 and
                        // an empty state, whatever the GIVEUP or flag columns hold.
                        if (tj_check_itemBE.Check_rusult.Trim() != "")
                        {
                            tj_check_itemBE.Is_checked = 1;
                            tj_check_itemBE.Is_giveup = Convert.ToInt32(dataRow["GIVEUP"]);
                            tj_check_itemBE.Result_state = dataRow["RESULT_STATE"].ToString();
                            int check_result_flag_id = 0;
                            // Maps the flag name to an id: "正常" → 1, "异常" → 2, and anything else,
                            // including "" or "未知", → 3. IS_RESULT_UNCON "1" then overrides the id
                            // to 1.
                            if (dataRow["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                            {
                                check_result_flag_id = 1;
                            }
                            else if (dataRow["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                check_result_flag_id = 2;
                            }
                            else
                            {
                                check_result_flag_id = 3;
                            }
                            if (dataRow["IS_RESULT_UNCON"].ToString() == "1")
                            {
                                tj_check_itemBE.Check_result_flag_id = 1;
                            }
                            else
                            {
                                tj_check_itemBE.Check_result_flag_id = check_result_flag_id;
                            }
                        }
                        else
                        {
                            tj_check_itemBE.Modify_by = wkid;
                            tj_check_itemBE.Create_by = wkid;
                            tj_check_itemBE.Is_checked = 0;
                            tj_check_itemBE.Is_giveup = 0;
                            tj_check_itemBE.Check_result_flag_id = 1;
                            tj_check_itemBE.Result_state = "";
                        }
                        tj_check_itemBE.Is_pay = Convert.ToInt32(dataRow["IS_PAY"]);
                        tj_check_itemBE.Item_id = Convert.ToInt32(dataRow["ITEM_ID"]);
                        tj_check_itemBE.Item_type_id = Convert.ToInt32(dataRow["ITEM_TYPE_ID"]);
                        // Memo receives the DownAndUp range text that the cell handler used for
                        // classification.
                        tj_check_itemBE.Memo = dataRow["DownAndUp"].ToString();
                        tj_check_itemBE.Reg_id = regid;
                        tj_check_itemBE.Origin_id = Convert.ToInt32(dataRow["ORIGIN_ID"]);
                        tj_check_itemBE.Errresult = dataRow["ERRRESLUT"].ToString();
                        // str is passed by reference and checked after each call; a non-empty
                        // message throws and leaves the remaining rows unsaved.
                        tj_check_itemBF.UpDate(tj_check_itemBE, ref str, wkid);
                        if (!string.IsNullOrEmpty(str))
                            throw new Exception(str);
                    }
                    else
                    {
                        tj_check_itemBE.Check_item_id = Convert.ToInt32(dataRow["CHECK_ITEM_ID"]);
                        tj_check_itemBE.Check_rusult = dataRow["CHECK_RUSULT"].ToString();
                        if (tj_check_itemBE.Check_rusult.Trim() != "")
                        {
                            // CHECKED goes through Convert.ToInt32, so it must hold a bool or a
                            // number; true becomes 1.
                            tj_check_itemBE.Is_checked = Convert.ToInt32(dataRow["CHECKED"]);
                            tj_check_itemBE.Is_giveup = Convert.ToInt32(dataRow["GIVEUP"]);
                            tj_check_itemBE.Result_state = dataRow["RESULT_STATE"].ToString();
                            int check_result_flag_id = 0;
                            if (dataRow["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                            {
                                check_result_flag_id = 1;
                            }
                            else if (dataRow["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                check_result_flag_id = 2;
                            }
                            else
                            {
                                check_result_flag_id = 3;
                            }
                            if (dataRow["IS_RESULT_UNCON"].ToString() == "1")
                            {
                                tj_check_itemBE.Check_result_flag_id = 1;
                            }
                            else
                            {
                                tj_check_itemBE.Check_result_flag_id = check_result_flag_id;
                            }
                        }
                        else
                        {
                            tj_check_itemBE.Is_checked = 0;
                            tj_check_itemBE.Is_giveup = 0;
                            tj_check_itemBE.Check_result_flag_id = 1;
                            tj_check_itemBE.Result_state = "";
                        }
                        tj_check_itemBE.Is_pay = Convert.ToInt32(dataRow["IS_PAY"]);
                        tj_check_itemBE.Item_id = Convert.ToInt32(dataRow["ITEM_ID"]);
                        tj_check_itemBE.Item_type_id = Convert.ToInt32(dataRow["ITEM_TYPE_ID"]);
                        tj_check_itemBE.Memo = dataRow["DownAndUp"].ToString();
                        tj_check_itemBE.Reg_id = regid;
                        tj_check_itemBE.Origin_id = Convert.ToInt32(dataRow["ORIGIN_ID"]);
                        tj_check_itemBE.Modify_by = wkid;
                        tj_check_itemBE.Errresult = dataRow["ERRRESLUT"].ToString();
                        tj_check_itemBE.Create_by = wkid;
                        tj_check_itemBF.UpDate(tj_check_itemBE, ref str, wkid);
                        if (!string.IsNullOrEmpty(str))
                            throw new Exception(str);
                    }


                }


            }
            /// <summary>
            /// Writes the summary for checkedKsNameid and regid. It inserts a Tj_ks_summaryBE
            /// header, whose returned id serves as the summary id, plus a history header, then
            /// deletes that summary's existing details. It then inserts one detail per distinct
            /// non-empty summary text, each linked to both ids, and any error returned through str
            /// throws and stops the remaining inserts.
            /// </summary>
            private void UpDataSummary()
            {
                Tj_ks_summaryBF tj_ks_summaryBF = new Tj_ks_summaryBF();
                Tj_ks_summaryBE tj_ks_summaryBE = new Tj_ks_summaryBE();
                Tj_ks_sumary_detailBF tj_ks_sumary_detailBF = new Tj_ks_sumary_detailBF();
                Tj_ks_sumary_detailBE tj_ks_sumary_detailBE = new Tj_ks_sumary_detailBE();
                Tj_ks_summary_hstBE tj_ks_summary_hstBE = new Tj_ks_summary_hstBE();
                Tj_ks_summary_hstBF tj_ks_summary_hstBF = new Tj_ks_summary_hstBF();
                DataTable dtSummary = (DataTable)gdCheckSummary.DataSource;
                string str = "";
                int ks_summary_id = 0;

                // dt and dtSummary are the same table; AcceptChanges commits pending edits and
                // drops rows marked deleted before the loop reads them.
                DataTable dt = (DataTable)gdCheckSummary.DataSource;
                dt.AcceptChanges();
                // Holds each Sum_content already inserted, so a repeated text produces only one
                // detail.
                ArrayList sumaryList = new ArrayList();
                tj_ks_summaryBE.Item_id = Convert.ToInt32(this.checkedKsNameid);
                tj_ks_summaryBE.Reg_id = this.regid;
                tj_ks_summaryBE.Create_by = this.wkid;
                tj_ks_summaryBE.Modify_by = this.wkid;
                tj_ks_summary_hstBE.Item_id = tj_ks_summaryBE.Item_id;
                tj_ks_summary_hstBE.Reg_id = this.regid;
                tj_ks_summary_hstBE.Create_by = this.wkid;
                // The value Insert returns becomes ks_summary_id1, used both to delete the old
                // details and as each new detail's Ks_summary_id.
                int ks_summary_id1 = tj_ks_summaryBF.Insert(tj_ks_summaryBE, ref str, this.wkid);
                if (!string.IsNullOrEmpty(str))
                    throw new Exception(str);
                int ks_summary_hst_id = tj_ks_summary_hstBF.Insert(tj_ks_summary_hstBE, ref str, this.wkid);
                if (!string.IsNullOrEmpty(str))
                    throw new Exception(str);
                // Old details are removed before reinsertion, so after this call the stored
                // details follow the grid.
                tj_ks_sumary_detailBF.DeleteBySummary_id(ks_summary_id1);
                DataTable dataTable = (DataTable)this.gdCheckItems.DataSource;
                int count = 0;
                // Counts item rows with a non-empty result. When there are none and the summary
                // grid is empty, the summary row for this reg_id and item_id is deleted, and the
                // loop below has nothing to insert.
                for (int index = 0; index < dataTable.Rows.Count; ++index)
                {
                    if (dataTable.Rows[index]["CHECK_RUSULT"].ToString().Trim() != "")
                        ++ count;
                }
                if (dtSummary.Rows.Count == 0 && count == 0)
                    new QueryBF().execSql("delete tj_ks_summary where reg_id=" + this.regid + " and item_id=" + tj_ks_summaryBE.Item_id);
                foreach (DataRow dataRow in dtSummary.Rows)
                {
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        string empty = "";
                        // An empty IS_ABNORMITY is stored as the id looked up for "未知".
                        if (dataRow["IS_ABNORMITY"].ToString().Trim() == "")
                        {
                            empty = "未知";
                        }
                        else
                        {
                            empty = dataRow["IS_ABNORMITY"].ToString().Trim();
                        }
                        tj_ks_sumary_detailBE.Is_abnormity = tj_ks_sumary_detailBF.GetCheck_Result_Flag_IDByName(empty);
                        tj_ks_sumary_detailBE.Ks_summary_hst_id = ks_summary_hst_id;
                        tj_ks_sumary_detailBE.Ks_summary_id = ks_summary_id1;
                        tj_ks_sumary_detailBE.Memo = dataRow["MEMO"].ToString();
                        // CONTENT, ABNORMITY and MEMOS hold the loaded values. If all three match
                        // the edited columns, the row is written back unchanged under the current
                        // wkid.
                        if (dataRow["SUM_CONTENT"].ToString() == dataRow["CONTENT"].ToString() && dataRow["IS_ABNORMITY"].ToString() == dataRow["ABNORMITY"].ToString() && dataRow["MEMO"].ToString() == dataRow["MEMOS"].ToString())
                        {
                            tj_ks_sumary_detailBE.Modify_by = this.wkid;
                            tj_ks_sumary_detailBE.Create_by = this.wkid;
                            tj_ks_sumary_detailBE.Sum_content = dataRow["SUM_CONTENT"].ToString();
                        }
                        else
                        {
                            if (!this.isEditOtherCheck)
                            {
                                // A changed row owned by another account (MODIFY_BY non-empty, not
                                // the literal "modify_by" and not wkid) is rolled back to its
                                // loaded values, the user is told, and those loaded values are
                                // what get inserted. With isEditOtherCheck true, the edit is kept.
                                if (!dataRow["MODIFY_BY"].ToString().Trim().Equals("") && !dataRow["MODIFY_BY"].ToString().Trim().Equals("modify_by") && !dataRow["MODIFY_BY"].ToString().Equals(this.wkid.ToString()))
                                {
                                    dataRow.CancelEdit();
                                    dataRow["SUM_CONTENT"] = dataRow["CONTENT"];
                                    dataRow["IS_ABNORMITY"] = dataRow["ABNORMITY"];
                                    dataRow["MEMO"] = dataRow["MEMOS"];
                                    MessageBox.Show("内容为：" + dataRow["SUM_CONTENT"].ToString() + "的记录是账号编号为" + dataRow["MODIFY_BY"].ToString() + "医生创建的，不能修改，此条记录将自动还原！");
                                    tj_ks_sumary_detailBE.Memo = dataRow["MEMOS"].ToString();
                                    tj_ks_sumary_detailBE.Modify_by = this.wkid;
                                    tj_ks_sumary_detailBE.Create_by = this.wkid;
                                    tj_ks_sumary_detailBE.Sum_content = dataRow["CONTENT"].ToString();
                                    tj_ks_sumary_detailBE.Is_abnormity = tj_ks_sumary_detailBF.GetCheck_Result_Flag_IDByName(dataRow["ABNORMITY"].ToString().Trim());
                                }
                                else
                                {
                                    tj_ks_sumary_detailBE.Sum_content = dataRow["SUM_CONTENT"].ToString();
                                    tj_ks_sumary_detailBE.Create_by = this.wkid;
                                    tj_ks_sumary_detailBE.Modify_by = this.wkid;
                                }
                            }
                            else
                            {
                                tj_ks_sumary_detailBE.Modify_by = this.wkid;
                                tj_ks_sumary_detailBE.Create_by = this.wkid;
                                tj_ks_sumary_detailBE.Sum_content = dataRow["SUM_CONTENT"].ToString();
                            }
                        }
                        // Empty text is skipped, and only the first row with a given text is
                        // inserted. Example: two rows both reading "X" yield one detail, carrying
                        // the first row's flag and memo.
                        if (tj_ks_sumary_detailBE.Sum_content.Trim() != "")
                        {
                            if (!sumaryList.Contains(tj_ks_sumary_detailBE.Sum_content))
                            {
                                sumaryList.Add(tj_ks_sumary_detailBE.Sum_content);
                                tj_ks_sumary_detailBF.Insert(tj_ks_sumary_detailBE, ref str, this.wkid);
                                if (!string.IsNullOrEmpty(str))
                                    throw new Exception(str);
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// On Enter in a bar editor, starts loading by barcode when bar2 has a link named
            /// "barcode" and the active editor is not empty; StarCheck runs once for each such
            /// link.
            /// </summary>
            private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
            {
                try
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        foreach (DevExpress.XtraBars.BarItemLink barItemLink in this.bar2.ItemLinks)
                        {
                            if (barItemLink.Item.Name.ToString() == "barcode" && barManager1.ActiveEditor.EditValue.ToString().Trim() != "")
                            {
                                string barcode = barManager1.ActiveEditor.EditValue.ToString().Trim();
                                // A 9-character entry is swapped for the barcode returned by
                                // GetLisBarcode, and an empty lookup clears tempbarcode and
                                // aborts. Entries of any other length go to StarCheck as typed.
                                if (barcode.Length == 9)
                                {
                                    string _barcode = "";
                                    _barcode = new Tj_ClientCheckBF().GetLisBarcode(barcode);
                                    if (_barcode == "")
                                    {
                                        tempbarcode = "";
                                        MessageBox.Show("实验室条码不存在！");
                                        return;
                                    }
                                    StarCheck(_barcode, 1);                                   
                                }
                                else
                                {
                                    StarCheck(barcode, 1);
                                }
                            }
                        }
                    }
                }
                catch (MyException myex)
                {
                    // MyException is caught before Exception so that its s text is shown instead
                    // of Message.
                    MessageBox.Show(myex.s.ToString());
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message.ToString());
                }
            }


            /// <summary>
            /// Switches the loaded KSNAMEID when gvCheckks is clicked, after a connectivity check
            /// and an offer to save.
            /// </summary>
            private void gvCheckks_Click(object sender, EventArgs e)
            {
                try
                {
                    Common.Tools tools = new Common.Tools();

                    // The connectivity test only matters when Get_TiJCheckisConnected returns
                    // true; otherwise isCon is forced true and the test result is ignored.
                    bool isCon = tools.IsConnected();

                    if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    {
                        isCon = true;
                    }

                    if (isCon)
                    {
                        if (gvCheckks.RowCount > 0)
                        {
                            // Reloads only when a different KSNAMEID is clicked or no items are
                            // loaded; clicking the current KSNAMEID while items are shown does
                            // nothing.
                            if ((this.checkedKsNameid != this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()) || (this.gvCheckItem.RowCount == 0))
                            {

                                if (this.gvCheckItem.RowCount > 0)
                                {
                                    // The save prompt appears only when items are shown, btnSave
                                    // is enabled and TiJLR_IsShowNoSaveMessageBox returns true.
                                    // Answering No skips saving, and the reload still happens.
                                    if (this.btnSave.Enabled == true)
                                    {
                                        if (sys.TiJLR_IsShowNoSaveMessageBox())
                                        {
                                            if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                InsertCheckItemValue();
                                                MessageBox.Show("保存成功！");
                                            }
                                        }
                                    }
                                }




                                Tj_ClientCheckBF tj_clientCheckBF = new Tj_ClientCheckBF();

                                // checkedKsNameid is updated before the reload, so from here on it
                                // names the newly clicked row.
                                this.checkedKsNameid = this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                                this.dgCheckKsLis.DataSource = tj_clientCheckBF.GetDocCanCheckKsTableByReg_idAndWorkid(this.wkid, this.regid);
                                this.QueryBarcode();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("网络连接失败，请检测网络状态！");
                    }

                }
                catch (MyException myex)
                {
                    // After an error, focus returns to the gvCheckks row whose KSNAMEID equals
                    // checkedKsNameid. That is the previous row if the failure came before the
                    // reassignment, otherwise the newly clicked one; if no row matches, focus
                    // stays where it is.
                    MessageBox.Show(myex.s);
                    for (int i = 0; i < gvCheckks.RowCount; i++)
                    {
                        // Writes each compared pair to the console to trace the search.
                        Console.WriteLine(this.checkedKsNameid + "：" + this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                        if (checkedKsNameid == this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            gvCheckks.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                    for (int i = 0; i < gvCheckks.RowCount; i++)
                    {
                        if (checkedKsNameid == this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                        {
                            gvCheckks.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
            }
        }
    }
