/*
 * Handles result entry on the examination form. Double-clicking a preset result writes its text
 * into the focused check item, double-clicking a summary template adds a summary row, and
 * double-clicking a summary row removes it. For "3"-type items and departments, the names of
 * ticked rows in gvbw are joined with "、" and put in front of the inserted text, and the ticks are
 * cleared afterwards. Ownership checks compare the row's recorded worker with the current user
 * unless isEditOtherCheck is set. Saving validates every item, may ask about blank items, then
 * calls UpdateItem, UpDataSummary and the state update in that order; delSummary and delSummarystr
 * gather ids of removed summary rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;

namespace CheckUpManager5
{
    public partial class Frm5KsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the focused preset in gvItemResult into the focused gvCheckItem row, so both
        /// grids need a focused row. How the text is merged depends on which of the RESULT and
        /// DESCRIBE columns are visible, and on whether the preset's flag name equals the item's
        /// current flag (CheckResult). A matching flag appends with ";" unless the text is already
        /// there, and a different flag replaces the text. In every case the flag name and id are
        /// then copied, CHECKED is set true and GIVEUP false.
        /// </summary>
        private void gridView13_DoubleClick(object sender, EventArgs e)
        {
            if (gvItemResult.RowCount > 0 && gvCheckItem.GetFocusedDataRow() != null)
            {
                DataRow dr = gvCheckItem.GetFocusedDataRow();

                // When editing other workers' items is not allowed, an item already checked by
                // another worker is rejected. An unchecked item is claimed by writing the current
                // workName into worker_name.
                if (!isEditOtherCheck)
                {
                    // CHECKED is compared as the string "True", which is what a boolean true gives
                    // from ToString.
                    if (dr["CHECKED"].ToString().Equals("True") )
                    {
                        if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            // CancelEdit discards pending changes to the row before the rejection
                            // message, so nothing from this click stays on it.
                            dr.CancelEdit();
                            MessageBox.Show("项目：" + dr["ITEM_NAME"].ToString() + "的内容只能由账号为："
                                         + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;

                        }
                    }
                    else
                    {
                        dr["worker_name"] = workName.ToString(); 

                    }
                }


                // Line breaks are stripped from the result so that appended entries stay on one
                // line; the description is only trimmed.
                string strResult = gvItemResult.GetFocusedDataRow()["result"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                string strDesc = gvItemResult.GetFocusedDataRow()["describe"].ToString().Trim();
                // For window type "3", the ticked body-part names are put in front of the text.
                // Example: ticked names "A" and "B" with result "X" give "A、BX".
                if (dr["window_type_id"].ToString().Trim() == "3")//简图
                {
                    string strBWName = "";
                    // Blank names are skipped. The first non-blank name starts the string, and
                    // each later one is added after a "、".
                    for (int i = 0; i < gvbw.DataRowCount; i++)
                    {
                        if (Convert.ToBoolean(CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BWChecked")))
                        {
                            if (strBWName == "")
                            {
                                if(CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim()!="")
                                {
                                    strBWName = CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME"); 
                                }
                            }
                            else
                            {
                                if (CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    strBWName += "、" + CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME");
                                }
                            }
                        }
                    }
                    strResult = strBWName + strResult;
                    // An empty description takes the result, which already carries the prefix, so
                    // the prefix appears only once.
                    if (strDesc.Trim() == "")
                    {
                        strDesc = strResult;
                    }
                    else
                    {
                        strDesc = strBWName + strDesc;
                    }
                }

                // Ticks are cleared for every row whatever the window type, so the next insertion
                // starts with no body parts selected.
                for (int i = 0; i < gvbw.DataRowCount; i++)
                {
                    CommonAccess.GridClass.DeSetRowCellValue(gvbw, i, "BWChecked", false);
                }

                string resultState = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString();

                // This branch runs when at least one of the RESULT and DESCRIBE columns is hidden.
                if (!gvItemResult.Columns["RESULT"].Visible || !gvItemResult.Columns["DESCRIBE"].Visible) 
                {
                    // With RESULT hidden, only the description is written, into CHECK_RUSULT. The
                    // Contains test is a substring test, so "ab" counts as present when "abc" is
                    // already there. A different flag replaces the text and empties ERRRESLUT.
                    if (!gvItemResult.Columns["RESULT"].Visible)
                    {
                        if (CheckResult(resultState))
                        {
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(strDesc))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] += ";" + strDesc;
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = strDesc;
                                }
                            }
                        }
                        else
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = strDesc;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                        }
                    }
                    else
                    {
                        // With RESULT visible and DESCRIBE hidden, only ERRRESLUT is extended and
                        // CHECK_RUSULT is left untouched; the flag is not compared here.
                        if (!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Contains(strResult))
                        {
                            if (gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Trim() != "")
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] += ";" + strResult;
                            }
                            else
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = strResult;
                            }
                        }
                    }
                }
                else //result 和 describe 都有
                {
                    // Both columns are visible. A matching flag appends to the existing text, and
                    // a different flag replaces it (see the else branch further down).
                    if (CheckResult(resultState))
                    {
                        // With an empty description the result goes into both columns, but the
                        // duplicate check looks only at CHECK_RUSULT.
                        if (strDesc.Trim() == "")
                        {
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(strResult))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (  strResult != "")
                                    {
                                        // When checkedKsNameid equals 10948 and the window type is
                                        // "2", the separator is placed after the new text rather
                                        // than before it. Example: existing "x" and result "y"
                                        // give "xy;" instead of "x;y".
                                        if (System.Convert.ToInt32(checkedKsNameid) == 10948  &&  gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] += strResult + ";";
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] += strResult + ";";
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] += ";" + strResult;
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] += ";" + strResult;
                                        }
                                    }
                                }
                                else
                                {
                                    // When CHECK_RUSULT is blank, the result is concatenated onto
                                    // whatever the columns already hold, with no separator,
                                    // including any whitespace.
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + strResult;
                                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + strResult;
                                }
                            }
                        }
                        else
                        {
                            // With a description, the description goes to CHECK_RUSULT and the
                            // result to ERRRESLUT. Only the description is checked for duplicates,
                            // so the same result can be appended again.
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(strDesc))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (System.Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                    {
                                        gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] += strDesc + ";";
                                    }
                                    else
                                    {
                                        gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] += ";" + strDesc;
                                    }
                                    if (strResult != "")
                                    {
                                        if (System.Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] += strResult + ";";
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] += ";" + strResult;
                                        }
                                    }
                                }
                                else
                                {
                                    // This is the first entry in CHECK_RUSULT. ERRRESLUT may
                                    // already have text, so a separator is added only when it is
                                    // non-empty.
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + strDesc;
                                    if (strResult != "")
                                    {
                                        //病理诊断
                                        if (!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Equals(""))
                                        {
                                            if (System.Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                            {
                                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] += strResult + ";";
                                            }
                                            else
                                            {
                                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] += ";" + strResult;
                                            }
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + strResult;
                                        }


                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A different flag replaces the text instead of appending. When the result
                        // is blank, ERRRESLUT is not overwritten, so its earlier value stays.
                        if (strDesc.Trim() == "")
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = strResult;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = strResult;
                        }
                        else
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = strDesc;
                            if (strResult.Trim() != "")
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = strResult;
                            }
                        }
                    }
                }
                // The flag is copied only after the merge, because CheckResult above compares
                // against the item's previous flag.
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"];
                gvCheckItem.GetFocusedDataRow()["check_result_flag_id"] = gvItemResult.GetFocusedDataRow()["check_result_flag_id"];
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = true;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;

                gvCheckItem.Columns["CHECK_RUSULT"].Width = gvCheckItem.Columns["CHECK_RUSULT"].Width + 1;


          


            }
        }

        /// <summary>
        /// Appends a row to gdCheckSummary's table unless CheckSummary reports the content as
        /// present. Because CheckSummary treats empty content as present whenever any row remains,
        /// empty content is added only to a table with no rows left.
        /// </summary>
        private void AddSummaryRow(string content, string check_result_flag_name, string check_result_flag_id, string itemid,string memo)
        {
            DataTable dt = (DataTable)gdCheckSummary.DataSource;
            if (!CheckSummary(content))
            {
                DataRow dr = dt.NewRow();
                // Copies content, abnormity and memos from summarytemp rows whose sum_content
                // matches. If several rows match, the last one wins. modify_by is set to wkid only
                // when a match is found.
                for (int i = 0; i < summarytemp.Rows.Count; i++)
                {
                    if (summarytemp.Rows[i]["sum_content"].ToString().Trim() == content)
                    {
                        dr["content"] = summarytemp.Rows[i]["content"].ToString();
                        dr["abnormity"] = summarytemp.Rows[i]["abnormity"].ToString();
                        dr["memos"] = summarytemp.Rows[i]["memos"].ToString();
                        dr["modify_by"] = wkid;
                    }
                }
                // Rows added here carry -1 as their id; if such a row is later removed in
                // lstSummary_DoubleClick, -1 is added to delSummary because the value is
                // non-blank.
                dr["ks_sumary_detail_id"] = -1;
                dr["sum_content"] = content;
                dr["is_abnormity"] = check_result_flag_name;
                dr["check_result_flag_id"] = check_result_flag_id;
                dr["itemid"] = itemid;
                dr["memo"] = memo;
                dt.Rows.Add(dr);
            }
            gdCheckSummary.RefreshDataSource();
        }

        /// <summary>
        /// Removes every summary row whose itemid matches. Unlike the flag-based variant, it does
        /// not record ids in delSummary.
        /// </summary>
        private void delSummaryByItemid(string itemid)
        {
            DataRow dr;
            int n = gvCheckSummary.RowCount;
            for (int i = 0; i < n; i++)
            {
                dr = CommonAccess.GridClass.GetSelectRow(gvCheckSummary, i);
                if (dr != null)
                {
                    if (dr["itemid"].ToString().Equals(itemid))
                    {
                        gvCheckSummary.DeleteRow(i);
                        // Stepping i back after DeleteRow makes the loop look again at position i,
                        // where the following row now sits.
                        i--;
                    }
                }
            }

        }

        /// <summary>
        /// Removes every summary row whose is_abnormity differs from the given flag name, recording
        /// each row's id in delSummary first.
        /// </summary>
        private void delSummaryBycheck_result_flag_Name(string check_result_flag_name)
        {
            DataRow dr;
            int n = gvCheckSummary.RowCount;
            for (int i = 0; i < n; i++)
            {
                dr = CommonAccess.GridClass.GetSelectRow(gvCheckSummary, i);
                if (dr != null)
                {
                    if (!dr["is_abnormity"].ToString().Equals(check_result_flag_name))
                    {
                        try
                        {
                            // If the id cannot be converted, the empty catch skips the recording,
                            // but the row is still deleted.
                            delSummary.Add(CommonAccess.StaticTool.ToInt(dr["ks_sumary_detail_id"].ToString()));
                        }
                        catch { }
                        gvCheckSummary.DeleteRow(i);
                        i--;
                    }
                }
            }

        }

        /// <summary>
        /// 判断小结是否存在
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private bool CheckSummary(string content)
        {
            // CheckSummary skips deleted rows, because reading fields of a deleted DataRow throws
            // DeletedRowInaccessibleException. The match is exact, so "A" does not count as
            // present when "AB" exists. Empty content always matches any remaining row.
            DataTable dt = (DataTable)gdCheckSummary.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (content == "" || dr["sum_content"].ToString().Equals(content))
                    {
                        return true;
                    }

                }
            }
            return false;
         }

        /// <summary>
        /// 比较结果类型，是否是需要的类型
        /// </summary>
        /// <param name="resultState"></param>
        /// <returns></returns>
        private bool CheckResult(string resultState)
        {
            // Only the item's flag is lowered and trimmed, while resultState is used as passed.
            // Example: a stored "Normal " matches the argument "normal".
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
        /// Reloads the preset list for the typed pinyin code on every text change. On tab 0 it
        /// loads results for the focused item, or for the whole department when there are no items.
        /// On tab 1 it loads summary templates.
        /// </summary>
        private void txtPym_TextChanged(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {
                Tj_ClientCheckBF tj_ClientCheckBF = new Tj_ClientCheckBF();
                // A focused department row is assumed, since only RowCount is checked.
                int ksNameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                if (xtcXgmb.SelectedTabPageIndex == 0)
                {
                    if (gvCheckItem.RowCount > 0)
                    {
                        int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                        gdItemResult.DataSource = tj_ClientCheckBF.GetCheckItemResultByItemidAndPYM(itemid, wkid, txtPym.Text.Trim());
                    }
                    else
                    {
                        gdItemResult.DataSource = tj_ClientCheckBF.GetCheckItemResultByKsnameidAndPym(txtPym.Text.Trim(), wkid, ksNameid);
                    }
                }
                else
                {
                    gdSummary.DataSource = tj_ClientCheckBF.GetCheckSummaryByKsNameidAndPYM(ksNameid, txtPym.Text.Trim(), wkid);
                }
            }

        }

        /// <summary>
        /// Adds the focused summary template to the summary grid. The itemid is passed as empty, so
        /// delSummaryByItemid never removes these rows.
        /// </summary>
        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (gvSummary.RowCount > 0)
            {
                int ksNameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                Xm_itemBF xm_itemBF = new Xm_itemBF();
                DataTable dtType = xm_itemBF.GetDateByID(ksNameid);
                // GetDateByID is expected to return at least one row. Department type "3" puts the
                // ticked body-part names in front of the content, as in gridView13_DoubleClick.
                if (dtType.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
                {
                    string strBWName = "";
                    for (int i = 0; i < gvbw.DataRowCount; i++)
                    {
                        if (Convert.ToBoolean(CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BWChecked")))
                        {
                            if (strBWName == "")
                            {
                                if(CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim()!="")
                                {
                                    strBWName = CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME"); 
                                }
                            }
                            else
                            {
                                if (CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME").Trim() != "")
                                {
                                    strBWName += "、" + CommonAccess.GridClass.DeGetRowCellValue(gvbw, i, "BW_NAME");
                                }
                            }
                        }
                    }
                    AddSummaryRow(strBWName + gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", gvSummary.GetFocusedDataRow()["MEMO"].ToString());
                }
                else
                {
                    AddSummaryRow(gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", gvSummary.GetFocusedDataRow()["MEMO"].ToString());

                }
                
            }


            // The ticks are cleared even when gvSummary has no rows and nothing was added.
            for (int i = 0; i < gvbw.DataRowCount; i++)
            {
                CommonAccess.GridClass.DeSetRowCellValue(gvbw, i, "BWChecked", false);
            }

        }

        /// <summary>
        /// Deletes the focused summary row after an ownership check.
        /// </summary>
        private void lstSummary_DoubleClick(object sender, EventArgs e)
        {

            DataRow dr = gvCheckSummary.GetFocusedDataRow();
            if (dr != null)
            {
                if (!isEditOtherCheck)
                {
                    // A modify_by that is blank or holds the literal text "modify_by" counts as
                    // unowned; any other value must equal wkid.
                    if (!dr["modify_by"].ToString().Trim().Equals("") && !dr["modify_by"].ToString().Trim().Equals("modify_by") &&
                        !dr["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                    {
                        MessageBox.Show("此小结只能由账号编号为：" + dr["modify_by"].ToString().Trim() + "的医生修改！不能删除！", "提醒");
                        return;

                    }
                }

                // Records the id, and "content@id" in delSummarystr. A DBNull id gives "" from
                // ToString and is skipped. A failed conversion skips the recording, but the row is
                // still deleted below.
                if (dr["ks_sumary_detail_id"] != null && dr["ks_sumary_detail_id"].ToString().Trim() != "")
                {
                    try
                    {
                        delSummary.Add(Convert.ToInt32(dr["ks_sumary_detail_id"]));
                        delSummarystr.Add(dr["sum_content"].ToString() + "@" + dr["ks_sumary_detail_id"].ToString());
                    }
                    catch
                    { }
                }



                if (gvCheckSummary.GetFocusedDataRow() != null)
                {
                    gvCheckSummary.DeleteRow(gvCheckSummary.FocusedRowHandle);
                }

            }
        }

        /// <summary>
        /// Saves only when check items exist. If InsertCheckItemValue returns false, the form is
        /// not cleared. After a save, a configured tip text is shown when it is non-empty.
        /// MyException reports its s field, and other exceptions report their Message.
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
                    Query_sys_para_lstBF query_sys_para_lstBF = new Query_sys_para_lstBF();
                    string strWordTip = query_sys_para_lstBF.GET_TJLR_TanChuWenZi();
                    if (strWordTip.Equals(""))
                    {
                        return;
                    }
                    MessageBox.Show(strWordTip, "提醒");
                }

            }
            catch (MyException me)
            {
                MessageBox.Show(me.s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool InsertCheckItemValue()
        {
           
            // CloseEditor commits any cell still being edited in either grid, so the DataTable
            // reads below see it.
            bool b = true;
            gvCheckSummary.CloseEditor();
            gvCheckItem.CloseEditor();
            DataTable dt = (DataTable)gdCheckItems.DataSource;
            string str = "";
            // Each non-blank result is validated against its result_type_id, and the first failure
            // throws before anything is written. Blank items are gathered as "name | " for the
            // prompt.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    if (this.ValidateCheckResult(dr["CHECK_RUSULT"].ToString().Trim(), dr["result_type_id"].ToString().Trim()))
                    {
                    }
                    else
                    {
                        throw new MyException("检查项目：" + dr["item_name"].ToString().Trim()
                            + "，错误：检查描述格式不正确；提示：应输入的格式为：" + dr["result_type_name"].ToString().Trim()
                            + "，请确认后保存！");
                    }
                }
                else
                {
                        str += dr["ITEM_NAME"].ToString().Trim() + " | ";   
                }
            }
            Query_sys_para_lstBF sys_para_bf = new Query_sys_para_lstBF();
            bool isZiDongShaXin = false;
            isZiDongShaXin = sys_para_bf.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();
            // The user is asked about blank items only when this system parameter is on, with No
            // as the default button. Otherwise blank items are saved without a prompt.
            if (isZiDongShaXin)
            {
                if (!str.Trim().Equals(""))
                {
                    DialogResult result =
                        MessageBox.Show("您有" + str + " 项目未填写结果，是否继续保存？", "系统提示",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.No)
                    {
                        b = false;
                        return false;
                    }
                }
            }

            // Items are written first, then summaries, then the registration and combination
            // states.
            UpdateItem();
            UpDataSummary();
            Update_Tj_Tegist_Check_State_Id();
            return b;
        }

        /// <summary>
        /// Looks up the registration by bar, expecting at least one row, and updates the
        /// combination state for each item's comid. The registration state is then set to 3 when
        /// GetKHWJKs returns rows and to 4 otherwise. A non-empty msg shows the failure.
        /// </summary>
        private void Update_Tj_Tegist_Check_State_Id()
        {
            Tj_check_itemBF bf = new Tj_check_itemBF();
            Tj_ClientCheckBF bll = new Tj_ClientCheckBF();
            string msg = "";

            DataTable dt = (DataTable)gdCheckItems.DataSource;
            //登记信息
            DataTable dtRegist = new Tj_ClientCheckBF().GetTj_registByBarCode(bar);
            int regid = CommonAccess.StaticTool.ToInt(dtRegist.Rows[0]["reg_id"]);
            foreach (DataRow dr in dt.Rows)
            {
                bf.Upd_Tj_Pesion_meal_state(regid, CommonAccess.StaticTool.ToInt(dr["comid"]));
            }
            if (bll.GetKHWJKs(regid).Rows.Count > 0)
            {
                bf.Dpd_tj_regist_check_state(3, regid, ref msg, wkid);//部分检查
            }
            else
            {
                bf.Dpd_tj_regist_check_state(4, regid, ref msg, wkid);//全部检查
            }
            if (msg != "")
            {
                MessageBox.Show(new MyException("20021", "保存体检信息失败！错误信息：修改登记状态失败！").s);
            }
            else if (msg != "")
            {
                MessageBox.Show(new MyException("20022", "保存体检信息失败！错误信息：修改组合状态失败！").s);
            }

        }


        /// <summary>
        /// Compares the given values, as strings, with the checkitemDT row that has the same
        /// item_id. It returns true at the first field that differs, and false when no row matches
        /// or all the fields are equal.
        /// </summary>
        private bool IsChangeCheckItemValue(string item_id, string checkResult,string Check_result_flag_name, string ischecked, string Is_giveup,string errresult)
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
        /// Returns true when no row in checkSummaryDT has exactly this sum_content, and false when
        /// at least one does.
        /// </summary>
        private bool IsChangeCheckSummary(string summary)
        {
            bool b = true;
            for (int i = 0; i < checkSummaryDT.Rows.Count; i++)
            {
                if (checkSummaryDT.Rows[i]["sum_content"].ToString() == summary)
                {
                    b = false;
                }

            }
            return b;
        }

        /// <summary>
        /// When the connectivity parameter is off, the network check is treated as passed. If
        /// connected, it shows history tips for the summary cell, loads the summary templates,
        /// switches to tab 1 and shows the body-part panel only for department type "3".
        /// </summary>
        private void gvCheckSummary_Click(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount>0)
            {
                Common.Tools bll = new Common.Tools();
                bool isConnect = bll.IsConnected();
                CheckUpBF.Query_sys_para_lstBF qbf = new CheckUpBF.Query_sys_para_lstBF();
                if (!qbf.Get_TiJCheckisConnected())
                {
                    isConnect = true;
                }
                if (isConnect)
                {
                    //检测是否需要弹出 历史结果提示信息
                    if (gvCheckSummary.RowCount > 0)
                    {
                        string sum_content = CommonAccess.GridClass.DeGetRowCellValue(gvCheckSummary, -1, "SUM_CONTENT");

                        ShowTipMsg(sum_content);
                    }

                    int ksNameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(ksNameid, wkid);
                    this.xtcXgmb.SelectedTabPageIndex = 1;
                    Xm_itemBF xm_itemBF = new Xm_itemBF();
                    // As in gvSummary_DoubleClick, GetDateByID must return a row, or Rows[0]
                    // throws.
                    DataTable dtType = xm_itemBF.GetDateByID(ksNameid);
                    if (dtType.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
                    {
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    }
                    else
                    {
                        splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    }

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
