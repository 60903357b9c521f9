/*
 * Prints or previews five kinds of output for a registered customer: barcodes, the guide sheet,
 * address labels, name labels and self-selected barcodes. It also holds the button handlers for
 * preview mode, the keep-package toggle, group changes and saving customer info. Each print path
 * checks the configured printer, the customer code kept in txtUserCode.Tag and the registration id
 * regId. When isHaiShenHe is set, it also refuses group registrations that have not passed audit.
 * The label and guide-sheet paths turn a small cid/regid table into a DataSet through
 * Tj_Zyd_InfoBF and bind its tables to a FastReport template. The shared flags IsClickedBarCode
 * and IsClickedDirection let a barcode job hand over to a guide-sheet job, and a real print of a
 * guide sheet or label writes a time record with state 57.
 */
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Repository;
using FastReport;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 下载个体体检客户登记界面
    /// </summary>
    public partial class ClientAccessAgain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        #region 打印条形码
        /// <summary>
        /// 打印条形码
        /// </summary>
        private void PerViewOrPrintTXM(string strOption)
        {
            // IsClickedBarCode guards against re-entry: a call made while a barcode job is already
            // flagged returns without doing anything.
            if (IsClickedBarCode)
            {
                return;
            }
            IsClickedBarCode = true;
            // When a guide-sheet job is already flagged, this call stops right after setting the
            // barcode flag, before any printer or audit check.
            if (IsClickedDirection)
            {
                return;
            }

            string printName = GetPrintName_BarCode();

            // An empty printer name means no barcode printer is set. The flag is cleared first so
            // the user can try again after setting one.
            if (printName == "")
            {
                IsClickedBarCode = false;
                XtraMessageBox.Show("请去打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //只有审核通过才能打印
            if (isHaiShenHe)
            {
                // The audit check applies only to group registrations. Individual registrations
                // pass even when isHaiShenHe is on. regId is handed to the audit lookup as a
                // trimmed string.
                bool isGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(regId);
                if (isGroup)
                {
                    bool blnCheck = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                    if (!blnCheck)
                    {
                        // The flag is cleared before returning, so the guard at the top does not
                        // ignore later clicks.
                        IsClickedBarCode = false;
                        XtraMessageBox.Show("此客户未审核不能打印或预览！", "提示");
                        return;
                    }
                }
            }

            try
            {
                // An empty barcode box skips the fetch and only shows a message. The finally block
                // still runs, so the flag is reset and a flagged guide sheet still follows.
                if (txtBarCode.Text.Trim() != "")
                {
                    CheckUpBF.Tj_Barcode_InfoBF tj_Barcode_InfoBF = new CheckUpBF.Tj_Barcode_InfoBF();
                    DataTable dt = null;

                    string strBarCode = txtBarCode.Text.Trim();

                    // The data comes from one of three queries. When GetOptionalPrintBarCode is
                    // true, all barcode rows for a first print are fetched. Otherwise GetNoBlood
                    // picks the rows without blood samples, and the default is the reprint query.
                    if (GetOptionalPrintBarCode())
                    {
                        //第一次打印条码取数据方法
                        dt = tj_Barcode_InfoBF.GetBarcodeInfoAllByDataTable(strBarCode);
                    }
                    else
                    {
                        if (GetNoBlood())
                        {
                            //取不带血标本数据方法
                            dt = tj_Barcode_InfoBF.GetNOLisBarcodeInfoByDataTable(strBarCode);
                        }
                        else
                        {
                            //第二打印条码取数据方法
                            dt = tj_Barcode_InfoBF.GetBarcodeInfoByDataTable(strBarCode);
                        }
                    }

                    // Only the exact text "预览" selects preview; any other option string prints.
                    // The preview window gets the fetched table and reports back through
                    // frmBarCode_EvenSetSelectSource. Show is modeless, so this method carries on
                    // at once.
                    if (strOption == "预览")
                    {
                        FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                        frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                        frmBarCode.Show();
                    }
                    else
                    {
                        // Printing goes straight to the barcode printer checked above, with the
                        // table chosen by the rules above.
                        PrintBarcode(dt, printName);
                    }

                }
                else
                {
                    XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Errors from the fetch or the print are shown, not rethrown, so the finally block
                // always runs after them.
                XtraMessageBox.Show("条码打印错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // The guide sheet is chained here. If it was also requested, it is printed or
                // previewed with the same option once the barcode work ends, whether that work
                // succeeded or failed.
                IsClickedBarCode = false;
                //根据标识，打印指引单
                if (IsClickedDirection)
                {
                    AutoPrintDirection(strOption);
                }
            }


        }
        #endregion

        #region 打印指引单
        /// <summary>
        /// 打印指引单
        /// </summary>
        /// <param name="strOption"></param>
        private void AutoPrintDirection(string strOption)
        {
            // Without a customer code in txtUserCode.Tag, or with a regId of 0, nothing is
            // printed. IsClickedDirection is cleared on each of these early exits so the next
            // request is not blocked.
            if (txtUserCode.Tag == null)
            {
                IsClickedDirection = false;
                XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (regId == 0)
            {
                IsClickedDirection = false;
                XtraMessageBox.Show("没有客户登记号，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string print_Name = "";

            //只有审核通过才能打印
            if (isHaiShenHe)
            {
                // This is the same audit rule as for barcodes: only group registrations are
                // checked, and a failed check clears the flag and stops.
                bool isGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(regId);
                if (isGroup)
                {
                    bool blnCheck = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                    if (!blnCheck)
                    {
                        IsClickedDirection = false;
                        MessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }
            }

            // The guide-sheet printer is looked up only after the customer and audit checks have
            // passed.
            print_Name = GetPrintName_Direction();

            if (print_Name == "")
            {
                IsClickedDirection = false;
                XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            #region 使用链接打印
            // The report is created outside the try block so the catch can dispose it if building
            // or preparing fails.
            Report report = new Report();

            try
            {
                // The source is one row holding customer code, registration id and the signed-in
                // worker's real name. Tj_Zyd_InfoBF turns it into the Hospital, UserInfo and
                // Combination tables that the template binds by name.
                DataTable dtUser = new DataTable();
                dtUser.Columns.Add("cid", typeof(string));
                dtUser.Columns.Add("regid", typeof(string));
                dtUser.Columns.Add("workName", typeof(string));

                DataRow dr = dtUser.NewRow();
                dr["cid"] = txtUserCode.Tag.ToString().Trim();
                dr["regid"] = regId.ToString().Trim();
                dr["workName"] = jb_worker.Real_name;

                dtUser.Rows.Add(dr);

                CheckUpBF.Tj_Zyd_InfoBF tj_Zyd_InfoBF = new CheckUpBF.Tj_Zyd_InfoBF(dtUser, 1, GetEnglishShow());
                DataSet ds = tj_Zyd_InfoBF.CreateZYDDataTable();

                //获取FastReport打印的路径
                CheckUpBF.Bb_rpt_template_lstBF bb_rpt_template_lstBF = new CheckUpBF.Bb_rpt_template_lstBF();
                // The template path is looked up by template id 25. It is then appended directly
                // to the application start folder, with no separator added.
                string strUrl = bb_rpt_template_lstBF.GetRptUrl(25);
                strUrl = Application.StartupPath + strUrl;

                // The tables are registered before Load, and Prepare runs after both, so the
                // template finds its data sources under these three names.
                report.RegisterData(ds.Tables["Hospital"], "Hospital");
                report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                report.RegisterData(ds.Tables["Combination"], "Combination");
                report.Load(strUrl);

                report.Prepare();
                // With ShowDialog false, the print is sent without a printer dialog.
                // SavePrinterWithReport keeps the printer name assigned below.
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;


                if (print_Name != "")
                {
                    report.PrintSettings.Printer = print_Name;
                }
            }
            catch (Exception ex)
            {
                // If building the report fails, the message is shown, the report is disposed and
                // the method returns. The finally block clears the flag in every case.
                XtraMessageBox.Show("请检查打印机 |" + ex.Message);
                report.Dispose();
                return;
            }
            finally
            {
                IsClickedDirection = false;
            }

            // Preview shows the prepared report. The finally block disposes the report after Show
            // returns or fails.
            if (strOption == "预览")
            {
                try
                {
                    report.Show();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                    report.Dispose();
                }
            }
            else
            {
                // The print settings are applied again just before printing, with the same values
                // set after Prepare.
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;

                try
                {
                    // If Print throws, the catch returns after finally has disposed the report, so
                    // no time record is written for a failed print.
                    report.Print();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                    report.Dispose();
                }

                IsClickedDirection = false;

                //记录用户得到指引单时间
                tj_reg_TimeBE = new CheckUpBE.Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = regId;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string account_id = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref account_id, jb_worker.Worker_id);
            }
            #endregion
        }
        #endregion

        #region 打印地址
        /// <summary>
        /// 打印地址
        /// </summary>
        /// <param name="strOption"></param>
        private void PerViewOrPrintAddress(string strOption)
        {
            XmlControl xmlControl = new XmlControl();
            // For address labels, the printer is checked first, then the customer code and
            // registration id. The messages include strOption, so they read as print or preview.
            string PrintName = GetPrintName_Address();

            if (PrintName.Trim() == "")
            {
                XtraMessageBox.Show("请在打印设置界面设置地址标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (txtUserCode.Tag == null)
            {
                XtraMessageBox.Show("没有客户信息，无法" + strOption + "地址标签！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (regId == 0)
            {
                XtraMessageBox.Show("没有客户登记号，无法" + strOption + "标签！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Only cid and regid are needed here. CreateBQDataTable builds the Hospital and
            // UserInfo tables for the address-label template.
            DataTable dtUser = new DataTable();
            dtUser.Columns.Add("cid", typeof(string));
            dtUser.Columns.Add("regid", typeof(string));

            DataRow dr = dtUser.NewRow();
            dr["cid"] = txtUserCode.Tag.ToString().Trim();
            dr["regid"] = regId.ToString().Trim();

            dtUser.Rows.Add(dr);

            CheckUpBF.Tj_Zyd_InfoBF tj_Zyd_InfoBF = new CheckUpBF.Tj_Zyd_InfoBF(dtUser, 1, GetEnglishShow());

            DataSet ds = tj_Zyd_InfoBF.CreateBQDataTable();

            //获取FastReport打印的路径

            CheckUpBF.Bb_rpt_template_lstBF bb_rpt_template_lstBF = new CheckUpBF.Bb_rpt_template_lstBF();
            // The address template is looked up by template id 150, with the same start-folder
            // prefix as the guide sheet.
            string rptUrl = bb_rpt_template_lstBF.GetRptUrl(150);
            rptUrl = Application.StartupPath + rptUrl;

            // No try block surrounds this report, so an exception from Load, Prepare, Show or
            // Print goes to the caller.
            Report report = new Report();
            report.RegisterData(ds.Tables["Hospital"], "Hospital");
            report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
            report.Load(rptUrl);
            report.Prepare();
            // The label printer is set for both preview and print, so a print started from the
            // preview window goes to it too.
            report.PrintSettings.Printer = PrintName;

            if (strOption == "预览")
            {
                // Show returns before Dispose runs, so the report is released after the preview
                // call.
                report.Show();
                report.Dispose();
            }
            else
            {
                // As with the guide sheet, the label prints without a dialog, and then a state 57
                // time record is written.
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                report.Print();
                report.Dispose();

                //记录姓名标签打印的时间
                tj_reg_TimeBE = new CheckUpBE.Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = regId;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string account_id = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref account_id, jb_worker.Worker_id);

            }
        }
        #endregion

        #region 打印姓名
        /// <summary>
        /// 打印姓名
        /// </summary>
        /// <param name="strOption"></param>
        private void PerViewOrPrintName(string strOption)
        {
            XmlControl xmlControl = new XmlControl();
            string PrintName = GetPrintName_Names();
            // GetPrintNum_Names gives the number of copies, and each copy becomes one identical
            // row. For example, PrintNum 3 gives three rows for the template, while 0 or a
            // negative number leaves the table empty.
            int PrintNum = GetPrintNum_Names();

            if (PrintName.Trim() == "")
            {
                XtraMessageBox.Show("请在打印设置界面设置姓名标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (txtUserCode.Tag == null)
            {
                XtraMessageBox.Show("没有客户信息，无法" + strOption + "标签！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (regId == 0)
            {
                XtraMessageBox.Show("没有客户登记号，无法" + strOption + "标签！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataTable dtUser = new DataTable();
            dtUser.Columns.Add("cid", typeof(string));
            dtUser.Columns.Add("regid", typeof(string));

            for (int i = 0; i < PrintNum; i++)
            {
                DataRow dr = dtUser.NewRow();
                dr["cid"] = txtUserCode.Tag.ToString().Trim();
                dr["regid"] = regId.ToString().Trim();

                dtUser.Rows.Add(dr);
            }

            CheckUpBF.Tj_Zyd_InfoBF tj_Zyd_InfoBF = new CheckUpBF.Tj_Zyd_InfoBF(dtUser, 1, GetEnglishShow());
            // CreateNameBQDataTable builds the name-label tables from the repeated rows. The
            // template comes from template id 153.
            DataSet ds = tj_Zyd_InfoBF.CreateNameBQDataTable();

            //获取FastReport打印的路径

            CheckUpBF.Bb_rpt_template_lstBF bb_rpt_template_lstBF = new CheckUpBF.Bb_rpt_template_lstBF();
            string rptUrl = bb_rpt_template_lstBF.GetRptUrl(153);
            rptUrl = Application.StartupPath + rptUrl;

            Report report = new Report();
            report.RegisterData(ds.Tables["Hospital"], "Hospital");
            report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
            report.Load(rptUrl);
            report.Prepare();
            report.PrintSettings.Printer = PrintName;

            if (strOption == "预览")
            {
                report.Show();
                report.Dispose();
            }
            else
            {
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                report.Print();
                report.Dispose();

                //记录姓名标签打印的时间
                tj_reg_TimeBE = new CheckUpBE.Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = regId;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string account_id = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref account_id, jb_worker.Worker_id);
            }
        }
        #endregion

        #region 打印自选条形码
        /// <summary>
        /// 打印自选条形码
        /// </summary>
        private void PerViewOrPrintTXM_MySelect(string strOption)
        {
            // Self-selected barcodes use the same printer and audit checks as PerViewOrPrintTXM.
            // This path neither sets the barcode flag nor starts a guide sheet.
            string printName = GetPrintName_BarCode();

            if (printName == "")
            {
                IsClickedBarCode = false;
                XtraMessageBox.Show("请去打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //只有审核通过才能打印
            if (isHaiShenHe)
            {
                bool isGroup = new CheckUpBF.AccountBF().IsGroupRegByRegId(regId);
                if (isGroup)
                {
                    bool blnCheck = new CheckUpBF.upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                    if (!blnCheck)
                    {
                        XtraMessageBox.Show("此客户未审核不能打印或预览！", "提示");
                        return;
                    }
                }
            }

            try
            {
                if (txtBarCode.Text.Trim() != "")
                {
                    CheckUpBF.Tj_Barcode_InfoBF tj_Barcode_InfoBF = new CheckUpBF.Tj_Barcode_InfoBF();
                    // This path always fetches the full barcode set, ignoring the first-print and
                    // no-blood options.
                    DataTable dt = tj_Barcode_InfoBF.GetBarcodeInfoAllByDataTable(txtBarCode.Text.Trim());

                    // Preview and print behave as for ordinary barcodes: a modeless preview
                    // window, or a direct print to the barcode printer.
                    if (strOption == "预览")
                    {
                        FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                        frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                        frmBarCode.Show();
                    }
                    else
                    {
                        PrintBarcode(dt, printName);
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                // Errors are shown with their own prefix. The empty finally block leaves both
                // flags as they were.
                XtraMessageBox.Show("自选条码打印错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {

            }


        }
        #endregion

        #region winBtnUI_Print_ButtonChecked
        /// <summary>
        /// winBtnUI_Print_ButtonChecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winUIBtnPanel_ButtonChecked(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The handler works on the trimmed caption of the button that was checked. Checking 预览
            // renames the five print buttons to their preview captions. The unchecked handler
            // looks them up by those preview captions, so the two handlers must stay in step.
            switch (e.Button.Properties.Caption.Trim())
            {
                case "预览": //预览
                    {
                        winUIBtnPanel.Buttons["打印指引单"].Properties.Caption = "预览指引单";
                        winUIBtnPanel.Buttons["打印条形码"].Properties.Caption = "预览条形码";
                        winUIBtnPanel.Buttons["打印地址标签"].Properties.Caption = "预览地址标签";
                        winUIBtnPanel.Buttons["打印姓名标签"].Properties.Caption = "预览姓名标签";
                        winUIBtnPanel.Buttons["打印自选条码"].Properties.Caption = "预览自选条码";
                        // The image change runs on a background thread that marshals back to the
                        // UI thread. IsBackground stops it from keeping the process alive.
                        this.ThreadObj_Check = new System.Threading.Thread(() =>
                        {
                            SetCheckedImage();
                        });

                        this.ThreadObj_Check.IsBackground = true;
                        this.ThreadObj_Check.Start();
                        break;
                    }
                case "保留套餐": //保留套餐
                    {
                        // Checking 保留套餐 sets isSaveMealItem to true and shows the checked image,
                        // again from a background thread.
                        this.ThreadObjSaveMeal_Check = new System.Threading.Thread(() =>
                        {
                            SetCheckedImage_SaveMeal();
                        });

                        this.ThreadObjSaveMeal_Check.IsBackground = true;
                        this.ThreadObjSaveMeal_Check.Start();
                        break;
                    }
            }
        }
        #endregion

        #region 模拟checked操作，装载图片-SetCheckedImage()
        /// <summary>
        /// 模拟checked操作，装载图片
        /// </summary>
        private void SetCheckedImage()
        {
            // Invoke runs the delegate on the UI thread and blocks this worker until it finishes.
            // After that, the thread stored in ThreadObj_Check, normally the one running this
            // code, is aborted.
            this.Invoke(new EventHandler(delegate
            {
                winUIBtnPanel.Buttons["预览"].Properties.ImageOptions.Image = CheckUpManagerFifthly.Properties.Resources.apply_32x322;
            }));
            if (ThreadObj_Check != null)
            {
                ThreadObj_Check.Abort();
            }
        }
        #endregion

        #region 模拟checked操作，套餐-SetCheckedImage_SaveMeal()
        /// <summary>
        /// 模拟checked操作，套餐
        /// </summary>
        private void SetCheckedImage_SaveMeal()
        {
            this.Invoke(new EventHandler(delegate
            {
                // The keep-package flag is set on the UI thread together with the image change, so
                // both change at once.
                isSaveMealItem = true;

                winUIBtnPanel.Buttons["保留套餐"].Properties.ImageOptions.Image = CheckUpManagerFifthly.Properties.Resources.apply_32x322;
            }));
            if (ThreadObjSaveMeal_Check != null)
            {
                ThreadObjSaveMeal_Check.Abort();
            }
        }
        #endregion

        #region winBtnUI_Print_ButtonUnchecked
        /// <summary>
        /// winBtnUI_Print_ButtonUnchecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winUIBtnPanel_ButtonUnchecked(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Unchecking reverses the checked handler: preview captions go back to print captions,
            // and the images are restored on background threads.
            switch (e.Button.Properties.Caption.Trim())
            {
                case "预览": //预览
                    {
                        winUIBtnPanel.Buttons["预览指引单"].Properties.Caption = "打印指引单";
                        winUIBtnPanel.Buttons["预览条形码"].Properties.Caption = "打印条形码";
                        winUIBtnPanel.Buttons["预览地址标签"].Properties.Caption = "打印地址标签";
                        winUIBtnPanel.Buttons["预览姓名标签"].Properties.Caption = "打印姓名标签";
                        winUIBtnPanel.Buttons["预览自选条码"].Properties.Caption = "打印自选条码";

                        this.ThreadObj_UnCheck = new System.Threading.Thread(() =>
                        {
                            SetUnCheckedImage();
                        });
                        this.ThreadObj_UnCheck.IsBackground = true;
                        this.ThreadObj_UnCheck.Start();
                        break;
                    }
                case "保留套餐": //保留套餐
                    {
                        this.ThreadObjSaveMeal_UnCheck = new System.Threading.Thread(() =>
                        {
                            SetUnCheckedImage_SaveMeal();
                        });
                        this.ThreadObjSaveMeal_UnCheck.IsBackground = true;
                        this.ThreadObjSaveMeal_UnCheck.Start();
                        break;
                    }
            }
        }
        #endregion

        #region 模拟unchecked操作，装载图片-SetUnCheckedImage()
        /// <summary>
        /// 模拟unchecked操作，装载图片
        /// </summary>
        private void SetUnCheckedImage()
        {
            this.Invoke(new EventHandler(delegate
            {
                // The unchecked image is restored on the UI thread, and then the stored unchecked
                // thread is aborted.
                winUIBtnPanel.Buttons["预览"].Properties.ImageOptions.Image = CheckUpManagerFifthly.Properties.Resources.apply_32x324;
            }));
            if (ThreadObj_UnCheck != null)
            {
                ThreadObj_UnCheck.Abort();
            }
        }
        #endregion

        #region 模拟unchecked操作，套餐-SetUnCheckedImage_SaveMeal()
        /// <summary>
        /// 模拟unchecked操作，套餐
        /// </summary>
        private void SetUnCheckedImage_SaveMeal()
        {
            this.Invoke(new EventHandler(delegate
            {
                // The keep-package flag is cleared on the UI thread together with the image
                // change.
                isSaveMealItem = false;
                winUIBtnPanel.Buttons["保留套餐"].Properties.ImageOptions.Image = CheckUpManagerFifthly.Properties.Resources.apply_32x324;
            }));
            if (ThreadObjSaveMeal_UnCheck != null)
            {
                ThreadObjSaveMeal_UnCheck.Abort();
            }
        }
        #endregion

        #region 选择预先定义的套餐
        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectMeal_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the button-click handler, passing this form as sender and null
            // event args.
            this.btnSelectMeal_ButtonClick(this, null);
        }
        #endregion

        #region

        /// <summary>
        /// 更改套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ClientAccess_SelectGroup ca = new ClientAccess_SelectGroup();
            // IsSelectGroup is reset before the modal dialog opens. Batches are loaded only if it
            // is true after the dialog closes, and the group id is read from btnEditGroup.Tag.
            IsSelectGroup = false;
            ca.IsCanSelectFather = true;
            ca.ShowDialog(this);
            if (IsSelectGroup == true)
            {
                int group_id = StaticTool.ToInt(btnEditGroup.Tag);
                // A group id of 7303 clears the batch list and returns without any query.
                if (group_id == 7303)
                {
                    lueGrouPici.Properties.DataSource = null;
                    return;
                }
                try
                {
                    CheckUpBF.Tt_gr_batchBF tt_gr_batchBF = new CheckUpBF.Tt_gr_batchBF();
                    DataTable dt = tt_gr_batchBF.GetTT_BatchByGroup_id(group_id);
                    // When the group has no batches of its own, the parent group's batches are
                    // used. The list shows GRBATCH, returns GR_BATCH_ID and starts with no
                    // selection.
                    if (dt.Rows.Count == 0)
                    {
                        dt = new CheckUpBF.Tt_gr_batchBF().GetFatherBatchByGroupID(group_id);
                    }
                    lueGrouPici.Properties.DataSource = dt;
                    lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                    lueGrouPici.EditValue = null;
                }
                catch { }
            }
        }
        #endregion

        #region
        /// <summary>
        /// Double-clicking the group editor runs the same handler as its button, with null event
        /// args.
        /// </summary>
        private void btnEditGroup_DoubleClick(object sender, EventArgs e)
        {
            this.btnEditGroup_ButtonClick(this, null);
        }
        #endregion

        #region 保存客户信息--winUIBtnPan_SaveBaseInfo_ButtonClick
        /// <summary>
        /// 保存客户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winUIBtnPan_SaveBaseInfo_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // A successful save enables both buttons of the extended-info panel; either way the
            // user is told the result.
            bool IsSaveSuccess = OtherSaveCustInfo();

            if (IsSaveSuccess)
            {
                this.winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = true;
                this.winUIBtnPan_SaveExtendInfo.Buttons[1].Properties.Enabled = true;
                XtraMessageBox.Show("客户信息保存成功", "提示");
            }
            else
            {
                XtraMessageBox.Show("客户信息保存失败", "提示");
            }
        }
        #endregion
    }
}
