/*
 * Handles the registration form's package (meal) selection and its guide-sheet and barcode
 * printing. SetSelectMealData stores the chosen package's prices in form fields and its id in
 * btnSelectMeal.Tag, and may switch the group and batch. SetDataByMeal later reads those values to
 * fill the two item grids, the discount and the money boxes. NewRegisterInit clears the form for
 * the next client and can keep the package items. The button panel routes each caption to these
 * methods or to the print helpers. The guide-sheet and barcode printers share the
 * IsClickedDirection and IsClickedBarCode flags: a second request made while the first is in
 * progress only sets its flag, and the first one runs it when it finishes.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using PortDLL;
using ReportBF;
using DevExpress.Utils;
using FastReport;
namespace CheckUpManager5
{
    public partial class ClientAccessAgain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 透传给ucMealDetail页面的处理方法，设置套餐相关数据
        /// </summary>
        /// <param name="mealId"></param>
        /// <param name="mealName"></param>
        /// <param name="strMealPrice"></param>
        /// <param name="strMealDiscountPirce"></param>
        /// <param name="strMealPayPrice"></param>
        /// <param name="GroupId"></param>
        /// <param name="BatchId"></param>
        public void SetSelectMealData(int mealId,string mealName,string strMealPrice,string strMealDiscountPirce,string strMealPayPrice, int GroupId, int BatchId)
        {
             // Any blank price text stops here with a message, before any field is touched, so the
             // previously selected package and its prices stay in effect. Only the pay price is
             // compared untrimmed.
             if (strMealPrice.Trim() == string.Empty || strMealDiscountPirce.Trim() == string.Empty || strMealPayPrice == string.Empty)
            {
             
                    XtraMessageBox.Show("价格中的一项或多项为空,请确认!");
                    return;
              
            }
            // These three prices are kept in form fields rather than read from the grid.
            // SetDataByMeal copies them into the money boxes according to the price-type radio.
            IsSelectMeal = true;
            mealPrice = StaticTool.ToDouble(strMealPrice);
            mealDiscountPrice = StaticTool.ToDouble(strMealDiscountPirce);
            mealPayPrice = StaticTool.ToDouble(strMealPayPrice);

            // The package id travels in the button's Tag. SetDataByMeal reads it back and refuses
            // to load items while it is null.
            btnSelectMeal.Tag = mealId;
            btnSelectMeal.Text = mealName;

            
             // The group is replaced only while the current group Tag equals 7303. A group the
             // user has already chosen is left alone, and so is a GroupId of 0 or 7303.
             if (StaticTool.ToInt(btnEditGroup.Tag) == 7303)
             {
                 if (GroupId != 0 && GroupId != 7303)
                 {
                     //加载默认团体
                     btnEditGroup.Tag = GroupId;
                     // The name comes from the first row of the group lookup. This call is outside
                     // the try below, so a failure here is not swallowed.
                     btnEditGroup.Text = new Tt_groupsBF().GetDateByID(GroupId).Rows[0]["group_name"].ToString().Trim();

                     // Any failure while loading batches is ignored. The group Tag and name set
                     // above stay changed even if the batch list is not refreshed.
                     try
                     {
                         Tt_gr_batchBF gr_batchbf = new Tt_gr_batchBF();
                         System.Data.DataTable dt_grbatch = gr_batchbf.GetTT_BatchByGroup_id(GroupId);
                         // A group with no batches of its own falls back to its father batches, so
                         // the batch list is not left empty when a parent batch exists.
                         if (dt_grbatch.Rows.Count == 0)
                         {
                             dt_grbatch = new Tt_gr_batchBF().GetFatherBatchByGroupID(GroupId);
                         }
                         lueGrouPici.Properties.DataSource = dt_grbatch;
                         lueGrouPici.Properties.DisplayMember = "GRBATCH";
                         lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                         // With BatchId 0 the batch is cleared. Otherwise the first row whose
                         // GR_BATCH_ID matches and whose is_end is "否" is selected. If no row
                         // qualifies, EditValue keeps whatever it held before.
                         if (BatchId == 0)
                         {
                             lueGrouPici.EditValue = null;
                         }
                         else
                         {
                             for (int i = 0; i < dt_grbatch.Rows.Count; i++)
                             {
                                 if (StaticTool.ToInt(dt_grbatch.Rows[i]["GR_BATCH_ID"]) == BatchId && dt_grbatch.Rows[i]["is_end"].ToString().Trim() == "否")
                                 {
                                     lueGrouPici.EditValue = dt_grbatch.Rows[i]["GR_BATCH_ID"];
                                     break;
                                 }
                             }
                         }
                     }
                     catch
                     { 
                     }
                 }
             }
        }

        private void btnSelectMeal_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 根据选中的套餐加载收费项目、价格和交易类型
        /// </summary>
        private void SetDataByMeal()
        {
            // The Tag is filled by SetSelectMealData. Without it there is no package id to query,
            // so nothing is reloaded.
            if (btnSelectMeal.Tag == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("套餐获取失败,请重新选择套餐", "提示");
                return;
            }
            IsMustReSelectMeal = false;
            // The search text is cleared only when the grid is bound, because the view may have no
            // columns yet.
            if(grdMeal_NoSelect.DataSource!=null)
                grvMeal_NoSelect.FindFilterText = string.Empty;
            // The per-item discount is reset to 1 each time a package is loaded.
            spinDisCount_Item.Text = "1";
            int mealId = StaticTool.ToInt(btnSelectMeal.Tag);
            int sexId = StaticTool.ToInt(lookUp_Sex.EditValue);
            //带入组合
            comSelectDT = null;
            // comSelectDT holds the package's own items. comNoSelectDT, loaded next, holds the
            // items outside the package, filtered by the currently selected sex id.
            comSelectDT = regBF.GetComByMealID(mealId);
            grdMeal_Select.DataSource = comSelectDT;

            SetGridStyle(grvMeal_Select);

            comNoSelectDT = null;
            comNoSelectDT = regBF.GetComNotInMealID(mealId, sexId);
            grdMeal_NoSelect.DataSource = comNoSelectDT;

            SetGridStyle(grvMeal_NoSelect);

            // The package discount depends on both the package and the price-type index, so
            // changing the radio needs a reload to stay consistent.
            spinMealdiscount.Text = new RegBF().GetMealDiscontByMealID(mealId, this.rdoRegSelectPrice.SelectedIndex).ToString();
            // The original price is always mealPrice. Index 0 fills both charged boxes with the
            // pay price, and any other index uses the discount price. For example, with prices
            // 500, 400 (discount) and 450 (pay), index 0 gives 500/450/450 and index 1 gives
            // 500/400/400.
            if (this.rdoRegSelectPrice.SelectedIndex == 0)
            {
                txtYJMoney_item.Text = mealPrice.ToString();
                txtMoney_Item.Text = mealPayPrice.ToString();
                txtSj_Money_Item.Text = mealPayPrice.ToString();
            }
            else
            {
                txtYJMoney_item.Text = mealPrice.ToString();
                txtMoney_Item.Text = mealDiscountPrice.ToString();
                txtSj_Money_Item.Text = mealDiscountPrice.ToString();
            }


            // The package's trade type is applied when present. An empty value or "0" falls back
            // to trade type 1, but only if the lookup already has a data source.
            string grouptradeType = new RegBF().GetRegTypeByMealId(mealId).Trim();
            if (grouptradeType != string.Empty && grouptradeType!="0")
            {
                lookUp_TraceType.EditValue = DevHelper.SetLookUpEditValue(lookUp_TraceType, StaticTool.ToInt(grouptradeType), "TRADE_TYPE_ID");
                
            }
            else
            {
                if (this.lookUp_TraceType.Properties.DataSource != null)
                {
                    lookUp_TraceType.EditValue = DevHelper.SetLookUpEditValue(lookUp_TraceType, 1, "TRADE_TYPE_ID");
                }
            }
        }

        /// <summary>
        /// Sets the group only. Unlike SetSelectMealData, this method does not load or reset the
        /// batch list.
        /// </summary>
        public void SetSelectGroupData(int groupId,string groupName)
        {
            IsSelectGroup = true;
            btnEditGroup.Tag = groupId;
            btnEditGroup.Text = groupName;
        }

        /// <summary>
        /// 设置明细表格的style
        /// </summary>

        private void SetGridStyle(GridView gridView)
        {
            // The id columns are hidden on both grids. The DISCOUNT column is shown only when the
            // form-level strOption field is "预约并确定".
            GridClass.SetCellVisible(gridView, "COM_ID", false);
            GridClass.SetCellVisible(gridView, "COM_TYPE_ID", false);

            if (strOption == "预约并确定")
                GridClass.SetCellVisible(gridView, "DISCOUNT", true);
            else
                GridClass.SetCellVisible(gridView, "DISCOUNT", false);

            GridClass.DeSetHeaderCaption(gridView, "COM_NAME", "收费项目");
            GridClass.DeSetHeaderCaption(gridView, "PAY_PRICE", "原价");
            // If any call in this block throws, the remaining captions and widths in it are
            // skipped, and styling carries on with the lines after the catch.
            try
            {
                GridClass.DeSetHeaderCaption(gridView, "COM_M_PRICE", "会员价");
                GridClass.SetColWidth(gridView, "COM_M_PRICE", 80);
                GridClass.DeSetHeaderCaption(gridView, "MEALCOM", "套餐内");
            }
            catch
            { }
            GridClass.SetCellVisible(gridView, "COM_PRICE", false);
            GridClass.DeSetHeaderCaption(gridView, "DISCOUNT", "折扣");
            GridClass.DeSetHeaderCaption(gridView, "COM_TYPE_NAME", "组合类型");
            GridClass.DeSetHeaderCaption(gridView, "PYM", "拼音码");
            GridClass.SetColWidth(gridView, "PAY_PRICE", 80);
            GridClass.SetColWidth(gridView, "COM_TYPE_NAME", 80);
            GridClass.SetColWidth(gridView, "DISCOUNT", 50);
            GridClass.SetColWidth(gridView, "PYM", 80);
            GridClass.SetCellVisible(gridView, "COM_USE_STATE_ID", false);
            GridClass.SetCellVisible(gridView, "IS_BARCODEPRINT", false);
            GridClass.SetCellVisible(gridView, "ISINBARGROUP", false);
            // Runs after the captions and widths are set, so column widths are refit to the final
            // headers and content.
            gridView.BestFitColumns();
        }

        /// <summary>
        /// 新增用户初始化
        /// </summary>
        private void NewRegisterInit()
        {
            //判断当前体检号是否已经被赋值0
            if (txtUserCode.Tag != null)
            {
                // The whole reset runs only when a client is loaded (txtUserCode.Tag is not null)
                // and the user answers Yes. With no client loaded, the method does nothing.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("新增将清空上一客户的记录，是否继续", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    //当加载预约数据后，就把初始化的预约数据清空
                    M_bookDT = null;


                    // The form goes back to plain registration mode and re-enables the price-type
                    // radio.
                    this.winUIBtnPanel.Buttons["保留套餐"].Properties.Visible = true;
                    strOption = "登记";
                    label_SelectItem.Text = "套餐收费项目";
                    label_SelectItem.Appearance.ForeColor = Color.Black;
                    rdoRegSelectPrice.Enabled = true;
                    //体检号清空
                    regId = 0;
                    // Clearing the Tag marks the form as having no client. The print methods check
                    // this before printing.
                    txtUserCode.Tag = null;
                    txtUserCode.Text = string.Empty;
                    //头像图片清空
                    picHeader.Image = null;

                    //客户基本信息
                    txtUserName_All.Text = string.Empty;
                    // With isSaveMealItem set, the sex is kept. The retained not-in-package item
                    // list was loaded with this sex id by SetDataByMeal.
                    if (!isSaveMealItem)
                    {
                        lookUp_Sex.EditValue = null;
                    }
                    txtBirthday.EditValue = null;
                    txtBirthday.Text = "";
                    txtAges.Text = "";
                    txtCardId_All.Text = string.Empty;
                    btnMobile.Text = string.Empty;
                    btnPhone.Text = string.Empty;
                    //团体信息
                    try
                    {  //取得登记的默认客户
                        // The default individual group is applied and the batch list is emptied.
                        // If this fails, the method returns after a message, leaving the fields
                        // below and the button states unchanged.
                        btnEditGroup.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                        btnEditGroup.Text = new Tj_Query_QT().GetTT_GR_GeRenName();

                        lueGrouPici.Properties.DataSource = null;
                        lueGrouPici.EditValue = null;
                    }
                    catch
                    {
                        XtraMessageBox.Show("请先建立个人团体户", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Each lookup defaults to the first column of its first row, which requires
                    // each data source to be a non-empty DataTable.
                    lookUp_MarrType.EditValue = (lookUp_MarrType.Properties.DataSource as DataTable).Rows[0][0];
                    lookUp_Grade.EditValue = (lookUp_Grade.Properties.DataSource as DataTable).Rows[0][0];
                    lookUp_NationType.EditValue = (lookUp_NationType.Properties.DataSource as DataTable).Rows[0][0];
                    lookUp_CountryType.EditValue = (lookUp_CountryType.Properties.DataSource as DataTable).Rows[0][0];
                    txtPassport.Text = string.Empty;
                    txtEmail.Text = string.Empty;
                    txtAddress_All.Text = string.Empty;
                    txtMemo_All.Text = string.Empty;
                    // The first extended-info button stays disabled until a client exists again.
                    this.winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = false;
                    //卡信息
                    chkWriteCard.Checked = false;
                    txtCardNo.Text = string.Empty;
                    txtKaMoney.Text = string.Empty;
                    txtKaType.Text = string.Empty;
                    txtCardMemo.Text = string.Empty;
                    //登记信息
                    if (!isSaveMealItem)
                    {
                        btnSelectMeal.Tag = null;
                        btnSelectMeal.Text = string.Empty;
                        btnSelectMeal.Enabled = true;
                        btnSelectHistroyMeal.Text = string.Empty;
                        btnSelectHistroyMeal.Enabled = true;
                        lookUp_WorkType.EditValue = null;
                        btnEditBusPersons.Tag=null;
                        btnEditBusPersons.Text = string.Empty;
                        txtBarCode.Text = string.Empty;
                        txtRegisterMemo.Text = string.Empty;
                        //明细项目
                        grdMeal_Select.DataSource = null;
                        grvMeal_Select.Columns.Clear();
                        comSelectDT = null;

                        grvMeal_NoSelect.FindFilterText = string.Empty;
                        grdMeal_NoSelect.DataSource = null;
                        grvMeal_NoSelect.Columns.Clear();
                        comNoSelectDT = null;

                        txtYJMoney_item.Text = "0.0";
                        txtMoney_Item.Text = "0.0";
                        txtSj_Money_Item.Text = "0.0";
                        spinMealdiscount.Text = "0.0";
                        spinDisCount_Item.Text = "1.0";
                        // Clearing everything also resets all three package prices, so
                        // SetDataByMeal cannot reuse the previous client's prices.
                        rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();
                        //参数清空
                        mealPrice = 0.0;
                        mealDiscountPrice = 0.0;
                        mealPayPrice = 0.0;
                    }
                    else
                    {//保留套餐后，初始化界面的一些数据
                        // When keeping the package, the grids, item tables, prices and package
                        // button text survive. Only per-client registration details are cleared.
                        btnSelectMeal.Enabled = true;
                        btnSelectHistroyMeal.Text = string.Empty;
                        btnSelectHistroyMeal.Enabled = true;
                        rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();
                        btnEditBusPersons.Tag = null;
                        btnEditBusPersons.Text = string.Empty;
                        txtBarCode.Text = string.Empty;
                        txtRegisterMemo.Text = string.Empty;
                    }

                    // Switches the base-info panel into add mode. The caption rename is wrapped
                    // because the panel may not contain that button, and its absence is ignored.
                    SetBottomButtonEnable(false);
                    try
                    {
                        winUIBtnPan_SaveExtendInfo.Buttons["修改基本信息"].Properties.Caption = "保存基本信息";
                    }
                    catch
                    { }
                    group_BaseInfo.Text = "人员基本信息——新增";
                    IsAddBaseInfo = true;
                    SetCusBaseInfoEnable(true);
                }
                else
                {
                    return;
                }
            }
        }

        private void winUIBtnPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {

            // Dispatch is by trimmed caption, so renaming a button breaks its action. Unknown
            // captions do nothing.
            switch (e.Button.Properties.Caption.Trim())
            {
                case "新增登记":
                    NewRegisterInit();
                    break;
                case "保存登记":
                    try
                    {
                        // The keep-package flag and button image are reset only after a successful
                        // save. On an exception the full exception text is shown and both stay as
                        // they were.
                        SaveRegister();
                        isSaveMealItem = false;
                        //背景色恢复0
                        winUIBtnPanel.Buttons["保留套餐"].Properties.ImageOptions.Image = CheckUpManagerFifthly.Properties.Resources.apply_32x324;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.ToString(), "保存登记");
                    }
                    finally
                    {
                    }
                    break;
                case "加减项":
                    // Both dialogs are modal and receive the current worker and the trimmed
                    // barcode text.
                    ClientAccess_AddRemoveItem AddRemoveItem = new ClientAccess_AddRemoveItem(jb_worker, txtBarCode.Text.Trim(),"登记");
                    AddRemoveItem.Activate();
                    AddRemoveItem.ShowDialog(this);
                    break;
                case "排检":
                    ClientAccess_ArrangeCheck arrangeCheck = new ClientAccess_ArrangeCheck(jb_worker, txtBarCode.Text.Trim());
                    arrangeCheck.Activate();
                    arrangeCheck.ShowDialog(this);
                    break;
                case "预览":
                    string previewName = e.Button.Properties.Image.ToString();
                    break;
                case "预览指引单":
                    this.PerViewOrPrintZYD("预览");
                    break;
                case "打印指引单":
                    this.PerViewOrPrintZYD("打印");
                    break;
                case "预览条形码":
                    this.PerViewOrPrintTXM("预览");
                    break;
                case "打印条形码":
                    this.PerViewOrPrintTXM("打印");
                    break;
                case "预览地址标签":
                    this.PerViewOrPrintAddress("预览");
                    break;
                case "打印地址标签":
                    this.PerViewOrPrintAddress("打印");
                    break;
                case "预览姓名标签":
                    this.PerViewOrPrintName("预览");
                    break;
                case "打印姓名标签":
                    this.PerViewOrPrintName("打印");
                    break;
                case "预览自选条码":
                    this.PerViewOrPrintTXM_MySelect("预览");
                    break;
                case "打印自选条码":
                    this.PerViewOrPrintTXM_MySelect("打印");
                    break;
                case "打印设置":
                    ClientAccess_PrintSet fm_prSet = new ClientAccess_PrintSet();
                    fm_prSet.ShowDialog(this);
                    break;
            }
        }

        private void PerViewOrPrintZYD(string strOption)
        {
            
            
            // The guard flag is set before the barcode check. If a barcode job is in progress,
            // this request stays pending with the flag set, and that job later calls
            // AutoPrintDirection.
            if (IsClickedDirection == true) return;
          
            IsClickedDirection = true;
            
            if (IsClickedBarCode == true) return;

            // Every early exit below clears IsClickedDirection so the button works again.
            if (txtUserCode.Tag == null)
            {
                IsClickedDirection = false;
                XtraMessageBox.Show("没有客户信息，无法打印指引单！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (regId == 0)
            {
                IsClickedDirection = false;
                XtraMessageBox.Show("没有客户登记号，无法打印指引单！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // When auditing is on, only group registrations need a passed audit. Individual
            // registrations skip this check.
            if (isHaiShenHe)
            {
                bool retVal=false;
                retVal = new AccountBF().IsGroupRegByRegId(regId);
                if (retVal==true)
                {
                    bool reVal=false;
                    reVal=new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                    if (reVal == false)
                    {
                        IsClickedDirection = false;
                        XtraMessageBox.Show("此客户未审核不能打印或预览！","提示");
                        return;
                    }
                }
            } 
            //判断是否选择了指引单的打印机
            string directionName = GetPrintName_Direction();
            // An empty printer name stops printing, even for preview.
            if (directionName == string.Empty)
            {
                IsClickedDirection = false;
                XtraMessageBox.Show("请选择指引单打印机！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // The report receives a one-row parameter table (client id, registration id and worker
            // name), the three data tables and template 25, whose path is relative to the
            // application folder. Data is registered before Load and Prepare.
            Report rptReport = new Report();
            try
            {
                System.Data.DataTable dtParam = new System.Data.DataTable();
                dtParam.Columns.Add("cid", typeof(String));
                dtParam.Columns.Add("regid", typeof(String));
                dtParam.Columns.Add("workName", typeof(String));
                System.Data.DataRow dr = dtParam.NewRow();
                dr["cid"] = txtUserCode.Tag.ToString().Trim();
                dr["regid"] = regId.ToString().Trim();
                dr["workName"] = this.jb_worker.Real_name;
                dtParam.Rows.Add(dr);
                Tj_Zyd_InfoBF bf_ZydInfo = new Tj_Zyd_InfoBF(dtParam, 1, GetEnglishShow());
                System.Data.DataSet ds = bf_ZydInfo.CreateZYDDataTable();
                string reportUrl = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(25);
                reportUrl = Application.StartupPath + reportUrl;
                rptReport.RegisterData(ds.Tables["Hospital"], "Hospital");
                rptReport.RegisterData(ds.Tables["UserInfo"], "UserInfo");
                rptReport.RegisterData(ds.Tables["Combination"], "Combination");
                rptReport.Load(reportUrl);
                rptReport.Prepare();
                rptReport.PrintSettings.SavePrinterWithReport = true;//保存打印机与打印模板数据
                rptReport.PrintSettings.ShowDialog = false;//打印不需要弹出对话框
                rptReport.PrintSettings.Printer = directionName;//直接选定指定的打印机
            }
            catch (Exception ex)
            {
                IsClickedDirection = false;
                XtraMessageBox.Show("请检查打印机 |" + ex.Message);
                rptReport.Dispose();
                return;
                                              
            }
            // Preview shows the prepared report. The finally block clears the flag and disposes
            // the report on every path; an error returns before the pending barcode step.
            if (strOption == "预览")
            {
                try
                {
                    rptReport.Show();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("请检查打印机设置|" + ex.Message);

                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                 rptReport.Dispose();
                }
            }
            else
            {
                // Printing goes straight to the chosen printer with no dialog.
                rptReport.PrintSettings.SavePrinterWithReport = true;//保存打印机与打印模板数据
                rptReport.PrintSettings.ShowDialog = false;//打印不需要弹出对话框
                 try
                {
                    rptReport.Print();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("请检查打印机设置|" + ex.Message);

                    return;
                }
                finally
                {
                    IsClickedDirection = false;
                    rptReport.Dispose();

                 }
                 // A state record with check state 57 is inserted only after Print succeeded. A
                 // print error returns from the catch before this point.
                 IsClickedDirection = false;
                 //设置指引单状态为已打印
                 CheckUpBE.Tj_reg_timeBE tj_reg_TimeBE = new CheckUpBE.Tj_reg_timeBE();
                 // Links the state record to the current registration and worker.
                 tj_reg_TimeBE.Reg_id = regId;
                 tj_reg_TimeBE.Check_state_id = 57;
                 tj_reg_TimeBE.Create_by = jb_worker.Worker_id;
                 string strInfo = "";
                 tj_reg_TimeBF.Insert(tj_reg_TimeBE,ref strInfo,jb_worker.Worker_id);
            }
            // Runs the barcode job that was requested while this guide sheet was in progress.
            if (IsClickedBarCode == true)
                AutoPrintBarCode(strOption);
            
        }

        private void AutoPrintBarCode(string strOption)
        {
            // This is the chained barcode step. Every exit, including the failures below, must
            // clear IsClickedBarCode.
            string printBarcodeName = GetPrintName_BarCode();
            if (printBarcodeName == string.Empty)
            {
                IsClickedBarCode = false;
                XtraMessageBox.Show("请选择条形码打印机！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            
            // Applies the same audit check as the guide sheet, since a chained call skips the
            // checks in PerViewOrPrintTXM.
            if (isHaiShenHe)
            {
                bool retVal=false;
                retVal = new AccountBF().IsGroupRegByRegId(regId);
                if (retVal == true)
                {
                    bool reVal = false;
                    reVal = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                    if (reVal == false)
                    {
                        IsClickedBarCode = false;
                        XtraMessageBox.Show("此客户未审核不能打印或预览！");
                        return;
                    }
                }
            } 
                try
                {
                    if (txtBarCode.Text.Trim() != "")
                    {
                        Tj_Barcode_InfoBF tj_Barcode_InfoBF = new Tj_Barcode_InfoBF();
                        System.Data.DataTable ds = null;
                        // GetNoBlood selects the query without LIS barcodes. Unlike
                        // PerViewOrPrintTXM, this path does not consult the optional-print
                        // setting.
                        if (GetNoBlood())
                        {
                            ds = tj_Barcode_InfoBF.GetNOLisBarcodeInfoByDataTable(txtBarCode.Text.Trim());//接收对应的条码的所有信息
                        }
                        else
                        {
                            ds = tj_Barcode_InfoBF.GetBarcodeInfoByDataTable(txtBarCode.Text.Trim());//接收对应的条码的所有信息
                        }
                        // Preview opens a non-modal window. The rows picked there are printed
                        // later through frmBarCode_EvenSetSelectSource.
                        if (strOption == "预览")
                        {
                            FrmShowBarcode frmBarCode = new FrmShowBarcode(ds);
                            frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                            frmBarCode.Show();
                        }
                        else
                        {
                            PrintBarcode(ds, printBarcodeName);
                        }
                        
                    }
                    else
                    {
                        XtraMessageBox.Show("没有条码信息，无法打印！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("条码打印错误：" + ex.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;

                }              
                finally
                {
                    // Cleared on every path through the try, including the empty-barcode and error
                    // returns.
                    IsClickedBarCode = false;
                }                
        }
        /// <summary>
        /// 选择需要打印的条码项目后，发射的事件
        /// </summary>
        /// <param name="tb"></param>
        private void frmBarCode_EvenSetSelectSource(System.Data.DataTable tb)
        {
            // The printer name is read when the event fires. If it is blank, PrintBarcode falls
            // back to the XML configuration.
            string printBarcodeName = GetPrintName_BarCode();
            PrintBarcode(tb, printBarcodeName);
        }
        /// <summary>
        /// 打印条码
        /// </summary>
        private void PrintBarcode(System.Data.DataTable dataSource,string printBarcodeName)
        {
          

            XmlControl xmlControls = new XmlControl();
            string printerName = "";
            //如果外来打印机 为空的话，说明是直接调用打印0
            if (printBarcodeName.Trim().Equals(""))
            {
                printerName = new XmlControl().GetNodeValue("Config/PrinterSetting/txmPrinterName");
                if (printerName.Trim() == "")
                {
                    XtraMessageBox.Show("请在打印设置界面设置条形码打印机！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                printerName = printBarcodeName;
            }
            // Template 160 is loaded from the application folder, and the rows are registered
            // under the name "Barcode" before Prepare.
            string reportUrl = new CheckUpBF.Bb_rpt_template_lstBF().GetRptUrl(160);
            reportUrl = Application.StartupPath + reportUrl;
            Report rptReport = new Report();
            rptReport.RegisterData(dataSource, "Barcode");
            rptReport.Load(reportUrl);
            rptReport.Prepare();
            rptReport.PrintSettings.Printer = printerName;
            rptReport.PrintSettings.SavePrinterWithReport = true;
            rptReport.PrintSettings.ShowDialog = false;

            // Print errors are shown, and the report is disposed whether printing succeeds or
            // fails.
            try
            {
                rptReport.Print();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("请检查打印机设置|" + ex.Message);

                return;
            }
            finally
            {
                rptReport.Dispose();
            }
        }

        /// <summary>
        /// 条码的预览和打印
        /// </summary>
        /// <param name="strOption"></param>
        private void PerViewOrPrintTXM(string strOption)
        {
            // Mirrors PerViewOrPrintZYD: the flag is set first, and if a guide sheet is in
            // progress the request stays pending for it to pick up.
            if (IsClickedBarCode == true) return;

            IsClickedBarCode = true;
            if (IsClickedDirection == true) return;

            
            string barCodeName = GetPrintName_BarCode();
            // Unlike the guide sheet, this check compares against "" directly. It clears the flag
            // so the button can be used again.
            if (barCodeName == "")
            {
                IsClickedBarCode = false;
                XtraMessageBox.Show("请去打印设置界面设置条形码打印机！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // The audit check applies only to group registrations when auditing is on.
            if(isHaiShenHe)
            {
                bool retVal=false;
                retVal = new AccountBF().IsGroupRegByRegId(regId);
                if (retVal == true)
                {
                    bool reVal = false;
                    reVal = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(regId.ToString().Trim());
                    if (reVal == false)
                    {
                        IsClickedBarCode = false;
                        XtraMessageBox.Show("此客户未审核不能打印或预览！","提示");
                        return;
                    }
                }
            } 
            try
            {
                if (txtBarCode.Text.Trim() != "")
                {
                    Tj_Barcode_InfoBF tj_Barcode_InfoBF = new Tj_Barcode_InfoBF();                    
                    System.Data.DataTable dtSource = null;
                    string strParam=txtBarCode.Text.Trim();
                    //可选打印
                    if (GetOptionalPrintBarCode())
                    {
                        dtSource = tj_Barcode_InfoBF.GetBarcodeInfoAllByDataTable(strParam);
                    }
                    else
                    {
                        if (GetNoBlood())
                        {
                            dtSource = tj_Barcode_InfoBF.GetNOLisBarcodeInfoByDataTable(strParam);
                        }
                        else
                        {
                            dtSource = tj_Barcode_InfoBF.GetBarcodeInfoByDataTable(strParam);
                        }
                    }
                    // Preview uses the same non-modal window and event as AutoPrintBarCode. Print
                    // goes straight to the configured barcode printer.
                    if (strOption == "预览")
                    {
                        FrmShowBarcode frmBarCode = new FrmShowBarcode(dtSource);
                        frmBarCode.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmBarCode_EvenSetSelectSource);
                        frmBarCode.Show();
                    }
                    else
                    {
                        PrintBarcode(dtSource, barCodeName);
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有条码信息，无法打印！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("条码打印错误：" + ex.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return; 
            }              
            finally
            {
                IsClickedBarCode = false;
                if (IsClickedDirection == true)
                    AutoPrintDirection(strOption);
            }

        }
    }
}
