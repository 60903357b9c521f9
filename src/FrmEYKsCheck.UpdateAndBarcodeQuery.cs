/*
 * Runs the department result-entry flow of the exam form: reading a scanned barcode, loading the
 * client's items and summaries for one department, and writing edits back. A barcode entered in
 * the toolbar goes to StarCheck, which sets the shared fields regid, cid, tempcid and sex and
 * enforces the registration, payment and sign-in rules before it calls QueryBarcode. QueryBarcode
 * and a click on the department grid both work through checkedKsNameid, which picks the department
 * whose items and summaries are bound. QueryBarcode also decides whether btnSave is enabled.
 * UpdateItem and UpDataSummary write the edited item rows and summary rows back, using the same
 * regid, checkedKsNameid and focused department, so they need a loaded client.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Management;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;//文本输入
using Common;
using Microsoft.VisualBasic;

namespace CheckUpManager5
{
    public partial class FrmEYKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sends the rows of the item grid to the check-item table through tbBF.UpDate. One tbBE
        /// object is refilled and reused for every row, so each branch sets every field before
        /// UpDate. A non-empty strError after any call throws, and the rows after it are not sent.
        /// </summary>
        private void UpdateItem()
        {
            Tj_check_itemBF tbBF = new Tj_check_itemBF();
            Tj_check_itemBE tbBE = new Tj_check_itemBE();
            #region  更新项目信息
            // The bound table is the copy made in QueryBarcode, so it holds the user's unsaved
            // edits.
            DataTable dt = (DataTable)gdCheckItems.DataSource;
            string strError = "";
            bool isZero = false;//是否只包含未检项目
            foreach (DataRow row in dt.Rows)
            {
                // The state tested is that of the focused department row, not of each item row, so
                // it is the same on every pass. When it is 未检, the first pass sets isZero and
                // leaves. Otherwise isZero is set only if IsChangeCheckItemValue reports an edited
                // row.
                if (this.gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                {
                    isZero = true;
                    break;
                }
                else
                {
                    if (this.IsChangeCheckItemValue(row["ITEM_ID"].ToString(), row["CHECK_RUSULT"].ToString(), row["CHECK_RESULT_FLAG_NAME"].ToString(), row["CHECKED"].ToString(), row["GIVEUP"].ToString(), row["errreslut"].ToString()))
                    {
                        isZero = true;
                        break;
                    }
                }
            }
            // isZero true means the grid either belongs to an unchecked department or holds at
            // least one edited row. Only then are the earlier result rows for this department
            // cleared.
            if (isZero)
            {
                //如果医生清空所有时，删除wz_result_item和wz_result_yc记录
                string sql_query_CS = "select count(*)  from user_tables where table_name='" + "WZ_HY_REG" + "'";//切换查询
                string s_sql = new QueryBF().GetScalar(sql_query_CS);
                if (Convert.ToInt32(s_sql) > 0)//切换
                {
                    // Both deletes find the registration by the barcode in txtBarcodeInfo, with
                    // single quotes doubled so the text stays inside the literal. They narrow the
                    // rows by the negated KSNAMEID of the focused department.
                    new QueryBF().execSql(@"delete wz_result_item t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + this.txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72)  and xmlx=-" + this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                    new QueryBF().execSql(@"delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + this.txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72)  and YCLX=" + 286 + " and t.ycorill_id=- " + this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString());
                }

            }

            //根据科室处理一条记录
            foreach (DataRow row in dt.Rows)
            {
                // For an unchecked department every row is written, whether edited or not.
                if (this.gvCheckks.GetFocusedDataRow()["STATE"].ToString() == "未检")
                {
                    tbBE.Check_item_id = Convert.ToInt32(row["CHECK_ITEM_ID"]);
                    tbBE.Modify_by = wkid;
                    tbBE.Create_by = wkid;
                    tbBE.Check_rusult = row["CHECK_RUSULT"].ToString();
                    // A non-blank result marks the item checked. A blank one writes it back as
                    // unchecked.
                    if (tbBE.Check_rusult.Trim() != "")
                    {
                        tbBE.Is_checked = 1;
                        tbBE.Is_giveup = Convert.ToInt32(row["GIVEUP"]);
                        tbBE.Result_state = row["RESULT_STATE"].ToString();
                        #region     处理是否检查异常等问题
                        int lxid = 0;
                        // Maps the flag name to an id: 正常 gives 1, 异常 gives 2, and any other text,
                        // including empty, gives 3.
                        if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                        {
                            lxid = 1;
                        }
                        else
                        {
                            if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                lxid = 2;
                            }
                            else
                            {
                                lxid = 3;
                            }
                        }

                        // IS_RESULT_UNCON equal to "1" overrides the mapping. A row flagged 异常
                        // gets 2 normally, but gets 1 when this column is "1".
                        if (row["IS_RESULT_UNCON"].ToString() == "1")
                        {
                            tbBE.Check_result_flag_id = 1;
                        }
                        else
                        {
                            tbBE.Check_result_flag_id = lxid;
                        }

                        #endregion
                    }
                    else
                    {
                        // An item left blank keeps the worker stored on the row as creator and
                        // modifier, rather than the current wkid.
                        tbBE.Modify_by = Convert.ToInt32(row["WORKER_ID"]);
                        tbBE.Create_by = Convert.ToInt32(row["WORKER_ID"]);
                        tbBE.Is_checked = 0;
                        tbBE.Is_giveup = 0;
                        tbBE.Check_result_flag_id = 1;
                        tbBE.Result_state = "";
                    }

                    // These fields are copied for both blank and filled rows. Convert.ToInt32
                    // throws on a DBNull in IS_PAY, ITEM_ID, ITEM_TYPE_ID or ORIGIN_ID, which
                    // stops the whole save.
                    tbBE.Is_pay = Convert.ToInt32(row["IS_PAY"]);
                    tbBE.Item_id = Convert.ToInt32(row["ITEM_ID"]);
                    tbBE.Item_type_id = Convert.ToInt32(row["ITEM_TYPE_ID"]);
                    tbBE.Memo = row["DownAndUp"].ToString();
                    tbBE.Reg_id = this.regid;
                    tbBE.Origin_id = Convert.ToInt32(row["ORIGIN_ID"]);
                    tbBE.Errresult = row["ERRRESLUT"].ToString();
                    // UpDate reports failure through strError rather than a return value. The
                    // check right after turns that into an exception for the caller.
                    tbBF.UpDate(tbBE, ref strError, this.wkid);
                    if (!string.IsNullOrEmpty(strError))
                        throw new Exception(strError);
                }
                else
                {
                    // For a department already checked, only rows that IsChangeCheckItemValue
                    // reports as edited are written. Unedited rows keep their stored values.
                    if (IsChangeCheckItemValue(row["ITEM_ID"].ToString(), row["CHECK_RUSULT"].ToString(), row["CHECK_RESULT_FLAG_NAME"].ToString(), row["CHECKED"].ToString(), row["GIVEUP"].ToString(), row["errreslut"].ToString()))
                    {
                        // When editing other people's results is not allowed, a checked row whose
                        // WORKER_NAME differs from workName is skipped silently. An unchecked row
                        // can still be written by anyone.
                        if (!isEditOtherCheck)
                        {
                            // CHECKED holds a Boolean here, whose ToString gives "True" or
                            // "False".
                            if (row["CHECKED"].ToString().Equals("True"))
                            {
                                if (!row["WORKER_NAME"].ToString().Trim().Equals(this.workName.ToString().Trim()))
                                {
                                    continue;
                                }
                            }
                        }

                        tbBE.Check_item_id = Convert.ToInt32(row["CHECK_ITEM_ID"]);
                        tbBE.Check_rusult = row["CHECK_RUSULT"].ToString();
                        // Unlike the unchecked branch, Is_checked is taken from the row's CHECKED
                        // value rather than forced to 1.
                        if (tbBE.Check_rusult.Trim() != "")
                        {
                            tbBE.Is_checked = Convert.ToInt32(row["CHECKED"]);
                            tbBE.Is_giveup = Convert.ToInt32(row["GIVEUP"]);
                            tbBE.Result_state = row["RESULT_STATE"].ToString();

                            #region     处理是否检查异常等问题
                            int lxid = 0;
                            if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                            {
                                lxid = 1;
                            }
                            else
                            {
                                if (row["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                                {
                                    lxid = 2;
                                }
                                else
                                {
                                    lxid = 3;
                                }
                            }
                            if (row["IS_RESULT_UNCON"].ToString() == "1")
                            {
                                tbBE.Check_result_flag_id = 1;
                            }
                            else
                            {
                                tbBE.Check_result_flag_id = lxid;
                            }
                            #endregion
                        }
                        else
                        {
                            // Clearing the result of a checked item resets it to unchecked, not
                            // given up, with flag 1 and no result state.
                            tbBE.Is_checked = 0;
                            tbBE.Is_giveup = 0;
                            tbBE.Check_result_flag_id = 1;
                            tbBE.Result_state = "";
                        }

                        tbBE.Is_pay = Convert.ToInt32(row["IS_PAY"]);
                        tbBE.Item_id = Convert.ToInt32(row["ITEM_ID"]);
                        tbBE.Item_type_id = Convert.ToInt32(row["ITEM_TYPE_ID"]);
                        tbBE.Memo = row["DownAndUp"].ToString();
                        tbBE.Reg_id = this.regid;
                        tbBE.Origin_id = Convert.ToInt32(row["ORIGIN_ID"]);
                        // Here the current wkid is always recorded as modifier and creator, even
                        // when the result was cleared.
                        tbBE.Modify_by = wkid;
                        tbBE.Errresult = row["ERRRESLUT"].ToString();
                        tbBE.Create_by = wkid;

                        tbBF.UpDate(tbBE, ref strError, this.wkid);
                        if (!string.IsNullOrEmpty(strError))
                            throw new Exception(strError);

                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// 更新科室小结
        /// </summary>
        private void UpDataSummary()
        {
            // Writes the department summary: it inserts a summary record and a history record for
            // checkedKsNameid and regid, then rebuilds the detail rows under the returned summary
            // id from the summary grid. Rows edited against another doctor's entry may be reverted
            // with a message before they are stored.
            CheckUpBF.Tj_ks_summaryBF bf = new Tj_ks_summaryBF();
            CheckUpBE.Tj_ks_summaryBE be = new Tj_ks_summaryBE();
            Tj_ks_sumary_detailBF tb = new Tj_ks_sumary_detailBF();
            Tj_ks_sumary_detailBE te = new Tj_ks_sumary_detailBE();
            Tj_ks_summary_hstBE hs = new Tj_ks_summary_hstBE();
            Tj_ks_summary_hstBF hf = new Tj_ks_summary_hstBF();
            #region 
            DataTable dt = (DataTable)gdCheckSummary.DataSource;
            string strError = "";


            // dt and dts refer to the same bound table, so the AcceptChanges below affects the
            // rows the loop reads.
            DataTable dts = (DataTable)gdCheckSummary.DataSource;
            // AcceptChanges commits pending edits and drops rows marked deleted, so the loop sees
            // only the surviving rows, all in the Unchanged state.
            dts.AcceptChanges();
            // Collects the summary texts already written, so the same text is stored once per
            // save.
            ArrayList al = new ArrayList();
            // Convert.ToInt32 throws if checkedKsNameid is empty or not a number, before anything
            // is inserted.
            be.Item_id = Convert.ToInt32(this.checkedKsNameid);
            be.Reg_id = regid;
            be.Create_by = wkid;
            be.Modify_by = wkid;
            hs.Item_id = Convert.ToInt32(be.Item_id);
            hs.Reg_id = regid;
            hs.Create_by = wkid;
            //处理科室小结



            int newsumaryid = bf.Insert(be, ref strError, wkid);
            if (!string.IsNullOrEmpty(strError))
                throw new Exception(strError);
            // Both inserts report errors through strError. The ids they return, newsumaryid and
            // sump, link every detail row written below.
            int sump = hf.Insert(hs, ref strError, wkid);//小结汇总表
            if (!string.IsNullOrEmpty(strError))
                throw new Exception(strError);
            //更新小结明细表
            tb.DeleteBySummary_id(newsumaryid);
            // DeleteBySummary_id clears any detail rows already under newsumaryid first, so this
            // loop writes the full set afresh rather than adding to old rows.
            foreach (DataRow row in dt.Rows)
            {

                if (row.RowState != DataRowState.Deleted)
                {
                    string aa = "";
                    // A blank abnormality name is looked up as 未知, so every detail row gets an id
                    // from GetCheck_Result_Flag_IDByName.
                    if (row["IS_ABNORMITY"].ToString().Trim() == "")
                    {
                        aa = "未知";
                    }
                    else
                    {
                        aa = row["IS_ABNORMITY"].ToString().Trim();
                    }
                    te.Is_abnormity = tb.GetCheck_Result_Flag_IDByName(aa);
                    te.Ks_summary_hst_id = sump;
                    te.Ks_summary_id = newsumaryid;
                    te.Memo = row["MEMO"].ToString();
                    te.Sum_content = row["SUM_CONTENT"].ToString();

                    // CONTENT, ABNORMITY and MEMOS hold the values as loaded. When all three match
                    // the current text, the row is unedited and keeps its original MODIFY_BY as
                    // author.
                    if (row["SUM_CONTENT"].ToString() == row["CONTENT"].ToString()

                        && row["IS_ABNORMITY"].ToString() == row["ABNORMITY"].ToString()
                        && row["MEMO"].ToString() == row["MEMOS"].ToString())
                    {

                        te.Modify_by = CommonAccess.StaticTool.ToInt(row["MODIFY_BY"]);
                        te.Create_by = CommonAccess.StaticTool.ToInt(row["MODIFY_BY"]);
                    }
                    else
                    {
                        if (!isEditOtherCheck)
                        {
                            // A row counts as another doctor's when MODIFY_BY is set, is not the
                            // literal text modify_by, and differs from wkid. Such edits are undone
                            // when editing others' work is not allowed.
                            if (!row["MODIFY_BY"].ToString().Trim().Equals("") && !row["MODIFY_BY"].ToString().Trim().Equals("modify_by") && !row["MODIFY_BY"].ToString().Equals(this.wkid.ToString()))
                            {
                                // The row's columns are reset from the loaded values, so the grid
                                // shows the original text again. The stored detail is then built
                                // from those originals, with the original author.
                                row.CancelEdit();
                                row["SUM_CONTENT"] = row["CONTENT"];
                                row["IS_ABNORMITY"] = row["ABNORMITY"];
                                row["MEMO"] = row["MEMOS"];

                                MessageBox.Show("内容为：" + row["SUM_CONTENT"].ToString() + "的记录是账号编号为" + row["MODIFY_BY"].ToString() + "医生创建的，不能修改，此条记录将自动还原！");

                                // te.Memo, Sum_content and Is_abnormity were filled from the
                                // edited row above and are overwritten here with the originals.
                                te.Memo = row["MEMOS"].ToString();
                                te.Modify_by = CommonAccess.StaticTool.ToInt(row["MODIFY_BY"]);
                                te.Create_by = CommonAccess.StaticTool.ToInt(row["MODIFY_BY"]);
                                te.Sum_content = row["CONTENT"].ToString();
                                te.Is_abnormity = tb.GetCheck_Result_Flag_IDByName(row["ABNORMITY"].ToString().Trim());
                            }
                            else
                            {
                                te.Sum_content = row["SUM_CONTENT"].ToString();
                                te.Create_by = wkid;
                                te.Modify_by = wkid;
                            }
                        }
                        else
                        {
                            // With editing of others' work allowed, any edited row is stored as
                            // the current worker's.
                            te.Create_by = wkid;
                            te.Modify_by = wkid;
                        }
                    }

                    // Blank summary texts are never stored. A repeated text is also skipped: rows
                    // "A", "B", "A" produce two inserts.
                    if (te.Sum_content.Trim() != "")
                    {

                        if (!al.Contains(te.Sum_content))
                        {
                            al.Add(te.Sum_content);
                            tb.Insert(te, ref strError, wkid);
                            if (!string.IsNullOrEmpty(strError))
                                throw new Exception(strError);
                        }
                    }
                }
            }

            #endregion
        }
        /// <summary>
        /// Handles Enter in a toolbar editor. It runs only while a link named barcode exists in
        /// bar2 and the active editor holds a non-blank value. MyException errors show their s
        /// text, and other errors show Message.
        /// </summary>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    foreach (DevExpress.XtraBars.BarItemLink bl in bar2.ItemLinks)
                    {
                        // The name test is on the bar link, but the value is read from
                        // barManager1.ActiveEditor, whichever editor that is.
                        if (bl.Item.Name.ToString() == "barcode" && barManager1.ActiveEditor.EditValue.ToString().Trim() != "")
                        {
                            string sBarCode = barManager1.ActiveEditor.EditValue.ToString().Trim();
                            //进行条码为9位则为标签条码转化
                            if (sBarCode.Length == 9)
                            {


                                string lisBarCode = "";
                                Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                                // A 9-character code is resolved to a laboratory barcode. An empty
                                // result clears tempbarcode, shows a message and starts nothing.
                                lisBarCode = bf.GetLisBarcode(sBarCode);
                                if (lisBarCode == "")
                                {
                                    this.tempbarcode = "";
                                    MessageBox.Show("实验室条码不存在！");
                                    return;
                                }
                                this.StarCheck(lisBarCode, 1);
                            }
                            else
                            {
                                // Any other length is passed to StarCheck unchanged. Type 1
                                // enables the queue check there.
                                this.StarCheck(sBarCode, 1);
                            }
                        }
                    }
                }
            }
            catch (MyException myex)
            {
                MessageBox.Show(myex.s.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 选择科室根据科室查询
        /// </summary>
        private void gvCheckks_Click(object sender, EventArgs e)
        {
            try
            {
                // IsConnected gives the network state. When the system parameter
                // Get_TiJCheckisConnected is false, the check is bypassed and IsConn is forced
                // true.
                Tools to = new Tools();
                bool IsConn = to.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    IsConn = true;
                }
                if (IsConn == true)
                {
                    if (this.gvCheckks.RowCount > 0)
                    {
                        // Reloads only when the focused department differs from checkedKsNameid or
                        // no items are shown, so clicking the current department with items loaded
                        // does nothing.
                        if (this.checkedKsNameid != this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString() || this.gvCheckItem.RowCount == 0)
                        {
                            //保存前一科室数据                    
                            if (this.gvCheckItem.RowCount > 0)
                            {
                                // Offers to save the previous department only if items are loaded,
                                // saving is enabled and the parameter asks for the prompt.
                                // Declining discards the unsaved grid edits.
                                if (this.btnSave.Enabled)
                                {
                                    if (sys.TiJLR_IsShowNoSaveMessageBox())
                                    {
                                        if (MessageBox.Show("条码号为：" + this.tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            this.InsertCheckItemValue();
                                            MessageBox.Show("保存成功！");
                                        }
                                    }
                                }
                            }
                            Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                            // checkedKsNameid is set before QueryBarcode, which reads it to pick
                            // the department to load.
                            this.checkedKsNameid = this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                            this.dgCheckKsLis.DataSource = bf.GetDocCanCheckKsTableByReg_idAndWorkid(this.wkid, this.regid);
                            this.QueryBarcode();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("网络连接失败，请检测网络状态！");
                }

            }
            catch (MyException myex)
            {
                // On a failure, focus returns to the department whose KSNAMEID equals
                // checkedKsNameid at that moment. If QueryBarcode failed, that id is already the
                // newly clicked one.
                MessageBox.Show(myex.s);
                for (int i = 0; i < this.gvCheckks.RowCount; i++)
                {
                    Console.WriteLine(checkedKsNameid + "：" + this.gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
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
        /// <summary>
        /// 查询体检用户信息
        /// </summary>
        private void QueryBarcode()
        {

            // Resets the lists of removed summary entries for the department being loaded.
            delSummary = new List<int>();
            delSummarystr = new List<string>();
            Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
            //初始化科室标记
            #region 指引单科室标志和指引单档案资料
            if (this.checkedKsNameid == "")
            {
                // An empty checkedKsNameid takes the focused department. Otherwise the stored id
                // is kept and the grid focus is moved to it.
                this.checkedKsNameid = this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
            }
            else
            {
                bool isHave = false;
                DataTable dtf = (DataTable)dgCheckKsLis.DataSource;
                // Uses the table index as the grid row handle, which holds only while the
                // department grid shows rows in table order. If the id is not found, the
                // focused department is taken instead.
                for (int i = 0; i < dtf.Rows.Count; i++)
                {

                    Console.WriteLine(checkedKsNameid + "  " + dtf.Rows[i]["KSNAMEID"].ToString() + "  " + dtf.Rows[i]["KSNAME"].ToString());
                    if (this.checkedKsNameid == dtf.Rows[i]["KSNAMEID"].ToString())
                    {
                        this.gvCheckks.FocusedRowHandle = i;
                        isHave = true;
                        break;
                    }
                }
                // If the stored id is no longer in the department list, the focused department is
                // taken instead.
                if (!isHave)
                {
                    this.checkedKsNameid = this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                }
            }

            // Binds each department with its exam status, grouped by 体检状态 in descending order with
            // all groups expanded.
            this.dgyjwjKs.DataSource = bf.GetKHYJWJKs(this.regid);
            this.gridView10.Columns["体检状态"].Group();
            this.gridView10.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            this.gridView10.ExpandAllGroups();



            //仅当科室医生存在未检状态才显示小结界面，其它状况下不显示，

            bool isdisabled = false;
            DataTable dt = (DataTable)this.dgyjwjKs.DataSource;
            bool isYc = false;
            chkZJSummary.Checked = false;
            // Matches by department name against the focused row. A status other than 未检 marks the
            // department as already checked (isYc) and shows a notice. 未检 sets isdisabled, which
            // drives the summary filter below.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["科室"].ToString() == this.gvCheckks.GetFocusedDataRow()["KSNAME"].ToString())
                {
                    if (dt.Rows[i]["体检状态"].ToString() != "未检")
                    {
                        isYc = true;
                        MessageBox.Show("该体检客户已检查过此科室！", "系统提示！");
                    }
                    else
                    {
                        if (dt.Rows[i]["体检状态"].ToString() == "未检")
                        {
                            isdisabled = true;
                        }
                    }
                }
            }

            // The same status list is queried again for the dgChangGui grid, grouped but not
            // sorted.
            this.dgChangGui.DataSource = bf.GetKHYJWJKs(this.regid);
            this.gridView5.Columns["体检状态"].Group();
            this.gridView5.ExpandAllGroups();

            #endregion

            #region  未检查科室 明确登记收否缴费，可收费不可检查，但医师可以检查

            // IsShow starts from ispay and is forced false for free clients, or for group
            // registrations when group payment is not required. For example, ispay true, ismianfei
            // false, isgroupPay false and IsGReg true give false.
            bool IsShow = true;
            if (ispay)
            {
                IsShow = true;
            }
            else
            {
                IsShow = false;
            }
            if (ismianfei)
            {
                IsShow = false;
            }
            else if (!isgroupPay)//对集体是否缴费
            {
                if (IsGReg)
                {
                    IsShow = false;
                }
            }
            // The item list is loaded with IsShow, and once more with false for comparison. A
            // longer full list means some added items are excluded by IsShow, which triggers the
            // unpaid notice.
            this.checkitemDT = bf.GetKhKsCheckItem(regid, Convert.ToInt32(this.checkedKsNameid), IsShow);//ture是显示已经缴费 false是全部

            DataTable dt2 = bf.GetKhKsCheckItem(regid, Convert.ToInt32(this.checkedKsNameid), false);
            if (dt2.Rows.Count > checkitemDT.Rows.Count)
            {
                MessageBox.Show("该客户在本科室增加的项目没有缴费，请客户交费后体检！");
            }
            // The grid gets a copy, so edits in the grid do not change checkitemDT, which the
            // permission check below reads.
            this.gdCheckItems.DataSource = this.checkitemDT.Copy();//缓存


            DataTable dts = bf.GetKhKsSummarys(regid, Convert.ToInt32(this.checkedKsNameid));
            // For a department not yet checked, only one of the first two summary rows is kept, by
            // sex. With two rows, 男 keeps row 0 and any other value keeps row 1. With three rows,
            // only one row is removed.
            if (isdisabled)
            {
                if (dts.Rows.Count > 1)
                {
                    if (sex.Equals("男"))
                    {
                        dts.Rows.Remove(dts.Rows[1]);
                    }
                    else
                    {
                        dts.Rows.Remove(dts.Rows[0]);
                    }
                }
            }

            this.gdCheckSummary.DataSource = dts.Copy();//缓存

            this.gvCheckSummary.BestFitColumns();
            // summarytemp is a separate copy of the loaded summaries, untouched by later edits in
            // gdCheckSummary.
            summarytemp = dts.Copy();
            this.gdSummary.DataSource = bf.GetCheckSummarydisc(Convert.ToInt32(this.checkedKsNameid), wkid);

            #endregion


            // The second panel is hidden by default and shown again below only for a focused item
            // whose window_type_id is 4.
            splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            // History results are shown only when items are loaded, the department is not already
            // checked and isshowlscheckitemresult is set.
            if (this.gvCheckItem.RowCount > 0 && !isYc && isshowlscheckitemresult)
            {
                DataTable ff = bf.GetKHCheckLiShiItemDate(cid, Convert.ToInt32(this.gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString()));
                this.gdCheckAllItemLst.DataSource = ff;
                // Tab 2 is opened when the client has earlier results for this department,
                // otherwise tab 0.
                if (ff.Rows.Count > 0)
                {
                    this.xtraTabControl1.SelectedTabPageIndex = 2;
                }
                else
                {
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                }

                string tipmsg = CommonAccess.GridClass.DeGetRowCellValue(this.gvCheckItem, -1, "CHECK_RUSULT");
                this.ShowTipMsg(tipmsg);

                // Reads item_id from the focused item row, which must exist here because RowCount
                // is above zero.
                int item_id = Convert.ToInt32(this.gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                this.gdItemResult.DataSource = bf.GetRdiscByItemId(item_id);
                this.xtcXgmb.SelectedTabPageIndex = 0;
                DataRow dr = this.gvCheckItem.GetFocusedDataRow();
                if (dr["window_type_id"].ToString().Trim() == "4")
                {
                    this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                }
                else
                {
                    this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }

            //判断是否允许医师修改主检
            Query_sys_para_lstBF sys = new Query_sys_para_lstBF();
            // When main-check editing is not allowed, a client in state 主检完 or 初审 disables saving
            // and returns, skipping the ownership check below.
            bool ishisok = sys.Get_TiJLR_IsCheckMainDocCanEdit();
            int isnoCheckTt = 0;
            if (!ishisok)
            {
                string s = bf.GetZJState(regid);
                if (s.Trim() == "主检完")
                {
                    MessageBox.Show("该体检用户已过做主检", "系统提示！");
                    btnSave.Enabled = false;
                    return;
                }
                if (s.Trim() == "初审")
                {
                    MessageBox.Show("该体检用户已过做初审", "系统提示！");
                    btnSave.Enabled = false;
                    return;
                }
            }
            else
            {
                // When the parameter allows editing, saving is enabled here, and the ownership
                // check below may still disable it.
                btnSave.Enabled = true;
            }

            // Only a department already checked goes through the ownership rules. An unchecked one
            // leaves saving enabled.
            if (isYc)
            {
                #region 判断当前操作员是否可以修改他人检查项目，修改 收费编辑科室检查结果需求：2017-4-30


                // When editing others' items is not allowed, the item rows decide. The first row
                // whose modify_by equals wkName enables saving and returns at once.
                bool isXg = sys.Get_ZhuJian_IsCanEditOtherCheckMain();//查看配置是否可修改其他人的项目检查
                string x_sgid = "";
                string x_sgName = "";
                if (isXg == false)//不可编辑他人的体检项目和体检结果
                {
                    for (int i = 0; i < checkitemDT.Rows.Count; i++)
                    {
                        //有科室修改权限，可编辑修改，否则不能修改
                        if (checkitemDT.Rows[i]["modify_by"].ToString().Trim().Equals(this.wkName.ToString().Trim()))
                        {
                            btnSave.Enabled = true;
                            return;
                        }
                        else
                        {
                            // Saving is disabled for a non-matching row, and its worker_name and
                            // real_name are kept for the message. Only the last non-matching row's
                            // names remain.
                            btnSave.Enabled = false;
                            x_sgid = checkitemDT.Rows[i]["worker_name"].ToString();
                            x_sgName = checkitemDT.Rows[i]["real_name"].ToString();
                            if (checkitemDT.Rows[i]["check_rusult"].ToString().Trim().Equals("自动放弃"))
                            {
                                isnoCheckTt = isnoCheckTt + 1;
                            }
                        }
                    }
                    QueryBF w_bf = new QueryBF();
                    // Looks up the worker's department. A depa_id of "6" enables saving regardless
                    // of who saved the items.
                    string w_sql = @"select depa_id from jb_worker_lst t where worker_id ='" + wkid + "'";
                    string s_depa = w_bf.GetScalar(w_sql);
                    if (s_depa.Equals("6"))
                    {
                        btnSave.Enabled = true;
                    }
                    else
                    {
                        btnSave.Enabled = false;
                    }
                    //其他科室医师未检查放弃还可编辑
                    if (isnoCheckTt < checkitemDT.Rows.Count)
                    {
                        // When at least one item is not 自动放弃 and saving stays disabled, the user
                        // is told whose results these are.
                        if (!btnSave.Enabled)
                        {
                            MessageBox.Show("此客户体检结果是账号为" + x_sgid + " 姓名:" + x_sgName + "的操作员保存的，其他人不能修改！");
                        }
                    }
                    else
                    {
                        // If every item is 自动放弃, saving is enabled. An empty item list also lands
                        // here, since 0 is not less than 0.
                        btnSave.Enabled = true;
                    }
                }
                #endregion
            }
            else
            {
                btnSave.Enabled = true;
            }

        }
        /// <summary>
        /// 检查条码对应的体检客户
        /// </summary>
        /// <param name="barcodes">体检编号</param>
        /// <param name="type">1为检查 0为不检查</param>
        private void StarCheck(string barcodes, int type)
        {

            // A blank barcode does nothing. Otherwise the current client is first offered for
            // saving and then cleared, whatever the answer.
            if (barcodes.Trim() != "")
            {
                //保存前一科室数据
                if (this.gvCheckItem.RowCount > 0)
                {
                    if (sys.TiJLR_IsShowNoSaveMessageBox())
                    {
                        if (MessageBox.Show("条码号为：" + this.tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.InsertCheckItemValue();
                        }
                    }
                    // Clear runs even when the user declines to save, so unsaved edits are dropped
                    // before the new client loads.
                    Clear();
                }
                Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                // regid is reset to -1 before the lookup, and cid and regid stay -1 when no
                // registration matches.
                DataTable dtRegist = bf.GetTj_registByBarCode(barcodes);
                Console.WriteLine("1：" + DateTime.Now.ToLongTimeString());
                this.regid = -1;
                string guide_b_state_id = "";
                if (dtRegist.Rows.Count > 0)
                {
                    // These fields are overwritten before the checks below. A MyException thrown
                    // after this leaves them pointing at the rejected client.
                    this.regid = Convert.ToInt32(dtRegist.Rows[0]["reg_id"].ToString());
                    this.cid = Convert.ToInt32(dtRegist.Rows[0]["cid"].ToString());
                    this.tempcid = this.cid;
                    sex = dtRegist.Rows[0]["性别"].ToString();
                    string man = dtRegist.Rows[0]["check_state_id"].ToString();//"14";确定 15 取消
                    string iscancheck = dtRegist.Rows[0]["iscancheck"].ToString();
                    guide_b_state_id = dtRegist.Rows[0]["guide_b_state_id"].ToString();//判断指引单是否作废；1 未检查， 2正在检查， 3 已作废 ，4 已完成 5 主检初审 6回退主检 7主检完
                    // iscancheck "0" or a guide state of "3" throws MyException with a code, which
                    // callers such as the toolbar handler display.
                    if (iscancheck == "0")
                    {
                        throw new MyException("20010", "该客户没有登记，请登记后继续体检");
                    }
                    if (guide_b_state_id == "3")
                    {
                        throw new MyException("20042", "该体检客户指引单已作废，请确认后体检！");
                    }
                }
                else
                {
                    this.regid = -1;
                    this.cid = -1;
                    MessageBox.Show("条码号不存在！");
                    return;
                }



                // A registration whose reg_id is zero or negative stops here without any message.
                if (regid > 0)
                {
                    tempbarcode = barcodes;//保存上一条码

                    // IsGReg and the free-client test read txtBarcodeInfo, not the barcodes
                    // argument, so they depend on that box holding the same code.
                    this.IsGReg = new CheckUpBF.AccountBF().IsGroupReg(this.txtBarcodeInfo.Text);
                    ismianfei = false;
                    QueryBF cbf = new QueryBF();
                    // A client class memo of 免费 marks the client as free, which skips both payment
                    // gates below.
                    string xpay = cbf.GetScalar("select k.memo from ka_client_class k,kh_client c,tj_regist t where k.client_class_id=c.client_class_id and c.cid=t.cid and barcode= '" + this.txtBarcodeInfo.Text.Trim().Replace("'", "''") + "'");
                    if (xpay == "免费")
                    {
                        ismianfei = true;
                    }
                    // With ispay set, TiJLR_IsPayCanCheck must return true. When isgroupPay is
                    // false, group registrations skip this check. When it is true, all clients are
                    // checked.
                    if (ispay)
                    {
                        if (ismianfei)
                        {

                        }
                        else if (!isgroupPay)
                        {
                            if (!IsGReg)
                            {
                                if (!bf.TiJLR_IsPayCanCheck(this.regid))
                                {
                                    throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                                }
                            }
                        }
                        else
                        {
                            if (!bf.TiJLR_IsPayCanCheck(this.regid))
                            {
                                throw new MyException("20008", "该体检客户没有缴费，请缴费后体检");
                            }
                        }
                    }
                    Console.WriteLine("2：" + DateTime.Now.ToLongTimeString());
                    // The full-payment gate follows the same group rules, but throws when
                    // Get_TiJLR_IsPayAllCanCheck returns true.
                    if (ispayAll)
                    {
                        if (ismianfei)
                        {

                        }
                        else if (!isgroupPay)
                        {
                            if (!IsGReg)
                            {
                                if (bf.Get_TiJLR_IsPayAllCanCheck(this.regid))
                                {
                                    throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                                }
                            }
                        }
                        else
                        {
                            if (bf.Get_TiJLR_IsPayAllCanCheck(this.regid))
                            {
                                throw new MyException("20009", "该体检客户没有缴完全部费，请缴费后体检");
                            }
                        }
                    }
                    Console.WriteLine("3：" + DateTime.Now.ToLongTimeString());
                    // With isshenhe set, the registration's auditing state must be "2", otherwise
                    // the client counts as not signed in.
                    if (isshenhe)
                    {
                        if (bf.GetReg_Auditing(this.regid) != "2")
                        {
                            throw new MyException("20040", "该体检客户没有签到，请签到后体检！");
                        }
                    }
                    Console.WriteLine("4：" + DateTime.Now.ToLongTimeString());

                    // Shows the registration in reformatted form and fixes the widths of its first
                    // two columns.
                    this.dgClientManager.DataSource = Tools.ChangeTableFormat(dtRegist);
                    GridClass.SetColWidth(gridView1, 0, 50);
                    GridClass.SetColWidth(gridView1, 1, 100);
                    // Lists only the departments this worker may check for this registration.
                    // QueryBarcode relies on this list.
                    this.dgCheckKsLis.DataSource = bf.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);//医生鉴权

                    Console.WriteLine("5：" + DateTime.Now.ToLongTimeString());
                    if (gvCheckks.RowCount > 0)
                    {
                        QueryBarcode();

                        Console.WriteLine("6：" + DateTime.Now.ToLongTimeString());
                        // When the queue feature is on and the call came with type 1, a client
                        // absent from the queue for the department in lDepas gets a warning but
                        // still loads.
                        if (type == 1)
                        {
                            //新增排队功能此处判断是否启用
                            if (pd.usePaidui())
                            {
                                //排队功能客户信息保存
                                if (pd.isPaiDui(barcodes, CommonAccess.StaticTool.ToInt(this.lDepas.EditValue)))
                                {

                                }
                                else
                                {
                                    MessageBox.Show("该客户没有进入排队系统！");
                                }

                            }
                        }
                        // tempbarcode is stored again after a successful load, and the save
                        // prompts use it.
                        this.tempbarcode = barcodes;
                    }
                    else
                    {
                        // A client with no departments for this worker gets a notice, and the
                        // grids stay cleared.
                        MessageBox.Show("该体检客户在本科室没有可检查项目！");
                    }
                }
            }

        }

        /// <summary>
        /// Refreshes the result descriptions for the newly focused item, then may open the history
        /// dialog. The dialog needs both the GET_TJLR_OnClickShowList parameter and the tjls config
        /// value "1".
        /// </summary>
        private void gvCheckItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //显示检查结果明显文字提示：
            QueryItemResult();


            //录入结果根据历史体检结果
            bool isok = q_para.GET_TJLR_OnClickShowList();

            if (!isok)
                return;

            XmlControl xml = new XmlControl();
            string jhls = xml.GetNodeValue("Config/IsShowTjlsjg/tjls");
            // Any config value other than "1", including empty, leaves the dialog closed.
            if (!jhls.Equals("1"))
            {
                return;
            }

            if (this.gvCheckItem.DataRowCount > 0)
            {
                // Requires a focused item and a non-blank barcode, so the dialog opens only for a
                // loaded client.
                if (this.gvCheckItem.FocusedRowHandle != -1 && this.txtBarcodeInfo.Text.Trim() != "")
                {
                    int item_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(gvCheckItem, -1, "ITEM_ID"));
                    try
                    {
                        fm = FrmYcDialog.InitFrmYcDialog();
                        // FillGrid reports whether the client has history for the item, which
                        // decides whether the dialog is shown or hidden. Exceptions in this block
                        // are caught and ignored, so the focus change still completes.
                        bool isfl = fm.FillGrid(tempcid, item_id);
                        if (isfl)
                            fm.Show();
                        else
                        {
                            fm.Hide();
                        }
                    }
                    catch
                    {

                    }

                }
            }



        }
        /// <summary>
        /// 查询结果项目
        /// </summary>
        private void QueryItemResult()
        {
            // Does nothing without item rows. Otherwise it shows the focused item's result as a
            // tip, binds its result descriptions for this worker, selects the first template tab
            // and sets the panel layout.
            if (this.gvCheckItem.RowCount > 0)
            {


                #region 显示检查结果明显文字提示：
                string tipmsg = GridClass.DeGetRowCellValue(this.gvCheckItem, -1, "CHECK_RUSULT");

                this.ShowTipMsg(tipmsg);
                #endregion
                Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                int item_id = Convert.ToInt32(this.gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                // Unlike QueryBarcode, which uses GetRdiscByItemId, this list is fetched with the
                // worker id as well.
                this.gdItemResult.DataSource = bf.GetChecktemResultDisc(item_id, wkid);


                #region 故手动隐藏化验列表，显示结果属性列
                this.xtcXgmb.SelectedTabPageIndex = 0;
                #endregion
                #region  新新增放置到pacs上4.21
                DataRow dr = this.gvCheckItem.GetFocusedDataRow();

                // Here the second panel is shown for window_type_id 3, while QueryBarcode shows it
                // for 4. The panel shown after loading a client can therefore change on the first
                // focus change.
                if (dr["window_type_id"].ToString().Trim() == "3")
                {
                    this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                }
                else
                {
                    this.splitContainerControl8.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
                #endregion
            }

        }

        private void xtcXgmb_Click(object sender, EventArgs e)
        {

        }
    }
}
