/*
 * Handles result entry for the focused check item and its summaries. Picking a preset in
 * gvItemResult merges its text into the focused gvCheckItem row's CHECK_RUSULT and ERRRESLUT, and
 * direct cell edits there re-derive the CHECKED, GIVEUP and flag columns. Summary rows in
 * gdCheckSummary are added from gvSummary and removed by double-click or by the bulk helpers, with
 * removed ids collected in delSummary and delSummarystr. Saving runs InsertCheckItemValue, which
 * validates every item before calling UpdateItem, UpDataSummary_jzlr and
 * Update_Tj_Tegist_Check_State_Id in that order. When isEditOtherCheck is false, both entry paths
 * refuse changes to items already checked under another worker_name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmKsCheckMain : DevExpress.XtraEditors.XtraForm
    {
        #region 明细事件
        /// <summary>
        /// Applies the focused preset result to the focused check item, either appending it to the
        /// existing text or replacing that text depending on whether the flags match. It then
        /// copies the preset's flag, marks the item checked and clears the give-up state.
        /// </summary>
        private void gridView13_DoubleClick(object sender, EventArgs e)
        {
            // With no preset rows, GetFocusedDataRow on gvItemResult would have nothing to read,
            // so the handler stops here.
            if (gvItemResult.RowCount <= 0) return;

            //修改当前行为已检查状态
            DataRow dr = gvCheckItem.GetFocusedDataRow();//获取当前检查项目
            if (dr == null) return;

            // Ownership rule: an item already CHECKED under a different worker_name is refused and
            // its pending edit is cancelled. An unchecked item is claimed by the current workName
            // before any text is written.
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
                    dr["worker_name"] = this.workName.ToString();
                }
            }

            //获取当前项目结果
            string check_rusult = gvItemResult.GetFocusedDataRow()["result"].ToString().Replace("\r", "").Replace("\n", "").Trim();

            // CR and LF are stripped from both the result and its describe text so the merged
            // fields stay on one line. When describe is non-empty it is the text that goes into
            // CHECK_RUSULT, while the plain result goes into ERRRESLUT.
            string errreslut = gvItemResult.GetFocusedDataRow()["describe"].ToString().Replace("\r", "").Replace("\n", "").Trim();

            //如果是套餐，则添加对应的描述
            if (dr["window_type_id"].ToString().Trim() == "3")
            {
                // For window type 3 the selected radio text is prefixed. For example, prefix "L"
                // and result "X" give "LX", and an empty describe then also becomes "LX", so both
                // fields carry the prefix.
                check_rusult = radioGroup1.Text + check_rusult;
                if (errreslut.Trim() == "")
                {
                    errreslut = check_rusult;
                }
                else
                {
                    errreslut = radioGroup1.Text + errreslut;
                }
            }

            // Clears the radio selection once its text has been consumed for this pick.
            radioGroup1.SelectedIndex = -1;

            string test= gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString();
            // Append mode is used when the item's current flag, lowercased and trimmed, equals the
            // preset's flag name. Otherwise the else branch replaces the item's text outright.
            if (CheckResult(gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString()))
            {
                //原来状态正常  且为非放弃结果

                //是否已有异常
                if (errreslut.Trim() == "")
                {
                    //尚无此异常时追加
                    if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(check_rusult))
                    {
                        // Appending is skipped when CHECK_RUSULT already contains the text as a
                        // substring, so "B" is not added to "AB". A non-empty existing field gets
                        // a separator; an empty one takes the text as is.
                        if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                        {
                            if (check_rusult != "")
                            {
                                // For checkedKsNameid 10948 with window_type_id 2 the separator
                                // goes after the new text instead of before. For example, "A" plus
                                // "B" gives "AB、" here, but "A、B" in the usual form.
                                if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                {

                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + check_rusult + "、";
                                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + check_rusult + "、";
                                }
                                else
                                {
                                    //原来有异常结果
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + "、" + check_rusult;
                                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + "、" + check_rusult;
                                }
                            }
                        }
                        else
                        {
                            // The existing text is blank, so the new result becomes the whole
                            // field with no leading separator.
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + check_rusult;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + check_rusult;
                        }
                    }
                }
                else
                {
                    //尚无此异常时追加
                    if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(errreslut))
                    {
                        // Describe is present: CHECK_RUSULT is extended with describe, and the
                        // duplicate test above also uses describe. ERRRESLUT is extended
                        // separately with the plain result.
                        if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                        {
                            //原来有异常结果
                            if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                            {
                                gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + errreslut + "、";
                            }
                            else
                            {
                                gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + "、" + errreslut;
                            }
                            // ERRRESLUT is only extended when the result text is non-empty, which
                            // avoids appending a bare separator.
                            if (check_rusult != "")
                            {
                                if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                {
                                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + check_rusult + "、";
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + "、" + check_rusult;
                                }
                            }
                        }
                        else
                        {
                            // CHECK_RUSULT was blank, but ERRRESLUT may still hold text. That is
                            // why the check below decides whether a separator is needed before the
                            // result.
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + errreslut;
                            if (check_rusult != "")
                            {
                                if(!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Equals(""))
                                {
                                    if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                    {
                                        gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + check_rusult + "、";
                                    }
                                    else
                                    {
                                        gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + "、" + check_rusult;
                                    }
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + check_rusult;
                                }
                                
                            }
                        }
                    }
                }


            }
            else
            {
                // Replace mode, used when the flags differ: the earlier text is discarded. With a
                // describe, CHECK_RUSULT takes the describe, and ERRRESLUT is overwritten only if
                // the result is non-empty; otherwise its old value stays.
                if (errreslut.Trim() == "")
                {
                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = check_rusult;
                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = check_rusult;
                }
                else
                {
                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = errreslut;
                    if (check_rusult.Trim() != "")
                        gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = check_rusult;
                }
            }


            //修改原因表达状态
            gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"];

            // The flag name and flag id are copied together so the two stay consistent. CHECKED
            // true and GIVEUP false mark the item as entered, which InsertCheckItemValue and
            // IsChangeCheckItemValue later read.
            gvCheckItem.GetFocusedDataRow()["check_result_flag_id"] = gvItemResult.GetFocusedDataRow()["check_result_flag_id"];
            gvCheckItem.GetFocusedDataRow()["CHECKED"] = true;
            gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
            gvCheckItem.Columns["CHECK_RUSULT"].Width = gvCheckItem.Columns["CHECK_RUSULT"].Width + 1;

        }

        /// <summary>
        /// Adds a summary row unless CheckSummary finds the same content among the live rows.
        /// Fields are taken from summarytemp when a row there has matching sum_content, and the
        /// caller's flag, itemid and memo are stored on the new row.
        /// </summary>
        private void AddSummaryRow(string content, string check_result_flag_name, string check_result_flag_id, string itemid, string memo)
        {
            DataTable dtSource = (DataTable)gdCheckSummary.DataSource;
            if (CheckSummary(content) == false)
            {
                //新添加     

                DataRow newRow = dtSource.NewRow();

                // The loop does not stop at the first match, so when summarytemp holds several
                // rows with this sum_content, the last one's values win.
                for (int i = 0; i < summarytemp.Rows.Count; i++)
                {
                    if (summarytemp.Rows[i]["sum_content"].ToString().Trim() == content)
                    {
                        newRow["content"] = summarytemp.Rows[i]["content"].ToString();
                        newRow["abnormity"] = summarytemp.Rows[i]["abnormity"].ToString();
                        newRow["memos"] = summarytemp.Rows[i]["memos"].ToString();
                        newRow["modify_by"] = summarytemp.Rows[i]["modify_by"];
                    }
                }

                // -1 marks the row as not yet saved. Callers that collect ids for deletion treat
                // any non-blank id, including this one, as a value to record.
                newRow["ks_sumary_detail_id"] = -1;

                newRow["sum_content"] = content;

                //添加小结类型、检查结果标志编号
                newRow["is_abnormity"] = check_result_flag_name;
                newRow["check_result_flag_id"] = check_result_flag_id;
                newRow["itemid"] = itemid;
                newRow["memo"] = memo;
                dtSource.Rows.Add(newRow);
            }
            // The grid is refreshed even when the content was a duplicate and no row was added.
            gdCheckSummary.RefreshDataSource();
        }

        //删除当前小结
        private void delSummaryByItemid(string itemid)
        {
            // The row count is read once before the loop. After DeleteRow the following rows shift
            // up, so i-- makes the same index be examined again; handles that return null are
            // skipped.
            int rowCount = gvCheckSummary.RowCount;
            DataRow dr;
            for (int i = 0; i < rowCount; i++)
            {
                dr = GridClass.GetSelectRow(gvCheckSummary, i);
                if (dr != null)
                {
                    if (dr["itemid"].ToString().Equals(itemid))
                    {
                        gvCheckSummary.DeleteRow(i);
                        i--;
                    }
                }
            }
        }

        //删除当前小结
        private void delSummaryBycheck_result_flag_Name(string check_result_flag_name)
        {
            // Keeps only the summary rows whose is_abnormity equals the given name and deletes
            // every other row. The ids of the deleted rows are recorded in delSummary, a
            // conversion failure is ignored, and the row is removed anyway.
            int rowCount = gvCheckSummary.RowCount;
            DataRow dr;
            for (int i = 0; i < rowCount; i++)
            {
                dr = GridClass.GetSelectRow(gvCheckSummary, i);
                if (dr != null)
                {
                    if (!dr["is_abnormity"].ToString().Equals(check_result_flag_name))
                    {
                        try
                        {
                            delSummary.Add(StaticTool.ToInt(dr["ks_sumary_detail_id"].ToString()));
                        }
                        catch
                        {
                        }
                        gvCheckSummary.DeleteRow(i);
                        i--;

                    }
                }

            }
        }

        //检查重复性
        private bool CheckSummary(string content)
        {
            // Returns true on the first live row whose sum_content equals the content. Empty
            // content counts as a duplicate only when at least one live row exists, so with an
            // empty table it returns false.
            DataTable dtSource = (DataTable)gdCheckSummary.DataSource;
            foreach (DataRow check_summaryDr in dtSource.Rows)
            {
                if (check_summaryDr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Rows marked Deleted are skipped because reading their fields throws. The
                // exact test means content "A" does not count as present when a summary reads
                // "AB".
                if (content == "" || check_summaryDr["sum_content"].ToString().Equals(content))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the item's side is lowercased and trimmed. resultState is compared exactly as
        /// passed, so a preset flag with trailing spaces or capitals never matches.
        /// </summary>
        private bool CheckResult(string resultState)
        {
            if (gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString().ToLower().Trim() == resultState)
            {
                return true;
            }
            return false;
        }

        private void listBoxControl1_Click(object sender, EventArgs e)
        {

        }
        #endregion
        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Each text change reloads the preset list, filtered by the typed text, for the focused
        /// item's item_id and the current wkid. It needs rows in both gvCheckks and gvCheckItem,
        /// and Convert.ToInt32 throws if item_id is not numeric.
        /// </summary>
        private void txtPym_TextChanged(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {
                Tj_ClientCheckBF tccbf = new Tj_ClientCheckBF();
                if (gvCheckItem.RowCount > 0)
                {
                    int item_id = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                    gdItemResult.DataSource = tccbf.GetCheckItemResultByItemidAndPYM(item_id, wkid, txtPym.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Adds the chosen template summary with an empty itemid, so delSummaryByItemid never
        /// removes it when asked for a real item id.
        /// </summary>
        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (gvSummary.RowCount <= 0) return;
            AddSummaryRow(gvSummary.GetFocusedDataRow()["CONTENT"].ToString()
                , gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString()
                , gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString()
                , ""
                , gvSummary.GetFocusedDataRow()["MEMO"].ToString()
                );
        }

        /// <summary>
        /// Deletes the focused summary row. When isEditOtherCheck is false, a modify_by that is
        /// non-blank, not the literal "modify_by", and not the current wkid blocks the deletion.
        /// </summary>
        private void lstSummary_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gvCheckSummary.GetFocusedDataRow();
            if (dr != null)
            {
                if (!isEditOtherCheck)
                {
                    if (!dr["modify_by"].ToString().Trim().Equals("") && !dr["modify_by"].ToString().Trim().Equals("modify_by") && !dr["modify_by"].ToString().Trim().Equals(this.wkid.ToString().Trim()))
                    {
                        MessageBox.Show("此小结只能由账号编号为：" + dr["modify_by"].ToString().Trim() + "的医生修改！不能删除！", "提醒");
                        return;
                    }
                }
                // Any non-blank id is queued in delSummary, and "content@id" is queued in
                // delSummarystr. Rows added by AddSummaryRow carry -1, so -1 is queued as well; a
                // failed conversion skips the queuing but the row is still deleted.
                if (dr["ks_sumary_detail_id"] != null && dr["ks_sumary_detail_id"].ToString().Trim() != "")
                {
                    try
                    {
                        delSummary.Add(Convert.ToInt32(dr["ks_sumary_detail_id"]));
                        delSummarystr.Add(dr["sum_content"].ToString() + "@" + dr["ks_sumary_detail_id"].ToString());
                    }
                    catch
                    {
                    }
                }
               
                if (gvCheckSummary.GetFocusedDataRow() != null)
                {
                    gvCheckSummary.DeleteRow(gvCheckSummary.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Saves only when there are check items. Validation errors arrive as MyException and are
        /// shown through its s field. After a successful save the form is cleared, and a prompt
        /// text from the system parameters is shown unless that text is empty.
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

                    Query_sys_para_lstBF bllser = new Query_sys_para_lstBF();
                    string tishi = bllser.GET_TJLR_TanChuWenZi();
                    if (tishi.Equals(""))
                    {
                        return;
                    }
                    MessageBox.Show(tishi, "提醒");
                }
            }
            catch(MyException exx)
            {
                MessageBox.Show(exx.s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns false only when the user declines to save with blank items; every other
        /// completed path returns true. A malformed result throws before anything is written.
        /// </summary>
        private bool InsertCheckItemValue()
        {
            bool isSaveTo=true;
            //先保存检查小结信息
            gvCheckSummary.CloseEditor();
            // CloseEditor on both grids commits any value still open in a cell editor, so the loop
            // below reads the values that are on screen.
            gvCheckItem.CloseEditor();
            DataTable dt = (DataTable)gdCheckItems.DataSource;
            string msgstr = "";
            // The first item whose non-blank result fails ValidateCheckResult aborts the whole
            // save. Blank items are collected as "A | B | " for the prompt below.
            foreach (DataRow dr in dt.Rows)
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
                    msgstr = msgstr + dr["ITEM_NAME"].ToString().Trim() + " | ";
                }
            }
            Query_sys_para_lstBF bllser = new Query_sys_para_lstBF();
            bool isok = false;
            isok = bllser.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();
            // The blank-items prompt appears only when the system parameter is on and at least one
            // item is blank. Its default button is No, so pressing Enter cancels the save.
            if (isok)
            {
                if(!msgstr.Trim().Equals(""))
                {
                    DialogResult dial = MessageBox.Show("您有"+ msgstr + " 项目未填写结果，是否继续保存？", "1", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dial == DialogResult.No)
                    {
                        isSaveTo = false;
                        return false;
                    }
                }
            }
            // The order is fixed: items, then summaries, then the registration and meal states
            // computed from the saved data.
            UpdateItem();//更新数据
            UpDataSummary_jzlr();

            Update_Tj_Tegist_Check_State_Id();//修改跳转登记表,组合表，检查状态、

            return isSaveTo;
        }

        /// <summary>
        /// Updates the meal state of each listed item under the reg_id found by barcode bar, then
        /// sets the registration check state for regid. Rows[0] throws if the barcode lookup
        /// returns no rows.
        /// </summary>
        private void Update_Tj_Tegist_Check_State_Id()
        {
            Tj_check_itemBF tj_Bf = new Tj_check_itemBF();
            Tj_ClientCheckBF client = new Tj_ClientCheckBF();
            string strErrMsg = "";
            DataTable dt = (DataTable)gdCheckItems.DataSource;
            DataTable dtTj = new Tj_ClientCheckBF().GetTj_registByBarCode(bar);
            int reg_id = StaticTool.ToInt(dtTj.Rows[0]["reg_id"]);
            foreach (DataRow dr in dt.Rows)
            {
                tj_Bf.Upd_Tj_Pesion_meal_state(reg_id, StaticTool.ToInt(dr["comid"]));
            }
            // State 3 is used when GetKHWJKs returns any rows for regid; otherwise state 4 is
            // used. A non-empty strErrMsg afterwards is reported as a failed state change.
            if (client.GetKHWJKs(regid).Rows.Count > 0)
            {
                tj_Bf.Dpd_tj_regist_check_state(3, regid, ref strErrMsg, wkid);
            }
            else
            {
                tj_Bf.Dpd_tj_regist_check_state(4, regid, ref strErrMsg, wkid);
            }

            if (strErrMsg != "")
            {
                MessageBox.Show(new MyException("20021", "保存体检信息失败！错误信息：修改登记状态失败！").s);
                return;
            }
        }

        /// <summary>
        /// Compares the given values, as strings, with the snapshot row in checkitemDT that has the
        /// same item_id, and returns true on the first field that differs. Booleans must therefore
        /// be passed as their ToString form, for example "True". An item_id not found in the
        /// snapshot returns false.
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
        /// Returns false only if some row in checkSummaryDT has exactly this sum_content. Otherwise
        /// the summary counts as changed, including when the snapshot is empty.
        /// </summary>
        private bool IsChangeCheckSummary(string summary)
        {
            bool ischange = true;
            for (int i = 0; i < checkSummaryDT.Rows.Count; i++)
            {
                if (checkSummaryDT.Rows[i]["sum_content"].ToString() == summary)
                    ischange = false;
            }

            return ischange;
        }

        /// <summary>
        /// When the system parameter turns the connectivity test off, isCo is forced to true.
        /// Otherwise a failed IsConnected shows the network message and loads nothing.
        /// </summary>
        private void gvCheckSummary_Click(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {
                Common.Tools tl = new Common.Tools();
                bool isCo = tl.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) isCo = true;
                if (isCo)
                {
                    if (gvCheckSummary.RowCount > 0)
                    {
                        // The SUM_CONTENT value is read with row handle -1 and passed to
                        // ShowTipMsg.
                        string tellername = GridClass.DeGetRowCellValue(gvCheckSummary,
                        -1, "SUM_CONTENT");
                        ShowTipMsg(tellername);
                    }
                    // Loads summary templates for the focused department's KSNAMEID and the
                    // current wkid, switches to the second tab page and moves focus to the barcode
                    // box.
                    int ksnameids = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(ksnameids, wkid);
                    xtcXgmb.SelectedTabPageIndex = 1;
                    txtBarcodeInfo.Focus();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        //检查项目变更选择状态和结果
        private void gvCheckItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Ownership rule as in the double-click handler, but here only the changed column is
            // restored. If the row has no Original version, the new value stays even though the
            // warning is shown.
            DataRow dr = gvCheckItem.GetFocusedDataRow();
            if (!isEditOtherCheck)
            {
                if (dr["CHECKED"].ToString().Equals("True"))
                {
                    if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                    {
                        if (dr.HasVersion(DataRowVersion.Original))
                        {
                            dr[e.Column.FieldName] = dr[e.Column.FieldName, DataRowVersion.Original];
                        }
                        MessageBox.Show("项目：" + dr["ITEM_NAME"].ToString() + "的内容只能由账号为：" + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
                else
                {
                    dr["worker_name"] = this.workName.ToString();
                }
            }
            // Normalises typed flag text: "1" becomes 正常, "2" becomes 异常, "3" becomes 未知, and
            // anything else that is not one of those three names becomes 未知.
            if (e.Column.Name == "GRIDCOLUMN7")
            {
                if (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "正常" && dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "未知" && dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "异常")
                {
                    if (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "1" || dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "2" || dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "3")
                    {
                        if (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "1")
                        {
                            dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                        }
                        if (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "2")
                        {
                            dr["CHECK_RESULT_FLAG_NAME"] = "异常";
                        }
                        if (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "3")
                        {
                            dr["CHECK_RESULT_FLAG_NAME"] = "未知";
                        }

                    }
                    else
                    {
                        dr["CHECK_RESULT_FLAG_NAME"] = "未知";
                    }
                }
            }

            #region
            // Clearing both text fields resets the item to unchecked with no flag or arrow. Any
            // other text marks it checked and not given up.
            if (e.Column.Name == "gridColumn8")
            {
                if (dr["CHECK_RUSULT"].ToString().Trim() == "" && dr["ERRRESLUT"].ToString().Trim() == "")
                {
                    dr["CHECKED"] = false;//检查单选复选框
                    dr["GIVEUP"] = false;//放弃单选复选框
                    dr["CHECK_RESULT_FLAG_NAME"] = ""; //正常未知异常
                    dr["RESULT_STATE"] = "";//异常箭头
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["GIVEUP"] = false;
                    dr["CHECKED"] = true;
                }
            }

            if (e.Column.Name == "CHECK_RUSULT")
            {
                if (dr["CHECK_RUSULT"].ToString().Trim() == "" && dr["ERRRESLUT"].ToString().Trim() == "")
                {
                    dr["CHECKED"] = false;//检查单选复选框
                    dr["GIVEUP"] = false;//放弃单选复选框
                    dr["CHECK_RESULT_FLAG_NAME"] = ""; //正常未知异常
                    dr["RESULT_STATE"] = "";//异常箭头
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["GIVEUP"] = false;
                    // Results that fail validation leave CHECKED unchanged and only show a
                    // message. is_result_uncon "1" forces 正常 without any range test.
                    if (ValidateCheckResult(dr["CHECK_RUSULT"].ToString().Trim(), dr["result_type_id"].ToString().Trim()))
                    {
                        if (dr["is_result_uncon"].ToString().Trim() == "1")
                        {
                            dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                            dr["RESULT_STATE"] = "";
                        }
                        else
                        {
                            // Numeric items are judged against DOWNANDUP, split on "-". For
                            // example, "3.5-5.5" with result 6.1 gives 异常 with id 2 and ↑, 3.0
                            // gives ↓, and 4 gives 正常 with id 1. The range test is skipped for the
                            // give-up text or when no pair of bounds is found.
                            if (dr["result_type_id"].ToString().Trim() == "3")
                            {
                                Common.Tools tl = new Common.Tools();
                                string[] xx = tl.GetSplitString("-", dr["DOWNANDUP"].ToString());
                                if (xx.Length > 1 && dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim() != "自动放弃")
                                {
                                    decimal data_opr = Convert.ToDecimal(dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    decimal low = Convert.ToDecimal(xx[0].Trim());
                                    decimal up = Convert.ToDecimal(xx[1].Trim());
                                    if (low <= data_opr && data_opr <= up)
                                    {
                                        dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        dr["CHECK_RESULT_FLAG_ID"] = "1";
                                        dr["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        dr["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        dr["CHECK_RESULT_FLAG_ID"] = "2";
                                        if (low > data_opr)
                                        {
                                            dr["RESULT_STATE"] = "↓";
                                        }
                                        else
                                        {
                                            dr["RESULT_STATE"] = "↑";
                                        }
                                    }
                                }
                            }
                        }
                        dr["CHECKED"] = true;
                    }
                    else
                    {
                        MessageBox.Show("检查描述格式错误，请检查后输入！");

                    }
                }
            }
            // Ticking GIVEUP writes "自动放弃" and clears the flag. Unticking restores defaul_value,
            // sets 正常 with id 1, and keeps CHECKED true in both cases.
            if (e.Column.Name == "GIVEUP")
            {
                if ((bool)dr["GIVEUP"])
                {
                    dr["CHECKED"] = true;//检查单选复选框
                    dr["CHECK_RESULT_FLAG_NAME"] = ""; //正常未知异常
                    dr["RESULT_STATE"] = "";//异常箭头
                    dr["CHECK_RUSULT"] = "自动放弃";
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["CHECKED"] = true;//检查单选复选框
                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";//正常未知异常
                    dr["CHECK_RESULT_FLAG_ID"] = "1";

                    dr["RESULT_STATE"] = "";//异常箭头
                    dr["CHECK_RUSULT"] = dr["defaul_value"].ToString();
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
            }

            // Runs after every column change so that CR/LF never stay in either text field,
            // whichever column was edited.
            dr["CHECK_RUSULT"] = dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            dr["ERRRESLUT"] = dr["ERRRESLUT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            gvCheckItem.UpdateCurrentRow();

            #endregion

        }

        /// <summary>
        /// Types "3" and "4" accept a value only if checkZhengDecimal passes or it is the give-up
        /// text "自动放弃". Every other type, including a blank one, accepts anything.
        /// </summary>
        private bool ValidateCheckResult(string value, string valueType)
        {
            switch (valueType)
            {
                case "3":
                    if (new Common.Tools().checkZhengDecimal(value) || value == "自动放弃")
                    {
                        return true;
                    }
                    return false;
                case "4":
                    if (new Common.Tools().checkZhengDecimal(value) || value == "自动放弃")
                    {
                        return true;
                    }
                    return false;
                default:
                    return true;
            }
        }
    }
}
