/*
 * Handles the menu and button events of the batch-print form. Each handler takes rows from the
 * grvQuery grid in one of three ways: the grid's selection, the focused row, or rows whose 选择 cell
 * reads "True". When isHaiShenHe is set, customers are checked for audit state before anything is
 * shown or printed. Barcode and label data come from the business-layer classes and go to preview
 * forms or printers. Printer names and label settings are read from and written to XmlControl
 * under Config/PrinterSetting. After printing, most handlers insert a Tj_reg_timeBE record: state
 * 100 for barcodes and 57 for guide sheets and labels, the same ids passed to IsPrinted and
 * IsContiuePrint.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net.Sockets;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Management;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Drawing2D;
using CheckUpBE;
using CheckUpBF;
namespace CheckUpManager5
{
    public partial class MulitPrint : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 批量创建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 批量创建体检卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the table handed to FrmQTWriteCards. It holds the selected rows if any exist,
            // otherwise every row of the grid's source table.
            DevExpress.XtraGrid.Views.Grid.GridView view = grvQuery;
            DataTable dt = null;
            int[] selRows = view.GetSelectedRows();//获取选中行的值
            if (selRows != null && selRows.Length != 0)
            {
                // Clone copies only the schema, so rows are imported one at a time. Group rows are
                // skipped because they have no underlying data row to import.
                dt = ((DataTable)grdQuery.DataSource).Clone();
                foreach (int fv in selRows)
                {
                    if (!view.IsGroupRow(fv)) dt.ImportRow((DataRow)view.GetDataRow(fv));
                }
            }
            else
            {
                // Copy duplicates schema and rows, so the dialog works on its own table and not on
                // the grid's source. A null DataSource leaves dt null, which leads to the message
                // below.
                dt = grdQuery.DataSource == null ? null : ((DataTable)grdQuery.DataSource).Copy();
            }
            // Zero rows shows a message instead of opening the dialog. This happens when the grid
            // is empty or when only group rows were selected.
            if (dt != null && dt.Rows.Count > 0)
            {
                CheckUpManagerFifthly.FrmQTWriteCards cereCard = new CheckUpManagerFifthly.FrmQTWriteCards(dt);
                cereCard.ShowDialog();
            }
            else
            {
                MessageBox.Show("尚无人员信息，无法创建！");
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Data row handles run from 0 to DataRowCount-1, so every data row gets its 选择 cell
            // set to true and group rows are not touched.
            for (int i = 0; i < this.grvQuery.DataRowCount; i++)
            {
                CommonAccess.GridClass.DeSetRowCellValue(grvQuery, i, "选择", true);
            }
        }

        /// <summary>
        /// 取消全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.grvQuery.DataRowCount; i++)
            {
                CommonAccess.GridClass.DeSetRowCellValue(grvQuery, i, "选择", false);
            }
        }

        private void 反选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.grvQuery.DataRowCount; i++)
            {
                // Passes the extra argument 1 to DeSetRowCellValue for every data row. What that
                // argument does to the existing value is decided inside the helper.
                CommonAccess.GridClass.DeSetRowCellValue(grvQuery, i, "选择", true, 1);
            }
        }

        /// <summary>
        /// 条码预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 预览条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works only on the focused row, and only when its 预约单号 value is non-empty. That value
            // is the key for the print-state check and for every barcode query below.
            DataRow dr = grvQuery.GetFocusedDataRow();
            if (dr != null)
            {
                string tj_barcode = dr["预约单号"].ToString().Trim();
                if (tj_barcode != "")
                {
                    //增加打印权控制人员信息：首次、二次预审。2015年8月8日
                    if (isHaiShenHe)
                    {
                        string regid = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                        bool isIndicidulOrGroup = new AccountBF().IsGroupRegByRegId(CommonAccess.StaticTool.ToInt(regid));
                        Boolean isIndivdul = false;
                        //如果当前返回真，说明就是个人体检客户，
                        if (isIndicidulOrGroup)
                        {
                            isIndivdul = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regid);
                            if (isIndivdul == false)
                            {
                                MessageBox.Show("此客户未审核不能打印或预览！");
                                return;
                            }
                        }

                    }

                    //检查 打印条码  状态码为100
                    if (new QianTaiBF().IsPrinted(tj_barcode, 100))
                    {
                        // An earlier state-100 record only warns. Yes continues to the preview, No
                        // ends the handler.
                        System.Windows.Forms.DialogResult dr1 = System.Windows.Forms.MessageBox.Show("此体检号已经打印过，是否继续？\r\n", "提示",
                                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        if (dr1 == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                    }

                    Tj_Barcode_InfoBF barcodeBF = new Tj_Barcode_InfoBF();
                    DataTable dt = null;
                    // The two checkboxes pick one of three queries. chkCBarcode wins, and
                    // chkNoBloodLabel is consulted only when chkCBarcode is unchecked.
                    if (chkCBarcode.Checked)
                    {
                        dt = barcodeBF.GetBarcodeInfoAllByDataTable(tj_barcode);
                    }
                    else
                    {
                        if (chkNoBloodLabel.Checked)
                        {
                            dt = barcodeBF.GetNOLisBarcodeInfoByDataTable(tj_barcode); ;
                        }
                        else
                        {
                            dt = barcodeBF.GetBarcodeInfoByDataTable(tj_barcode);
                        }
                    }
                    // The preview form is shown modeless, and its EvenSetSelectSource event is
                    // wired to this form's handler. Preview writes no print-state record.
                    FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                    frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                    frmBarCode.Show();
                }
            }
        }

        /// <summary>
        /// 打印条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 打印条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //增加打印权控制人员信息：首次、二次预审。2015年8月8日
            if (isHaiShenHe)
            {
                // The audit check here runs before any data-source or focused-row checks. It reads
                // REG_ID straight from FocusedRowHandle instead of through DeGetRowCellValue.
                string regid = Convert.ToString(this.grvQuery.GetRowCellValue(this.grvQuery.FocusedRowHandle, "REG_ID")).Trim();
                bool isIndicidulOrGroup = new AccountBF().IsGroupRegByRegId(CommonAccess.StaticTool.ToInt(regid));
                Boolean isIndivdul = false;
                //如果当前返回真，说明就是个人体检客户，
                if (isIndicidulOrGroup)
                {
                    isIndivdul = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regid);
                    if (isIndivdul == false)
                    {
                        MessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }

            }


            if (grdQuery.DataSource == null)
            {
                XtraMessageBox.Show("没有要打印的数据行，请确认！", "提示");
                return;
            }
            // barcodeDoubleColPrint picks the layout below, with "0" meaning single column.
            // barcodeDoubleColPrintPyl goes to SetDouDuctTypeParameter. A non-numeric Pyl falls
            // back to 0 through the inner catch, and a failure reading the flag forces "0" as
            // well.
            XmlControl xml = new XmlControl();
            string barcodeDoubleColPrint = "";
            int barcodeDoubleColPrintPyl = 0;
            try
            {
                barcodeDoubleColPrint = xml.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrint");
                try
                {
                    barcodeDoubleColPrintPyl = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrintPyl"));
                }
                catch
                {
                    barcodeDoubleColPrintPyl = 0;
                }
            }
            catch
            {
                barcodeDoubleColPrint = "0";
                barcodeDoubleColPrintPyl = 0;
            }
            DataRow dr = grvQuery.GetFocusedDataRow();
            if (dr != null)
            {
                string tj_barcode = dr["预约单号"].ToString().Trim();
                // count defaults to 1 and is replaced by the barcodeGroup setting. It is passed
                // into the WinCode parameter methods rather than used as a loop count.
                int count = 1;
                if (tj_barcode != "")
                {

                    //检查 打印条码  状态码为100
                    if (new QianTaiBF().IsPrinted(tj_barcode, 100))
                    {
                        System.Windows.Forms.DialogResult dr1 = System.Windows.Forms.MessageBox.Show("此体检号已经打印过，是否继续？\r\n", "提示",
                                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        if (dr1 == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                    }
                    // These are the defaults when configuration is incomplete. barcodeX feeds
                    // carea_Width, barcodeY feeds carea_Height, barcodeH feeds info_width and
                    // barcodeW feeds label_width.
                    int carea_Width = 2;
                    int carea_Height = 2;
                    int info_width = 70;
                    int label_width = 200;
                    string barcodeStyle = "0";
                    string barCodeMac = "";
                    // Settings are read in order, and any failure resets all five numbers together
                    // while barcodeStyle keeps what was read or "0". Example: if barcodeH is
                    // non-numeric, the barcodeX and barcodeY already read are dropped, and the
                    // values return to 2, 2, 70, 200 with count 1.
                    try
                    {
                        carea_Width = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeX"));
                        carea_Height = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeY"));
                        info_width = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeH"));
                        label_width = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeW"));
                        count = Convert.ToInt32(xml.GetNodeValue("Config/PrinterSetting/barcodeGroup"));
                        barcodeStyle = xml.GetNodeValue("Config/PrinterSetting/barcodeStyle");
                    }
                    catch
                    {
                        carea_Width = 2;
                        carea_Height = 2;
                        info_width = 70;
                        label_width = 200;
                        count = 1;
                    }
                    Tj_Barcode_InfoBF barcodeBF = new Tj_Barcode_InfoBF();
                    DataTable dt = null;
                    // This is the same three-way query choice as the preview, keyed on 预约单号.
                    if (chkCBarcode.Checked)
                    {
                        dt = barcodeBF.GetBarcodeInfoAllByDataTable(tj_barcode);
                    }
                    else
                    {
                        if (chkNoBloodLabel.Checked)
                        {
                            dt = barcodeBF.GetNOLisBarcodeInfoByDataTable(tj_barcode);
                        }
                        else
                        {
                            dt = barcodeBF.GetBarcodeInfoByDataTable(tj_barcode);
                        }

                    }

                    // The empty-tube label (WinCode built with "管型") prints only when chkPrintBQ
                    // is checked and the query returned rows. Every field on it comes from the
                    // first row.
                    if (chkPrintBQ.Checked && dt.Rows.Count > 0)
                    {
                            WinCode winCode = new WinCode("管型", carea_Width, carea_Height,  info_width, label_width);
                            // The single-column layout is used only when the flag is exactly "0".
                            // Any other value takes the double-column branch, which also receives
                            // barcodeDoubleColPrintPyl.
                            if (barcodeDoubleColPrint.Equals("0"))
                            {
                                winCode.ChartType = "空条码";
                                // barcodeStyle "1" selects the overload that takes COM_ITEMS as an
                                // extra last argument. Any other style uses the shorter overload.
                                if (barcodeStyle.Trim().Equals("1"))
                                {
                                    barCodeMac = dt.Rows[0]["COM_ITEMS"].ToString();
                                    winCode.SetDuctTypeParameter(dt.Rows[0]["GROUP_NAME"].ToString(), dt.Rows[0]["COM_NAMES"].ToString(),
                                        dt.Rows[0]["BARCODE"].ToString(), dt.Rows[0]["REG_BAR_GR_ID"].ToString(),
                                        dt.Rows[0]["NAME"].ToString(), dt.Rows[0]["SEX_NAME"].ToString(), dt.Rows[0]["REG_AGE"].ToString(), "", count, barCodeMac);
                                }
                                else
                                {
                                    winCode.SetDuctTypeParameter(dt.Rows[0]["GROUP_NAME"].ToString(), dt.Rows[0]["COM_NAMES"].ToString(),
                                                                    dt.Rows[0]["BARCODE"].ToString(), dt.Rows[0]["REG_BAR_GR_ID"].ToString(),
                                                                    dt.Rows[0]["NAME"].ToString(), dt.Rows[0]["SEX_NAME"].ToString(), dt.Rows[0]["REG_AGE"].ToString(), "", count);
                                }
                                // The printer comes from comPrint_BarCode and the copy count from
                                // textEdit1, whose Leave handler saves printLabelNumber. A value
                                // of 0, which that handler sets on bad input, prints no empty-tube
                                // labels.
                                winCode.printDoc.PrinterSettings.PrinterName = comPrint_BarCode.Text.Trim();
                                    int countNum = Convert.ToInt32(textEdit1.Text.Trim());
                                    for (int i = 0; i < countNum; i++)
                                    {
                                        winCode.printPreviewDialog1.Document.Print();
                                    }
                            }
                            else
                            {
                                // This branch uses the double-column chart type and the same
                                // printer and copy count as the single-column branch.
                                winCode.ChartType = "双列空条码";
                                winCode.SetDouDuctTypeParameter(dt.Rows[0]["GROUP_NAME"].ToString(), dt.Rows[0]["COM_NAMES"].ToString(),
                                   dt.Rows[0]["BARCODE"].ToString(), dt.Rows[0]["REG_BAR_GR_ID"].ToString(),
                                   dt.Rows[0]["NAME"].ToString(), dt.Rows[0]["SEX_NAME"].ToString(), dt.Rows[0]["REG_AGE"].ToString(), barcodeDoubleColPrintPyl,count);

                                winCode.printDoc.PrinterSettings.PrinterName = comPrint_BarCode.Text.Trim();
                                int numberCount = Convert.ToInt32(textEdit1.Text.Trim());
                                for (int i = 0; i < numberCount; i++)
                                {
                                    winCode.printPreviewDialog1.Document.Print();
                                }


                            }
                        
                    }

                    // PrintBarcode sends the barcode rows whether or not chkPrintBQ is checked,
                    // using the same printer name as the empty-tube labels.
                    PrintBarcode(dt, comPrint_BarCode.Text.Trim());
                    if (dr != null)
                    {
                        // Records state 100 for this registration after printing. That is the
                        // state IsPrinted checks earlier in this handler.
                        int reg_id = CommonAccess.StaticTool.ToInt(dr["REG_ID"]);
                        Tj_reg_timeBE tj_Reg_TimeBE = new Tj_reg_timeBE();
                        tj_Reg_TimeBE.Reg_id = reg_id;
                        tj_Reg_TimeBE.Check_state_id = 100;
                        tj_Reg_TimeBE.Create_by = jb_worker.Worker_id;
                        string errMsg = "";

                        new Tj_reg_timeBF().Insert(tj_Reg_TimeBE, ref errMsg, jb_worker.Worker_id);
                    }

                }
            }
        }
        /// <summary>
        /// Reloads today's rows into the grid. isHaiShenHe picks the _SH query family. Workers for
        /// whom IsYwyByWorkId is true get the overload that takes the clerk_code fragment.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // qianTaiBF is created on first use and kept in the field for later clicks.
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }

            DataTable dt = null;
            //根据当前登陆的职员判断是否是业务员，如果是业务员则只查询其本人的客户

            bool flag = new Jb_worker_lstBF().IsYwyByWorkId(jb_worker.Worker_id);
            // Worker_id is formatted into a subquery, so clerk_code is compared with the
            // worker_name stored for the logged-in worker.
            string tj_clerk_code = string.Format("  and clerk_code = (select t.worker_name from jb_worker_lst t where t.worker_id ={0}) ", jb_worker.Worker_id);
            if (isHaiShenHe)
            {
                if (flag)
                {
                    dt = qianTaiBF.GetTodayPJ_SH_MulitPrint(tj_clerk_code);
                }
                else
                {
                    dt = qianTaiBF.GetTodayPJ_SH_MulitPrint();
                }

            }
            else
            {
                if (flag)
                {
                    dt = qianTaiBF.GetTodayPJ_MulitPrint(tj_clerk_code);
                }
                else
                {
                    dt = qianTaiBF.GetTodayPJ_MulitPrint();
                }
            }

            // Adds 交接状态 and fills it for each row with the first hand_type_name of that reg_id's
            // ex_hand records, ordered by hand_id descending. This issues one scalar query per
            // row.
            dt.Columns.Add("交接状态", typeof(string));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["交接状态"] = new CheckUpBF.QueryBF().GetScalar("select b.hand_type_name " +
" from ex_hand a, ex_hand_type b where a.hand_type_id = b.hand_type_id and a.reg_id = " + CommonAccess.StaticTool.ToInt(dt.Rows[i]["reg_id"]).ToString() + "  order by a.hand_id desc");
            }
            // The enriched table, with the added column, is handed to FillGridByCust.
            FillGridByCust(dt);
        }

        private void txtBarcodeNum_Leave(object sender, EventArgs e)
        {
            // Values above 10 trigger a warning but are kept. Non-integer input resets the field
            // to "1". Example: "12" warns and stays 12, while "abc" becomes "1".
            try
            {
                int iNum = Convert.ToInt32(txtBarcodeNum.Text.Trim());
                if (iNum > 10)
                {
                    MessageBox.Show("您选择的打印份数已经超过了10份！", "友情提醒");
                }
            }
            catch
            {
                MessageBox.Show("请输入正整数！", "友情提醒");
                txtBarcodeNum.Text = "1";
            }
        }

        private void 打印指引单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //体检指引单检查
            if(!IsContiuePrint(57))
                {
                    // A false result from IsContiuePrint(57) stops the batch before any rows are
                    // gathered. 57 is also the state written for each printed row below.
                    return;
                }
            // Row gathering matches batch create, except that with no selection the grid's own
            // DataTable is used rather than a copy.
            DevExpress.XtraGrid.Views.Grid.GridView view = grvQuery;
            DataTable dt0 = null;
            int[] selRows = view.GetSelectedRows();//获取选中行的值
            if (selRows != null && selRows.Length != 0)
            {
                dt0 = ((DataTable)grdQuery.DataSource).Clone();
                foreach (int fv in selRows)
                {
                    if (!view.IsGroupRow(fv)) dt0.ImportRow((DataRow)view.GetDataRow(fv));
                }
            }
            else
            {
                dt0 = grdQuery.DataSource == null ? null : (DataTable)grdQuery.DataSource;
            }
            if (dt0 != null && dt0.Rows.Count > 0)
            {
                // An empty comPrint_Direction selection stops before any audit check or printing.
                if (comPrint_Direction.Text.Trim() == "")
                {
                    XtraMessageBox.Show("请选择条形码打印机！", "提示",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // tjTab is what PrintZYD receives: one row per customer with cid, regid and the
                // current worker's Real_name.
                DataTable tjTab = new DataTable();
                tjTab.Columns.Add("cid", typeof(string));
                tjTab.Columns.Add("regid", typeof(string));
                tjTab.Columns.Add("workName", typeof(string));
              

                try
                {
                    // Every row is audited before printing starts. One unaudited customer stops
                    // the whole batch with that customer's 姓名 in the message, nothing is printed,
                    // and the finally block closes the tip.
                    if (isHaiShenHe)
                    {
                        FrmWaiting.ShowTip("正在确认客户信息！！！");
                        for (int i = 0; i < dt0.Rows.Count; i++)
                        {
                            string regid = dt0.Rows[i]["reg_id"].ToString().Trim();
                            bool isIndicidulOrGroup = new AccountBF().IsGroupRegByRegId(CommonAccess.StaticTool.ToInt(regid));
                            Boolean isIndivdul = false;
                            //如果当前返回真，说明就是个人体检客户，
                            if (isIndicidulOrGroup)
                            {
                                isIndivdul = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regid);
                                if (isIndivdul == false)
                                {
                                    MessageBox.Show(dt0.Rows[i]["姓名"].ToString() + "：此客户未审核不能打印或预览！");
                                    return;
                                }
                            }
                        }
                        FrmWaiting.CloseTip();
                    }
                    // A second tip is opened for the printing loop after the audit tip has been
                    // closed.
                    FrmWaiting.ShowTip("正在批量形成客户指引单，此过程中不要进行其他操作！！！");
                    for (int i = 0; i < dt0.Rows.Count; i++)
                    {
                        DataRow dr = tjTab.NewRow();
                        dr["cid"] = dt0.Rows[i]["客户ID"].ToString().Trim();
                        dr["regid"] = dt0.Rows[i]["REG_ID"].ToString().Trim();
                        dr["workName"] = jb_worker.Real_name;
                        //如果打印预览 单独显示出来
                        if (!chkPrintView.Checked)
                        {
                            // In direct mode the table is cleared before each add, so PrintZYD
                            // gets one customer per call. In preview mode rows accumulate and
                            // PrintZYD runs once after the loop. Example: three customers are
                            // three one-row calls in direct mode, or one three-row call in preview
                            // mode.
                            tjTab.Rows.Clear();
                        }
                        tjTab.Rows.Add(dr);
                        // The empty-id checks run after the row is added, and an empty id ends the
                        // batch. Customers earlier in the loop have already been recorded with
                        // state 57, and in direct mode they have also been printed.
                        if (dr["cid"].ToString().Trim() == "")
                        {
                            MessageBox.Show("cid为空");
                            return;
                        }
                        if (dr["regid"].ToString().Trim() == "")
                        {
                            MessageBox.Show("regid为空");
                            return;
                        }
                        if (!chkPrintView.Checked)
                        {
                            PrintZYD(tjTab);
                        }
                        // tj_reg_TimeBE and tj_reg_TimeBF are form fields reused for each row.
                        // Reg_id, Check_state_id and Create_by are the only fields reset here.
                        tj_reg_TimeBE.Reg_id = CommonAccess.StaticTool.ToInt(dt0.Rows[i]["REG_ID"]);
                        tj_reg_TimeBE.Check_state_id = 57;
                        tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                        string errMsg = "";

                        tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref errMsg, jb_worker.Worker_id);
                    }
                    if (chkPrintView.Checked)
                    {
                        PrintZYD(tjTab);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception shows its full ToString text, stack trace included, and the
                    // rest of the batch is abandoned.
                    MessageBox.Show(ex.ToString(), "打印提示");
                }
                finally
                {
                    FrmWaiting.CloseTip();
                }
                
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // The tip opens before validation, so each early return relies on the finally
                // block to close it.
                FrmWaiting.ShowTip("正在批量打印客户地址标签码，此过程中不要进行其他操作！！！");
                // cboAddress holds the address-label printer, which is saved to
                // printAddressLabelName whenever the selection changes.
                if (cboAddress.Text.Trim() == "")
                {
                    XtraMessageBox.Show("请选择条形码打印机！", "提示",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (grdQuery.DataSource == null)
                {
                    XtraMessageBox.Show("没有要打印的数据行，请确认！", "提示");
                    return;
                }
                XmlControl xml = new XmlControl();
                Tj_Barcode_InfoBF barcodeBF = new Tj_Barcode_InfoBF();
                DataTable tjTab = new DataTable();
                tjTab.Columns.Add("cid", typeof(string));
                tjTab.Columns.Add("regid", typeof(string));
                // Rows are chosen by the 选择 cell compared as the string "True", not by the grid
                // selection. Only data row handles are visited.
                if (!chkPrintView.Checked)
                {
                    for (int i = 0; i < this.grvQuery.DataRowCount; i++)
                    {
                        if (CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                        {
                            if (grdQuery.DataSource == null)
                            {
                                XtraMessageBox.Show("没有要打印的数据行，请确认！", "提示");
                                return;
                            }
                            // In direct mode the table holds one customer at a time, and PrintBQ
                            // runs once for each checked row, before state 57 is recorded.
                            tjTab.Rows.Clear();
                            DataRow dr = tjTab.NewRow();
                            dr["cid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "客户ID").Trim();
                            dr["regid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID").Trim();
                            tjTab.Rows.Add(dr);
                            if (dr["cid"].ToString().Trim() == "")
                            {
                                MessageBox.Show("cid为空");
                                return;
                            }
                            if (dr["regid"].ToString().Trim() == "")
                            {
                                MessageBox.Show("regid为空");
                                return;
                            }
                                PrintBQ(tjTab);
                            tj_reg_TimeBE.Reg_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID"));
                            tj_reg_TimeBE.Check_state_id = 57;
                            tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                            string errMsg = "";
                            tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref errMsg, jb_worker.Worker_id);
                        }
                    }
                }
                else
                {
                    // In preview mode checked rows accumulate and state 57 is recorded for each
                    // one as it is added. PrintBQ then runs once, and is skipped entirely when no
                    // row was checked.
                    tjTab.Rows.Clear();
                    for (int i = 0; i < this.grvQuery.DataRowCount; i++)
                    {
                        if (CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                        {
                            if (grdQuery.DataSource == null)
                            {
                                XtraMessageBox.Show("没有要打印的数据行，请确认！", "提示");
                                return;
                            }
                            DataRow dr = tjTab.NewRow();
                            dr["cid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "客户ID").Trim();
                            dr["regid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID").Trim();
                            tjTab.Rows.Add(dr);
                            if (dr["cid"].ToString().Trim() == "")
                            {
                                MessageBox.Show("cid为空");
                                return;
                            }
                            if (dr["regid"].ToString().Trim() == "")
                            {
                                MessageBox.Show("regid为空");
                                return;
                            }

                            tj_reg_TimeBE.Reg_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID"));
                            tj_reg_TimeBE.Check_state_id = 57;
                            tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                            string errMsg = "";
                            tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref errMsg, jb_worker.Worker_id);
                        }
                    }
                    if (tjTab.Rows.Count > 0)
                    {
                        PrintBQ(tjTab);
                    }
                }
              
            }
            catch (Exception ex)
            {
                // Only the exception message is shown here, and the tip is closed in finally.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }
        }

        private void textEdit1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Values above 50 trigger a warning but are still saved to printLabelNumber.
                // Non-integer input throws before the save, so the field resets to "0" while the
                // stored value stays as it was. A negative number passes both checks and is saved.
                int iCount = Convert.ToInt32(textEdit1.Text.Trim());
                if (iCount > 50)
                {
                    MessageBox.Show("您选择的打印标签份数已经超过了50份！", "友情提醒");
                }
                XmlControl xml = new XmlControl();
                xml.SetNodeValue("Config/PrinterSetting/printLabelNumber", textEdit1.Text.Trim());
            }
            catch
            {
                MessageBox.Show("请输入正整数！", "友情提醒");
                textEdit1.Text = "0";
            }
        }

        private void 选中打印条形码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MulPrintTXM();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {

            MulPrintZYD();
        }



        private void Show_Group(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The sending ButtonEdit keeps the chosen group id in Tag and its name in Text, and an
            // existing Tag preselects the tree. After the modal dialog closes, FrmCZTree's static
            // SelectedGroupId and SelectedGroupName are written back without any condition.
            DevExpress.XtraEditors.ButtonEdit btnEditTaocanmingcheng = (DevExpress.XtraEditors.ButtonEdit)sender;
            FrmCZTree czt = new FrmCZTree();
            if (btnEditTaocanmingcheng.Tag != null)
            {
                czt.SetTreeValues(btnEditTaocanmingcheng.Tag.ToString());
            }
            czt.ShowDialog();
            btnEditTaocanmingcheng.Tag = FrmCZTree.SelectedGroupId;
            btnEditTaocanmingcheng.Text = FrmCZTree.SelectedGroupName;
        }



        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress print preview of the grid as currently displayed.
            grdQuery.ShowPrintPreview();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // The tip opens before validation, so the early returns depend on the finally
                // block to close it.
                FrmWaiting.ShowTip("正在批量打印客户姓名标签码，此过程中不要进行其他操作！！！");
                if (cboName.Text.Trim() == "")
                {
                    XtraMessageBox.Show("请选择条形码打印机！", "提示",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (grdQuery.DataSource == null)
                {
                    XtraMessageBox.Show("没有要打印的数据行，请确认！", "提示");
                    return;
                }
                XmlControl xml = new XmlControl();
                // iPrintNum is the number of rows per customer, read from the same textEdit1 used
                // for empty-tube label counts. A non-number throws here, and the catch below shows
                // the message.
                int iPrintNum = Convert.ToInt32(textEdit1.Text.Trim());
                Tj_Barcode_InfoBF barcodeBF = new Tj_Barcode_InfoBF();
                DataTable tjTab = new DataTable();
                tjTab.Columns.Add("cid", typeof(string));
                tjTab.Columns.Add("regid", typeof(string));
                if (!chkPrintView.Checked)
                {
                    for (int i = 0; i < this.grvQuery.DataRowCount; i++)
                    {
                        if (CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                        {
                            if (grdQuery.DataSource == null)
                            {
                                XtraMessageBox.Show("没有要打印的数据行，请确认！", "提示");
                                return;
                            }
                            // In direct mode each checked customer gets iPrintNum identical rows
                            // and its own PrintNameBQ call. With iPrintNum 0 the table stays empty
                            // and PrintNameBQ is skipped, but state 57 is still recorded.
                            tjTab.Rows.Clear();
                            for (int k = 0; k < iPrintNum; k++)
                            {
                                DataRow dr = tjTab.NewRow();
                                dr["cid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "客户ID").Trim();
                                dr["regid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID").Trim();
                                tjTab.Rows.Add(dr);
                                if (dr["cid"].ToString().Trim() == "")
                                {
                                    MessageBox.Show("cid为空");
                                    return;
                                }
                                if (dr["regid"].ToString().Trim() == "")
                                {
                                    MessageBox.Show("regid为空");
                                    return;
                                }
                            }
                            if (tjTab.Rows.Count > 0)
                            {
                                PrintNameBQ(tjTab);
                            }
                            tj_reg_TimeBE.Reg_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID"));
                            tj_reg_TimeBE.Check_state_id = 57;
                            tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                            string errMsg = "";
                            tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref errMsg, jb_worker.Worker_id);
                        }
                    }
                }
                else
                {
                    // In preview mode rows for all checked customers accumulate, iPrintNum per
                    // customer, and one PrintNameBQ call prints them. Example: iPrintNum 2 with
                    // three checked customers gives a six-row table.
                    tjTab.Rows.Clear();
                    for (int i = 0; i < this.grvQuery.DataRowCount; i++)
                    {
                        if (CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "选择").Trim() == "True")
                        {
                            if (grdQuery.DataSource == null)
                            {
                                XtraMessageBox.Show("没有要打印的数据行，请确认！", "提示");
                                return;
                            }
                            for (int k = 0; k < iPrintNum; k++)
                            {
                                DataRow dr = tjTab.NewRow();
                                dr["cid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "客户ID").Trim();
                                dr["regid"] = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID").Trim();
                                tjTab.Rows.Add(dr);
                                if (dr["cid"].ToString().Trim() == "")
                                {
                                    MessageBox.Show("cid为空");
                                    return;
                                }
                                if (dr["regid"].ToString().Trim() == "")
                                {
                                    MessageBox.Show("regid为空");
                                    return;
                                }
                            }
                            tj_reg_TimeBE.Reg_id = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(grvQuery, i, "REG_ID"));
                            tj_reg_TimeBE.Check_state_id = 57;
                            tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                            string errMsg = "";
                            tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref errMsg, jb_worker.Worker_id);
                        }
                    }
                    if (tjTab.Rows.Count > 0)
                    {
                        PrintNameBQ(tjTab);
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                FrmWaiting.CloseTip();
            }

        }

        private void cboAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl xml = new XmlControl();
            // The address-label printer name is saved each time the selection changes.
            xml.SetNodeValue("Config/PrinterSetting/printAddressLabelName", cboAddress.Text);
        }

        private void cboName_SelectedIndexChanged(object sender, EventArgs e)
        {
            XmlControl xml = new XmlControl();
            // The name-label printer name is saved to printNameLabelName each time the selection
            // changes.
            xml.SetNodeValue("Config/PrinterSetting/printNameLabelName", cboName.Text);
        }

        private void btnEditDw_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 查看绿色通道办理情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Builds a comma-separated reg_id list for GetComCheckState, looping over RowCount and
            // reading each handle through GetSelectRow. Example: reg_id values 5 and 8 give "5,8"
            // once Substring drops the trailing comma.
            string strRegId = "";
            if (grvQuery.DataRowCount > 0)
            {
                for (int i = 0; i < grvQuery.RowCount; i++)
                {
                    DataRow dr = CommonAccess.GridClass.GetSelectRow(grvQuery, i);
                    string strTemp = dr["reg_id"].ToString();
                    strRegId = strRegId + strTemp + ",";
                }
                strRegId = strRegId.Substring(0, strRegId.Length - 1);
            }
            // An empty grid leaves the list empty, so no state form opens.
            if (strRegId.Trim() != "")
            {
                DataTable dtState = new NewStatBF().GetComCheckState(strRegId);
                FrmComCheckState frmCheckState = new FrmComCheckState(dtState);
                frmCheckState.ShowDialog();
            }
        }
        /// <summary>
        ///  取血
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNoBloodLabel_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the box as "1" or "0" under noBloodLabelPrint. While chkCBarcode is unchecked,
            // the box also switches preview and print to GetNOLisBarcodeInfoByDataTable.
            string isCheck = "0";
            if (chkNoBloodLabel.Checked)
            {
                isCheck = "1";
            }
            else
            {
                isCheck = "0";
            }
            XmlControl xml = new XmlControl();
            xml.SetNodeValue("Config/PrinterSetting/noBloodLabelPrint", isCheck);
        }

        /// <summary>
        /// 预览加项条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 预览加项条码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same focused-row and audit checks as the barcode preview. There is no
            // already-printed prompt and no checkbox choice, because the data always comes from
            // GetBarcodeInfoAllAddByDataTable.
            DataRow dr = grvQuery.GetFocusedDataRow();
            if (dr != null)
            {
                string tj_barcode = dr["预约单号"].ToString().Trim();
                if (tj_barcode != "")
                {
                    //增加打印权控制人员信息：首次、二次预审。2015年8月8日
                    if (isHaiShenHe)
                    {
                        string regid = CommonAccess.GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                        bool isIndicidulOrGroup = new AccountBF().IsGroupRegByRegId(CommonAccess.StaticTool.ToInt(regid));
                        Boolean isIndivdul = false;
                        //如果当前返回真，说明就是个人体检客户，
                        if (isIndicidulOrGroup)
                        {
                            isIndivdul = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regid);
                            if (isIndivdul == false)
                            {
                                MessageBox.Show("此客户未审核不能打印或预览！");
                                return;
                            }
                        }

                    }
                    Tj_Barcode_InfoBF barcodeBF = new Tj_Barcode_InfoBF();
                    DataTable dt = null;
                    dt = barcodeBF.GetBarcodeInfoAllAddByDataTable(tj_barcode);//获取加项条码数据;加项数据为在原条码上增加了检验检查组合项目，重点在添加了组合项目
                    FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                    frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                    frmBarCode.Show();
                }
            } 
        }
    }

}
