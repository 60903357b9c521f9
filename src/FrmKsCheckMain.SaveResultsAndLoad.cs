/*
 * Loads one registration's departments, check items and summaries into the grids, and writes
 * edited item results and department summaries back through the BF classes. A scanned barcode goes
 * to StarCheck, which finds the registration, sets regid, cid, sex and tempbarcode, binds the
 * department list and calls QueryBarcode. QueryBarcode loads every grid for regid and
 * checkedKsNameid and decides whether btnSave is enabled. Clicking a department or scanning a new
 * barcode can first offer to save the current client through InsertCheckItemValue. UpdateItem,
 * UpDataSummary and UpDataSummary_jzlr rewrite stored rows from the current grid tables, using the
 * shared regid and wkid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using Common;
using System.Data;
using DevExpress.XtraEditors;
using System.Collections;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using IdCardHelper;

using System.Net.Sockets;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;
using BarCodeReder;
using CheckUpInterFace;
using LogHelper;
using DevExpress.XtraPrinting;
using System.ServiceModel;
using DevExpress.XtraBars;

namespace CheckUpManager5
{
    public partial class FrmKsCheckMain : DevExpress.XtraEditors.XtraForm
    {
        
     

       


        #region 修改医生修改过的结果项目值
        /// <summary>
        /// 修改医生修改过的结果项目值
        /// </summary>
        private void UpdateItem()
        {
            // One bf/be pair serves every row. Both branches below set the same fields, so no
            // value carries over from the previous row.
            CheckUpBF.Tj_check_itemBF bf = new Tj_check_itemBF();
            CheckUpBE.Tj_check_itemBE be = new CheckUpBE.Tj_check_itemBE();
            // The grid must be bound to a DataTable, or this cast throws.
            DataTable dtItem = (DataTable)gdCheckItems.DataSource;
            string strerr = "";
            // pl gives each row its Place as a 1-based position in table order.
            int pl = 0;
            //删除结果内容信息
            CheckUpBF.QueryBF delquerybf = new CheckUpBF.QueryBF();
            // Each delete finds the registration by the trimmed barcode text with jglx=72, with
            // single quotes doubled. The subquery is compared with "=", so it must match at most
            // one row. All three tables are cleared before any row is written back.
            delquerybf.execSql("delete wz_result_item t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72) ");
            delquerybf.execSql("delete wz_result_yc t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72)");
            delquerybf.execSql("delete wz_result_bewrite t where t.wz_hy_reg_id=(select b.wz_hy_reg_id from wz_hy_reg b where b.barcode='" + txtBarcodeInfo.Text.Trim().Replace("'", "''") + "' and jglx=72)");
            //插入结果内容信息
            foreach (DataRow rows in dtItem.Rows)
            {
                // Convert.ToInt32 throws on a null or non-numeric cell, which stops the loop part
                // way.
                be.Check_item_id = Convert.ToInt32(rows["CHECK_ITEM_ID"]);             
                    // The comparison is on trimmed text, but the value stored is untrimmed.
                    // ERRRESLUT is used only when it matches CHECK_RUSULT; otherwise CHECK_RUSULT
                    // is used.
                    if (rows["CHECK_RUSULT"].ToString().Trim().Equals(rows["ERRRESLUT"].ToString().Trim()))
                    {
                        be.Check_rusult = rows["ERRRESLUT"].ToString();
                    }
                    else
                    { be.Check_rusult = rows["CHECK_RUSULT"].ToString(); }
                    // These worker ids stand only for a non-blank result. A blank result replaces
                    // them with the row's own worker_id below.
                    be.Modify_by = wkid;
                    be.Create_by = wkid;
                    // A non-blank result marks the item checked and takes its give-up flag and
                    // state from the row.
                    if (be.Check_rusult.Trim() != "")
                    {
                        be.Is_checked = 1;
                        be.Is_giveup =Convert.ToInt32(rows ["GIVEUP"]);
                        be.Result_state = rows["RESULT_STATE"].ToString();
                        int ResultYSPDid = 0;
                        // Flag name to id: "正常" gives 1, "异常" gives 2, and any other text, empty
                        // included, gives 3.
                        if (rows["CHECK_RESULT_FLAG_NAME"].ToString() == "正常")
                        {
                            ResultYSPDid = 1;
                        }
                        else
                        {
                            if (rows["CHECK_RESULT_FLAG_NAME"].ToString() == "异常")
                            {
                                ResultYSPDid = 2;
                            }
                            else { ResultYSPDid = 3; }
                        }

                        // IS_RESULT_UNCON "1" forces flag 1 whatever the name mapping gave, so
                        // "异常" with this flag is still stored as 1.
                        if (rows["IS_RESULT_UNCON"].ToString() == "1")
                        {
                            be.Check_result_flag_id = 1;
                        }
                        else
                        {
                            be.Check_result_flag_id = ResultYSPDid;
                        }
                    }
                    else
                    {
                        // A blank result resets the item to unchecked, not given up, flag 1 and
                        // empty state, while keeping the row's own worker as author.
                        be.Modify_by = Convert .ToInt32 (rows ["worker_id"]);
                        be.Create_by = Convert.ToInt32(rows["worker_id"]);
                        be.Is_checked = 0;
                        be.Is_giveup = 0;
                        be.Check_result_flag_id = 1;
                        be.Result_state = ""; 
                    }                  
                    // pl also counts blank rows, so Place always matches the row's position in the
                    // table.
                    pl++;
                    be.Place = pl;
                    be.Is_pay = Convert.ToInt32(rows["IS_PAY"]);              
                    be.Item_id = Convert.ToInt32(rows["ITEM_ID"]);              
                    be.Item_type_id = Convert.ToInt32(rows["ITEM_TYPE_ID"]);
                    be.Memo = rows["DownAndUp"].ToString();
                    be.Reg_id = regid;
                    be.Origin_id = Convert.ToInt32(rows["ORIGIN_ID"]);
                    be.Errresult = rows["ERRRESLUT"].ToString();
                    // UpDate reports failure only through strerr. The first error throws, and rows
                    // written before it stay written after the deletes above.
                    bf.UpDate(be, ref strerr, wkid);
                    if (!string.IsNullOrEmpty(strerr))
                        throw new Exception(strerr);
                
            }
        }
        #endregion
        
        #region 汇总的保存

        #region 汇总的保存
        
       
        /// <summary>
        /// 保存汇总信息
        /// </summary>
        private void UpDataSummary()
        {
            // Three BF/BE pairs cover the summary header, its history row and the detail lines.
            // One detailbe is refilled for each detail row.
            CheckUpBF.Tj_ks_summaryBF bf = new CheckUpBF.Tj_ks_summaryBF();
            CheckUpBE.Tj_ks_summaryBE be = new CheckUpBE.Tj_ks_summaryBE();
            CheckUpBF.Tj_ks_sumary_detailBF detailbf = new CheckUpBF.Tj_ks_sumary_detailBF();
            CheckUpBE.Tj_ks_sumary_detailBE detailbe = new CheckUpBE.Tj_ks_sumary_detailBE();
            CheckUpBE.Tj_ks_summary_hstBE hstbe = new CheckUpBE.Tj_ks_summary_hstBE();
            CheckUpBF.Tj_ks_summary_hstBF hstbf = new CheckUpBF.Tj_ks_summary_hstBF();
            DataTable dtsummary = (DataTable)gdCheckSummary.DataSource;
            string strerr = "";
            int pl = 0;

            // dttemp is the same DataTable as dtsummary. AcceptChanges commits pending edits and
            // removes rows marked Deleted before the loop reads the table.
            DataTable dttemp = (DataTable)(DataTable)gdCheckSummary.DataSource;
            dttemp.AcceptChanges();

            //插入汇总内容信息

            ArrayList arrSumContent = new ArrayList();

            // checkedKsNameid must hold an integer string, or Convert.ToInt32 throws.
            be.Item_id = Convert.ToInt32(checkedKsNameid);
            be.Reg_id = regid;
            be.Create_by = wkid;
            hstbe.Item_id = be.Item_id;
            hstbe.Reg_id = regid;
            hstbe.Create_by = wkid;
            // The returned ids link each detail row to its header (temp) and history row
            // (hsttemp).
            int temp = bf.Insert(be, ref strerr, wkid);
            int hsttemp = hstbf.Insert(hstbe, ref strerr, wkid);
            // Existing detail lines of this header are removed, so the loop below replaces the
            // whole set.
            detailbf.DeleteBySummary_id(temp);

            DataTable dtItemcount = (DataTable)gdCheckItems.DataSource;

            int dtIscount = 0;

            // Counts item rows whose CHECKED cell reads exactly "True".
            for (int i = 0; i < dtItemcount.Rows.Count; i++)
            {
                if (dtItemcount.Rows[i]["CHECKED"].ToString() == "True")
                {
                    dtIscount++;
                }
            }
            //如果此科室没有一个检查项目并且主检界面没任何汇总内容，则删除汇总表体检科室ID信息
            if (dtsummary.Rows.Count == 0 && dtIscount == 0)
            {
                new QueryBF().execSql("delete tj_ks_summary where reg_id=" + regid + " and item_id=" + be.Item_id);
            }

            foreach (DataRow rows in dtsummary.Rows)
            {
                if (rows.RowState != DataRowState.Deleted)
                {
                    string IsAbnormity = "";
                    // A blank abnormity name becomes "未知" before it is turned into a flag id.
                    if (rows["IS_ABNORMITY"].ToString().Trim() == "")
                    {
                        IsAbnormity = "未知";
                    }
                    else
                    {
                        IsAbnormity = rows["IS_ABNORMITY"].ToString().Trim();
                    }

                    detailbe.Is_abnormity = detailbf.GetCheck_Result_Flag_IDByName(IsAbnormity);
                    detailbe.Ks_summary_hst_id = hsttemp;
                    detailbe.Ks_summary_id = temp;
                    detailbe.Memo = rows["MEMO"].ToString();

                    // A row matches its loaded values when SUM_CONTENT equals CONTENT,
                    // IS_ABNORMITY equals ABNORMITY and MEMO equals MEMOS. Such a row keeps its
                    // original author in both create and modify fields.
                    if (rows["SUM_CONTENT"].ToString() == rows["CONTENT"].ToString() && rows["IS_ABNORMITY"].ToString() == rows["ABNORMITY"].ToString() && rows["MEMO"].ToString() == rows["MEMOS"].ToString())
                    {
                        detailbe.Modify_by = StaticTool.ToInt(rows["MODIFY_BY"]);
                        detailbe.Create_by = StaticTool.ToInt(rows["MODIFY_BY"]);
                        detailbe.Sum_content = rows["SUM_CONTENT"].ToString();
                    }
                    else
                    {
                        // If editing other doctors' entries is off, a changed row whose MODIFY_BY
                        // is non-blank, is not the literal "modify_by" and differs from wkid is
                        // reverted. Example: worker 5 edits "A" to "B" on a row by worker 3; the
                        // row returns to "A", a message is shown, and "A" is saved under worker 3.
                        if (isEditOtherCheck == false)
                        {
                            if ((!rows["MODIFY_BY"].ToString().Trim().Equals("")) && !rows["MODIFY_BY"].ToString().Trim().Equals("modify_by") && (!rows["MODIFY_BY"].ToString().Equals(wkid.ToString())))
                            {
                                // CancelEdit drops any pending edit before the loaded columns are
                                // copied back into the editable ones.
                                rows.CancelEdit();
                                rows["SUM_CONTENT"] = rows["CONTENT"];
                                rows["IS_ABNORMITY"] = rows["ABNORMITY"];
                                rows["MEMO"] = rows["MEMOS"];
                                MessageBox.Show("内容为：" + rows["SUM_CONTENT"].ToString() + "的记录是账号编号为" + rows["MODIFY_BY"].ToString() + "医生创建的，不能修改，此条记录将自动还原！");
                                detailbe.Memo = rows["MEMOS"].ToString();
                                detailbe.Modify_by = StaticTool.ToInt(rows["MODIFY_BY"]);
                                detailbe.Create_by = StaticTool.ToInt(rows["MODIFY_BY"]);
                                detailbe.Sum_content = rows["CONTENT"].ToString();
                                detailbe.Is_abnormity = detailbf.GetCheck_Result_Flag_IDByName(rows["ABNORMITY"].ToString().Trim());
                            }
                            else
                            {
                                // A changed row with no other author, or one by the current
                                // worker, is saved under wkid.
                                detailbe.Sum_content = rows["SUM_CONTENT"].ToString();
                                detailbe.Create_by = wkid;
                                detailbe.Modify_by = wkid;
                            }
                        }
                        else
                        {
                            // When editing others' entries is allowed, every changed row is saved
                            // under the current worker.
                            detailbe.Modify_by = wkid;
                            detailbe.Create_by = wkid;
                            detailbe.Sum_content = rows["SUM_CONTENT"].ToString();
                        }
                    }

                    // Blank texts are skipped. ArrayList.Contains compares with Equals, so only an
                    // exactly equal text counts as a duplicate.
                    if (detailbe.Sum_content.Trim() != "")
                    {
                        if ((!arrSumContent.Contains(detailbe.Sum_content)))
                        {
                            arrSumContent.Add(detailbe.Sum_content);
                            detailbf.Insert(detailbe, ref strerr, wkid);
                        }
                    }
                }
            }
       }
        #endregion
        #region  鼠标中缝体检主检汇总内容
        /// <summary>
        /// 保存汇总信息
        /// </summary>
        private void UpDataSummary_jzlr()
        {
            // Writes one summary header and history row per department found among the item rows,
            // and a detail line for each item whose result flag is not 1.
            CheckUpBF.Tj_ks_summaryBF bf = new CheckUpBF.Tj_ks_summaryBF();//科室汇总信息表
            CheckUpBE.Tj_ks_summaryBE be = new CheckUpBE.Tj_ks_summaryBE();//科室汇总信息表
            CheckUpBF.Tj_ks_sumary_detailBF detailbf = new CheckUpBF.Tj_ks_sumary_detailBF();
            CheckUpBE.Tj_ks_sumary_detailBE detailbe = new CheckUpBE.Tj_ks_sumary_detailBE();
            CheckUpBE.Tj_ks_summary_hstBE hstbe = new CheckUpBE.Tj_ks_summary_hstBE();
            CheckUpBF.Tj_ks_summary_hstBF hstbf = new CheckUpBF.Tj_ks_summary_hstBF();
            DataTable dtsummary = (DataTable)gdCheckSummary.DataSource;
            string strerr = "";
            int pl = 0;

            // Same table as dtsummary. AcceptChanges commits its edits and removes deleted rows.
            DataTable dttemp = (DataTable)(DataTable)gdCheckSummary.DataSource;
            dttemp.AcceptChanges();
            DataTable dtItems = (DataTable)(DataTable)gdCheckItems.DataSource;
            // Sorting the view by ksnameid puts each department's items next to each other, so a
            // change of ksnameid between rows marks a new department.
            DataView dv = dtItems.DefaultView;

            dv.Sort = "ksnameid";
            // st holds the department being written. Starting at 0, the first row opens a new
            // header unless its ksnameid converts to 0. sitem and hstid keep the ids of the latest
            // header for later rows.
            int st = 0;
            int sitem = 0;
            int hstid = 0;

            // Items whose id equals either id returned by the database function are never written
            // as detail lines.
            int id = CommonAccess.StaticTool.ToInt(new QueryBF().GetScalar("select Get_TJ_SgTzSbpDbp_ID('sbp') from dual"));
            int id1 = CommonAccess.StaticTool.ToInt(new QueryBF().GetScalar("select Get_TJ_SgTzSbpDbp_ID('dbp') from dual"));
            int i = 0;
            while (i < dv.Count)//遍历保存汇总项目
            {
                //组织插入中缝主检汇总信息
                int st1 = CommonAccess.StaticTool.ToInt(dv[i]["ksnameid"]);
                // The first row of each department inserts its header and history row, checks
                // strerr after each, and clears the header's old detail lines.
                if (st != st1)
                {
                    ArrayList dList = new ArrayList();
                    be.Item_id = Convert.ToInt32(st1);
                    be.Reg_id = regid;
                    be.Create_by = wkid;
                    be.Modify_by = wkid;
                    hstbe.Item_id = be.Item_id;
                    hstbe.Reg_id = regid;
                    hstbe.Create_by = wkid;
                    sitem = bf.Insert(be, ref strerr, wkid);
                    if (!string.IsNullOrEmpty(strerr))
                        throw new Exception(strerr);
                    hstid = hstbf.Insert(hstbe, ref strerr, wkid);
                    if (!string.IsNullOrEmpty(strerr))
                        throw new Exception(strerr);
                    detailbf.DeleteBySummary_id(sitem);
                  
                    st = st1;
                    string sm = "";
                    // For a skipped item, i is advanced here because continue bypasses the i++ at
                    // the end of the loop. The department's header has already been written.
                    if (CommonAccess.StaticTool.ToInt(dv[i]["item_id"]) == id || CommonAccess.StaticTool.ToInt(dv[i]["item_id"]) == id1) { i++; continue; }
                    // Only items whose flag is not 1 produce a line, always with Is_abnormity 2
                    // and an empty memo.
                    if (CommonAccess.StaticTool.ToInt(dv[i]["check_result_flag_id"]) != 1)
                    {
                        detailbe.Is_abnormity = 2;
                        detailbe.Ks_summary_hst_id = hstid;
                        detailbe.Ks_summary_id = sitem;
                        detailbe.Memo = "";

                        detailbe.Modify_by = wkid;
                        detailbe.Create_by = wkid;
                        // With chkDelXmItem unchecked, the text is "ITEM_NAME:result", for example
                        // "血压:偏高". With it checked, the result alone is written.
                        if (!chkDelXmItem.Checked)
                        {
                            if (dv[i]["errreslut"].ToString().Equals(dv[i]["check_rusult"].ToString()))
                            {
                                detailbe.Sum_content = dv[i]["ITEM_NAME"].ToString() + ":" + dv[i]["errreslut"].ToString();
                            }
                            else
                            { detailbe.Sum_content = dv[i]["ITEM_NAME"].ToString() + ":" + dv[i]["check_rusult"].ToString(); }
                        }
                        else
                        {
                            if (dv[i]["errreslut"].ToString().Equals(dv[i]["check_rusult"].ToString()))
                            {
                                detailbe.Sum_content = dv[i]["errreslut"].ToString();
                            }
                            else
                            { detailbe.Sum_content = dv[i]["check_rusult"].ToString(); }
                        }
                        detailbf.Insert(detailbe, ref strerr, wkid);
                        if (!string.IsNullOrEmpty(strerr))
                            throw new Exception(strerr);
                    }
                }
                else
                {
                    // A later row of the same department adds its line under the sitem and hstid
                    // set by that department's first row.
                    string dt = "";
                    if (CommonAccess.StaticTool.ToInt(dv[i]["item_id"]) == id || CommonAccess.StaticTool.ToInt(dv[i]["item_id"]) == id1) { i++; continue; }
                    if (CommonAccess.StaticTool.ToInt(dv[i]["check_result_flag_id"]) != 1)
                    {
                        detailbe.Is_abnormity = 2;
                        detailbe.Ks_summary_hst_id = hstid;
                        detailbe.Ks_summary_id = sitem;
                        detailbe.Memo = "";
                        detailbe.Modify_by = wkid;
                        detailbe.Create_by = wkid;
                        if (!chkDelXmItem.Checked)
                        {
                            if (dv[i]["errreslut"].ToString().Equals(dv[i]["check_rusult"].ToString()))
                            {
                                detailbe.Sum_content = dv[i]["ITEM_NAME"].ToString() + ":" + dv[i]["errreslut"].ToString();
                            }
                            else
                            { detailbe.Sum_content = dv[i]["ITEM_NAME"].ToString() + ":" + dv[i]["check_rusult"].ToString(); }
                        }
                        else
                        {
                            if (dv[i]["errreslut"].ToString().Equals(dv[i]["check_rusult"].ToString()))
                            {
                                detailbe.Sum_content = dv[i]["errreslut"].ToString();
                            }
                            else
                            { detailbe.Sum_content = dv[i]["check_rusult"].ToString(); }
                        }
                        // No duplicate check is made here, so two abnormal items with the same
                        // text both produce lines.
                        detailbf.Insert(detailbe, ref strerr, wkid);
                        if (!string.IsNullOrEmpty(strerr))
                            throw new Exception(strerr);
                    }
                }


                i++;
            }
        }
        #endregion

        #endregion
        //扫描器
        private void barManager1_EditorKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only Enter acts. The barcode is read from the active editor once a link named
                // "barcode" is found with a non-blank value.
                if (e.KeyCode == Keys.Return)
                {
                    foreach (BarItemLink template in bar2.ItemLinks)
                    {
                        if ((template.Item.Name.ToString() == "barcode") && ((barManager1.ActiveEditor.EditValue.ToString().Trim() != "")))
                        {
                            string barcode = barManager1.ActiveEditor.EditValue.ToString().Trim();
                            // A 9-character code is translated by GetLisBarcode before loading.
                            // For example, "123456789" is translated, while "1234567890" is used
                            // as typed. An empty translation clears tempbarcode and stops.
                            if (barcode.Length == 9)
                            {
                                string barcode1 = "";
                                barcode1 = (new Tj_ClientCheckBF()).GetLisBarcode(barcode);
                                if (barcode1 == "")
                                {
                                    tempbarcode = "";
                                    MessageBox.Show("实验室条码不存在！");
                                    return;
                                }
                                StarCheck(barcode1, 1);
                            }
                            else
                            {
                                StarCheck(barcode, 1);
                            }
                        }
                    }
                }
            }
            catch (MyException myex)
            { MessageBox.Show(myex.s.ToString()); }
            catch (Exception ex)
            { MessageBox.Show(ex.Message.ToString()); }

        }

        //选择一个科室
        private void gvCheckks_Click(object sender, EventArgs e)
        {
            try
            {
                // When the parameter for checking the connection is off, the network test result
                // is ignored and the click always proceeds.
                Tools tool = new Tools();
                bool isTrue = tool.IsConnected();
                if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
                {
                    isTrue = true;
                }
                if (isTrue)
                {
                    if (gvCheckks.RowCount > 0)
                    {
                        // A reload happens only when a different department is focused or no items
                        // are loaded, so clicking the current department does nothing.
                        if (checkedKsNameid != gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString() || gvCheckItem.RowCount == 0)
                        {
                            if (gvCheckItem.RowCount > 0)
                            {
                                // If the parameter asks for it, the user can save the loaded
                                // client through InsertCheckItemValue before switching.
                                if (sys.TiJLR_IsShowNoSaveMessageBox())
                                {
                                    if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        InsertCheckItemValue();
                                        MessageBox.Show("保存成功！");
                                    }
                                }
                            }
                            Tj_ClientCheckBF bf = new Tj_ClientCheckBF();
                            // The new department id is stored before the list is rebound.
                            // QueryBarcode uses it to move focus back to the same department.
                            checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                            dgCheckKsLis.DataSource = bf.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                            QueryBarcode();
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
                // If saving fails before the id is updated, focus returns to the department that
                // was shown before. Both catch blocks do the same.
                MessageBox.Show(myex.s);
                for (int i = 0; i < gvCheckks.RowCount; i++)
                {
                    Console.WriteLine(checkedKsNameid+"：" + gvCheckks.GetDataRow(i)["KSNAMEID"].ToString());
                    if (checkedKsNameid == gvCheckks.GetDataRow(i)["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
        //查找条码
        private void QueryBarcode()
        {
            // The lists of summaries marked for deletion start empty for each load.
            delSummary = new List<int>();
            delSummarystr = new List<string>();
            Tj_ClientCheckBF bf = new Tj_ClientCheckBF();

            if (checkedKsNameid == "")
            {
                checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
            }
            else
            {
                // Focus is restored by finding the table row whose KSNAMEID matches. This relies
                // on the table row index being the grid's row handle.
                bool g = false;
                DataTable dtgv = (DataTable)dgCheckKsLis.DataSource;
                for (int i = 0; i < dtgv.Rows.Count; i++)
                {
                    Console.WriteLine(checkedKsNameid + "  " + dtgv.Rows[i]["KSNAMEID"].ToString() +"  " +dtgv.Rows[i]["KSNAME"].ToString());
                    if (checkedKsNameid == dtgv.Rows[i]["KSNAMEID"].ToString())
                    {
                        gvCheckks.FocusedRowHandle = i;
                        g = true;
                        break;
                    }
                }
                if (g == true)
                {
                    checkedKsNameid = gvCheckks.GetFocusedDataRow()["KSNAMEID"].ToString();
                }
            }

            // The department status list is grouped by 体检状态, sorted in descending order and
            // expanded.
            dgyjwjKs.DataSource = bf.GetKHYJWJKs(regid);
            gridView10.Columns["体检状态"].Group();
            gridView10.Columns["体检状态"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gridView10.ExpandAllGroups();

            bool iscountNo = false;
            chkZJSummary.Checked = false;
            DataTable dts = (DataTable)dgyjwjKs.DataSource;
            bool iscount = false;
            // For the focused department, iscount is set if any row is not "未检", and iscountNo is
            // set if any row is "未检".
            for (int i = 0; i < dts.Rows.Count; i++)
            {
                if (dts.Rows[i]["科室"].ToString() == gvCheckks.GetFocusedDataRow()["KSNAME"].ToString())
                {
                    if (dts.Rows[i]["体检状态"].ToString() != "未检")
                    {
                        iscount = true;
                    }
                    if (dts.Rows[i]["体检状态"].ToString() == "未检")
                    {
                        iscountNo = true;
                    }
                }
            }

            dgChangGui.DataSource = bf.GetChangGuiItemDate(regid);
            grdxj.DataSource = bf.GetKhKSAllSummarys(cid);
            grvxj.Columns["预约单号"].Group();
            // checkitemDT keeps the loaded items. The grid gets a DataTable.Copy, so grid edits
            // leave checkitemDT unchanged.
            checkitemDT = bf.GetKhKsCheckItem(regid);
            gdCheckItems.DataSource = checkitemDT.Copy();
            DataTable dtmary = bf.GetKhKsSummarys(regid, Convert.ToInt32(checkedKsNameid));
            // If the department still has an unchecked row and more than one summary row, one row
            // is removed by sex. For two rows, "男" keeps row 0 and any other value keeps the
            // second row.
            if (iscountNo)
            {
                if (dtmary.Rows.Count > 1)
                {
                    if (sex.Equals("男"))
                    {
                        dtmary.Rows.Remove(dtmary.Rows[1]);
                    }
                    else
                    {
                        dtmary.Rows.Remove(dtmary.Rows[0]);
                    }
                }
            }
            gdCheckSummary.DataSource = dtmary.Copy();
            gvCheckSummary.BestFitColumns();
            // summarytemp is a separate copy of the summaries as loaded.
            summarytemp = dtmary.Copy();
            gdSummary.DataSource = new Tj_ClientCheckBF().GetCheckSummarydisc(Convert.ToInt32(checkedKsNameid), wkid);

            // Panel 2 shows only when the focused item's window_type_id is "4". QueryItemResult
            // tests for "3".
            splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
            if (gvCheckItem.RowCount > 0)
            {
                string tipmsg = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(tipmsg);
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                gdItemResult.DataSource = new Tj_ClientCheckBF().GetRdiscByItemId(itemid);

                xtcXgmb.SelectedTabPageIndex = 0;
                DataRow dr = gvCheckItem.GetFocusedDataRow();
                if (dr["window_type_id"].ToString().Trim() == "4")
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                }
            }
            //从参数列表判断已过做主检的不能再保存
            Query_sys_para_lstBF bll = new Query_sys_para_lstBF();
            // If main-check editing is off, a state of "主检完" or "初审" disables save and returns
            // before the ownership checks below.
            bool IsNot = bll.Get_TiJLR_IsCheckMainDocCanEdit();
            int ids = 0;
            if (!IsNot)
            {
                string jd = bf.GetZJState(regid);
                if (jd.Trim() == "主检完")
                {
                    MessageBox.Show("该体检用户已过做主检", "系统提示！");
                    btnSave.Enabled = false;
                    return;

                }
                if (jd.Trim() == "初审")
                {
                    MessageBox.Show("该体检用户已过做初审", "系统提示！");
                    btnSave.Enabled = false;
                    return;

                }
            }
            else
            {
                 btnSave.Enabled = true;
            }
            if (iscount)
            {
                string lop = "";
                string um = "";
                //判断自动放弃
                if (!isEditOtherCheck)
                {
                    // If any item's modify_by equals the current worker's name, save is enabled
                    // and the method returns at once. Otherwise the last row's worker and real
                    // name are kept for the message, and items reading "自动放弃" are counted.
                    for (int i = 0; i < checkitemDT.Rows.Count; i++)
                    {
                        if (checkitemDT.Rows[i]["modify_by"].ToString().Trim().Equals(wkName.ToString().Trim()))
                        {
                            btnSave.Enabled =true;
                            return;
                        }
                        else
                        {
                            btnSave.Enabled = false;
                            lop = checkitemDT.Rows[i]["worker_name"].ToString();
                            um = checkitemDT.Rows[i]["real_name"].ToString();

                        }
                        if (checkitemDT.Rows[i]["check_rusult"].ToString().Trim().Equals("自动放弃"))
                        {
                            ids++;
                        }

                    }
                    QueryBF bff = new QueryBF();
                    string sql = ("select depa_id from jb_worker_lst t where worker_id ='" + wkid + "'");
                    // Save is enabled only when the worker's depa_id is "6". This overrides the
                    // result of the loop above.
                    string id = bff.GetScalar(sql);
                    if (id.Equals("6"))
                    {
                        btnSave.Enabled = true;
                    }
                    else { btnSave.Enabled = false; }
                    // If every item is "自动放弃", save is enabled. For example, 3 of 3 fails ids < 3.
                    // An empty item table also gives 0 < 0 false and enables save.
                    if (ids < checkitemDT.Rows.Count)
                    {
                        if (!btnSave.Enabled)
                        {
                            MessageBox.Show("此客户体检结果是账号为" + lop + " 姓名:" + um + "的操作员保存的，其他人不能修改！");
                        }
                    }
                    else
                    {
                        btnSave.Enabled = true;
                    }
                }
            }
            else
            {
                btnSave.Enabled = true;
            }

        }
        //扫描仪
        private void StarCheck(string barcodes, int type)
        {
            // A blank barcode is ignored.
            if (barcodes.Trim() != "")
            {
                //在保存前判断这个人前一个体检信息是否保存
                if (gvCheckItem.RowCount > 0)
                {
                    if (sys.TiJLR_IsShowNoSaveMessageBox())
                    {
                        if (MessageBox.Show("条码号为：" + tempbarcode + "的体检客户没有保存信息，是否保存？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            InsertCheckItemValue();
                        }
                    }
                    Clear();
                }
                Tj_ClientCheckBF bff = new Tj_ClientCheckBF();

                //查询客户信息
                DataTable dt = bff.GetTj_registByBarCode(barcodes);
                Console.WriteLine("1：" + DateTime.Now.ToLongTimeString());
                // regid is reset first, so a failed lookup leaves no earlier registration in use.
                regid = -1;
                string strguide_b_state_id = "";
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching row is used. sex is read later by QueryBarcode to
                    // choose which summary row to drop.
                    regid = Convert.ToInt32(dt.Rows[0]["reg_id"].ToString());
                    cid = Convert.ToInt32(dt.Rows[0]["cid"].ToString());
                    labname.Text = dt.Rows[0]["姓名"].ToString();
                    labsex.Text = dt.Rows[0]["性别"].ToString();
                    labage.Text = dt.Rows[0]["年龄"].ToString();
                    labdw.Text = dt.Rows[0]["单位"].ToString();
                    tempcid = cid;
                    sex = dt.Rows[0]["性别"].ToString();
                    string strState = dt.Rows[0]["check_state_id"].ToString();
                    string iscancheck = dt.Rows[0]["iscancheck"].ToString();//是否可以检查
                    strguide_b_state_id = dt.Rows[0]["guide_b_state_id"].ToString();//0   初始化，1   保存，2   修改，3   作废

                    // These throws reach the caller's MyException handler. regid and cid have
                    // already been set at that point.
                    if (iscancheck == "0")
                    {
                        throw new MyException("20010", "该客户没有登记，请登记后继续体检");
                    }
                    if (strguide_b_state_id == "3")
                    {
                        throw new MyException("20042", "该体检客户指引单已作废，请确认后体检！");
                    }
                }
                else
                {
                    regid = -1;
                    cid =-1;
                    MessageBox.Show("条码号不存在！");
                   return;
                }


                if (regid > 0)
                {
                    // tempbarcode names this client in later unsaved-data prompts.
                    tempbarcode = barcodes;
                    dgClientManager.DataSource = Tools.ChangeTableFormat(dt);
                    GridClass.SetColWidth(gridView1, 0, 50);
                    GridClass.SetColWidth(gridView1, 1, 100);
                    // The list holds only departments this worker can check for regid. If it is
                    // empty, nothing else is loaded.
                    dgCheckKsLis.DataSource = bff.GetDocCanCheckKsTableByReg_idAndWorkid(wkid, regid);
                    Console.WriteLine("5：" + DateTime.Now.ToLongTimeString());
                    if (gvCheckks.RowCount > 0)
                    {
                        QueryBarcode();

                        Console.WriteLine("6：" + DateTime.Now.ToLongTimeString());
                        tempbarcode = barcodes;
                        xtraTabControl1.SelectedTabPageIndex = 0;

                    }
                    else
                {
                    MessageBox.Show("该体检客户在本科室没有可检查项目！");
                }
                   
                }
            }
        }
        //选择一个检查项目
        private void gvCheckItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            // Item results are always refreshed first. The history popup appears only if the
            // parameter is on and the config node reads "1".
            QueryItemResult();
            //自动显示异常提示窗体
            bool b = q_para.GET_TJLR_OnClickShowList();
            if (!b)
            {
                return;
            }
            XmlControl xmlControl = new XmlControl();
            string strvalue = xmlControl.GetNodeValue("Config/IsShowTjlsjg/tjls");
            if (!strvalue.Equals("1"))
            {
                return;
            }
            if (gvCheckItem.DataRowCount > 0)
            {
                // The popup needs a focused row and a non-blank bar.
                if (gvCheckItem.FocusedRowHandle != -1 && bar != "")
                {
                    int itmeid = StaticTool.ToInt(GridClass.DeGetRowCellValue(gvCheckItem, -1, "ITEM_ID"));
                    try
                    {
                        // The dialog is shown only when FillGrid reports data. Any exception from
                        // it is swallowed, so changing focus still completes.
                        fm = FrmYcDialog.InitFrmYcDialog();
                        bool b1 = fm.FillGrid(tempcid, itmeid);
                        if (b1)
                        fm.Show();
                        else
                            fm.Hide();
                    }catch
                    {
                    }
                }
            }
        }

        private void QueryItemResult()
        {
            if (gvCheckItem.RowCount > 0)
            {
                string tipmsg = GridClass.DeGetRowCellValue(gvCheckItem, -1, "CHECK_RUSULT");
                ShowTipMsg(tipmsg);
                int itemid = Convert.ToInt32(gvCheckItem.GetFocusedDataRow()["item_id"].ToString());
                // Loads the result texts for the focused item and the current worker.
                gdItemResult.DataSource = new Tj_ClientCheckBF().GetChecktemResultDisc(itemid, wkid);

                xtcXgmb.SelectedTabPageIndex = 0;

                DataRow dr = gvCheckItem.GetFocusedDataRow();
                // Panel 2 shows only for window_type_id "3".
                if (dr["window_type_id"].ToString().Trim() == "3")
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    splitContainerControl8.PanelVisibility = SplitPanelVisibility.Panel1;
                }

            }
        }
        private void xtcXgmb_Click(object sender, EventArgs e)
        {
            // The same connection test as the department click. It is bypassed when the parameter
            // is off.
            Tools tool = new Tools();
            bool isTrue = tool.IsConnected();
            if (!new Query_sys_para_lstBF().Get_TiJCheckisConnected())
            {
                isTrue = true;
            }
            if (isTrue)
            {
                // Tabs switch only for a loaded client, since a failed lookup sets cid to -1, and
                // only when bar is not blank.
                if (cid > 0)
                {
                    if (xtcXgmb.SelectedTabPage.Text == "主检模板" && bar != "")
                        xtraTabControl1.SelectedTabPageIndex = 1;
                    if (xtcXgmb.SelectedTabPage.Text == "项目模板" && bar != "")
                        xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }
            else
            {
                MessageBox.Show("网络连接失败，请检测网络状态！");
            }


        }
    }
}
