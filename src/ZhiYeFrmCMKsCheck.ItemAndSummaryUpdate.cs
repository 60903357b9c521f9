/*
 * Handles result entry and saving for one department of the focused customer. Cell edits in
 * gvCheckItem are normalised in place on the bound DataRow. UpdateItem then writes item rows
 * through Tj_check_itemBF, and UpDataSummary rebuilds the department summary header, its history
 * row and its detail rows. Pressing Enter in the barcode box calls StarCheck. Clicking a
 * department offers to save the current entries, stores the new department in checkedKsNameid and
 * reloads through QueryBarcode. Ownership rules read the shared fields isEditOtherCheck, workName
 * and wkid, and saves are keyed by regid and checkedKsNameid.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
namespace CheckUpManager5
{
    public partial class ZhiYeFrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 检查结果编辑事件
        /// <summary>
        /// Runs after the edited value has been posted to the row. The ownership test comes first,
        /// then the branch for the edited column, and last a cleanup that strips CR/LF from
        /// CHECK_RUSULT and ERRRESLUT whichever column changed.
        /// </summary>
        private void gvCheckItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow row = this.gvCheckItem.GetFocusedDataRow();
            //只能修改本医生检查的项目
            if (!this.isEditOtherCheck)
            {
                // A checked row whose worker_name differs from the current doctor returns early.
                // The posted value is not reverted here; only the follow-up flag updates are
                // skipped. An unchecked row is claimed by the current doctor instead.
                if (row["CHECKED"].ToString().Equals("True"))
                {
                    if (!row["worker_name"].ToString().Trim().Equals(this.workName.ToString().Trim()))
                    {
                        MessageBox.Show("项目：" + row["ITEM_NAME"].ToString() + "的内容只能由账号为：" + row["worker_name"].ToString() + "的医生修改！此条结果修改无效", "提醒");
                        return;
                    }
                }
                else
                    row["worker_name"] = this.workName.ToString();
            }
            //结果标志
            if (e.Column.Name == "GRIDCOLUMN7")
            {
                // Lets the flag column accept a typed code. "1" becomes 正常 and "2" becomes 异常. Any
                // other text that is not one of the three names becomes 未知, so "x" gives 未知.
                string flagName = row["CHECK_RESULT_FLAG_NAME"].ToString().Trim();
                if (flagName != "正常" && flagName != "未知" && flagName != "异常")
                {
                    if (flagName == "1")
                        row["CHECK_RESULT_FLAG_NAME"] = "正常";
                    else if (flagName == "2")
                        row["CHECK_RESULT_FLAG_NAME"] = "异常";
                    else
                        row["CHECK_RESULT_FLAG_NAME"] = "未知";
                }
            }
            if (e.Column.Name == "gridColumn8")
            {
                // A row whose result and ERRRESLUT are both blank goes back to the not-checked
                // state with its flags cleared. Any text marks the row checked, and this column is
                // not format-validated.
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
            //检查结果
            if (e.Column.Name == "CHECK_RUSULT")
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
                    // The result must pass ValidateCheckResult for its result_type_id before any
                    // flag is set. On failure only a message is shown, and CHECKED keeps its
                    // earlier value.
                    if (this.ValidateCheckResult(row["CHECK_RUSULT"].ToString().Trim(), row["result_type_id"].ToString().Trim()))
                    {
                        // is_result_uncon "1" marks the item normal whatever the value, and this
                        // test takes precedence over the numeric range test.
                        if (row["is_result_uncon"].ToString().Trim() == "1")
                        {
                            row["CHECK_RESULT_FLAG_NAME"] = "正常";
                            row["RESULT_STATE"] = "";
                        }
                        else if (row["result_type_id"].ToString().Trim() == "3")
                        {
                            //数值型结果与参考范围比较
                            string[] range = new Common.Tools().GetSplitString("-", row["DOWNANDUP"].ToString());
                            // DOWNANDUP is split on "-" and needs at least two parts. Example:
                            // range "3.5-5.5" with result "6.1" gives 异常, flag 2, ↑. Result "3.0"
                            // gives ↓, and "4.2" gives 正常. Bounds that are not numbers make
                            // Convert.ToDecimal throw, and this handler does not catch it.
                            if (range.Length > 1 && row["CHECK_RUSULT"].ToString().Trim() != "自动放弃")
                            {
                                decimal value = Convert.ToDecimal(row["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim());
                                decimal lower = Convert.ToDecimal(range[0].Trim());
                                decimal upper = Convert.ToDecimal(range[1].Trim());
                                if (lower <= value && value <= upper)
                                {
                                    row["CHECK_RESULT_FLAG_NAME"] = "正常";
                                    row["CHECK_RESULT_FLAG_ID"] = "1";
                                    row["RESULT_STATE"] = "";
                                }
                                else
                                {
                                    row["CHECK_RESULT_FLAG_NAME"] = "异常";
                                    row["CHECK_RESULT_FLAG_ID"] = "2";
                                    if (lower > value)
                                        row["RESULT_STATE"] = "↓";
                                    else
                                        row["RESULT_STATE"] = "↑";
                                }
                            }
                        }
                        // The row counts as checked only once validation has passed.
                        row["CHECKED"] = true;
                    }
                    else
                        MessageBox.Show("检查描述格式错误，请检查后输入！");
                }
            }
            //放弃
            if (e.Column.Name == "GIVEUP")
            {
                // Ticking GIVEUP stores the text "自动放弃" with empty flags. Unticking restores
                // defaul_value and marks the row normal, flag 1, still checked.
                if ((bool)row["GIVEUP"])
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
            // Runs for every edited column, so stored text never carries line breaks.
            row["CHECK_RUSULT"] = row["CHECK_RUSULT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            row["ERRRESLUT"] = row["ERRRESLUT"].ToString().Replace("\r", "").Replace("\n", "").Trim();
            this.gvCheckItem.UpdateCurrentRow();
        }

        /// <summary>
        /// 校验检查结果格式
        /// </summary>
        private bool ValidateCheckResult(string value, string valueType)
        {
            // Types "3" and "4" must pass checkZhengDecimal unless the value is exactly "自动放弃".
            // Every other type, including an empty type, is accepted.
            switch (valueType)
            {
                case "3":
                    if (!new Common.Tools().checkZhengDecimal(value))
                        return value == "自动放弃";
                    return true;
                case "4":
                    if (!new Common.Tools().checkZhengDecimal(value))
                        return value == "自动放弃";
                    return true;
                default:
                    return true;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 保存检查项目结果
        /// </summary>
        private void UpdateItem()
        {
            // One itemBE is reused for every row, and each field is reassigned before each UpDate
            // call.
            CheckUpBF.Tj_check_itemBF itemBF = new CheckUpBF.Tj_check_itemBF();
            CheckUpBE.Tj_check_itemBE itemBE = new CheckUpBE.Tj_check_itemBE();
            DataTable tableItems = (DataTable)this.gdCheckItems.DataSource;
            string errorMsg = "";
            bool isChanged = false;
            foreach (DataRow row in tableItems.Rows)
            {
                // The first pass only decides whether anything needs saving. For a department
                // whose focused state is "未检", every row counts as changed.
                if (this.gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                    isChanged = true;
                else if (this.IsChangeCheckItemValue(row["ITEM_ID"].ToString(), row["CHECK_RUSULT"].ToString(), row["CHECK_RESULT_FLAG_NAME"].ToString(), row["CHECKED"].ToString(), row["GIVEUP"].ToString(), row["errreslut"].ToString()))
                    isChanged = true;
            }
            if (isChanged)
            {
                //清除接口结果
                string sqlCount = "select count(*)  from user_tables where table_name='WZ_HY_REG'";
                // Looks for the WZ_HY_REG table in user_tables. When it exists, the interface
                // results for this barcode and department are deleted before the new values are
                // written.
                string count = new CheckUpBF.QueryBF().GetScalar(sqlCount);
                if (Convert.ToInt32(count) > 0)
                {
                    // Single quotes are doubled so the barcode stays inside the SQL literal.
                    string barcodeText = this.txtBarcodeInfo.Text.Trim().Replace("'", "''");
                    // xmlx is compared with the department id negated, so KSNAMEID 12 matches
                    // xmlx=-12.
                    new CheckUpBF.QueryBF().execSql("delete wz_result_item t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + barcodeText + "' and jglx=72)  and xmlx=-" + this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    new CheckUpBF.QueryBF().execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + barcodeText + "' and jglx=72)  and YCLX=" + 286 + " and t.ycorill_id=- " + this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                }
            }
            foreach (DataRow row in tableItems.Rows)
            {
                // An unchecked department saves every row. Otherwise only rows reported by
                // IsChangeCheckItemValue are saved, and checked rows owned by another doctor are
                // skipped.
                if (this.gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                {
                    itemBE.Check_item_id = Convert.ToInt32(row["CHECK_ITEM_ID"]);
                    itemBE.Check_rusult = row["CHECK_RUSULT"].ToString();
                    itemBE.Modify_by = this.wkid;
                    itemBE.Create_by = this.wkid;
                    // A row with a result is saved as checked. A blank result is saved unchecked
                    // with flag 1, and the modifier comes from the row's worker_id rather than the
                    // current operator.
                    if (itemBE.Check_rusult.Trim() != "")
                    {
                        itemBE.Is_checked = 1;
                        itemBE.Is_giveup = Convert.ToInt32(row["GIVEUP"]);
                        itemBE.Result_state = row["RESULT_STATE"].ToString();
                        // Flag names map to ids as 正常 → 1, 异常 → 2, anything else → 3.
                        // IS_RESULT_UNCON "1" overrides the mapping with 1.
                        int flagId = 0;
                        if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                            flagId = 1;
                        else if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            flagId = 2;
                        else
                            flagId = 3;
                        if (row["IS_RESULT_UNCON"].ToString() == "1")
                            itemBE.Check_result_flag_id = 1;
                        else
                            itemBE.Check_result_flag_id = flagId;
                    }
                    else
                    {
                        itemBE.Modify_by = Convert.ToInt32(row["worker_id"]);
                        itemBE.Create_by = Convert.ToInt32(row["worker_id"]);
                        itemBE.Is_checked = 0;
                        itemBE.Is_giveup = 0;
                        itemBE.Check_result_flag_id = 1;
                        itemBE.Result_state = "";
                    }
                    itemBE.Is_pay = Convert.ToInt32(row["IS_PAY"]);
                    itemBE.Item_id = Convert.ToInt32(row["ITEM_ID"]);
                    itemBE.Item_type_id = Convert.ToInt32(row["ITEM_TYPE_ID"]);
                    itemBE.Memo = row["DownAndUp"].ToString();
                    itemBE.Reg_id = this.regid;
                    itemBE.Origin_id = Convert.ToInt32(row["ORIGIN_ID"]);
                    itemBE.Errresult = row["ERRRESLUT"].ToString();
                    // errorMsg is shared by reference. The first non-empty message throws, so the
                    // remaining rows are not saved.
                    itemBF.UpDate(itemBE, ref errorMsg, this.wkid);
                    if (!string.IsNullOrEmpty(errorMsg))
                        throw new Exception(errorMsg);
                }
                else if (this.IsChangeCheckItemValue(row["ITEM_ID"].ToString(), row["CHECK_RUSULT"].ToString(), row["CHECK_RESULT_FLAG_NAME"].ToString(), row["CHECKED"].ToString(), row["GIVEUP"].ToString(), row["errreslut"].ToString()))
                {
                    //其他医生已检查的项目不保存
                    if (!this.isEditOtherCheck && row["CHECKED"].ToString().Equals("True") && !row["WORKER_NAME"].ToString().Trim().Equals(this.workName.ToString().Trim()))
                        continue;
                    itemBE.Check_item_id = Convert.ToInt32(row["CHECK_ITEM_ID"]);
                    itemBE.Check_rusult = row["CHECK_RUSULT"].ToString();
                    if (itemBE.Check_rusult.Trim() != "")
                    {
                        // In this branch Is_checked copies the CHECKED column instead of forcing
                        // 1.
                        itemBE.Is_checked = Convert.ToInt32(row["CHECKED"]);
                        itemBE.Is_giveup = Convert.ToInt32(row["GIVEUP"]);
                        itemBE.Result_state = row["RESULT_STATE"].ToString();
                        int flagId = 0;
                        if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                            flagId = 1;
                        else if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            flagId = 2;
                        else
                            flagId = 3;
                        if (row["IS_RESULT_UNCON"].ToString() == "1")
                            itemBE.Check_result_flag_id = 1;
                        else
                            itemBE.Check_result_flag_id = flagId;
                    }
                    else
                    {
                        itemBE.Is_checked = 0;
                        itemBE.Is_giveup = 0;
                        itemBE.Check_result_flag_id = 1;
                        itemBE.Result_state = "";
                    }
                    itemBE.Is_pay = Convert.ToInt32(row["IS_PAY"]);
                    itemBE.Item_id = Convert.ToInt32(row["ITEM_ID"]);
                    itemBE.Item_type_id = Convert.ToInt32(row["ITEM_TYPE_ID"]);
                    itemBE.Memo = row["DownAndUp"].ToString();
                    itemBE.Reg_id = this.regid;
                    itemBE.Origin_id = Convert.ToInt32(row["ORIGIN_ID"]);
                    itemBE.Modify_by = this.wkid;
                    itemBE.Errresult = row["ERRRESLUT"].ToString();
                    itemBE.Create_by = this.wkid;
                    itemBF.UpDate(itemBE, ref errorMsg, this.wkid);
                    if (!string.IsNullOrEmpty(errorMsg))
                        throw new Exception(errorMsg);
                }
            }
        }

        /// <summary>
        /// 保存科室小结
        /// </summary>
        private void UpDataSummary()
        {
            // The steps run in a fixed order: commit the grid's pending changes, insert the
            // summary header, insert a history header, delete the header's old detail rows, then
            // insert one detail row per unique summary text. Both header ids feed every detail
            // row.
            CheckUpBF.Tj_ks_summaryBF summaryBF = new CheckUpBF.Tj_ks_summaryBF();
            CheckUpBE.Tj_ks_summaryBE summaryBE = new CheckUpBE.Tj_ks_summaryBE();
            CheckUpBF.Tj_ks_sumary_detailBF detailBF = new CheckUpBF.Tj_ks_sumary_detailBF();
            CheckUpBE.Tj_ks_sumary_detailBE detailBE = new CheckUpBE.Tj_ks_sumary_detailBE();
            CheckUpBE.Tj_ks_summary_hstBE hstBE = new CheckUpBE.Tj_ks_summary_hstBE();
            CheckUpBF.Tj_ks_summary_hstBF hstBF = new CheckUpBF.Tj_ks_summary_hstBF();
            DataTable tableSummary = (DataTable)this.gdCheckSummary.DataSource;
            string errorMsg = "";
            // AcceptChanges commits pending deletions, which removes those rows from Rows, and
            // marks the rest Unchanged.
            tableSummary.AcceptChanges();
            ArrayList savedContents = new ArrayList();
            summaryBE.Item_id = Convert.ToInt32(this.checkedKsNameid);
            summaryBE.Reg_id = this.regid;
            summaryBE.Create_by = this.wkid;
            summaryBE.Modify_by = this.wkid;
            hstBE.Item_id = summaryBE.Item_id;
            hstBE.Reg_id = this.regid;
            hstBE.Create_by = this.wkid;
            // The returned id links every detail row below, so an error here throws before any
            // detail is touched.
            int summaryId = summaryBF.Insert(summaryBE, ref errorMsg, this.wkid);
            if (!string.IsNullOrEmpty(errorMsg))
                throw new Exception(errorMsg);
            int summaryHstId = hstBF.Insert(hstBE, ref errorMsg, this.wkid);
            if (!string.IsNullOrEmpty(errorMsg))
                throw new Exception(errorMsg);
            // The old details are deleted first, so each save rebuilds the detail list in full.
            detailBF.DeleteBySummary_id(summaryId);
            DataTable tableItems = (DataTable)this.gdCheckItems.DataSource;
            int resultCount = 0;
            for (int i = 0; i < tableItems.Rows.Count; i++)
            {
                // Counts item rows with a non-blank result. It is used only for the empty-header
                // deletion just below.
                if (tableItems.Rows[i]["CHECK_RUSULT"].ToString().Trim() != "")
                    resultCount++;
            }
            //无小结且无结果时删除科室小结
            if (tableSummary.Rows.Count == 0 && resultCount == 0)
                new CheckUpBF.QueryBF().execSql("delete tj_ks_summary where reg_id=" + this.regid + " and item_id=" + summaryBE.Item_id);
            foreach (DataRow row in tableSummary.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                string abnormity = "";
                // A blank abnormity name is looked up as 未知.
                if (row["IS_ABNORMITY"].ToString().Trim() == "")
                    abnormity = "未知";
                else
                    abnormity = row["IS_ABNORMITY"].ToString().Trim();
                detailBE.Is_abnormity = detailBF.GetCheck_Result_Flag_IDByName(abnormity);
                detailBE.Ks_summary_hst_id = summaryHstId;
                detailBE.Ks_summary_id = summaryId;
                detailBE.Memo = row["MEMO"].ToString();
                // A row matching its loaded values (CONTENT, ABNORMITY, MEMOS) keeps its original
                // MODIFY_BY as author.
                if (row["SUM_CONTENT"].ToString() == row["CONTENT"].ToString() && row["IS_ABNORMITY"].ToString() == row["ABNORMITY"].ToString() && row["MEMO"].ToString() == row["MEMOS"].ToString())
                {
                    detailBE.Modify_by = CommonAccess.StaticTool.ToInt(row["MODIFY_BY"]);
                    detailBE.Create_by = CommonAccess.StaticTool.ToInt(row["MODIFY_BY"]);
                    detailBE.Sum_content = row["SUM_CONTENT"].ToString();
                }
                else if (!this.isEditOtherCheck)
                {
                    //其他医生创建的小结不能修改
                    if (!row["MODIFY_BY"].ToString().Trim().Equals("") && !row["MODIFY_BY"].ToString().Trim().Equals("modify_by") && !row["MODIFY_BY"].ToString().Equals(this.wkid.ToString()))
                    {
                        // Another doctor's edited row is put back to its loaded values and saved
                        // under that doctor. A blank MODIFY_BY, or the literal text "modify_by",
                        // counts as having no owner.
                        row.CancelEdit();
                        row["SUM_CONTENT"] = row["CONTENT"];
                        row["IS_ABNORMITY"] = row["ABNORMITY"];
                        row["MEMO"] = row["MEMOS"];
                        MessageBox.Show("内容为：" + row["SUM_CONTENT"].ToString() + "的记录是账号编号为" + row["MODIFY_BY"].ToString() + "医生创建的，不能修改，此条记录将自动还原！");
                        detailBE.Memo = row["MEMOS"].ToString();
                        detailBE.Modify_by = CommonAccess.StaticTool.ToInt(row["MODIFY_BY"]);
                        detailBE.Create_by = CommonAccess.StaticTool.ToInt(row["MODIFY_BY"]);
                        detailBE.Sum_content = row["CONTENT"].ToString();
                        detailBE.Is_abnormity = detailBF.GetCheck_Result_Flag_IDByName(row["ABNORMITY"].ToString().Trim());
                    }
                    else
                    {
                        detailBE.Sum_content = row["SUM_CONTENT"].ToString();
                        detailBE.Create_by = this.wkid;
                        detailBE.Modify_by = this.wkid;
                    }
                }
                else
                {
                    detailBE.Modify_by = this.wkid;
                    detailBE.Create_by = this.wkid;
                    detailBE.Sum_content = row["SUM_CONTENT"].ToString();
                }
                //相同内容只保存一次
                if (detailBE.Sum_content.Trim() != "" && !savedContents.Contains(detailBE.Sum_content))
                {
                    // Identical texts are saved once, compared as exact strings. Two rows reading
                    // "血压偏高" give one insert, and blank texts are never inserted.
                    savedContents.Add(detailBE.Sum_content);
                    detailBF.Insert(detailBE, ref errorMsg, this.wkid);
                    if (!string.IsNullOrEmpty(errorMsg))
                        throw new Exception(errorMsg);
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 条码回车开始检查
        /// </summary>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter in the bar item named "barcode" with non-blank text starts a check. A
                // 9-character input is first mapped to a barcode by GetLisBarcode. An empty
                // mapping clears tempbarcode and stops.
                if (e.KeyCode == Keys.Return)
                {
                    foreach (DevExpress.XtraBars.BarItemLink link in this.bar2.ItemLinks)
                    {
                        if (link.Item.Name.ToString() == "barcode" && this.barManager1.ActiveEditor.EditValue.ToString().Trim() != "")
                        {
                            string inputCode = this.barManager1.ActiveEditor.EditValue.ToString().Trim();
                            if (inputCode.Length == 9)
                            {
                                string lisBarcode = new CheckUpBF.Tj_ClientCheckBF().GetLisBarcode(inputCode);
                                if (lisBarcode == "")
                                {
                                    this.tempbarcode = "";
                                    MessageBox.Show("实验室条码不存在！");
                                    return;
                                }
                                // Type 1 makes StarCheck also run its queue check.
                                this.StarCheck(lisBarcode, 1);
                            }
                            else
                                this.StarCheck(inputCode, 1);
                        }
                    }
                }
            }
            catch (CheckUpBF.MyException ex)
            {
                // MyException carries its message in the field s.
                MessageBox.Show(ex.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 选择科室
        /// </summary>
        private void gvCheckks_Click(object sender, EventArgs e)
        {
            try
            {
                Common.Tools com = new Common.Tools();
                bool isConnected = com.IsConnected();
                // When Get_TiJCheckisConnected is false, the network test result is ignored and
                // the department is treated as connected.
                if (!new CheckUpBF.Query_sys_para_lstBF().Get_TiJCheckisConnected())
                    isConnected = true;
                if (isConnected)
                {
                    if (this.gvCheckks.RowCount > 0)
                    {
                        // A reload happens only when the focused department differs from
                        // checkedKsNameid, or when the item grid is empty.
                        if (this.checkedKsNameid != this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString() || this.gvCheckItem.RowCount == 0)
                        {
                            //切换科室前提示保存
                            if (this.gvCheckItem.RowCount > 0 && this.btnSave.Enabled)
                            {
                                // The save offer appears only while saving is enabled and the
                                // no-save prompt parameter is on. Declining drops the unsaved
                                // entries.
                                if (this.sys.TiJLR_IsShowNoSaveMessageBox() && MessageBox.Show("条码号为：" + this.tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    this.InsertCheckItemValue();
                                    MessageBox.Show("保存成功！");
                                }
                            }
                            CheckUpBF.Tj_ClientCheckBF clientCheckBF = new CheckUpBF.Tj_ClientCheckBF();
                            // Must be set before QueryBarcode, which refocuses the row matching
                            // checkedKsNameid and loads that department's items.
                            this.checkedKsNameid = this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                            this.dgCheckKsLis.DataSource = clientCheckBF.GetDocCanCheckKsTableByReg_idAndWorkid(this.wkid, this.regid);
                            this.QueryBarcode();
                        }
                    }
                }
                else
                    MessageBox.Show("网络连接失败，请检测网络状态！");
            }
            catch (CheckUpBF.MyException ex)
            {
                // Refocuses the row matching checkedKsNameid. If the failure came after that field
                // was updated, this is the newly chosen department.
                MessageBox.Show(ex.s);
                //回到原来的科室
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Same refocus as for MyException, so any failure leaves the list on the
                // department held in checkedKsNameid.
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
        #endregion
    }
}
