/*
 * Previews or prints a registered client's guidance sheet, address label, name label and
 * self-selected barcodes, and handles the toggle buttons and group picker on the client access
 * form. Each report method checks that a client (txtUserCode.Tag), a registration id (regId) and a
 * printer name are present. It then builds a small cid/regid/workName table, has Tj_Zyd_InfoBF
 * turn it into a DataSet, and registers that DataSet's tables with a FastReport report. The report
 * template is found by its template code and loaded from under the startup path. A real print,
 * unlike a preview, inserts a Tj_reg_timeBE record with check state 57 for the registration. The
 * "预览" toggle swaps the print buttons' captions between print and preview wording, and background
 * threads marshal image changes back to the UI thread through Invoke.
 */
using System;
using CommonAccess;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using System.Data;
using CheckUpManagerFifthly.Properties;
using System.Management;
using SignHelper;
using DevExpress.XtraBars.Docking2010;
using Websharp.Data;
using DevExpress.XtraGrid.Columns;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain : DevExpress.XtraEditors.XtraForm
    {


        #region 自定义事件
        /// <summary>
        /// IsClickedDirection is true while this method runs, and every exit path sets it back to
        /// false. An strOption of "预览" opens a preview; any other value prints directly to the
        /// configured guidance-sheet printer.
        /// </summary>
        private void AutoPrintDirection(string strOption)
        {
            IsClickedDirection = true;

            if (txtUserCode.Tag == null)
            {
                IsClickedDirection = false;

                XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
              
                return;
            }

            if (regId == 0)
            {
                IsClickedDirection = false;

                XtraMessageBox.Show("没有客户登记号，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // When isHaiShenHe is set, only group registrations must pass the audit check; a
            // registration that IsGroupRegByRegId reports as non-group skips the second query and
            // goes on to print.
            if (isHaiShenHe)
            {
                //单位体检需要审核后才能查看或打印指引单
                bool result1 = new AccountBF().IsGroupRegByRegId(regId);
                if (result1)
                {
                    bool result2 = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                    if (!result2)
                    {
                        IsClickedDirection = false;
                        MessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }
            }

            // The comparison is exact, so only an empty name stops here; the address and name
            // label methods trim first, so a whitespace-only name also stops there.
            string printFlag = GetPrintName_Direction();
            if (printFlag == "")
            {
                IsClickedDirection = false;

                XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // The report is created outside the try so that the catch block can dispose it when
            // loading or preparing fails.
            FastReport.Report report = new FastReport.Report();

            try
            {
                // A single row identifies the client, the registration and the operator;
                // Tj_Zyd_InfoBF expands it into the Hospital, UserInfo and Combination tables used
                // below.
                DataTable dt = new DataTable();    
                dt.Columns.Add("cid", typeof(string));    
                dt.Columns.Add("regid", typeof(string));
                dt.Columns.Add("workName", typeof(string));
                DataRow dr = dt.NewRow();
                dr["cid"] = txtUserCode.Tag.ToString().Trim();
                dr["regid"] = regId.ToString().Trim();
                dr["workName"] = jb_worker.Real_name;
                dt.Rows.Add(dr);

                Tj_Zyd_InfoBF zydbll = new Tj_Zyd_InfoBF(dt, 1, GetEnglishShow());
                DataSet ds = zydbll.CreateZYDDataTable();
                string rptUrl = "";   
                rptUrl = new Bb_rpt_template_lstBF().GetRptUrl(25);    // 25 为指引单的代码.
                // The stored template path is joined to Application.StartupPath by plain
                // concatenation, and StartupPath has no trailing separator, so the stored path
                // must begin with one.
                rptUrl = Application.StartupPath + rptUrl;
                report.RegisterData(ds.Tables["Hospital"], "Hospital");
                report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                report.RegisterData(ds.Tables["Combination"], "Combination");
                report.Load(rptUrl);
                // Prepare builds the pages inside the try, so a bad template, missing data or a
                // printer error is reported here before anything is shown or printed.
                report.Prepare();
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                report.PrintSettings.Printer = printFlag;
            }
            catch (Exception ex)
            {
                // On failure the report is disposed and the method returns, so nothing is shown,
                // printed or recorded.
                XtraMessageBox.Show("请检查打印机 |"+ex.Message);
                report.Dispose();
                return;

            }
            finally
            {

                // This finally also runs on success, so the flag is already false before the
                // preview or print below starts.
                IsClickedDirection = false;
            }

            // Both branches dispose the report in their finally blocks, so the report cannot be
            // used after this if/else.
            if (strOption == "预览")
            {
                try
                {
                    report.Show();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("请检查打印机设置|"+ex.Message);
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
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                try
                {
                    report.Print();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("请检查打印机设置|" + ex.Message);
                    // Returning from a failed print skips the state-57 record below, so a time
                    // record exists only for prints that did not throw.
                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                    report.Dispose();
                }
                IsClickedDirection = false;
                // The error text returned through errodInfo is not inspected, so a failed insert
                // goes unreported to the user.
                tj_reg_TimeBE = new Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = regId;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;

                string errodInfo="";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref errodInfo, jb_worker.Worker_id);
            }

        }

        /// <summary>
        /// Checks run in a different order from the guidance sheet: printer first, then client,
        /// then registration. There is no try/catch, so an exception from data building, loading or
        /// printing propagates to the caller.
        /// </summary>
        private void PerViewOrPrintAddress(string strOption)
        {
            XmlControl xml = new XmlControl();
            string printFlag = GetPrintName_Address();
            if (printFlag.Trim() == "")
            {
                XtraMessageBox.Show("请在打印设置界面设置地址标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txtUserCode.Tag == null)
            {
                XtraMessageBox.Show(string.Format("没有客户信息，无法{0}地址标签！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (regId == 0)
            {
                XtraMessageBox.Show(string.Format("没有客户登记号，无法{0}标签！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("cid", typeof(string));
            dt.Columns.Add("regid", typeof(string));
            dt.Columns.Add("workName", typeof(string));
            DataRow dr = dt.NewRow();
            dr["cid"] = txtUserCode.Tag.ToString().Trim();
            dr["regid"] = regId.ToString().Trim();
            dr["workName"] = jb_worker.Real_name;
            dt.Rows.Add(dr);
            Tj_Zyd_InfoBF bll = new Tj_Zyd_InfoBF(dt, 1, GetEnglishShow());
            // CreateBQDataTable supplies only the Hospital and UserInfo tables, and only those two
            // are registered for the label template.
            DataSet ds = bll.CreateBQDataTable();

            string rptUrl = "";
           
            rptUrl = new Bb_rpt_template_lstBF().GetRptUrl(150); //150地址标签
            
            rptUrl = Application.StartupPath + rptUrl;

            FastReport.Report report = new FastReport.Report();
            report.RegisterData(ds.Tables["Hospital"], "Hospital");
            report.RegisterData(ds.Tables["UserInfo"], "UserInfo");

            report.Load(rptUrl);
            report.Prepare();
            report.PrintSettings.Printer = printFlag;

            if (strOption == "预览")
            {
                // Show is followed directly by Dispose, so the preview must finish with the report
                // before Show returns for this order to work.
                report.Show();
                report.Dispose();
            }
            else
            {
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                // The state-57 time record is inserted only after Print returns; if Print throws,
                // the record is skipped and the report is not disposed.
                report.Print();
                report.Dispose();
                tj_reg_TimeBE = new Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = regId;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;

                string errodInfo = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref errodInfo, jb_worker.Worker_id);
            }
        }

        /// <summary>
        /// Same flow as the address label but with its own printer setting and template, and with
        /// one data row per requested copy.
        /// </summary>
        private void PerViewOrPrintName(string strOption)
        {
            XmlControl xml = new XmlControl();
            string printFlag = GetPrintName_Names();
            // The copy count is read before the printer check but is used only to size the row
            // loop below.
            int numA = GetPrintNum_Names();
            if (printFlag.Trim() == "")
            {
                XtraMessageBox.Show("请在打印设置界面设置姓名标签打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txtUserCode.Tag == null)
            {
                XtraMessageBox.Show(string.Format("没有客户信息，无法{0}标签！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (regId == 0)
            {
                XtraMessageBox.Show(string.Format("没有客户登记号，无法{0}标签！", strOption), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("cid", typeof(string));
            dt.Columns.Add("regid", typeof(string));
            dt.Columns.Add("workName", typeof(string));
            // One identical row is added per copy, so a count of 3 gives three rows and presumably
            // three labels. A count of 0 or less leaves the table empty.
            for (int i = 0; i < numA; i++)
            {
                DataRow dr = dt.NewRow();
                dr["cid"] = txtUserCode.Tag.ToString().Trim();
                dr["regid"] = regId.ToString().Trim();
                dr["workName"] = jb_worker.Real_name;
                dt.Rows.Add(dr);
            }

            Tj_Zyd_InfoBF bll = new Tj_Zyd_InfoBF(dt, 1, GetEnglishShow());
            DataSet ds = bll.CreateNameBQDataTable();
           
            string rptUrl = "";
          
            rptUrl = new Bb_rpt_template_lstBF().GetRptUrl(153);
           
            rptUrl = Application.StartupPath + rptUrl;
           
            FastReport.Report report = new FastReport.Report();
            
            report.RegisterData(ds.Tables["Hospital"], "Hospital");
            report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
            
            report.Load(rptUrl);
            report.Prepare();
            
            report.PrintSettings.Printer = printFlag;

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
                tj_reg_TimeBE = new Tj_reg_timeBE();
                tj_reg_TimeBE.Reg_id = regId;
                tj_reg_TimeBE.Check_state_id = 57;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;

                string errodInfo = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref errodInfo, jb_worker.Worker_id);
            }
        }

        /// <summary>
        /// Unlike the other report methods, this one does not check txtUserCode.Tag or regId before
        /// running the audit check. IsClickedBarCode is cleared only in the missing-printer branch.
        /// </summary>
        private void PerViewOrPrintTXM_MySelect(string strOption)
        {
            string printFlag = GetPrintName_BarCode();
            if (printFlag == "")
            {
                IsClickedBarCode = false;

                XtraMessageBox.Show("请去打印设置界面设置条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                if (isHaiShenHe)
                {
                    //单位体检需要审核后才能查看或打印
                    bool result1 = new AccountBF().IsGroupRegByRegId(regId);
                    if (result1)
                    {
                        bool result2 = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                        if (!result2)
                        {
                            XtraMessageBox.Show("此客户未审核不能打印或预览！", "提示");
                            return;
                        }
                    }
                }
                try
                {
                    // The barcodes come from the text typed in txtBarCode, trimmed, and not from
                    // the current registration.
                    if (txtBarCode.Text.Trim() != "")
                    {
                        Tj_Barcode_InfoBF infoBF = new Tj_Barcode_InfoBF();
                        DataTable dt = infoBF.GetBarcodeInfoAllByDataTable(txtBarCode.Text.Trim());
                        if (strOption == "预览")
                        {
                            // The preview form is shown non-modally with its selection event wired
                            // to frmBarCode_EvenSetSelectSource, so this method returns while that
                            // form stays open.
                            FrmShowBarcode frmBarCode = new FrmShowBarcode(dt);
                            frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                            frmBarCode.Show();
                        }
                        else
                        {
                            // Printing goes through PrintBarcode with the configured printer name;
                            // no time record is written for barcodes.
                            PrintBarcode(dt, printFlag);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the barcode lookup, the preview form or PrintBarcode are all
                    // caught and shown here.
                    XtraMessageBox.Show("自选条码打印错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                   
                }
            }
        }

        /// <summary>
        /// 根据按钮选择调用对应的打印方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void winUIBtnPanel_ButtonChecked(object sender, ButtonEventArgs e)
        {
            // The button's trimmed caption selects the action, so renaming a caption in the
            // designer changes which case runs.
            switch (e.Button.Properties.Caption.Trim())
            {
                case "预览":
                    // The buttons are looked up by their current captions. ButtonUnchecked looks
                    // them up by the preview captions set here, so the two handlers must keep
                    // exactly the same strings.
                    winUIBtnPanel.Buttons["打印指引单"].Properties.Caption = "预览指引单";
                    winUIBtnPanel.Buttons["打印条形码"].Properties.Caption = "预览条形码";
                    winUIBtnPanel.Buttons["打印地址标签"].Properties.Caption = "预览地址标签";
                    winUIBtnPanel.Buttons["打印姓名标签"].Properties.Caption = "预览姓名标签";
                    winUIBtnPanel.Buttons["打印自选条码"].Properties.Caption = "预览自选条码";
                    // A background thread only forwards the image change to the UI thread. Because
                    // IsBackground is true, a thread that is still blocked in Invoke will not keep
                    // the process alive.
                    ThreadObj_Check = new System.Threading.Thread(() =>
                      {
                          SetCheckedImage();
                      });
                    ThreadObj_Check.IsBackground = true;
                    ThreadObj_Check.Start();
                    break;
                case "保留套餐":
                    ThreadObjSaveMeal_Check = new System.Threading.Thread(() =>
                       {
                           SetCheckedImage_SaveMeal();
                       });
                    ThreadObjSaveMeal_Check.IsBackground = true;
                    ThreadObjSaveMeal_Check.Start();
                    break;
                default:
                    break;
            }

        }

        private void SetCheckedImage()
        {
            // Invoke blocks this worker until the UI thread has swapped the image. The worker then
            // aborts the thread stored in ThreadObj_Check.
            this.Invoke(new EventHandler(delegate
            {
                winUIBtnPanel.Buttons["预览"].Properties.ImageOptions.Image = Resources.apply_32x322;
            }));
            if (ThreadObj_Check != null)
            {
                ThreadObj_Check.Abort();
            }
        }

        private void SetCheckedImage_SaveMeal()
        {
            this.Invoke(new EventHandler(delegate
            {
                // The flag is changed inside the Invoke delegate, so it is written on the UI
                // thread together with the image.
                isSaveMealItem = true;
                winUIBtnPanel.Buttons["保留套餐"].Properties.ImageOptions.Image = Resources.apply_32x322;
            }));
            if (ThreadObjSaveMeal_Check != null)
            {
                ThreadObjSaveMeal_Check.Abort();
            }
        }

        /// <summary>
        /// Reverses ButtonChecked: the print captions come back and the unchecked image is applied.
        /// </summary>
        private void winUIBtnPanel_ButtonUnchecked(object sender, ButtonEventArgs e)
        {
            switch (e.Button.Properties.Caption.Trim())
            {
                case "预览":
                    // These lookups use the preview captions, so they find the buttons only after
                    // ButtonChecked has renamed them.
                    winUIBtnPanel.Buttons["预览指引单"].Properties.Caption = "打印指引单";
                    winUIBtnPanel.Buttons["预览条形码"].Properties.Caption = "打印条形码";
                    winUIBtnPanel.Buttons["预览地址标签"].Properties.Caption = "打印地址标签";
                    winUIBtnPanel.Buttons["预览姓名标签"].Properties.Caption = "打印姓名标签";
                    winUIBtnPanel.Buttons["预览自选条码"].Properties.Caption = "打印自选条码";
                    ThreadObj_UnCheck = new System.Threading.Thread(() =>
                       {
                           SetUnCheckedImage();
                       });
                    ThreadObj_UnCheck.IsBackground = true;
                    ThreadObj_UnCheck.Start();
                    break;
                case "保留套餐":
                    ThreadObjSaveMeal_UnCheck = new System.Threading.Thread(() =>
                       {
                           SetUnCheckedImage_SaveMeal();
                       });
                    ThreadObjSaveMeal_UnCheck.IsBackground = true;
                    ThreadObjSaveMeal_UnCheck.Start();
                    break;
                default:
                    break;
            }
        }

        private void SetUnCheckedImage()
        {
            // As in SetCheckedImage, the image is swapped through Invoke, and then the thread
            // stored in ThreadObj_UnCheck is aborted.
            this.Invoke(new EventHandler(delegate
            {
                winUIBtnPanel.Buttons["预览"].Properties.ImageOptions.Image = Resources.apply_32x324;
            }));
            if (ThreadObj_UnCheck != null)
            {
                ThreadObj_UnCheck.Abort();
            }
        }

        private void SetUnCheckedImage_SaveMeal()
        {
            this.Invoke(new EventHandler(delegate
            {
                // Clearing isSaveMealItem on the UI thread undoes the flag set by
                // SetCheckedImage_SaveMeal.
                isSaveMealItem = false;
                winUIBtnPanel.Buttons["保留套餐"].Properties.ImageOptions.Image = Resources.apply_32x324;
            }));
            if (ThreadObjSaveMeal_UnCheck != null)
            {
                ThreadObjSaveMeal_UnCheck.Abort();
            }
        }

        private void winUIBtnPanel_Click(object sender, EventArgs e)
        {

        }

        private void btnSelectMeal_DoubleClick(object sender, EventArgs e)
        {
            // 双击套餐编辑栏弹出修改套餐框
            this.btnSelectMeal_ButtonClick(this, null);
        }

        #endregion

        /// <summary>
        /// Opens the group picker modally and reloads the batch lookup only if a group was chosen.
        /// </summary>
        private void btnEditGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ClientAccess_SelectGroup clientAccess_SelectGroup = new ClientAccess_SelectGroup();
            // IsSelectGroup is cleared before the dialog opens, so a reload happens only when the
            // dialog sets it to true during this call.
            this.IsSelectGroup = false;
            clientAccess_SelectGroup.IsCanSelectFather = true;
            clientAccess_SelectGroup.ShowDialog(this);

            if (this.IsSelectGroup)
            {
                // The chosen group id is read from btnEditGroup.Tag after the dialog closes.
                int groupId = StaticTool.ToInt(btnEditGroup.Tag);
                if (groupId == 7303)   // 个人登记，没有团体批次，把团体批次置为空
                {
                    this.lueGrouPici.Properties.DataSource = null;
                }
                else
                {

                    try
                    {
                        Tt_gr_batchBF tt_gr_batchBF = new Tt_gr_batchBF();
                        DataTable dt = tt_gr_batchBF.GetTT_BatchByGroup_id(groupId);
                        // A group with no batches of its own falls back to its parent's batches,
                        // through GetFatherBatchByGroupID.
                        if (dt.Rows.Count == 0)
                        {
                            dt = new Tt_gr_batchBF().GetFatherBatchByGroupID(groupId);
                        }

                        this.lueGrouPici.Properties.DataSource = dt;
                        this.lueGrouPici.Properties.DisplayMember = "GRBATCH";
                        this.lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                        // Clearing EditValue drops any batch chosen for the previous group, so the
                        // user must pick again from the new list.
                        this.lueGrouPici.EditValue = null;
                    }
                    catch (Exception)
                    { }
                }
            }
        }

        private void btnEditGroup_DoubleClick(object sender, EventArgs e)
        {
            // Opens the same group picker as the button, passing null event args, which
            // btnEditGroup_ButtonClick does not read.
            btnEditGroup_ButtonClick(this, null);
        }
    }
}
