/*
 * Previews or prints the guide sheet and the barcode labels for the current registration through
 * FastReport templates. The IsClickedDirection flag stops the guide routine from being re-entered,
 * and IsClickedBarCode marks a barcode job; these two flags decide whether the guide waits for the
 * barcodes or the barcodes follow the guide. When isHaiShenHe is set, both routines refuse group
 * registrations that have not passed the audit check. Reports get their template path relative to
 * the startup folder and print silently to a named printer. A real guide print also inserts a time
 * record for the registration.
 */
using System;
using System.Data;
using CheckUpBF;
using FastReport;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBE;

namespace CheckUpManager5
{
    partial class ClientAccessAgain_ZYB
    {
        /// <summary>
        /// 预览/打印职业病检查表
        /// </summary>
        /// <param name="strOption">预览/打印</param>
        private void PerViewOrPrintZYD(string strOption)
        {


            // IsClickedDirection blocks re-entry from repeated clicks. Every early return after the
            // barcode check must clear it, or guide printing stays locked until the form is reopened.
            if (IsClickedDirection) return;
            IsClickedDirection = true;
            // This return leaves IsClickedDirection set to true on purpose: the running barcode
            // job's finally block sees it and then prints the guide (AutoPrintDirection).
            if (IsClickedBarCode)
            {
                return;
            }
            // A client and a saved registration id are both required; each failed check releases
            // the flag before returning.
            if (txtUserCode.Tag == null)
            {
                IsClickedDirection = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (regId == 0)
            {
                IsClickedDirection = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("没有客户登记号，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The audit check applies only to group registrations; other registrations skip it.
            if (isHaiShenHe)
            {
                bool isGroupeID = new AccountBF().IsGroupRegByRegId(regId);
                if (isGroupeID)
                {
                    bool iscust = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                    if (!iscust)
                    {
                        IsClickedDirection = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("此客户未审核不能打印或预览！", "提示");
                        return;
                    }

                }
            }
            // An empty guide printer name stops both preview and print.
            string printDirectionName = GetPrintName_Direction();
            if (printDirectionName == string.Empty)
            {
                IsClickedDirection = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Report reDirection = new Report();
            try
            {
                // A single row with client id, registration id and worker name is handed to
                // Tj_Zyd_InfoBF. Its DataSet's Hospital, UserInfo and Combination tables are
                // registered under those same names before the template loads.
                DataTable dt = new DataTable();
                dt.Columns.Add("cid", typeof(string));
                dt.Columns.Add("regid", typeof(string));
                dt.Columns.Add("workName", typeof(string));
                DataRow dtr = dt.NewRow();
                dtr["cid"] = this.txtUserCode.Tag.ToString().Trim();
                dtr["regid"] = regId.ToString().Trim();
                dtr["workName"] = jb_worker.Real_name;
                dt.Rows.Add(dtr);
                CheckUpBF.Tj_Zyd_InfoBF tjZydInfoBF = new CheckUpBF.Tj_Zyd_InfoBF(dt, 1, GetEnglishShow());//@1:是体检者
                DataSet ds = tjZydInfoBF.CreateZYDDataTable();
                //先拿出RPT文件的地址
                string strRptUrl = new Bb_rpt_template_lstBF().GetRptUrl(25);
                strRptUrl = Application.StartupPath + strRptUrl;
                reDirection.RegisterData(ds.Tables["Hospital"], "Hospital");
                reDirection.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                reDirection.RegisterData(ds.Tables["Combination"], "Combination");
                reDirection.Load(strRptUrl);
                reDirection.Prepare();
                // Storing the printer with the report and turning off the dialog makes Print go
                // straight to the configured printer.
                reDirection.PrintSettings.SavePrinterWithReport = true;
                reDirection.PrintSettings.ShowDialog = false;
                reDirection.PrintSettings.Printer = printDirectionName;
            }
            catch (Exception ex)
            {
                // A failure while building the report releases the flag and disposes the report,
                // so the user can retry.
                IsClickedDirection = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机 |" + ex.Message);
                reDirection.Dispose();
                return;
            }
            if (strOption == "预览")
            {
                try
                {
                    // The finally block releases the flag and disposes the report whether or not
                    // Show throws.
                    reDirection.Show();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                    reDirection.Dispose();
                }
            }
            else
            {
                reDirection.PrintSettings.SavePrinterWithReport = true;
                reDirection.PrintSettings.ShowDialog = false;
                try
                {
                    reDirection.Print();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                   
                    reDirection.Dispose();
                }
                // Only reached after Print succeeds, because a print exception returns first, so
                // the time record with state 57 is written only for a completed print.
                IsClickedDirection = false;
                tj_reg_TimeBE = new CheckUpBE.Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = regId;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string result = ""; //如果没有值
                // The result string is passed by ref but not read afterwards.
                this.tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref result, jb_worker.Worker_id);
            }
            // On entry IsClickedBarCode was false, since a set flag returns earlier. This runs the
            // barcode job with the same option only if the flag has become set by the time the
            // guide is done.
            if (IsClickedBarCode)
            {
                AutoPrintBarCode(strOption);
            }
        }

        /// <summary>
        /// 自动打印条形码
        /// </summary>
        /// <param name="strOption"></param>
        private void AutoPrintBarCode(string strOption)
        {
            // IsClickedBarCode is cleared on every exit: the early returns clear it directly and
            // the rest clear it in finally.
            string printBarcodeName = GetPrintName_BarCode();
            if (printBarcodeName == string.Empty)
            {
                IsClickedBarCode = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (isHaiShenHe)
            {
                bool isGroupeID = new AccountBF().IsGroupRegByRegId(regId);
                if (isGroupeID)
                {
                    bool iscust = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                    if (!iscust)
                    {
                        IsClickedBarCode = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }

                }
            }
            try
            {
                if (txtBarCode.Text.Trim() != "")
                {
                    CheckUpBF.Tj_Barcode_InfoBF tjBarcodeF = new CheckUpBF.Tj_Barcode_InfoBF();
                    DataTable dt = null;
                    // GetNoBlood switches to GetNOLisBarcodeInfoByDataTable instead of
                    // GetBarcodeInfoByDataTable for the same barcode.
                    if (GetNoBlood())
                    {
                        dt = tjBarcodeF.GetNOLisBarcodeInfoByDataTable(txtBarCode.Text.Trim());
                    }
                    else
                    {
                        dt = tjBarcodeF.GetBarcodeInfoByDataTable(txtBarCode.Text.Trim());
                    }
                    if (strOption == "预览")
                    {
                        // Preview opens a modeless barcode window; its event later prints
                        // whichever rows are chosen there.
                        FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                        frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                        frmBarCode.Show();
                    }
                    else
                    {
                        PrintBarcode(dt, printBarcodeName);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("条码打印错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                IsClickedBarCode = false;
            }
        }

        /// <summary>
        /// Re-reads the barcode printer name at the moment of printing rather than reusing the
        /// earlier value.
        /// </summary>
        private void frmBarCode_EvenSetSelectSource(DataTable tb)
        {
            PrintBarcode(tb, GetPrintName_BarCode());
        }

        /// <summary>
        /// 进行条形码打印
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="printBarcodeName"></param>
        private void PrintBarcode(DataTable dataSource, string printBarcodeName)
        {
            XmlControl xml = new XmlControl();

            string printName = "";
            // A blank printer name falls back to the txmPrinterName config node; if that is blank
            // too, a message is shown and nothing prints.
            if (printBarcodeName.Trim().Equals(""))
            {
                printName = new XmlControl().GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (printName.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请在打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                printName = printBarcodeName;
            }
            string filePath = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(160);
            filePath = Application.StartupPath + filePath;
            Report reBarcode = new Report();
            // Load and Prepare run outside the try, so their exceptions reach the caller; from
            // AutoPrintBarCode they land in its catch.
            reBarcode.RegisterData(dataSource, "Barcode");
            reBarcode.Load(@filePath);
            reBarcode.Prepare();
            reBarcode.PrintSettings.Printer = printName;
            reBarcode.PrintSettings.SavePrinterWithReport = true;
            reBarcode.PrintSettings.ShowDialog = false;
            try
            {
                reBarcode.Print();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                return;
            }
            finally
            {
                // The report is disposed after Print whether it succeeds or throws.
                reBarcode.Dispose();
            }
        }
    }
}
