/*
 * Holds the meal-selection, new-registration and button-dispatch logic of the registration form.
 * Picking a meal opens a modal dialog that calls back SetSelectMealData, which stores the meal id
 * and three prices and may switch the group and batch. When the dialog returns with IsSelectMeal
 * set, SetDataByMeal fills two grids: the meal's combinations and the combinations outside the
 * meal. It also fills the money fields according to the price mode. NewRegisterInit clears the
 * loaded client after confirmation, keeping meal data when isSaveMealItem is set, and IsCoverData
 * reuses it for outside callers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpBE;
using CheckUpInterFace;
using DevExpress.XtraEditors;
using FastReport;
using IdCardHelper;
using BarCodeReder;
using System.Net.Mail;
using CommonAccess;
using PortDLL;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        #region 申请人信息

        /// <summary>
        /// Fills the group editor with the default group only when no group is chosen yet: Tag gets
        /// the id and Text the name. Any exception from either lookup is taken to mean the default
        /// group does not exist, and only a message is shown.
        /// </summary>
        private void Init_ClientByGroup()
        {
            try
            {
                if (btnEditGroup.Tag == null)
                {
                    btnEditGroup.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                    btnEditGroup.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        } 
        #endregion

        #region 选择套餐
        /// <summary>
        /// 设置套餐选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectMeal_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Sex is required because it filters the meal tree. Ages, group and batch also filter
            // it, and the batch falls back to 0 when none is picked.
            if (lookUp_Sex.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有选择性别，无法选择套餐，请确认！", "提示");
                return;
            }
            int nSex = CommonAccess.StaticTool.ToInt(this.lookUp_Sex.EditValue);
            string Ages = this.txtAges.Text.Trim();
            int GroupID = CommonAccess.StaticTool.ToInt(btnEditGroup.Tag);
            int BatchID = this.lueGrouPici.EditValue == null ? 0 : CommonAccess.StaticTool.ToInt(lueGrouPici.EditValue);
            // Cleared before the modal dialog, so only a successful SetSelectMealData call during
            // this dialog run leads to SetDataByMeal. Closing the dialog without a valid choice
            // leaves the grids and prices as they were.
            IsSelectMeal = false;
            ClientAccess_SelectMeal frmSelectMeal = new ClientAccess_SelectMeal();
            frmSelectMeal.Text = "选择套餐";
            frmSelectMeal.Init_MealTreeByCondtion(nSex, Ages, GroupID, BatchID);
            frmSelectMeal.ShowDialog(this);
            if (IsSelectMeal == true)
            {
                SetDataByMeal();
            }
        }

        /// <summary>
        /// Callback from the meal dialog with prices as strings. If any price is empty it returns
        /// before setting IsSelectMeal, so the caller skips refreshing the grids.
        /// </summary>
        public void SetSelectMealData(int mealId, string mealName, string strMealPrice, string strMealDiscountPirce, string strMealPayPrice, int GroupId, int BatchId)
        {
            if (strMealPrice.Trim() == string.Empty || strMealDiscountPirce.Trim() == string.Empty || strMealPayPrice == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("价格中的一项或多项为空,请确认!");
                return;
            }
            IsSelectMeal = true;
            // The prices are kept in fields because SetDataByMeal later picks the pay price or the
            // discount price depending on the selected price mode.
            mealPrice = CommonAccess.StaticTool.ToDouble(strMealPrice);
            mealDiscountPrice = CommonAccess.StaticTool.ToDouble(strMealDiscountPirce);
            mealPayPrice = CommonAccess.StaticTool.ToDouble(strMealPayPrice);
            btnSelectMeal.Tag = mealId;
            btnSelectMeal.Text = mealName;
            // The meal's group replaces the form's group only when the current group id is 7303
            // and the meal's GroupId is neither 0 nor 7303. For example, current group 7303 and
            // GroupId 12 switch the editor to group 12 and reload its batches.
            if (CommonAccess.StaticTool.ToInt(btnEditGroup.Tag) == 7303)
            {
                //此处修改需要关联组
                if (GroupId != 0 && GroupId != 7303)
                {
                    btnEditGroup.Tag = GroupId;
                    // The name comes from the trimmed group_name column of the first row returned
                    // for that id.
                    btnEditGroup.Text = new Tt_groupsBF().GetDateByID(GroupId).Rows[0]["group_name"].ToString().Trim();
                    // Any exception while loading batches is swallowed; the group has already
                    // changed, but the batch lookup keeps its old source and value.
                    try
                    {
                        Tt_gr_batchBF frmSysTT_gr_batchBF = new Tt_gr_batchBF();
                        DataTable dt = frmSysTT_gr_batchBF.GetTT_BatchByGroup_id(GroupId);
                        if (dt.Rows.Count == 0)//当所有批次都结束，进行生成父级批次
                        {
                            dt = new Tt_gr_batchBF().GetFatherBatchByGroupID(GroupId);
                        }
                        lueGrouPici.Properties.DataSource = dt;
                        lueGrouPici.Properties.DisplayMember = "GRBATCH";
                        lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                        // A BatchId of 0 clears the batch. Otherwise the first row with a matching
                        // GR_BATCH_ID and an is_end value of "否" is selected; if no row matches,
                        // EditValue keeps whatever it held.
                        if (BatchId == 0)
                        {
                            lueGrouPici.EditValue = null;
                        }
                        else
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (StaticTool.ToInt(dt.Rows[i]["GR_BATCH_ID"]) == BatchId && dt.Rows[i]["is_end"].ToString().Trim() == "否")
                                {
                                    lueGrouPici.EditValue = dt.Rows[i]["GR_BATCH_ID"];
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    { }
                }
            }
        }

        private void btnSelectMeal_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 成功选择套餐后，在该方法进行结果显示
        /// </summary>
        private void SetDataByMeal()
        {
            // The meal id is read back from btnSelectMeal.Tag, which SetSelectMealData set.
            if (btnSelectMeal.Tag == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("套餐获取失败,请重新选择套餐", "提示");
                return;
            }
            IsMustReSelectMeal = false;
            if (grdMeal_NoSelect.DataSource != null)
            {
                // Clears the search text before the data source is replaced, so the new list is
                // not shown filtered by the previous client's search.
                grvMeal_NoSelect.FindFilterText = string.Empty;
            }
            // The per-item discount goes back to 1 each time a meal is applied.
            spinDisCount_Item.Text = "1";
            int mealId = StaticTool.ToInt(btnSelectMeal.Tag);
            int nSex = StaticTool.ToInt(this.lookUp_Sex.EditValue);
            comSelectDT = null;
            // The selected grid shows the meal's combinations. The other grid shows the
            // combinations not in the meal, filtered by sex, and both grids are restyled after
            // binding.
            comSelectDT = regBF.GetComByMealID(mealId);
            grdMeal_Select.DataSource = comSelectDT;
            SetGridStyle(grvMeal_Select);
            comNoSelectDT = null;
            comNoSelectDT = regBF.GetComNotInMealID(mealId, nSex);
            grdMeal_NoSelect.DataSource = comNoSelectDT;
            SetGridStyle(grvMeal_NoSelect);
            // The meal discount is fetched for the current price-mode index, so it matches the
            // price column used below.
            spinMealdiscount.Text = new RegBF().GetMealDiscontByMealID(mealId, this.rdoRegSelectPrice.SelectedIndex).ToString();
            // Index 0 shows the pay price and any other index shows the discount price, with the
            // list price shown in both cases. For example, with price 100, pay 90 and discount 80,
            // index 0 gives 100/90/90 and index 1 gives 100/80/80.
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
        }

        /// <summary>
        /// Callback from group selection; it sets IsSelectGroup and stores the id in Tag and the
        /// name in Text.
        /// </summary>
        public void SetSelectGroupData(int groupId, string groupName)
        {
            IsSelectGroup = true;
            btnEditGroup.Tag = groupId;
            btnEditGroup.Text = groupName;
        }
        #endregion
        #region  根据套餐设置Grid的样式
        /// <summary>
        /// 根据套餐设置Grid的样式
        /// </summary>
        /// <param name="gridView"></param>
        private void SetGridStyle(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // Applied to both meal grids after each rebind. It hides the id and state columns and
            // shows DISCOUNT only in the "预约并确定" mode. It then sets captions and widths and
            // finally auto-fits the columns to their content.
            CommonAccess.GridClass.SetCellVisible(gridView, "COM_ID", false);
            CommonAccess.GridClass.SetCellVisible(gridView, "COM_TYPE_ID", false);
            if (strOption == "预约并确定")
            {
                CommonAccess.GridClass.SetCellVisible(gridView, "DISCOUNT", true);
            }
            else
            {
                CommonAccess.GridClass.SetCellVisible(gridView, "DISCOUNT", false);
            }
            CommonAccess.GridClass.DeSetHeaderCaption(gridView, "COM_NAME", "收费项目");
            CommonAccess.GridClass.DeSetHeaderCaption(gridView, "PAY_PRICE", "原价");
            CommonAccess.GridClass.DeSetHeaderCaption(gridView, "COM_M_PRICE", "会员价");
            CommonAccess.GridClass.DeSetHeaderCaption(gridView, "MEALCOM", "套餐内");
            CommonAccess.GridClass.SetCellVisible(gridView, "COM_PRICE", false);
            // The DISCOUNT caption is set even when the column is hidden, so the caption is right
            // whenever the mode shows it.
            CommonAccess.GridClass.DeSetHeaderCaption(gridView, "DISCOUNT", "折扣");
            CommonAccess.GridClass.DeSetHeaderCaption(gridView, "COM_TYPE_NAME", "组合类型");
            CommonAccess.GridClass.DeSetHeaderCaption(gridView, "PYM", "拼音码");
            CommonAccess.GridClass.SetColWidth(gridView, "COM_M_PRICE", 80);
            CommonAccess.GridClass.SetColWidth(gridView, "PAY_PRICE", 80);
            CommonAccess.GridClass.SetColWidth(gridView, "COM_TYPE_NAME", 80);
            CommonAccess.GridClass.SetColWidth(gridView, "DISCOUNT", 50);
            CommonAccess.GridClass.SetColWidth(gridView, "PYM", 80);
            CommonAccess.GridClass.SetCellVisible(gridView, "COM_USE_STATE_ID", false);
            CommonAccess.GridClass.SetCellVisible(gridView, "IS_BARCODEPRINT", false);
            CommonAccess.GridClass.SetCellVisible(gridView, "ISINBARGROUP", false);
            gridView.BestFitColumns();
        } 
        #endregion

        #region 新增登记信息

        /// <summary>
        /// 新增登记信息
        /// </summary>
        private void NewRegisterInit()
        {
            // Does nothing when no client is loaded. Otherwise it clears the form only after the
            // user answers Yes; No leaves everything, including txtUserCode.Tag, untouched.
            if (txtUserCode.Tag != null)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("新增将清空上一客户的记录，是否继续", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.Yes)
                {
                    #region 清除上一体检者的信息
                    M_bookDT = null;
                    this.winUIBtnPanel.Buttons["保留套餐"].Properties.Visible = true;
                    // Returning to "登记" mode also hides DISCOUNT the next time SetGridStyle runs.
                    strOption = "登记";
                    this.label_SelectItem.Text = "套餐收费项目";
                    this.label_SelectItem.Appearance.ForeColor = Color.Black;
                    // A regId of 0 marks an unsaved registration; the print routines refuse to run
                    // while it is 0.
                    regId = 0;
                    txtUserCode.Tag = null;
                    txtUserCode.Text = string.Empty;
                    picHeader.Image = null;
                    txtUserName_All.Text = string.Empty;
                    // Sex is kept when the meal is kept, because the not-in-meal list was loaded
                    // for that sex.
                    if (!isSaveMealItem)
                        lookUp_Sex.EditValue = null;
                    txtBirthday.EditValue = null;
                    txtBirthday.Text = "";
                    txtAges.Text = "";
                    txtCardId_All.Text = string.Empty;
                    btnMobile.Text = string.Empty;
                    btnPhone.Text = string.Empty;
                    try
                    {
                        // If the default group lookup throws, the reset stops here, after the
                        // fields above are already cleared.
                        btnEditGroup.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                        btnEditGroup.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                        lueGrouPici.Properties.DataSource = null;
                        lueGrouPici.EditValue = null;
                    }
                    catch
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Each lookup is reset to the first column of the first row of its bound
                    // table, so these tables must be bound and non-empty.
                    lookUp_MarrType.EditValue = ((DataTable)lookUp_MarrType.Properties.DataSource).Rows[0][0];
                    this.lookUp_Grade.EditValue = ((DataTable)lookUp_Grade.Properties.DataSource).Rows[0][0];
                    lookUp_NationType.EditValue = ((DataTable)lookUp_NationType.Properties.DataSource).Rows[0][0];
                    lookUp_CountryType.EditValue = ((DataTable)lookUp_CountryType.Properties.DataSource).Rows[0][0];
                    txtPassport.Text = string.Empty;
                    txtEmail.Text = string.Empty;
                    txtAddress_All.Text = string.Empty;
                    txtMemo_All.Text = string.Empty;



                    winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = false;
                    winUIBtnPan_SaveExtendInfo.Buttons[1].Properties.Enabled = false;
                    chkWriteCard.Checked = false;
                    txtCardNo.Text = string.Empty;
                    txtKaMoney.Text = string.Empty;
                    txtKaType.Text = string.Empty;
                    txtCardMemo.Text = string.Empty;
                    // Without the keep flag, this clears the meal, both grids (including their
                    // columns), the tables, the money fields and the stored prices. With the flag,
                    // the meal, grids and prices stay, and only the history meal, business
                    // persons, barcode and memo are reset. The price mode is reloaded from config
                    // in both cases.
                    if (!isSaveMealItem)
                    {
                        btnSelectMeal.Tag = null;
                        btnSelectMeal.Text = string.Empty;
                        btnSelectMeal.Enabled = true;
                        btnSelectHistroyMeal.Text = string.Empty;
                        btnSelectHistroyMeal.Enabled = true;
                        btnEditBusPersons.Tag = null;
                        btnEditBusPersons.Text = string.Empty;
                        txtBarCode.Text = string.Empty;
                        txtRegisterMemo.Text = string.Empty;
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
                        mealPrice = 0;
                        mealDiscountPrice = 0;
                        mealPayPrice = 0;
                        rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();
                    }
                    else
                    {
                        btnSelectMeal.Enabled = true;
                        btnSelectHistroyMeal.Text = string.Empty;
                        btnSelectHistroyMeal.Enabled = true;
                        rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();
                        btnEditBusPersons.Tag = null;
                        btnEditBusPersons.Text = string.Empty;
                        txtBarCode.Text = string.Empty;
                        txtRegisterMemo.Text = string.Empty;
                    }
                    #endregion
                    SetBottomButtonEnable(false);


                    // If no button has that caption, the resulting exception is ignored, and the
                    // rest of the reset still runs.
                    try
                    {
                        winUIBtnPan_SaveExtendInfo.Buttons["修改基本信息"].Properties.Caption = "保存基本信息";
                    }
                    catch
                    { }
                    this.group_BaseInfo.Text = "人员基本信息——新增";
                    // Puts the base-info panel into new-entry mode with editing enabled.
                    IsAddBaseInfo = true;
                    SetCusBaseInfoEnable(true);
                }

            }
        } 
        #endregion

        /// <summary>
        /// 判断是否覆盖数据：界面上已有客户时询问后清空（同新增登记），不清空则不覆盖
        /// </summary>
        public bool IsCoverData(string strOption)
        {
            // A Tag that is still set after NewRegisterInit means the user answered No, so false
            // is returned and strOption is unchanged. An empty form or a confirmed clear takes the
            // caller's option and returns true.
            NewRegisterInit();
            if (txtUserCode.Tag != null)
            {
                return false;
            }
            this.strOption = strOption;
            return true;
        }

        private bool validate()
        {
            return true;
        }

        private void winUIBtnPanel_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Dispatches on the trimmed button caption; captions not listed fall through to
            // default and do nothing.
            switch (e.Button.Properties.Caption.Trim())
            {
                case "新增登记":
                    NewRegisterInit();
                    break;
                case "保存登记":
                    try
                    {
                        if (validate() == false)
                        {
                            return;
                        }
                        // After a save that does not throw, the keep-meal flag is reset and its
                        // button image restored, so the next new registration clears the meal
                        // again. A thrown exception is shown in full and leaves the flag as it
                        // was.
                        SaveRegister();
                        this.isSaveMealItem = false;
                        winUIBtnPanel.Buttons["保留套餐"].Properties.ImageOptions.Image = global::CheckUpManagerFifthly.Properties.Resources.apply_32x324;
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "保存登记");
                    }
                    break;
                case "加减项":
                    // Both the add/remove dialog and the arrange dialog work from the barcode text
                    // currently on the form.
                    ClientAccess_AddRemoveItem frmAddRemove = new ClientAccess_AddRemoveItem(jb_worker, txtBarCode.Text.Trim(), "登记");
                    frmAddRemove.Activate();
                    frmAddRemove.ShowDialog(this);
                    break;
                case "填写问卷":
                    // The questionnaire page is looked up with CODE='ZYB'. It opens only for a
                    // saved registration and gets the page id, registration id, client id from
                    // tj_registBE.Cid and worker id; it is shown modeless.
                    PageEditor.Model.Page newModel = new PageEditor.Manager().GetModel<PageEditor.Model.Page>("CODE='ZYB'");

                    if (newModel != null)
                    {
                        if (tj_registBE == null || regId == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("请先保存登记");
                            break;
                        }
                        int pcid = tj_registBE.Cid;
                        int prid = regId;
                        string uid = jb_worker.Worker_id.ToString();
                        PageEditor.UI.FrmView frm = new PageEditor.UI.FrmView(newModel.Id, prid, pcid, uid);
                        frm.Show();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("未配置职业病问卷");
                    }
                    break;
                case "排检":
                    ClientAccess_ArrangeCheck frmArrangeCheck = new ClientAccess_ArrangeCheck(jb_worker, txtBarCode.Text.Trim());
                    frmArrangeCheck.Activate();
                    frmArrangeCheck.ShowDialog(this);
                    break;
                case "预览":
                    string option = e.Button.Properties.Image.ToString();
                    break;
                case "预览指引单":
                    // Each preview/print pair calls the same routine, passing "预览" or "打印" as the
                    // option string.
                    PerViewOrPrintZYD("预览");
                    break;
                case "打印指引单":
                    PerViewOrPrintZYD("打印");
                    break;
                case "预览条形码":
                    PerViewOrPrintTXM("预览");
                    break;
                case "打印条形码":
                    PerViewOrPrintTXM("打印");
                    break;
                case "预览地址标签":
                    PerViewOrPrintAddress("预览");
                    break;
                case "打印地址标签":
                    PerViewOrPrintAddress("打印");
                    break;
                case "预览姓名标签":
                    PerViewOrPrintName("预览");
                    break;
                case "打印姓名标签":
                    PerViewOrPrintName("打印");
                    break;
                case "预览自选条码":
                    PerViewOrPrintTXM_MySelect("预览");
                    break;
                case "打印自选条码":
                    PerViewOrPrintTXM_MySelect("打印");
                    break;
                case "打印设置":
                    ClientAccess_PrintSet frmPrintSet = new ClientAccess_PrintSet();
                    frmPrintSet.ShowDialog(this);
                    break;
                default:
                    break;
            }
        }
    }
}
