/*
 * Handlers for the client payment form's query and receipt side. Selecting a charge row in
 * gridView7 fills the detail and payment grids (gridView9, gridView10). A row chosen there,
 * together with the gridView7 row, is printed as a receipt through a FastReport template on the
 * printer named in cmbEditPrintList. Other handlers fill picker fields (salesperson, group, ID
 * card number), open print previews of grids and keep a few dependent controls in step. The shared
 * isQueryGroup flag gates both the detail view and the settled-records query.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FastReport;
using IdCardHelper;

#endregion

namespace CheckUpManager5
{
    public partial class FrmClientPay : DevExpress.XtraEditors.XtraForm
    {
        #region

        /// <summary>
        /// Runs only when isQueryGroup is set. It takes the selected gridView7 row's 收费记录号 and
        /// loads two tables for it: the registration detail, bound to gridControl1 and grouped by
        /// 客户编号, and the payment breakdown, bound to gridControl2 and grouped by 支付方式.
        /// </summary>
        private void 查看此条信息的详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isQueryGroup == true)
            {
                // Both panels are forced visible before any row check, so the split opens even
                // when no row is selected.
                splitContainerControl3.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                DataRow dr = GridClass.GetSelectRow(gridView7, -1);
                if (dr != null)
                {
                    detailShow = 1;
                    groupControl9.Text = "团体批次人员名单";
                    splitContainerControl4.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                    DataTable GRDT = new AccountBF().getGRRegDetailInfoByTableRecordID(
                        StaticTool.ToInt(dr["收费记录号"]));

                    // Clearing the columns before rebinding lets the grid build columns that match
                    // the new table. If the table has no rows, the columns stay cleared and the
                    // old data source stays bound.
                    this.gridView9.Columns.Clear();
                    if (GRDT.Rows.Count > 0)
                    {
                        gridControl1.DataSource = GRDT;
                        gridView9.Columns["客户编号"].Group();
                        gridView9.Columns["时间"].DisplayFormat.FormatType = FormatType.DateTime;
                        gridView9.Columns["时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }
                    DataTable GRPAYDT = new AccountBF().getGRPayDetailByGrPayID(StaticTool.ToInt(dr["收费记录号"]));
                    this.gridView10.Columns.Clear();
                    if (GRPAYDT.Rows.Count > 0)
                    {
                        // Setting null first makes the grid drop its previous binding, so the new
                        // table's columns are generated fresh.
                        gridControl2.DataSource = null;
                        gridControl2.DataSource = GRPAYDT;
                        gridView10.Columns["支付方式"].Group();
                        gridView10.ExpandAllGroups();
                        gridView10.BestFitColumns();
                    }
                }
            }
        }

        private void lueOper_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0 but throws on DBNull or on text that
            // is not numeric.
            selectWorkerID = Convert.ToInt32(this.lueOper.EditValue);
        }

        private void 导出ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.gridControl3.ShowPrintPreview();
        }

        private void 导出ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            gridControl5.ShowPrintPreview();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            gridControl4.ShowPrintPreview();
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // The fragment starts with " and", so it is added as an extra condition to the query
            // built inside GetAccountGroupShouldPayBySQL. Here it limits results to records whose
            // memo marks them as settled.
            if (isQueryGroup == true)
            {
                string sql = " and sf_gr_pay_memo='已结账'";
                DataTable dt = new AccountBF().GetAccountGroupShouldPayBySQL(sql);
                grdQueryDSF.DataSource = dt;
                // These ID columns stay in the table because later handlers read them from the
                // selected row; only their display is hidden.
                GridClass.SetCellVisible(gridView7, "团体编号", false);
                GridClass.SetCellVisible(gridView7, "缴费类型编号", false);
                GridClass.SetCellVisible(gridView7, "应收记录编号", false);
                GridClass.SetCellVisible(gridView7, "默认账号ID", false);
                GridClass.SetCellVisible(gridView7, "收费记录号", false);
                GridClass.SetCellVisible(gridView7, "支付类型编号", false);
                GridClass.SetCellVisible(gridView7, "收费ID", false);
                gridView7.Columns["发生时间"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            }
        }

        private void btnKdDoctor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTable dtZJ = null;
            // The system parameter picks which worker list is offered: GetAll_Wei when it is
            // false, GetAllYWY when it is true.
            bool isShowAll = new Query_sys_para_lstBF().Get_ShowAllorOnlyYwy();
            if (!isShowAll)
            {
                dtZJ = new Jb_worker_lstBF().GetAll_Wei();
            }
            else
            {
                dtZJ = new Jb_worker_lstBF().GetAllYWY();
            }

            lW_ConSulutControl1.GridViewDataSource = dtZJ;
            lW_ConSulutControl1.ITitle = "双击选择某个业务员";
            lW_ConSulutControl1.ShowTree = false;
            lW_ConSulutControl1.ShowConSultForm(lW_ConSulutControl1);
            // GetRowValues stays null when the picker closes without a choice, and then the button
            // keeps its previous Tag and Text. Otherwise index 0 of the row goes into Tag and
            // index 2 into the visible text.
            if (this.lW_ConSulutControl1.GetRowValues() != null)
            {
                this.btnKdDoctor.Tag = this.lW_ConSulutControl1.GetRowValues()[0].ToString();
                this.btnKdDoctor.Text = this.lW_ConSulutControl1.GetRowValues()[2].ToString();
            }
        }

        private void 打印此条记录票据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A receipt needs a target printer, so the handler stops before any lookup when the
            // printer box is blank.
            if (cmbEditPrintList.Text.Trim().Equals(""))
            {
                MessageBox.Show("请在收费选项卡中选择打印收据的打印机");
                return;
            }
            int pay_type_id = 0;
            QueryBF queryBF = new QueryBF();
            DataTable dtpay = new DataTable();
            // dtpay is a one-row staging table that carries the selected charge and payment into
            // either receipt branch. Its values are stored as strings and converted back when
            // read.
            dtpay.Columns.Add("ACCOUNT_ID", typeof (string));
            dtpay.Columns.Add("TABLE_RECORD_ID", typeof (string));
            dtpay.Columns.Add("PAY_TYPE_ID", typeof (string));
            dtpay.Columns.Add("PAY_TYPE_NAME", typeof (string));
            dtpay.Columns.Add("RECEIVABLE", typeof (string));
            dtpay.Columns.Add("regID", typeof (string));
            dtpay.Columns.Add("batchID", typeof (string));


            DataRow drpay = GridClass.GetSelectRow(gridView10, -1);
            if (drpay != null)
            {
                DataRow drnowdtpay = dtpay.NewRow();

                // pay_type_id keeps its value of 0 when gridView7 has no selected row. In that
                // case dtpay stays empty and control falls to the else branch, which prints zero
                // totals with an empty company name.
                DataRow dr = GridClass.GetSelectRow(gridView7, -1);
                if (dr != null)
                {
                    pay_type_id = Convert.ToInt32(dr["支付类型编号"]);
                    drnowdtpay["ACCOUNT_ID"] = dr["默认账号ID"].ToString();
                    drnowdtpay["TABLE_RECORD_ID"] = dr["收费ID"].ToString();
                    drnowdtpay["PAY_TYPE_ID"] = dr["缴费类型编号"].ToString();
                    drnowdtpay["PAY_TYPE_NAME"] = dr["缴费类型"].ToString();
                    drnowdtpay["RECEIVABLE"] = drpay["发生金额"].ToString();
                    // When pay_type_id is 1, the row's registration id is staged. For any other
                    // value, the batch id is staged instead.
                    if (pay_type_id == 1)
                    {
                        drnowdtpay["regID"] = dr["预约单号ID"].ToString();
                    }
                    else
                    {
                        drnowdtpay["batchID"] = dr["gr_batch_id"].ToString();
                    }

                    dtpay.Rows.Add(drnowdtpay);
                }
                DataTable dt = new DataTable();
                if (pay_type_id == 1)
                {
                    string reg_code = "";
                    string name = "";
                    string mealname = "";
                    string meal_name = "";
                    decimal xj = 0.00m;
                    decimal ccsf = 0.00m;
                    decimal qtss = 0.00m;
                    decimal totalpay = 0.00m;
                    string worker_name = jb_worker.Real_name;
                    string openlist_code = GridClass.DeGetRowCellValue(gridView7, -1, "收款人账号").Trim();
                    string sex = "";
                    string age = "";
                    string pay_name = GridClass.DeGetRowCellValue(gridView10, -1, "支付方式").Trim();

                    string chackpaybarcode = GridClass.DeGetRowCellValue(gridView7, -1, "预约单号").Trim();
                    // Reads the appointment number from the selected gridView7 row and uses it to
                    // fetch that appointment's check-pay detail.
                    DataTable StrDT = new CheckUpBF.AccountBF().getSfCheckPayDetailByCheckPayBarcode(Convert.ToString(chackpaybarcode));
                    int key = Convert.ToInt32(dtpay.Rows[0]["TABLE_RECORD_ID"]);
                    int regid = Convert.ToInt32(dtpay.Rows[0]["regID"].ToString());
                    //预约记录
                    DataTable tempformDT =
                        queryBF.GetTable("select ccode,decode(sex_id,1,'男','女') as sex,  reg_age as age, name,barcode,meal_name from v_llr_client_reg_qiantai where reg_id=" +
                                         regid);
                    reg_code = tempformDT.Rows[0]["ccode"].ToString();
                    mealname = tempformDT.Rows[0]["barcode"].ToString();
                    meal_name = tempformDT.Rows[0]["meal_name"].ToString();
                    name = tempformDT.Rows[0]["name"].ToString();
                    sex = tempformDT.Rows[0]["sex"].ToString();
                    age = tempformDT.Rows[0]["age"].ToString();
                    // PAY_TYPE_ID "1" and "3" add to xj and ccsf, while "2" and "4" both add to
                    // qtss, which is subtracted. For example, RECEIVABLE 120.456 with type "1"
                    // gives xj 120.46 and totalpay 120.46; the same amount with type "2" gives
                    // qtss 120.46 and totalpay -120.46.
                    if (dtpay.Rows[0]["PAY_TYPE_ID"].ToString().Equals("1"))
                    {
                        xj = xj + Math.Round(StaticTool.ToDecimal(dtpay.Rows[0]["RECEIVABLE"]), 2);
                    }
                    if (dtpay.Rows[0]["PAY_TYPE_ID"].ToString().Equals("3"))
                    {
                        ccsf = ccsf + Math.Round(StaticTool.ToDecimal(dtpay.Rows[0]["RECEIVABLE"]), 2);
                    }
                    if (dtpay.Rows[0]["PAY_TYPE_ID"].ToString().Equals("4"))
                    {
                        qtss = qtss + Math.Round(StaticTool.ToDecimal(dtpay.Rows[0]["RECEIVABLE"]), 2);
                    }
                    if (dtpay.Rows[0]["PAY_TYPE_ID"].ToString().Equals("2"))
                    {
                        qtss = qtss + Math.Round(StaticTool.ToDecimal(dtpay.Rows[0]["RECEIVABLE"]), 2);
                    }
                    totalpay = Math.Round(xj + ccsf - qtss, 2);
                    // Passes the barcode column (held in mealname) and meal_name as separate
                    // receipt fields, along with the sex, age and payment method read from the
                    // grids.
                    dt = FillGrdResult_GetTable(name, DateTime.Now.ToString(), meal_name,
                                                                   xj.ToString(), ccsf.ToString(), qtss.ToString(),
                                                                   mealname, totalpay.ToString(), worker_name, reg_code,
                                                                   sex, age, pay_name, openlist_code);

                }
                else
                {
                    string barcode2 = "";
                    string companyname = "";
                    decimal xj = 0.00m;
                    decimal ccsf = 0.00m;
                    decimal qtss = 0.00m;
                    decimal totalpay = 0.00m;
                    string worker_name = jb_worker.Real_name;
                    // This branch reads the account column 收款账号, while the branch above reads
                    // 收款人账号.
                    string openlist_code = GridClass.DeGetRowCellValue(gridView7, -1, "收款账号").Trim();
                    if (dtpay.Rows.Count > 0)
                    {
                        int account_id = Convert.ToInt32(dtpay.Rows[0]["ACCOUNT_ID"]);
                        // Resolves the company name in two steps: account id to group id, then
                        // group id to group_name.
                        int groupid = queryBF.GetInt("select group_id from sf_group_account where account_id = " +
                                                   account_id);
                        companyname = queryBF.GetScalar("select group_name from tt_groups where group_id=" + groupid);
                        int table_record_id = Convert.ToInt32(dtpay.Rows[0]["TABLE_RECORD_ID"]);
                        // Takes the meal name from the registrations whose sf_check_pay memo, read
                        // as a number, equals the staged TABLE_RECORD_ID. rownum = 1 keeps only
                        // the first matching row.
                        barcode2 =
                            queryBF.GetScalar(
                                "select distinct meal_name from tj_person_meal where reg_id in(select distinct reg_id from sf_check_pay where to_number(memo) = " +
                                table_record_id + " and rownum =1)");
                        // Uses the same type-to-bucket rules as the branch above, but rounds only
                        // the final total and not each bucket. An amount of 10.005 is therefore
                        // shown as 10.005 in its bucket and 10.01 in totalpay.
                        if (dtpay.Rows[0]["PAY_TYPE_ID"].ToString().Equals("1"))
                        {
                            xj = xj + StaticTool.ToDecimal(dtpay.Rows[0]["RECEIVABLE"]);
                        }
                        if (dtpay.Rows[0]["PAY_TYPE_ID"].ToString().Equals("3"))
                        {
                            ccsf = ccsf + StaticTool.ToDecimal(dtpay.Rows[0]["RECEIVABLE"]);
                        }
                        if (dtpay.Rows[0]["PAY_TYPE_ID"].ToString().Equals("4"))
                        {
                            qtss = qtss + StaticTool.ToDecimal(dtpay.Rows[0]["RECEIVABLE"]);
                        }
                        if (dtpay.Rows[0]["PAY_TYPE_ID"].ToString().Equals("2"))
                        {
                            qtss = qtss + StaticTool.ToDecimal(dtpay.Rows[0]["RECEIVABLE"]);
                        }
                        totalpay = Math.Round(xj + ccsf - qtss, 2);
                    }
                    // This receipt fills the name slot with the company and the meal slot with
                    // barcode2. It leaves the barcode, registration code, sex, age and
                    // payment-method slots empty.
                    dt = FillGrdResult_GetTable(companyname, DateTime.Now.ToString(), barcode2,
                                                                   xj.ToString(), ccsf.ToString(), qtss.ToString(), "",
                                                                   totalpay.ToString(), worker_name, "", "", "", "",
                                                                   openlist_code);
                }
                try
                {
                    // Template 30's path is stored relative to the program folder, so it is joined
                    // to StartupPath before loading.
                    string url = new Bb_rpt_template_lstBF().GetRptUrl(30);
                    url = Application.StartupPath + url;
                    Report report = new Report();

                    // The table is registered under the name "userinfo" before Load and Prepare.
                    // The template's data bands must use that name to receive the receipt values.
                    report.RegisterData(dt, "userinfo");
                    report.Load(url);
                    report.Prepare();
                    // Sets the printer after Prepare and turns off the print dialog, so printing
                    // from the report goes straight to the chosen printer.
                    report.PrintSettings.Printer = cmbEditPrintList.Text.Trim();
                    report.PrintSettings.SavePrinterWithReport = true;
                    report.PrintSettings.ShowDialog = false;
                    report.Show();
                    report.Dispose();
                    // The header text box is cleared, disabled and unchecked only after a
                    // successful print, so a failed print keeps what the user typed.
                    txtEditTT.Text = "";
                    txtEditTT.Enabled = false;
                    chkEditTT.Checked = false;
                }
                catch (Exception ex)
                {
                    // Any failure while loading, preparing or showing the report, including a
                    // missing template file, ends up in this one message along with the exception
                    // text.
                    MessageBox.Show("未打印检查结果，请设置体检打印机!" + ex.Message, "提醒");
                }
            }
        }

        private void chkEditTT_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps txtEditTT editable only while its check box is ticked. The print handler
            // resets both once it succeeds.
            if (chkEditTT.Checked == true)
            {
                txtEditTT.Enabled = true;
            }
            else
            {
                txtEditTT.Enabled = false;
            }
        }

        private void Show_Group(object sender, ButtonPressedEventArgs e)
        {
            // Shared by more than one ButtonEdit, so it works on the sender. The current Tag
            // preselects the tree, and after the modal dialog closes the static SelectedGroupId
            // and SelectedGroupName are copied back unconditionally.
            ButtonEdit btnEdit = (ButtonEdit) sender;
            FrmCZTree frmTree = new FrmCZTree();
            if (btnEdit.Tag != null)
            {
                frmTree.SetTreeValues(btnEdit.Tag.ToString());
            }
            frmTree.ShowDialog();
            btnEdit.Tag = FrmCZTree.SelectedGroupId;
            btnEdit.Text = FrmCZTree.SelectedGroupName;
        }

        private void btnEditGrp_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears both the group id in Tag and the shown name in one key press, so
            // the group filter can be reset without opening the tree.
            if (e.KeyCode == Keys.Back)
            {
                btnEditGrp.Tag = "";
                btnEditGrp.Text = "";
            }
        }

        private void txtKPCODE_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lueZFLX_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the selected payment type's display text into the label each time the lookup
            // value changes.
            this.lblZFLX.Text = this.lueZFLX.Text.Trim();
        }

        private void txtKPCODE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            IdCardHelperInfo idCard = new IdCardHelperInfo();
            // If the card reader port cannot be opened, the handler returns with no message and
            // leaves the field unchanged.
            bool isInit = idCard.InitComm();
            if (isInit == false)
            {
                return;
            }
            bool hasCard = idCard.ReadCard();
            if (hasCard == true)
            {
                // After the card number is written, the box is focused and a simulated Enter key
                // is sent, so the field's Enter handling runs as if the number had been typed.
                this.txtKPCODE.Text = idCard.CardNo;
                this.txtKPCODE.Focus();
                SendKeys.Send("{Enter}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
