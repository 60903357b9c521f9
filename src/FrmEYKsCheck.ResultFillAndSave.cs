/*
 * Handles result entry for one department's examination form. Double-clicking a canned result in
 * gvItemResult merges it into the focused gvCheckItem row and may add a summary line. Cell edits
 * are checked for ownership, normalised and validated, and numeric results are graded against
 * their range. Summary lines can be added from templates or deleted, and deletions of stored lines
 * are queued in delSummary and delSummarystr. Saving commits open editors, validates every row,
 * may ask about items with no result, and then calls UpdateItem, UpDataSummary and
 * Update_Tj_Tegist_Check_State_Id in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;


using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using CheckUpBF;
using CommonAccess;
using Common;


namespace CheckUpManager5
{
    public partial class FrmEYKsCheck : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Merges the focused canned result into the focused check item. When isEditOtherCheck is
        /// false, a row already CHECKED under a different worker_name is rejected with CancelEdit
        /// and a message. An unchecked row is claimed by writing the current workName into
        /// worker_name before anything else changes, so later edits by other accounts are refused.
        /// </summary>
        private void gridView13_DoubleClick(object sender, EventArgs e)
        {
            // Only the result grid's count is tested here, so the null check on the focused
            // check-item row is what stops the handler when no item is focused.
            if (this.gvItemResult.RowCount > 0)
            {
                DataRow row = this.gvCheckItem.GetFocusedDataRow();
                if (row == null)
                {
                    return;
                }
                if (!isEditOtherCheck)
                {
                    if (row["CHECKED"].ToString().Equals("True"))
                    {
                        if (!row["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            row.CancelEdit();
                            MessageBox.Show("项目：" + row["ITEM_NAME"].ToString() + "的内容只能由账号为："
                                + row["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                        }
                    }
                    else
                    {
                        row["worker_name"] = workName.ToString();
                    }
                }
                // CR and LF are stripped from the short result so the joined text stays on one
                // line. The describe column, when filled, becomes the longer text written to
                // CHECK_RUSULT.
                string result = gvItemResult.GetFocusedDataRow()["result"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                string errresult = gvItemResult.GetFocusedDataRow()["describe"].ToString().Trim();


                // For window type "3" the selected radioGroup1 text is put in front of the result
                // and, when present, the describe text. If describe is empty, errresult takes the
                // prefixed result. For example, a radio text "A" and a result "5" give "A5" in
                // both values.
                if (row["window_type_id"].ToString().Trim() == "3")   //作用于数值型
                {
                    result = this.radioGroup1.Text + result;
                    if (errresult.Trim() == "")
                    {
                        errresult = result;
                    }
                    else
                    {
                        errresult = this.radioGroup1.Text + errresult;
                    }
                }
                // The radio selection is cleared straight away, so the prefix applies to this
                // double-click only.
                this.radioGroup1.SelectedIndex = -1;
                string check_result_flag_name1 = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString();
                // CheckResult compares the item's current flag name with the picked result's flag
                // name. When they match, the new text is appended to what is there. Otherwise it
                // replaces it. For example, an item holding "X" flagged 异常 becomes "X、Y" when "Y"
                // with the same flag is picked, but becomes just "Y" when the flag differs.
                if (this.CheckResult(check_result_flag_name1))
                {
                    if (errresult.Trim() == "")
                    {
                        // The Contains test stops the same text being appended twice. An empty
                        // result is contained in any string, so an empty pick changes neither
                        // column in this branch.
                        if (!row["CHECK_RUSULT"].ToString().Contains(result))
                        {
                            // Existing text is joined with "、". An empty column receives the value
                            // with no separator.
                            if (row["CHECK_RUSULT"].ToString().Trim() != "")
                            {
                                if (result != "")
                                {
                                    row["CHECK_RUSULT"] = row["CHECK_RUSULT"] + "、" + result;
                                    row["ERRRESLUT"] = row["ERRRESLUT"] + "、" + result;
                                }
                            }
                            else
                            {
                                row["CHECK_RUSULT"] = row["CHECK_RUSULT"] + result;
                                row["ERRRESLUT"] = row["ERRRESLUT"] + result;
                            }
                        }
                    }
                    else
                    {
                        // With a describe text, CHECK_RUSULT gets the describe text and ERRRESLUT
                        // gets the short result. When CHECK_RUSULT starts empty, ERRRESLUT still
                        // takes a "、" separator if it already holds something.
                        if (!row["CHECK_RUSULT"].ToString().Contains(errresult))
                        {
                            if (row["CHECK_RUSULT"].ToString().Trim() != "")
                            {
                                row["CHECK_RUSULT"] = row["CHECK_RUSULT"] + "、" + errresult;
                                if (result != "")
                                {
                                    row["ERRRESLUT"] = row["ERRRESLUT"] + "、" + result;
                                }
                            }
                            else
                            {
                                row["CHECK_RUSULT"] = row["CHECK_RUSULT"] + errresult;
                                if (result != "")
                                {
                                    if (!row["ERRRESLUT"].ToString().Equals(""))
                                    {
                                        row["ERRRESLUT"] = row["ERRRESLUT"] + "、" + result;
                                    }
                                    else
                                    {
                                        row["ERRRESLUT"] = row["ERRRESLUT"] + result;
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    //结果为正常与未知时，双击结果清除之前的结果
                    if (errresult.Trim() == "")
                    {
                        this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = result;
                        this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = result;
                    }
                    else
                    {
                        this.gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = errresult;

                        // When describe is set but the short result is empty, ERRRESLUT keeps its
                        // earlier value.
                        if (result.Trim() != "")
                        {
                            this.gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = result;

                        }
                    }
                }
                // The picked flag name and id are copied to the item, so the next double-click's
                // CheckResult compares against this flag.
                this.gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] =
                    this.gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"];

                this.gvCheckItem.GetFocusedDataRow()["check_result_flag_id"] =
         this.gvItemResult.GetFocusedDataRow()["check_result_flag_id"];

                this.gvCheckItem.GetFocusedDataRow()["CHECKED"] = true;
                this.gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                this.gvCheckItem.Columns["CHECK_RUSULT"].Width = this.gvCheckItem.Columns["CHECK_RUSULT"].Width + 1;
                // With autoSum "1", only a pick whose flag id is "2" adds a summary line. If the
                // first summary row is marked 正常 and chkZJSummary is unchecked, that row is
                // deleted first, so an abnormal finding replaces a lone normal line. Only row 0 is
                // inspected.
                if (this.autoSum == "1")
                {
                    if (this.gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString() == "2")
                    {
                        if (this.gvCheckSummary.RowCount > 0)
                        {
                            string is_abnormity = GridClass.DeGetRowCellValue(gvCheckSummary, 0, "IS_ABNORMITY");

                            if (is_abnormity == "正常")
                            {
                                if (!this.chkZJSummary.Checked)
                                {
                                    this.gvCheckSummary.DeleteRow(0);
                                }
                            }
                        }
                        // The memo is read from the result row by column position 6, so it depends
                        // on the column order of the result table.
                        this.AddSummaryRow(result,
                            this.gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(),
                            this.gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString(),
                            this.gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString(), this.gvItemResult.GetFocusedDataRow()[6].ToString());
                    }
                }

            }
        }

        #region Summary操作（科室小结）

        /// <summary>
        /// Adds a line to the DataTable bound to gdCheckSummary unless CheckSummary reports the
        /// content as already present or empty. The content, abnormity, memos and modify_by values
        /// are copied from every summarytemp row whose trimmed sum_content equals the content; if
        /// several match, the last one wins. The grid is refreshed even when nothing was added.
        /// </summary>
        private void AddSummaryRow(string content, string check_result_flag_name, string check_result_flag_id, string itemid, string memo)
        {

            DataTable dt = (DataTable)this.gdCheckSummary.DataSource;
            if (!CheckSummary(content))
            {
                DataRow row = dt.NewRow();
                for (int i = 0; i < summarytemp.Rows.Count; i++)
                {
                    if (summarytemp.Rows[i]["sum_content"].ToString().Trim() == content)
                    {
                        row["content"] = summarytemp.Rows[i]["content"].ToString();
                        row["abnormity"] = summarytemp.Rows[i]["abnormity"].ToString();
                        row["memos"] = summarytemp.Rows[i]["memos"].ToString();
                        row["modify_by"] = summarytemp.Rows[i]["modify_by"];
                    }
                }
                // An id of -1 marks a line that has no stored summary record yet.
                row["ks_sumary_detail_id"] = -1;
                row["sum_content"] = content;
                row["is_abnormity"] = check_result_flag_name;
                row["check_result_flag_id"] = check_result_flag_id;
                row["itemid"] = itemid;
                row["memo"] = memo;
                dt.Rows.Add(row);
            }//end if
            this.gdCheckSummary.RefreshDataSource();
        }

        /// <summary>
        /// Deletes every summary row linked to the given item id. Unlike the flag-name variant, it
        /// does not record the ids in delSummary.
        /// </summary>
        private void delSummaryByItemid(string itemid)
        {
            DataRow rowe;
            int row = gvCheckSummary.RowCount;
            for (int i = 0; i < row; i++)
            {
                rowe = GridClass.GetSelectRow(gvCheckSummary, i);
                if (rowe != null)
                {
                    if (rowe["itemid"].ToString().Equals(itemid))
                    {
                        gvCheckSummary.DeleteRow(i);
                        // After DeleteRow the next row moves into index i, so i is stepped back to
                        // examine that row too.
                        i--;
                    }
                }
            }
        }
        /// <summary>
        /// Deletes every summary row whose is_abnormity differs from the given flag name. Each
        /// deleted row's ks_sumary_detail_id is first queued in delSummary. A conversion failure is
        /// swallowed by the empty catch, and the row is still deleted.
        /// </summary>
        private void delSummaryBycheck_result_flag_Name(string check_result_flag_name)
        {
            DataRow rowe;
            int row = gvCheckSummary.RowCount;
            for (int i = 0; i < row; i++)
            {
                rowe = GridClass.GetSelectRow(gvCheckSummary, i);
                if (rowe != null)
                {
                    if (!rowe["is_abnormity"].ToString().Equals(check_result_flag_name))
                    {
                        try
                        {
                            this.delSummary.Add(StaticTool.ToInt(rowe["ks_sumary_detail_id"].ToString()));
                        }
                        catch { }
                        gvCheckSummary.DeleteRow(i);
                        i--;
                    }
                }
            }
        }
        /// <summary>
        /// An exact match, so a shorter new content is not reported as present when a longer line
        /// contains it. Empty content counts as present. Deleted rows are ignored.
        /// </summary>
        private bool CheckSummary(string content)
        {
            DataTable dt = (DataTable)this.gdCheckSummary.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (content == "" || row["sum_content"].ToString().Equals(content))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion
        #region Result操作（检查结果）
        /// <summary>
        /// Reads the focused gvCheckItem row, so an item must be focused. Only that row's flag name
        /// is lowered and trimmed; resultState is compared exactly as passed.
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


        #region
        private void listBoxControl1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 拼音码查询


        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Requeries on every keystroke. On tab 0, results are filtered by the pinyin text and
        /// wkid: for the focused item when items exist, otherwise for the whole department. On the
        /// other tab, summary templates are filtered instead. Convert.ToInt32 throws when KSNAMEID
        /// or item_id is not numeric.
        /// </summary>
        private void txtPym_TextChanged(object sender, EventArgs e)
        {
            if (this.gvCheckks.RowCount > 0)
            {
                Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                int ksnameid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                if (this.xtcXgmb.SelectedTabPageIndex == 0)
                {
                    if (this.gvCheckItem.RowCount > 0)
                    {
                        int itemid = Convert.ToInt32(this.gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                        this.gdItemResult.DataSource = bf.GetCheckItemResultByItemidAndPYM(itemid, wkid,
                            this.txtPym.Text.Trim());
                    }
                    else
                    {
                        this.gdItemResult.DataSource = bf.GetCheckItemResultByKsnameidAndPym(this.txtPym.Text.Trim(), wkid, ksnameid);
                    }
                }
                else
                {
                    this.gdSummary.DataSource = bf.GetCheckSummaryByKsNameidAndPYM(ksnameid, this.txtPym.Text.Trim(), wkid);
                }
             }
        }
        #endregion

        #region gvSummary的双击
        /// <summary>
        /// Template lines are added with an empty item id, so delSummaryByItemid called with a real
        /// item id never removes them.
        /// </summary>
        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (this.gvSummary.RowCount > 0)
            {
                this.AddSummaryRow(this.gvSummary.GetFocusedDataRow()["CONTENT"].ToString(),
                this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(),
                this.gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), ""
                , this.gvSummary.GetFocusedDataRow()["MEMO"].ToString());
            }
        }
        #endregion

        #region 双击删除些项目的科室小结
        /// <summary>
        /// Deletes the focused summary line. When isEditOtherCheck is false, a line is refused if
        /// modify_by is non-empty, is not the literal "modify_by" and differs from wkid. Summary
        /// ownership is therefore checked against wkid, while item ownership uses worker_name and
        /// workName.
        /// </summary>
        private void lstSummary_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gvCheckSummary.GetFocusedDataRow();
            if (row != null)
            {
                if (!isEditOtherCheck)
                {
                    if (!row["modify_by"].ToString().Trim().Equals("") && !row["modify_by"].ToString().Trim().Equals("modify_by")
                        && !row["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                    {
                        MessageBox.Show("此小结只能由账号编号为：" + row["modify_by"].ToString().Trim()
                                + "的医生修改！不能删除！", "提醒");
                        return;
                    }
                }
                // Any non-empty id is queued, including -1 from AddSummaryRow. delSummarystr
                // receives "content@id", for example "text@12". A non-numeric id throws inside the
                // try, is ignored, and the grid row is still removed.
                if (row["ks_sumary_detail_id"] != null && row["ks_sumary_detail_id"].ToString().Trim() != "")
                {
                    try
                    {
                        this.delSummary.Add(Convert.ToInt32(row["ks_sumary_detail_id"]));
                        this.delSummarystr.Add(row["sum_content"].ToString() + "@" + row["ks_sumary_detail_id"].ToString());


                    }
                    catch
                    {
                    }
                }

                if (this.gvCheckSummary.GetFocusedDataRow() != null)
                {
                    this.gvCheckSummary.DeleteRow(this.gvCheckSummary.FocusedRowHandle);
                }
            }
        }

        #endregion
      
        #region 保存按钮

        /// <summary>
        /// Runs only when items exist. A false result from InsertCheckItemValue means the user
        /// declined the prompt, so the form is not cleared. After a save, Clear runs and then an
        /// optional message read from a system parameter is shown; an empty parameter shows
        /// nothing. A validation failure thrown during saving arrives here as MyException and its s
        /// text is shown.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (this.gvCheckItem.RowCount > 0)
                {
                    if (!this.InsertCheckItemValue())
                    {
                        return;
                    }
                    this.Clear();
                    Query_sys_para_lstBF nbf = new Query_sys_para_lstBF();
                    string nstr = nbf.GET_TJLR_TanChuWenZi();
                    if (nstr.Equals(""))
                    {
                        return; 
                    }
                    MessageBox.Show(nstr, "提醒");
                }
            }
            catch (MyException de)
            {
                MessageBox.Show(de.s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region 保存操作

        /// <summary>
        /// Closing both editors first commits any cell still being edited to its DataRow, so
        /// validation and saving see the typed values.
        /// </summary>
        private bool InsertCheckItemValue()
        {
            bool _isAccess = true;
            this.gvCheckSummary.CloseEditor();
            this.gvCheckItem.CloseEditor();

            DataTable dt = (DataTable)this.gdCheckItems.DataSource;

            string notcheckItemStr = "";


            // Each non-empty result is validated against its result_type_id, and the first invalid
            // one throws, so nothing is written. Empty items are collected with a trailing
            // separator; for example, empty items A and B give "A | B | ".
            foreach (DataRow row in dt.Rows)
            {

                if (row["CHECK_RUSULT"].ToString().Trim() != "")
                {
                  if (this.ValidateCheckResult(row["CHECK_RUSULT"].ToString().Trim(), row["result_type_id"].ToString().Trim()))
                  { }else
                  {
                    throw new MyException("检查项目：" + row["item_name"].ToString().Trim()
                        + "，错误：检查描述格式不正确；提示：应输入的格式为：" + row["result_type_name"].ToString().Trim() + "，请确认后保存！");
                  }
                }
                else
                {
                    notcheckItemStr = notcheckItemStr + row["ITEM_NAME"].ToString().Trim() + " | ";
                }

                   
            }

      Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
      bool _isHint = false;
      _isHint=  bf.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();
      // The prompt appears only when this system parameter is true. Its default button is No, so
      // pressing Enter cancels the save and returns false before any update runs.
      if (_isHint)
      {       
        if (!notcheckItemStr.Trim().Equals(""))
        {
         DialogResult dr  = MessageBox.Show("您有" + notcheckItemStr + " 项目未填写结果，是否继续保存？"
          , "1", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); 
                if (dr == DialogResult.No)
                {
                    _isAccess=false;
                    return false;
                }
        
        }
      }
                // These run in this order only after validation and the prompt. _isAccess stays
                // true on this path.
                this.UpdateItem();
                this.UpDataSummary();
                this.Update_Tj_Tegist_Check_State_Id();
            return _isAccess;
        }

        /// <summary>
        /// Finds the registration by barcodes and uses the reg_id of its first row, so at least one
        /// row must come back. Each item row's comid is passed to the per-combination state update.
        /// The registration state is then set to 3 when GetKHWJKs returns rows for regid, and to 4
        /// otherwise.
        /// </summary>
        private void Update_Tj_Tegist_Check_State_Id()
        {
            Tj_check_itemBF bf = new Tj_check_itemBF();
            Tj_ClientCheckBF clientcheckbf = new Tj_ClientCheckBF();
            DataTable dt = (DataTable)this.gdCheckItems.DataSource;
            DataTable dtregist = new Tj_ClientCheckBF().GetTj_registByBarCode(barcodes);
            int regisid = StaticTool.ToInt(dtregist.Rows[0]["reg_id"]);
            foreach (DataRow row in dt.Rows)
            {
                bf.Upd_Tj_Pesion_meal_state(regisid, StaticTool.ToInt(row["comid"]));
            }
            string res = "";
            if (clientcheckbf.GetKHWJKs(regid).Rows.Count > 0)
            {
                bf.Dpd_tj_regist_check_state(3, this.regid, ref res, wkid);
            }
            else
            {
                bf.Dpd_tj_regist_check_state(4, this.regid, ref res, wkid);
            }
            // A non-empty res only shows a message. Nothing is thrown, so InsertCheckItemValue
            // still returns true.
            if (res != "")
            {
                MessageBox.Show(new MyException("20021", "保存体检信息失败！错误信息：修改登记状态失败！").s);
            }
            else if (res != "")
            {
                MessageBox.Show(new MyException("20022", "保存体检信息失败！错误信息：修改组合状态失败！").s);
            }


        }
        /// <summary>
        /// Compares the passed values with the row in checkitemDT that has the same item_id. Any
        /// difference in CHECKED, GIVEUP, result, error result or flag name returns true. An item
        /// id not found in the table returns false. Values are compared as strings, for example
        /// "True" against "False".
        /// </summary>
        private bool IsChangeCheckItemValue(string item_id, string checkResult,
               string Check_result_flag_name, string ischecked,
         string Is_giveup, string errresult)
        {
            for (int i = 0; i < this.checkitemDT.Rows.Count; i++)
            {
                if (this.checkitemDT.Rows[i]["item_id"].ToString() == item_id)
                {
                    if (this.checkitemDT.Rows[i]["CHECKED"].ToString() != ischecked)
                    { return true; }
                    if (this.checkitemDT.Rows[i]["GIVEUP"].ToString() != Is_giveup)
                    { return true; }
                    if (this.checkitemDT.Rows[i]["check_rusult"].ToString() != checkResult)
                    {
                        return true;
                    }
                    if (this.checkitemDT.Rows[i]["ERRRESLUT"].ToString() != errresult)
                    {
                        return true;
                    }
                    if (this.checkitemDT.Rows[i]["CHECK_RESULT_FLAG_NAME"].ToString() != Check_result_flag_name)
                    {
                        return true;
                    }
                }

            }

            return false;
        }

        /// <summary>
        /// Returns true unless checkSummaryDT holds a row whose sum_content exactly equals the
        /// text. The loop does not stop at a match, and an empty table returns true.
        /// </summary>
        private bool IsChangeCheckSummary(string summary)
        {
            bool isChange = true;
            for (int i = 0; i < this.checkSummaryDT.Rows.Count; i++)
            {

                if (this.checkSummaryDT.Rows[i]["sum_content"].ToString() == summary)
                {
                    isChange = false;
                }//end if

            }
            return isChange;
        }

        #endregion

        /// <summary>
        /// When the Get_TiJCheckisConnected parameter is false, the connection test result is
        /// overridden and the branch always proceeds. The tip text is read by passing -1 as the
        /// row. The department's summary templates are then loaded and tab 1 is selected, so later
        /// pinyin filtering targets gdSummary.
        /// </summary>
        private void gvCheckSummary_Click(object sender, EventArgs e)
        {
            if (this.gvCheckks.RowCount > 0)
            {
                Tools te = new Tools();

                bool isConn = te.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConn = true;
                }
                if (isConn == true)
                {
                    


                    if (this.gvCheckSummary.RowCount > 0)
                    {

                        string aaa = CommonAccess.GridClass.DeGetRowCellValue(gvCheckSummary, -1, "SUM_CONTENT");
                        ShowTipMsg(aaa);
                    }

                    int ksnameid = Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    this.gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(ksnameid,wkid);
                    this.xtcXgmb.SelectedTabPageIndex = 1;
                    this.txtBarcodeInfo.Focus();
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
        }

        /// <summary>
        /// Runs after each committed cell edit. The column branches are chosen by column Name, not
        /// FieldName. At the end, CR and LF are stripped from CHECK_RUSULT and ERRRESLUT, and the
        /// row is pushed back to the grid.
        /// </summary>
        private void gvCheckItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow drchangevalue = this.gvCheckItem.GetFocusedDataRow();
            // The same ownership rule as the double-click applies. Here the typed value is put
            // back and the method returns, so the column handling and final trimming are skipped.
            if (!isEditOtherCheck)
            {
                if (drchangevalue["CHECKED"].ToString().Equals("True"))
                {
                    if (!drchangevalue["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                    {
                        // A row added since the last AcceptChanges has no Original version. For
                        // such a row the typed value stays in place even though the message is
                        // shown.
                        if (drchangevalue.HasVersion(DataRowVersion.Original))
                        {
                            drchangevalue[e.Column.FieldName] = drchangevalue[e.Column.FieldName, DataRowVersion.Original];
                        }
                        MessageBox.Show("项目：" + drchangevalue["ITEM_NAME"].ToString() + "的内容只能由账号为："
                               + drchangevalue["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
                else
                {
                    drchangevalue["worker_name"] = workName.ToString();
                }
            }

            if (e.Column.Name == "GRIDCOLUMN7")
            {
                // The three flag names are left as they are. A typed code 1, 2 or 3 is mapped to
                // 正常, 异常 or 未知, and any other text becomes 未知. For example, typing "2" gives 异常.
                // CHECK_RESULT_FLAG_ID is not changed by this branch.
                if (drchangevalue["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "正常"
                   && drchangevalue["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "未知"
                   && drchangevalue["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "异常"

                    )
                {
                    if (drchangevalue["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "1"
                        || drchangevalue["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "2"
                        || drchangevalue["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "3")
                    {
                        if (drchangevalue["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "1")
                        {
                            drchangevalue["CHECK_RESULT_FLAG_NAME"] = "正常";
                        }
                        if (drchangevalue["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "2")
                        {
                            drchangevalue["CHECK_RESULT_FLAG_NAME"] = "异常";
                        }
                        if (drchangevalue["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "3")
                        {
                            drchangevalue["CHECK_RESULT_FLAG_NAME"] = "未知";
                        }


                    }
                    else
                    {
                        drchangevalue["CHECK_RESULT_FLAG_NAME"] = "未知";
                    }

                }


            }
            if (e.Column.Name == "gridColumn8")
            {

                // Emptying both texts puts the row back into the unchecked state with a blank flag
                // and state. Any other content marks the row checked and not given up.
                if (drchangevalue["CHECK_RUSULT"].ToString().Trim() == "" && drchangevalue["ERRRESLUT"].ToString().Trim() == "")
                {
                    drchangevalue["CHECKED"] = false;
                    drchangevalue["GIVEUP"] = false;
                    drchangevalue["CHECK_RESULT_FLAG_NAME"] = "";
                    drchangevalue["RESULT_STATE"] = "";
                    drchangevalue["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    drchangevalue["GIVEUP"] = false;
                    drchangevalue["CHECKED"] = true;
                }
            }

            if (e.Column.Name == "CHECK_RUSULT")
            {
                if (drchangevalue["CHECK_RUSULT"].ToString().Trim() == "" && drchangevalue["ERRRESLUT"].ToString().Trim() == "")
                {
                    drchangevalue["CHECKED"] = false;
                    drchangevalue["GIVEUP"] = false;
                    drchangevalue["CHECK_RESULT_FLAG_NAME"] = "";
                    drchangevalue["RESULT_STATE"] = "";
                    drchangevalue["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    drchangevalue["GIVEUP"] = false;
                    // An invalid value only shows a message. The text is kept and is rejected
                    // again when saving.
                    if (this.ValidateCheckResult(drchangevalue["CHECK_RUSULT"].ToString().Trim(), drchangevalue["result_type_id"].ToString().Trim()))
                    {

                        // When is_result_uncon is "1", any valid result is flagged 正常 without a
                        // range check.
                        if (drchangevalue["is_result_uncon"].ToString().Trim() == "1")
                        {
                            drchangevalue["CHECK_RESULT_FLAG_NAME"] = "正常";
                            drchangevalue["RESULT_STATE"] = "";
                        }
                        else
                        {
                            // For numeric type "3", DOWNANDUP is split on "-" into inclusive
                            // bounds. For example, with "3.5-5.5", a result of "4" is 正常 with flag
                            // id "1", "6" is 异常 with state ↑, and "3" is 异常 with state ↓. The
                            // give-up text and a range without two parts skip grading.
                            if (drchangevalue["result_type_id"].ToString().Trim() == "3")
                            {
                                string[] flage = new Tools().GetSplitString("-", drchangevalue["DOWNANDUP"].ToString());
                                if (flage.Length > 1 && drchangevalue["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim() != "自动放弃")
                                {
                                    decimal temresult = Convert.ToDecimal(drchangevalue["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    decimal tempflage1 = Convert.ToDecimal(flage[0].Trim());
                                    decimal tempflage2 = Convert.ToDecimal(flage[1].Trim());
                                    if (tempflage1 <= temresult && temresult <= tempflage2)
                                    {
                                        drchangevalue["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        drchangevalue["CHECK_RESULT_FLAG_ID"] = "1";
                                        drchangevalue["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        drchangevalue["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        drchangevalue["CHECK_RESULT_FLAG_ID"] = "2";
                                        if (tempflage1 > temresult)
                                        {
                                            drchangevalue["RESULT_STATE"] = "↓";
                                        }
                                        else
                                        {
                                            drchangevalue["RESULT_STATE"] = "↑";
                                        }
                                    }
                                }
                            }

                        }

                        drchangevalue["CHECKED"] = true;
                    }
                    else
                    {
                        MessageBox.Show("检查描述格式错误，请检查后输入！");
                    }
                }
            }
            // Ticking GIVEUP writes the give-up text and clears the flag and error result, and the
            // row still counts as checked. Unticking restores defaul_value with the 正常 flag and
            // flag id "1".
            if (e.Column.Name == "GIVEUP")
            {
                if ((bool)drchangevalue["GIVEUP"])
                {
                    drchangevalue["CHECKED"] = true;
                    drchangevalue["CHECK_RESULT_FLAG_NAME"] = "";
                    drchangevalue["RESULT_STATE"] = "";
                    drchangevalue["CHECK_RUSULT"] = "自动放弃";
                    drchangevalue["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    drchangevalue["CHECKED"] = true;
                    drchangevalue["CHECK_RESULT_FLAG_NAME"] = "正常";
                    drchangevalue["CHECK_RESULT_FLAG_ID"] = "1";
                    drchangevalue["RESULT_STATE"] = "";
                    drchangevalue["CHECK_RUSULT"] = drchangevalue["defaul_value"].ToString();
                    drchangevalue["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
            }

            // Reached by every path except the ownership rejection, so stored texts never keep
            // line breaks or surrounding spaces.
            drchangevalue["CHECK_RUSULT"] = drchangevalue["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            drchangevalue["ERRRESLUT"] = drchangevalue["ERRRESLUT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            this.gvCheckItem.UpdateCurrentRow();
        }


        /// <summary>
        /// Shared by cell editing and saving, so both accept the same input. Types "3" and "4" need
        /// checkZhengDecimal to return true or the exact give-up text. Every other type code,
        /// including an empty one, passes.
        /// </summary>
        private bool ValidateCheckResult(string value, string valueType)
        {


            switch (valueType)
            {
                case "3":
                    if ((new Tools().checkZhengDecimal(value)) || (value == "自动放弃"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case "4":
                    if (new Tools().checkZhengDecimal(value) || (value == "自动放弃"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                default:
                    return true;
            }
        }
    }
}
