/*
 * Handles the doctor's result-entry actions on this form: picking a result or summary template
 * with a double-click, removing summary rows, filtering templates by a typed code, and saving. A
 * double-click on a result template merges its texts into the focused check item's CHECK_RUSULT
 * and ERRRESLUT columns, and summary templates become rows of the table bound to gdCheckSummary.
 * Removed summary ids are collected in delSummary and delSummarystr for the save step. Saving
 * validates every item, may ask for confirmation, then runs UpdateItem, UpDataSummary and the
 * registration-state update in that order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CommonAccess;



namespace CheckUpManager5
{
    #region .  结果关键字简写实现 .
    public partial class FrmMZKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region . 检查项目显示行双击事件 .
        /// <summary>
        /// Merges the focused result template (gvItemResult) into the focused check item
        /// (gvCheckItem). Nothing happens unless both grids have a row. Whether the text is
        /// appended or replaces the old result depends on which result-grid columns are visible and
        /// on CheckResult, which tests whether the item's current flag equals the template's flag.
        /// </summary>
        private void gridView13_DoubleClick(object sender, EventArgs e)
        {
            if (gvItemResult.RowCount > 0 && gvCheckItem.GetFocusedDataRow() != null)
            {
                DataRow dr = gvCheckItem.GetFocusedDataRow();

                #region  client_check_item表，由于被其他课室需要会涉及到数据的修改，这里应当做添加控制，由引起修改的课室负责相应的修改

                // Ownership guard, skipped when isEditOtherCheck is set. An item already marked
                // CHECKED may only be changed by the doctor stored in worker_name. An unchecked
                // item is claimed by writing the current workName into it.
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

                #endregion


                // value is the short result with line breaks removed, so joined results stay on
                // one line. value2 is the longer description; either may be empty.
                string value = gvItemResult.GetFocusedDataRow()["result"].ToString().Replace("\r", "").Replace("\n","").Trim();
                string value2 = gvItemResult.GetFocusedDataRow()["describe"].ToString().Trim();

                #region  子项为双目视力时  加上眼耳标示
                // For window type "3" both texts get a side prefix: the radioGroup1 text plus "眼"
                // or "耳", chosen by comparing the department id with the ids the database returns
                // for those two department names. For any other department the prefix stays empty.
                // If the description is empty, it takes the prefixed short result instead.
                if (gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "3")
                {
                    int intKsId = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    string biaoshi = "";
                    if (intKsId == new QueryBF().GetInt("select Get_ksid_ByName('眼科') from dual"))
                    {
                        biaoshi = radioGroup1.Text + "眼";
                    }
                    if (intKsId == new QueryBF().GetInt("select Get_ksid_ByName('耳鼻喉科') from dual"))
                    {

                        biaoshi = radioGroup1.Text + "耳";
                    }

                    value = biaoshi + value;
                    if (value2.Trim() == "")
                    {
                        value2 = value;
                    }
                    else
                    {
                        value2 = biaoshi + value2;
                    }
                }
                // The side selection is cleared after every double-click, so each pick needs the
                // side chosen again.
                radioGroup1.SelectedIndex = -1;
                #endregion

                string Is_abnormity = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString();

                // Branch when at least one text column is hidden. A hidden RESULT column means
                // only the description is merged into CHECK_RUSULT. Otherwise DESCRIBE is the
                // hidden one, and only the short result is merged into ERRRESLUT.
                if (!gvItemResult.Columns["RESULT"].Visible || !gvItemResult.Columns["DESCRIBE"].Visible)
                {
                    if (!gvItemResult.Columns["RESULT"].Visible)
                    {
                        // Same flag: value2 is appended with "、" unless the text already contains
                        // it. Example: "A" plus "B" gives "A、B", and picking "B" again changes
                        // nothing. A different flag replaces the result and clears ERRRESLUT.
                        if (CheckResult(Is_abnormity))
                        {
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(value2))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + "、" + value2;
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = value2;
                                }
                            }
                        }
                        else
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = value2;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = "";
                        }
                    }
                    else
                    {
                        // The abnormal-result column is appended without regard to flags. This is
                        // a substring test, so "B" is not added when "AB" is already present.
                        if (!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Contains(value))
                        {
                            if (gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Trim() != "")
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + "、" + value;
                            }
                            else
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = value;
                            }
                        }

                    }
                }
                else
                {
                    // Both columns visible and the flag unchanged: CHECK_RUSULT and ERRRESLUT grow
                    // together. When checkedKsNameid is 10948 and window type is "2", the
                    // separator is put after each text instead of before. Example: "A" plus "B"
                    // gives "AB、" there and "A、B" otherwise.
                    if (CheckResult(Is_abnormity))
                    {
                        // With no description, the short result feeds both columns. An empty short
                        // result adds nothing when a result already exists.
                        if (value2.Trim() == "")
                        {
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(value))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (value != "")
                                    {
                                        if (Convert.ToInt32(checkedKsNameid) == 10948&&gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim()=="2")      //医生将普通的视力描述转换成复姓的形式
                                        {
                                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + value + "、";
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + value + "、";
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + "、" + value;
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + "、" + value;
                                        }



                                    }
                                }
                                else
                                {
                                    // CHECK_RUSULT is empty here, so both columns simply receive
                                    // the short result without a separator.
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + value;
                                    gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + value;
                                }
                            }
                        }
                        else
                        {
                            if (!gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Contains(value2))
                            {
                                if (gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"].ToString().Trim() != "")
                                {
                                    if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                    {
                                        gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + value2 + "、";
                                    }
                                    else
                                    {
                                        gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + "、" + value2;
                                    }

                                    if (value != "")
                                    {

                                        if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + value + "、";
                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + "、" + value;
                                        }

                                    }
                                }
                                else
                                {
                                    gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] + value2;
                                    if (value != "")
                                    {
                                        // ERRRESLUT can already hold text even though CHECK_RUSULT
                                        // was empty, so the separator is decided from ERRRESLUT's
                                        // own content.
                                        if (!gvCheckItem.GetFocusedDataRow()["ERRRESLUT"].ToString().Equals(""))
                                        {
                                            if (Convert.ToInt32(checkedKsNameid) == 10948 && gvCheckItem.GetFocusedDataRow()["window_type_id"].ToString().Trim() == "2")
                                            {
                                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + value + "、";
                                            }
                                            else
                                            {
                                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + "、" + value;
                                            }

                                        }
                                        else
                                        {
                                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] + value;
                                        }

                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        if (value2.Trim() == "")
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = value;
                            gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = value;
                        }
                        else
                        {
                            gvCheckItem.GetFocusedDataRow()["CHECK_RUSULT"] = value2;
                            if (value.Trim() != "")
                            {
                                gvCheckItem.GetFocusedDataRow()["ERRRESLUT"] = value;
                            }

                        }
                    }
                }
                // After any merge, the item takes the template's flag and is marked checked and
                // not given up. The column width grows by one on every double-click to make the
                // grid repaint.
                gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"] = gvItemResult.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"];
                gvCheckItem.GetFocusedDataRow()["check_result_flag_id"] = gvItemResult.GetFocusedDataRow()["check_result_flag_id"];
                gvCheckItem.GetFocusedDataRow()["CHECKED"] = true;
                gvCheckItem.GetFocusedDataRow()["GIVEUP"] = false;
                gvCheckItem.Columns["CHECK_RUSULT"].Width = gvCheckItem.Columns["CHECK_RUSULT"].Width + 1; //增加控件刷新
            }
        }


        #endregion

        /// <summary>
        /// Adds a summary row to the table bound to gdCheckSummary unless CheckSummary reports it
        /// as a duplicate or as empty content. Display fields come from any summarytemp row whose
        /// trimmed sum_content equals content; if several rows match, the last one wins. The id -1
        /// marks the row as not yet stored. The grid is refreshed even when nothing was added.
        /// </summary>
        private void AddSummaryRow(string content, string check_result_flag_name, string check_result_flag_id, string itemid, string memo)
        {
            DataTable dt = (DataTable)gdCheckSummary.DataSource;
            if (!CheckSummary(content))
            {
                DataRow dr = dt.NewRow();
                for (int i = 0; i < summarytemp.Rows.Count; i++)
                {
                    if (summarytemp.Rows[i]["sum_content"].ToString().Trim()== content)
                    {
                        dr["content"] = summarytemp.Rows[i]["content"].ToString();
                        dr["abnormity"] = summarytemp.Rows[i]["abnormity"].ToString();
                        dr["memos"] = summarytemp.Rows[i]["memos"].ToString();
                        dr["modify_by"] =  summarytemp.Rows[i]["modify_by"];
                    }
                }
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
        /// Removes every summary row whose itemid equals the argument. After a delete the index is
        /// stepped back, so the row that moved into the freed slot is checked too.
        /// </summary>
        private void delSummaryByItemid(string itemid)
        {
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

        /// <summary>
        /// Removes every summary row whose is_abnormity differs from the given flag name and
        /// records each removed id in delSummary. A row whose id cannot be converted is still
        /// removed, just without being recorded.
        /// </summary>
        private void delSummaryBycheck_result_flag_Name(string check_result_flag_name)
        {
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



        /// <summary>
        /// This is an exact test over rows not marked deleted. With "AB" present, adding "A" or
        /// "ABC" is not refused; empty content is.
        /// </summary>
        private bool CheckSummary(string content)
        {
            DataTable dt = (DataTable)gdCheckSummary.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                // Rows already marked Deleted are skipped, because reading the current values of a
                // deleted DataRow throws.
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

        #region   工具方法组

        /// <summary>
        /// True when the focused check item's flag name, lower-cased and trimmed, equals
        /// resultState. resultState is compared as given. Example: item flag " Normal" matches
        /// "normal" but not "Normal".
        /// </summary>
        private bool CheckResult(string resultState)
        {
            if (gvCheckItem.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString().ToLower().Trim() == resultState)
            {
                return true;
            }
            return false;
        }
        #endregion

        private void listBoxControl1_Click(object sender, EventArgs e)
        {
        }
        #region . 拼音码  快捷实现 .
        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Refilters the template grids on every keystroke using the trimmed code text, wkid and
        /// the focused department. On tab 0 it loads result templates: for the focused item if
        /// gvCheckItem has rows, otherwise for the whole department. On any other tab it loads
        /// summary templates.
        /// </summary>
        private void txtPym_TextChanged(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {
                Tj_ClientCheckBF tBLL = new Tj_ClientCheckBF();
                int ksid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                if (xtcXgmb.SelectedTabPageIndex == 0)//结果
                {
                    if (gvCheckItem.RowCount > 0)//当前项目结果
                    {
                        int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                        gdItemResult.DataSource = tBLL.GetCheckItemResultByItemidAndPYM(itemid,wkid, txtPym.Text.Trim());
                    }
                    else//所有结果
                    {
                        gdItemResult.DataSource = tBLL.GetCheckItemResultByKsnameidAndPym(txtPym.Text.Trim(),wkid, ksid);
                    }
                }
                else//小结
                {
                    gdSummary.DataSource = tBLL.GetCheckSummaryByKsNameidAndPYM(ksid, txtPym.Text.Trim(),wkid);
                }
            }
        }


        #endregion



        #region .  小结双击事件 .
        /// <summary>
        /// Adds the focused summary template to the summary list with an empty itemid. The
        /// department's first row from GetDateByID must exist, since its right_key_type_id decides
        /// the path. Type "3" prefixes the content with the eye or ear side in the same way as the
        /// result double-click.
        /// </summary>
        private void gvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (gvSummary.RowCount > 0)
            {
                int ksid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                DataTable dt = new Xm_itemBF().GetDateByID(ksid);
                if (dt.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
                {
                    string biaoshi = "";

                    if (ksid == new QueryBF().GetInt("select Get_ksid_ByName('眼科') from dual"))
                    {
                        biaoshi = radioGroup1.Text + "眼";
                    }
                    if (ksid == new QueryBF().GetInt("select Get_ksid_ByName('耳鼻喉科') from dual"))
                    {

                        biaoshi = radioGroup1.Text + "耳";
                    }

                    AddSummaryRow(biaoshi + gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(), "", gvSummary.GetFocusedDataRow()["MEMO"].ToString());
                }
                else
                {
                    AddSummaryRow(gvSummary.GetFocusedDataRow()["CONTENT"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_NAME"].ToString(), gvSummary.GetFocusedDataRow()["CHECK_RESULT_FLAG_ID"].ToString(),"",gvSummary.GetFocusedDataRow()["MEMO"].ToString());                
                }
            }
        }


        #endregion

        #region .  小结listbox双击事件 .
        /// <summary>
        /// Deletes the focused summary row. When other-department editing is off, a row whose
        /// modify_by is non-empty, not the literal text "modify_by" and different from wkid is
        /// refused.
        /// </summary>
        private void lstSummary_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gvCheckSummary.GetFocusedDataRow();//当前小结行

            #region  小结：client_check_summary_detail，由于被其他课室需要会涉及到数据的修改，这里应当做添加控制，由引起修改的课室负责相应的修改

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

                // Before removal the row's id goes into delSummary, and "content@id" goes into
                // delSummarystr, for the save step. Rows added by AddSummaryRow carry -1, which
                // converts and is recorded as well. Ids that fail to convert are silently left
                // out.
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
            #endregion


        }
        #endregion

        #region . 保存检查、检验结果 .
        /// <summary>
        /// Save button handler. It does nothing with an empty item list. Clear and the configured
        /// completion message only run after InsertCheckItemValue reports success. A MyException
        /// shows its own text and any other exception shows its message, so a failed save leaves
        /// the form as it was.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gvCheckItem.RowCount <= 0)
                {
                    return;
                }
                if (!InsertCheckItemValue())
                {
                    return;
                }
                Clear();
                #region . 完成该项后，返回标识 .
                Query_sys_para_lstBF spBLL = new Query_sys_para_lstBF();
                string info = spBLL.GET_TJLR_TanChuWenZi();
                if (!info.Equals(""))
                {
                    MessageBox.Show(info, "提醒");
                }
                #endregion
            }
            catch (MyException m)
            {
                System.Windows.Forms.MessageBox.Show(m.s);
            }
            catch (Exception te)
            {
                System.Windows.Forms.MessageBox.Show(te.Message);
            }
        }
       
        /// <summary>
        /// CloseEditor is called on both grids first, so a cell still being edited is written into
        /// its DataRow before the rows are read.
        /// </summary>
        private bool InsertCheckItemValue()
        {
            bool isSaved = true;
            gvCheckSummary.CloseEditor();
            gvCheckItem.CloseEditor();

            DataTable checkitemDT = (DataTable)gdCheckItems.DataSource;
            string NotWrite = "";
            // Items with an empty result are only collected by name, as "A | B | ". Every
            // non-empty result must pass ValidateCheckResult for its result_type_id. The first
            // failure throws before anything is written.
            foreach (DataRow ldr in checkitemDT.Rows)
            {
                if (!(ldr["CHECK_RUSULT"].ToString().Trim() != ""))
                {
                    NotWrite = NotWrite + ldr["ITEM_NAME"].ToString().Trim() + " | ";
                    continue;
                }
                if (!ValidateCheckResult(ldr["CHECK_RUSULT"].ToString().Trim(), ldr["result_type_id"].ToString().Trim()))//检查检验值类型
                {
                    throw new MyException("检查项目：" + ldr["item_name"].ToString().Trim() + "，错误：检查描述格式不正确；提示：应输入的格式为：" + ldr["result_type_name"].ToString().Trim() + "，请确认后保存！");
                }
            }
            Query_sys_para_lstBF spBLL = new Query_sys_para_lstBF();
            bool isShaXinDangGongzuoJinDu = false;
            isShaXinDangGongzuoJinDu = spBLL.Get_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu();
            // The confirmation about unfilled items is only asked when the system parameter is on.
            // Otherwise unfilled items are saved without a prompt. Answering No is the only path
            // that returns false.
            if (isShaXinDangGongzuoJinDu)
            {
                if (!NotWrite.Trim().Equals(""))
                {
                    DialogResult result = MessageBox.Show("" + "您有" + NotWrite + " 项目未填写结果，是否继续保存？", "1", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.No)
                    {
                        isSaved = false;
                        return false;
                    }
                }
            }
            // UpdateItem, UpDataSummary and the state update run in this order. Once they start,
            // the method returns true.
            UpdateItem();//更新医生界面
            UpDataSummary();//更新小结
            Update_Tj_Tegist_Check_State_Id();//变更指引单状态---主线程
            return isSaved;
        }

        /// <summary>
        /// 变更指引单状态
        /// </summary>
        private void Update_Tj_Tegist_Check_State_Id()
        {
            Tj_check_itemBF t_tj_pesion_mealBll = new Tj_check_itemBF();



            Tj_ClientCheckBF clientCheck = new Tj_ClientCheckBF();
            string log = "";
            DataTable checkitemDT = (DataTable)gdCheckItems.DataSource;
            foreach (DataRow dr
                        in checkitemDT.Rows)
            {
                t_tj_pesion_mealBll.Upd_Tj_Pesion_meal_state(regid, StaticTool.ToInt(dr["comid"]));
            }
            if (clientCheck.GetKHWJKs(regid).Rows.Count > 0)
            {
                t_tj_pesion_mealBll.Dpd_tj_regist_check_state(3, regid, ref log, wkid);
            }
            else
            {
                t_tj_pesion_mealBll.Dpd_tj_regist_check_state(4, regid, ref log, wkid);
            }
            if (log != "")
            {
                MessageBox.Show(new MyException("20021", "保存体检信息失败！" + "错误信息：修改登记状态失败！").s);
            }
            else if (log != "")
            {
                MessageBox.Show(new MyException("20022", "保存体检信息失败！" + "错误信息：修改组合状态失败！").s);
            }
        }

        /// <summary>
        /// 判断此操作是否为更改检查项目信息
        /// </summary>
        /// <returns> 
        /// true :更改过     false:没有更改
        /// </returns>
        private bool IsChangeCheckItemValue(string item_id,string checkResult, string Check_result_flag_name, string ischecked, string Is_giveup, string errresult)
        {
            for (int i = 0; i < checkitemDT.Rows.Count; i++)//遍历集合查看指定项目中的是否添加过结果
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
        /// True when no row of checkSummaryDT has exactly this sum_content. In other words, the
        /// summary text counts as new.
        /// </summary>
        private bool IsChangeCheckSummary(string summary)
        {
            bool isUpdate = true;
            for (int i = 0; i < checkSummaryDT.Rows.Count; i++)//遍历集合查看指定项目中的是否添加过结果
            {
                if (checkSummaryDT.Rows[i]["sum_content"].ToString()== summary)
                {
                    isUpdate = false;
                }
            }
            return isUpdate;
        }
        #endregion

        #region  小结区域的 .
        #region .  小结列表单击事件 .

        /// <summary>
        /// Opens summary-template mode for the focused department. A connection test only blocks
        /// the action when the Get_TiJCheckisConnected parameter is on; with it off, the action
        /// always proceeds.
        /// </summary>
        private void gvCheckSummary_Click(object sender, EventArgs e)
        {
            if (gvCheckks.RowCount > 0)
            {
                Common.Tools UseTools = new Common.Tools();
                bool isConnected = UseTools.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }

                if (isConnected)
                {
                    if (gvCheckSummary.RowCount > 0)
                    {
                        // Shows a tip for the focused summary's content, loads the department's
                        // summary templates and switches to tab 1. Tab 1 is what makes
                        // txtPym_TextChanged search summaries instead of results.
                        string content = GridClass.DeGetRowCellValue(gvCheckSummary, -1, "SUM_CONTENT");
                        ShowTipMsg(content);
                    }
                    int ksid = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(ksid, wkid);
                    xtcXgmb.SelectedTabPageIndex = 1;
                    DataTable xm = new Xm_itemBF().GetDateByID(ksid);
                    // Both split panels are shown only for departments whose right_key_type_id is
                    // "3", the same type that gets the eye or ear prefix in gvSummary_DoubleClick.
                    if (xm.Rows[0]["right_key_type_id"].ToString().Trim() == "3")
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
        #endregion
        #endregion
    }
    #endregion
}
