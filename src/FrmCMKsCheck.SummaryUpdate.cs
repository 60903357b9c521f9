/*
 * Saves one department's diagnosis summary for the current registration from the summary grid, and
 * handles barcode entry and department switching on the check form. UpDataSummary and
 * UpDataCheckMarkSummary both insert a summary header and a history record. They then delete the
 * detail rows stored under the returned summary id and insert one detail for each distinct
 * non-blank content. UpDataSummary also protects rows last modified by another worker and can
 * append print rows to tjResultDT. barManager1_EditorKeyDown turns Enter in the barcode editor
 * into a StarCheck call, and gvCheckks_Click may offer to save pending item values before
 * reloading the newly focused department and its expression hints.
 */
using CheckUpBE;
using Common;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors.Repository;
using MyControl;
using FastReport;
using System.Net.NetworkInformation;
using SignHelper;

namespace CheckUpManager5
{
    public partial class FrmCMKsCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 保存体检科室信息到数据库
        /// </summary>
        private void UpDataSummary()
        {
            // The detailBe object is reused for every summary row, so each field it sends is
            // reassigned on every row before Insert.
            Tj_ks_summaryBF temBf = new Tj_ks_summaryBF();
            Tj_ks_summaryBE temBe = new Tj_ks_summaryBE();
            Tj_ks_sumary_detailBF searchDetailBf = new Tj_ks_sumary_detailBF();
            Tj_ks_sumary_detailBE detailBe = new Tj_ks_sumary_detailBE();
            Tj_ks_summary_hstBE ks_summary_hst_be = new Tj_ks_summary_hstBE();
            Tj_ks_summary_hstBF ks_summary_hst_bf = new Tj_ks_summary_hstBF();

            // teResultDT and summaryBeSource refer to the same grid table, and AcceptChanges
            // commits its pending edits before the rows are read.
            DataTable teResultDT = (DataTable)gdCheckSummary.DataSource;
            string str_msg = "";
            int ej_ks_dt_ret = 0;

            //摘要datatable
            DataTable summaryBeSource = (DataTable)gdCheckSummary.DataSource;
            //检验诊断摘要重复判定
            summaryBeSource.AcceptChanges();

            // Holds each Sum_content already inserted in this call; ArrayList.Contains uses exact,
            // case-sensitive string equality, so rows "A", "A", "B" produce two detail inserts.
            ArrayList alkssum = new ArrayList();//判定有重复的检验科室内容


            // Convert.ToInt32 returns 0 for a null string and throws FormatException for
            // non-numeric text.
            temBe.Item_id = Convert.ToInt32(checkedKsNameid);
            temBe.Reg_id = regid;
            // The header creator is jb_wks_lst2.Worker_id unless that is 0, in which case it is
            // the current worker wkid; the modifier is always wkid.
            temBe.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
            temBe.Modify_by = wkid;

            ks_summary_hst_be.Item_id = temBe.Item_id;
            ks_summary_hst_be.Reg_id = regid;
            ks_summary_hst_be.Create_by = wkid;

            // Insert reports failure through str_msg, and a non-empty message aborts the save with
            // an exception before any detail is written; the returned id keys the detail delete
            // and re-insert below.
            int Summary_id = temBf.Insert(temBe, ref str_msg, wkid);
            if (!string.IsNullOrEmpty(str_msg))
                throw new Exception(str_msg);
            // The returned history id is stamped on every detail inserted by this call.
            int ks_summary_hst_id = ks_summary_hst_bf.Insert(ks_summary_hst_be, ref str_msg, wkid);
            if (!string.IsNullOrEmpty(str_msg))
                throw new Exception(str_msg);
            // All stored details for this summary are cleared first, so the loop rewrites the
            // whole set, and rows skipped below for blank or repeated content are not kept.
            searchDetailBf.DeleteBySummary_id(Summary_id);
            ///Begin/******生化*******/
            DataTable itemDt = (DataTable)gdCheckItems.DataSource;
            // Counts item-grid rows whose CHECK_RUSULT is non-blank.
            int checkItemResultCount = 0;
            for (int index = 0; index < itemDt.Rows.Count; index++)
            {
                if (itemDt.Rows[index]["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    checkItemResultCount++;
                }
            }
            // When the summary grid is empty and no item has a result, the header row for this
            // registration and item is deleted again by a direct SQL statement.
            if (teResultDT.Rows.Count == 0 && checkItemResultCount == 0)
            {
                QueryBF qb = new QueryBF();
                qb.execSql("delete tj_ks_summary where reg_id=" + regid + " and item_id=" + temBe.Item_id);
            }
            ///End/******生化*******/
            foreach (DataRow dr in teResultDT.Rows)
            {
                // Deleted rows are skipped because reading their columns throws
                // DeletedRowInaccessibleException.
                if (dr.RowState != DataRowState.Deleted)
                {
           
                    // A blank IS_ABNORMITY is looked up as "未知", and strStates is also what the
                    // print row shows.
                    string strStates = "";
                    if (dr["IS_ABNORMITY"].ToString().Trim() == "")
                        strStates = "未知";
                    else
                        strStates = dr["IS_ABNORMITY"].ToString().Trim();
                    detailBe.Is_abnormity = searchDetailBf.GetCheck_Result_Flag_IDByName(strStates);
                    detailBe.Ks_summary_hst_id = ks_summary_hst_id;

                    detailBe.Ks_summary_id = Summary_id;
                    detailBe.Memo = dr["MEMO"].ToString();
                    ////不是修改会添加错人名字
                    if (dr["SUM_CONTENT"].ToString() == dr["CONTENT"].ToString() && dr["IS_ABNORMITY"].ToString() == dr["ABNORMITY"].ToString() && dr["MEMO"].ToString() == dr["MEMOS"].ToString())
                    {
                        // This branch handles an unedited row, where SUM_CONTENT, IS_ABNORMITY and
                        // MEMO all equal their loaded copies CONTENT, ABNORMITY and MEMOS; it is
                        // rewritten with no ownership check.
                        detailBe.Modify_by = wkid;
                        detailBe.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                        detailBe.Sum_content = dr["SUM_CONTENT"].ToString();
                        detailBe.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]);  
                    }
                    else
                    {
                        // An edited row is checked for ownership only when isEditOtherCheck is
                        // false.
                        if (!isEditOtherCheck)
                        {
                            ////不是这个医生提交的内容不允许修改，只能修改或者创建
                            if (!dr["MODIFY_BY"].ToString().Trim().Equals("") && !dr["MODIFY_BY"].ToString().Trim().Equals("modify_by") && !dr["MODIFY_BY"].ToString().Equals(wkid.ToString()))
                            {
                                // A row whose MODIFY_BY is non-blank, is not the literal
                                // "modify_by" and differs from wkid belongs to another worker, so
                                // the user is told and the visible columns are restored from the
                                // loaded copies.
                                dr.CancelEdit();
                                MessageBox.Show("内容为：" + dr["SUM_CONTENT"].ToString() + "的记录是账号编号为" + dr["MODIFY_BY"].ToString() + "医生创建的，不能修改，此条记录将自动还原！");
                                dr["SUM_CONTENT"] = dr["CONTENT"];
                                dr["IS_ABNORMITY"] = dr["ABNORMITY"];
                                dr["MEMO"] = dr["MEMOS"];
                                // strStates is recomputed from the restored flag so the print row
                                // below shows the loaded value, not the rejected edit.
                                strStates = dr["IS_ABNORMITY"].ToString().Trim() == "" ? "未知" : dr["IS_ABNORMITY"].ToString().Trim();
                                // The detail is written from the loaded columns (MEMOS, CONTENT,
                                // ABNORMITY) and the row's JB_ZYYXZB_TYPE_ID, so the other doctor's
                                // finding is saved as it was loaded.
                                detailBe.Memo = dr["MEMOS"].ToString();
                                detailBe.Modify_by = wkid;
                                detailBe.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                                detailBe.Sum_content = dr["CONTENT"].ToString();
                                detailBe.Is_abnormity = searchDetailBf.GetCheck_Result_Flag_IDByName(dr["ABNORMITY"].ToString().Trim());
                                detailBe.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]);
                            }
                            else
                            {
                                // For a row owned by the current worker or not yet owned, both
                                // creator and modifier become wkid; other branches keep
                                // jb_wks_lst2.Worker_id as creator when it is non-zero.
                                detailBe.Sum_content = dr["SUM_CONTENT"].ToString();
                                detailBe.Create_by = wkid;
                                detailBe.Modify_by = wkid;
                                detailBe.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]);
                            }
                        }
                        else
                        {
                            // When isEditOtherCheck is true, any edited row is saved with the
                            // current values whoever last modified it.
                            detailBe.Modify_by = wkid;
                            detailBe.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                            detailBe.Sum_content = dr["SUM_CONTENT"].ToString();
                            detailBe.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]);
                        }
                    }

                    // Blank content writes no detail, and content already in alkssum is skipped;
                    // the print row below is still added in both cases.
                    if (detailBe.Sum_content.Trim() != "")
                    {
                        if (!alkssum.Contains(detailBe.Sum_content))
                        {
                            alkssum.Add(detailBe.Sum_content);
                            // Each detail insert can set str_msg, and a non-empty message stops
                            // processing of the remaining rows.
                            searchDetailBf.Insert(detailBe, ref str_msg, wkid);
                            if (!string.IsNullOrEmpty(str_msg))
                                throw new Exception(str_msg);
                        }
                    }

                    DataRow dritem = null;
                    // When printing is checked, one row is appended to tjResultDT per non-deleted
                    // summary row, typed "2" with blank item name and result and the diagnosis in
                    // zhengduan.
                    if (chkPrintResult.Checked)
                    {
                        dritem = tjResultDT.NewRow();

                        dritem["userbarcode"] = bar;
                        dritem["username"] = labName.Text.Trim();
                        dritem["usersex"] = labsex.Text.Trim();
                        dritem["userage"] = labage.Text.Trim();
                        dritem["userno"] = checkNO;
                        dritem["ksname"] = ks_name;
                        dritem["itemname"] = "";
                        dritem["checkresult"] = "";
                        dritem["zhengduan"] = dr["SUM_CONTENT"].ToString();
                        dritem["jianyi"] = dr["MEMO"].ToString();
                        dritem["errorstate"] = strStates;
                        dritem["checkdoc"] = wkName;
                        // ToShortDateString formats the date with the current culture.
                        dritem["checkdate"] = DateTime.Now.ToShortDateString();
                        dritem["type"] = "2";

                        tjResultDT.Rows.Add(dritem);

                    }

                }
            }


        }


        /// <summary>
        /// 保存体检科室摘要信息到数据库（不校验修改人）
        /// </summary>
        private void UpDataCheckMarkSummary()
        {
            // Runs the same header, history, delete and insert sequence as UpDataSummary, but
            // writes each row's current values with no ownership check and adds no print rows.
            Tj_ks_summaryBF temBf = new Tj_ks_summaryBF();
            Tj_ks_summaryBE temBe = new Tj_ks_summaryBE();
            Tj_ks_sumary_detailBF searchDetailBf = new Tj_ks_sumary_detailBF();
            Tj_ks_sumary_detailBE detailBe = new Tj_ks_sumary_detailBE();
            Tj_ks_summary_hstBE ks_summary_hst_be = new Tj_ks_summary_hstBE();
            Tj_ks_summary_hstBF ks_summary_hst_bf = new Tj_ks_summary_hstBF();

            DataTable teResultDT = (DataTable)gdCheckSummary.DataSource;
            string str_msg = "";
            int ej_ks_dt_ret = 0;

            //摘要datatable
            DataTable summaryBeSource = (DataTable)gdCheckSummary.DataSource;
            //检验诊断摘要重复判定
            summaryBeSource.AcceptChanges();

            ArrayList alkssum = new ArrayList();//判定有重复的检验科室内容


            temBe.Item_id = Convert.ToInt32(checkedKsNameid);
            temBe.Reg_id = regid;
            temBe.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
            temBe.Modify_by = wkid;

            ks_summary_hst_be.Item_id = temBe.Item_id;
            ks_summary_hst_be.Reg_id = regid;
            ks_summary_hst_be.Create_by = wkid;

            int Summary_id = temBf.Insert(temBe, ref str_msg, wkid);
            if (!string.IsNullOrEmpty(str_msg))
                throw new Exception(str_msg);
            int ks_summary_hst_id = ks_summary_hst_bf.Insert(ks_summary_hst_be, ref str_msg, wkid);
            if (!string.IsNullOrEmpty(str_msg))
                throw new Exception(str_msg);
            searchDetailBf.DeleteBySummary_id(Summary_id);
            ///Begin/******生化*******/
            DataTable itemDt = (DataTable)gdCheckItems.DataSource;
            int checkItemResultCount = 0;
            for (int index = 0; index < itemDt.Rows.Count; index++)
            {
                if (itemDt.Rows[index]["CHECK_RUSULT"].ToString().Trim() != "")
                {
                    checkItemResultCount++;
                }
            }
            // As above, the header just inserted is deleted when neither summaries nor item
            // results exist.
            if (teResultDT.Rows.Count == 0 && checkItemResultCount == 0)
            {
                QueryBF qb = new QueryBF();
                qb.execSql("delete tj_ks_summary where reg_id=" + regid + " and item_id=" + temBe.Item_id);
            }
            ///End/******生化*******/
            foreach (DataRow dr in teResultDT.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {

                    string strStates = "";
                    if (dr["IS_ABNORMITY"].ToString().Trim() == "")
                        strStates = "未知";
                    else
                        strStates = dr["IS_ABNORMITY"].ToString().Trim();
                    detailBe.Is_abnormity = searchDetailBf.GetCheck_Result_Flag_IDByName(strStates);
                    detailBe.Ks_summary_hst_id = ks_summary_hst_id;

                    detailBe.Ks_summary_id = Summary_id;
                    detailBe.Memo = dr["MEMO"].ToString();
                    // Every row takes the current worker as modifier and the header's creator
                    // rule, whoever last modified it.
                    detailBe.Modify_by = wkid;
                    detailBe.Create_by = jb_wks_lst2.Worker_id == 0 ? wkid : jb_wks_lst2.Worker_id;
                    detailBe.Sum_content = dr["SUM_CONTENT"].ToString();
                    detailBe.JB_ZYYXZB_TYPE_ID = StaticTool.ToInt(dr["JB_ZYYXZB_TYPE_ID"]);

                    if (detailBe.Sum_content.Trim() != "")
                    {
                        // Repeated non-blank content is written once, for example "A", "A", "B"
                        // gives two details.
                        if (!alkssum.Contains(detailBe.Sum_content))
                        {
                            alkssum.Add(detailBe.Sum_content);
                            searchDetailBf.Insert(detailBe, ref str_msg, wkid);
                            if (!string.IsNullOrEmpty(str_msg))
                                throw new Exception(str_msg);
                        }
                    }




                }
            }


        }



        /// <summary>
        /// 执行条码扫描事件  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barManager1_EditorKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key triggers a scan.
                if (e.KeyCode == Keys.Return)
                {
                    foreach (DevExpress.XtraBars.BarItemLink l in bar2.ItemLinks)
                    {
                        // The bar2 links are scanned, and the one named "barcode" starts a check
                        // with the trimmed editor value when it is non-blank.
                        if (l.Item.Name.ToString() == "barcode" && barManager1.ActiveEditor.EditValue.ToString().Trim() != "")
                        {
                            string barCode = barManager1.ActiveEditor.EditValue.ToString().Trim();
                            // A 9-character code is first looked up through GetLisBarcode, for
                            // example "123456789" goes to the lookup and "1234567890" goes
                            // straight to StarCheck.
                            if (barCode.Length == 9)
                            {
                                string LisBarcode = "";
                                LisBarcode = new Tj_ClientCheckBF().GetLisBarcode(barCode);
                                if (LisBarcode == "")
                                {
                                    // An empty lookup result clears tempbarcode and stops without
                                    // starting a check.
                                    tempbarcode = "";
                                    MessageBox.Show("实验室条码不存在！");
                                    return;
                                }
                                else
                                {
                                    StarCheck(LisBarcode, 1);
                                }
                            }
                            else
                            {
                                StarCheck(barCode, 1);
                            }
                        }
                    }
                }
            }
            catch (MyException ex)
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
        /// 体检科室项目明细事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCheckks_Click(object sender, EventArgs e)
        {
            try
            {

                Tools mytool = new Tools();
                // When the Get_TiJCheckisConnected parameter is false, the IsConnected result is
                // overridden so loading goes ahead regardless.
                bool connFlag = mytool.IsConnected();
                Query_sys_para_lstBF bf = new Query_sys_para_lstBF();
                if (!bf.Get_TiJCheckisConnected())
                    connFlag = true;
                if (connFlag)
                {

                    if (gvCheckks.RowCount > 0)
                    {
                        // Reloads only when a different department row is focused, or when the
                        // item grid is empty.
                        if (checkedKsNameid != gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString() || gvCheckItem.RowCount == 0)
                        {
                            //保存信息
                            if (gvCheckItem.RowCount > 0)
                            {
                                if (btnSave.Enabled)
                                {
                                    // The save prompt appears only when btnSave is enabled,
                                    // isUpdate is true and the no-save prompt parameter is on; any
                                    // other outcome, including answering No, clears isUpdate.
                                    if (isUpdate && sys.TiJLR_IsShowNoSaveMessageBox() && MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！",
                                      MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {

                                        // A failed save throws here, before checkedKsNameid
                                        // changes, so the catch handlers refocus the previous
                                        // department.
                                        InsertCheckItemValue();
                                        MessageBox.Show("保存成功！");
                                    }
                                    else
                                        isUpdate = false;
                                }
                            }

                            Tj_ClientCheckBF tjCkBf = new Tj_ClientCheckBF();
                            // The id is updated before reloading, so a failure during the reload
                            // makes the catch handlers refocus this new department.
                            checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                            dgCheckKsLis.DataSource = tjCkBf.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                            QueryBarcode();
                            //判断指标是否含有表达式用来显示提示
                            DataTable dtCheckItem = (DataTable)gdCheckItems.DataSource;
                            // existsItemExpressList is rebuilt from scratch; for each item row
                            // that has an entry in itemExpressionsDT, the first match is copied
                            // with ROWINDEX set to the item's grid position, for example an item
                            // at index 3 gives ROWINDEX 3.
                            this.existsItemExpressList.Clear();
                            if (itemExpressionsDT.Rows.Count != 0)
                            {
                                for (int i = 0; i < dtCheckItem.Rows.Count; i++)
                                {
                                    int ITEM_ID = StaticTool.ToInt(dtCheckItem.Rows[i]["ITEM_ID"]);
                                    // The filter is built from the integer item id.
                                    DataRow[] dr = itemExpressionsDT.Select(" item_id=" + ITEM_ID);
                                    if (dr.Length != 0)
                                    {
                                        // ROWINDEX is written into the itemExpressionsDT row
                                        // itself before its values are copied.
                                        dr[0]["ROWINDEX"] = i;
                                        this.existsItemExpressList.Rows.Add(dr[0].ItemArray);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                    MessageBox.Show("网络连接失败，请检测网络状态！");
            }
            catch (MyException ei)
            {
                MessageBox.Show(ei.s);
                // After an error, focus returns to the first department row whose KSNAMEID matches
                // checkedKsNameid.
                for (int i = 0; i < gvCheckks.RowCount; i++)
                {
                    // Writes each compared id to the console.
                    Console.WriteLine(checkedKsNameid + "：" + gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                    if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            catch (Exception eii)
            {
                MessageBox.Show(eii.Message);
                // Same refocus as above for exceptions of any other type.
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
