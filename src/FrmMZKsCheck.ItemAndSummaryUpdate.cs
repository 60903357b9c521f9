/*
 * Handles a clinic doctor's editing and saving of department check results for one registration.
 * gvCheckItem_CellValueChanged cleans up the focused item row after each edit: it enforces row
 * ownership, maps flag codes, checks numeric results against their range and handles give-up.
 * ValidateCheckResult supports that handler. UpdateItem writes item rows through Tj_check_itemBF
 * and may first clear the lab-side rows for the barcode. UpDataSummary rebuilds the department
 * summary and its detail lines. The barcode key handler and department click handler start or
 * switch checks, sharing checkedKsNameid, regid, wkid, workName, isEditOtherCheck and tempbarcode
 * with the rest of the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBF;
using CheckUpBE;
using Common;
using DevExpress.XtraBars;
using CommonAccess;
using DevExpress.XtraEditors.Repository;

namespace CheckUpManager5
{
    /// <summary>
    /// 门诊医生检查界面
    /// </summary>
    public partial class FrmMZKsCheck : XtraForm
    {
        //处理检查项目表格中的选择框改变事件
        private void gvCheckItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The handler reads the focused row rather than e.RowHandle, so it assumes the edited
            // cell belongs to the focused row.
            DataRow dr = gvCheckItem.GetFocusedDataRow();
            // When isEditOtherCheck is false, a row already marked CHECKED may only be changed by
            // the doctor named in worker_name. An unchecked row is claimed for the current doctor.
            // The return below skips all later flag, state and trimming steps, and the typed value
            // is put back to the row's original value.
            if (!isEditOtherCheck)
            {
                if (dr["CHECKED"].ToString().Equals("True"))
                {
                    if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))
                    {
                        MessageBox.Show("项目：" + dr["ITEM_NAME"].ToString() + "的内容只能由账号为：" + dr["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                        // A newly added row has no Original version, so here the rejected value
                        // stays in the cell even though the message says the change is invalid.
                        if (dr.HasVersion(DataRowVersion.Original))
                        {
                            // Only the edited column is rolled back; other columns of the row keep
                            // their current values.
                            dr[e.Column.FieldName] = dr[e.Column.FieldName, DataRowVersion.Original];
                        }
                        return;
                    }
                }
                else
                {
                    dr["worker_name"] = workName.ToString();
                }
            }

            // Flag column: the codes 1, 2 and 3 typed by the user become 正常, 异常 and 未知, and any
            // other unknown text becomes 未知. For example, "2" becomes 异常 and "x" becomes 未知.
            if (e.Column.Name == "GRIDCOLUMN7")
            { 
                //检查检查结构描述是否为正常或异常
                if (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "正常" && dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "未知" && dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "异常")
                {
                    if (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "1" || dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "2" || dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() == "3")
                    {
                        // The three ifs run in sequence, but after one assignment the value is a
                        // word rather than a digit, so at most one of them matches.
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


            // Whenever the edit leaves both the result and the error text blank, the row is reset
            // to unchecked. Otherwise the row is marked checked and not given up, and no flag is
            // recomputed here.
            if (e.Column.Name == "gridColumn8")
            {
                //检查是否完善检查数据，未完善时清空检查结果状态
                if (dr["CHECK_RUSULT"].ToString().Trim() == "" && dr["ERRRESLUT"].ToString().Trim() == "")
                {
                    dr["CHECKED"] = false;
                    dr["GIVEUP"] = false;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["GIVEUP"] = false;
                    dr["CHECKED"] = true;
                }
            }


            // Result column: a blank result with blank error text resets the row. Otherwise the
            // value is validated, and for type 3 the row is flagged against its range.
            if (e.Column.Name == "CHECK_RUSULT")
            {
                //检查是否完善检查数据，未完善时清空检查结果状态
                if (dr["CHECK_RUSULT"].ToString().Trim() == "" && dr["ERRRESLUT"].ToString().Trim() == "")
                {
                    dr["CHECKED"] = false;
                    dr["GIVEUP"] = false;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    // Any non-blank result clears the give-up mark, even if the value later fails
                    // validation.
                    dr["GIVEUP"] = false;
                    //检查检查结果的值是否为数值
                    if (ValidateCheckResult(dr["CHECK_RUSULT"].ToString().Trim(), dr["result_type_id"].ToString().Trim()))
                    {
                        // Results of an uncontrolled item (is_result_uncon = 1) are always flagged
                        // 正常, and no range check is made.
                        if (dr["is_result_uncon"].ToString().Trim() == "1")
                        {
                            dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                            dr["RESULT_STATE"] = "";
                        }
                        else
                        {
                            // Only type 3 gets a range check. Type 4 values pass validation, but
                            // their flags are left as they were.
                            if (dr["result_type_id"].ToString().Trim() == "3")
                            {
                                // DOWNANDUP holds "min-max". For example, with "3.5-5.5": 4.2
                                // gives 正常 with flag id 1, 6.1 gives 异常 with ↑, and 3.0 gives 异常
                                // with ↓.
                                string[] sDA = new Tools().GetSplitString("-", dr["DOWNANDUP"].ToString());

                                // The range check is skipped when the range has no separator, and
                                // for "自动放弃", which passes validation but cannot be converted to a
                                // decimal.
                                if (sDA.Length > 1 && dr["CHECK_RUSULT"].ToString().Trim() != "自动放弃")
                                {
                                    // CR and LF are removed here because the general stripping at
                                    // the end of the handler has not run yet, and
                                    // Convert.ToDecimal would reject them.
                                    decimal result = Convert.ToDecimal(dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    decimal minresult = Convert.ToDecimal(sDA[0].Trim());
                                    decimal maxresult = Convert.ToDecimal(sDA[1].Trim());

                                    // Both bounds are inclusive, so a value equal to min or max
                                    // counts as normal.
                                    if (minresult <= result && result <= maxresult)
                                    {
                                        dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        dr["CHECK_RESULT_FLAG_ID"] = "1";
                                        dr["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        dr["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        dr["CHECK_RESULT_FLAG_ID"] = "2";

                                        if (minresult > result)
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

                        // A valid result marks the row checked whatever its type, including
                        // uncontrolled items and types without a range check.
                        dr["CHECKED"] = true;
                    }
                    else
                    {
                        // An invalid value is only reported: the typed text and the CHECKED state
                        // stay as they are.
                        MessageBox.Show("检查描述格式错误，请检查后输入！");
                    }
                }
            }

            // Setting give-up stores "自动放弃" as the result and clears the flags. Clearing it
            // restores defaul_value and marks the row normal with flag id 1.
            if (e.Column.Name == "GIVEUP")
            {
                //放弃检查时，将检查结果值设置为自动放弃并且设置检查结果状态为""
                if ((bool)dr["GIVEUP"] == true)
                {
                    dr["CHECKED"] = true;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = "自动放弃";
                    dr["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["CHECKED"] = true;
                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = dr["defaul_value"].ToString();
                    dr["ERRRESLUT"] = "";
                    this.gvCheckItem.UpdateCurrentRow();
                }
            }


            //去除所有回车换行符“\r\n”
            dr["CHECK_RUSULT"] = dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            // Line breaks are stripped from both text fields whichever column was edited, so later
            // saves read single-line values.
            dr["ERRRESLUT"] = dr["ERRRESLUT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            // Pushes the cleaned row back to the grid's data source.
            this.gvCheckItem.UpdateCurrentRow();
        }

        /// <summary>
        /// 检查检查值的类型是否符合要求
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="valueType">值的类型，3和4均要求为数字</param>
        /// <returns>是否符合检查</returns>
        bool ValidateCheckResult(string value, string valueType)
        {
            // Types 3 and 4 need checkZhengDecimal to accept the value or the value to be "自动放弃".
            // Every other type, including an empty type, is accepted without checks.
            switch (valueType)
            {
                case "3":
                    if (new Tools().checkZhengDecimal(value) == true || value == "自动放弃")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                case "4":
                    if (new Tools().checkZhengDecimal(value) == true
                        || value == "自动放弃")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
            }
            return true;
        }

        /// <summary>
        /// 更新检查项目表
        /// </summary>
        void UpdateItem()
        {
            // A single entity object is reused for all rows. Each path below sets the same fields
            // before bf.UpDate, so no value carries over from one row to the next.
            Tj_check_itemBF bf = new Tj_check_itemBF();
            Tj_check_itemBE be = new Tj_check_itemBE();

            // The items table bound to gdCheckItems is the source of every row written below.
            DataTable dt = (DataTable)gdCheckItems.DataSource;
            string sMessage = "";
            bool IschangCheckItemState = false;
            // The first pass only decides whether anything will change. For an unvisited (未检)
            // department, any row counts; otherwise IsChangeCheckItemValue must report a change
            // for at least one row.
            foreach (DataRow dr in dt.Rows)
            {
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                {
                    IschangCheckItemState = true;
                }
                else
                {
                    if (IsChangeCheckItemValue(dr["ITEM_ID"].ToString(), dr["CHECK_RUSULT"].ToString(), dr["CHECK_RESULT_FLAG_NAME"].ToString(),
                        dr["CHECKED"].ToString(), dr["GIVEUP"].ToString(), dr["errreslut"].ToString()))
                    {
                        IschangCheckItemState = true;
                    }
                }
            }
            if (IschangCheckItemState)
            {
                // Queries Oracle's user_tables to see whether the lab registration table exists.
                // The lab cleanup is only attempted when it does.
                string sLisCount = "select count(*)  from user_tables where table_name='WZ_HY_REG'";
                string iCount = new QueryBF().GetScalar(sLisCount);
                if (Convert.ToInt32(iCount) > 0)
                {
                    // Single quotes are doubled so that the barcode stays inside its SQL string
                    // literal.
                    string safeBarcode = txtBarcodeInfo.Text.Trim().Replace("'", "''");
                    int ksNameId = Convert.ToInt32(gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString().Trim());
                    // Lab result and abnormality rows for this barcode are matched against the
                    // negated department id, so that the saved items can replace them.
                    new QueryBF().execSql("delete wz_result_item t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBarcode + "' and jglx=72)  and xmlx=-" + ksNameId + "");
                    new QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + safeBarcode + "' and jglx=72)  and YCLX=" + (int)LisResultTypeEmun.科室 + " and t.ycorill_id=- " + ksNameId + "");
                }
            }


            //在有未检项目的情况下只更新全部项目
            foreach (DataRow dr in dt.Rows)
            {
                // The test is on the focused department, not on the row, so for an unvisited
                // department every item row is written.
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                {
                    be.Check_item_id = Convert.ToInt32(dr["CHECK_ITEM_ID"]);
                    be.Check_rusult = dr["CHECK_RUSULT"].ToString();
                    be.Modify_by = wkid;
                    be.Create_by = wkid;
                    // With a non-blank result, the flag name maps 正常 to 1 and 异常 to 2. Any other
                    // name, including empty, maps to 3.
                    if (be.Check_rusult.Trim() != "")
                    {
                        be.Is_checked = 1;
                        be.Is_giveup = Convert.ToInt32(dr["GIVEUP"]);
                        be.Result_state = dr["RESULT_STATE"].ToString();
                        int check_result_flag = 0;
                        if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                        {
                            check_result_flag = 1;
                        }
                        else
                        {
                            if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                check_result_flag = 2;
                            }
                            else//表示未知
                            {
                                check_result_flag = 3;
                            }
                        }

                        // Uncontrolled items are stored with flag 1 whatever name the row shows.
                        if (dr["IS_RESULT_UNCON"].ToString() == "1")//表示结果不受控；用于不受控项目的选项选择
                        {
                            be.Check_result_flag_id = 1;
                        }
                        else
                        {
                            be.Check_result_flag_id = check_result_flag;
                        }
                    }
                    else
                    {
                        // A blank result in an unvisited department is saved unchecked, and its
                        // creator and modifier are taken from the row's worker_id instead of the
                        // current doctor.
                        be.Modify_by = Convert.ToInt32(dr["worker_id"]);
                        be.Create_by = Convert.ToInt32(dr["worker_id"]);
                        be.Is_checked = 0;
                        be.Is_giveup = 0;
                        be.Check_result_flag_id = 1;
                        be.Result_state = "";
                    }
                    be.Is_pay = Convert.ToInt32(dr["IS_PAY"]);
                    be.Item_id = Convert.ToInt32(dr["ITEM_ID"]);
                    be.Item_type_id = Convert.ToInt32(dr["ITEM_TYPE_ID"]);
                    be.Memo = dr["DownAndUp"].ToString();
                    be.Reg_id = regid;
                    be.Origin_id = Convert.ToInt32(dr["ORIGIN_ID"]);
                    be.Errresult = dr["ERRRESLUT"].ToString();
                    // sMessage is shared across rows. Any error stops the loop by throwing, and
                    // rows already written stay written.
                    bf.UpDate(be, ref sMessage, wkid);
                    if (!string.IsNullOrEmpty(sMessage))
                        throw new Exception(sMessage);
                }
                else
                {
                    // In a visited department, only rows that IsChangeCheckItemValue reports as
                    // changed are written.
                    if (IsChangeCheckItemValue(dr["ITEM_ID"].ToString(), dr["CHECK_RUSULT"].ToString(), dr["CHECK_RESULT_FLAG_NAME"].ToString(),
                        dr["CHECKED"].ToString(), dr["GIVEUP"].ToString(), dr["errreslut"].ToString()))
                    {
                        if (!isEditOtherCheck)
                        {
                            if (dr["CHECKED"].ToString().Equals("True"))
                            {
                                if (!dr["WORKER_NAME"].ToString().Trim().Equals(workName.ToString().Trim()))
                                {
                                    // A changed row owned by another doctor is silently skipped
                                    // here. The grid handler has already warned when the edit was
                                    // made.
                                    continue;
                                }
                            }
                        }

                        be.Check_item_id = Convert.ToInt32(dr["CHECK_ITEM_ID"]);
                        be.Check_rusult = dr["CHECK_RUSULT"].ToString();
                        if (be.Check_rusult.Trim() != "")
                        {
                            // Is_checked follows the row's CHECKED value instead of being forced
                            // to 1 as in the unvisited branch.
                            be.Is_checked = Convert.ToInt32(dr["CHECKED"]);
                            be.Is_giveup = Convert.ToInt32(dr["GIVEUP"]);
                            be.Result_state = dr["RESULT_STATE"].ToString();
                            int check_result_flag = 0;
                            if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                            {
                                check_result_flag = 1;
                            }
                            else
                            {
                                if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                                {
                                    check_result_flag = 2;
                                }
                                else//表示未知
                                {
                                    check_result_flag = 3;
                                }
                            }

                            if (dr["IS_RESULT_UNCON"].ToString() == "1")//表示结果不受控；用于不受控项目的选项选择
                            {
                                be.Check_result_flag_id = 1;
                            }
                            else
                            {
                                be.Check_result_flag_id = check_result_flag;
                            }
                        }
                        else
                        {
                            // A blank result is saved unchecked and not given up, but here the
                            // current doctor is recorded as its creator and modifier.
                            be.Is_checked = 0;
                            be.Is_giveup = 0;
                            be.Check_result_flag_id = 1;
                            be.Result_state = "";
                        }
                        be.Is_pay = Convert.ToInt32(dr["IS_PAY"]);
                        be.Item_id = Convert.ToInt32(dr["ITEM_ID"]);
                        be.Item_type_id = Convert.ToInt32(dr["ITEM_TYPE_ID"]);
                        be.Memo = dr["DownAndUp"].ToString();
                        be.Reg_id = regid;
                        be.Origin_id = Convert.ToInt32(dr["ORIGIN_ID"]);
                        be.Modify_by = wkid;
                        be.Errresult = dr["ERRRESLUT"].ToString();
                        be.Create_by = wkid;
                        bf.UpDate(be, ref sMessage, wkid);
                        if (!string.IsNullOrEmpty(sMessage))
                            throw new Exception(sMessage);
                    }
                }
            }
        }

        void UpDataSummary()
        {
            Tj_ks_summaryBF sumbf = new Tj_ks_summaryBF();
            Tj_ks_summaryBE sumbe = new Tj_ks_summaryBE();

            Tj_ks_sumary_detailBF detbf = new Tj_ks_sumary_detailBF();
            Tj_ks_sumary_detailBE detbe = new Tj_ks_sumary_detailBE();

            Tj_ks_summary_hstBE hitbe = new Tj_ks_summary_hstBE();
            Tj_ks_summary_hstBF hitbf = new Tj_ks_summary_hstBF();

            DataTable dt = (DataTable)gdCheckSummary.DataSource;
            string sMessage = "";
            int deleteCount = 0;

            // This is the same table as dt. AcceptChanges commits the grid edits and removes rows
            // marked deleted, so the loop below sees only the rows still shown.
            DataTable dtChanged = (DataTable)gdCheckSummary.DataSource;
            dtChanged.AcceptChanges();

            // Collects the summary texts already inserted, so that the same text typed twice is
            // stored only once.
            ArrayList arlSum=new ArrayList();//记录已有的检查小结的内容(解决体检医生在小结界内容多次填写)
            #region 传值
            sumbe.Item_id = Convert.ToInt32(checkedKsNameid);
            sumbe.Reg_id = regid;
            sumbe.Create_by = wkid;
            sumbe.Modify_by = wkid;
            hitbe.Item_id = sumbe.Item_id;
            hitbe.Reg_id = regid;
            hitbe.Create_by = wkid;
            #endregion
            // The returned summary id keys the detail rows and the detail delete below.
            int ks_summary_id = sumbf.Insert(sumbe, ref sMessage, wkid);//添加科室小结
            if (!string.IsNullOrEmpty(sMessage))
                throw new Exception(sMessage);

            // A history header is inserted on every call, and each detail row written below is
            // linked to it.
            int ks_summary_hst_id = hitbf.Insert(hitbe, ref sMessage, wkid);//添加科室历史小结
            if (!string.IsNullOrEmpty(sMessage))
                throw new Exception(sMessage);

            // Existing detail lines are removed first, so the loop below rebuilds the complete
            // detail set.
            detbf.DeleteBySummary_id(ks_summary_id);//删除之前的科室小结内容

            DataTable dt_item = (DataTable)gdCheckItems.DataSource;
            int checked_item = 0;
            // Counts the items that have a non-blank result.
            for (int i = 0; i < dt_item.Rows.Count; i++)
            {
                if (dt_item.Rows[i]["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    checked_item++;
                }
            }

            // With no summary lines and no results, the department's summary header for this
            // registration is deleted, including the one inserted above.
            if (dt.Rows.Count == 0 && checked_item == 0)
            {
                new QueryBF().execSql("delete tj_ks_summary where reg_id=" + regid + " and item_id=" + sumbe.Item_id + "");
            }

            foreach (DataRow drow in dt.Rows)
            {
                if (drow.RowState != DataRowState.Deleted)
                {
                    string abnoritys = "";
                    // A blank abnormity is looked up as 未知.
                    if (drow["IS_ABNORMITY"].ToString().Trim() == "")
                    {
                        abnoritys = "未知";
                    }
                    else
                    {
                        abnoritys = drow["IS_ABNORMITY"].ToString().Trim();
                    }
                    detbe.Is_abnormity = detbf.GetCheck_Result_Flag_IDByName(abnoritys);
                    detbe.Ks_summary_hst_id = ks_summary_hst_id;
                    detbe.Ks_summary_id = ks_summary_id;
                    detbe.Memo = drow["MEMO"].ToString();
                    // SUM_CONTENT, IS_ABNORMITY and MEMO hold the edited values, and CONTENT,
                    // ABNORMITY and MEMOS hold the stored ones. When all three pairs match, the
                    // line keeps its earlier author as creator and modifier.
                    if (drow["SUM_CONTENT"].ToString() == drow["CONTENT"].ToString() && drow["IS_ABNORMITY"].ToString() == drow["ABNORMITY"].ToString() && drow["MEMO"].ToString() == drow["MEMOS"].ToString())
                    {
                        detbe.Modify_by = CommonAccess.StaticTool.ToInt(drow["MODIFY_BY"]);
                        detbe.Create_by = CommonAccess.StaticTool.ToInt(drow["MODIFY_BY"]);
                        detbe.Sum_content = drow["SUM_CONTENT"].ToString();
                    }
                    else
                    {

                        if (!isEditOtherCheck)
                        {
                            // A changed line is reverted when it has an author, the author is not
                            // the literal "modify_by" and the author is not the current doctor.
                            if (!drow["MODIFY_BY"].ToString().Trim().Equals("") && !drow["MODIFY_BY"].ToString().Trim().Equals("modify_by") && !drow["MODIFY_BY"].ToString().Equals(wkid.ToString()))
                            {
                                // Pending edits are discarded and the stored values are copied
                                // back, so the grid and the saved detail both show the original
                                // line.
                                drow.CancelEdit();
                                drow["SUM_CONTENT"] = drow["CONTENT"];
                                drow["IS_ABNORMITY"] = drow["ABNORMITY"];
                                drow["MEMO"] = drow["MEMOS"];
                                MessageBox.Show("内容为：" + drow["SUM_CONTENT"].ToString() + "的记录是账号编号为" + drow["MODIFY_BY"].ToString() + "医生创建的，不能修改，此条记录将自动还原！");
                                detbe.Memo = drow["MEMOS"].ToString();
                                detbe.Modify_by = CommonAccess.StaticTool.ToInt(drow["MODIFY_BY"]);
                                detbe.Create_by = CommonAccess.StaticTool.ToInt(drow["MODIFY_BY"]);
                                detbe.Sum_content = drow["CONTENT"].ToString();
                                detbe.Is_abnormity = detbf.GetCheck_Result_Flag_IDByName(drow["ABNORMITY"].ToString().Trim());
                            }
                            else
                            {
                                // A line with no author, or authored by the current doctor, is
                                // saved under the current doctor.
                                detbe.Sum_content = drow["SUM_CONTENT"].ToString();
                                detbe.Create_by = wkid;
                                detbe.Modify_by = wkid;
                            }
                        }
                        else
                        {
                            detbe.Modify_by = wkid;
                            detbe.Create_by = wkid;
                            detbe.Sum_content = drow["SUM_CONTENT"].ToString();
                        }
                    }

                    // Blank lines are not stored. A text seen before is skipped too, so the first
                    // occurrence keeps its flag and memo.
                    if (detbe.Sum_content.Trim() != "")
                    {
                        if (!arlSum.Contains(detbe.Sum_content))
                        {
                            arlSum.Add(detbe.Sum_content);
                            detbf.Insert(detbe, ref sMessage, wkid);
                            if (!string.IsNullOrEmpty(sMessage))
                                throw new Exception(sMessage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, the value of the active bar editor is taken as a barcode once a bar2 link
        /// named "barcode" is found.
        /// </summary>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    foreach (BarItemLink link in bar2.ItemLinks)
                    {
                        if (link.Item.Name.ToString() == "barcode")
                        {
                            if (barManager1.ActiveEditor.EditValue.ToString().Trim() != "")
                            {
                                string barCodeValue = barManager1.ActiveEditor.EditValue.ToString().Trim();

                                // A 9-character code is first turned into a lab barcode through
                                // GetLisBarcode. Other lengths go to StarCheck unchanged.
                                if (barCodeValue.Length == 9)
                                {
                                    string bb = "";
                                    bb = new Tj_ClientCheckBF().GetLisBarcode(barCodeValue);
                                    if (bb == "")
                                    {
                                        // When no lab barcode is found, tempbarcode is cleared and
                                        // the check does not start.
                                        tempbarcode = "";
                                        MessageBox.Show("实验室条码不存在！");
                                        return;
                                    }

                                    StarCheck(bb, 1);
                                }
                                else
                                {
                                    StarCheck(barCodeValue, 1);
                                }
                            }
                        }
                    }

                }
            }
            catch (MyException me)
            {
                MessageBox.Show(me.s.ToString());
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message.ToString());
            }
        }

        /// <summary>
        /// 负责检查科室的加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckks_Click(object sender, EventArgs e)
        {
            try
            {

                Tools tool = new Tools();
                // Checks the connection status through Tools.IsConnected.
                bool isConnected = tool.IsConnected();

                Query_sys_para_lstBF st = new Query_sys_para_lstBF();

                // When the system parameter turns connection checking off, the check result is
                // ignored and treated as connected.
                if (!st.Get_TiJCheckisConnected())
                {
                    isConnected = true;
                }

                if (isConnected)
                {

                    if (gvCheckks.RowCount > 0)
                    {
                        // The department is reloaded only when the focused department differs from
                        // checkedKsNameid, or when the item grid is empty.
                        if (checkedKsNameid != gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString() || gvCheckItem.RowCount == 0)
                        {
                            //在将检查科室改变前先检查能否保存结果（没有报错）
                            if (gvCheckItem.RowCount > 0)
                            {
                                // The save prompt appears only when items are shown, saving is
                                // enabled and the system parameter asks for the prompt.
                                if (btnSave.Enabled)
                                {
                                    if (sys.TiJLR_IsShowNoSaveMessageBox())
                                    {
                                        if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            // If saving throws, the catch blocks below show the
                                            // error and the department is not switched.
                                            InsertCheckItemValue();
                                            System.Windows.Forms.MessageBox.Show("保存成功！");
                                        }
                                    }
                                }
                            }

                            Tj_ClientCheckBF tj = new Tj_ClientCheckBF();
                            // checkedKsNameid is updated before the reload. An error after this
                            // point leaves focus on the new department.
                            checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                            // Reloads the departments this doctor may check for the registration,
                            // then refreshes the items through QueryBarcode.
                            dgCheckKsLis.DataSource = tj.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                            QueryBarcode();
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
            catch (MyException me)
            {
                System.Windows.Forms.MessageBox.Show(me.s);


                // Focus is returned to the row whose KSNAMEID equals checkedKsNameid, so the grid
                // matches the department whose items are loaded.
                for (int i = 0; i < gvCheckks.RowCount; i++)
                {
                    Console.WriteLine(this.checkedKsNameid + "：" + gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                    if (this.checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            catch (Exception me)
            {
                System.Windows.Forms.MessageBox.Show(me.Message);

                // Same refocusing as for MyException, so that any failure leaves the department
                // grid on the loaded department.
                for (int i = 0; i < gvCheckks.RowCount; i++)
                {
                    if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }
    }
}
