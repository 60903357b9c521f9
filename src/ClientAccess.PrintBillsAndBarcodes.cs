/*
 * Printing and add/subtract-item handlers of the client booking form. They cover picking a
 * salesperson, printing or previewing the guidance sheet through FastReport, printing or
 * previewing barcode labels, and switching the form into the add/subtract-item view for a
 * registration. Guidance-sheet and barcode printing share the IsClickedDirection and
 * IsClickedBarCode flags: a click on one while the other is running sets its own flag and returns,
 * and the running job, when it ends, calls AutoPrintDirection or AutoPrintBarCode to do the
 * waiting job. All print paths read the selected registration from SelectRow and the printer name
 * from a combo box. A real print from a button, or from AutoPrintDirection, writes a tj_reg_time
 * row for the current worker; previews and AutoPrintBarCode write none.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpInterFace;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using MyControl;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using TJGLCtrlLib;
using FastReport;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Management;
using LogHelper;
using CheckUpBF;
using DevExpress.Utils;
using CheckUpBE;
using DevExpress.XtraGrid.Columns;
using IVideo;
using System.ServiceModel;
using CommonAccess;


namespace CheckUpManager5
{ 
    /// <summary>
    /// 体检系统：客户预约界面类
    /// </summary>
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 业务员
        #region 打开选择窗体
        /// <summary>
        /// 打开人员选择窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditBusPersons_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTable db = null;
            // Get_ShowAllorOnlyYwy decides which candidates are listed: false loads
            // GetAll_Wei_YWY, true loads GetAllYWY, and the chosen table becomes the lookup
            // control's grid source.
            bool bl = new Query_sys_para_lstBF().Get_ShowAllorOnlyYwy();
            if (!bl)
            {
                db = new Jb_worker_lstBF().GetAll_Wei_YWY();
            }
            else
            {
                db = new Jb_worker_lstBF().GetAllYWY();
            }


            lW_ConSulutControl1.GridViewDataSource = db;
            lW_ConSulutControl1.ITitle = "双击选择某个业务员";
            // ShowConSultForm opens the lookup. GetRowValues is read afterwards and is null when
            // no row was picked, in which case the button keeps its previous value.
            lW_ConSulutControl1.ShowConSultForm(this.lW_ConSulutControl1);
            if (lW_ConSulutControl1.GetRowValues() != null)
            {
                // The worker code goes into Tag and the display name into Text; the update below
                // and the add/subtract view read them back from this button.
                this.btnEditBusPersons.Tag= lW_ConSulutControl1.GetRowValues()["人员编码"].ToString();
                this.btnEditBusPersons.Text = lW_ConSulutControl1.GetRowValues()["人员名称"].ToString();

              
                // The save button is hidden on the registration screen. Only there, and only when
                // Get_ModifyYwyAfterReg allows it, is the new salesperson written straight to the
                // stored registration of SelectRow, with the current worker as the modifier.
                if (!this.btnMealRegister_Save.Visible)//登记界面可修改
                {

                    try
                    {
                        bool blModi = new Query_sys_para_lstBF().Get_ModifyYwyAfterReg();
                        if (blModi)
                        {
                            // RegId is taken from SelectRow through StaticTool.ToInt; the boolean
                            // result only chooses which message is shown.
                            bool succ = regBF.UpdateYwyAfterReg(this.btnEditBusPersons.Tag.ToString(),this.btnEditBusPersons.Text,
                                StaticTool.ToInt(SelectRow["RegId"]), jb_worker.Worker_id);
                            if (succ)
                            {
                                XtraMessageBox.Show("业务员修改成功！");
                            }
                            else
                            {
                                XtraMessageBox.Show("业务员修改失败！");
                            }
                            
                        }

                    }
                    catch { }
                }
                
            }
        }
        #endregion

        #endregion

        #region 加减项

        #region CheckEdit Event
        /// <summary>
        /// Relabels the main-screen guidance button to match chePrvDirBill_Select; the click
        /// handler reads the same checkbox to choose between Show and Print.
        /// </summary>
        private void chePrviewBill_CheckedChanged(object sender, EventArgs e)
        {
            if (chePrvDirBill_Select.Checked)
            {
                btnPrintDireBill_Select.Text = "预览指引单";
            }
            else
            {
                btnPrintDireBill_Select.Text = "打印指引单";
            }
        }

        /// <summary>
        /// Prints or previews the guidance sheet of the selected registration and coordinates with
        /// the barcode button through two flags. Example: a barcode job is running
        /// (IsClickedBarCode true) and the user clicks here. IsClickedDirection becomes true and
        /// the method returns, and the barcode handler's finally block later sees the flag and
        /// calls AutoPrintDirection.
        /// </summary>
        private void btnPrintDireBill_Click(object sender, EventArgs e)
        {
            // Re-entry guard: a second click while this sheet is waiting or printing does nothing.
            if (IsClickedDirection)
            {
                return;
            }
            IsClickedDirection = true;
            // The flag is set before this check so that the barcode job, when it finishes, finds
            // it and prints the sheet.
            if (IsClickedBarCode)
            {
                return;
            }
            // There is no finally here, so every failure exit below clears IsPrinting and
            // IsClickedDirection itself. An exit that skipped this would leave the guard above
            // ignoring all later clicks.
            if (SelectRow["cId"] == null || SelectRow["cId"].ToString() == "")
            {
                IsPrinting = false;
                IsClickedDirection = false;
                XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (SelectRow["RegId"] == null || SelectRow["RegId"].ToString() == "")
            {
                IsPrinting = false;
                IsClickedDirection = false;
                XtraMessageBox.Show("没有客户登记号，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // With isHaiShenHe on, group registrations (as reported by
            // AccountBF.IsGroupRegByRegId) must pass Get_tj_regist_Account_check before printing
            // or previewing; individual registrations skip this check.
            if (this.isHaiShenHe)
            {
                bool isGroup = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(SelectRow["RegId"]));

                if (isGroup)
                {
                    bool isSHRes = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(SelectRow["RegId"].ToString().Trim());
                    if (!isSHRes)
                    {
                        IsPrinting = false;
                        IsClickedDirection = false;
                        MessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }

            }


            if (com_Print_direction.Text.Trim() == "")
            {
                IsPrinting = false;
                IsClickedDirection = false;
                XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
            // IsContiuePrint is asked with the 拍发指引单 state; a false result ends the click without
            // a message from this method.
            if (!IsContiuePrint(StaticTool.ToInt(SelectRow["RegId"]), (int)DictionaryData.CheckState_IDEnum.拍发指引单))
            {
                IsPrinting = false;
                IsClickedDirection = false;
                return;
            }
            // The report is created outside the try so that the preview and print branches below
            // can both use and dispose it.
            FastReport.Report report = new FastReport.Report();
            try
            {
                // Tj_Zyd_InfoBF receives a one-row table of client id, registration id and the
                // operator's real name, with chkEN.Checked as its third argument.
                DataTable dt = new DataTable();
                dt.Columns.Add("cid", typeof(string));
                dt.Columns.Add("regid", typeof(string));
                dt.Columns.Add("workName", typeof(string));
                DataRow dr = dt.NewRow();
                dr["cid"] = SelectRow["cId"].ToString().Trim();
                dr["regid"] = SelectRow["RegId"].ToString().Trim();
                dr["workName"] = jb_worker.Real_name;
                dt.Rows.Add(dr);
                Tj_Zyd_InfoBF zyd = new Tj_Zyd_InfoBF(dt, 1,chkEN.Checked);
                DataSet ds = zyd.CreateZYDDataTable();
                // The path of template 25 from Bb_rpt_template_lstBF is joined to
                // Application.StartupPath by plain string concatenation, so the stored path must
                // begin with its own separator.
                string path = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(25);
                path = Application.StartupPath + path;
                // The three tables are registered under the names Hospital, UserInfo and
                // Combination before Load; the report looks them up by these names.
                report.RegisterData(ds.Tables["Hospital"], "Hospital");
                report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                report.RegisterData(ds.Tables["Combination"], "Combination");
                report.Load(path);
                report.Prepare();

                // No print dialog is shown, and the job goes to the printer named in
                // com_Print_direction.
                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                report.PrintSettings.Printer = com_Print_direction.Text.Trim();
            }
            catch (Exception ex)
            {
                IsPrinting = false;
                IsClickedDirection = false;
                MessageBox.Show("请检查打印机 |" + ex.Message);
                return;
            }    
            
                // Preview only shows the report and writes no print-time record.
                if (chePrvDirBill_Select.Checked)//预览
            {
                // In preview the flags are cleared before Show, because no record is written
                // afterwards.
                IsPrinting = false;
                IsClickedDirection = false;
                try
                {
                    report.Show();
                }
                catch (Exception ex)
                {
                    IsPrinting = false;
                    IsClickedDirection = false;
                    MessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    // The report is disposed after Show or Print in every case, so each click
                    // builds a fresh Report.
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
                    IsPrinting = false;
                    IsClickedDirection = false;
                    MessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    report.Dispose();
                }
                // The print-time record reuses the form-level tj_reg_TimeBE and overwrites its
                // registration, state and creator before the insert. msg receives any message from
                // Insert and is not read here.
                tj_reg_TimeBE.Reg_id = StaticTool.ToInt(SelectRow["RegId"]);
                tj_reg_TimeBE.Check_state_id = (int)DictionaryData.CheckState_IDEnum.拍发指引单;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string msg = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref msg, jb_worker.Worker_id);
                IsPrinting = false;
                IsClickedDirection = false;
            }

                // Runs a barcode job that was clicked while this sheet was being prepared; the
                // early returns above skip this step.
                if (IsClickedBarCode)
                {
                    AutoPrintBarCode();
                }
            }


        }

        /// <summary>
        /// Same check, build and print sequence as btnPrintDireBill_Click, run from the barcode
        /// handler's finally block when a guidance sheet is waiting. It has no re-entry guard, does
        /// not call IsContiuePrint and does not start a barcode job afterwards.
        /// </summary>
        private void AutoPrintDirection()
        {
            // Each failure exit clears both flags so that the guidance button accepts clicks
            // again.
            if (SelectRow["cId"] == null || SelectRow["cId"].ToString() == "")
            {
                IsPrinting = false;
                IsClickedDirection = false;
                XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (SelectRow["RegId"] == null || SelectRow["RegId"].ToString() == "")
            {
                IsPrinting = false;
                IsClickedDirection = false;
                XtraMessageBox.Show("没有客户登记号，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            if (this.isHaiShenHe)
            {
                bool isGroup = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(SelectRow["RegId"]));

                if (isGroup)
                {
                    bool isSHRes = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(SelectRow["RegId"].ToString().Trim());
                    if (!isSHRes)
                    {
                        IsPrinting = false;
                        IsClickedDirection = false;
                        MessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }

            }


            if (com_Print_direction.Text.Trim() == "")
            {
                IsPrinting = false;
                IsClickedDirection = false;
                XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
            FastReport.Report report = new FastReport.Report();
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("cid", typeof(string));
                dt.Columns.Add("regid", typeof(string));
                dt.Columns.Add("workName", typeof(string));
                DataRow dr = dt.NewRow();
                dr["cid"] = SelectRow["cId"].ToString().Trim();
                dr["regid"] = SelectRow["RegId"].ToString().Trim();
                dr["workName"] = jb_worker.Real_name;
                dt.Rows.Add(dr);
                Tj_Zyd_InfoBF zyd = new Tj_Zyd_InfoBF(dt, 1,chkEN.Checked);
                DataSet ds = zyd.CreateZYDDataTable();
                string path = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(25);
                path = Application.StartupPath + path;
                report.RegisterData(ds.Tables["Hospital"], "Hospital");
                report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                report.RegisterData(ds.Tables["Combination"], "Combination");
                report.Load(path);
                report.Prepare();

                report.PrintSettings.SavePrinterWithReport = true;
                report.PrintSettings.ShowDialog = false;
                report.PrintSettings.Printer = com_Print_direction.Text.Trim();
            }
            catch (Exception ex)
            {
                IsPrinting = false;
                IsClickedDirection = false;
                MessageBox.Show("请检查打印机 |" + ex.Message);
                return;
            }

            // Preview is controlled by chePrvDirBill_Select, the same checkbox the button path
            // uses.
            if (chePrvDirBill_Select.Checked)//预览
            {
                IsPrinting = false;
                IsClickedDirection = false;
                try
                {
                    report.Show();
                }
                catch (Exception ex)
                {
                    IsPrinting = false;
                    IsClickedDirection = false;
                    MessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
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
                    IsPrinting = false;
                    IsClickedDirection = false;
                    MessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    report.Dispose();
                }
                // A real print records the 拍发指引单 state through the shared tj_reg_TimeBE, just as
                // the button path does.
                tj_reg_TimeBE.Reg_id = StaticTool.ToInt(SelectRow["RegId"]);
                tj_reg_TimeBE.Check_state_id = (int)DictionaryData.CheckState_IDEnum.拍发指引单;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string msg = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref msg, jb_worker.Worker_id);
                IsPrinting = false;
                IsClickedDirection = false;
            }
            }


        }

        private void btnPrintBill_Select_Click(object sender, EventArgs e)
        {
            // Warns when no bill printer is chosen in com_Print_Bill.
            if (com_Print_Bill.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择票据打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// The cast assumes this handler is attached to a CheckEdit; it changes the caption of
        /// btnPrintBarCode_Select.
        /// </summary>
        private void chePrvbarCode_Select_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit chk = (CheckEdit)sender;
            if (chk.Checked)
            {
                btnPrintBarCode_Select.Text = "预览条形码";
            }
            else
            {
                btnPrintBarCode_Select.Text = "打印条形码";
            }
        }

        private void chePrvBill_Select_CheckedChanged(object sender, EventArgs e)
        {
            if (chePrvBill_Select.Checked)
            {
                btnPrintBill_Select.Text = "预 览 票 据";
            }
            else
            {
                btnPrintBill_Select.Text = "打 印 票 据";
            }
        }

        private void chePrvDirBill_AddSub_CheckedChanged(object sender, EventArgs e)
        {
            if (chePrvDirBill_AddSub.Checked)
            {
                btnPrintDireBill_AddSub.Text = "预览指引单";
            }
            else
            {
                btnPrintDireBill_AddSub.Text = "打印指引单";
            }

        }

        /// <summary>
        /// Turning barcode preview on also clears chk_Add_barCode, so switching to preview always
        /// leaves that box unchecked.
        /// </summary>
        private void chePrvbarCode_AddSub_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chePrvbarCode_AddSub.Checked)
            {
                chk_Add_barCode.Checked = false;

                this.btnPrintBarCode_AddSub.Text = "预览条形码";
            }
            else
            {
                this.btnPrintBarCode_AddSub.Text = "打印条形码";
            }
        }

        private void chePrvBill_AddSub_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chePrvBill_AddSub.Checked)
            {
                this.btnPrintBill_AddSub.Text = "预 览 票 据";
            }
            else
            {
                this.btnPrintBill_AddSub.Text = "打 印 票 据";
            }
        }

        #endregion
        /// <summary>
        /// 加减项按钮事件
        /// </summary>
        private void btnAddAndSubtract_Click(object sender, System.EventArgs e)
        {
            // An empty barcode box is taken to mean the client is neither booked nor registered;
            // the registration id is looked up from this barcode below.
            if (txtBarCode.Text.Trim() == "")
            {
                XtraMessageBox.Show("请先预约或登记后在进行加减项操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // AlradyTJ1 and the add/subtract lists another dialog left are cleared before the
                // view is rebuilt for this registration.
                AlradyTJ1.Clear();
                ClientAccessNew.SetFromInit();
                // The form caption decides the mode: 客户预约 gives bookToreg, and any other caption
                // gives reg. Because this handler later sets the caption to 加减项, a second click on
                // the same form takes the reg path and shows zero amounts.
                if (this.Text.Trim() == "客户预约")
                {
                    bOr=BookOrReg.bookToreg;
                }
                else
                {
                    bOr = BookOrReg.reg;
                }

                // The four save, book and register layout items are hidden while the add/subtract
                // view is open.
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, layoutItem_SaveCustInfo, false);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, this.layoutItemSaveAndContinue, false);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, this.layoutItemBooking, false);
                MyLayoutControl.VisibleLayoutItem(layoutCusInfo, this.layoutItemRegister, false);

                this.emptySpaceItem3.Width = 700;
                this.txtmeal_Name.Text = txtMealName.Text;
                this.txtTrade.Text = lookUp_TraceType.Text;
                this.btnYwyAddSubItem.Text = this.btnEditBusPersons.Text;
                txtBarCode_AddSub.Text = txtBarCode.Text;

                // RegId is fetched with the existing regBF before the field is replaced by a new
                // RegBF, which is then used for the meal check and the grid sources.
                int RegId = regBF.getRegIDByBarCode(this.txtBarCode.Text.Trim());

                regBF = new RegBF();
                // Requires the registration to already have chosen items; otherwise only the
                // message below is shown, and the mode and hidden layout items set above stay as
                // they are.
                if (regBF.GetIsHasPerson_MealByReg_id(RegId.ToString()))
                {
                    //已经有体检项目

                    grdAddList.DataSource = regBF.GetComMeal();
                    this.SetGridContros(grvAddList);
                    grdSubtractList.DataSource = regBF.GetComMeal();
                    this.SetGridContros(grvSubtractList);
                    
                    AddItemsTb = regBF.GetComMeal();
                    // Layout switch: both panels of splitContainerControl2 are shown, only Panel1
                    // of splitContainerControl1, and the second tab of xtraTab_MealItem replaces
                    // the first.
                    this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                    this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                    this.xtraTab_MealItem.TabPages[0].PageVisible = false;
                    this.xtraTab_MealItem.TabPages[1].PageVisible = true;

                    this.SetDataSource_AddSubtract_Item(StaticTool.ToInt(RegId));
                    //折扣处理
                    this.spinDiscount_AddStract.Text = new RegBF().GetDiscountByRegID(RegId).ToString();
                    this.spinAddSubMealdiscout.Text = new RegBF().getBookMealDiscont(RegId).ToString();
                    this.txtRegPrice.Text = new RegBF().getBookDiscontPrice(RegId).ToString();
                    MealToPay = StaticTool.ToDecimal(new RegBF().getBookMealPrice(RegId));
                    MealMoeny = new RegBF().getBookDiscontPrice(RegId);
                    // bOr was just set to either bookToreg or reg, so the booked amounts are
                    // prefilled only when the form came from the booking screen; a registration
                    // starts both totals at 0.0.
                    if (bOr==BookOrReg.bookToreg||bOr==BookOrReg.booking)
                    {
                        this.txtMoney_AddStract.Text = MealToPay.ToString();
                        this.txtMoney_AddStract_Sj.Text = MealMoeny.ToString();
                    }
                    else
                    {
                        this.txtMoney_AddStract.Text = "0.0";
                        this.txtMoney_AddStract_Sj.Text = "0.0";
                    }
                    this.Text = "加减项";
                    splitContainerControl3.Panel2.MinSize = 470;
                    this.splitContainerControl2.Panel2.MinSize = 470;
                    // The splitter sits at 160 when Get_TiJLR_IsMustSetSummary is on, and at 225
                    // otherwise.
                    if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJLR_IsMustSetSummary())
                    {
                        this.splitContainerControl2.SplitterPosition = 160;
                    }
                    else
                    {
                        this.splitContainerControl2.SplitterPosition = 225;
                    }
                    // The charging setting matters only when layoutControlItem97 is shown. With
                    // ShouF_IsShouFei on, the discount spin becomes editable and its change button
                    // is enabled; otherwise both are locked.
                    if (this.layoutControlItem97.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        bool isShouf = sys_ParaBF.ShouF_IsShouFei();
                        if (isShouf)
                        {
                            this.spinDiscount_AddStract.Properties.ReadOnly = false;
                            this.btnChangeDiscount_Item.Enabled = true;
                        }
                        else
                        {
                            this.spinDiscount_AddStract.Properties.ReadOnly = true;
                            this.btnChangeDiscount_Item.Enabled = false;
                        }
                    }

                    // The price-type radio group is reset from GetPriceType_Config each time this
                    // view is entered.
                    rdoRegSelectPrice.SelectedIndex = this.GetPriceType_Config();
                }
                else
                {
                    XtraMessageBox.Show("请先选择收费项目，才能进行加减项操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnCancelBooking_Click(object sender, EventArgs e)
        {
            
        }

        private void btnPrintBill_AddSub_Click(object sender, System.EventArgs e)
        {
            if (comBillPrints_AddSub.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择票据打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
            // Get_JiaJXM_PrintBill decides whether bills may be printed from the add/subtract
            // view; false shows a refusal message.
            bool isShouF = sys_ParaBF.Get_JiaJXM_PrintBill();
            if (isShouF)
            {
                 
            }
            else
                XtraMessageBox.Show("当前系统设置不能打印票据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Barcode counterpart of btnPrintDireBill_Click, with the roles of the flags swapped. A
        /// click while a guidance sheet is waiting sets IsClickedBarCode and returns, and the
        /// guidance handler later calls AutoPrintBarCode.
        /// </summary>
        private void btnPrintBarCode_Select_Click(object sender, EventArgs e)
        {
            if (IsClickedBarCode)
            {
                return;
            }
            IsClickedBarCode = true;
            if (IsClickedDirection)
            {
                return;
            }

            // The checks before the try clear the flags themselves. From the try onward, the
            // finally block clears them on every exit, including the IsContiuePrint return.
            if (com_Print_BarCode.Text.Trim() == "")
            {
                IsPrinting = false;
                IsClickedBarCode = false;
                XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (this.isHaiShenHe)
            {
                bool isGroup = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(SelectRow["RegId"]));

                if (isGroup)
                {
                    bool isSHRes = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(SelectRow["RegId"].ToString().Trim());
                    if (!isSHRes)
                    {
                        IsPrinting = false;
                        IsClickedBarCode = false;
                        MessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }

            }




            try
            {
                if (txtBarCode.Text.Trim() != "")
                {
                    // Only prints started from this button ask IsContiuePrint with the 拍发条码单
                    // state; AutoPrintBarCode skips this check.
                    if (!IsContiuePrint(StaticTool.ToInt(SelectRow["RegId"]), (int)DictionaryData.CheckState_IDEnum.拍发条码单))
                    {
                        return;
                    }
                    Tj_Barcode_InfoBF bar = new Tj_Barcode_InfoBF();


                    DataTable dbbt = null;
                    // Data choice: chkCBarcode loads all barcode info. Otherwise chkNoBloodLabel
                    // selects the non-LIS list, and with neither box checked the standard list is
                    // used.
                    if (this.chkCBarcode.Checked)
                    {
                        dbbt = bar.GetBarcodeInfoAllByDataTable(txtBarCode.Text.Trim());
                    }

                    else
                    {
                        if (chkNoBloodLabel.Checked)
                        {
                            dbbt = bar.GetNOLisBarcodeInfoByDataTable(txtBarCode.Text.Trim());
                        }
                        else
                        {
                            dbbt = bar.GetBarcodeInfoByDataTable(txtBarCode.Text.Trim());
                        }
                    }




                    if (chePrvbarCode_Select.Checked)//预览
                    {
                        // Preview opens FrmShowBarcode modelessly and subscribes to its
                        // EvenSetSelectSource event, so this method returns and clears the flags
                        // while that window stays open.
                        FrmShowBarcode frmfrmBarCode = new FrmShowBarcode(dbbt);
                        frmfrmBarCode.EvenSetSelectSource += frmBarCode_EvenSetSelectSource;
                        frmfrmBarCode.Show();
                    }
                    else//打印
                    {
                        // After PrintBarcode returns, a real print writes a new Tj_reg_timeBE with
                        // the 拍发条码单 state. An exception from PrintBarcode skips the record and is
                        // shown by the catch below.
                        PrintBarcode(dbbt, this.com_Print_BarCode.Text.Trim());
                        Tj_reg_timeBE tj_reg_timeBE = new Tj_reg_timeBE();
                        tj_reg_timeBE.Reg_id = StaticTool.ToInt(SelectRow["RegId"]);
                        tj_reg_timeBE.Check_state_id = (int)DictionaryData.CheckState_IDEnum.拍发条码单;
                        tj_reg_timeBE.Create_by = jb_worker.Worker_id;
                        string msg = "";
                        tj_reg_TimeBF.Insert(tj_reg_timeBE, ref msg, jb_worker.Worker_id);
                    }


                }
                else
                {
                    XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("条码打印错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {

                IsPrinting = false;
                IsClickedBarCode = false;
                // A guidance sheet clicked during this job is printed now, after the barcode flag
                // has been cleared.
                if (IsClickedDirection)
                {
                    AutoPrintDirection();
                }
            }
        }

        /// <summary>
        /// Runs a waiting barcode job at the end of btnPrintDireBill_Click. It uses the same data
        /// choice and preview switch as the button, but makes no IsContiuePrint check, writes no
        /// print-time record and starts no follow-on job.
        /// </summary>
        private void AutoPrintBarCode()
        {
            if (com_Print_BarCode.Text.Trim() == "")
            {
                IsPrinting = false;
                IsClickedBarCode = false;
                XtraMessageBox.Show("请选择条形码打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (this.isHaiShenHe)
            {
                bool isGroup = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(SelectRow["RegId"]));

                if (isGroup)
                {
                    bool isSHRes = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(SelectRow["RegId"].ToString().Trim());
                    if (!isSHRes)
                    {
                        IsPrinting = false;
                        IsClickedBarCode = false;
                        MessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }

            }




            try
            {
                // An empty barcode box shows a message and returns; the finally block still clears
                // the flags.
                if (txtBarCode.Text.Trim() != "")
                {
                    Tj_Barcode_InfoBF bar = new Tj_Barcode_InfoBF();


                    DataTable dbbt = null;
                    if (this.chkCBarcode.Checked)
                    {
                         dbbt = bar.GetBarcodeInfoAllByDataTable(txtBarCode.Text.Trim());
                    }

                    else
                    {
                        if (chkNoBloodLabel.Checked)
                        {
                            dbbt = bar.GetNOLisBarcodeInfoByDataTable(txtBarCode.Text.Trim());
                        }
                        else
                        {
                            dbbt = bar.GetBarcodeInfoByDataTable(txtBarCode.Text.Trim());
                        }
                    }




                    if (chePrvbarCode_Select.Checked)//预览
                    {
                        FrmShowBarcode frmfrmBarCode = new FrmShowBarcode(dbbt);
                        frmfrmBarCode.EvenSetSelectSource += frmBarCode_EvenSetSelectSource;
                        frmfrmBarCode.Show();
                    }
                    else//打印
                    {
                        PrintBarcode(dbbt, this.com_Print_BarCode.Text.Trim());
                    }


                }
                else
                {
                    XtraMessageBox.Show("没有条码信息，无法打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("条码打印错误：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Clears both flags on every exit from the try so the barcode button works again.
                IsPrinting = false;
                IsClickedBarCode = false;
            }
        }
        /// <summary>
        /// 加减项打印指引单
        /// </summary>

        private void btnPrintDireBill_AddSub_Click(object sender, System.EventArgs e)
        {
            // Guidance sheet for the add/subtract view. It uses the view's own printer combo,
            // language box (chkEN_ADD) and preview checkbox, and uses neither the click flags nor
            // the audit check of the main-screen path.
            if (comDirPrints_AddSub.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择指引单打印机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
            if (SelectRow["cId"] == null || SelectRow["cId"].ToString() == "")
            {
                XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (SelectRow["RegId"] == null || SelectRow["RegId"].ToString() == "")
            {
                XtraMessageBox.Show("没有客户登记号，无法打印指引单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Same IsContiuePrint gate as the main path; false ends the click without a message
            // from this method.
            if (!IsContiuePrint(StaticTool.ToInt(SelectRow["RegId"]), (int)DictionaryData.CheckState_IDEnum.拍发指引单))
            {
                return;
            }

            DataTable rdt = new DataTable();
            rdt.Columns.Add("cid", typeof(string));
            rdt.Columns.Add("regid", typeof(string));
            rdt.Columns.Add("workName", typeof(string));
            DataRow dr = rdt.NewRow();
            dr["cid"] = SelectRow["cId"].ToString().Trim();
            dr["regid"] = SelectRow["RegId"].ToString().Trim();
            dr["workName"] = jb_worker.Real_name;
            rdt.Rows.Add(dr);
            Tj_Zyd_InfoBF zyd = new Tj_Zyd_InfoBF(rdt, 1,chkEN_ADD.Checked);
            DataSet ds = zyd.CreateZYDDataTable();
            string path = new Bb_rpt_template_lstBF().GetRptUrl(25);
            path = Application.StartupPath + path;
            FastReport.Report report = new FastReport.Report();
            report.RegisterData(ds.Tables["Hospital"], "Hospital");
            report.RegisterData(ds.Tables["UserInfo"], "UserInfo");
            report.RegisterData(ds.Tables["Combination"], "Combination");
            // Here the printer is set before Load and Prepare, whereas the main-screen path sets
            // it afterwards.
            report.PrintSettings.Printer = comDirPrints_AddSub.Text.Trim();
            report.PrintSettings.SavePrinterWithReport = true;
            report.PrintSettings.ShowDialog = false;
            report.Load(path);
            report.Prepare();

            if (chePrvDirBill_AddSub.Checked)//预览
            {
                try
                {
                    report.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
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
                    MessageBox.Show("请检查打印机设置|" + ex.Message);
                    return;
                }
                finally
                {
                    report.Dispose();
                }
                // A real print records the 拍发指引单 state through the shared tj_reg_TimeBE, as the
                // main-screen path does; preview records nothing.
                tj_reg_TimeBE.Reg_id = StaticTool.ToInt(SelectRow["RegId"]);
                tj_reg_TimeBE.Check_state_id = (int)DictionaryData.CheckState_IDEnum.拍发指引单;
                tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                string msg = "";
                tj_reg_TimeBF.Insert(tj_reg_TimeBE, ref msg, jb_worker.Worker_id);
            }
            }
            #endregion

        }
    }
}
