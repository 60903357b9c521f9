/*
 * Handles entry and saving of one department's check results on this form. The cell-change handler
 * checks who owns each edited item row, maps typed flag codes to flag names, flags type-3 numbers
 * against their range, and handles the give-up toggle. UpdateItem writes the item rows back
 * through Tj_check_itemBF, first deleting the earlier result rows for the barcode's registration
 * when anything is to be rewritten. UpDataSummary inserts a summary record and a history record,
 * then inserts one detail per distinct non-blank summary text. Pressing Return in the barcode bar
 * editor starts a check, and clicking the department grid offers to save before it loads the newly
 * focused department.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Collections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using CheckUpBF;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace CheckUpManager5
{
    public partial class FrmCMZHKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs after a cell of gvCheckItem changes and works on the focused data row. The
        /// ownership check comes first, then the handling for the edited column, chosen by
        /// e.Column.Name, and last the clean-up of line breaks. An early return from the ownership
        /// check skips all of these later steps.
        /// </summary>
        private void gvCheckItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow row = gvCheckItem.GetFocusedDataRow();
            // Unless isEditOtherCheck is set, a row whose CHECKED value is "True" may only be
            // edited by the worker named in worker_name. For anyone else the message is shown and
            // the handler returns. That return only skips the rest of this handler; it does not
            // restore the edited cell.
            if (!this.isEditOtherCheck)
            {
                if (row["CHECKED"].ToString().Equals("True"))
                {
                    if (!row["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                    {
                        MessageBox.Show("项目：" + row["ITEM_NAME"].ToString() + "的内容只能由账号为：" + row["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
                else
                {
                    // An unchecked row is claimed by the current worker on its first edit. Once
                    // the row later becomes CHECKED, edits by others hit the check above.
                    row["worker_name"] = workName.ToString();
                }
            }            
            // For GRIDCOLUMN7 a typed code becomes a flag name: "1" gives 正常, "2" gives 异常 and "3"
            // gives 未知. Any other text that is not already one of those three names becomes 未知.
            // For example, " 2 " trims to "2" and becomes 异常, while "x" becomes 未知.
            if (e.Column.Name == "GRIDCOLUMN7")
            {
                if (row["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "正常" && row["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "未知" && row["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "异常")
                {
                    if (row["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "1" || row["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "2" || row["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "3")
                    {
                        // The three ifs are not chained, but once "1" is rewritten to 正常 the later
                        // tests for "2" and "3" no longer match, so a code is never mapped twice.
                        if (row["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "1")
                        {
                            row["CHECK_RESULT_FLAG_NAME"] = "正常";
                        }
                        if (row["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "2")
                        {
                            row["CHECK_RESULT_FLAG_NAME"] = "异常";
                        }
                        if (row["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "3")
                        {
                            row["CHECK_RESULT_FLAG_NAME"] = "未知";
                        }
                    }
                    else { row["CHECK_RESULT_FLAG_NAME"] = "未知"; }
                }
            }
            // For gridColumn8, when both CHECK_RUSULT and ERRRESLUT are blank after trimming, the
            // row is reset to unchecked with no flag or state. Text in either field marks the row
            // checked and clears GIVEUP, with no validation and no change to the flag.
            if (e.Column.Name == "gridColumn8")
            {
                if (row["CHECK_RUSULT"].ToString().Trim() == "" && row["ERRRESLUT"].ToString().Trim() == "")
                {
                    row["CHECKED"] = false;
                    row["GIVEUP"] = false;
                    row["CHECK_RESULT_FLAG_NAME"] = "";
                    row["RESULT_STATE"] = "";
                    row["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    row["GIVEUP"] = false;
                    row["CHECKED"] = true;
                }
            }
            // Editing CHECK_RUSULT uses the same reset when both result fields are blank.
            // Otherwise the text is validated by result_type_id before the row is flagged.
            if (e.Column.Name == "CHECK_RUSULT")
            {
                if (row["CHECK_RUSULT"].ToString().Trim() == "" && row["ERRRESLUT"].ToString().Trim()=="")
                {
                    row["CHECKED"] = false;
                    row["GIVEUP"] = false;
                    row["CHECK_RESULT_FLAG_NAME"] = "";
                    row["RESULT_STATE"] = "";
                    row["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    // GIVEUP is cleared even when validation below fails.
                    row["GIVEUP"] = false;
                    // On a failed validation only the message is shown. CHECKED, the flag and
                    // RESULT_STATE keep their previous values, and the invalid text stays in the
                    // row.
                    if (this.ValidateCheckResult(row["CHECK_RUSULT"].ToString().Trim(), row["result_type_id"].ToString().Trim()) == true)
                    {
                        // When is_result_uncon is "1", the result counts as 正常 with no arrow and
                        // no range check is made. Unlike the range branch, this path does not set
                        // CHECK_RESULT_FLAG_ID.
                        if (row["is_result_uncon"].ToString().Trim() == "1")
                        {
                            row["CHECK_RESULT_FLAG_NAME"] = "正常";
                            row["RESULT_STATE"] = "";
                        }
                        else
                        {
                            // Type 3 compares the number against DOWNANDUP written as "low-high",
                            // bounds inclusive. For "3.5-5.5": 5.5 is normal, 6.0 is abnormal ↑,
                            // 3.0 is abnormal ↓. Without a "-", or for the give-up text, the flag
                            // is left unchanged.
                            if (row["result_type_id"].ToString().Trim() == "3")
                            {
                                Common.Tools tool = new Common.Tools();
                                string[] pingfanzhi = tool.GetSplitString("-", row["DOWNANDUP"].ToString());
                                // Only the first two parts of the split are read, as lower and
                                // upper bound. Any further parts are ignored.
                                if (pingfanzhi.Length > 1 && row["CHECK_RUSULT"].ToString().Trim() != "自动放弃")
                                {
                                    // Both range parts must be decimal text, or
                                    // Convert.ToDecimal throws a FormatException.
                                    decimal jianchazhi = Convert.ToDecimal(row["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    decimal xiaxian = Convert.ToDecimal(pingfanzhi[0].Trim());
                                    decimal shangxian = Convert.ToDecimal(pingfanzhi[1].Trim());
                                    if (xiaxian <= jianchazhi && jianchazhi <= shangxian)
                                    {
                                        row["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        row["CHECK_RESULT_FLAG_ID"] = "1";                                        
                                        row["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        row["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        row["CHECK_RESULT_FLAG_ID"] = "2";
                                        // Only out-of-range values reach this branch, so a value
                                        // that is not below the lower bound must be above the
                                        // upper bound.
                                        if (xiaxian > jianchazhi)
                                        {
                                            row["RESULT_STATE"] = "↓";
                                        }
                                        else
                                        {
                                            row["RESULT_STATE"] = "↑";
                                        }
                                    }
                                }
                            }
                        }
                        // Every result that passes validation marks the row checked. For types
                        // other than 3 the flag is left as it was.
                        row["CHECKED"] = true;
                    }
                    else
                    {
                        MessageBox.Show("检查描述格式错误，请检查后输入！");
                    }
                }

            }
            // Ticking GIVEUP puts the give-up text 自动放弃 into the result and clears the flag, state
            // and ERRRESLUT. Unticking puts defaul_value back as the result, flagged 正常 with id
            // "1". In both cases the row stays CHECKED.
            if (e.Column.Name == "GIVEUP")
            {
                // GIVEUP must hold a bool here. A DBNull value would make the unboxing cast throw
                // InvalidCastException.
                if ((Boolean)row["GIVEUP"])
                {
                    row["CHECKED"] = true;
                    row["CHECK_RESULT_FLAG_NAME"] = "";
                    row["RESULT_STATE"] = "";
                    row["CHECK_RUSULT"] = "自动放弃";
                    row["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    row["CHECKED"] = true;
                    row["CHECK_RESULT_FLAG_NAME"] = "正常";
                    row["CHECK_RESULT_FLAG_ID"] = "1";
                    row["RESULT_STATE"] = "";
                    row["CHECK_RUSULT"] = row["defaul_value"].ToString();
                    row["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
            }
            // This runs for every column. It removes CR and LF characters and trims both result
            // fields, so "5.2\r\n" is stored as "5.2" and the blank checks in UpdateItem see
            // single-line text.
            row["CHECK_RUSULT"] = row["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            row["ERRRESLUT"] = row["ERRRESLUT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            this.gvCheckItem.UpdateCurrentRow();
        }


        /// <summary>
        /// For types "3" and "4" the value must pass checkZhengDecimal or be exactly 自动放弃. Every
        /// other type, including an empty type, is accepted. For example, ("abc","3") returns
        /// false, while ("abc","1") and (自动放弃,"4") return true.
        /// </summary>
        private bool ValidateCheckResult(string value, string valueType)
        {
            switch (valueType)
            {
                case "3":
                    if (!new Common.Tools().checkZhengDecimal(value))
                    {
                        if (value == "自动放弃")
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                    break;
                case "4":
                    if (!new Common.Tools().checkZhengDecimal(value))
                    {
                        if (value == "自动放弃")
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                    break;
            }
            return true;

        }

        /// <summary>
        /// Works in two passes over the item grid's DataTable, so gdCheckItems must be bound to a
        /// DataTable. The first pass decides whether anything must be written, and if so the
        /// earlier result rows are deleted. The second pass sends each row chosen for writing to
        /// bf.UpDate.
        /// </summary>
        private void UpdateItem()
        {
            CheckUpBF.Tj_check_itemBF bf = new CheckUpBF.Tj_check_itemBF();
            CheckUpBE.Tj_check_itemBE Be = new CheckUpBE.Tj_check_itemBE();
            DataTable table = this.gdCheckItems.DataSource as DataTable;
            string sql = "";
            bool isUpdate = false;
            foreach (DataRow row in table.Rows)
            {
                // This reads the focused department row, so every item row gets the same answer.
                // In 未检 state any row at all sets isUpdate, while an empty table leaves it false
                // and nothing is deleted.
                if ((this.gvCheckks.GetFocusedDataRow()["STATE"].ToString()) == "未检")
                {
                    isUpdate = true;
                }
                else
                {
                    if (this.IsChangeCheckItemValue(row["ITEM_ID"].ToString(), row["CHECK_RUSULT"].ToString(), row["CHECK_RESULT_FLAG_NAME"].ToString(), row["CHECKED"].ToString(), row["GIVEUP"].ToString(), row["errreslut"].ToString()))
                    {
                        isUpdate = true;
                    }
                }
            }
            if (isUpdate)
            {
                QueryBF sq = new QueryBF();
                // The barcode text has its single quotes doubled before it goes into the SQL. The
                // department id is negated in the condition: KSNAMEID 15 matches xmlx=-15.
                sq.execSql("delete wz_result_item t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + this.txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72)  and xmlx=-" + this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                // The wz_result_yc rows are matched on the same registration, YCLX 286 and the
                // negated department id in ycorill_id.
                sq.execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + this.txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72)  and YCLX=" + 286 + " and t.ycorill_id=- "+this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
            }
            foreach (DataRow row in table.Rows)
            {
                // In 未检 state every row is written, whether or not it changed.
                if ((this.gvCheckks.GetFocusedDataRow()["STATE"].ToString()) == "未检")
                {
                    Be.Check_item_id = Convert.ToInt32(row["CHECK_ITEM_ID"]);
                    Be.Check_rusult = row["CHECK_RUSULT"].ToString();
                    Be.Modify_by = wkid;
                    Be.Create_by = this.jb_wks_lst2.Worker_id;
                    // A non-blank result is stored as checked, with the flag id taken from the
                    // flag name: 正常 gives 1, 异常 gives 2 and anything else gives 3. IS_RESULT_UNCON
                    // "1" overrides this with 1, so 异常 on such a row is stored as 1.
                    if (Be.Check_rusult.Trim() != "")
                    {
                        Be.Is_checked = 1;
                        Be.Is_giveup = Convert.ToInt32(row["GIVEUP"]);
                        Be.Result_state = row["RESULT_STATE"].ToString();
                        int resultsta = 0;
                        if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                        {
                            resultsta = 1;
                        }
                        else if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                        {
                            resultsta = 2;
                        }
                        else
                        {
                            resultsta = 3;
                        }
                        if (row["IS_RESULT_UNCON"].ToString() == "1")
                        {
                            Be.Check_result_flag_id = 1;                        
                        }
                        else
                        {
                            Be.Check_result_flag_id = resultsta;
                        }
                               
                    }
                    else
                    {
                        // A blank result is stored as unchecked and not given up, with flag 1 and
                        // no state arrow.
                        Be.Modify_by = wkid;
                        Be.Create_by = jb_wks_lst2.Worker_id;
                        Be.Is_checked = 0;
                        Be.Is_giveup = 0;
                        Be.Check_result_flag_id = 1;
                        Be.Result_state = "";
                    }
                    Be.Is_pay = Convert.ToInt32(row["IS_PAY"]);
                    Be.Item_id = Convert.ToInt32(row["ITEM_ID"]);
                    Be.Item_type_id = Convert.ToInt32(row["ITEM_TYPE_ID"]);
                    Be.Memo = row["DownAndUp"].ToString();
                    Be.Reg_id = this.regid;
                    Be.Origin_id = Convert.ToInt32(row["ORIGIN_ID"]);
                    Be.Errresult = row["ERRRESLUT"].ToString();
                    // bf.UpDate reports failure through sql. Non-empty text is thrown, which stops
                    // the remaining rows. Rows already written and the deletions above are not
                    // undone here.
                    bf.UpDate(Be, ref sql, wkid);
                    if (!string.IsNullOrEmpty(sql))
                        throw new Exception(sql);
                }
                else
                {
                    // Outside 未检, rows that IsChangeCheckItemValue reports as unchanged are
                    // skipped. Unless isEditOtherCheck is set, checked rows owned by another
                    // worker are skipped without a message. WORKER_NAME finds the same column as
                    // worker_name because DataTable column lookup falls back to a case-insensitive
                    // match.
                    if (this.IsChangeCheckItemValue(row["ITEM_ID"].ToString(), row["CHECK_RUSULT"].ToString(), row["CHECK_RESULT_FLAG_NAME"].ToString(), row["CHECKED"].ToString(), row["GIVEUP"].ToString(), row["errreslut"].ToString()))
                    {
                        if (!this.isEditOtherCheck)
                        {
                            if (row["CHECKED"].ToString().Equals("True"))
                            {
                                if (!row["WORKER_NAME"].ToString().Trim().Equals(workName.ToString().Trim()))
                                {
                                    continue;
                                }
                            }
                        }
                        Be.Check_item_id = Convert.ToInt32(row["CHECK_ITEM_ID"]);
                        Be.Check_rusult = row["CHECK_RUSULT"].ToString();

                        if (Be.Check_rusult.Trim() != "")
                        {

                            // Unlike the 未检 branch, Is_checked comes from the row's CHECKED value.
                            // Convert.ToInt32 turns a bool into 1 or 0.
                            Be.Is_checked = Convert.ToInt32(row["CHECKED"]);
                            Be.Is_giveup = Convert.ToInt32(row["GIVEUP"]);
                            Be.Result_state = row["RESULT_STATE"].ToString();
                            int resultsta = 0;
                            if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                            {
                                resultsta = 1;
                            }
                            else if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                resultsta = 2;
                            }
                            else
                            {
                                resultsta = 3;
                            }
                            if (row["IS_RESULT_UNCON"].ToString() == "1")
                            {
                                Be.Check_result_flag_id = 1;                            
                            }
                            else
                            {
                                Be.Check_result_flag_id = resultsta;
                            }
                        }
                        else
                        {
                            Be.Is_checked = 0;
                            Be.Is_giveup = 0;
                            Be.Check_result_flag_id = 1;
                            Be.Result_state = "";
                        }
                        Be.Is_pay = Convert.ToInt32(row["IS_PAY"]);
                        Be.Item_id = Convert.ToInt32(row["ITEM_ID"]);
                        Be.Item_type_id = Convert.ToInt32(row["ITEM_TYPE_ID"]);
                        Be.Memo = row["DownAndUp"].ToString();
                        Be.Reg_id = this.regid;
                        Be.Origin_id = Convert.ToInt32(row["ORIGIN_ID"]);
                        Be.Modify_by = wkid;
                        Be.Errresult = row["ERRRESLUT"].ToString();
                        Be.Create_by = jb_wks_lst2.Worker_id;
                        bf.UpDate(Be, ref sql, wkid);
                        if (!string.IsNullOrEmpty(sql))
                            throw new Exception(sql);
                    }
                }
            }
        }
       

        

        /// <summary>
        /// Inserts a summary record for department checkedKsNameid and registration regid, then a
        /// history record, and keeps both returned ids. It clears the details of that summary id
        /// and inserts one detail per distinct non-blank summary text. A non-empty sqlAdapter after
        /// any Insert is thrown as an exception.
        /// </summary>
        private void UpDataSummary()
        {
            CheckUpBF.Tj_ks_summaryBF summarybf = new CheckUpBF.Tj_ks_summaryBF();
            CheckUpBE.Tj_ks_summaryBE summarybe = new CheckUpBE.Tj_ks_summaryBE();
            CheckUpBF.Tj_ks_sumary_detailBF detailbf = new CheckUpBF.Tj_ks_sumary_detailBF();
            CheckUpBE.Tj_ks_sumary_detailBE detailbe = new CheckUpBE.Tj_ks_sumary_detailBE();
            CheckUpBE.Tj_ks_summary_hstBE hstbe = new CheckUpBE.Tj_ks_summary_hstBE();
            CheckUpBF.Tj_ks_summary_hstBF hstabbf = new CheckUpBF.Tj_ks_summary_hstBF();
            DataTable table = this.gdCheckSummary.DataSource as DataTable;            
            string sqlAdapter = "";
            int result = 0;
            DataTable summaryTable = this.gdCheckSummary.DataSource as DataTable;
            // table and summaryTable are the same grid source. AcceptChanges commits pending edits
            // and drops rows marked deleted from Rows before the loop below.
            summaryTable.AcceptChanges();

            // checkedKsNameid must be integer text, or Convert.ToInt32 throws.
            summarybe.Item_id = Convert.ToInt32(checkedKsNameid);
            summarybe.Reg_id = regid;
            summarybe.Create_by = jb_wks_lst2.Worker_id;
            summarybe.Modify_by=wkid;

            hstbe.Item_id =summarybe.Item_id;
            hstbe.Reg_id = regid;
            hstbe.Create_by = wkid;
            
            int sumaryid = summarybf.Insert(summarybe, ref  sqlAdapter, wkid);
            if (!string.IsNullOrEmpty(sqlAdapter))
                throw new Exception(sqlAdapter);
            int sumaryHstId = hstabbf.Insert(hstbe, ref sqlAdapter, wkid);
            if (!string.IsNullOrEmpty(sqlAdapter))
                throw new Exception(sqlAdapter);
            // The existing details for this summary id are removed first, so the set inserted
            // below replaces them rather than adding to them.
            detailbf.DeleteBySummary_id(sumaryid);

            
            

            DataTable itemTable = this.gdCheckItems.DataSource as DataTable;
            int num = 0;
            // Counts the item rows that have a non-blank result.
            for (int itemRow = 0; itemRow < itemTable.Rows.Count; itemRow++)
            {
                if (itemTable.Rows[itemRow]["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    num = num + 1;
                }
            }
            // With no summary rows and no results, the tj_ks_summary rows for this registration
            // and department are deleted. The history insert above has already run, and the loop
            // below then has no rows.
            if (table.Rows.Count == 0 && num == 0)
            {
                new CheckUpBF.QueryBF().execSql("delete tj_ks_summary where reg_id=" + this.regid + " and item_id="+summarybe.Item_id);
            }

            ArrayList sumcontenArray = new ArrayList();
            foreach (DataRow detailRow in table.Rows)
            {

                if (detailRow.RowState != DataRowState.Deleted)
                {
                    string str = "";
                    // A blank abnormity name is treated as 未知 before it is turned into a flag id.
                    if (detailRow["IS_ABNORMITY"].ToString().Trim() == "")
                    {
                        str = "未知";
                    }
                    else{
                        str=detailRow["IS_ABNORMITY"].ToString().Trim();
                    }
                    detailbe.Is_abnormity = detailbf.GetCheck_Result_Flag_IDByName(str);
                    detailbe.Ks_summary_hst_id = sumaryHstId;
                    detailbe.Ks_summary_id = sumaryid;
                    detailbe.Memo = detailRow["MEMO"].ToString();
                    // A row whose SUM_CONTENT, IS_ABNORMITY and MEMO still equal their stored
                    // copies CONTENT, ABNORMITY and MEMOS counts as unedited and is written under
                    // the current worker.
                    if (detailRow["SUM_CONTENT"].ToString() == detailRow["CONTENT"].ToString() && detailRow["IS_ABNORMITY"].ToString() == detailRow["ABNORMITY"].ToString() && detailRow["MEMO"].ToString() == detailRow["MEMOS"].ToString())
                    {
                        detailbe.Modify_by = wkid;
                        detailbe.Create_by = this.jb_wks_lst2.Worker_id;
                        detailbe.Sum_content = detailRow["SUM_CONTENT"].ToString();
                    }
                    else
                    {
                        if (!(isEditOtherCheck))
                        {
                            // Another worker owns the row when MODIFY_BY is not blank, not the
                            // literal text "modify_by" and not equal to wkid. Such a row is
                            // restored from the stored copies and written back with that worker's
                            // id as both creator and modifier.
                            if (!detailRow["MODIFY_BY"].ToString().Trim().Equals("") && !detailRow["MODIFY_BY"].ToString().Trim().Equals("modify_by") && !detailRow["MODIFY_BY"].ToString().Equals(wkid.ToString()))
                            {
                                detailRow.CancelEdit();
                                detailRow["SUM_CONTENT"] = detailRow["CONTENT"];
                                detailRow["IS_ABNORMITY"] = detailRow["ABNORMITY"];
                                detailRow["MEMO"] = detailRow["MEMOS"];
                                MessageBox.Show("内容为：" + detailRow["SUM_CONTENT"].ToString() + "的记录是账号编号为" + detailRow["MODIFY_BY"].ToString() + "医生创建的，不能修改，此条记录将自动还原！");
                                detailbe.Memo = detailRow["MEMOS"].ToString();
                                detailbe.Modify_by = CommonAccess.StaticTool.ToInt(detailRow["MODIFY_BY"]);
                                detailbe.Create_by = CommonAccess.StaticTool.ToInt(detailRow["MODIFY_BY"]);
                                detailbe.Sum_content = detailRow["CONTENT"].ToString();
                                detailbe.Is_abnormity = detailbf.GetCheck_Result_Flag_IDByName(detailRow["ABNORMITY"].ToString().Trim());
                            }
                            else
                            {
                                detailbe.Sum_content = detailRow["SUM_CONTENT"].ToString();
                                detailbe.Create_by = this.jb_wks_lst2.Worker_id;
                                detailbe.Modify_by = wkid;
                            }
                        }
                        else
                        {
                            detailbe.Modify_by = wkid;
                            detailbe.Create_by = this.jb_wks_lst2.Worker_id;
                            detailbe.Sum_content = detailRow["SUM_CONTENT"].ToString();
                        }
                    }
                    // Only non-blank texts are inserted, and repeats within one save are skipped
                    // by exact string match. Rows "A" and "A" give one detail, while "A" and "A "
                    // give two, since Contains compares the untrimmed text.
                    if (detailbe.Sum_content.Trim() != "")
                    {
                        if (!sumcontenArray.Contains(detailbe.Sum_content))
                        {
                            sumcontenArray.Add(detailbe.Sum_content);
                            detailbf.Insert(detailbe, ref  sqlAdapter, wkid);
                            if (!string.IsNullOrEmpty(sqlAdapter))
                                throw new Exception(sqlAdapter);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts when Return is pressed and the bar2 link for the item named "barcode" has a
        /// non-blank editor value. A value of exactly 9 characters, such as "123456789", is first
        /// looked up with GetLisBarcode. If that lookup finds nothing, tempbarcode is cleared and
        /// the search stops. Values of any other length go straight to StarCheck with mode 1.
        /// </summary>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    foreach (DevExpress.XtraBars.BarItemLink l in this.bar2.ItemLinks)
                    {
                        if (l.Item.Name.ToString() == "barcode" && this.barManager1.ActiveEditor.EditValue.ToString().Trim() != "")
                        {
                            string edittxt = this.barManager1.ActiveEditor.EditValue.ToString().Trim();
                            if (edittxt.Length == 9)
                            {
                                string lisbarcode = "";
                                lisbarcode = new CheckUpBF.Tj_ClientCheckBF().GetLisBarcode(edittxt);
                                if (lisbarcode == "")
                                {
                                    tempbarcode = "";
                                    MessageBox.Show("实验室条码不存在！");
                                    return;
                                }
                                StarCheck(lisbarcode, 1);
                            }
                            else
                            {
                                StarCheck(edittxt, 1);
                            }
                        }
                    }
                }
            }
            catch (CheckUpBF.MyException ed)
            {
                // MyException carries its text in s. Other exceptions show their Message.
                MessageBox.Show(ed.s.ToString());
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message.ToString());
            }
        }

        /// <summary>
        /// Reloads the form when a different department is clicked or when the item grid is empty.
        /// Before loading, it offers to save the items currently shown.
        /// </summary>
        private void gvCheckks_Click(object sender, EventArgs e)
        {
            try
            {
                Common.Tools tool = new Common.Tools();
                bool isconnected = tool.IsConnected();
                // When the system parameter query returns false, the result of the connection test
                // is ignored and the click goes ahead.
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconnected = true;
                }
                if (isconnected)
                {
                    if (this.gvCheckks.RowCount > 0)
                    {
                        if (checkedKsNameid != this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString() || this.gvCheckItem.RowCount ==0)
                        {
                            if (this.gvCheckItem.RowCount > 0)
                            {
                                // Answering No saves nothing, and the grid is reloaded anyway. If
                                // InsertCheckItemValue returns false, no success message appears.
                                if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    bool isinsert = this.InsertCheckItemValue();
                                    if (isinsert)
                                    {
                                        MessageBox.Show("保存成功！");
                                    }
                                }
                            }
                            CheckUpBF.Tj_ClientCheckBF checkbf = new CheckUpBF.Tj_ClientCheckBF();
                            // checkedKsNameid is updated before the department list is reloaded
                            // and QueryBarcode runs.
                            checkedKsNameid = this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                            dgCheckKsLis.DataSource = checkbf.GetDocCanCheckKsTableByReg_idAndWorkid(6, this.regid);
                            this.QueryBarcode();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (MyException ex)
            {
                // After the message, focus moves to the department row whose KSNAMEID equals
                // checkedKsNameid. If the failure came after checkedKsNameid was updated, that row
                // is the newly clicked department. Each compared id is also written to the
                // console.
                MessageBox.Show(ex.s);
                for (int i = 0; i < this.gvCheckks.RowCount; i++)
                {
                    Console.WriteLine(this.checkedKsNameid + "：" + this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                    if (this.checkedKsNameid == this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                    {
                        this.gvCheckks.FocusedRowHandle = i;
                        break;
                    }
                }

            }
            catch (Exception ed)
            {
                // This does the same focus restore as above for any other exception, without the
                // console output.
                MessageBox.Show(ed.Message);
                for (int i = 0; i < this.gvCheckks.RowCount; i++)
                {
                    if (this.checkedKsNameid == this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                    {
                        this.gvCheckks.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }
    }
}
