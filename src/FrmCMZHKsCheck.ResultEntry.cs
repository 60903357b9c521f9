/*
 * Handles result entry on a checkup form. Double-clicking a candidate result in gvItemResult
 * writes it into the focused row of gvCheckItem, and double-clicking a summary template adds a
 * line to the department summary grid gdCheckSummary. When the item's window type or the
 * department's right_key_type_id is "3", the body-part names ticked in gvbw are joined with "、"
 * and put in front of the text, and the ticks are then cleared. Saving closes the open editors,
 * validates every result, and then calls UpdateItem, UpDataSummary and the registration-state
 * update in that order. Fields shared across these steps include isEditOtherCheck, workName, wkid,
 * summarytemp, the delSummary lists and the checkitemDT and checkSummaryDT snapshots.
 */
using CheckUpBF;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace CheckUpManager5
{
    public partial class FrmCMZHKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs only when at least one candidate result exists and an item row is focused. The
        /// candidate's text goes into CHECK_RUSULT and ERRRESLUT, and its flag replaces the item's
        /// flag. Whether the text is appended or replaces the old text depends on two things: which
        /// of the RESULT and DESCRIBE columns are visible, and whether the candidate's flag equals
        /// the item's current flag.
        /// </summary>
        private void gridView13_DoubleClick(object sender, EventArgs e)
        {
            if (gvItemResult.RowCount > 0 && gvCheckItem.GetFocusedDataRow() != null)
            {
                DataRow dr = gvCheckItem.GetFocusedDataRow();

                // Ownership check, skipped when isEditOtherCheck is set. An item already CHECKED
                // can only be changed by the doctor named in worker_name. An unchecked item is
                // claimed by the current workName.
                if (!isEditOtherCheck)
                {
                    if (dr["CHECKED"].ToString().Equals("True"))
                    {
                        if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            // Discards pending edits on the row before warning and returning, so
                            // nothing from this pick is applied.
                            dr.CancelEdit();

                            MessageBox.Show("项目："+dr["ITEM_NAME"].ToString()+ "的内容只能由账号为：" + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        dr["worker_name"] = workName.ToString();

                    }
                }

                // Carriage returns and line feeds are stripped so that text joined with ";" stays
                // on one line.
                string result = gvItemResult.GetFocusedDataRow()["result"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                string describe = gvItemResult.GetFocusedDataRow()["describe"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                string IsErr, BW;

                // Body-part prefix for window type "3". For example, if parts P and Q are ticked
                // and the result is "X", then result becomes "P、QX". Describe becomes that same
                // prefixed result when it was blank, and otherwise gets the "P、Q" prefix.
                if (dr["window_type_id"].ToString().Trim() == "3")
                {
                    BW = "";
                    for (int i = 0; i < gvbw.DataRowCount; i++)
                    {
                        if (Convert.ToBoolean(GridClass.DeGetRowCellValue(this.gvbw, i, "BWChecked")))
                        {
                            if (BW == "")
                            {
                                // Ticked parts with a blank name are skipped, so the joined text
                                // never holds an empty segment between "、" marks.
                                if (GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW = GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME");
                                }
                            }
                            else
                            {
                                if (GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW = BW + "、" + GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME");
                                }
                            }
                        }
                    }
                    result = BW + result;
                    if (describe.Trim() == "")
                    {
                        describe = result;
                    }
                    else
                    {
                        describe = BW + describe;
                    }
                }
                // Ticks are cleared for every window type, so each pick starts with no parts
                // selected.
                for (int i = 0; i < gvbw.DataRowCount; i++)
                {
                    GridClass.DeSetRowCellValue(this.gvbw, i, "BWChecked", false);               
                }

                // CheckResult lowercases and trims the item's flag but compares it with this
                // candidate flag exactly as read.
                IsErr = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString();

                // This branch runs when one of the two columns is hidden. Only the column that
                // matches the visible data is updated.
                if (!gvItemResult.Columns["RESULT"].Visible || !gvItemResult.Columns["DESCRIBE"].Visible)
                {
                    // RESULT is hidden, so only describe is used. With the same flag, describe is
                    // appended to CHECK_RUSULT after a ";". With a different flag, it replaces
                    // CHECK_RUSULT and ERRRESLUT is cleared.
                    if (!gvItemResult.Columns["RESULT"].Visible)
                    {
                        if (CheckResult(IsErr))
                        {
                            // Contains is a substring test. Text already found inside a longer
                            // earlier entry is not appended again.
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(describe))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + ";" + describe;
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = describe;
                                }
                            }
                        }
                        else
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = describe;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                        }

                    }
                    else
                    {
                        // DESCRIBE is hidden, so only ERRRESLUT builds up result, using the same
                        // substring duplicate test. CHECK_RUSULT is left as it is.
                        if (!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Contains(result))
                        {
                            if (gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Trim() != "")
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + ";" + result;
                            }
                            else
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = result;
                            }
                        }
                    }

                }
                else
                {
                    // Both columns are visible and the flag is unchanged, so the new text is added
                    // to the existing text.
                    if (CheckResult(IsErr))
                    {
                        // With no describe, result is used for both CHECK_RUSULT and ERRRESLUT.
                        if (describe.Trim() == "")
                        {
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(result))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    // When the item already has text, an empty result is not
                                    // added.
                                    if (result != "")
                                    {
                                        // For this checkedKsNameid with window type "2", the
                                        // separator goes after each addition instead of before it.
                                        // For example, "A;" plus "B" gives "A;B;", while the other
                                        // path turns "A" plus "B" into "A;B".
                                        if (Convert.ToInt32(checkedKsNameid)==10948&&gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim()=="2")
                                        {
                                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + result + ";";
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + result + ";";
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + ";" + result;
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + ";" + result;
                                        }
                                        
                                    }

                                }
                                else
                                {
                                    // First entry: the text is added without a separator.
                                    // ERRRESLUT gets result the same way, whatever it already
                                    // holds.
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + result;
                                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + result;

                                }
                            }
                        }
                        else
                        {
                            // Describe goes to CHECK_RUSULT and result goes to ERRRESLUT. Only the
                            // describe text is checked for duplicates.
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(describe))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                    {
                                        gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + describe + ";";
                                    }
                                    else
                                    {
                                        gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + ";" + describe;
                                    }

                                    // ERRRESLUT changes only when result is non-empty, and it is
                                    // not checked for duplicates.
                                    if (result != "")
                                    {
                                        if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + result + ";";
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + ";" + result;
                                        }                                      
                                    }
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + describe;

                                    if (result != "")
                                    {
                                        // A separator is used only when ERRRESLUT already has
                                        // text, so the first value has no leading ";".
                                        if (!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Equals(""))
                                        {
                                            if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                            {
                                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + result + ";";
                                            }
                                            else
                                            {
                                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + ";" + result;
                                            }
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + result;
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // The flag differs from the item's current flag, so the earlier text is
                        // replaced rather than added to.
                        if (describe.Trim() == "")
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = result;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = result;
                        }
                        else
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = describe;
                            // A blank result leaves the earlier ERRRESLUT in place.
                            if (result.Trim() != "")
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = result;
                            }
                        }
                    }
                }

                // Copying the candidate's flag means the next pick with the same flag takes the
                // adding path. The item is marked checked and not given up.
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"];
                gvCheckItem.GetFocusedDataRow()["check_result_flag_id"] = gvItemResult.GetFocusedDataRow()["check_result_flag_id"];
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = true;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                gvCheckItem.Columns["CHECK_RUSULT"].Width = gvCheckItem.Columns["CHECK_RUSULT"].Width + 1;
            }
        }
        /// <summary>
        /// Adds a summary line unless CheckSummary finds the content already present. Display
        /// fields come from the summarytemp row whose trimmed sum_content equals content. The loop
        /// does not stop at the first match, so the last matching row wins, and no match leaves
        /// those fields unset. The grid is refreshed even when nothing was added.
        /// </summary>
        private void AddSummaryRow(string content, string check_result_flag_name,string check_result_flag_id,string itemid,string memo)
        {
            DataTable summaryDT = (DataTable)gdCheckSummary.DataSource;
            if (CheckSummary(content) == false)
            {
                DataRow dr = summaryDT.NewRow();
                for (int i = 0; i < summarytemp.Rows.Count; i++)
                {
                    if (summarytemp.Rows[i]["sum_content"].ToString().Trim() == content)
                    {
                        dr["content"] = summarytemp.Rows[i]["content"].ToString();
                        dr["abnormity"] = summarytemp.Rows[i]["abnormity"].ToString();
                        dr["memos"] = summarytemp.Rows[i]["memos"].ToString();
                        dr["modify_by"] = summarytemp.Rows[i]["modify_by"];
                    }
                }

                // New lines carry -1 here instead of a stored id.
                dr["ks_sumary_detail_id"] = -1;
                dr["sum_content"] = content;
                dr["is_abnormity"] = check_result_flag_name;
                dr["check_result_flag_id"] = check_result_flag_id;
                dr["itemid"] = itemid;
                dr["memo"] = memo;
                summaryDT.Rows.Add(dr);
            }
            gdCheckSummary.RefreshDataSource();
        }
        /// <summary>
        /// Removes every summary line whose itemid equals the given value.
        /// </summary>
        private void delSummaryByItemid(string itemid)
        {
            DataRow dr;
            int rowcount = gvCheckSummary.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                dr = GridClass.GetSelectRow(gvCheckSummary, i);
                if (dr != null)
                {
                    if (dr["itemid"].ToString().Equals(itemid))
                    {
                        gvCheckSummary.DeleteRow(i);
                        // After a delete, the next row moves into index i. Stepping back makes
                        // sure that row is still checked.
                        i--;
                    }
                }
            }
        }
        /// <summary>
        /// Removes every summary line whose is_abnormity differs from the given flag name, and
        /// records its id in delSummary first.
        /// </summary>
        private void delSummaryBycheck_result_flag_Name(string check_result_flag_name)
        {
            DataRow dr;
            int rowcount = gvCheckSummary.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                dr = GridClass.GetSelectRow(gvCheckSummary, i);
                if (dr != null)
                {
                    if (!dr["is_abnormity"].ToString().Equals(check_result_flag_name))
                    {
                        try
                        {
                            // If the id cannot be converted, the failure is swallowed, and the
                            // line is still deleted from the grid.
                            delSummary.Add(StaticTool.ToInt(dr["ks_sumary_detail_id"].ToString()));
                        }
                        catch { }
                        gvCheckSummary.DeleteRow(i);
                        i--;
                    }
                }
            }
        }
        private bool CheckSummary(string content)
        {
            DataTable summaryDT = (DataTable)gdCheckSummary.DataSource;
            foreach (DataRow dr in summaryDT.Rows)
            {
                // In ADO.NET, reading fields of a Deleted row throws an exception, so those rows
                // are skipped.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // This is an exact match, so only a live line with the same text counts as
                    // present. An existing "left kidney cyst" does not block adding "kidney cyst",
                    // and empty content is never added.
                    if (content == "" || dr["sum_content"].ToString().Equals(content))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true when the focused item's flag, lowercased and trimmed, equals resultState
        /// exactly.
        /// </summary>
        private bool CheckResult(string resultState)
        {
            if (gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString().ToLower().Trim() == resultState)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private void listBoxControl1_Click(object sender, EventArgs e)
        {

        }
        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Reloads lists each time the text changes, passing the trimmed text and wkid. On tab 0 it
        /// loads candidate results for the focused item, or for the whole department when there are
        /// no items. On any other tab it loads summary templates for the department.
        /// </summary>
        private void txtPym_TextChanged(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {
                Tj_ClientCheckBF manager = new Tj_ClientCheckBF();
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                if (xtcXgmb.SelectedTabPageIndex == 0)
                {
                    if (gvCheckItem.RowCount > 0)
                    {
                        int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                        gdItemResult.DataSource = manager.GetCheckItemResultByItemidAndPYM(itemid, wkid, txtPym.Text.Trim());
                    }
                    else
                    {
                        gdItemResult.DataSource = manager.GetCheckItemResultByKsnameidAndPym(txtPym.Text.Trim(), wkid, ksnameid);
                    }
                }
                else
                {
                    gdSummary.DataSource = manager.GetCheckSummaryByKsNameidAndPYM(ksnameid, txtPym.Text.Trim(), wkid);
                }
            }
        }
        /// <summary>
        /// Adds the focused template as a summary line with an empty itemid. If the department's
        /// right_key_type_id is "3", the ticked body parts are added in front of it. The lookup
        /// assumes GetDateByID returns at least one row.
        /// </summary>
        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (gvSummary.RowCount > 0)
            {
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                Xm_itemBF xm_itembf = new Xm_itemBF();
                DataTable dt = xm_itembf.GetDateByID(ksnameid);

                if (dt.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
                {
                    string BW = "";
                    for (int i = 0; i < gvbw.DataRowCount; i++)
                    {
                        if (Convert.ToBoolean(GridClass.DeGetRowCellValue(this.gvbw, i, "BWChecked")))
                        {
                            if (BW == "")
                            {
                                if (GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW = GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME");
                                }
                            }
                            else
                            {
                                if (GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW = BW + "、" + GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME");
                                }
                            }
                        }
                    }
                    AddSummaryRow(BW + gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", gvSummary.GetFocusedDataRow()["MEMO"].ToString());
                }
                else
                {
                    AddSummaryRow(gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", gvSummary.GetFocusedDataRow()["MEMO"].ToString());

                }
            }
            // Ticks are cleared even when there were no template rows to add.
            for (int i = 0; i < gvbw.DataRowCount; i++)
            {
                GridClass.DeSetRowCellValue(this.gvbw, i, "BWChecked", false);               
            }
        }
        /// <summary>
        /// Deletes the focused summary line after an ownership check. Unless isEditOtherCheck is
        /// set, a line whose modify_by is non-empty, is not the literal "modify_by" and is not wkid
        /// cannot be removed. This check compares against wkid, while item ownership uses workName.
        /// </summary>
        private void lstSummary_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gvCheckSummary.GetFocusedDataRow();
            if (dr != null)
            {

                if (!isEditOtherCheck)
                {

                    if (!dr["modify_by"].ToString().Trim().Equals("") && !dr["modify_by"].ToString().Trim().Equals("modify_by") && !dr["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                    {

                        MessageBox.Show("此小结只能由账号编号为：" + dr["modify_by"].ToString().Trim() + "的医生修改！不能删除！", "提醒");
                        return;
                    }
                }

                // The id and a "content@id" string are recorded before the row is deleted. Lines
                // from AddSummaryRow carry -1, so -1 is recorded for them. A conversion failure is
                // swallowed, and the row is still deleted.
                if (dr["ks_sumary_detail_id"] != null && dr["ks_sumary_detail_id"].ToString().Trim() != "")
                {
                    try
                    {
                        delSummary.Add(Convert.ToInt32(dr["ks_sumary_detail_id"]));
                        delSummarystr.Add(dr["sum_content"].ToString() + "@" + dr["ks_sumary_detail_id"].ToString());
                    }
                    catch { }
                }
                
                if (gvCheckSummary.GetFocusedDataRow() != null)
                {
                    gvCheckSummary.DeleteRow(gvCheckSummary.FocusedRowHandle);
                }
            }
        }
        /// <summary>
        /// Saves only when items exist. If InsertCheckItemValue returns false, the method returns
        /// before Clear, so the entered data stays on screen. After a successful save, the
        /// configured popup text is shown if it is non-empty.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gvCheckItem.RowCount > 0)
                {
                    if (!InsertCheckItemValue())
                    {
                        return;
                    }
                    Clear();

                    Query_sys_para_lstBF Query_sys_para_lstBf = new Query_sys_para_lstBF();
                    string TanChuWenZi = Query_sys_para_lstBf.GET_TJLR_TanChuWenZi();
                    if (TanChuWenZi.Equals(""))
                    {
                        return;
                    }
                    else
                    {
                        MessageBox.Show(TanChuWenZi, "提醒");
                    } 
                }
            }
            catch (MyException ex)
            {
                // MyException shows its own text field, and any other exception shows its Message.
                MessageBox.Show(ex.s);
            }
            catch (Exception ex)
            {    
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// CloseEditor commits any cell still being edited into the DataTables before they are
        /// read. Each non-empty result is checked against its result_type_id. The first failure
        /// throws MyException, which stops the save before any update call. Blank items are
        /// collected as "A | B | ".
        /// </summary>
        private bool InsertCheckItemValue()
        {
            bool isso = true;
            gvCheckSummary.CloseEditor();
            gvCheckItem.CloseEditor();            
            DataTable dtCheckItems = (DataTable)gdCheckItems.DataSource;

            string UncheckItems = "";
            foreach (DataRow dr in dtCheckItems.Rows)
            {
                if (dr["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    if (ValidateCheckResult(dr["CHECK_RUSULT"].ToString().Trim(),dr["result_type_id"].ToString().Trim()))
                    { }
                    else
                    {
                        throw new MyException("检查项目：" + dr["item_name"].ToString().Trim() + "，错误：检查描述格式不正确；提示：应输入的格式为：" + dr["result_type_name"].ToString().Trim() + "，请确认后保存！");
                    }

                }
                else
                {
                    UncheckItems = UncheckItems + dr["ITEM_NAME"].ToString().Trim() + " | ";
                }
            }
            Query_sys_para_lstBF query_sys_para_lstBf = new Query_sys_para_lstBF();
            bool isSJinDu = false;
            isSJinDu = query_sys_para_lstBf.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();
            // The prompt for blank items appears only when this system parameter is on. The
            // default button is No, and answering No cancels the save.
            if (isSJinDu)
            {
                if (!UncheckItems.Trim().Equals(""))
                {
                    DialogResult dr = MessageBox.Show("您有"+ UncheckItems+" 项目未填写结果，是否继续保存？", "1", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.No)
                    {
                        isso = false;
                        return false;
                    }
                }
            }
            // Items, then summary, then registration state are updated in this order. The method
            // always returns true when it reaches this point.
            UpdateItem();

            UpDataSummary();
            Update_Tj_Tegist_Check_State_Id();

            return isso;
        }
        /// <summary>
        /// Updates state for each item's comid using the reg_id found by the barcode bar. It then
        /// sets the registration to state 3 if GetKHWJKs returns rows for the field this.regid, and
        /// to state 4 otherwise. A non-empty message after the call is reported as a failure.
        /// </summary>
        private void Update_Tj_Tegist_Check_State_Id()
        {
            Tj_check_itemBF tj_check_itembf = new Tj_check_itemBF();
            Tj_ClientCheckBF manager = new Tj_ClientCheckBF();
            string message = "";
            DataTable dt = (DataTable)gdCheckItems.DataSource;

            DataTable regisDT = new Tj_ClientCheckBF().GetTj_registByBarCode(bar);
            int regid = StaticTool.ToInt(regisDT.Rows[0]["reg_id"]);
            foreach (DataRow dr in dt.Rows)
            {
                tj_check_itembf.Upd_Tj_Pesion_meal_state(regid,StaticTool.ToInt( dr["comid"]));
            }
            if (manager.GetKHWJKs(this.regid).Rows.Count > 0)
            {
                tj_check_itembf.Dpd_tj_regist_check_state(3, this.regid, ref message,wkid);
            }
            else
            {
                tj_check_itembf.Dpd_tj_regist_check_state(4, this.regid, ref message,wkid);
            }

            if (message != "")
            {
                MessageBox.Show(new MyException("20021", "保存体检信息失败！错误信息：修改登记状态失败！").s);
            }
            else if (message != "")
            {
                MessageBox.Show(new MyException("20022", "保存体检信息失败！错误信息：修改组合状态失败！").s);
            }

        }
        /// <summary>
        /// Compares the given values with the snapshot row in checkitemDT that has the same
        /// item_id. It returns true at the first field that differs and false when nothing differs
        /// or no row matches. Comparisons are on ToString text, so "True" and "true" count as
        /// different.
        /// </summary>
        private bool IsChangeCheckItemValue(string item_id, string checkResult, string Check_result_flag_name, string ischecked, string Is_giveup, string errresult)
        {
            for (int i = 0; i < checkitemDT.Rows.Count; i++)
            {
                if (checkitemDT.Rows[i]["item_id"].ToString() == item_id)
                {
                    if (checkitemDT.Rows[i]["CHECKED"].ToString() != ischecked)
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["GIVEUP"].ToString() != Is_giveup)
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["check_rusult"].ToString() != checkResult)
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["ERRRESLUT"].ToString() != errresult)
                    {
                        return true;
                    }
                    if (checkitemDT.Rows[i]["CHECK_RESULT_FLAG_NAME"].ToString() != Check_result_flag_name)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// An exact match against the snapshot, like CheckSummary.
        /// Content absent from checkSummaryDT counts as changed.
        /// </summary>
        private bool IsChangeCheckSummary(string summary)
        {
            bool flag = true;
            for (int i = 0; i < checkSummaryDT.Rows.Count; i++)
            {
                if (checkSummaryDT.Rows[i]["sum_content"].ToString() == summary)
                {
                    flag = false;
                }
            }
            return flag;
        }
        /// <summary>
        /// Opens the summary template tab for the focused department, but only when the connection
        /// check passes. If the system parameter does not require a connection, the check is
        /// treated as passed.
        /// </summary>
        private void gvCheckSummary_Click(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {

                Tools tool = new Tools();
                bool issystemready = tool.IsConnected();

                Query_sys_para_lstBF query_sys_para = new Query_sys_para_lstBF();
                if (query_sys_para.Get_TiJCheckisConnected() == false)
                {
                    issystemready = true;
                }
                if (issystemready == true)
                {
                    if (gvCheckSummary.RowCount > 0)
                    {

                        // Shows a tip for the SUM_CONTENT of the summary line being clicked, when
                        // there are any lines.
                        string content = GridClass.DeGetRowCellValue(gvCheckSummary, -1, "SUM_CONTENT");
                        ShowTipMsg(content);
                    }
                    int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                
                    gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(ksnameid,wkid);
                    xtcXgmb.SelectedTabPageIndex = 1;
                    Xm_itemBF xm_itembf = new Xm_itemBF();
                    DataTable dt = xm_itembf.GetDateByID(ksnameid);
                    // The body-part panel is shown only for right_key_type_id "3", matching the
                    // prefix logic in gvSummary_DoubleClick.
                    if (dt.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else
                    {
                        splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                    }

                    // Focus goes back to the barcode box after the templates are loaded.
                    txtBarcodeInfo.Focus();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");

                }

            }
        }
    }
}
