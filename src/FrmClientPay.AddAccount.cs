/*
 * Charges the pending payment rows in gridView1 and then refreshes the form. The click handler
 * first totals a net amount per card for card-paid rows and checks each total against the card's
 * stored balance, so a batch that fails the check writes nothing. After the user confirms, it
 * posts each row through AddAccountDSF, which inserts the payment detail and, for card pay modes,
 * moves the card balance. On success it can print a receipt through FastReport from the one-row
 * table built by FillGrdResult_GetTable and AddCols, then reloads the pending and paid grids. The
 * remaining members fill print-layout tables by fixed row index, post a single row through
 * InsertCheckPayDetail, and filter keystrokes in an amount box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBF;
using DevExpress.XtraBars;
using FastReport;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using CheckUpBE;
using DevExpress.XtraGrid.Columns;

namespace CheckUpManager5
{
    public partial class FrmClientPay : DevExpress.XtraEditors.XtraForm
    {
        #region 收费接口
        /// <summary>
        /// Runs in four stages: validate card totals, confirm, post rows in grid order, then print
        /// and refresh. When gridView1 has no rows, nothing happens at all.
        /// </summary>
        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            // Holds the result of the last AddAccountDSF call. If every row returned by
            // GetSelectRow is null, it stays false and the 50004 error text is shown even though
            // nothing was attempted.
            bool blnResult = false;
            DataRow currentRow = null;

            if (gridView1.RowCount > 0)
            {
                // Maps each trimmed card code to the net amount that the whole batch will move on
                // that card.
                Hashtable ht = new Hashtable();
                Common.Tools tool = new Common.Tools();
                // The scalar is a comma-separated list of pay mode ids that count as card
                // payments. It is copied into an ArrayList so that Contains can match a row's
                // PAY_MODE_ID text by exact string equality.
                string strCard = new QueryBF().GetScalar("select getcard_id() from dual ");
                string[] CardType = tool.GetSplitString(",", strCard);
                ArrayList array = new ArrayList();
                for (int j = 0; j < CardType.Length; j++)
                {
                    array.Add(CardType[j].ToString());
                }

                // This first pass only reads rows. Totalling before any write lets one short card
                // reject the whole batch before a single row is posted.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    currentRow = GridClass.GetSelectRow(gridView1, i);
                    if (currentRow != null)
                    {
                        // 卡类型收费的方式
                        if (array.Contains(currentRow["PAY_MODE_ID"].ToString()) && currentRow["CARD_CODE"].ToString().Trim() != "")
                        {
                            // The first row seen for a card seeds its total. Pay types 2 and 4
                            // enter as negative amounts (money returned to the card); every other
                            // pay type enters as positive.
                            if (ht.ContainsKey(currentRow["CARD_CODE"].ToString().Trim()) == false)
                            {
                                // 收费的金额
                                if (StaticTool.ToInt(currentRow["PAY_TYPE_ID"]) != 2 &&
                                   StaticTool.ToInt(currentRow["PAY_TYPE_ID"]) != 4)
                                {
                                    ht.Add(currentRow["CARD_CODE"].ToString().Trim(), StaticTool.ToDecimal(currentRow["RECEIVABLE"]));
                                }
                                else
                                {
                                    // 退款时卡里面加钱
                                    ht.Add(currentRow["CARD_CODE"].ToString().Trim(), Decimal.Zero - StaticTool.ToDecimal(currentRow["RECEIVABLE"]));
                                }
                            }
                            else
                            {
                                // Later rows for the same card replace the entry with the old
                                // total plus this row's signed amount. Example: card A has a type
                                // 1 row of 100, a type 3 row of 30 and a type 4 row of 20, giving
                                // 100 + 30 - 20 = 110.
                                decimal total = StaticTool.ToDecimal(ht[currentRow["CARD_CODE"].ToString().Trim()]);
                                ht.Remove(currentRow["CARD_CODE"].ToString().Trim());
                                ht.Add(currentRow["CARD_CODE"].ToString().Trim(), ((StaticTool.ToInt(currentRow["PAY_TYPE_ID"]) != 2 && StaticTool.ToInt(currentRow["PAY_TYPE_ID"]) != 4) ? StaticTool.ToDecimal(currentRow["RECEIVABLE"]) : Decimal.Zero - StaticTool.ToDecimal(currentRow["RECEIVABLE"])) + total);
                            }
                        }
                    }
                }

                // Each card total is checked against the database. The first card that cannot be
                // found ends the whole click with a message, before anything is written.
                foreach (string key in ht.Keys)
                {
                    // Doubling single quotes keeps a quote inside the card code from ending the
                    // SQL string literal.
                    string strSQLCard = " and t.card_code='" + key.Trim().Replace("'", "''") + "'";
                    DataTable dt = new Ka_card_type_detailBF().GetCarToQueryAll(strSQLCard);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("卡号 " + key.Trim() + " 不存在、已作废或已过期！", "系统提示！");
                        return;
                    }
                    else if (StaticTool.ToDecimal(ht[key.ToString()]) > StaticTool.ToDecimal(dt.Rows[0]["NowMoney"]))
                    {
                        if (StaticTool.ToDecimal(ht[key.ToString()]) > Decimal.Zero)
                        {
                            // 扣款时未追加零钱做交换，余额不足！
                            MessageBox.Show("卡号：" + key.ToString() + ",卡内余额不足！卡内余额为：" + dt.Rows[0]["money"].ToString(), "系统提示！");
                            return;
                        }
                    }
                }

                // Rows are only written after the user answers Yes; answering No leaves everything
                // untouched.
                if (MessageBox.Show("您确定此次收费吗？", "系统提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Posts the rows in grid order and stops at the first row that returns false.
                    // Rows already posted before that row are not undone here.
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        currentRow = GridClass.GetSelectRow(gridView1, i);
                        if (currentRow != null)
                        {
                            try
                            {
                                // The try/finally closes the waiting tip for every row, including
                                // the row that stops the loop.
                                FrmWaiting.ShowTip("正在进行收费操作，请稍侯...");
                                blnResult = AddAccountDSF(currentRow);
                                if (!blnResult)
                                {
                                    break;
                                }
                            }
                            finally
                            {
                                FrmWaiting.CloseTip();
                            }
                        }
                    }
                    // Used only to look up the 50004 error text in the failure branch.
                    WorksBF worksBF = new WorksBF();
                    if (blnResult)
                    {
                        MessageBox.Show("增加记录成功!");
                        try
                        {
                            // A receipt prints only when checkEdit2 is checked and a printer name
                            // is chosen. That name is later assigned to PrintSettings.Printer.
                            if (checkEdit2.Checked && this.cmbEditPrintList.Text.Trim() != "")
                            {
                                string sex = "";
                                string age = "";
                                string name = "";
                                decimal allMoney = 0.00m;
                                decimal addMoney = 0.00m;
                                decimal detractMoney = 0.00m;
                                string barcode = "";
                                string ccode = "";
                                string tcName = "";
                                QueryBF queryBf = new QueryBF();
                                DataSet dsSetFillGrd = new DataSet();
                                // PAY_KIND_ID of the first grid row picks the receipt layout.
                                // Value 1 gives a per-person receipt with registration details;
                                // any other value gives a totals-only receipt.
                                int pay_kind = Convert.ToInt32(GridClass.GetSelectRow(gridView1, 0)["PAY_KIND_ID"]);
                                DataRow currentRow1;
                                DataTable resulDt = new DataTable(); 

                                if (pay_kind == 1)
                                {
                                    // Each row's registration is looked up through sf_check_pay
                                    // using TABLE_RECORD_ID. The name, sex, age, barcode and meal
                                    // fields are overwritten on every pass, so the last row's
                                    // registration is what prints, while the amounts accumulate
                                    // over all rows.
                                    string username = jb_worker.Real_name;
                                    string Teller = jb_worker.Worker_name;
                                    string tellerCode = lueZFFS.Text.Trim();
                                    for (int i = 0; i < gridView1.RowCount; i++)
                                    {
                                        currentRow1 = GridClass.GetSelectRow(gridView1, i);
                                        int checkPayId = Convert.ToInt32(currentRow1["TABLE_RECORD_ID"]);//患者检查ID
                                        int regId = queryBf.GetInt("select reg_id from sf_check_pay where check_pay_id = " + checkPayId);

                                        // When person_type is 1, the form's person_reg_id replaces
                                        // the looked-up registration id.
                                        if (person_type == 1)
                                        {
                                            regId = this.person_reg_id; 
                                        }
                                        // If no registration row matches, Rows[0] throws. The
                                        // outer catch then shows the message and printing is
                                        // skipped, but the grid refresh below still runs.
                                        DataTable regDt = queryBf.GetTable("select ccode,decode(sex_id,1,'男','女') as sex,reg_age as age, name,barcode,meal_name from v_llr_client_reg_qiantai where reg_id=" + regId);
                                        ccode = regDt.Rows[0]["ccode"].ToString();
                                        barcode = regDt.Rows[0]["barcode"].ToString();
                                        tcName = regDt.Rows[0]["meal_name"].ToString();
                                        name = regDt.Rows[0]["name"].ToString();
                                        sex = regDt.Rows[0]["sex"].ToString();
                                        age = regDt.Rows[0]["age"].ToString(); 
                                        // Sorts amounts by PAY_TYPE_ID: 1 is the base charge, 3 is
                                        // added items, and 2 and 4 are both subtracted. Each
                                        // amount is rounded to two places before it is added.
                                        if (currentRow1["PAY_TYPE_ID"].ToString().Equals("1"))
                                        {
                                            //收费金额
                                            allMoney += Math.Round(StaticTool.ToDecimal(currentRow1["RECEIVABLE"]), 2);
                                        }
                                        if (currentRow1["PAY_TYPE_ID"].ToString().Equals("3"))
                                        {
                                            //加项
                                            addMoney += Math.Round(StaticTool.ToDecimal(currentRow1["RECEIVABLE"]), 2);
                                        }
                                        if (currentRow1["PAY_TYPE_ID"].ToString().Equals("4"))
                                        {
                                            //退项
                                            detractMoney += Math.Round(StaticTool.ToDecimal(currentRow1["RECEIVABLE"]), 2);
                                        }
                                        if (currentRow1["PAY_TYPE_ID"].ToString().Equals("2"))
                                        {
                                            detractMoney += Math.Round(StaticTool.ToDecimal(currentRow1["RECEIVABLE"]), 2);
                                        }
                                    }
                                    // Example: allMoney 200, addMoney 50 and detractMoney 30 give
                                    // a total of 220.00.
                                    decimal totalMoney = Math.Round(allMoney + addMoney - detractMoney, 2);
                                    // For person_type 1, the registration name goes into
                                    // txtEditTT, whose text becomes the userName column of the
                                    // receipt.
                                    if (person_type == 1)
                                    {
                                        this.txtEditTT.Text = name;
                                    }
                                    // Mapping into the receipt columns: Real_name fills teller,
                                    // the lueZFFS text fills paytype, and Worker_name fills
                                    // tellercode.
                                    resulDt = FillGrdResult_GetTable(this.txtEditTT.Text.Trim(), DateTime.Now.ToString(), tcName, allMoney.ToString()
                                                       , addMoney.ToString(), detractMoney.ToString(), barcode, totalMoney.ToString(), username, ccode, sex, age, tellerCode,Teller);
                                }
                                else
                                {
                                    // This layout has no per-person lookup. Amounts are summed
                                    // without rounding each row, and only the final total is
                                    // rounded.
                                    string name2 = "";
                                    string tcName2 = "";
                                    string age2 = "";
                                    decimal allMoney2 = 0.00m;
                                    decimal addMoney2 = 0.00m;
                                    decimal detractMoney2 = 0.00m;
                                    string username = jb_worker.Real_name;
                                    string Teller = jb_worker.Worker_name;
                                    if (this.gridView1.RowCount > 0)
                                    {
                                        int recordId = Convert.ToInt32(GridClass.GetSelectRow(gridView1, 0)["TABLE_RECORD_ID"]);
                                        // The meal name comes from the registration whose
                                        // sf_check_pay memo, read as a number, equals the first
                                        // row's TABLE_RECORD_ID. rownum = 1 limits the inner query
                                        // to one pay row.
                                        tcName2 = queryBf.GetScalar("select distinct meal_name from tj_person_meal where reg_id in(select distinct reg_id from sf_check_pay where to_number(memo) = " + recordId + " and rownum =1)");
                                        for (int i = 0; i < gridView1.RowCount; i++)
                                        { 
                                            currentRow1 = GridClass.GetSelectRow(gridView1,i);
                                            if (currentRow1["PAY_TYPE_ID"].ToString().Equals("1"))
                                            {
                                                //收费金额
                                                allMoney2 += StaticTool.ToDecimal(currentRow1["RECEIVABLE"]);
                                            }
                                            if (currentRow1["PAY_TYPE_ID"].ToString().Equals("3"))
                                            {
                                                //加项
                                                addMoney2 += StaticTool.ToDecimal(currentRow1["RECEIVABLE"]);
                                            }
                                            if (currentRow1["PAY_TYPE_ID"].ToString().Equals("4"))
                                            {
                                                //退项
                                                detractMoney2 += StaticTool.ToDecimal(currentRow1["RECEIVABLE"]);
                                            }
                                            if (currentRow1["PAY_TYPE_ID"].ToString().Equals("2"))
                                            {
                                                detractMoney2 += StaticTool.ToDecimal(currentRow1["RECEIVABLE"]);
                                            }
                                        }
                                        decimal totalMoney = Math.Round(allMoney2 + addMoney2 - detractMoney2, 2);

                                        // In this call age2 fills the barCode position, and ccode,
                                        // sex, age and paytype are passed as empty strings.
                                        resulDt = FillGrdResult_GetTable(this.txtEditTT.Text.Trim(), DateTime.Now.ToString(), tcName2, allMoney2.ToString()
                                                         , addMoney2.ToString(), detractMoney2.ToString(), age2, totalMoney.ToString(), username, "", "", "", "",Teller);
                                    }
                                }
                                try
                                {
                                    // The template path stored under id 30 is appended directly to
                                    // Application.StartupPath, with no separator added here.
                                    string ReportName = new Bb_rpt_template_lstBF().GetRptUrl(30);
                                    ReportName = Application.StartupPath + ReportName;
                                    Report rptCharge = new Report();
                                    // The table is registered under the name userinfo. The loaded
                                    // template finds its fields by that data source name and the
                                    // column names built in FillGrdResult_GetTable.
                                    rptCharge.RegisterData(resulDt, "userinfo");
                                    rptCharge.Load(ReportName);
                                    rptCharge.Prepare();
                                    // The receipt goes straight to the chosen printer with no
                                    // print dialog, and that printer is saved with the report
                                    // settings.
                                    rptCharge.PrintSettings.Printer = this.cmbEditPrintList.Text.Trim();
                                    rptCharge.PrintSettings.SavePrinterWithReport = true;
                                    rptCharge.PrintSettings.ShowDialog = false;
                                    rptCharge.Print();
                                    rptCharge.Dispose();
                                    // The txtEditTT fields are cleared and disabled only after a
                                    // successful print. If printing throws, they keep their
                                    // values.
                                    this.txtEditTT.Text = "";
                                    this.txtEditTT.Enabled = false;
                                    this.chkEditTT.Checked = false;
                                }
                                catch (Exception ex)
                                {
                                    // Print failures are caught here, so the posting that already
                                    // succeeded stands and the refresh below still runs.
                                    MessageBox.Show("未打印检查结果，请设置体检打印机!" + ex.Message, "提醒");
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message);
                        }
                        // The previous search is repeated only if one has already been run, that
                        // is, when strQuerySql is non-empty.
                        if (this.strQuerySql != "")
                            btnSearch_Click(sender, e);
                        CancelShow();
                        grdTmpSF.DataSource = null;
                        barEditResult.EditValue = "";
                        // 未收费的
                        if (accountCode.Equals("团体预约编号"))
                        {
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
                            GetDSF(accountCode);
                        }
                        ShowDSF();

                        // 已收费的
                        GetYSF(accountCode, isGroup);
                        // The paid grid's columns are cleared first so that ShowYSF builds its
                        // column set again from the new table.
                        this.gridView5.Columns.Clear();
                        ShowYSF();

                        // Pending rows are grouped by pay type with subtotals and a grand total of
                        // RECEIVABLE. With no pending rows left, SetShowState(false) switches the
                        // form out of its charging state.
                        if (dtDSF.Rows.Count > 0)
                        {
                            gridView3.Columns["PAY_TYPE_NAME"].Group();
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
                        if (dtYSF.Rows.Count > 0)
                        {
                            // Both layouts group by 缴费类型 and total the same amount columns. They
                            // differ only in the column that carries the subtotal label: 姓名 for a
                            // group, 团体账号 otherwise.
                            if (isGroup)
                            {
                                gridView5.Columns["缴费类型"].Group();
                                GridClass.SetColSmallSum(gridView5, "已缴金额", true);
                                GridClass.SetColSmallSum(gridView5, "待缴款", true);
                                GridClass.SetColSmallSum(gridView5, "应缴金额", true);
                                GridClass.SetColSum(gridView5, "已缴金额", true);
                                GridClass.SetSmallSumCol(gridView5, "姓名");
                                gridView5.ExpandAllGroups();
                                gridView5.BestFitColumns();
                            }
                            else
                            {
                                gridView5.Columns["缴费类型"].Group();
                                GridClass.SetColSmallSum(gridView5, "已缴金额", true);
                                GridClass.SetColSmallSum(gridView5, "待缴款", true);
                                GridClass.SetColSmallSum(gridView5, "应缴金额", true);
                                GridClass.SetColSum(gridView5, "已缴金额", true);
                                GridClass.SetSmallSumCol(gridView5, "团体账号");
                                gridView5.ExpandAllGroups();
                                gridView5.BestFitColumns();
                            }
                        }
                        // The select-all box is unchecked because the pending rows it referred to
                        // have just been reloaded.
                        this.chkDSFALL.Checked = false;
                        CancelShow();

                   }
                    else
                    {
                        // Reached when a row failed to post, or when no row was attempted.
                        MessageBox.Show(worksBF.GetErrorStringByErrorCode("50004"));
                    }
                }
            }
        }

        #region 解析打印模板

        //读取配置文件的定位信息
        public DataTable GetGridLocation(string xmlName)
        {
            // The file name is built as the startup folder plus xmlName plus .xml. A missing file
            // returns an empty table that has no columns.
            string path = Application.StartupPath + "\\" + xmlName + ".xml";
            DataTable resultDt = new DataTable();
            if (File.Exists(path))
                resultDt = PortDLL.Tools.GetXmlToTableNoXml(path);
            return resultDt;
        }

        //给打印格式填充数据
        public void FillGrdResult(string userName, string printDate, string tcName, string tcMoney, string addMoney
                                  , string detractMoney, string barCode, string allMoney, string Teller, string ccode)
        {
            // Writes by fixed row index into the layout tables, which therefore need at least 10
            // rows in leftDt, 15 in centerDt and 10 in rightDt; a shorter table throws. Rows 3 and
            // 5 of the side tables always receive fixed label text instead of a parameter.
            leftDt.Rows[0]["value"] = printDate;
            leftDt.Rows[1]["value"] = tcName;
            leftDt.Rows[2]["value"] = tcMoney;
            leftDt.Rows[3]["value"] = "备注（加项）";
            leftDt.Rows[4]["value"] = addMoney;
            leftDt.Rows[5]["value"] = "备注（减项）";
            leftDt.Rows[6]["value"] = detractMoney;
            leftDt.Rows[7]["value"] = allMoney;
            leftDt.Rows[8]["value"] = barCode;
            leftDt.Rows[9]["value"] = Teller;

            centerDt.Rows[0]["value"] = userName;
            centerDt.Rows[1]["value"] = printDate;
            centerDt.Rows[2]["value"] = tcName;
            centerDt.Rows[3]["value"] = tcMoney;
            centerDt.Rows[4]["value"] = "备注（加项）";
            centerDt.Rows[5]["value"] = addMoney;
            centerDt.Rows[6]["value"] = "备注（减项）";
            centerDt.Rows[7]["value"] = detractMoney;
            centerDt.Rows[8]["value"] = allMoney;
            // In centerDt the total appears in both rows 8 and 9, and the teller in both rows 11
            // and 12.
            centerDt.Rows[9]["value"] = allMoney;
            centerDt.Rows[10]["value"] = barCode;
            centerDt.Rows[11]["value"] = Teller;
            centerDt.Rows[12]["value"] = Teller;
            // If allMoney cannot be parsed as a decimal, the error is written to the console and 0
            // is passed to CmycurD instead.
            decimal decAllMoney;
            decAllMoney = default(decimal);
            try
            {
                decAllMoney = Convert.ToDecimal(allMoney);
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
            }
            centerDt.Rows[13]["value"] = new MoneyConvert().CmycurD(decAllMoney);
            centerDt.Rows[14]["value"] = ccode;

            rightDt.Rows[0]["value"] = printDate;
            rightDt.Rows[1]["value"] = tcName;
            rightDt.Rows[2]["value"] = tcMoney;
            rightDt.Rows[3]["value"] = "备注（加项）";
            rightDt.Rows[4]["value"] = addMoney;
            rightDt.Rows[5]["value"] = "备注（减项）";
            rightDt.Rows[6]["value"] = detractMoney;
            rightDt.Rows[7]["value"] = allMoney;
            rightDt.Rows[8]["value"] = barCode;
            rightDt.Rows[9]["value"] = Teller;
        }

        //给打印格式填充数据(增加条码，性别，年龄)
        public void FillGrdResult(string userName, string printDate, string tcName, string tcMoney, string addMoney
                                  , string detractMoney, string barCode, string allMoney, string Teller, string ccode, string sex, string age)
        {
            // Fills only the left and right tables. Each is skipped when it has no rows, but a
            // non-empty table still needs at least 10 rows.
            if (leftDt.Rows.Count > 0)
            {
                leftDt.Rows[0]["value"] = printDate;
                leftDt.Rows[1]["value"] = tcName;
                leftDt.Rows[2]["value"] = tcMoney;
                leftDt.Rows[3]["value"] = "备注（加项）";
                leftDt.Rows[4]["value"] = addMoney;
                leftDt.Rows[5]["value"] = "备注（减项）";
                leftDt.Rows[6]["value"] = detractMoney;
                leftDt.Rows[7]["value"] = allMoney;
                leftDt.Rows[8]["value"] = barCode;
                leftDt.Rows[9]["value"] = Teller;
            }

            if (rightDt.Rows.Count > 0)
            {
                rightDt.Rows[0]["value"] = printDate;
                rightDt.Rows[1]["value"] = tcName;
                rightDt.Rows[2]["value"] = tcMoney;
                rightDt.Rows[3]["value"] = "备注（加项）";
                rightDt.Rows[4]["value"] = addMoney;
                rightDt.Rows[5]["value"] = "备注（减项）";
                rightDt.Rows[6]["value"] = detractMoney;
                rightDt.Rows[7]["value"] = allMoney;
                rightDt.Rows[8]["value"] = barCode;
                rightDt.Rows[9]["value"] = Teller;
            }
        }
        #endregion

        //给打印格式填充数据(增加条码，性别，年龄)
        public DataTable FillGrdResult_GetTable(string userName, string printDate, string tcName, string tcMoney, string addMoney
                                                 , string detractMoney, string barCode, string allMoney, string Teller, string ccode, string sex, string age
                                                 , string payType, string TellerCode)
        {
            // Builds a one-row table of string columns, one per receipt field. Each column name
            // must match what the report template reads. A parameter that fills no field is passed
            // as an empty string.
            DataTable dtTyep = new DataTable();
            DataRow dtRow1 = dtTyep.NewRow();
            AddCols(dtTyep, "username", userName, dtRow1);
            AddCols(dtTyep, "printdate", printDate, dtRow1);
            AddCols(dtTyep, "tcname", tcName, dtRow1);
            AddCols(dtTyep, "tcmoney", tcMoney, dtRow1);
            AddCols(dtTyep, "addmoney", addMoney, dtRow1);
            AddCols(dtTyep, "detractmoney", detractMoney, dtRow1);
            AddCols(dtTyep, "barcode", barCode, dtRow1);
            AddCols(dtTyep, "allmoney", allMoney, dtRow1);
            AddCols(dtTyep, "teller", Teller, dtRow1);
            AddCols(dtTyep, "ccode", ccode, dtRow1);
            AddCols(dtTyep, "sex", sex, dtRow1);
            AddCols(dtTyep, "age", age, dtRow1);
            AddCols(dtTyep, "paytype", payType, dtRow1);
            // bigmoney is derived from the allMoney text through StaticTool.ToDecimal and then
            // passed to CmycurD.
            AddCols(dtTyep, "bigmoney", new MoneyConvert().CmycurD(StaticTool.ToDecimal(allMoney)), dtRow1);
            AddCols(dtTyep, "tellercode", TellerCode, dtRow1);

            return dtTyep;
        }

        //增加
        public void AddCols(DataTable resultDt, string colName, string strVal, DataRow row)
        {
            // Adds a string column named colName, so calling it twice with the same name throws
            // DuplicateNameException. The row passed in must be the one created from this same
            // table by NewRow.
            resultDt.Columns.Add(colName);
            // On the first call the row is attached to the table. On later calls the row is
            // already Rows[0], so the assignment below is enough to fill the new column.
            if (resultDt.Rows.Count == 0)
            {
                row[colName] = strVal;
                resultDt.Rows.Add(row);
                resultDt.Rows[0][colName] = strVal;
            }
            row[colName] = strVal;
        }

        private bool AddAccountTmpSF(DataRow currentRow)
        {
            // Reads the row and posts it through InsertCheckPayDetail. The result is false
            // whenever that call throws.
            bool addAccountSuccessfulResult = false;
            int accountId;
            string accountCode;
            string payTypeName;
            string payModeName;
            string payKindName;
            decimal payMoney;
            string cardCode;
            string memo;
            int payModeId;
            string tableName;
            int tableRecordId;
            int payTypeId;
            int payKindId;
            string errorString = "";
            try
            {
                accountId = StaticTool.ToInt(currentRow["ACCOUNT_ID"]);
                accountCode = currentRow["ACCOUNT_CODE"].ToString();
                payTypeName = currentRow["PAY_TYPE_NAME"].ToString();
                payModeName = currentRow["PAY_MODE_NAME"].ToString();
                payKindName = currentRow["PAY_KIND_NAME"].ToString();
                payMoney = StaticTool.ToDecimal(currentRow["RECEIVABLE"]);
                cardCode = currentRow["CARD_CODE"].ToString();
                memo = currentRow["MEMO"].ToString();
                payModeId = StaticTool.ToInt(currentRow["PAY_MODE_ID"]);
                tableName = currentRow["TABLE_NAME"].ToString();
                tableRecordId = StaticTool.ToInt(currentRow["TABLE_RECORD_ID"]);
                payTypeId = StaticTool.ToInt(currentRow["PAY_TYPE_ID"]);
                payKindId = StaticTool.ToInt(currentRow["PAY_KIND_ID"]);
                // InsertCheckPayDetail can return a message through errorString, which the catch
                // below appends to the 50002 error text.
                addAccountSuccessfulResult = new AccountBF().InsertCheckPayDetail(payModeId, jb_worker.Worker_id, tableRecordId, cardCode, payMoney, memo, payKindId, ref errorString);
            }
            catch (Exception e)
            {
                WorksBF wfBF = new WorksBF();
                MessageBox.Show(wfBF.GetErrorStringByErrorCode("50002") + e.Message + errorString);
            }
            return addAccountSuccessfulResult;
        }

        /// <summary>
        /// Posts one pending row and returns the insert result. The click handler stops its loop
        /// when this returns false. Card balance changes run only after a successful insert.
        /// </summary>
        private bool AddAccountDSF(DataRow currentRow)
        {
            bool addAccountSuccessfulResult = false;
            int accountId;
            string accountCode;
            string payTypeName;
            int payTypeId;
            string payModeName;
            int payModeId;
            string payKindName;
            int payKindId;
            decimal payMoney;
            string cardCode;
            string memo;
            string tableName;
            int tableRecordId;
            int isReceive;
            int accountShouldPayId;
            int regId = 0;
            int penson_type = 0; 
            string errorString = "";
            try
            {
                accountId = StaticTool.ToInt(currentRow["ACCOUNT_ID"]);
                accountCode = currentRow["ACCOUNT_CODE"].ToString();
                payTypeName = currentRow["PAY_TYPE_NAME"].ToString();
                payTypeId = StaticTool.ToInt(currentRow["PAY_TYPE_ID"]);
                payModeName = currentRow["PAY_MODE_NAME"].ToString();
                payModeId = StaticTool.ToInt(currentRow["PAY_MODE_ID"]);
                payKindName = currentRow["PAY_KIND_NAME"].ToString();
                payKindId = StaticTool.ToInt(currentRow["PAY_KIND_ID"]);
                payMoney = StaticTool.ToDecimal(currentRow["RECEIVABLE"]);
                cardCode = currentRow["CARD_CODE"].ToString();
                memo = currentRow["MEMO"].ToString();
                tableName = currentRow["TABLE_NAME"].ToString();
                tableRecordId = StaticTool.ToInt(currentRow["TABLE_RECORD_ID"]);
                isReceive = StaticTool.ToInt(currentRow["IS_RECEIVE"]);
                accountShouldPayId = StaticTool.ToInt(currentRow["ACCOUNT_SHOULD_PAY_ID"]);
                regId = StaticTool.ToInt(currentRow["regID"]);     
                penson_type = StaticTool.ToInt(currentRow["PENSON_TYPE"]);
                string kdDoctorBarcode = btnKdDoctor.Text;
                // Removes ':' and '?' from txtKPCODE's text on every posted row.
                this.txtKPCODE.Text = this.txtKPCODE.Text.Replace(":", "").Replace("?", "");

                // 判断是否是会员卡，如果是会员扣款的时候，还要触发一个事 卡余额的变化
                string strCard = new QueryBF().GetScalar("select getcard_id() from dual ");
                Common.Tools tool = new Common.Tools();
                string[] CardType = tool.GetSplitString(",", strCard);
                ArrayList array = new ArrayList();
                for (int j = 0; j < CardType.Length; j++)
                {
                    array.Add(CardType[j].ToString());
                }
                errorString = "";
                // The choice of overload depends on the form field person_type. A value of 1 or
                // more also passes the form's person_reg_id and person_type.
                if (person_type <= 0)
                {
                    addAccountSuccessfulResult = new AccountBF().InsertAccountMoneyDetail(accountId, payKindId, jb_worker.Worker_id, 1, payMoney, memo, payTypeId, tableRecordId, isReceive, accountShouldPayId, payModeId, cardCode, ref errorString,kdDoctorBarcode);
                }
                else
                {
                    addAccountSuccessfulResult = new AccountBF().InsertAccountMoneyDetail(accountId, payKindId, jb_worker.Worker_id, 1, payMoney, memo, payTypeId, tableRecordId, isReceive, accountShouldPayId, payModeId, cardCode, ref errorString,kdDoctorBarcode, this.person_reg_id, person_type);
                }
                if (addAccountSuccessfulResult)
                {
                    // Uses the same card test as the click handler's pre-check, so only rows
                    // already included in that check move a card balance.
                    if (array.Contains(currentRow["PAY_MODE_ID"].ToString()) && currentRow["CARD_CODE"].ToString().Trim() != "")
                    {
                        // The card write runs only when the system parameter read by Get_HYK_ISUSE
                        // is on. A failed write only shows errorString and does not change the
                        // returned result.
                        bool isCardUsed = new Query_sys_para_lstBF().Get_HYK_ISUSE();
                        if (isCardUsed)
                        {
                            CheckUpInterFace.CardInfo cardInfo = new CheckUpInterFace.CardInfo();
                            bool isWriteCardSuccess = cardInfo.WriteCard(payTypeId, payMoney, ref errorString);
                            if (!isWriteCardSuccess)
                            {
                                MessageBox.Show(errorString);
                            }
                        }
                        // Types 1 and 3 debit the card, and every other type credits it. The debit
                        // amount is built by placing '-' in front of the amount's text, so 30.50
                        // becomes -30.50. The last argument, 3 or 2, tells UpdCardMoney which kind
                        // of movement this is.
                        if (payTypeId == 1 || payTypeId == 3)
                        {
                            new Ka_card_type_detailBF().UpdCardMoney(currentRow["CARD_CODE"].ToString(), Convert.ToDecimal("-" + payMoney.ToString()), jb_worker.Worker_id, jb_worker.Worker_ip, "3");
                        }
                        else
                        {
                            new Ka_card_type_detailBF().UpdCardMoney(currentRow["CARD_CODE"].ToString(), Convert.ToDecimal(payMoney.ToString()), jb_worker.Worker_id, jb_worker.Worker_ip, "2");
                        }
                        // 卡清零
                        if (this.chkClearCardMoney.Checked)
                        {
                            // Reads the balance again after the debit or credit, then debits the
                            // whole NowMoney as movement kind 4, which brings the card to zero.
                            string strSQLCard = " and t.card_code='" + currentRow["CARD_CODE"].ToString().Trim().Replace("'", "''") + "'";
                            DataTable dt = new Ka_card_type_detailBF().GetCarToQueryAll(strSQLCard);
                            new Ka_card_type_detailBF().UpdCardMoney(currentRow["CARD_CODE"].ToString(), Convert.ToDecimal("-" + StaticTool.ToDecimal(dt.Rows[0]["NowMoney"]).ToString()), jb_worker.Worker_id, jb_worker.Worker_ip, "4");    
                        }
                    }
                    // Hiding and unchecking the clear option after the first successful row means
                    // clearing applies at most to the first posted row of a batch.
                    this.chkClearCardMoney.Visible = false;
                    this.chkClearCardMoney.Checked = false;
                }
                else
                {
                    // A false insert shows the returned error text; the false result then stops
                    // the click handler's loop.
                    MessageBox.Show(errorString.ToString()); 
                }
            }
            catch (Exception e)
            {
                // Any exception is shown with the 50002 error text, and the method returns the
                // result as last assigned.
                WorksBF wfBF = new WorksBF();
                MessageBox.Show(wfBF.GetErrorStringByErrorCode("50002") + e.Message);
            }
            return addAccountSuccessfulResult;
        }
        #endregion

        private void txtFKJE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits (key codes 48 to 57), backspace (8) and '.'. Setting Handled for
            // any other key stops it from reaching the text box.
            if ((Convert.ToInt32(e.KeyChar) >= 48
                && Convert.ToInt32(e.KeyChar) < 58
                || Convert.ToInt32(e.KeyChar) == 8)
                || e.KeyChar.ToString() == ".")
            {
                return;
            }
            e.Handled = true;
        }
    }
}
