/*
 * Handles result entry on the department check form: editing cells in the check-item grid, saving
 * item results and the department summary, entering a barcode, and switching the department in
 * gvCheckks. gvCheckItem_CellValueChanged applies the ownership rule and then sets the row's flag,
 * state and CHECKED values from whichever column was edited. UpdateItem and UpDataSummary read the
 * grid DataTables and write them through the CheckUpBF business classes, keyed by regid, wkid and
 * checkedKsNameid. UpDataSummary calls AcceptChanges on the item table, so the row versions that
 * gvCheckItem_CellValueChanged uses to put back a rejected edit become the saved values.
 * isEditOtherCheck, workName, wkid, regid, checkedKsNameid and tempbarcode are form fields shared
 * by these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBE;
using PortDLL;

namespace CheckUpManager5
{
    public partial class FrmKsCheck : XtraForm
    {
        #region 事件添加
        /// <summary>
        /// Works on the focused data row and takes it to be the edited row. After the ownership
        /// check, at most one column branch runs, chosen by e.Column.Name. Then both result texts
        /// are cleaned and the row is pushed back to the grid.
        /// </summary>
        private void gvCheckItem_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = gvCheckItem.GetFocusedDataRow();
            #region 判断当前操作是否可行
            if (!isEditOtherCheck)
            {

                // Without the right to edit others' results, a row already checked by another
                // worker_name gets its typed value put back and stops here. None of the column
                // rules below run, and the line-break trimming at the end does not run either.
                if (null != dr["CHECKED"] && dr["CHECKED"].ToString().Equals("True"))//判断是否已经被执行过检查
                {
                    if (!dr["worker_name"].ToString().Trim().Equals(workName.ToString().Trim()))//判断当前操作者与执行过检查的操作者是否为同一人
                    {
                        // A row added since the last AcceptChanges has no Original version, so
                        // there is nothing to restore and the typed value stays in the cell,
                        // although the message is still shown.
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
                    // A row that is not yet checked is claimed by the current worker on any cell
                    // change. Once it becomes CHECKED, other workers without edit rights are
                    // blocked by the branch above.
                    dr["worker_name"] = workName.ToString();
                }

            }
            #endregion
            #region 条码结果输入事件
            // Normalises the flag column. Typed codes 1, 2 and 3 become 正常, 异常 and 未知. Any other
            // text that is not already one of those three names becomes 未知. Examples: "2" → 异常,
            // "x" → 未知, "异常" stays as it is. Only the name is set here; CHECK_RESULT_FLAG_ID is
            // left unchanged.
            if (e.Column.Name == "GRIDCOLUMN7")
            {
                if ((dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "正常")
                    && (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "未知")
                    && (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "异常"))
                {
                    if ((dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "1")
                        && (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "2")
                        && (dr["CHECK_RESULT_FLAG_NAME"].ToString().Trim() != "3"))
                    {
                        // This is set before the code tests below, so those tests then see 未知 and
                        // leave it alone.
                        dr["CHECK_RESULT_FLAG_NAME"] = "未知";
                    }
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
            }
            #endregion
            #region "辅助描述改变事件"
            // Like the CHECK_RUSULT branch, this treats the row as unchecked only when both the
            // result text and the error description are blank. Otherwise the row counts as
            // checked.
            if (e.Column.Name == "gridColumn8")
            {
                if ((dr["CHECK_RUSULT"].ToString().Trim() == "")
                    && (dr["ERRRESLUT"].ToString().Trim() == ""))
                {
                    dr["CHECKED"] = false;
                    dr["GIVEUP"] = false;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["ERRRESLUT"] = "";
                    // Pushes the cleared values to the grid so they show at once.
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    // Any non-blank text marks the row checked and drops a give-up.
                    dr["GIVEUP"] = false;
                    dr["CHECKED"] = true;
                }
            }
            #endregion
            #region 检查描述改变事件
            if (e.Column.Name == "CHECK_RUSULT")
            {
                if ((dr["CHECK_RUSULT"].ToString().Trim() == "")
                    && (dr["ERRRESLUT"].ToString().Trim() == ""))
                {
                    dr["CHECKED"] = false;
                    dr["GIVEUP"] = false;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["GIVEUP"] = false;
                    // res_type is 1 when the text passes ValidateCheckResult for the row's
                    // result_type_id. Only types "3" and "4" are actually tested there.
                    int res_type = ValidateCheckResult(dr["CHECK_RUSULT"].ToString().Trim(), dr["result_type_id"].ToString().Trim()) ? 1 : 0;
                    if (res_type == 1)
                    {
                        // is_result_uncon "1" marks the row normal whatever the value is, and no
                        // range comparison is made.
                        if (dr["is_result_uncon"].ToString().Trim() == "1")
                        {
                            dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                            dr["RESULT_STATE"] = "";
                        }
                        else
                        {
                            if (dr["result_type_id"].ToString().Trim() == "3")
                            {
                                // DOWNANDUP is split on "-": the first part is the lower bound and
                                // the second is the upper bound. Example: "3.5-5.5" with result 6
                                // gives 异常 and ↑, 3 gives 异常 and ↓, and 4 gives 正常. A range with
                                // no "-" gives fewer than two parts, and the flag is then left as
                                // it was.
                                string[] range = new Common.Tools().GetSplitString("-", dr["DOWNANDUP"].ToString());
                                if (range.Length > 1 && dr["CHECK_RUSULT"].ToString().Trim() != "自动放弃")
                                {
                                    decimal result = Convert.ToDecimal(dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                    decimal down = Convert.ToDecimal(range[0].Trim());
                                    decimal up = Convert.ToDecimal(range[1].Trim());
                                    // Both bounds count as normal, so 3.5 and 5.5 are inside
                                    // "3.5-5.5".
                                    if ((result >= down) && (result <= up))
                                    {
                                        dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                                        dr["CHECK_RESULT_FLAG_ID"] = "1";
                                        dr["RESULT_STATE"] = "";
                                    }
                                    else
                                    {
                                        dr["CHECK_RESULT_FLAG_NAME"] = "异常";
                                        dr["CHECK_RESULT_FLAG_ID"] = "2";
                                        if (down > result)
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
                        // Set for every result that passes validation, including types other than
                        // 3 and rows with no usable range.
                        dr["CHECKED"] = true;
                    }
                    else
                    {
                        // On invalid text only the message is shown. The text stays in the cell
                        // and CHECKED is not changed.
                        MessageBox.Show("检查描述格式错误，请检查后输入！");
                    }
                }
            }
            #endregion
            #region 放弃改变事件
            // Ticking GIVEUP writes 自动放弃 as the result and clears the flag, state and error text.
            // Unticking restores defaul_value and marks the row normal with flag id 1. CHECKED is
            // true in both cases.
            if (e.Column.Name == "GIVEUP")
            {
                // The cast needs GIVEUP to hold a bool; a DBNull value would fail the unboxing.
                if ((bool)dr["GIVEUP"] == true)
                {
                    dr["CHECKED"] = true;
                    dr["CHECK_RESULT_FLAG_NAME"] = "";
                    dr["RESULT_STATE"] = "";
                    // ValidateCheckResult accepts 自动放弃 for numeric types, and the range comparison
                    // skips it.
                    dr["CHECK_RUSULT"] = "自动放弃";
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
                else
                {
                    dr["CHECKED"] = true;
                    dr["CHECK_RESULT_FLAG_NAME"] = "正常";
                    dr["CHECK_RESULT_FLAG_ID"] = "1";
                    dr["RESULT_STATE"] = "";
                    dr["CHECK_RUSULT"] = dr["defaul_value"].ToString();
                    dr["ERRRESLUT"] = "";
                    gvCheckItem.UpdateCurrentRow();
                }
            }
            #endregion
            // Runs for every column once the ownership check has passed. Removes CR and LF and
            // trims, so "4.2\r\n" is stored as "4.2".
            dr["CHECK_RUSULT"] = dr["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            dr["ERRRESLUT"] = dr["ERRRESLUT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            gvCheckItem.UpdateCurrentRow();
        }
        #endregion
        #region 功能函数
        /// <summary>
        /// Only result types "3" and "4" are checked: the value must pass checkZhengDecimal or
        /// equal 自动放弃. Any other type, including an empty one, always passes.
        /// </summary>
        private bool ValidateCheckResult(string value, string valueType)
        {
            switch (valueType)
            {
                case "3":
                    return (new Common.Tools().checkZhengDecimal(value) || value == "自动放弃") ? true : false;
                case "4":
                    return (new Common.Tools().checkZhengDecimal(value) || value == "自动放弃") ? true : false;
                default:
                    return true;
            }
        }
        /// <summary>
        /// Writes the item grid back through Tj_check_itemBF.UpDate, reusing one checkitemBE for
        /// all rows. Every field that is written is assigned again for each row. If the focused
        /// department's STATE is 未检, every row is written; otherwise only rows that
        /// IsChangeCheckItemValue reports as changed are written.
        /// </summary>
        private void UpdateItem()
        {
            CheckUpBF.Tj_check_itemBF checkitemBf = new CheckUpBF.Tj_check_itemBF();
            Tj_check_itemBE checkitemBE = new Tj_check_itemBE();
            DataTable datatbl = (DataTable)gdCheckItems.DataSource;
            string strError = "";
            bool isHasChanged = false;
            #region 判断跟新的表中是否存在与获取的数据不同的记录
            // The first pass only decides whether the extra rows are deleted. In 未检 mode it is
            // true at the first row; otherwise it is true at the first changed row. An empty table
            // leaves it false.
            foreach (DataRow dr in datatbl.Rows)
            {
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                {
                    isHasChanged = true;//没检查内容为空直接执行
                    break;
                }
                else
                {
                    if (IsChangeCheckItemValue(
                       dr["ITEM_ID"].ToString()
                       , dr["CHECK_RUSULT"].ToString()
                       , dr["CHECK_RESULT_FLAG_NAME"].ToString()
                       , dr["CHECKED"].ToString()
                       , dr["GIVEUP"].ToString()
                       , dr["errreslut"].ToString()))
                    {
                        isHasChanged = true;
                        break;//检查内容只要发生改变就直接执行
                    }
                }
            }
            #endregion

            //删除多余的异常
            if (isHasChanged)
            {
                //先查询未检查表是否存在
                string sql = "select count(*)  from user_tables where table_name='WZ_HY_REG'";
                // Queries the Oracle data dictionary view user_tables to see whether WZ_HY_REG
                // exists. The count comes back as a string and is converted below.
                string restr = new CheckUpBF.QueryBF().GetScalar(sql);

                // Only when the table exists are the wz_result_item and wz_result_yc rows removed.
                // These are the rows tied to this barcode's registration and the focused
                // department, whose id is written with a leading minus sign. Single quotes in the
                // barcode are doubled before it is put into the SQL.
                if (Convert.ToInt32(restr) > 0)
                {
                    //删除未检查异常表
                    new CheckUpBF.QueryBF().execSql("delete wz_result_item t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72)" + " and xmlx=-" + gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    new CheckUpBF.QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72)" + " and YCLX=" + Convert.ToInt32(286) + " and t.ycorill_id=- " + gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                }

            }


            // The second pass writes the rows; which branch runs depends on the focused
            // department's STATE.
            foreach (DataRow dr in datatbl.Rows)
            {
                #region 如果是未检改状态直接插入PACS检测的值
                // In 未检 mode every row is written, changed or not, with Is_checked forced to 1
                // whenever the result text is non-blank.
                if (gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                {
                    checkitemBE.Check_item_id = Convert.ToInt32(dr["CHECK_ITEM_ID"]);
                    checkitemBE.Check_rusult = dr["CHECK_RUSULT"].ToString();
                    checkitemBE.Modify_by = wkid;
                    checkitemBE.Create_by = wkid;
                    if (checkitemBE.Check_rusult.Trim() != "")
                    {
                        checkitemBE.Is_checked = 1;
                        checkitemBE.Is_giveup = Convert.ToInt32(dr["GIVEUP"]);
                        checkitemBE.Result_state = dr["RESULT_STATE"].ToString();
                        // Flag mapping: 正常 → 1, 异常 → 2, and anything else, including 未知 or empty,
                        // → 3. IS_RESULT_UNCON "1" then overrides it to 1.
                        int flag = 0;
                        if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                        {
                            flag = 1;
                        }
                        else
                        {
                            if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                flag = 2;
                            }
                            else
                            {
                                flag = 3;
                            }
                        }
                        if (dr["IS_RESULT_UNCON"].ToString() == "1")
                        {
                            checkitemBE.Check_result_flag_id = 1;
                        }
                        else
                        {
                            checkitemBE.Check_result_flag_id = flag;
                        }
                    }
                    else
                    {
                        // A blank result is stored as unchecked under the row's own worker_id
                        // instead of the current wkid.
                        checkitemBE.Modify_by = Convert.ToInt32(dr["worker_id"]);
                        checkitemBE.Create_by = Convert.ToInt32(dr["worker_id"]);
                        checkitemBE.Is_checked = 0;
                        checkitemBE.Is_giveup = 0;
                        checkitemBE.Check_result_flag_id = 1;//默认正常
                        checkitemBE.Result_state = "";
                    }
                    checkitemBE.Is_pay = Convert.ToInt32(dr["IS_PAY"]);
                    checkitemBE.Item_id = Convert.ToInt32(dr["ITEM_ID"]);
                    checkitemBE.Item_type_id = Convert.ToInt32(dr["ITEM_TYPE_ID"]);
                    checkitemBE.Memo = dr["DownAndUp"].ToString();
                    checkitemBE.Reg_id = regid;
                    checkitemBE.Origin_id = Convert.ToInt32(dr["ORIGIN_ID"]);
                    checkitemBE.Errresult = dr["ERRRESLUT"].ToString();
                    // strError is passed by ref. Any non-empty error throws and stops the
                    // remaining rows.
                    checkitemBf.UpDate(checkitemBE, ref strError, wkid);
                    if (!string.IsNullOrEmpty(strError))
                        throw new Exception(strError);
                    // Skips the change-based path below, which is meant for departments that were
                    // already checked.
                    continue;
                }
                #endregion

                #region 如果正常的检查步骤继续执行
                if (IsChangeCheckItemValue(
                dr["ITEM_ID"].ToString()
                , dr["CHECK_RUSULT"].ToString()
                , dr["CHECK_RESULT_FLAG_NAME"].ToString()
                , dr["CHECKED"].ToString()
                , dr["GIVEUP"].ToString()
                , dr["errreslut"].ToString()))
                {
                    // Applies the same ownership rule as cell editing. A checked row owned by
                    // another worker_name is skipped with no message.
                    if (!isEditOtherCheck)//没有修改别人结果权限
                    {
                        if (dr["CHECKED"].ToString().Equals("True"))
                        {
                            if (!dr["WORKER_NAME"].ToString().Trim().Equals(workName.ToString().Trim()))
                            {
                                continue;
                            }
                        }
                    }
                    checkitemBE.Check_item_id = Convert.ToInt32(dr["CHECK_ITEM_ID"]);
                    checkitemBE.Check_rusult = dr["CHECK_RUSULT"].ToString();
                    if (checkitemBE.Check_rusult.Trim() != "")
                    {
                        // Is_checked comes from the CHECKED column here, unlike 未检 mode.
                        checkitemBE.Is_checked = Convert.ToInt32(dr["CHECKED"]);
                        checkitemBE.Is_giveup = Convert.ToInt32(dr["GIVEUP"]);
                        checkitemBE.Result_state = dr["RESULT_STATE"].ToString();
                        int flag = 0;
                        if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                        {
                            flag = 1;
                        }
                        else
                        {
                            if (dr["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                flag = 2;
                            }
                            else
                            {
                                flag = 3;
                            }
                        }
                        if (dr["IS_RESULT_UNCON"].ToString() == "1")
                        {
                            checkitemBE.Check_result_flag_id = 1;
                        }
                        else
                        {
                            checkitemBE.Check_result_flag_id = flag;
                        }

                    }
                    else
                    {
                        // A blank result is stored as unchecked with flag 1, and the author stays
                        // wkid.
                        checkitemBE.Is_checked = 0;
                        checkitemBE.Is_giveup = 0;
                        checkitemBE.Check_result_flag_id = 1;//默认正常
                        checkitemBE.Result_state = "";
                    }
                    checkitemBE.Is_pay = Convert.ToInt32(dr["IS_PAY"]);
                    checkitemBE.Item_id = Convert.ToInt32(dr["ITEM_ID"]);
                    checkitemBE.Item_type_id = Convert.ToInt32(dr["ITEM_TYPE_ID"]);
                    checkitemBE.Memo = dr["DownAndUp"].ToString();
                    checkitemBE.Reg_id = regid;
                    checkitemBE.Origin_id = Convert.ToInt32(dr["ORIGIN_ID"]);
                    checkitemBE.Modify_by = wkid;
                    checkitemBE.Errresult = dr["ERRRESLUT"].ToString();
                    checkitemBE.Create_by = wkid;
                    checkitemBf.UpDate(checkitemBE, ref strError, wkid);
                    if (!string.IsNullOrEmpty(strError))
                        throw new Exception(strError);
                }
                #endregion
            }
        }
        /// <summary>
        /// Saves the summary grid for department checkedKsNameid. It inserts a summary header
        /// through Tj_ks_summaryBF and a history header through Tj_ks_summary_hstBF. It then
        /// deletes the details under the header id and inserts one detail for each distinct
        /// non-blank content text.
        /// </summary>
        private void UpDataSummary()
        {
            CheckUpBF.Tj_ks_summaryBF bf = new CheckUpBF.Tj_ks_summaryBF();
            CheckUpBE.Tj_ks_summaryBE mode = new Tj_ks_summaryBE();
            CheckUpBF.Tj_ks_sumary_detailBF Bf = new CheckUpBF.Tj_ks_sumary_detailBF();
            CheckUpBE.Tj_ks_sumary_detailBE bll = new Tj_ks_sumary_detailBE();
            Tj_ks_summary_hstBE Mode = new Tj_ks_summary_hstBE();
            CheckUpBF.Tj_ks_summary_hstBF BF = new CheckUpBF.Tj_ks_summary_hstBF();
            string restr = "";
            DataTable datatbl = (DataTable)gdCheckSummary.DataSource;
            string str = "";
            #region 未检改变状态
            DataTable itemTable = (DataTable)gdCheckItems.DataSource;
            // Commits the item table's current values as its Original version. After this, the
            // restore in gvCheckItem_CellValueChanged puts back these saved values.
            itemTable.AcceptChanges();
            #endregion
            List<string> part = new List<string>();
            mode.Item_id = Convert.ToInt32(checkedKsNameid);
            mode.Reg_id = regid;
            mode.Create_by = wkid;
            mode.Modify_by = wkid;
            Mode.Item_id = mode.Item_id;
            Mode.Reg_id = regid;
            Mode.Create_by = wkid;
            // The returned id links the detail rows to this header. A failure comes back as text
            // in restr and is thrown.
            int id = bf.Insert(mode, ref restr, wkid);
            if (!string.IsNullOrEmpty(restr))
                throw new Exception(restr);
            // restr was empty after the first insert, because any error there was thrown, so
            // non-empty text now means this second insert failed.
            int Id = BF.Insert(Mode, ref restr, wkid);
            if (!string.IsNullOrEmpty(restr))
                throw new Exception(restr);
            // Details under this header are removed before the loop inserts them again, so the
            // stored details match the current grid.
            Bf.DeleteBySummary_id(id);
            #region 未检状态
            // This is the same item table as itemTable above, read again.
            DataTable detailTable = (DataTable)gdCheckItems.DataSource;
            // Counts the item rows whose result text is non-blank.
            int hasValueDetailCounted = 0;
            for (int i = 0; i < detailTable.Rows.Count; i++)
            {
                if (detailTable.Rows[i]["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    hasValueDetailCounted++;
                    continue;
                }
            }
            // With no summary rows and no item results, the tj_ks_summary rows for this
            // registration and department are deleted. This includes the header inserted above.
            if (datatbl.Rows.Count == 0 && hasValueDetailCounted == 0)
            {
                new QueryBF().execSql("delete tj_ks_summary where reg_id=" + regid + " and item_id=" + mode.Item_id);
            }
            #endregion
            // Deleted rows are skipped because reading their fields would throw
            // DeletedRowInaccessibleException.
            foreach (DataRow dr in datatbl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    string flag = "";
                    // A blank IS_ABNORMITY is looked up as 未知.
                    if (dr["IS_ABNORMITY"].ToString().Trim() == "")
                    {
                        flag = "未知";
                    }
                    else
                    {
                        flag = dr["IS_ABNORMITY"].ToString().Trim();
                    }
                    bll.Is_abnormity = Bf.GetCheck_Result_Flag_IDByName(flag);
                    bll.Ks_summary_hst_id = Id;
                    bll.Ks_summary_id = id;
                    bll.Memo = dr["MEMO"].ToString();
                    // The edited fields are compared with CONTENT, ABNORMITY and MEMOS. When all
                    // three match, the row counts as unchanged and keeps its existing MODIFY_BY as
                    // author.
                    if (dr["SUM_CONTENT"].ToString() == dr["CONTENT"].ToString()
                        && dr["IS_ABNORMITY"].ToString() == dr["ABNORMITY"].ToString()
                        && dr["MEMO"].ToString() == dr["MEMOS"].ToString())
                    {
                        bll.Modify_by = CommonAccess.StaticTool.ToInt(dr["MODIFY_BY"]);
                        bll.Create_by = CommonAccess.StaticTool.ToInt(dr["MODIFY_BY"]);
                        bll.Sum_content = dr["SUM_CONTENT"].ToString();
                    }
                    else
                    {
                        if (!isEditOtherCheck)//如果没有编辑他人检查权限
                        {
                            // An empty MODIFY_BY or the literal text "modify_by" counts as no
                            // author. Otherwise MODIFY_BY is compared as a string with wkid.
                            if (!dr["MODIFY_BY"].ToString().Trim().Equals("")
                                && !dr["MODIFY_BY"].ToString().Trim().Equals("modify_by")
                                && !dr["MODIFY_BY"].ToString().Equals(wkid.ToString()))
                            {
                                // The other author's row is rolled back: the pending edit is
                                // cancelled and the three fields are copied from the comparison
                                // columns. The detail is then written with that content and that
                                // author's id.
                                dr.CancelEdit();
                                dr["SUM_CONTENT"] = dr["CONTENT"];
                                dr["IS_ABNORMITY"] = dr["ABNORMITY"];
                                dr["MEMO"] = dr["MEMOS"];
                                MessageBox.Show("内容为：" + dr["SUM_CONTENT"].ToString() + "的记录是账号编号为" + dr["MODIFY_BY"].ToString() + "医生创建的，不能修改，此条记录将自动还原！");
                                bll.Memo = dr["MEMOS"].ToString();
                                bll.Modify_by = CommonAccess.StaticTool.ToInt(dr["MODIFY_BY"]);
                                bll.Create_by = CommonAccess.StaticTool.ToInt(dr["MODIFY_BY"]);
                                bll.Sum_content = dr["CONTENT"].ToString();
                                bll.Is_abnormity = Bf.GetCheck_Result_Flag_IDByName(dr["ABNORMITY"].ToString().Trim());
                            }
                            else
                            {
                                bll.Sum_content = dr["SUM_CONTENT"].ToString();
                                bll.Create_by = wkid;
                                bll.Modify_by = wkid;
                            }
                        }
                        else
                        {
                            bll.Modify_by = wkid;
                            bll.Create_by = wkid;
                            bll.Sum_content = dr["SUM_CONTENT"].ToString();
                        }
                    }
                    // Blank content is not written. part keeps the texts already inserted, so two
                    // grid rows both reading "A" produce one detail.
                    if (bll.Sum_content.Trim() != "")
                    {
                        if (!part.Contains(bll.Sum_content))
                        {
                            part.Add(bll.Sum_content);
                            Bf.Insert(bll, ref str, wkid);
                            if (!string.IsNullOrEmpty(str))
                                throw new Exception(str);
                        }
                    }
                }
            }
        }
        #endregion
        #region 保存检查者改变权限
        /// <summary>
        /// On Enter, takes the value of the bar editor named barcode in bar2 and starts a check. A
        /// value of exactly 9 characters is treated as a laboratory barcode and mapped through
        /// GetLisBarcode; a value of any other length is passed on unchanged.
        /// </summary>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
          
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    foreach (DevExpress.XtraBars.BarItemLink item in this.bar2.ItemLinks)
                    {
                        if ((item.Item.Name.ToString() == "barcode") && barManager1.ActiveEditor.EditValue != null && (barManager1.ActiveEditor.EditValue).ToString().Trim() != "")
                        {
                            string barcodes = (barManager1.ActiveEditor.EditValue).ToString().Trim();
                            if (barcodes.Length == 9)
                            {
                                string reg_barcodes = "";
                                reg_barcodes = new CheckUpBF.Tj_ClientCheckBF().GetLisBarcode(barcodes);
                                // When no mapped barcode is found, tempbarcode is cleared and
                                // nothing is loaded.
                                if (reg_barcodes == "")
                                {
                                    tempbarcode = "";
                                    MessageBox.Show("实验室条码不存在！");
                                    return;
                                }
                                StarCheck(reg_barcodes, 1);
                            }
                            else
                            {
                                StarCheck(barcodes, 1);
                            }

                        }
                    }
                }
            }
            catch (CheckUpBF.MyException MyEx)
            {
                // MyException carries its text in the s field; any other exception shows its
                // Message.
                MessageBox.Show(MyEx.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Runs when a department row is clicked. It checks the network, offers to save unsaved
        /// input when the department changes, then stores the new department id, reloads the
        /// department list and calls QueryBarcode.
        /// </summary>
        private void gvCheckks_Click(object sender, System.EventArgs e)
        {
            try
            {
                Common.Tools tools = new Common.Tools();
                bool isconnect = tools.IsConnected();
                // When Get_TiJCheckisConnected returns false, the connectivity test is bypassed by
                // forcing isconnect to true.
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isconnect = true;
                }
                if (isconnect)
                {
                    if (gvCheckks.RowCount > 0)
                    {
                        // Reloads only when a different department is focused or the item grid is
                        // empty, so clicking the department already loaded does nothing.
                        if (checkedKsNameid != gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString() || gvCheckItem.RowCount == 0)
                        {
                            if (gvCheckItem.RowCount > 0)
                            {
                                #region 检查描述没有自动执行
                                // An enabled btnSave is taken to mean there is unsaved input. The
                                // prompt also depends on the TiJLR_IsShowNoSaveMessageBox
                                // parameter.
                                if (this.btnSave.Enabled == true)
                                {
                                    if (sys.TiJLR_IsShowNoSaveMessageBox())
                                    {
                                        if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            InsertCheckItemValue();
                                            MessageBox.Show("保存成功！");
                                        }
                                    }
                                }
                                #endregion
                            }
                            CheckUpBF.Tj_ClientCheckBF ClientBF = new CheckUpBF.Tj_ClientCheckBF();
                            // If an exception occurs before this assignment, for example while
                            // saving, checkedKsNameid still holds the old department and the catch
                            // blocks move focus back to it. If it occurs after, the new department
                            // stays focused.
                            checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();//保存物理科室编号获取检查结果
                            dgCheckKsLis.DataSource = (DataTable)ClientBF.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                            QueryBarcode();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }
            }
           
            catch (CheckUpBF.MyException MyEx)
            {
                // Moves focus back to the first gvCheckks row whose KSNAMEID equals
                // checkedKsNameid. If no row matches, focus stays where it is.
                MessageBox.Show(MyEx.s);
                ///选择异常
                for (int i = 0; i < gvCheckks.RowCount; i++)
                {
                    // Writes each compared pair of ids to the console while searching.
                    System.Console.WriteLine(checkedKsNameid + "：" + gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                    if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Same refocusing as above, without the console output.
                MessageBox.Show(ex.Message);
                ///选择异常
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
        #endregion
    }
}
