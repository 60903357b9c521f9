/*
 * Handles result entry on the department check form. Double-clicking a result template writes its
 * text into the focused check item's CHECK_RUSULT and ERRRESLUT columns, and can add a summary
 * row. Summary rows come from templates or item results through AddSummaryRow, which skips exact
 * duplicates found by CheckSummary and copies extra fields from summarytemp. Removed summary rows
 * record their ids in delSummary for the later save. Saving runs InsertCheckItemValue: it
 * validates each item's result format, may ask before saving blank items, then calls UpdateItem,
 * UpDataSummary and Update_Tj_Tegist_Check_State_Id in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;

using CommonAccess;          //访问、调用CommonAccess类中的方法、属性等
using CheckUpBF;             //访问、调用CheckUpBF类中的方法、属性等
using CheckUpBE;            //访问、调用CheckUpBE类中的方法、属性等
using System.IO.Ports;
using CheckUpManager5;
using BarCodeReder;
using Websharp.Data;
using Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SignHelper;

namespace CheckUpManager5
{
    public partial class FrmKsCheck : DevExpress.XtraEditors.XtraForm
    {

        #region 检查结果填写
        //双击体检项目表格，把体检结果内容添加到光标位置
        private void gridView13_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens unless the template grid has rows. The focused template row supplies
            // the text and the focused check item row receives it.
            if (gvItemResult.RowCount > 0)
            {
              

                // The focused check item is the target; with no focused item the handler ends
                // before anything is written.
                DataRow currentrow = gvCheckItem.GetFocusedDataRow();
                if (currentrow == null)
                    return;
                // Ownership is enforced only when isEditOtherCheck is false. An item already
                // marked CHECKED may be changed only by the doctor named in worker_name. An
                // unchecked item is claimed for the current workName before any text is written.
                if (!isEditOtherCheck)
                {

                    if (currentrow["CHECKED"].ToString().Equals("True"))
                    {

                        if (!currentrow["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                        {
                            //不能完成保存时出错
                            currentrow.CancelEdit();
                            MessageBox.Show("项目：" + currentrow["ITEM_NAME"].ToString() + "的内容只能由账号为：" + currentrow["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                            return;
                    }
                    }
                    else
                    {
                        currentrow["worker_name"] = workName.ToString();
                    }
                }
                // Line breaks are stripped from the template result so that appended results stay
                // on one line. The description is only trimmed and keeps its inner breaks.
                string checkresult = gvItemResult.GetFocusedDataRow()["result"].ToString().Replace("\r", "").Replace("\n", "").Trim();
                string checkdescribe = gvItemResult.GetFocusedDataRow()["describe"].ToString().Trim();


                // When window_type_id is "3", a side prefix is put in front of the texts. For
                // radio text T and result R in the eye department, the result becomes T眼R, and an
                // empty description also becomes T眼R. For other departments head stays empty and
                // the texts are unchanged.
                if (currentrow["window_type_id"].ToString().Trim() == "3")
                {
                    // Assumes a focused department row with a numeric KSNAMEID; otherwise the
                    // conversion or row access throws.
                    int ksid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    string head = "";
                    // Each department id is looked up by name in the database on every
                    // double-click. The two checks are independent, so the later ENT check would
                    // overwrite the head if both ids matched.
                    if (ksid == new QueryBF().GetInt("select Get_ksid_ByName('眼科') from dual"))
                    {
                        head = radioGroup1.Text + "眼";
                    }
                    if (ksid == new QueryBF().GetInt("select Get_ksid_ByName('耳鼻喉科') from dual"))
                    {
                        head = radioGroup1.Text + "耳";
                    }
                    checkresult = head + checkresult;
                    if (checkdescribe.Trim() == "")
                    {
                        checkdescribe = checkresult;
                    }
                    else
                    {
                        checkdescribe = head + checkdescribe;
                    }
                }




                // The side selection is reset after its text was read above.
                radioGroup1.SelectedIndex = -1;
                // The template's flag name decides the mode through CheckResult. If the item
                // already has this flag name, the text is appended; otherwise the item's text is
                // replaced.
                string CHECK_RESULT_FLAG_NAME = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString();
                //当检查结果 描述都隐藏时，默认把检查结果放在检查描述内
                if (!gvItemResult.Columns["RESULT"].Visible || !gvItemResult.Columns["DESCRIBE"].Visible)
                {
                    if (!gvItemResult.Columns["RESULT"].Visible)
                    {
                        if (CheckResult(CHECK_RESULT_FLAG_NAME))
                        {
                            // The duplicate test is a substring test. A description already
                            // contained in the text, for example 正常 inside 基本正常, is not added
                            // again. An empty description always counts as contained, so it adds
                            // nothing.
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(checkdescribe))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    DataRow summaryrow1 = gvCheckItem.GetFocusedDataRow();

                                    summaryrow1["CHECK_RUSULT"] = summaryrow1["CHECK_RUSULT"] + "、" + checkdescribe;
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = checkdescribe;
                                }
                            }
                        }
                        else
                        {
                            // A different flag replaces the text with the description and clears
                            // ERRRESLUT.
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = checkdescribe;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                        }
                    }
                    else
                    {
                        if (!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Contains(checkresult))
                        {
                            if (gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Trim() != "")
                            {
                                DataRow summaryrow1 = gvCheckItem.GetFocusedDataRow();
                                summaryrow1["ERRRESLUT"] = summaryrow1["ERRRESLUT"] + "、" + checkresult;
                            }
                            else
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = checkresult;
                            }
                        }
                    }

                }
                else
                {


                    // Both columns visible. A matching flag appends to the existing texts; a
                    // different flag replaces them.
                    if (CheckResult(CHECK_RESULT_FLAG_NAME))
                    {

                        // Empty description: the result itself is appended to both CHECK_RUSULT
                        // and ERRRESLUT unless CHECK_RUSULT already contains it. With existing
                        // text, an empty result adds nothing.
                        if (checkdescribe.Trim() == "")
                        {
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(checkresult))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (checkresult != "")
                                    {
                                        // For department 10948 with window_type_id "2", the
                                        // separator 、 goes after the new text instead of before
                                        // it. Existing A plus result B gives AB、 here and A、B
                                        // elsewhere.
                                        if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            DataRow summaryrow = gvCheckItem.GetFocusedDataRow();
                                            summaryrow["CHECK_RUSULT"] = summaryrow["CHECK_RUSULT"] + checkresult + "、";
                                            summaryrow = gvCheckItem.GetFocusedDataRow();
                                            summaryrow["ERRRESLUT"] = summaryrow["ERRRESLUT"] + checkresult + "、";
                                        }
                                        else
                                        {
                                            DataRow summaryrow = gvCheckItem.GetFocusedDataRow();
                                            summaryrow["CHECK_RUSULT"] = summaryrow["CHECK_RUSULT"] + "、" + checkresult;
                                            summaryrow = gvCheckItem.GetFocusedDataRow();
                                            summaryrow["ERRRESLUT"] = summaryrow["ERRRESLUT"] + "、" + checkresult;
                                        }
                                    }
                                }
                                else
                                {
                                    // CHECK_RUSULT is blank, so the result is joined without a
                                    // separator. ERRRESLUT gets the result appended to whatever it
                                    // still holds, also without a separator.
                                    DataRow summaryrow = gvCheckItem.GetFocusedDataRow();
                                    summaryrow["CHECK_RUSULT"] = summaryrow["CHECK_RUSULT"] + checkresult;
                                    summaryrow = gvCheckItem.GetFocusedDataRow();
                                    summaryrow["ERRRESLUT"] = summaryrow["ERRRESLUT"] + checkresult;
                                }
                            }
                        }
                        else
                        {
                            // Non-empty description: it is appended to CHECK_RUSULT, and a
                            // non-empty result is appended to ERRRESLUT. Both steps are skipped
                            // when CHECK_RUSULT already contains the description.
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(checkdescribe))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                    {
                                        DataRow summaryrow = gvCheckItem.GetFocusedDataRow();
                                        summaryrow["CHECK_RUSULT"] = summaryrow["CHECK_RUSULT"] + checkdescribe + "、";
                                    }
                                    else
                                    {
                                        DataRow summaryrow = gvCheckItem.GetFocusedDataRow();
                                        summaryrow["CHECK_RUSULT"] = summaryrow["CHECK_RUSULT"] + "、" + checkdescribe;
                                    }
                                    if (checkresult != "")
                                    {
                                        if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            DataRow summaryrow1 = gvCheckItem.GetFocusedDataRow();
                                            summaryrow1["ERRRESLUT"] = summaryrow1["ERRRESLUT"] + checkresult + "、";
                                        }
                                        else {
                                            DataRow summaryrow1 = gvCheckItem.GetFocusedDataRow();
                                            summaryrow1["ERRRESLUT"] = summaryrow1["ERRRESLUT"] + "、" + checkresult;
                                        }
                                    }
                                    
                                }
                                else
                                {
                                    // CHECK_RUSULT is blank and takes the description directly.
                                    // ERRRESLUT may still hold text, so its separator is chosen by
                                    // whether it is empty.
                                    DataRow summaryrow = gvCheckItem.GetFocusedDataRow();
                                    summaryrow["CHECK_RUSULT"] = summaryrow["CHECK_RUSULT"] + checkdescribe;
                                    if (checkresult != "")
                                    {
                                        if (!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Equals(""))
                                        {
                                            if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                            {
                                                DataRow summaryrow1 = gvCheckItem.GetFocusedDataRow();
                                                summaryrow1["ERRRESLUT"] = summaryrow1["ERRRESLUT"] + checkresult + "、";
                                            }
                                            else
                                            {
                                                DataRow summaryrow1 = gvCheckItem.GetFocusedDataRow();
                                                summaryrow1["ERRRESLUT"] = summaryrow1["ERRRESLUT"] + "、" + checkresult;
                                            }
                                        }
                                        else
                                        {
                                            DataRow summaryrow1 = gvCheckItem.GetFocusedDataRow();
                                            summaryrow1["ERRRESLUT"] = summaryrow1["ERRRESLUT"] + checkresult;
                                        }
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // A different flag replaces the values. With an empty description the
                        // result fills both columns. Otherwise the description fills CHECK_RUSULT,
                        // and ERRRESLUT is replaced only by a non-blank result.
                        if (checkdescribe.Trim() == "")
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = checkresult;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = checkresult;
                        }
                        else
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = checkdescribe;
                            if (checkresult.Trim() != "")
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = checkresult;
                            }
                        }
                    }
                }
                // After any branch, the item takes the template's flag name and id and is marked
                // checked and not given up. The next double-click's CheckResult compares against
                // this flag name.
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"];
                gvCheckItem.GetFocusedDataRow()["check_result_flag_id"] = gvItemResult.GetFocusedDataRow()["check_result_flag_id"];
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = true;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                gvCheckItem.Columns["CHECK_RUSULT"].Width = gvCheckItem.Columns["CHECK_RUSULT"].Width + 1;

                // Only with autoSum "1" and template flag id "2" is the result copied into the
                // summary. A first summary row whose IS_ABNORMITY is 正常 is deleted first, unless
                // chkZJSummary is checked, so the new entry takes the place of a normal-only
                // summary.
                if (autoSum == "1")//写回小结
                {
                    if (gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString() == "2")//异常的
                    {
                        if (gvCheckSummary.RowCount > 0)
                        {
                            String abn = GridClass.DeGetRowCellValue(gvCheckSummary, 0, "IS_ABNORMITY");
                            if (abn == "正常")
                            {
                                if (!chkZJSummary.Checked)
                                {
                                    gvCheckSummary.DeleteRow(0);
                                }
                            }
                        }               
                        // The summary gets the prefixed result, not the description. It also gets
                        // the item's ITEM_ID, and the template row's column at index 6 as memo.
                        AddSummaryRow(checkresult, gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvItemResult.GetFocusedDataRow()["check_result_flag_id"].ToString(), gvCheckItem.GetFocusedDataRow()["ITEM_ID"].ToString(), gvItemResult.GetFocusedDataRow()[6].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Adds a row to the summary DataTable unless CheckSummary finds the same sum_content or
        /// the content is empty. The refresh runs either way. New rows get -1 as
        /// ks_sumary_detail_id in place of a stored id.
        /// </summary>
        private void AddSummaryRow(string content, string check_result_flag_name, string check_result_flag_id, string itemid, string memo)
        {

            DataTable dt = (DataTable)gdCheckSummary.DataSource;
            if (!CheckSummary(content))
            {

                DataRow NewRow = dt.NewRow();
                for (int i = 0; i < summarytemp.Rows.Count; i++)
                {
                    // Rows in summarytemp whose trimmed sum_content equals the content supply
                    // content, abnormity, memos and modify_by. If several rows match, the last
                    // one's values remain.
                    if (summarytemp.Rows[i]["sum_content"].ToString().Trim() == content)
                    {
                        NewRow["content"] = summarytemp.Rows[i]["content"].ToString();
                        NewRow["abnormity"] = summarytemp.Rows[i]["abnormity"].ToString();
                        NewRow["memos"] = summarytemp.Rows[i]["memos"].ToString();
                        NewRow["modify_by"] = summarytemp.Rows[i]["modify_by"];
                    }
                }
                NewRow["ks_sumary_detail_id"] = -1;
                NewRow["sum_content"] = content;
                NewRow["is_abnormity"] = check_result_flag_name;
                NewRow["check_result_flag_id"] = check_result_flag_id;
                NewRow["itemid"] = itemid;
                NewRow["memo"] = memo;

                dt.Rows.Add(NewRow);
            }

            gdCheckSummary.RefreshDataSource();

        }

        /// <summary>
        /// Deletes summary grid rows whose itemid equals the given id, addressing them by visible
        /// index. After a deletion j steps back, so the row that moved into slot j is tested next.
        /// </summary>
        private void delSummaryByItemid(string itemid)
        {
            int rowcount = gvCheckSummary.RowCount;
            for (int j = 0; j < rowcount; j++)
            {
                DataRow currentrow = GridClass.GetSelectRow(gvCheckSummary, j);
                if (currentrow != null)
                {
                    if (currentrow["itemid"].ToString().Equals(itemid))
                    {
                        gvCheckSummary.DeleteRow(j);
                        j--;
                    }
                }

            }
        }

        /// <summary>
        /// Keeps only summary rows whose is_abnormity equals the given name. Each other row has its
        /// detail id queued in delSummary before removal. A failed id conversion is ignored and the
        /// row is still removed.
        /// </summary>
        private void delSummaryBycheck_result_flag_Name(string check_result_flag_name)
        {
            int rowcount = gvCheckSummary.RowCount;
            for (int j = 0; j < rowcount; j++)
            {
                DataRow currentrow = GridClass.GetSelectRow(gvCheckSummary, j);
                if (currentrow != null)
                {
                    if (!currentrow["is_abnormity"].ToString().Equals(check_result_flag_name))
                    {
                        try
                        {
                            delSummary.Add(StaticTool.ToInt(currentrow["ks_sumary_detail_id"].ToString()));
                        }
                        catch
                        {
                        }

                        gvCheckSummary.DeleteRow(j);
                        j--;
                    }
                }
            }
        }
        /// <summary>
        /// 检查小结列表中是否包含某项
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private bool CheckSummary(string content)
        {
            DataTable dt = (DataTable)gdCheckSummary.DataSource;

            foreach (DataRow dr in dt.Rows)
            {
                // Fields of a row in the Deleted state cannot be read through the default row
                // version, so such rows are skipped instead of throwing.
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    // This is an exact match. A new summary whose text is part of an existing
                    // one is still added; empty content is not.
                    if (content == "" || dr["sum_content"].ToString().Equals(content))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 检查结果是否是所属状态
        /// 为了区分体检项目某检查状态是否之前保存过，如果保存过检查描述是从光标处逐渐添加。如果没保存过就直接是检查描述
        /// </summary>
        /// <param name="resultState">检查项目的状态</param>
        /// <returns></returns>
        private bool CheckResult(string resultState)
        {
            // The focused item's flag name is lowercased and trimmed, then compared exactly with
            // resultState as passed in.
            if (gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString().ToLower().Trim() == resultState)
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
        /// Every keystroke re-queries with the trimmed txtPym text. On tab 0 it loads item results
        /// for the focused item, or for the whole department when the item grid is empty. On any
        /// other tab it loads the department's summary templates.
        /// </summary>
        private void txtPym_TextChanged(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {
                Tj_ClientCheckBF checkItembf = new Tj_ClientCheckBF();
                int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                if (xtcXgmb.SelectedTabPageIndex == 0)
                {
                    if (gvCheckItem.RowCount > 0)
                    {
                        int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                        gdItemResult.DataSource = (DataTable)checkItembf.GetCheckItemResultByItemidAndPYM(itemid, wkid, txtPym.Text.Trim());
                    }
                    else
                    {
                        gdItemResult.DataSource = (DataTable)checkItembf.GetCheckItemResultByKsnameidAndPym(txtPym.Text.Trim(), wkid, ksnameid);
                    }


                }
                else
                {
                    gdSummary.DataSource = (DataTable)checkItembf.GetCheckSummaryByKsNameidAndPYM(ksnameid, txtPym.Text.Trim(), wkid);
                }
            }
        }

        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (gvSummary.RowCount > 0)
            {

                // The department lookup must return at least one row, since Rows[0] is read
                // directly.
                int ksid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                DataTable ksdt = new Xm_itemBF().GetDateByID(ksid);
                // When right_key_type_id is "3", the same side prefix as in result entry is put in
                // front of the template content. Either way the summary row gets an empty item id,
                // so delSummaryByItemid never removes it by item.
                if (ksdt.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
                {
                    string head = "";
                    if (ksid == new QueryBF().GetInt("select Get_ksid_ByName('眼科') from dual"))
                    {
                        head = radioGroup1.Text + "眼";
                    }
                    if (ksid == new QueryBF().GetInt("select Get_ksid_ByName('耳鼻喉科') from dual"))
                    {
                        head = radioGroup1.Text + "耳";
                    }
                    AddSummaryRow(head + gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", gvSummary.GetFocusedDataRow()["MEMO"].ToString());
                }
                else
                {
                    AddSummaryRow(gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", gvSummary.GetFocusedDataRow()["MEMO"].ToString());
                }

            }
        }


       /// <summary>
       /// 列除事务类检查小结中的项目
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void lstSummary_DoubleClick(object sender, EventArgs e)
        {
            // Deletes the focused summary row. With isEditOtherCheck false, a row whose modify_by
            // holds another wkid is refused. An empty modify_by or the literal text modify_by
            // counts as unowned. Ownership is compared with wkid here, not with workName as for
            // items.
            DataRow currentrow = gvCheckSummary.GetFocusedDataRow();
            if (currentrow != null)
            {
                if (!isEditOtherCheck)
                {
                    if  (!currentrow["modify_by"].ToString().Trim().Equals("") && !currentrow["modify_by"].ToString().Trim().Equals("modify_by")
                        && !currentrow["modify_by"].ToString().Trim().Equals(wkid.ToString().Trim()))
                    {
                        MessageBox.Show("此小结只能由账号编号为：" + currentrow["modify_by"].ToString().Trim() + "的医生修改！不能删除！", "提醒");
                        return;
                    }
                }
            
                // Rows created by AddSummaryRow carry -1, so they too are queued: delSummary gets
                // -1, and delSummarystr gets entries in the form content@id, for example 血压偏高@-1.
                // A conversion failure is swallowed and the row is still removed.
                if (currentrow["ks_sumary_detail_id"] != null
                    && currentrow["ks_sumary_detail_id"].ToString().Trim() != "")
                {
                    try
                    {
                        delSummary.Add(Convert.ToInt32(currentrow["ks_sumary_detail_id"]));
                        delSummarystr.Add(currentrow["sum_content"].ToString() + "@" + currentrow["ks_sumary_detail_id"].ToString());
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
        /// 添加记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without check item rows nothing is saved. A MyException shows its s text and any
            // other exception its message. Either way the exception skips Clear, so the entries
            // stay on the form.
            try
            {
                if (gvCheckItem.RowCount > 0)
                {
                    if (!InsertCheckItemValue())
                        return;
                    // The form is cleared only after a save that did not throw. A declined prompt
                    // returns before Clear, so the entered results stay.
                    Clear();
                    Query_sys_para_lstBF qsysbf = new Query_sys_para_lstBF();

                    // After a successful save, a message text from the system parameters is shown;
                    // an empty text shows nothing.
                    string msgBox = qsysbf.GET_TJLR_TanChuWenZi();
                    if (msgBox.Equals(""))
                        return;

                    MessageBox.Show(msgBox, "提醒");
                }
            }
            catch (CheckUpBF.MyException myex)
            {
                MessageBox.Show(myex.s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// 保存检查项目检查结果
        /// </summary>
        private bool InsertCheckItemValue()
        {
            bool ischecked = true;
            // Closing the editors commits in-cell edits to the bound rows before they are read for
            // validation and saving.
            gvCheckSummary.CloseEditor();
            gvCheckItem.CloseEditor();
            string uncheck = "";


            DataTable dt = (DataTable)gdCheckItems.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    // The first non-blank result whose format fails ValidateCheckResult throws
                    // MyException and stops the save before any update runs.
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
                    // Blank items are gathered as name followed by " | ", for example 身高 | 体重 | ,
                    // for the confirmation prompt.
                    uncheck = uncheck + dr["ITEM_NAME"].ToString().Trim() + " | ";
                }
            }

            CheckUpBF.Query_sys_para_lstBF qsysbf1 = new CheckUpBF.Query_sys_para_lstBF();
            bool bok = false;
            bok = qsysbf1.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();


            // The prompt for blank items appears only when this system parameter returns true;
            // otherwise blank items are saved without asking. Declining returns false, and the
            // caller then skips Clear.
            if (bok)
            {
                if (!uncheck.Trim().Equals(""))
                {
                    DialogResult dr1 = MessageBox.Show("您有" + uncheck + " 项目未填写结果，是否继续保存？", "1", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr1 == DialogResult.No)
                    {
                        ischecked = false;
                        return false;
                    }
                }
            }

            // Items, summary and registration state are written in this order. ischecked is still
            // true when this point is reached.
            UpdateItem();
            UpDataSummary();
            Update_Tj_Tegist_Check_State_Id();

            return ischecked;
        }






        /// <summary>
        /// Calls Upd_Tj_Pesion_meal_state once per item row, so a comid shared by several items is
        /// updated once for each of them. It then sets registration state 3 when GetKHWJKs returns
        /// rows for regid, and 4 otherwise.
        /// </summary>
        private void Update_Tj_Tegist_Check_State_Id()
        {

            CheckUpBF.Tj_check_itemBF tj_check_itemBF_obj = new CheckUpBF.Tj_check_itemBF();
            CheckUpBF.Tj_ClientCheckBF Tj_ClientCheckBF_obj = new CheckUpBF.Tj_ClientCheckBF();
            string err_msg = "";
            DataTable dt = (DataTable)gdCheckItems.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                tj_check_itemBF_obj.Upd_Tj_Pesion_meal_state(regid, StaticTool.ToInt(dr["comid"]));
            }
            DataTable khwjdt = Tj_ClientCheckBF_obj.GetKHWJKs(regid);
            if (khwjdt.Rows.Count > 0)
            {
                tj_check_itemBF_obj.Dpd_tj_regist_check_state(3, regid, ref err_msg, wkid);
            }
            else
            {
                tj_check_itemBF_obj.Dpd_tj_regist_check_state(4, regid, ref err_msg, wkid);
            }

            // A non-empty err_msg only shows the registration-state failure. The method returns
            // normally, so the caller still clears the form.
            if (err_msg != "")
            {
                MessageBox.Show(new MyException("20021", "保存体检信息失败！错误信息：修改登记状态失败！").s);
                return;
            }
            else if (err_msg != "")
            {
                MessageBox.Show(new MyException("20022", "保存体检信息失败！错误信息：修改组合状态失败！").s);
                return;
            }

        }
       
        /// <summary>
        /// 判断项目是否被更改
        /// </summary>
        /// <param name="item_id"></param>
        /// <param name="checkResult"></param>
        /// <param name="Check_result_flag_name"></param>
        /// <param name="ischecked"></param>
        /// <param name="Is_giveup"></param>
        /// <returns></returns>
        private bool IsChangeCheckItemValue(string item_id, string checkResult, string Check_result_flag_name, string ischecked, string Is_giveup, string errresult)
        {
            // Compares the given values with the checkitemDT row that has the same item_id. It
            // returns true at the first field that differs among CHECKED, GIVEUP, check_rusult,
            // ERRRESLUT and the flag name. It returns false when all are equal or no row has that
            // item_id. Values are compared as strings, so ischecked must arrive as "True" or
            // "False".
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
        /// Returns true when no row of checkSummaryDT has exactly this sum_content, so the summary
        /// text counts as new; an exact match anywhere gives false.
        /// </summary>
        private bool IsChangeCheckSummary(string summary)
        {
            bool isNewdata = true;
            for (int i = 0; i < checkSummaryDT.Rows.Count; i++)
            {
                if (checkSummaryDT.Rows[i]["sum_content"].ToString() == summary)
                {
                    isNewdata = false;
                }
            }
            return isNewdata;
        }

        private void gvCheckSummary_Click(object sender, EventArgs e)
        {
            // The connection test is overridden to true when Get_TiJCheckisConnected returns
            // false, so only an enabled check can block with the network message.
            if (gvCheckks.RowCount > 0)
            {
                Tools tls = new Tools();
                bool isConnect = tls.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected()) {
                    isConnect = true;
                }
                if (isConnect)
                {
                    if (gvCheckSummary.RowCount > 0)
                    {
                        string sum = GridClass.DeGetRowCellValue(gvCheckSummary, -1, "SUM_CONTENT");
                        ShowTipMsg(sum);
                    }
                    // Loads the department's summary templates and switches to tab 1, so later
                    // txtPym typing filters summaries instead of item results.
                    int ksnameid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(ksnameid, wkid);
                    xtcXgmb.SelectedTabPageIndex = 1;
                    DataTable ksdt = new Xm_itemBF().GetDateByID(ksnameid);


                    // Both panels are shown only when right_key_type_id is "3", the same case in
                    // which gvSummary_DoubleClick adds a side prefix from radioGroup1.
                    if (ksdt.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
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
