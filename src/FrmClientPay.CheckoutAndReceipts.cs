/*
 * Handles group checkout, receipt printing, member-card entry and charge-detail views on the
 * payment form. Group checkout is two steps. The group menu loads the focused group's batches and
 * stores groupID and accountCode. The settle command then writes one refund record for each person
 * not yet checked and a settlement record, marks the batch, and can reload pending charges for
 * accountCode. The Enter search sets accountCode, isGroup, person_reg_id and person_type, refills
 * the pending and paid grids, and configures them. Printing stages gridView7's selected rows,
 * totals them by pay type and prints a FastReport template to the chosen printer.
 */
using System;
using System.Collections;
using System.Data;

using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;

using DevExpress.Utils;
using DevExpress.XtraNavBar;
using CheckUpBF;
using CheckUpBE;

using CommonAccess;

using MyControl;

using System.Security.Cryptography;



using SignHelper;

using CheckUpInterFace;
using System.Text.RegularExpressions;

namespace CheckUpManager5
{
    public partial class FrmClientPay : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// 团体结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 团体结账ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Nothing happens when gridView7 is empty. The focused row must carry 团体编号 and 账号,
            // because both are read from it.
            if (gridView7.RowCount > 0)
            {
                int tmpgroup_id = StaticTool.ToInt(gridView7.GetFocusedDataRow()["团体编号"]);
                // groupID is stored on the form because the settle handler passes it to the group
                // settlement insert. It changes even if the group turns out to have no batches.
                groupID = tmpgroup_id;
                // checkedItem is reset to the focused group, so the batch query lists only the
                // batches of that group.
                checkedItem.Clear();
                checkedItem.Add(tmpgroup_id);
                // QueryBatch gets the one-element list and two empty strings. If it returns no
                // rows, the batch tab and gridView11 are left exactly as they were.
                DataTable dt = new GroupPayQueryBF().QueryBatch(checkedItem, "", "");
                if (dt.Rows.Count > 0)
                {
                    // Columns are cleared and the data source nulled first, so gridView11 rebuilds
                    // its columns from the new table instead of keeping those of an earlier query.
                    gridView11.Columns.Clear();
                    gridControl3.DataSource = null;
                    // accountCode captured here is what the settle handler later hands to GetDSF
                    // when the user chooses to go on to charging.
                    accountCode = gridView7.GetFocusedDataRow()["账号"].ToString().Trim();
                    gridControl3.DataSource = dt;
                    // batchID is only hidden, not removed. The double-click and settle handlers
                    // still read it from the focused row.
                    GridClass.SetCellVisible(gridView11, "batchID", false);
                    // Tab page 2 may be hidden until a group has batches; it is shown and selected
                    // only on this successful path.
                    xtraTabControl1.TabPages[2].PageVisible = true;
                    xtraTabControl1.SelectedTabPageIndex = 2;
                    // The seven summed columns get group sums here and footer totals below.
                    // SetColSum is passed true for the amount columns and false for the three
                    // head-count columns. 团体名称 holds the total caption.
                    GridClass.SetSmallSumCol(gridView11, "应收金额");
                    GridClass.SetSmallSumCol(gridView11, "实收金额");
                    GridClass.SetSmallSumCol(gridView11, "未缴金额");
                    GridClass.SetSmallSumCol(gridView11, "应检总人数");
                    GridClass.SetSmallSumCol(gridView11, "已检总人数");
                    GridClass.SetSmallSumCol(gridView11, "未检总人数");
                    GridClass.SetSmallSumCol(gridView11, "未检应退金额");
                    GridClass.SetColSumCaption(gridView11, "团体名称");
                    GridClass.SetColSum(gridView11, "应收金额", true);
                    GridClass.SetColSum(gridView11, "实收金额", true);
                    GridClass.SetColSum(gridView11, "未缴金额", true);
                    GridClass.SetColSum(gridView11, "应检总人数", false);
                    GridClass.SetColSum(gridView11, "已检总人数", false);
                    GridClass.SetColSum(gridView11, "未检总人数", false);
                    GridClass.SetColSum(gridView11, "未检应退金额", true);
                    // DevExpress shows column totals in the view footer, so the footer must be on
                    // for the totals configured above to appear.
                    gridView11.OptionsView.ShowFooter = true;
                    gridView11.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress print preview of gridControl1 as currently shown; the next
            // handler does the same for gridControl2.
            gridControl1.ShowPrintPreview();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            gridControl2.ShowPrintPreview();
        }

        /// <summary>
        /// 查看未检人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView11_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a batch fills gridControl4 and gridControl5 from two GroupPayQueryBF
            // queries keyed by the focused batchID. It then sets the split container to show both
            // panels so both lists are visible.
            if (gridView11.RowCount > 0)
            {
                int batchID = StaticTool.ToInt(gridView11.GetFocusedDataRow()["batchID"]);
                gridControl4.DataSource = new GroupPayQueryBF().GetYiJianInfoByGrBatchID(batchID);
                gridControl5.DataSource = new GroupPayQueryBF().GetWeiJianInfoByGrBatchID(batchID);
                splitContainerControl5.PanelVisibility = SplitPanelVisibility.Both;
            }
        }
        private void gridView11_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 计算未检退费金额，并在支付方式表里面形成一个未检退费记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Nothing is read or written unless the user answers Yes.
            if (MessageBox.Show("您确定要结算此次结果吗？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                if (gridView11.RowCount > 0)
                {
                    // A 备注 of "已结账" blocks settling the same batch twice. A DBNull cell does not
                    // equal the string, so such a batch goes ahead.
                    if (gridView11.GetFocusedDataRow()["备注"].Equals("已结账"))
                    {
                        MessageBox.Show("您已经结过账了！", "提醒");
                        return;
                    }

                    int tmp_batchID = StaticTool.ToInt(gridView11.GetFocusedDataRow()["batchID"]);
                    DataTable dtWeiJian = new DataTable();
                    // Each row returned for the batch becomes one refund record in the loop below.
                    // Its 套餐折扣价格 is the amount refunded for that person.
                    dtWeiJian = new GroupPayQueryBF().GetWeiJianInfoByGrBatchID(tmp_batchID);
                    for (int i = 0; i < dtWeiJian.Rows.Count; i++)
                    {
                        string FullReg = dtWeiJian.Rows[i]["预约单号"].ToString();
                        string tmpName = dtWeiJian.Rows[i]["姓名"].ToString();
                        decimal dProjectFee = 0;
                        // If StaticTool.ToDecimal throws, the person is named in a message and
                        // skipped. The loop moves on, so one row without a price does not stop the
                        // others.
                        try
                        {
                            dProjectFee = StaticTool.ToDecimal(dtWeiJian.Rows[i]["套餐折扣价格"]);
                        }
                        catch
                        {
                            string fReg = dtWeiJian.Rows[i]["预约单号"].ToString();
                            MessageBox.Show("预约单号：" + fReg + " 姓名：" + tmpName + " 的没有套餐价格！", "提醒！");
                            continue;
                        }
                        int tmp_state = 0;
                        // 预约单号 drives both lookups. GetComStringByRegID also sets tmp_state
                        // through ref, and that value goes straight into the insert.
                        int tmp_cts_id = new AccountBF().GetRegIDByBarcode(FullReg);
                        string tmp_comids = new AccountBF().GetComStringByRegID(FullReg, ref tmp_state);
                        string strMsg = "";
                        try
                        {
                            // The tip is closed in finally, so it disappears even if the insert
                            // throws.
                            FrmWaiting.ShowTip("正在形成：" + tmpName + "的结账记录，请稍侯...");
                            // Besides the registration ID, the item string, tmp_state and the
                            // price, the call takes three zero amounts and the worker ID twice.
                            // Failure comes back as a non-empty strMsg rather than an exception.
                            new Ins_tt_tuifeiremoveitemBF().Insert(tmp_cts_id, jb_worker.Worker_id, tmp_comids, tmp_state, dProjectFee, 0, 0, 0, out strMsg,jb_worker.Worker_id);
                        }
                        finally { FrmWaiting.CloseTip(); }
                        // A failed insert ends the handler here. The settlement record, the batch
                        // update and the row removal below are all skipped, and the batch row
                        // stays in gridView11.
                        if (strMsg != "")
                        {
                            FrmWaiting.CloseTip();
                            MessageBox.Show(strMsg, "更新退费操作错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // The settlement record is written only when the batch has at least one
                    // unchecked person. With none, the handler goes straight to marking the batch.
                    if (dtWeiJian.Rows.Count > 0)
                    {
                        //要退的费用
                        decimal tmpWeijianPrice = StaticTool.ToDecimal(gridView11.GetFocusedDataRow()["未检应退金额"]);
                        string strMsg = "";
                        try
                        {
                            FrmWaiting.ShowTip("正在更新帐户应收记录，请稍侯...");
                            int sf_gr_pay_id = 0;
                            //（增加一个结账流水记录）
                            new Ins_tt_group_sf_payBF().Insert(out sf_gr_pay_id, groupID, jb_worker.Worker_id, 2, tmpWeijianPrice, tmp_batchID, out strMsg,jb_worker.Worker_id);
                            // Returning inside try still runs the finally block, so the tip is
                            // closed on this path too.
                            if (strMsg != "")
                            {
                                MessageBox.Show(strMsg, "更新帐户应收表错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        finally { FrmWaiting.CloseTip(); }
                    }

                    //更新结账历史表
                    new AccountBF().UpdateSf_gr_Pay_Memo(tmp_batchID);

                    // The batch is marked after either answer; answering Yes also switches to the
                    // pending-charge tab.
                    if (MessageBox.Show("结账计算成功！已形成收费记录！\r\n选择“是”转到收费处完成收费操作！\r\n选择“否”可以继续其他批次的结账操作！", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Pending charges are reloaded for the accountCode captured by the group
                        // menu. The view switches to the charging tab only if gridView3 then has
                        // rows.
                        GetDSF(accountCode);
                        ShowDSF();
                        if (gridView3.RowCount > 0)
                        {
                            xtraTabControl1.SelectedTabPageIndex = 1;
                        }
                    }
                    // Delete marks the DataRow deleted in its DataTable, so it drops out of
                    // gridView11. A settled batch can then not be focused again until the batches
                    // are reloaded.
                    gridView11.GetFocusedDataRow().Delete();
                }
            }
        }

        /// <summary>
        /// 显示应缴费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkYJF_CheckedChanged(object sender, EventArgs e)
        {
            // The 收费 menu item is hidden while chkYJF is checked and shown again when it is
            // cleared.
            if (chkYJF.Checked)
            {
                收费ToolStripMenuItem.Visible = false;
            }
            else
            {
                收费ToolStripMenuItem.Visible = true;
            }
        }

        private void simpleButton1_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, a "Key" message box appears first. SendKeys then sends Tab, so focus moves
            // to the next control after the box closes.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MessageBox.Show("Key");
                SendKeys.Send("{TAB}");
            }
        }

        private void btnAddTmpAccount_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Clicking the button passes focus to btnAddTmpAccount.
            btnAddTmpAccount.Focus();
        }

        private void grdDSF_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void groupControl5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 输入条码查询信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barEditResult_KeyDown(object sender, KeyEventArgs e)
        {
            // The search first switches to tab 1 and zeroes person_reg_id and person_type, so
            // values from a previous search do not carry over.
            if (e.KeyCode == Keys.Enter)
            {
                xtraTabControl1.SelectedTabPageIndex = 1;
                person_reg_id = 0;
                person_type = 0;
                // Blank input skips the lookup and loading. The grid setup after this block still
                // runs, on whatever dtDSF and dtYSF hold from before.
                if (barEditResult.Text.Trim() != "")
                {
                    searchText = barEditResult.Text.Trim();
                    if (!searchText.Trim().Equals(""))
                    {
                        //选择条码输入的地方
                        #region 选择条码输入的地方
                        switch (barEditSelect.EditValue.ToString().Trim())
                        {
                            // "收费号" uses the typed text as the account code directly. The 散客
                            // options resolve it through AccountBF lookups by barcode, by Ccode
                            // and by SFZH. A selection matching no case leaves accountCode from
                            // the previous search.
                            case "收费号":
                                accountCode = searchText;
                                isGroup = false;
                                break;
                            case "团体预约编号":
                                // The option's own label is stored in accountCode as a marker. The
                                // loading step tests for that string and then queries by
                                // searchText instead.
                                accountCode = "团体预约编号";
                                isGroup = true;
                                person_type = 1;
                                break;
                            case "散客预约单号":
                                accountCode = new AccountBF().GetAccountCodeByBarcode(searchText);
                                isGroup = false;
                                break;
                            case "散客客户编号":
                                accountCode = new AccountBF().GetAccountCodeByCcode(searchText);
                                isGroup = false;
                                break;
                            case "散客身份证号":
                                accountCode = new AccountBF().GetAccountCodeBySFZH(searchText);
                                isGroup = false;
                                break;
                        }
                        #endregion
                        #region 检测输入的值有没有找到合适的
                        // A lookup that finds nothing is expected to come back as an empty string.
                        // That stops the search before any grid is reloaded.
                        if (accountCode.Equals(""))
                        {
                            MessageBox.Show("没有此条件的号码！请选择正确的条件！", "提醒");
                            return;
                        }
                        #endregion
                        #region 加载数据

                        //判断预约单号有没有收费记录

                        if (accountCode.Equals("团体预约编号"))
                        {
                            // For the group option, pending charges come straight from the group
                            // barcode. person_reg_id is fetched only when there are pending rows
                            // and is 0 otherwise.
                            dtDSF = new AccountBF().GetNoReceiveByGroupKhBarcode(searchText.Trim());
                            if (dtDSF.Rows.Count > 0)
                            {
                                person_reg_id = new AccountBF().GetNoReceiveRegIDByGroupKhBarcode(searchText.Trim());
                            }
                            else
                            {
                                person_reg_id = 0;
                            }
                        }
                        else
                        {
                            // Every other option loads pending charges through GetDSF with the
                            // resolved account code; ShowDSF then binds them for both paths.
                            GetDSF(accountCode);

                        }
                        ShowDSF();
                        if (!(dtDSF.Rows.Count > 0))
                        {
                            // This message is only informational. The search goes on to load paid
                            // records either way.
                            MessageBox.Show("此号码没有待收费记录！", "提醒");
                        }
                        // GetYSF gets isGroup, so for a group search it receives the marker string
                        // as the account code. gridView5's columns are cleared so ShowYSF rebuilds
                        // them.
                        GetYSF(accountCode, isGroup);
                        this.gridView5.Columns.Clear();
                        ShowYSF();
                        ConvertState(true);
                        btnAddTmpAccount.Focus();
                        #endregion
                    }
                }
                // With pending rows, gridView3 is grouped by PAY_TYPE_NAME with RECEIVABLE summed
                // per group and in the footer. Without rows, SetShowState(false) runs instead. The
                // PAY_TYPE_NAME column must exist or the indexer fails.
                if (dtDSF.Rows.Count > 0)
                {
                    this.gridView3.Columns["PAY_TYPE_NAME"].Group();
                    GridClass.SetColSmallSum(gridView3, "RECEIVABLE", true);
                    GridClass.SetColSum(gridView3, "RECEIVABLE", true);
                    GridClass.SetSmallSumCol(gridView3, "ACCOUNT_CODE");
                    gridView3.ExpandAllGroups();
                    gridView3.BestFitColumns();
                }
                else
                {
                    SetShowState(false);
                }
                // Paid records are grouped by 缴费类型 with 已缴金额 totals. An empty paid table gets no
                // special handling.
                if (dtYSF.Rows.Count > 0)
                {
                    this.gridView5.Columns["缴费类型"].Group();
                    GridClass.SetColSmallSum(gridView5, "已缴金额", true);
                    GridClass.SetColSum(gridView5, "已缴金额", true);
                    GridClass.SetSmallSumCol(gridView5, "姓名");
                    gridView5.ExpandAllGroups();
                    gridView5.BestFitColumns();
                }
                // These resets run on every Enter, including blank input: the temporary charge
                // rows are cleared, CancelShow runs, and chkDSFALL is checked again.
                dtTmpSF.Rows.Clear();
                CancelShow();
                chkDSFALL.Checked = true;
            }
        }

        private void 打印票据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The receipt is sent straight to the printer named in cmbEditPrintList, so printing
            // stops here if none is chosen.
            if (this.cmbEditPrintList.Text.Trim().Equals(""))
            {
                MessageBox.Show("请在收费选项卡中选择打印收据的打印机");
                return;
            }

            // After the loop, busi_type_id holds the 支付类型编号 of the last selected row only. That
            // single value picks the individual branch (1) or the group branch for the whole
            // receipt. With no selection it stays 0, and the group branch runs on an empty table.
            int busi_type_id = 0;

            CheckUpBF.QueryBF QBF = new CheckUpBF.QueryBF();

            // dtPr is an all-string staging table. Each row sets regID or batchID, never both,
            // depending on that row's own 支付类型编号.
            DataTable dtPr = new DataTable();
            dtPr.Columns.Add("ACCOUNT_ID", typeof(string));
            dtPr.Columns.Add("TABLE_RECORD_ID", typeof(string));
            dtPr.Columns.Add("PAY_TYPE_ID", typeof(string));
            dtPr.Columns.Add("PAY_TYPE_NAME", typeof(string));
            dtPr.Columns.Add("RECEIVABLE", typeof(string));
            dtPr.Columns.Add("regID", typeof(string));
            dtPr.Columns.Add("batchID", typeof(string));
            // GetSelectedRows gives row handles. Handles for which GridClass.GetSelectRow returns
            // null add no row.
            int[] SelectedRows = gridView7.GetSelectedRows();
            foreach (int H in SelectedRows)
            {
                DataRow dr1 = dtPr.NewRow();
                DataRow dr = GridClass.GetSelectRow(gridView7, H);
                if (dr != null)
                {
                    busi_type_id = Convert.ToInt32(dr["支付类型编号"]);//是个体还是团体
                    dr1["ACCOUNT_ID"] = dr["默认账号ID"].ToString();
                    dr1["TABLE_RECORD_ID"] = dr["收费ID"].ToString();
                    dr1["PAY_TYPE_ID"] = dr["缴费类型编号"].ToString();
                    dr1["PAY_TYPE_NAME"] = dr["缴费类型"].ToString();
                    dr1["RECEIVABLE"] = dr["应收金额"].ToString();
                    if (busi_type_id == 1)//个体
                        dr1["regID"] = dr["预约单号ID"].ToString();
                    else
                        dr1["batchID"] = dr["gr_batch_id"].ToString();
                    dtPr.Rows.Add(dr1);
                }
            }

            DataSet dsPrint = new DataSet();
            int queryCcodeFrom = 0;
            DataTable dtPr_temp = new DataTable();
            if (busi_type_id == 1)//个检
            {
                FrmReportView frmIndividual;
                string ccode = "";
                string name = "";
                string bar_code = "";
                string meal = "";
                decimal dYJJE_XJ = 0.00M;
                decimal dYJJE_SF = 0.00M;
                decimal dYJJE_YH = 0.00M;
                decimal dHJJE = 0.00M;
                string adminName = jb_worker.Real_name;
                // 收款人账号, 支付方式 and 预约单号 are read through GridClass.DeGetRowCellValue with handle
                // -1, not from the staged rows.
                string sfskrzh = GridClass.DeGetRowCellValue(gridView7, -1, "收款人账号").Trim();
                string sex = ""; string age = "";
                string zffs = GridClass.DeGetRowCellValue(gridView7, -1, "支付方式").Trim();
                string fullReg = GridClass.DeGetRowCellValue(gridView7, -1, "预约单号").Trim();
                DataTable spd = new AccountBF().getSfCheckPayDetailByCheckPayBarcode(Convert.ToString(fullReg));

                for (int i = 0; i < dtPr.Rows.Count; i++)
                {
                    // Rows staged with a batchID instead of a regID have an empty regID and are
                    // skipped, so only individual rows count toward this receipt.
                    if (dtPr.Rows[i]["regID"].ToString().Trim().Equals(""))
                        continue;
                    int tmpID = Convert.ToInt32(dtPr.Rows[i]["TABLE_RECORD_ID"]);// 收费记录ID
                    int tmpRegID = Convert.ToInt32(dtPr.Rows[i]["regID"].ToString());// 注册表ID
                    // The view is queried once per row by reg_id, and Rows[0] must exist. The
                    // person fields are overwritten each time, so the receipt shows the last
                    // counted row's person.
                    DataTable dtTmpB = QBF.GetTable("select ccode,decode(sex_id,1,'男','女') as sex,  reg_age as age, name,barcode,meal_name from v_llr_client_reg_qiantai where reg_id=" + tmpRegID);
                    ccode = dtTmpB.Rows[0]["ccode"].ToString();
                    bar_code = dtTmpB.Rows[0]["barcode"].ToString();
                    meal = dtTmpB.Rows[0]["meal_name"].ToString();
                    name = dtTmpB.Rows[0]["name"].ToString();
                    sex = dtTmpB.Rows[0]["sex"].ToString();//性别
                    age = dtTmpB.Rows[0]["age"].ToString();
                    
                    // Amounts are bucketed by PAY_TYPE_ID: "1" into dYJJE_XJ, "3" into dYJJE_SF,
                    // and "2" and "4" both into dYJJE_YH. Any other ID is counted nowhere. Each
                    // amount is rounded to two places before it is added.
                    if (dtPr.Rows[i]["PAY_TYPE_ID"].ToString().Equals("1"))
                    {
                        dYJJE_XJ += Math.Round(StaticTool.ToDecimal(dtPr.Rows[i]["RECEIVABLE"]), 2);

                    }
                    //支付宝、微信等其他消减体检费的支付方式  
                    if (dtPr.Rows[i]["PAY_TYPE_ID"].ToString().Equals("3"))
                    {
                        dYJJE_SF += Math.Round(StaticTool.ToDecimal(dtPr.Rows[i]["RECEIVABLE"]), 2);
                    }
                    if (dtPr.Rows[i]["PAY_TYPE_ID"].ToString().Equals("4"))
                    {
                        dYJJE_YH += Math.Round(StaticTool.ToDecimal(dtPr.Rows[i]["RECEIVABLE"]), 2);
                    }
                    if (dtPr.Rows[i]["PAY_TYPE_ID"].ToString().Equals("2"))
                    {
                        dYJJE_YH += Math.Round(StaticTool.ToDecimal(dtPr.Rows[i]["RECEIVABLE"]), 2);
                    }

                }
                // The total adds the first two buckets and subtracts the third. For example, XJ
                // 300.00 plus SF 50.00 minus YH 20.00 gives 330.00.
                dHJJE = Math.Round(dYJJE_XJ + dYJJE_SF - dYJJE_YH, 2);
                frmIndividual = new FrmReportView();

                #region  判断是否个性化打印
                // A non-empty custom title replaces the person's name on the receipt, but only
                // while chkEditTT is checked.
                if (chkEditTT.Checked)
                {
                    if (!txtEditTT.Text.Trim().Equals(""))
                    {
                        name = txtEditTT.Text.Trim();
                    }
                }
                #endregion

                // Every value is handed over as a string. The print time uses DateTime.Now in the
                // current culture's default format.
                dtPr_temp = FillGrdResult_GetTable(name, System.DateTime.Now.ToString(), meal, dYJJE_XJ.ToString(), dYJJE_SF.ToString(), dYJJE_YH.ToString(), bar_code, dHJJE.ToString(), 
                    adminName, ccode, sex, age, zffs, sfskrzh);
            }
            else //  团体
            {
                string reg_ccode = "";
                string reg_barcode = "";
                string fee_type_name = "";
                string group_name = "";

                decimal dYJJE_XJ = 0.00M;
                decimal dYJJE_SF = 0.00M;
                decimal dYJJE_YH = 0.00M;
                decimal dHJJE = 0.00M;

                string adminName = jb_worker.Real_name;
                // The group branch reads 收款账号 where the individual branch reads 收款人账号.
                string sfskrzh = GridClass.DeGetRowCellValue(gridView7, -1, "收款账号").Trim();
                if (dtPr.Rows.Count > 0)
                {
                    // Header data comes from the first staged row only. Its ACCOUNT_ID resolves to
                    // a group_id and then to group_name. Its 收费ID is matched against
                    // to_number(memo) in sf_check_pay to pick one reg_id, whose meal name becomes
                    // fee_type_name.
                    int account_id = Convert.ToInt32(dtPr.Rows[0]["ACCOUNT_ID"]);
                    int group_id = QBF.GetInt("select group_id from sf_group_account where account_id = " + account_id);
                    group_name = QBF.GetScalar("select group_name from tt_groups where group_id=" + group_id);
                    int fee_typeID = Convert.ToInt32(dtPr.Rows[0]["TABLE_RECORD_ID"]);
                    fee_type_name = QBF.GetScalar("select distinct meal_name from tj_person_meal where reg_id in(select distinct reg_id from sf_check_pay where to_number(memo) = " + fee_typeID + " and rownum =1)");
                    // The bucketing is the same as the individual branch, except amounts are not
                    // rounded one by one; only the final total is rounded.
                    for (int i = 0; i < dtPr.Rows.Count; i++)
                    {
                        if (dtPr.Rows[i]["PAY_TYPE_ID"].ToString().Equals("1"))
                        {
                            dYJJE_XJ += StaticTool.ToDecimal(dtPr.Rows[i]["RECEIVABLE"]);
                        }
                        //支付宝、微信等其他消减体检费的支付方式  
                        if (dtPr.Rows[i]["PAY_TYPE_ID"].ToString().Equals("3"))
                        {
                            dYJJE_SF += StaticTool.ToDecimal(dtPr.Rows[i]["RECEIVABLE"]);
                        }
                        if (dtPr.Rows[i]["PAY_TYPE_ID"].ToString().Equals("4"))
                        {
                            dYJJE_YH += StaticTool.ToDecimal(dtPr.Rows[i]["RECEIVABLE"]);
                        }
                        if (dtPr.Rows[i]["PAY_TYPE_ID"].ToString().Equals("2"))
                        {
                            dYJJE_YH += StaticTool.ToDecimal(dtPr.Rows[i]["RECEIVABLE"]);
                        }
                    }
                    dHJJE = Math.Round(dYJJE_XJ + dYJJE_SF - dYJJE_YH, 2);
                }
                #region  判断是否个性化打印
                if (chkEditTT.Checked)
                {
                    if (!txtEditTT.Text.Trim().Equals(""))
                    {
                        group_name = txtEditTT.Text.Trim();
                    }
                }
                #endregion
                // reg_barcode and reg_ccode are never set in this branch, so they go out empty
                // along with the empty sex, age and payment-method strings.
                dtPr_temp = FillGrdResult_GetTable(group_name, System.DateTime.Now.ToString(), 
                    fee_type_name, dYJJE_XJ.ToString(), dYJJE_SF.ToString(), dYJJE_YH.ToString(), reg_barcode, dHJJE.ToString(),
                    adminName, reg_ccode, "", "", "", sfskrzh);
            }
            try
            {
                // The stored template path is appended directly to Application.StartupPath, so it
                // must start with a directory separator to form a valid path.
                string tmpRptPath = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(30);
                tmpRptPath = Application.StartupPath + tmpRptPath;
                FastReport.Report report1 = new FastReport.Report();
                // The table is registered under the name "userinfo", which is the data source name
                // the template has to refer to.
                report1.RegisterData(dtPr_temp, "userinfo");
                report1.Load(tmpRptPath);
                report1.Prepare();

                // The saved printer name is applied and ShowDialog is off, so the report prints
                // without a print dialog.
                report1.PrintSettings.Printer = this.cmbEditPrintList.Text.Trim();
                report1.PrintSettings.SavePrinterWithReport = true;
                report1.PrintSettings.ShowDialog = false;

                report1.Print();
                report1.Dispose();
                // The custom-title controls are reset only after a successful print. If printing
                // throws, they keep their values for a retry.
                txtEditTT.Text = "";
                txtEditTT.Enabled = false;
                chkEditTT.Checked = false;

            }
            catch (Exception ex)
            {
                // Any exception from fetching the template path through printing ends up here,
                // with the exception text appended to the message.
                MessageBox.Show("未打印检查结果，请设置体检打印机!" + ex.Message, "提醒");
            }

        }

        private void cmbEditPrintList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of the receipt printer is written at once to the
            // Config/PrinterSetting/sjPrinterName node through XmlControl.
            XmlControl xc = new XmlControl();
            xc.SetNodeValue("Config/PrinterSetting/sjPrinterName", cmbEditPrintList.Text);

        }

        /// <summary>
        /// The database function getcard_id() returns a comma-separated list of codes. Picking a
        /// payment method whose EditValue is in that list prompts for a member card and selects the
        /// card-number box.
        /// </summary>
        private void lueZFFS_EditValueChanged(object sender, EventArgs e)
        {
            CheckUpBF.QueryBF QBF = new CheckUpBF.QueryBF();
            Common.Tools tool = new Common.Tools();
            string zfcode = QBF.GetScalar("select getcard_id() from dual ");
            string[] zfarr = tool.GetSplitString(",", zfcode);
            ArrayList zfArr = new ArrayList();
            for (int i = 0; i < zfarr.Length; i++)
            {
                zfArr.Add(zfarr[i].ToString());
            }
            if (zfArr.Contains(lueZFFS.EditValue.ToString()))
            {
                MessageBox.Show("请刷会员卡！");
                txtKPCODE.Focus();
                txtKPCODE.SelectAll();
            }
        }

        private void txtKPCODE_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        private void txtKPCODE_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter with an empty box, the card reader is used only when Get_HYK_ISUSE is true.
            // ReadCard's return value becomes the card number.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtKPCODE.Text.Trim().Equals(""))
                {
                    bool flag_I_HYK_ISUSE = new CheckUpBF.Query_sys_para_lstBF().Get_HYK_ISUSE();
                    if (flag_I_HYK_ISUSE)
                    {
                        CardInfo ci = new CardInfo();
                        long t_balance = 0;
                        txtKPCODE.Text = ci.ReadCard(ref t_balance);
                    }
                }
                else
                {
                    // ';' and '?' are stripped from the typed card number before any lookup.
                    txtKPCODE.Text = txtKPCODE.Text.Replace(";", "").Replace("?", "");
                    CheckUpBF.QueryBF QBF = new CheckUpBF.QueryBF();
                    Common.Tools tool = new Common.Tools();
                    string zfcode = QBF.GetScalar("select getcard_id() from dual ");
                    string[] zfarr = tool.GetSplitString(",", zfcode);
                    ArrayList zfArr = new ArrayList();
                    for (int i = 0; i < zfarr.Length; i++)
                    {
                        zfArr.Add(zfarr[i].ToString());
                    }
                    // The card lookup runs only when the selected payment method is in the
                    // getcard_id() list; for other methods Enter does nothing more.
                    if (zfArr.Contains(lueZFFS.EditValue.ToString()))
                    {
                        // Single quotes are doubled so the card number stays inside the SQL string
                        // literal of the filter.
                        string _Where = " and t.card_code='" + txtKPCODE.Text.Trim().Replace(";", "").Replace("?", "").Replace("'", "''") + "'";
                        DataTable dt = new CheckUpBF.Ka_card_type_detailBF().GetCarToQueryAll(_Where);
                        // An unknown card stops with a message. Otherwise the first matching row's
                        // NowMoney is shown as the remaining balance.
                        if (dt.Rows.Count == 0)
                        {
                            MessageBox.Show("卡号不存在！请在卡查询界面检查此卡信息", "系统提示！");
                            return;
                        }
                        MessageBox.Show("卡内剩余金额：" + dt.Rows[0]["NowMoney"].ToString(), "系统提示！");
                    }
                }

            }
        }

        /// <summary>
        /// gridControl2 is emptied before the selection is checked. With no selected row, or
        /// outside group query mode, the detail grid is left blank.
        /// </summary>
        private void 显示此人所有收费项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AccountBF accountBF = new AccountBF();
            DataRow dr = GridClass.GetSelectRow(gridView9, -1);
            gridControl2.DataSource = null;
            gridView10.Columns.Clear();
            if (dr != null)
            {
                if (isQueryGroup)
                {
                    string barcode = dr["预约单号"].ToString().Trim();
                    groupControl1.Text = barcode + "所有收费项目";
                    gridControl2.DataSource = accountBF.GetComByCheckPayBarcode(barcode);
                    // Items are grouped by 预约单号 with 应收金额 and 收费价格 summed. 项目价格 is hidden, and the
                    // overall 应收金额 total is shown in the footer.
                    gridView10.Columns["预约单号"].Group();
                    GridClass.SetColSmallSum(gridView10, "应收金额",true);
                    GridClass.SetCellVisible(gridView10, "项目价格",false);
                    GridClass.SetColSmallSum(gridView10, "收费价格", true);
                    GridClass.SetSmallSumCol(gridView10, "收费项目");
                    GridClass.SetColSumCaption(gridView10, "收费项目");

                    GridClass.SetColSum(gridView10, "应收金额", true);
                    gridView10.ExpandAllGroups();
                    gridView10.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Row handles 0 to RowCount-1 of gridView9 are passed to GridClass.GetSelectRow one by
        /// one. Each person's items are appended into one combined table.
        /// </summary>
        private void 显示所有人收费项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isQueryGroup)
            {
                gridControl2.DataSource = null;
                AccountBF accountBF = new AccountBF();
                DataTable dt = new DataTable();

                // These seven columns are created without a type, so they are string columns.
                dt.Columns.Add("预约单号");
                dt.Columns.Add("缴费类型");
                dt.Columns.Add("收费项目");
                dt.Columns.Add("项目价格");
                dt.Columns.Add("收费价格");
                dt.Columns.Add("折扣");
                dt.Columns.Add("应收金额");
                gridView10.Columns.Clear();
                for (int i = 0; i < gridView9.RowCount; i++)
                {
                    DataRow dr = GridClass.GetSelectRow(gridView9, i);
                    if (dr != null)
                    {
                        string barcode = dr["预约单号"].ToString().Trim();
                        groupControl1.Text = "所有收费项目";
                        DataTable dtComTmp = accountBF.GetComByCheckPayBarcode(barcode);
                        for (int j = 0; j < dtComTmp.Rows.Count; j++)
                        {
                            DataRow drNew = dt.NewRow();
                            // Values are copied by column position. GetComByCheckPayBarcode must
                            // therefore return its columns in this order and no more than seven of
                            // them.
                            for (int col = 0; col < dtComTmp.Columns.Count; col++)
                            {
                                drNew[col] = dtComTmp.Rows[j][col];
                            }
                            dt.Rows.Add(drNew);
                        }
                    }
                }
                gridControl2.DataSource = dt;
                gridView10.Columns["预约单号"].Group();
                GridClass.SetColSmallSum(gridView10, "应收金额", true);
                GridClass.SetCellVisible(gridView10, "项目价格", false);
                GridClass.SetColSmallSum(gridView10, "收费价格", true);
                GridClass.SetSmallSumCol(gridView10, "收费项目");
                GridClass.SetColSumCaption(gridView10, "收费项目");

                GridClass.SetColSum(gridView10, "应收金额", true);
                gridView10.ExpandAllGroups();
                gridView10.BestFitColumns();
            }
        }

        /// <summary>
        /// Works only in group query mode. It opens both split panels and sets detailShow to 1,
        /// then loads the focused group batch's item details and its payment details.
        /// </summary>
        private void 查看团体加减项详情ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isQueryGroup)
            {
                splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;
                DataRow dr = GridClass.GetSelectRow(gridView7, -1);
                if (dr != null)
                {
                    detailShow = 1;
                    groupControl9.Text = "团体批次人员名单";
                    splitContainerControl4.PanelVisibility = SplitPanelVisibility.Both;
                    DataTable dt = null;

                    // When txtBarCode_Query has text, the item-detail query is narrowed to that
                    // barcode; otherwise it covers the whole batch.
                    if (txtBarCode_Query.Text.Trim() != string.Empty)
                    {
                        dt = new Tj_Query_QT().GetGroupItemDetailCount(StaticTool.ToInt(dr["团体编号"]), StaticTool.ToInt(dr["批次号"]), txtBarCode_Query.Text);

                    }
                    else
                    {
                        dt = new Tj_Query_QT().GetGroupItemDetailCount(StaticTool.ToInt(dr["团体编号"]), StaticTool.ToInt(dr["批次号"]));

                    }

                    gridView9.Columns.Clear();
                    // gridControl1 is rebound only when the query returns rows. With none, it
                    // keeps its previous data source while gridView9's columns stay cleared.
                    if (dt.Rows.Count > 0)
                    {
                        gridControl1.DataSource = dt;
                        GridClass.SetColSmallSum(gridView9, "收费项目价格", false);

                        gridView9.Columns["收费日期"].DisplayFormat.FormatType = FormatType.DateTime;
                        gridView9.Columns["收费日期"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }

                    // Payment details are looked up by the row's 收费记录号. They are shown grouped by
                    // 支付方式 and only when rows exist.
                    DataTable dt1 = new AccountBF().getGRPayDetailByGrPayID(StaticTool.ToInt(dr["收费记录号"]));
                    gridView10.Columns.Clear();
                    if (dt1.Rows.Count > 0)
                    {
                        gridControl2.DataSource = null;
                        gridControl2.DataSource = dt1;
                        gridView10.Columns["支付方式"].Group();
                        gridView10.ExpandAllGroups();
                        gridView10.BestFitColumns();
                    }
                }
            }
        }
    }

}
