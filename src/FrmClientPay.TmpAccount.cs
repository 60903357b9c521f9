/*
 * Builds the list of pending payments for the client payment form before they are posted.
 * btnAddTmpAccount_Click reads the entered amount and, for card pay modes, checks the card's
 * balance, state and optional password. It then decides how much of the selected pending charge,
 * or of every pending charge, goes into dtTmpSF, and fills the payer name. AddTmpSFRow creates
 * each row and moves the running totals yiShouJe and yinSJe with their labels, while the click
 * handler keeps the change amount zhaoLing. These fields keep their values across clicks, and
 * CancelShow resets all of them. Init_Prints fills the printer combo box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonAccess;
using System.Data;
using CheckUpBE;
using CheckUpBF;
using System.Drawing.Imaging;
using DevExpress.XtraPrinting;
using Common;
using CheckUpInterFace;

namespace CheckUpManager5
{
    public partial class FrmClientPay : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Queues one payment of the entered amount in dtTmpSF. With chkDSFALL off it pays toward
        /// the selected gridView3 row; with it on it queues every pending row at its full
        /// receivable. Most paths that add a row return at once. Three paths fall through to the
        /// payer-name lookup at the end: a first payment that does not exceed the charge, the
        /// pay-all path, and an empty gridView3.
        /// </summary>
        private void btnAddTmpAccount_Click(object sender, EventArgs e)
        { 
            //判断输入的是否是正确的数字格式
            int currentRowIndex = -1;
            decimal money, needPay;
            // Only a truly empty box ends silently; text made of spaces is not caught here and is
            // trimmed before the parse below.
            if (txtFKJE.Text.Equals(""))
            {
                return;
            }
            else
            {
                decimal payMoney;
                //判断付款金额的格式
                try
                {
                    // The parse only guards the format, because later steps parse txtFKJE.Text
                    // again each time they need the amount.
                    payMoney = StaticTool.ToDecimal(txtFKJE.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("您输入的金额格式不正确，请重新输入！", "友情提醒");
                    return;
                }


                //体检卡预存消费的入账处理,卡内余额必须大于付款金额
                string[] cardIds = new Common.Tools().GetSplitString(",", new QueryBF().GetScalar("select getcard_id() from dual "));
                System.Collections.ArrayList cardcodes = new System.Collections.ArrayList();
                for (int p = 0; p < cardIds.Length; p++)
                {
                    cardcodes.Add(cardIds[p].ToString());
                }
                if (cardcodes.Contains(lueZFFS.EditValue.ToString()))
                {
                    // The card code has ';' and '?' removed and its single quotes doubled before
                    // it is placed in the SQL filter.
                    string s = " and t.card_code='" + this.txtKPCODE.Text.Trim().Replace(";", "").Replace("?", "").Replace("'", "''") + "'";
                    DataTable dtCard = new Ka_card_type_detailBF().GetCarToQueryAll(s);
                    if (dtCard.Rows.Count == 0)
                    {
                        MessageBox.Show("卡号不存在！", "系统提示！");
                        return;
                    }
                    // carpwdok is reset here so that a value left by an earlier payment does not
                    // carry over; after the password dialog, only a true carpwdok lets this
                    // payment go on.
                    carpwdok = false;
                    //解决卡内余额与付款金额的问题
                    if (StaticTool.ToDecimal(txtFKJE.Text.Trim()) > StaticTool.ToDecimal(dtCard.Rows[0]["NowMoney"]))
                    {
                        // The balance limit is skipped when lblYTKJE reads exactly 应退金额：. Example:
                        // with a balance of 80, an amount of 100 stops here unless that label
                        // shows.
                        if (lblYTKJE.Text != "应退金额：")
                        {
                            MessageBox.Show("卡号：" + txtKPCODE.Text.ToString() + ",卡内余额不足！卡内余额为：" + dtCard.Rows[0]["NowMoney"].ToString(), "系统提示！");
                            return;
                        }
                    }
                    ////验证卡的状态，可用状态、过期限，绑定人、时间
                    try
                    {
                        MessageBox.Show("卡内余额：" + StaticTool.ToDecimal(dtCard.Rows[0]["NowMoney"]).ToString());
                        // Both checks report problems by throwing. A MyException shows its s text,
                        // any other exception shows its Message, and either one ends the click.
                        new Ka_card_type_detailBF().CheckCardState(this.txtKPCODE.Text.Trim());
                        new Ka_card_type_detailBF().CheckCardAvailability(this.txtKPCODE.Text.Trim());
                    }
                    catch (MyException ms)
                    {
                        MessageBox.Show(ms.s, "系统提示！");
                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "系统提示！");
                        return;
                    }
                    XmlControl xmlc = new XmlControl();
                    // A non-empty PrinterPwd node in the local config turns on the card password
                    // dialog; when the node is empty, no password is asked.
                    string ss = xmlc.GetNodeValue("Config/PrinterSetting/PrinterPwd");
                    if (!ss.Equals(""))
                    {
                        new FrmCardPwd(this.txtKPCODE.Text.Trim(), this).ShowDialog();
                        if (!carpwdok)
                        {
                            return;
                        }
                    }
                }
                #region
                // 判断待收费项目的Grid中是否有需要收费的项目字段
                if (this.gridView3.RowCount > 0)
                {
                    if (!chkDSFALL.Checked)
                    {
                        DataRow drCurrent = GridClass.GetSelectRow(gridView3, currentRowIndex);
                        //判断当前当前行的金额是否已经收费完毕
                        money = StaticTool.ToDecimal(drCurrent["RECEIVABLE"]);

                        // With nothing queued yet, an overpayment is capped at the receivable.
                        // Example: receivable 100, entered 150, yiShouJe 0, type 1 gives zhaoLing
                        // a rise of 50 and queues a row of 100. An amount at or below the
                        // receivable skips this block and reaches the code after the loop.
                        if (!(dtTmpSF.Rows.Count > 0))
                        {
                            if (StaticTool.ToDecimal(txtFKJE.Text) > money)
                            {
                                needPay = money;
                                // Types 1 and 3 add to zhaoLing, types 2 and 4 subtract from it,
                                // and any other type leaves zhaoLing unchanged.
                                if (drCurrent["PAY_TYPE_ID"].ToString().Equals("1") || drCurrent["PAY_TYPE_ID"].ToString().Equals("3"))
                                {
                                    zhaoLing += StaticTool.ToDecimal(txtFKJE.Text) + yiShouJe - money;
                                }
                                else if (drCurrent["PAY_TYPE_ID"].ToString().Equals("2") || drCurrent["PAY_TYPE_ID"].ToString().Equals("4"))
                                {
                                    zhaoLing -= StaticTool.ToDecimal(txtFKJE.Text) + yiShouJe - money;
                                }
                                this.lblZL.Text = zhaoLing.ToString();
                                // Because isAddYinsJe is false, yiShouJe still grows by the full
                                // entered amount, but yinSJe is not changed.
                                AddTmpSFRow(needPay, drCurrent, false, StaticTool.ToDecimal(txtFKJE.Text));
                                grdTmpSF.DataSource = dtTmpSF;
                                return;
                            }
                        }
                        else
                        {
                            // Every pass ends in a return, either at the first row with the same
                            // TABLE_RECORD_ID or, if none matches, at the last row. So the code
                            // after this loop is never reached while dtTmpSF has rows.
                            for (int i = 0; i < dtTmpSF.Rows.Count; i++)
                            {
                                if (drCurrent["TABLE_RECORD_ID"].ToString() == dtTmpSF.Rows[i]["TABLE_RECORD_ID"].ToString())
                                {
                                    try
                                    {

                                        // Sums what is already queued for this record. Example:
                                        // receivable 100 with 30 queued gives needPay 70. Entering
                                        // 50 queues 50. Entering 90 queues 70 and adjusts zhaoLing
                                        // by 90 + yiShouJe - 100 for type 1.
                                        decimal addedMoney = StaticTool.ToDecimal(dtTmpSF.Compute("sum(RECEIVABLE)", "TABLE_RECORD_ID ='" + drCurrent["TABLE_RECORD_ID"].ToString() + "'"));
                                        if (addedMoney < money)
                                        {
                                            needPay = money - addedMoney;
                                            if (needPay >= StaticTool.ToDecimal(txtFKJE.Text))
                                            {
                                                AddTmpSFRow(StaticTool.ToDecimal(txtFKJE.Text), drCurrent, true, StaticTool.ToDecimal(txtFKJE.Text));
                                                grdTmpSF.DataSource = dtTmpSF;
                                                return;
                                            }
                                            else
                                            {
                                                if (drCurrent["PAY_TYPE_ID"].ToString().Equals("1") || drCurrent["PAY_TYPE_ID"].ToString().Equals("3"))
                                                {
                                                    zhaoLing += StaticTool.ToDecimal(txtFKJE.Text) + yiShouJe - money;
                                                }
                                                else if (drCurrent["PAY_TYPE_ID"].ToString().Equals("2") || drCurrent["PAY_TYPE_ID"].ToString().Equals("4"))
                                                {
                                                    zhaoLing -= StaticTool.ToDecimal(txtFKJE.Text) + yiShouJe - money;
                                                }
                                                this.lblZL.Text = zhaoLing.ToString();
                                                AddTmpSFRow(needPay, drCurrent, false, StaticTool.ToDecimal(txtFKJE.Text));
                                                grdTmpSF.DataSource = dtTmpSF;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // The record is already fully queued, so nothing is
                                            // added and the return below ends the click.
                                            MessageBox.Show("您选择的待收费项目的金额已经增加完毕!", "请注意");
                                        }

                                    }
                                    catch (Exception ee)
                                    {
                                        // Any error in this block, including a failing Compute,
                                        // shows the text for code 50002 followed by the exception
                                        // message.
                                        WorksBF w = new WorksBF();
                                        MessageBox.Show(w.GetErrorStringByErrorCode("50002") + ee.Message);
                                    }

                                    return;
                                }
                                else if (i == dtTmpSF.Rows.Count - 1)
                                {
                                    // No queued row matches this record. Unlike the branches
                                    // above, this one leaves yiShouJe out of the change, and for
                                    // types 2 and 4 it lowers zhaoLing only while zhaoLing is
                                    // positive.
                                    if (drCurrent["PAY_TYPE_ID"].ToString().Equals("1") || drCurrent["PAY_TYPE_ID"].ToString().Equals("3"))
                                    {
                                        zhaoLing += StaticTool.ToDecimal(txtFKJE.Text) - money;
                                    }
                                    else if (drCurrent["PAY_TYPE_ID"].ToString().Equals("2") || drCurrent["PAY_TYPE_ID"].ToString().Equals("4"))
                                    {
                                        if (this.zhaoLing > 0)
                                        {
                                            zhaoLing -= StaticTool.ToDecimal(txtFKJE.Text);
                                            if (zhaoLing <= 0)
                                            {
                                                lblZL.Text = " ";
                                            }
                                            else
                                            {
                                                lblZL.Text = zhaoLing.ToString();
                                            }
                                        }
                                    }
                                    // zhaoLing is never kept below zero: a negative result is
                                    // reset to 0 and the label is blanked. Example: receivable
                                    // 100, entered 60, type 1, zhaoLing 0 gives 60 - 100 = -40,
                                    // which becomes 0.
                                    if (zhaoLing > 0)
                                    {
                                        lblZL.Text = zhaoLing.ToString();
                                    }
                                    else
                                    {
                                        zhaoLing = 0;
                                        lblZL.Text = " ";
                                    }
                                    // The full entered amount is queued, not capped at the
                                    // receivable, and it counts toward both yiShouJe and yinSJe.
                                    AddTmpSFRow(StaticTool.ToDecimal(txtFKJE.Text), drCurrent, true, StaticTool.ToDecimal(txtFKJE.Text));
                                    grdTmpSF.DataSource = dtTmpSF;
                                    return;
                                }

                            }
                        }
                        // Reached only when dtTmpSF is empty and the amount does not exceed the
                        // receivable. The change rules match the no-match branch above, except
                        // that yiShouJe is included for types 1 and 3.
                        if (drCurrent["PAY_TYPE_ID"].ToString().Equals("1") || drCurrent["PAY_TYPE_ID"].ToString().Equals("3"))
                        {
                            zhaoLing += StaticTool.ToDecimal(txtFKJE.Text) + yiShouJe - money;
                        }
                        else if (drCurrent["PAY_TYPE_ID"].ToString().Equals("2") || drCurrent["PAY_TYPE_ID"].ToString().Equals("4"))
                        {
                            if (this.zhaoLing > 0)
                            {
                                zhaoLing -= StaticTool.ToDecimal(txtFKJE.Text);
                                if (zhaoLing <= 0)
                                {
                                    lblZL.Text = " ";
                                }
                                else
                                {
                                    lblZL.Text = zhaoLing.ToString();
                                }
                            }
                        }
                        if (zhaoLing > 0)
                        {
                            lblZL.Text = zhaoLing.ToString();
                        }
                        else
                        {
                            zhaoLing = 0;
                            lblZL.Text = " ";
                        }
                        AddTmpSFRow(StaticTool.ToDecimal(txtFKJE.Text), drCurrent, true, StaticTool.ToDecimal(txtFKJE.Text));
                        grdTmpSF.DataSource = dtTmpSF;
                    }
                    else
                    {
                        if (gridView1.RowCount == 0)//判断收费信息里是否还有行，如果有，就没必要再执行以下操作了
                        {
                            // Pay-all queues each pending row at its own receivable, which also
                            // moves the totals; the entered amount only has to parse. Rows for
                            // which GetSelectRow gives null are skipped.
                            for (int i = 0; i < gridView3.RowCount; i++)
                            {
                                DataRow drCurrents = GridClass.GetSelectRow(gridView3, i);
                                if (drCurrents != null)
                                {
                                    AddTmpSFRow(StaticTool.ToDecimal(drCurrents["RECEIVABLE"]), drCurrents, true, StaticTool.ToDecimal(drCurrents["RECEIVABLE"]));
                                    grdTmpSF.DataSource = dtTmpSF;
                                }
                            }
                        }
                        else
                        {
                            // gridView1 already has rows, so pay-all is refused with the text for
                            // code 50005.
                            WorksBF w = new WorksBF();
                            MessageBox.Show(w.GetErrorStringByErrorCode("50005") + "请先取消操作再进行！");
                        }

                    }

                }
                #endregion
                #region
                // k is the PAY_KIND_ID of the first row of gridView1, or 0 when that grid is
                // empty. With 1 the name comes from the registration; any other value takes the
                // group path, which does nothing when the grid is empty.
                int k = gridView1.RowCount > 0 ? Convert.ToInt32(GridClass.GetSelectRow(gridView1, 0)["PAY_KIND_ID"]) : 0;
                QueryBF qbs = new QueryBF();
                if (k == 1)
                {
                    if (gridView1.RowCount > 0)
                    {
                        DataRow current_row = GridClass.GetSelectRow(gridView1, 0);
                        int table_record_id = Convert.ToInt32(current_row["TABLE_RECORD_ID"]);
                        // TABLE_RECORD_ID is used as a check_pay_id to find the reg_id, and the
                        // client name of that registration then fills txtEditTT.
                        int reg_id = qbs.GetInt("select reg_id from sf_check_pay where check_pay_id = " + table_record_id);
                        this.txtEditTT.Text = qbs.GetScalar("select name from v_llr_client_reg_qiantai where reg_id=" + reg_id);
                    }
                }
                else
                {
                    if (gridView1.RowCount > 0)
                    {
                        int ACCOUNT_ID = Convert.ToInt32(GridClass.GetSelectRow(gridView1, 0)["ACCOUNT_ID"]);
                        // ACCOUNT_ID leads to a group_id, and that group's name fills txtEditTT.
                        int group_id = qbs.GetInt("select group_id from sf_group_account where account_id = " + ACCOUNT_ID);
                        this.txtEditTT.Text = qbs.GetScalar("select group_name from tt_groups where group_id=" + group_id);
                    }
                }

                #endregion
                btnAddAccount.Focus();
            }
        }


        #region 控制函数
        //添加界面的临时账
        private void AddTmpSFRow(decimal money, DataRow currentRow, bool isAddYinsJe, decimal txtFKJE)
        {
            // Appends one row and moves the totals. money becomes the row's RECEIVABLE, while the
            // decimal parameter txtFKJE, which shadows the text box, moves yiShouJe and, when
            // isAddYinsJe is true, yinSJe. Example: a receivable of 100 paid with 150 stores 100
            // but raises yiShouJe by 150.
            DataRow drNew = dtTmpSF.NewRow();
            drNew["ACCOUNT_ID"] = currentRow["ACCOUNT_ID"];
            drNew["ACCOUNT_CODE"] = currentRow["ACCOUNT_CODE"];
            drNew["PAY_TYPE_NAME"] = currentRow["PAY_TYPE_NAME"];
            drNew["PAY_MODE_NAME"] = this.lueZFFS.Text;
            // The pay mode comes from the combo box, not from the charge row.
            drNew["PAY_MODE_ID"] = this.lueZFFS.EditValue.ToString();
            drNew["PAY_KIND_NAME"] = lblZFLX.Text;
            drNew["RECEIVABLE"] = money;
            drNew["CARD_CODE"] = this.txtKPCODE.Text.Trim();
            drNew["MEMO"] = this.memoEdit2.Text.Trim();
            drNew["TABLE_NAME"] = currentRow["TABLE_NAME"];
            drNew["TABLE_RECORD_ID"] = currentRow["TABLE_RECORD_ID"];
            drNew["PAY_TYPE_ID"] = currentRow["PAY_TYPE_ID"];
            // PAY_KIND_ID is taken from lueZFLX only while that editor is visible; otherwise the
            // charge row keeps its own kind.
            if (this.lueZFLX.Visible)
            {
                drNew["PAY_KIND_ID"] = this.lueZFLX.EditValue;
            }
            else
            {
                drNew["PAY_KIND_ID"] = currentRow["PAY_KIND_ID"];
            }
            drNew["ACCOUNT_SHOULD_PAY_ID"] = currentRow["ACCOUNT_SHOULD_PAY_ID"];
            drNew["IS_RECEIVE"] = 1;
            drNew["regID"] = this.person_reg_id;
            drNew["PENSON_TYPE"] = this.person_type;
            //当需要清除卡内现金金额
            string sql = "select count(*) from sf_pay_mode t where t.pay_mode_id =" + this.lueZFFS.EditValue.ToString();
            sql += " and  key is not null and  t.is_defalt_show = 1";
            string isCard = new QueryBF().GetScalar(sql);
            if (!isCard.Trim().Equals("0"))
            {
                this.chkClearCardMoney.Visible = true;
                this.chkClearCardMoney.Checked = false;
            }
            dtTmpSF.Rows.Add(drNew);
            if (isAddYinsJe)
            {
                // Types 1 and 3 raise the totals and show the remaining amount as lblYS minus
                // lblYSJE. Example: lblYS of 300 and yiShouJe going from 0 to 100 give lblsyjy
                // 200. Types 2 and 4 lower the totals and subtract the other way round; other
                // types change nothing.
                if (currentRow["PAY_TYPE_ID"].ToString().Equals("1") || currentRow["PAY_TYPE_ID"].ToString().Equals("3"))
                {
                    #region
                    yinSJe += txtFKJE;
                    this.yiShouJe += txtFKJE;
                    this.lblYSJE.Text = yiShouJe.ToString();
                    // The remaining amount is recomputed only when both labels hold text, and
                    // Convert.ToDecimal throws if either label holds non-numeric text.
                    if (!this.lblYS.Text.Trim().Equals("") && !this.lblYSJE.Text.Trim().Equals(""))
                    {
                        this.lblsyjy.Text = (Convert.ToDecimal(this.lblYS.Text.Trim()) - Convert.ToDecimal(this.lblYSJE.Text.Trim())).ToString();
                    }
                    #endregion
                }
                else if (currentRow["PAY_TYPE_ID"].ToString().Equals("2") || currentRow["PAY_TYPE_ID"].ToString().Equals("4"))
                {
                    yinSJe -= txtFKJE;
                    this.yiShouJe -= txtFKJE;
                    this.lblYSJE.Text = yiShouJe.ToString();
                    if (!this.lblYS.Text.Trim().Equals("") && !this.lblYSJE.Text.Trim().Equals(""))
                    {
                        this.lblsyjy.Text = (Convert.ToDecimal(this.lblYSJE.Text.Trim()) - Convert.ToDecimal(this.lblYS.Text.Trim())).ToString();
                    }
                }
            }
            else
            {
                // Same as above, except that yinSJe is left unchanged.
                if (currentRow["PAY_TYPE_ID"].ToString().Equals("1") || currentRow["PAY_TYPE_ID"].ToString().Equals("3"))
                {
                    this.yiShouJe += txtFKJE;
                    this.lblYSJE.Text = yiShouJe.ToString();
                    if (!this.lblYS.Text.Trim().Equals("") && !this.lblYSJE.Text.Trim().Equals(""))
                    {
                        this.lblsyjy.Text = (Convert.ToDecimal(this.lblYS.Text.Trim()) - Convert.ToDecimal(this.lblYSJE.Text.Trim())).ToString();
                    }
                }
                else if (currentRow["PAY_TYPE_ID"].ToString().Equals("2") || currentRow["PAY_TYPE_ID"].ToString().Equals("4"))
                {
                    this.yiShouJe -= txtFKJE;
                    this.lblYSJE.Text = yiShouJe.ToString();
                    if (!this.lblYS.Text.Trim().Equals("") && !this.lblYSJE.Text.Trim().Equals(""))
                    {
                        this.lblsyjy.Text = (Convert.ToDecimal(this.lblYSJE.Text.Trim()) - Convert.ToDecimal(this.lblYS.Text.Trim())).ToString();
                    }
                }
            }
            SetShowState(false);
        }

        /// <summary>
        /// Discards everything queued: the rows of dtTmpSF, the totals yinSJe, yiShouJe and
        /// zhaoLing with their labels, the card code, the memo, the payer name and the clear-card
        /// checkbox. The grid is unbound before its rows are cleared.
        /// </summary>
        private void CancelShow()
        {
            grdTmpSF.DataSource = null;
            dtTmpSF.Rows.Clear();
            SetShowState(false);
            yinSJe = 0;
            this.lblYSJE.Text = " ";
            this.txtKPCODE.Text = "";
            this.memoEdit2.Text = "";
            zhaoLing = 0;
            lblZL.Text = " ";
            yiShouJe = 0;
            this.txtEditTT.Text = "";
            this.txtEditTT.Enabled = false;
            this.chkEditTT.Checked = false;
            this.lblsyjy.Text = "";
            this.chkClearCardMoney.Visible = false;
            this.chkClearCardMoney.Checked = false;
        }
        #endregion

        private void btnCancelTmpAccount_Click(object sender, EventArgs e)
        {
            CancelShow();
        }





        /// <summary>
        /// 初始化打印机列表
        /// </summary>
        private void Init_Prints()
        {

            //获得所有打印机名字
            List<string> slt = MyPrint.GetAllPrintS();

            // Names are appended without clearing the list first, so each call adds every printer
            // name again.
            for (int i = 0; i < slt.Count; i++)
            {
                cmbEditPrintList.Properties.Items.Add(slt[i]);
            }
        }
    }
}
