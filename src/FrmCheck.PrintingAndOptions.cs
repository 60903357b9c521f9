/*
 * Runs the check-in side of the form. An ID card or passport lookup fills grdKhInfo, and the first
 * Enter in the grid copies the focused row into the detail fields. A second Enter runs SetQianDao
 * on the loaded booking number. That can check the scheduled window, take a photo, ask for
 * confirmation, queue the customer and print a guide sheet, barcode labels and name labels.
 * Printing uses FastReport templates found by template ID through Bb_rpt_template_lstBF, sent to
 * printers named in the XML config. Each option checkbox writes its state to that config as "1" or
 * "0" when toggled.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using FastReport;
using DevExpress.XtraEditors;
using IdCardHelper;
using SignHelper;
using System.Data.SqlClient;

namespace CheckUpManager5
{
    public partial class FrmCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 清除客户信息
        /// </summary>
        private void ClearKhInfo()
        {
            // Setting Tag to "" is what makes the next Enter in grvKhInfo_KeyDown load a grid row
            // instead of checking in, so every path that loads a new result list calls this first.
            txtUserName.Tag = "";
            txtUserName.Text = "";
            txtSex.Text = "";
            txtAge.Text = "";
            txtGrade.Text = "";
            txtNation.Text = "";
            txtMarr.Text = "";
            txtCardId.Text = "";
            txtAddress.Text = "";
            txtKhbh.Text = "";
            txtPassport.Text = txtBarcode.Text = "";
            txtPj_start.Text = "";
            txtPj_end.Text = "";
            txtGroupNames.Text = string.Empty;//清空团体名称
        }

        //选择客户 并签到
        private void grvKhInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter works in two steps. While Tag is "", the focused row is copied into the
                // detail fields and Tag receives the customer ID, for example "1024". The next
                // Enter finds Tag non-empty and checks in the barcode loaded in the first step. A
                // null Tag also goes to the check-in branch.
                if (txtUserName.Tag != null && txtUserName.Tag.Equals(""))
                {
                    // The customer ID is kept only in Tag. The photo and mobile lookups below, and
                    // any later code, parse it back with StaticTool.ToInt.
                    txtUserName.Tag = GridClass.DeGetRowCellValue(grvKhInfo, -1, "客户ID").ToString().Trim();
                    txtUserName.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "客户姓名").ToString().Trim();
                    txtSex.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "性别名称").ToString().Trim();
                    // Age is calculated from the stored birth date at the moment of selection
                    // rather than read as a stored age column.
                    txtAge.Text = BirAndAgeBF.BirToAge(StaticTool.ToDataTime(GridClass.DeGetRowCellValue(grvKhInfo, -1, "出生日期"))).ToString();
                    txtGrade.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "客户等级").ToString().Trim();
                    txtNation.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "民族").ToString().Trim();
                    txtMarr.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "婚姻").ToString().Trim();
                    txtCardId.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "身份证号").ToString().Trim();
                    txtAddress.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "地址").ToString().Trim();
                    txtKhbh.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "客户编号").ToString().Trim();
                    txtPassport.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "护照").ToString().Trim();
                    // The booking number goes into txtBarcode, and the else branch passes exactly
                    // this text to SetQianDao, so it drives the check-in.
                    txtBarcode.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "预约单号").ToString().Trim();
                    txtPj_start.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "PJ_START_TIME").ToString().Trim();
                    txtPj_end.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "PJ_END_TIME").ToString().Trim();
                    // The registration ID is shown here but check-in does not read it from this
                    // field; SetQianDao re-reads REG_ID from its own query by barcode.
                    txtReg_id.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "REG_ID").ToString().Trim();
                    GetImage(CommonAccess.StaticTool.ToInt(txtUserName.Tag));
                    txtGroupNames.Text = GridClass.DeGetRowCellValue(grvKhInfo, -1, "总团体").ToString().Trim();
                    //根据客户ID查询个人手机
                    txtMobile.Text = new QianTaiBF().GetMobileByCId(CommonAccess.StaticTool.ToInt(txtUserName.Tag));
                    // The mobile field is unlocked only when the lookup returns blank, so staff
                    // can type a number. SetQianDao checks the same field and withholds printing
                    // while it is empty.
                    if(txtMobile.Text.Trim() == string.Empty)
                    {
                        txtMobile.Properties.ReadOnly = false;
                    }
                }
                else
                {
                    SetQianDao(this.txtBarcode.Text.Trim());
                }
            }
        }
        /// <summary>
        /// 恢复选中的控件，以便于下一位客户的操作
        /// </summary>
        private void SetTextSelectAll()
        {
            // The order of the checks decides the target when several search-mode boxes are
            // checked: name first, then ID card, then passport. The exam code box is used when
            // none of them is checked.
            if (chkName.Checked)
            {
                this.txtName.Focus();
                this.txtName.SelectAll();
            }
            else if (this.chkSFZ.Checked)
            {
                chkSFZ.Focus();
                this.txtSFZ.SelectAll();
            }
            else if (this.chkHZ.Checked)
            {
                chkHZ.Focus();
                this.txtHZ.SelectAll();
            }
            else
            {
                this.txtTjCode.Focus();
                this.txtTjCode.SelectAll();
            }
        }
        /// <summary>
        /// 签到
        /// </summary>
        private void SetQianDao(string barCode)
        {
            // An empty barcode ends the method before any query or dialog, so Enter on a row
            // without a booking number does nothing.
            if (barCode.Equals(""))
                return;
            // Every later step reads the first row of this result: schedule times, customer ID,
            // REG_ID and booking number.
            DataTable dtCustom = qtBF.GetClentByBarCode(barCode, 1);
            // With the schedule-range option on, the current time must lie within pj_start_time
            // and pj_end_time, both ends inclusive. For example, start 08:00, end 12:00 and now
            // 12:30 raises the prompt. Answering No resets the search controls and stops before
            // any photo, confirmation or check-in. A blank start or end time raises a separate
            // prompt with the same No behaviour.
            if (chkPJFW.Checked)
            {
                string star = dtCustom.Rows[0]["pj_start_time"].ToString();
                string end = dtCustom.Rows[0]["pj_end_time"].ToString();
                if (!star.Equals("") && !end.Equals(""))
                {
                    DateTime time_star = Convert.ToDateTime(star);
                    DateTime time_end = Convert.ToDateTime(end);
                    if (DateTime.Now >= time_star && DateTime.Now <= time_end)
                    {

                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("此客户排检日期不在此范围！是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.No)
                        {
                            SetSelectControl();
                            return;
                        }
                    }
                }
                else
                {
                    DialogResult dr = MessageBox.Show("此客户没有设定排检日期！是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No)
                    {
                        SetSelectControl();
                        return;
                    }
                }
            }
            // The photo is taken before the confirmation prompt. Any exception from the photo
            // dialog is only shown, and check-in carries on. The picture is replaced only when the
            // dialog returned a non-null Pic.
            if (checkImage.Checked)//拍照
            {
                try
                {
                        PhotographForm frmPhotograph = new PhotographForm();
                    frmPhotograph.ShowDialog();
                    if (frmPhotograph.Pic != null)
                    {
                        imgConvert icon = new imgConvert();
                        picUser.Image = icon.ReturnPhoto(frmPhotograph.Pic);
                    }
                    frmPhotograph.Dispose();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            // auto stays false when the user declines confirmation. In that case nothing below
            // runs: no queueing, no printing and no reset of chkJianZhong.
            bool auto = false;
            if (cheConfirm.Checked)
            {
                DialogResult dr = MessageBox.Show("确认签到？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                    auto = Check(dtCustom, barCode);
            }
            else
            {
                auto = Check(dtCustom, barCode);
            }
            if (auto)
            {
                try
                {
                    //客户打卡后自动排队
                    if (isKqpd && isQdrd)
                    {
                        // Auto-queueing needs both isKqpd and isQdrd; isQdrd follows chkPDRD. An
                        // already-queued barcode throws here, and the outer catch shows the
                        // message and skips all printing for this check-in.
                        CheckUpBF.PaiDuiBF pdBF = new CheckUpBF.PaiDuiBF();
                        if (pdBF.isPaiDui(barCode.Trim()))
                            throw new Exception("该人员已安排排队！");
                        pdBF.RuDui_SEVEN(barCode.Trim(), jb_worker.Worker_id);
                        // The queue state is refreshed into the allInfo field before the ticket
                        // number and department for this barcode are looked up. A failure in that
                        // lookup is only shown and does not stop the printing below.
                        this.allInfo = pdBF.GetPaiduiState();

                        if (allInfo != null)
                        {
                            try
                            {
                                DataRow dr = GetPaiduiAndDepart(barCode.Trim());
                                string a1 = dr["排队号"].ToString();
                                string a2 = dr["部门"].ToString();
                                MessageBox.Show("请先到： " + a2 + " 去等待检查！ 排队号：" + a1);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    // This table is shared. The guide-sheet row is added first and the name-label
                    // rows are appended after it. With both options on and txtNameNumber at 2,
                    // PrintNameBQ receives 3 rows: the guide row plus two label rows.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("cid", typeof(System.String));
                    dt.Columns.Add("regid", typeof(System.String));
                    dt.Columns.Add("workName", typeof(System.String));
                    // A blank mobile number skips every print and SetSelectControl, leaving focus
                    // in the now-editable mobile field. Check-in itself has already been done by
                    // Check.
                    if (txtMobile.Text.Trim() == string.Empty)
                    {
                        txtMobile.Properties.ReadOnly = false;
                        txtMobile.Focus();
                    }
                    else
                    {
                        if (chkZYD.Checked)//打印指引单
                        {
                            try
                            {
                                // The waiting tip is closed in finally. An exception from PrintZYD
                                // still clears the tip before the outer catch shows the message,
                                // and the later print options are then skipped.
                                FrmWaiting.ShowTip("正在形成客户指引单，此过程中不要进行其他操作！！！");
                                DataRow da = dt.NewRow();
                                da["cid"] = dtCustom.Rows[0]["客户ID"].ToString();
                                da["regid"] = dtCustom.Rows[0]["REG_ID"].ToString().Trim();
                                da["workName"] = jb_worker.Real_name;
                                dt.Rows.Add(da);
                                PrintZYD(dt);
                            }
                            finally
                            {
                                FrmWaiting.CloseTip();
                            }
                        }

                        if (chkBarcode.Checked)
                        {
                            try
                            {
                                FrmWaiting.ShowTip("正在形成客户条码，此过程中不要进行其他操作！！！");
                                DataTable list = new DataTable();
                                list.Columns.Add(new DataColumn("barcode", typeof(string)));
                                DataRow drrrrr = list.NewRow();
                                drrrrr["barcode"] = dtCustom.Rows[0]["预约单号"].ToString().Trim();
                                list.Rows.Add(drrrrr);
                                // The barcode label print queries its rows itself by the booking
                                // number and uses the configured barcode printer, because it
                                // passes an empty printer name.
                                PrintTXM_New(barCode);
                            }
                            finally
                            {
                                FrmWaiting.CloseTip();
                            }
                        }
                        if (chkAddressBarcode.Checked)
                        {
                            // num comes from txtNameNumber, which txtNameNumber_Leave resets to
                            // "0" on bad input. Zero or a negative value adds no rows. Non-numeric
                            // text throws here, before the tip is shown, and goes to the outer
                            // catch.
                            int num = Convert.ToInt32(this.txtNameNumber.Text.Trim());
                            try
                            {
                                FrmWaiting.ShowTip("正在形成客户姓名标签，此过程中不要进行其他操作！！！");
                                for (int i = 0; i < num; i++)
                                {
                                    DataRow dr = dt.NewRow();
                                    dr["cid"] = dtCustom.Rows[0]["客户ID"].ToString();
                                    dr["regid"] = dtCustom.Rows[0]["REG_ID"].ToString().Trim();
                                    dt.Rows.Add(dr);
                                }
                                PrintNameBQ(dt);
                            }
                            finally
                            {
                                FrmWaiting.CloseTip();
                            }
                        }
                        // The search controls are reset only on this path. The blank-mobile path
                        // keeps focus on the mobile field instead.
                        SetSelectControl();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // The box is cleared after every check-in that Check accepted, even when an
                // exception was shown above. A declined or rejected check-in leaves it unchanged.
                chkJianZhong.Checked = false;
            }
        }
        /// <summary>
        /// 打印指引单
        /// </summary>
        private void PrintZYD(DataTable dataSource)
        {
            XmlControl XmlObj = new XmlControl();
            // A blank printer setting ends the method before the data is built, and before the
            // print state record at the end is written.
            string printerName = XmlObj.GetNodeValue("Config/PrinterSetting/zydPrinterName");
            if (printerName.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请在管理界面设置指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The current English-output box state is passed through. CreateZYDDataTable returns a
            // DataSet whose Hospital, UserInfo and Combination tables are registered under the
            // names the template reads.
            Tj_Zyd_InfoBF tjzydBF = new Tj_Zyd_InfoBF(dataSource, 1, chkEN.Checked);
           DataSet Connection_get = tjzydBF.CreateZYDDataTable();

            Bb_rpt_template_lstBF tj_rptBF = new Bb_rpt_template_lstBF();
            // The stored template path is appended directly to the startup folder with no
            // separator added, so the stored value must carry its own leading separator.
            string tplFileUrl = tj_rptBF.GetRptUrl(25);
            tplFileUrl = Application.StartupPath + tplFileUrl;
            Report report = new Report();
            // The data sources are registered before Load and the report is prepared before Print,
            // so the prepared pages are what reaches the printer.
            report.RegisterData(Connection_get.Tables["Hospital"], "Hospital");
            report.RegisterData(Connection_get.Tables["UserInfo"], "UserInfo");
            report.RegisterData(Connection_get.Tables["Combination"], "Combination");
           report.Load(tplFileUrl);
            report.Prepare();
            report.PrintSettings.Printer = printerName; ;
            report.PrintSettings.SavePrinterWithReport = true;
            // With the dialog off, the report prints straight to the configured printer and the
            // user cannot pick another one.
            report.PrintSettings.ShowDialog = false;
            // A print failure shows the message and returns. The state record below is therefore
            // written only after a successful print, and finally disposes the report in both
            // cases.
            try
            {
                report.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请检查打印机设置" + "|" + ex.Message);
                return;
            }
            finally
            {
                report.Dispose();
            }
            // The guide print is logged as a registration state record, using the regid from the
            // first row, state ID 57 and the current worker. ss receives Insert's message and is
            // not read afterwards.
            tj_reg_TimeBE.Reg_id = CommonAccess.StaticTool.ToInt(dataSource.Rows[0]["regid"]);
            tj_reg_TimeBE.Check_state_id = 57;
            tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
            string ss = "";
            tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref ss, jb_worker.Worker_id);
        }
        /// <summary>
        /// 打印姓名标签
        /// </summary>
        private void PrintNameBQ(DataTable dataSource)
        {
                XmlControl XmlObj = new XmlControl();
                // Name labels use their own printer setting. A blank value shows a warning and
                // prints nothing.
                string printerName = XmlObj.GetNodeValue("Config/PrinterSetting/printNameLabelName");
                if (printerName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在管理界面设置姓名标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The same builder as the guide sheet is used, but CreateNameBQDataTable returns
                // only Hospital and UserInfo for template 153. No state record is written after
                // this print.
                Tj_Zyd_InfoBF tjzydBF = new Tj_Zyd_InfoBF(dataSource, 1, chkEN.Checked);
                DataSet Connection_get = tjzydBF.CreateNameBQDataTable();

                Bb_rpt_template_lstBF tj_rptBF = new Bb_rpt_template_lstBF();
                string tplFileUrl = tj_rptBF.GetRptUrl(153);
                tplFileUrl = Application.StartupPath + tplFileUrl;
                Report report = new Report();
                report.RegisterData(Connection_get.Tables["Hospital"], "Hospital");
                report.RegisterData(Connection_get.Tables["UserInfo"], "UserInfo");
                report.Load(tplFileUrl);
                report.Prepare();
                report.PrintSettings.Printer = printerName; ;
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                try
                {
                    report.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("请检查打印机设置" + "|" + ex.Message);
                    return;
                }
                finally
                {
                    report.Dispose();
                }
        }
        /// <summary>
        /// 打印条形码标签
        /// </summary>
        private void PrintTXM_Old(string barcode)
        {
                // This variant draws each label through WinCode and prints it as a document, one
                // print job per label, rather than through a FastReport template.
                XmlControl XmlObj = new XmlControl();
                string printerName = XmlObj.GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (printerName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在管理界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string txHigh = "";
                int SpaceX2 = 0;
                // In the nested read, a bad offset value only zeroes SpaceX2 and keeps txHigh. A
                // failure reading txHigh itself falls back to "0", which means single-column
                // labels.
                try
                {
                    txHigh = XmlObj.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrint");
                    try
                    {
                        SpaceX2 = Convert.ToInt32(XmlObj.GetNodeValue("Config/PrinterSetting/barcodeDoubleColPrintPyl"));
                    }
                    catch
                    {
                        SpaceX2 = 0;
                    }
                }
                catch
                {
                    txHigh = "0";
                    SpaceX2 = 0;
                }
                int groupId = 1;

                int SpaceX = 2;//X坐标
                int SpaceY = 2;//Y坐标
                int txH = 70;
                int txW = 200;
                string GroupStyle = "0";
                string group_yj = "";
                // Position, size and group settings fall back together. If any numeric read fails,
                // all five values are reset to their defaults. GroupStyle keeps "0" if its read
                // never ran.
                try
                {
                    SpaceX = Convert.ToInt32(XmlObj.GetNodeValue("Config/PrinterSetting/barcodeX"));//X坐标
                    SpaceY = Convert.ToInt32(XmlObj.GetNodeValue("Config/PrinterSetting/barcodeY"));//Y坐标
                    txH = Convert.ToInt32(XmlObj.GetNodeValue("Config/PrinterSetting/barcodeH"));
                    txW = Convert.ToInt32(XmlObj.GetNodeValue("Config/PrinterSetting/barcodeW"));
                    groupId = Convert.ToInt32(XmlObj.GetNodeValue("Config/PrinterSetting/barcodeGroup"));
                    GroupStyle = XmlObj.GetNodeValue("Config/PrinterSetting/barcodeStyle");
                }
                catch
                {
                    SpaceX = 2;//X坐标
                    SpaceY = 2;//Y坐标
                    txH = 70;
                    txW = 200;
                    groupId = 1;
                }
                Tj_Barcode_InfoBF tj_BarcodeInfoBF = new Tj_Barcode_InfoBF();
                DataTable dtBarcode=null;
                // The checkbox chooses between two queries. Both are expected to return the
                // GROUP_NAME, COM_NAMES, BARCODE, REG_BAR_GR_ID, NAME, SEX_NAME and REG_AGE
                // columns used below.
                if (chkNoBloodLabel.Checked)
                {
                    dtBarcode = tj_BarcodeInfoBF.GetNOLisBarcodeInfoByDataTable(barcode);
                }
                else
                {
                    dtBarcode = tj_BarcodeInfoBF.GetBarcodeInfoByDataTable(barcode);
                }
                for (int i = 0; i < dtBarcode.Rows.Count; i++)
                {
                    WinCode frmbarcode = new WinCode("管型", SpaceX, SpaceY, txH, txW);
                    // In single-column mode each row prints one tube label. GroupStyle "1" also
                    // passes the row's COM_ITEMS as a trailing argument.
                    if (txHigh.Equals("0"))
                    {
                        frmbarcode.ChartType = "管型";
                        if (GroupStyle.Trim().Equals("1"))//组合项目打印在下方
                        {
                            group_yj = dtBarcode.Rows[i]["COM_ITEMS"].ToString();
                            frmbarcode.SetDuctTypeParameter(dtBarcode.Rows[i]["GROUP_NAME"].ToString(), dtBarcode.Rows[i]["COM_NAMES"].ToString(), dtBarcode.Rows[i]["BARCODE"].ToString(), dtBarcode.Rows[i]["REG_BAR_GR_ID"].ToString(), dtBarcode.Rows[i]["NAME"].ToString(), dtBarcode.Rows[i]["SEX_NAME"].ToString(), dtBarcode.Rows[i]["REG_AGE"].ToString(), "", groupId, group_yj);
                        }
                        else
                        {
                            frmbarcode.SetDuctTypeParameter(dtBarcode.Rows[i]["GROUP_NAME"].ToString(), dtBarcode.Rows[i]["COM_NAMES"].ToString(), dtBarcode.Rows[i]["BARCODE"].ToString(), dtBarcode.Rows[i]["REG_BAR_GR_ID"].ToString(), dtBarcode.Rows[i]["NAME"].ToString(), dtBarcode.Rows[i]["SEX_NAME"].ToString(), dtBarcode.Rows[i]["REG_AGE"].ToString(), "", groupId);
                        }
                    }
                    else
                    {
                        // In double-column mode the next row becomes the second column only when
                        // its BARCODE equals this row's. For example, rows with barcodes A, A, B
                        // print one label holding both A rows, then one label for B alone. The
                        // bounds test keeps the last row from reading past the table.
                        frmbarcode.ChartType = "双列打印条码";
                        frmbarcode.SetDuctTypeParameter(dtBarcode.Rows[i]["GROUP_NAME"].ToString(), dtBarcode.Rows[i]["COM_NAMES"].ToString(), dtBarcode.Rows[i]["BARCODE"].ToString(), dtBarcode.Rows[i]["REG_BAR_GR_ID"].ToString(), dtBarcode.Rows[i]["NAME"].ToString(), dtBarcode.Rows[i]["SEX_NAME"].ToString(), dtBarcode.Rows[i]["REG_AGE"].ToString(), "", groupId);
                        if (!((i + 1) > dtBarcode.Rows.Count - 1))
                        {
                            if (dtBarcode.Rows[i]["BARCODE"].ToString().Trim().Equals(dtBarcode.Rows[i + 1]["BARCODE"].ToString().Trim()))
                            {
                                frmbarcode.SetDouDuctTypeParameter(dtBarcode.Rows[i + 1]["GROUP_NAME"].ToString(), dtBarcode.Rows[i + 1]["COM_NAMES"].ToString(), dtBarcode.Rows[i + 1]["BARCODE"].ToString(), dtBarcode.Rows[i + 1]["REG_BAR_GR_ID"].ToString(), dtBarcode.Rows[i + 1]["NAME"].ToString(), dtBarcode.Rows[i + 1]["SEX_NAME"].ToString(), dtBarcode.Rows[i + 1]["REG_AGE"].ToString(), SpaceX2, groupId);
                            }
                        }
                    }
                    frmbarcode.printDoc.PrinterSettings.PrinterName = printerName;
                    frmbarcode.printPreviewDialog1.Document.Print();
                    if (!txHigh.Equals("0"))
                    {
                        // In double-column mode the next row is skipped only when it was paired
                        // above, so a row with another barcode still gets its own label.
                        i = ((i + 1) > dtBarcode.Rows.Count - 1) || !dtBarcode.Rows[i]["BARCODE"].ToString().Trim().Equals(dtBarcode.Rows[i + 1]["BARCODE"].ToString().Trim()) ? i + 0 : i + 1;
                    }
                }
        }
        /// <summary>
        /// new 打印条形码标签
        /// </summary>
        private void PrintTXM_New(string barcode)
        {
            // An empty printer name is passed, so PrintBarcode reads the barcode printer from
            // config itself.
            Tj_Barcode_InfoBF tj_BarcodeInfoBF = new Tj_Barcode_InfoBF();
            DataTable dtBarcode = null;
            if (chkNoBloodLabel.Checked)
            {
                dtBarcode = tj_BarcodeInfoBF.GetNOLisBarcodeInfoByDataTable(barcode);
            }
            else
            {
                dtBarcode = tj_BarcodeInfoBF.GetBarcodeInfoByDataTable(barcode);
            }
            PrintBarcode(dtBarcode, string.Empty);
        }
        private void frmBarCode_EvenSetSelectSource(DataTable tb)
        {
            // A table supplied from elsewhere is printed here. The printer setting is checked
            // first and then passed explicitly, so PrintBarcode does not look it up a second time.
            XmlControl XmlObj = new XmlControl();
            string printerName = XmlObj.GetNodeValue("Config/PrinterSetting/txmPrinterName");
            if (printerName.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请在管理界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            PrintBarcode(tb, printerName);
        }
        /// <summary>
        /// 打印条码
        /// </summary>
        private void PrintBarcode(DataTable dataSource, string printBarcodeName)
        {
            XmlControl XmlObj = new XmlControl();
            string printerName = "";
            // A blank printBarcodeName means use the configured barcode printer. Any non-blank
            // value is used as given.
            if (printBarcodeName.Trim().Equals(""))
            {
                printerName = XmlObj.GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (printerName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在管理界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                printerName = printBarcodeName;
            }
            Bb_rpt_template_lstBF tj_rptBF = new Bb_rpt_template_lstBF();
            // The whole table is registered as the "Barcode" source for template 160, so how rows
            // map to labels is decided by the template layout.
            string tplFileUrl = tj_rptBF.GetRptUrl(160);
            tplFileUrl = Application.StartupPath + tplFileUrl;
            Report report = new Report();
            report.RegisterData(dataSource, "Barcode");
            report.Load(tplFileUrl);
            report.Prepare();
            report.PrintSettings.Printer = printerName; ;
            report.PrintSettings.SavePrinterWithReport = true;
            report.PrintSettings.ShowDialog = false;
            try
            {
                report.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("请检查打印机设置" + "|" + ex.Message);
                return;
            }
            finally
            {
                report.Dispose();
            }
        }

        //身份证回车
        private void txtSFZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowSFZInfo();
            }
        }
        /// <summary>
        /// 查询身份证信息
        /// </summary>
        private void ShowSFZInfo()
        {
            // Blank input returns at once without clearing the current customer details.
            if (this.txtSFZ.Text.Trim() == "")
            {
                return;
            }
            string sfzNo = this.txtSFZ.Text.Trim();
            DataTable dt = qtBF.GetClentPJByBarSfz(sfzNo);
            // With isQdpj set, an empty result keeps the ID text selected for another try and
            // skips the "not found" path below. In that case the search controls and customer
            // layout are not reset.
            if (isQdpj)
            {
                if (dt.Rows.Count > 0) { }
                else
                {
                    DialogResult dr = MessageBox.Show("此客户没有排检信息!", "提醒");//客户信息没有排机单信息

                    this.txtSFZ.Focus();
                    this.txtSFZ.SelectAll();
                    return;
                }
            }
            if (dt.Rows.Count > 0)
            {
                // Clearing first empties Tag, so the first Enter in the grid loads a row. The
                // hidden columns are still read by grvKhInfo_KeyDown, which is why they are hidden
                // rather than removed.
                ClearKhInfo();
                this.grdKhInfo.DataSource = dt;
                GridClass.SetCellVisible(grvKhInfo, "PJ_START_TIME", false);
                GridClass.SetCellVisible(grvKhInfo, "PJ_END_TIME", false);
                GridClass.SetCellVisible(grvKhInfo, "客户ID", false);
                GridClass.SetCellVisible(grvKhInfo, "性别编码", false);
                GridClass.SetCellVisible(grvKhInfo, "REG_ID", false);
                grdKhInfo.Select();
                // The grid receives focus on its first row, so a single Enter loads that customer
                // without any mouse step.
                grvKhInfo.MoveFirst();
            }
            else
            {
                //客户信息没有匹配的
                MessageBox.Show("没有找到此身份证号的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SetSelectControl();
                MyLayoutControl.InitPageControls(layout_CustInfo, "");
            }
        }
        private void txtHZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // This follows the same flow as the ID card lookup, except the customer is found
                // by passport number and the passport box keeps the selection.
                if (this.txtHZ.Text.Trim() == "")
                {
                    return;
                }
                string hzNo = this.txtHZ.Text.Trim();
                DataTable dt = qtBF.GetClentPJByBarHz(hzNo);
                if (isQdpj)
                {
                    if (dt.Rows.Count > 0) { }
                    else
                    {
                        DialogResult dr = MessageBox.Show("此客户没有排检信息!", "提醒");//客户信息没有排机单信息
                        this.txtHZ.Focus();
                        this.txtHZ.SelectAll();
                        return;
                    }
                }
                if (dt.Rows.Count > 0)
                {
                    ClearKhInfo();
                    this.grdKhInfo.DataSource = dt;
                    GridClass.SetCellVisible(grvKhInfo, "PJ_START_TIME", false);
                    GridClass.SetCellVisible(grvKhInfo, "PJ_END_TIME", false);
                    GridClass.SetCellVisible(grvKhInfo, "客户ID", false);
                    GridClass.SetCellVisible(grvKhInfo, "性别编码", false);
                    GridClass.SetCellVisible(grvKhInfo, "REG_ID", false);
                    grdKhInfo.Select();
                    grvKhInfo.MoveFirst();
                }
                else
                {
                    MessageBox.Show("没有找到此护照的客户信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SetSelectControl();
                    MyLayoutControl.InitPageControls(layout_CustInfo, "");
                }
            }
        }


        private void txtNameNumber_Leave(object sender, EventArgs e)
        {
            try
            {
                // A count above 50 only warns and is still saved to printLabelNumber. Non-numeric
                // input shows a message and resets the text to "0" without saving. A negative
                // number such as "-3" parses and is saved.
                int a = Convert.ToInt32(this.txtNameNumber.Text.Trim());
                if (a > 50)
                {
                    MessageBox.Show("您选择的打印标签份数已经超过了50份！", "友情提醒");
                }
                XmlControl xmlObj = new XmlControl();
                xmlObj.SetNodeValue("Config/PrinterSetting/printLabelNumber", this.txtNameNumber.Text.Trim());
            }
            catch
            {
                MessageBox.Show("请输入正整数！", "友情提醒");
                this.txtNameNumber.Text = "0";
            }
        }

        private void chkPJFW_CheckedChanged(object sender, EventArgs e)
        {
            // This local string shadows the form's isQdpj field. Only the config value changes
            // here, and the field read by the lookups is not touched.
            string isQdpj = "";
            if (chkPJFW.Checked)
            {
                isQdpj = "1";
            }
            else
            {
                isQdpj = "0";
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/qdForm/qdtsbzpjsjfwndkh", isQdpj);
        }
        private void checkImage_CheckedChanged(object sender, EventArgs e)
        {
            // Each option handler follows the same pattern: a checked box writes "1" and an
            // unchecked box writes "0" to its own config node, so the choice persists for the next
            // session.
            string isCheckImage = "";
            if (checkImage.Checked)
            {
                isCheckImage = "1";
            }
            else
            {
                isCheckImage = "0";
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/qdForm/qdsfpz", isCheckImage);
        }
        //签到是否手工确认
        private void cheConfirm_CheckedChanged(object sender, EventArgs e)
        {
            string isCheckup = "";
            if (cheConfirm.Checked)
            {
                isCheckup = "1";

            }
            else
            {
                isCheckup = "0";
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/qdForm/qdsfqr", isCheckup);
        }
        private void chkPDRD_CheckedChanged(object sender, EventArgs e)
        {
            string CheckCard = "";
            // Unlike the other handlers, this one also updates the isQdrd field. Auto-queueing in
            // SetQianDao therefore follows the box immediately, without re-reading config.
            if (chkPDRD.Checked)
            {
                CheckCard = "1";
                isQdrd = true;

            }
            else
            {
                CheckCard = "0";
                isQdrd = false;
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/qdForm/qdpdrd", CheckCard);
        }

        private void chkCheckCard_CheckedChanged(object sender, EventArgs e)
        {
            string isCheckCard = "";
            if (chkCheckCard.Checked)
            {
                isCheckCard = "1";
            }
            else
            {
                isCheckCard = "0";
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/qdForm/qdtspk", isCheckCard);
        }

        private void chkZYD_CheckedChanged(object sender, EventArgs e)
        {
            string isZYD = "";
            if (chkZYD.Checked)
            {
                isZYD = "1";
            }
            else
            {
                isZYD = "0";
            }
            XmlControl xmlObj = new XmlControl();
            // This stores the guide-sheet option. SetQianDao itself reads chkZYD.Checked directly
            // rather than this config value.
            xmlObj.SetNodeValue("Config/qdForm/qddyzyd", isZYD);
        }

        private void chkAddressBarcode_CheckedChanged(object sender, EventArgs e)
        {
            string isName = "";
            if (chkAddressBarcode.Checked)
            {
                isName = "1";
            }
            else
            {
                isName = "0";
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/qdForm/qddyxmbq", isName);
        }

        private void chkEN_CheckedChanged(object sender, EventArgs e)
        {
            string isEN = "";
            if (chkEN.Checked)
            {
                isEN = "1";
            }
            else
            {
                isEN = "0";
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/qdForm/qdywdy", isEN);
        }

        private void chkJianZhong_CheckedChanged(object sender, EventArgs e)
        {
            string isJianZhong = "";
            if (chkJianZhong.Checked)
            {
                isJianZhong = "1";
            }
            else
            {
                isJianZhong = "0";
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/qdForm/qdswjz", isJianZhong);
        }

        private void chkBarcode_CheckedChanged(object sender, EventArgs e)
        {
            string isBarcodeJianZhong = "";
            if (chkBarcode.Checked)
            {
                isBarcodeJianZhong = "1";
            }
            else
            {
                isBarcodeJianZhong = "0";
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/qdForm/qddybarcode", isBarcodeJianZhong);
        }
        private void chkNoBloodLabel_CheckedChanged(object sender, EventArgs e)
        {
            // This node is stored under PrinterSetting rather than qdForm, next to the printer
            // names read by the barcode print methods.
            string noBloodLabelPrint ="0";
            if (chkNoBloodLabel.Checked)
            {
                noBloodLabelPrint = "1";
            }
            else
            {
                noBloodLabelPrint = "0";
            }
            XmlControl xmlObj = new XmlControl();
            xmlObj.SetNodeValue("Config/PrinterSetting/noBloodLabelPrint", noBloodLabelPrint);
        }

        private void FrmCheck_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
