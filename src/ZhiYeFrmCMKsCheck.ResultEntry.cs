/*
 * Turns double-clicks on candidate results and summary templates into text on the focused
 * check-item row and in the summary grid, then saves on the save button. Result entry works on the
 * focused rows of gvCheckItem and gvItemResult; gvbw holds body parts whose ticks are cleared
 * after each entry. Summary rows live in the DataTable behind gdCheckSummary. Removed rows add
 * their ks_sumary_detail_id to delSummary for the save step. Saving checks each result format,
 * updates items and summaries, and then sets the registration state, in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using CheckUpBF;
using CheckUpInterFace;
using CheckUpBE;
using DevExpress.XtraGrid.Views.Grid;
using ReportBF;
using MyControl;
using DevExpress.Data;
namespace CheckUpManager5
{
    public partial class ZhiYeFrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region
        /// <summary>
        /// Runs only when there are candidate results and a focused check item. It copies the
        /// focused candidate's result/describe into the item's CHECK_RUSULT and ERRRESLUT columns,
        /// either appending to or replacing the existing text, then copies the result flag and
        /// marks the item checked.
        /// </summary>
        private void gridView13_DoubleClick(object sender, EventArgs e)
        {
            if (this.gvItemResult.RowCount > 0 && this.gvCheckItem.GetFocusedDataRow() != null)
            {
                DataRow dr = this.gvCheckItem.GetFocusedDataRow();
                // Unless isEditOtherCheck is set, an item already checked by another worker is
                // rejected and its pending edit cancelled. An unchecked item is claimed by the
                // current workName before its text is written.
                if (!isEditOtherCheck)
                {
                    if (dr["CHECKED"].ToString().Equals("True"))
                    {
                        if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            dr.CancelEdit();
                            MessageBox.Show("项目：" + dr["ITEM_NAME"].ToString() + "的内容只能由账号为：" + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        dr["worker_name"] = workName.ToString();
                    }
                }
                // CR/LF are stripped so that appended text stays on one line and the later
                // Contains duplicate checks compare like with like.
                string result = this.gvItemResult.GetFocusedDataRow()["result"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                string describe = this.gvItemResult.GetFocusedDataRow()["describe"].ToString().Replace("\r", "").Replace("\n", "").Trim();

                // For window type "3", the names of the ticked body parts are joined with "、" and
                // put in front of the text. Example: with A and B ticked and result "X", result
                // becomes "A、BX". If describe is blank it takes that whole prefixed result;
                // otherwise it gets its own prefix.
                if (dr["window_type_id"].ToString().Trim() == "3")
                {
                    int i;
                    string BW_Name = "";
                    // Ticked rows with a blank BW_NAME are skipped. The first non-blank name
                    // starts the string, so it never begins with a separator.
                    for (i = 0; i < this.gvbw.DataRowCount; i++)
                    {
                        if (Convert.ToBoolean(CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BWChecked")))
                        {
                            if (BW_Name == "")
                            {
                                if (CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW_Name = CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME");
                                }
                            }
                            else
                            {
                                if (CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW_Name = BW_Name + "、" + CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME");
                                }
                            }


                        }
                    }
                    result = BW_Name + result;
                    if (describe.Trim() == "")
                    {
                        describe = result;
                    }
                    else
                    {
                        describe = BW_Name + describe;
                    }

                }

                // Ticks are cleared after every entry, whatever the window type, so parts chosen
                // for one entry never carry over to the next double-click.
                for (int i = 0; i < this.gvbw.DataRowCount; i++)
                {
                    CommonAccess.GridClass.DeSetRowCellValue(this.gvbw, i, "BWChecked", false);
                }



                string resultState = this.gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString();
                DataRow drCur;
                // If either the RESULT or the DESCRIBE column is hidden, only one of the two texts
                // feeds the item. Otherwise both are used below.
                if (this.gvItemResult.Columns["RESULT"].Visible == false
                    || this.gvItemResult.Columns["DESCRIBE"].Visible == false
                    )
                {
                    // With RESULT hidden, describe goes to CHECK_RUSULT. When CheckResult finds
                    // the same flag name, it is appended after ";" unless already contained. When
                    // the flag differs, it replaces the text and ERRRESLUT is emptied.
                    if (this.gvItemResult.Columns["RESULT"].Visible == false)
                    {
                        if (CheckResult(resultState))
                        {
                            if (!this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(describe))
                            {
                                if (this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    drCur = this.gvCheckItem.GetFocusedDataRow();
                                    drCur["CHECK_RUSULT"] = drCur["CHECK_RUSULT"] + ";" + describe;
                                }
                                else
                                {
                                    this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = describe;
                                }
                            }
                        }
                        else
                        {
                            this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = describe;
                            this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                        }
                    }
                    else
                    {
                        // With DESCRIBE hidden, result is appended to ERRRESLUT after ";" unless
                        // already contained. CHECK_RUSULT is left as it was.
                        if (!this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Contains(result))
                        {
                            if (this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Trim() != "")
                            {
                                drCur = this.gvCheckItem.GetFocusedDataRow();
                                drCur["ERRRESLUT"] = drCur["ERRRESLUT"] + ";" + result;

                            }
                            else
                            {
                                this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = result;
                            }
                        }
                    }


                }
                else
                {
                    // Both columns visible. A candidate with the same flag name as the item
                    // accumulates onto the existing text; a different flag overwrites it in the
                    // else branch further down.
                    if (CheckResult(resultState))
                    {
                        // Blank describe: result feeds both CHECK_RUSULT and ERRRESLUT. The
                        // duplicate test uses CHECK_RUSULT only.
                        if (describe.Trim() == "")
                        {
                            if (!this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(result))
                            {
                                if (this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    // A blank result adds nothing here, so existing text gets no
                                    // stray ";".
                                    if (result != "")
                                    {
                                        // When checkedKsNameid is 10948 and the window type is
                                        // "2", the ";" follows each appended text instead of
                                        // preceding it. Example: "A" plus "B" gives "AB;" here but
                                        // "A;B" in the default branch. checkedKsNameid must
                                        // convert to an integer, or Convert.ToInt32 throws.
                                        if (Convert.ToInt32(checkedKsNameid) == 10948 && this.gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            drCur = this.gvCheckItem.GetFocusedDataRow();
                                            drCur["CHECK_RUSULT"] = drCur["CHECK_RUSULT"] + result + ";";
                                            drCur = this.gvCheckItem.GetFocusedDataRow();
                                            drCur["ERRRESLUT"] = drCur["ERRRESLUT"] + result + ";";
                                        }
                                        else
                                        {
                                            drCur = this.gvCheckItem.GetFocusedDataRow();
                                            drCur["CHECK_RUSULT"] = drCur["CHECK_RUSULT"] + ";" + result;
                                            drCur = this.gvCheckItem.GetFocusedDataRow();
                                            drCur["ERRRESLUT"] = drCur["ERRRESLUT"] + ";" + result;
                                        }
                                    }
                                }
                                else
                                {
                                    // CHECK_RUSULT is empty, so result is appended to both columns
                                    // with no separator.
                                    drCur = this.gvCheckItem.GetFocusedDataRow();
                                    drCur["CHECK_RUSULT"] = drCur["CHECK_RUSULT"] + result;
                                    drCur = this.gvCheckItem.GetFocusedDataRow();
                                    drCur["ERRRESLUT"] = drCur["ERRRESLUT"] + result;
                                }
                            }
                        }
                        else
                        {//结果描述不为空
                            // Non-blank describe: describe goes to CHECK_RUSULT and result to
                            // ERRRESLUT. Only describe is tested for duplicates, so a result
                            // already in ERRRESLUT can be appended again.
                            if (!this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(describe))
                            {
                                if (this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (Convert.ToInt32(checkedKsNameid) == 10948 && this.gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                    {
                                        drCur = this.gvCheckItem.GetFocusedDataRow();
                                        drCur["CHECK_RUSULT"] = drCur["CHECK_RUSULT"] + describe + ";";
                                    }
                                    else
                                    {
                                        drCur = this.gvCheckItem.GetFocusedDataRow();
                                        drCur["CHECK_RUSULT"] = drCur["CHECK_RUSULT"] + ";" + describe;
                                    }
                                    if (result != "")
                                    {
                                        if (Convert.ToInt32(checkedKsNameid) == 10948 && this.gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            drCur = this.gvCheckItem.GetFocusedDataRow();
                                            drCur["ERRRESLUT"] = drCur["ERRRESLUT"] + result + ";";
                                        }
                                        else
                                        {
                                            drCur = this.gvCheckItem.GetFocusedDataRow();
                                            drCur["ERRRESLUT"] = drCur["ERRRESLUT"] + ";" + result;
                                        }
                                    }

                                }
                                else
                                {
                                    // First text for this item: describe is written without a
                                    // separator. ERRRESLUT gets a separator only if it already
                                    // holds text.
                                    this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + describe;
                                    if (result != "")
                                    {
                                        if (!this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Equals(""))
                                        {
                                            if (Convert.ToInt32(checkedKsNameid) == 10948 && this.gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                            {
                                                drCur = this.gvCheckItem.GetFocusedDataRow();
                                                drCur["ERRRESLUT"] = drCur["ERRRESLUT"] + result + ";";
                                            }
                                            else
                                            {
                                                drCur = this.gvCheckItem.GetFocusedDataRow();
                                                drCur["ERRRESLUT"] = drCur["ERRRESLUT"] + ";" + result;
                                            }
                                        }
                                        else
                                        {
                                            drCur = this.gvCheckItem.GetFocusedDataRow();
                                            drCur["ERRRESLUT"] = drCur["ERRRESLUT"] + result;
                                        }
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        // The flag name differs from the item's current one, so the texts replace
                        // rather than append. If describe is set and result is blank, ERRRESLUT
                        // keeps its previous value.
                        if (describe.Trim() == "")
                        {
                            this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = result;
                            this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = result;
                        }
                        else
                        {
                            this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = describe;
                            if (result.Trim() != "")
                            {
                                this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = result;
                            }
                        }

                    }
                }

                // The candidate's flag name and id now become the item's, so the next CheckResult
                // call compares against this candidate's flag.
                this.gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = this.gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"];
                this.gvCheckItem.GetFocusedDataRow()["check_result_flag_id"] = this.gvItemResult.GetFocusedDataRow()["check_result_flag_id"];
                this.gvCheckItem.GetFocusedDataRow()["CHECKED"] = true;
                this.gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                // Column width grows by one on every entry.
                this.gvCheckItem.Columns["CHECK_RUSULT"].Width = this.gvCheckItem.Columns["CHECK_RUSULT"].Width + 1;
                // Automatic summary runs only when autoSum is "1" and the candidate's flag id is
                // "2".
                if (autoSum == "1")
                {
                    //添加结论，当检索结果为异常时，添加对应的结论
                    if (this.gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString() == "2")//异常时
                    {
                        //添加结论之前先检查当前结论列表中是否有正常结论，有的话首先移除
                        if (this.gvCheckSummary.RowCount > 0)
                        {
                            // Only row 0 is inspected. If it is marked normal, it is removed
                            // before the abnormal summary is added, unless chkZJSummary is ticked.
                            string is_abnormity = CommonAccess.GridClass.DeGetRowCellValue(gvCheckSummary, 0, "IS_ABNORMITY");
                            if (is_abnormity == "正常")
                            {
                                if (!chkZJSummary.Checked)
                                {
                                    this.gvCheckSummary.DeleteRow(0);
                                }

                            }
                        }
                        // The memo is read from column index 6 of the candidate row, so it depends
                        // on the column order of gdItemResult's data source.
                        AddSummaryRow(result, this.gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(),
                            this.gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString(),
                            this.gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString(),
                            this.gvItemResult.GetFocusedDataRow()[6].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Adds a local summary row unless CheckSummary finds the content already contained in a
        /// live row. Extra fields are copied from the summarytemp row whose trimmed sum_content
        /// equals content; if several match, the last one wins. The grid is refreshed in either
        /// case.
        /// </summary>
        private void AddSummaryRow(string content, string check_result_flag_name, string check_result_flag_id, string itemid, string memo)
        {

            DataTable Dt = (DataTable)gdCheckSummary.DataSource;
            if (!CheckSummary(content))
            {
                DataRow dr = Dt.NewRow();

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
                dr["ks_sumary_detail_id"] = -1;//服务器端传来的数据ks_sumary_detail_id为0~n，-1表示本地添加的数据
                dr["sum_content"] = content;
                dr["is_abnormity"] = check_result_flag_name;
                dr["check_result_flag_id"] = check_result_flag_id;
                dr["itemid"] = itemid;
                dr["memo"] = memo;

                Dt.Rows.Add(dr);
            }
            gdCheckSummary.RefreshDataSource();
        }
        /// <summary>
        /// Deletes every summary row whose itemid equals the argument. After a delete, i--
        /// re-examines the row that moved into index i. The loop bound a is the row count taken
        /// before any deletion.
        /// </summary>
        private void delSummaryByItemid(string itemid)
        {
            DataRow row;
            int a = this.gvCheckSummary.RowCount;
            for (int i = 0; i < a; i++)
            {
                row = CommonAccess.GridClass.GetSelectRow(this.gvCheckSummary, i);
                if (row != null)
                {
                    if (row["itemid"].ToString().Equals(itemid))
                    {
                        gvCheckSummary.DeleteRow(i);
                        i--;//循环删除
                    }
                }
            }
        }


        /// <summary>
        /// Deletes every summary row whose is_abnormity differs from the given flag name. Each
        /// deleted row's ks_sumary_detail_id is first queued in delSummary; a failed conversion is
        /// ignored, and the row is still deleted.
        /// </summary>
        private void delSummaryBycheck_result_flag_Name(string check_result_flag_name)
        {


            DataRow row;
            int a = this.gvCheckSummary.RowCount;
            for (int i = 0; i < a; i++)
            {
                row = CommonAccess.GridClass.GetSelectRow(this.gvCheckSummary, i);
                if (row != null)
                {
                    if (!row["is_abnormity"].ToString().Equals(check_result_flag_name))
                    {
                        try
                        {
                            delSummary.Add(CommonAccess.StaticTool.ToInt(row["ks_sumary_detail_id"].ToString()));
                        }
                        catch { }
                        gvCheckSummary.DeleteRow(i);
                        i--;//循环删除
                    }
                }

            }
        }
        /// <summary>
        /// Matches by substring, not equality. Example: with a row "A;B", content "B" counts as
        /// present and AddSummaryRow adds nothing. Empty content matches any live row. Rows in
        /// Deleted state are skipped because their fields cannot be read.
        /// </summary>
        private bool CheckSummary(string content)
        {
            DataTable Dt = (DataTable)gdCheckSummary.DataSource;

            foreach (DataRow dr in Dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (dr["sum_content"].ToString().Contains(content))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True when the focused item's current flag name, lower-cased and trimmed, equals
        /// resultState. This decides between appending and replacing in the double-click handler.
        /// </summary>
        private bool CheckResult(string resultState)
        {
            if (this.gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString().ToLower().Trim() == resultState)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        private void listBoxControl1_Click(object sender, EventArgs e)
        {
        }

        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// 检查项目模糊查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPym_TextChanged(object sender, EventArgs e)
        {
            // Re-queries on every text change. On tab 0 it searches candidate results for the
            // focused item, or across the whole department if there are no items. On tab 1 it
            // searches summary templates. A department row must be focused.
            if (this.gvCheckks.RowCount > 0)
            {
                Tj_ClientCheckBF ps = new Tj_ClientCheckBF();
                int ksmid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                if (xtcXgmb.SelectedTabPageIndex == 0)
                {
                    if (gvCheckItem.RowCount > 0)
                    {
                        int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                        gdItemResult.DataSource = ps.GetCheckItemResultByItemidAndPYM(itemid, wkid, txtPym.Text.Trim());//根据拼音码查询所有项目
                    }
                    else
                    {
                        gdItemResult.DataSource = ps.GetCheckItemResultByKsnameidAndPym(txtPym.Text.Trim(), wkid, ksmid);//根据拼音码查询所有项目
                    }
                }
                else
                {
                    gdSummary.DataSource = ps.GetCheckSummaryByKsNameidAndPYM(ksmid, txtPym.Text.Trim(), wkid);
                }
            }

        }

        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {
            // KSNAMEID of the focused department is looked up. When its first row's
            // right_key_type_id is "3", ticked body parts are prefixed to the template content as
            // in result entry. Template summaries carry an empty itemid, so delSummaryByItemid
            // never removes them.
            if (this.gvSummary.RowCount > 0)
            {
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());

                DataTable dt = new Xm_itemBF().GetDateByID(ksnameid);
                // GetDateByID must return at least one row, or Rows[0] throws.
                if (dt.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
                {
                    int i;
                    string BW_Name = "";
                    for (i = 0; i < this.gvbw.DataRowCount; i++)
                    {
                        if (Convert.ToBoolean(CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BWChecked")))
                        {
                            if (BW_Name == "")
                            {
                                if (CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW_Name = CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME");
                                }
                            }
                            else
                            {
                                if (CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    BW_Name = BW_Name + "、" + CommonAccess.GridClass.DeGetRowCellValue(this.gvbw, i, "BW_NAME");
                                }
                            }


                        }
                    }

                    AddSummaryRow(BW_Name + this.gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", this.gvSummary.GetFocusedDataRow()["MEMO"].ToString());


                }

                else
                {
                    AddSummaryRow(this.gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", this.gvSummary.GetFocusedDataRow()["MEMO"].ToString());
                }
            }

            // Ticks are cleared even when gvSummary is empty.
            for (int i = 0; i < this.gvbw.DataRowCount; i++)
            {
                CommonAccess.GridClass.DeSetRowCellValue(this.gvbw, i, "BWChecked", false);
            }
        }

        private void lstSummary_DoubleClick(object sender, EventArgs e)
        {

            // Removes the focused summary row. Unless isEditOtherCheck is set, ownership is
            // checked against wkid. A blank modify_by, or the literal "modify_by", counts as no
            // owner.
            DataRow dr = this.gvCheckSummary.GetFocusedDataRow();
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
                // The id and "content@id" are queued for the save step. Rows added locally carry
                // -1, so -1 is queued too. A conversion failure is ignored, and the row is still
                // removed.
                if (dr["ks_sumary_detail_id"] != null && dr["ks_sumary_detail_id"].ToString().Trim() != "")
                {
                    try
                    {
                        delSummary.Add(Convert.ToInt32(dr["ks_sumary_detail_id"]));
                        delSummarystr.Add(dr["sum_content"].ToString() + "@" + dr["ks_sumary_detail_id"].ToString());
                    }
                    catch { }

                }
                if (this.gvCheckSummary.GetFocusedDataRow() != null)
                {
                    this.gvCheckSummary.DeleteRow(this.gvCheckSummary.FocusedRowHandle);
                }
            }
        }
        //保存按钮事件
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saving needs at least one check item. A false return from InsertCheckItemValue stops
            // before Clear. After clearing, a configured reminder text is shown if it is
            // non-empty. MyException shows its s field instead of Message.
            try
            {
                if (this.gvCheckItem.RowCount > 0)
                {
                    if (!InsertCheckItemValue()) return;
                    Clear();
                    Query_sys_para_lstBF pa = new Query_sys_para_lstBF();
                    string tanchulrgztsc = pa.GET_TJLR_TanChuWenZi();
                    if(tanchulrgztsc.Equals(""))
                    {
                        return;
                    }
                    MessageBox.Show(tanchulrgztsc, "提醒");
                }
            }
            catch (MyException myE)
            {
                MessageBox.Show(myE.s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// CloseEditor on both views commits in-cell edits to the DataTables before they are read.
        /// A format error throws MyException before anything is written. Items with blank results
        /// are listed with " | " separators. The confirmation only appears when the parameter
        /// returned by Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu is true.
        /// </summary>
        private bool InsertCheckItemValue()
        {
            bool ischeck = true;
            this.gvCheckSummary.CloseEditor();
            this.gvCheckItem.CloseEditor();
            DataTable itemData = (DataTable)gdCheckItems.DataSource;

            string itemnames = "";
            foreach (DataRow dr in itemData.Rows)
            {
                if (dr["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    if (ValidateCheckResult(dr["CHECK_RUSULT"].ToString().Trim(), dr["result_type_id"].ToString().Trim()))
                    {
                    }
                    else
                    {
                        throw new MyException("检查项目：" + dr["item_name"].ToString().Trim() + "，错误：检查描述格式不正确；提示：应输入的格式为：" + dr["result_type_name"].ToString().Trim() + "，请确认后保存！");
                    }
                }
                else
                {
                    itemnames = itemnames + dr["ITEM_NAME"].ToString().Trim() + " | ";
                }
            }


            Query_sys_para_lstBF d2 = new Query_sys_para_lstBF();
            bool isZhJd = false;
            isZhJd = d2.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();

            if (isZhJd)
            {
                if (!itemnames.Trim().Equals(""))
                {
                    DialogResult d = MessageBox.Show("您有" + itemnames + " 项目未填写结果，是否继续保存？", "1", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (d == DialogResult.No)
                    {
                        ischeck = false;
                        return false;
                    }
                }
            }
            // Items are written first, then summaries, then the registration state, which is
            // derived from the saved data.
            UpdateItem();
            UpDataSummary();


            Update_Tj_Tegist_Check_State_Id();//登记科室下面的组合是否全部检查完成判断
            return ischeck;
        }

        private void Update_Tj_Tegist_Check_State_Id()
        {
            // Updates the package state once per check-item row, using its comid. The registration
            // state is then set to 3 when GetKHWJKs returns rows for regid, and 4 otherwise. A
            // non-empty sqlrunStr after that call triggers the error messages.
            Tj_check_itemBF checkitem = new Tj_check_itemBF();
            Tj_ClientCheckBF ksbf = new Tj_ClientCheckBF();
            string sqlrunStr = "";
            DataTable checkitemdata = (DataTable)this.gdCheckItems.DataSource;
            foreach (DataRow row1 in checkitemdata.Rows)
            { 
                //更新体检人状态
                checkitem.Upd_Tj_Pesion_meal_state(regid, CommonAccess.StaticTool.ToInt(row1["comid"]));
            }

            if (ksbf.GetKHWJKs(regid).Rows.Count > 0)
            {
                checkitem.Dpd_tj_regist_check_state(3, regid, ref sqlrunStr, wkid);
            }
            else
            {
                checkitem.Dpd_tj_regist_check_state(4, regid, ref sqlrunStr, wkid);
            }
            if (sqlrunStr != "")
            {
                MessageBox.Show(new MyException("20021", "保存体检信息失败！错误信息：修改登记状态失败！").s);
            }
            if (sqlrunStr != "")
            {
                MessageBox.Show(new MyException("20022", "保存体检信息失败！错误信息：修改组合状态失败！").s);
            }
        }

        private bool IsChangeCheckItemValue(string item_id, string checkResult, string Check_result_flag_name, string ischecked, string Is_giveup, string errresult)
        {
            // Compares the given values with the checkitemDT row of the same item_id. It returns
            // true at the first field that differs as text. If no row has that id, or nothing
            // differs, the result is false.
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

        private bool IsChangeCheckSummary(string summary)
        {
            // True unless some checkSummaryDT row's sum_content equals summary exactly. Unlike
            // CheckSummary, no substring matching is used.
            bool ischange = true;
            for (int i = 0; i < checkSummaryDT.Rows.Count; i++)
            {
                if (checkSummaryDT.Rows[i]["sum_content"].ToString() == summary)
                {
                    ischange = false;
                }
            }
            return ischange;
        }

        private void gvCheckSummary_Click(object sender, EventArgs e)
        {
            // The IsConnected result is overridden to true when the Get_TiJCheckisConnected
            // parameter is false, so the network check only applies when that parameter is on.
            if (this.gvCheckks.RowCount > 0)
            {

                Common.Tools n = new Common.Tools();
                bool isconnect = n.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconnect = true;
                }
                if (isconnect)
                {

                    if (gvCheckSummary.RowCount > 0)
                    {

                        string content = CommonAccess.GridClass.DeGetRowCellValue(this.gvCheckSummary,-1,"SUM_CONTENT");
                        ShowTipMsg(content);
                    }

                    // Loads the department's summary templates, switches to the summary tab and
                    // shows the body-part panel only for right_key_type_id "3". Focus then returns
                    // to the barcode box.
                    int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(ksnameid,wkid);
                    xtcXgmb.SelectedTabPageIndex = 1;

                    //当项目选择性小结时，有单选内容
                    DataTable dt = new Xm_itemBF().GetDateByID(ksnameid);
                    if (dt.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
                    {
                        this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    }
                    else
                    {
                        this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    }
                    this.txtBarcodeInfo.Focus();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }
    }
}
