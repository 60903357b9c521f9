/*
 * Drives the meal (套餐) side of the registration form, along with ID-card reading, the header
 * photo, clearing the form and loading a booking row into registration. A meal is applied by
 * filling comSelectDT and comNoSelectDT, binding them to the two grids and deriving the money
 * boxes from the selected rows. The discount spin and the actual-money box recompute each other,
 * and isChangeDiscount limits the spin side to while it has focus. Changing sex re-checks the
 * current meal, and the strOption value stored by IsCoverData decides whether that check runs.
 * Init_BookDataToReg first goes through IsCoverData, which may call ClearData, then fills every
 * field from the row and copies the selected grid rows into M_bookDT.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManager5
{

    public partial class ClientAccessAgain : DevExpress.XtraEditors.XtraForm
    {

        #region ...与套餐等相关的界面操作...

        /// <summary>
        /// Three guards run before any lookup: registration is still open, a client is tagged and a
        /// sex is chosen. The client's past meals are then fetched; zero rows only show a message,
        /// one row is applied directly, and several rows are handed to a picker dialog.
        /// </summary>
        private void btnSelectHistroyMeal_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The visibility of the 保存登记 button acts as the "registration still open" flag; once
            // it is hidden, picking a history meal is refused.
            if (!winUIBtnPanel.Buttons["保存登记"].Properties.Visible)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("登记操作已完毕,无法进行此项操作！");
                return;
            }

            if (this.txtUserCode.Tag == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的用户信息，请确认！");
                return;
            }
            // Sex is required because SetSelectHistroyMealData passes it to
            // Getperson_mealComNotInMealID when building the unselected list.
            if (this.lookUp_Sex.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有选择性别，无法选择套餐，请确认！", "提示");
                return;
            }
            // The client id is read from the Tag, not from the code shown in the text box.
            int usercode = CommonAccess.StaticTool.ToInt(this.txtUserCode.Tag);
            System.Data.DataTable dtmeal = this.regBF.GetHistoryMealInfo(usercode);
            if (dtmeal.Rows.Count == 0)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("没有获取到此用户的既往套餐信息！");
                return;
            }
            // For example, a single row's 套餐Id, 套餐名称 and 登记Id go straight into
            // SetSelectHistroyMealData with no dialog.
            if (dtmeal.Rows.Count == 1)
            {
                int mealid = CommonAccess.StaticTool.ToInt(dtmeal.Rows[0]["套餐Id"]);
                string mealname = dtmeal.Rows[0]["套餐名称"].ToString();
                int regId_temp = CommonAccess.StaticTool.ToInt(dtmeal.Rows[0]["登记Id"]);

                SetSelectHistroyMealData(mealid, mealname, regId_temp);
            }
            else
            {
                // With two or more rows the choice is left to the modal dialog, owned by this
                // form; this method applies nothing itself after the dialog returns.
                ClientAccess_SelectHistroyMeal FM = new ClientAccess_SelectHistroyMeal(dtmeal);
                FM.ShowDialog(this);
            }

        }
        private void btnSelectHistroyMeal_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the button handler; the null event args are harmless because
            // that handler never reads e.
            btnSelectHistroyMeal_ButtonClick(this, null);
        }

        /// <summary>
        /// 代入既往套餐项目记录
        /// </summary>
        public void SetSelectHistroyMealData(int mealId, string mealName, int regId)
        {
            // A meal is being applied now, so the re-select flag that a sex change may have set is
            // cleared.
            this.IsMustReSelectMeal = false;
            // The Tag holds the meal id that the sex-change handler later checks with IsRightMeal.
            this.btnSelectMeal.Tag = mealId;
            this.btnSelectMeal.Text = mealName;
            this.btnSelectHistroyMeal.Text = mealName;

            // The selected items are loaded by the earlier registration id, not by the meal id, so
            // that visit's item list is reproduced.
            this.comSelectDT = this.regBF.GetPersonHistroyComList(regId);
            this.grdMeal_Select.DataSource = this.comSelectDT;
            this.SetGridStyle(this.grvMeal_Select);
            int sex = CommonAccess.StaticTool.ToInt(this.lookUp_Sex.EditValue);
            // The unselected list depends on both the current sex and the same registration id.
            comNoSelectDT = this.regBF.Getperson_mealComNotInMealID(sex, regId);
            this.grdMeal_NoSelect.DataSource = this.comNoSelectDT;
            this.SetGridStyle(this.grvMeal_NoSelect);

            decimal total_temp = 0.0M;
            decimal totalPay_temp = 0.0M;
            // Example: two rows with COM_PRICE 100 and 50 and PAY_PRICE 80 and 40 give total 150
            // and pay 120.
            for (int j = 0; j < this.comSelectDT.Rows.Count; j++)
            {
                total_temp = total_temp + CommonAccess.StaticTool.ToDecimal(this.comSelectDT.Rows[j]["COM_PRICE"]);
                totalPay_temp = totalPay_temp + CommonAccess.StaticTool.ToDecimal(this.comSelectDT.Rows[j]["PAY_PRICE"]);
            }
            // The list-price box always shows the COM_PRICE total; the next two boxes show 150
            // when price type index 0 is chosen, otherwise 120.
            this.txtYJMoney_item.Text = total_temp.ToString();
            this.txtMoney_Item.Text = rdoRegSelectPrice.SelectedIndex == 0 ? total_temp.ToString() : totalPay_temp.ToString();
            // Assigning this text raises txtSj_Money_Item_EditValueChanged, which recomputes
            // spinDisCount_Item as actual divided by money, here 1.
            this.txtSj_Money_Item.Text = rdoRegSelectPrice.SelectedIndex == 0 ? total_temp.ToString() : totalPay_temp.ToString();
            // The meal discount depends on both the meal id and the current price-type index, and
            // is read through a new RegBF instance rather than regBF.
            this.spinMealdiscount.Text = new CheckUpBF.RegBF().GetMealDiscontByMealID(mealId, this.rdoRegSelectPrice.SelectedIndex).ToString();

            string traceType = new CheckUpBF.RegBF().GetRegTypeByMealId(mealId).Trim();
            // A non-empty trade type other than "0" selects that TRADE_TYPE_ID; otherwise id 1 is
            // chosen, but only when the lookup already has a data source.
            if (traceType != string.Empty && traceType != "0")
            {
                this.lookUp_TraceType.EditValue = CommonAccess.DevHelper.SetLookUpEditValue(this.lookUp_TraceType,
                                                  CommonAccess.StaticTool.ToInt(traceType), "TRADE_TYPE_ID");
            }
            else
            {
                if (this.lookUp_TraceType.Properties.DataSource != null)
                {
                    this.lookUp_TraceType.EditValue = CommonAccess.DevHelper.SetLookUpEditValue(this.lookUp_TraceType, 1, "TRADE_TYPE_ID");
                }
            }
        }
        //调整已享受折扣比例
        private void spinDisCount_Item_EditValueChanged(object sender, EventArgs e)
        {
            // isChangeDiscount is true only between Enter and Leave, so text set by code, such as
            // the ratio written by txtSj_Money_Item_EditValueChanged, does not recompute the money
            // from here.
            if (isChangeDiscount)
            {
                // The valid range is 0 to 1 inclusive; a value outside it only warns and leaves
                // the actual money unchanged.
                if (CommonAccess.StaticTool.ToDecimal(this.spinDisCount_Item.Text) < 0 || CommonAccess.StaticTool.ToDecimal(this.spinDisCount_Item.Text) > 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("折扣率为0-1的数值！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else this.txtSj_Money_Item.Text = Convert.ToString(CommonAccess.StaticTool.ToDecimal(this.txtMoney_Item.Text) * CommonAccess.StaticTool.ToDecimal(this.spinDisCount_Item.Text));
            }
        }
        //调整实际优惠金额
        private void txtSj_Money_Item_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                // Recomputes the ratio as actual divided by money, for example 170 / 200 gives
                // 0.85; a negative amount only shows a message.
                if (CommonAccess.StaticTool.ToDecimal(this.txtSj_Money_Item.Text) >= 0 && !this.txtSj_Money_Item.Text.Equals(""))
                {
                    this.spinDisCount_Item.Text = Convert.ToString(CommonAccess.StaticTool.ToDecimal(this.txtSj_Money_Item.Text) / CommonAccess.StaticTool.ToDecimal(this.txtMoney_Item.Text));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("请输入不等于零的金额！");
                }
            }
            catch { }
        }

        private void spinDisCount_Item_Enter(object sender, EventArgs e)
        {
            // Opens the window in which spin edits recompute the actual money.
            isChangeDiscount = true;
        }

        private void spinDisCount_Item_Leave(object sender, EventArgs e)
        {
            // Closes that window, so later changes made by code to the spin do not touch the
            // actual money.
            isChangeDiscount = false;
        }

        private void lookUp_Sex_EditValueChanged(object sender, EventArgs args)
        {
            #region ...根据选择性别自动选择套餐...

            // A null sex returns at once; this also covers the re-entry caused when the Yes branch
            // below clears the sex.
            if (this.lookUp_Sex.EditValue == null) return;
            // In the 预约并确定 mode, a sex change leaves the meal untouched.
            if (strOption == "预约并确定")
            {
            }
            else
            {
                #region ...登记操作中，性别发生改变...
                //登记过程中，正常修改性别的，已经记录过套餐信息，后期修改性别得，需要重新选择套餐...

                mealPrice = 0.0;
                // The meal price fields are zeroed on every sex change outside that mode, before
                // the meal is examined.
                mealDiscountPrice = 0.0; 
                mealPayPrice = 0; 
                // With no meal chosen yet, the system's empty meal is applied, but only if it has
                // a name; an empty name leaves the meal unset.
                if (this.btnSelectMeal.Tag == null)
                {
                    string mealName = new CheckUpBF.MealBF().GetSysEmptyMealName();
                    if (mealName == string.Empty)
                    {
                        return;
                    }
                    this.btnSelectMeal.Tag = new CheckUpBF.MealBF().GetSysEmptyMealId();
                    this.btnSelectMeal.Text = mealName;
                    // The empty meal's data is then loaded through SetDataByMeal.
                    this.SetDataByMeal();
                }
                else
                {
                    // The flag is set before the check and stays set even if the meal matches the
                    // new sex; it is cleared only on the No branch below or when a history meal is
                    // applied.
                    this.IsMustReSelectMeal = true;
                    bool isRightMeal = this.regBF.IsRightMeal(CommonAccess.StaticTool.ToInt(this.btnSelectMeal.Tag), CommonAccess.StaticTool.ToInt(this.lookUp_Sex.EditValue));
                    if (!isRightMeal)
                    {
                        // Yes clears the sex so the user can pick again. No keeps the sex and
                        // clears the meal, both grids with their columns and tables, and resets
                        // the money and discount boxes.
                        System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("所选性别与当前套餐不匹配，是否重新选择性别？\r\n 选择 '否' 将清除当前套餐收费项目！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            this.lookUp_Sex.EditValue = null;
                        }
                        else
                        {
                            this.btnSelectMeal.Tag = null;
                            this.btnSelectMeal.Text = string.Empty;
                            this.btnSelectHistroyMeal.Text = string.Empty;
                            this.grdMeal_Select.DataSource = null;
                            // Columns are removed along with the data source, so the next binding
                            // builds its columns from the new table.
                            this.grvMeal_Select.Columns.Clear();
                            this.comSelectDT = null;
                            this.grvMeal_NoSelect.FindFilterText = string.Empty;
                            this.grdMeal_NoSelect.DataSource = null;
                            this.grvMeal_NoSelect.Columns.Clear();
                            this.comNoSelectDT = null;
                            this.txtYJMoney_item.Text = "0.0";
                            this.txtMoney_Item.Text = "0.0";
                            this.txtSj_Money_Item.Text = "0.0";
                            this.spinMealdiscount.Text = "0.0";
                            // The item discount resets to "1.0", meaning no discount, while the
                            // meal discount resets to "0.0".
                            this.spinDisCount_Item.Text = "1.0";
                            mealPrice = 0.0;
                            mealDiscountPrice = 0.0;
                            mealPayPrice = 0;
                            this.IsMustReSelectMeal = false;

                        }
                    }
                }
                #endregion
            }

            #endregion
        }

        #endregion

        #region ...身份证读取...

        private void txtCardId_All_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The flag is reset on every click, before the configuration is even checked.
                this.IsLevedIdCard = false;

                global::IdCardHelper.XmlHelper xmlOp = new global::IdCardHelper.XmlHelper();
                string useflag = xmlOp.GetNodeValue("Config/sfz/usesfz").Trim();
                // Any value other than "1" in the sfz/usesfz node stops reading and disables
                // timer2.
                if (useflag != "1")
                {
                    timer2.Enabled = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有启用身份证读取，请去" + "WindowConfig.xml" + "配置文件中开启!");
                    return;
                }
                //初始化读取设备
                bool InitOK = this.IdCardHelper.InitComm();
                // A failed device initialisation returns without a message.
                if (!InitOK)
                {
                    return;
                }
                //读取身份证信息
                bool ReadOK = this.IdCardHelper.ReadCard();
                if (ReadOK)
                {
                    //读取信息
                    this.txtUserName_All.Text = this.IdCardHelper.Name;
                    this.txtCardId_All.Text = this.IdCardHelper.CardNo;

                    #region ...读取身份证  自动填入: 姓名、性别、身份证、出生日期、户口地址、照片...

                    //设置读卡成功标记
                    IsReadIdCard = true;

                    // Sex and nation are matched by their display text on the card; setting the
                    // sex raises lookUp_Sex_EditValueChanged with its meal checks.
                    this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(IdCardHelper.Sex);
                    this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(IdCardHelper.Nation);
                    txtBirthday.DateTime = CommonAccess.StaticTool.ToDataTime(IdCardHelper.Birthday);
                    this.txtAddress_All.Text = IdCardHelper.Address;
                    picHeader.Image = null;
                    string userHead = this.IdCardHelper.HeadImagePath.Trim();
                    // The photo is loaded only when the card gave a path and the RegForm/UserFace
                    // node is not "1".
                    if (userHead != string.Empty)
                    {
                        bool isNotUseAni = new XmlControl().GetNodeValue("Config/RegForm/UserFace").Trim() == "1" ? true : false;
                        if (!isNotUseAni)
                        {
                            this.SetpicHeaderImage(userHead);
                        }
                    }

                    #endregion
                }
                // TAB is sent whether or not the card was read, moving focus to the next control.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                // Any exception from the device, the configuration or the photo file is shown with
                // its full text instead of propagating.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "刷身份证失败");
            }
        }

        #endregion

        #region ...头像处理...

        private void SetpicHeaderImage(string phonPath)
        {
            // The image is copied before the file is closed, so the picture no longer needs the
            // stream for drawing or saving.
            System.IO.FileStream fs = new System.IO.FileStream(phonPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            // An open failure on a missing or unreadable path throws to the caller; the ID-card
            // handler catches it.
            System.Drawing.Image img = System.Drawing.Image.FromStream(fs);
            this.picHeader.Image = new System.Drawing.Bitmap(img);
            img.Dispose();
            fs.Close(); fs.Dispose();
        }

        /// <summary>
        /// 清除头像
        /// </summary>
        private void ClearHeaderImage()
        {
            this.picHeader.Image = null;
            // The Tag is cleared together with the image, so both are reset at once.
            this.picHeader.Tag = "";
        }

        /// <summary>
        /// 调用人脸识别程序 
        /// </summary>
        private bool OpenRenZhengShiBie(string sfz, ref string sfzPhotoPath)
        {
            // The face form runs modally with sdkmode 0, the card number and the incoming photo
            // path.
            FaceMainForm frm = new FaceMainForm();
            frm.sdkmode = 0;
            frm.sfz = sfz;
            frm.sfzPhotoPath = sfzPhotoPath;
            
            DialogResult result = frm.ShowDialog();
            // The form's facePhotoPath is written back through the ref parameter whatever the
            // dialog returned, before the form is cleared and disposed.
            sfzPhotoPath = frm.facePhotoPath;
            frm.ClearFrom();
            frm.Close(); frm.Dispose(); frm = null;
            // Only DialogResult.Yes returns true; No and every other result return false, and
            // renZhengShiBie is reset on every path.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                this.renZhengShiBie = false;
                return true;
            }
            else if (result == System.Windows.Forms.DialogResult.No)
            {
                this.renZhengShiBie = false;
                return false;
            }
            else
            {
                this.renZhengShiBie = false;
                return false;
            }
        }

        #endregion

        #region ...基础数据初始化...

        private void picHeader_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        #endregion
        /// <summary>
        /// 判断是否覆盖数据
        /// </summary>
        public bool IsCoverData(string strOption)
        {
            // The prompt appears only when a name is typed or a client is tagged. OK clears the
            // form through ClearData, Cancel returns false, and an empty form skips the prompt.
            bool result = true;
            //如果还存在值，则询问是否继续操作，继续操作会清空界面上数据
            if (this.txtUserName_All.Text.Trim() != string.Empty || this.txtUserCode.Tag != null)
            {
                System.Windows.Forms.DialogResult IsClear_Result = DevExpress.XtraEditors.XtraMessageBox.Show("界面已经打开并且存在其他值,继续将清空或覆盖原界面上的值，确定继续操作吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (IsClear_Result == DialogResult.Cancel)
                {
                    result = false;
                }
                else
                {
                    ClearData();
                }
            }

            if (result)
            {
                // The mode is stored only when the operation goes ahead;
                // lookUp_Sex_EditValueChanged later reads it to decide whether to check the meal.
                this.strOption = strOption;
            }
            return result;
        }
        /// <summary>
        /// 清理基本信息
        /// </summary>
        private void ClearData()
        {


            //清空基本信息
            this.regId = 0;
            this.txtUserCode.Tag = null;
            this.txtUserCode.Text = string.Empty;

            this.picHeader.Image = null;
            this.txtUserName_All.Text = string.Empty;

            // Clearing the sex raises its change handler, which returns at once on null.
            this.lookUp_Sex.EditValue = null;
            this.txtBirthday.EditValue = null;
            this.txtBirthday.Text = "";
            this.txtAges.Text = "";
            this.txtCardId_All.Text = string.Empty;
            this.btnMobile.Text = string.Empty;
            this.btnPhone.Text = string.Empty;

            try
            {
                // The group falls back to the personal group. If that lookup throws, a message
                // asks for the personal group to be created and the method returns, leaving every
                // later field uncleared.
                this.btnEditGroup.Tag = new CheckUpBF.Tj_Query_QT().Get_TT_GeRenID();
                this.btnEditGroup.Text = new CheckUpBF.Tj_Query_QT().GetTT_GR_GeRenName();
                this.lueGrouPici.Properties.DataSource = null;
                this.lueGrouPici.EditValue = null;
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               
                return;
            }

            // Each lookup resets to the first column of its first row, so each data source has to
            // be a DataTable with at least one row.
            this.lookUp_MarrType.EditValue = ((System.Data.DataTable)this.lookUp_MarrType.Properties.DataSource).Rows[0][0];
            this.lookUp_Grade.EditValue = ((System.Data.DataTable)this.lookUp_Grade.Properties.DataSource).Rows[0][0];
            this.lookUp_NationType.EditValue = ((System.Data.DataTable)this.lookUp_NationType.Properties.DataSource).Rows[0][0];
            this.lookUp_CountryType.EditValue = ((System.Data.DataTable)this.lookUp_CountryType.Properties.DataSource).Rows[0][0];
            this.txtPassport.Text = string.Empty;
            this.txtEmail.Text = string.Empty;
            this.txtAddress_All.Text = string.Empty;
            this.txtMemo_All.Text = string.Empty;

            this.btnMobile.Tag = null;
            this.btnMobile.Text = "";
            this.btnPhone.Tag = null;
            this.btnPhone.Text = "";
            this.txtEmail.Tag = null;
            this.txtEmail.Text = "";

            //电话+Email的修改
            this.winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = false;
            //套餐数据清理
            this.chkWriteCard.Checked = false;
            this.txtCardNo.Text = string.Empty;
            this.txtKaMoney.Text = string.Empty;
            this.txtKaType.Text = string.Empty;
            this.txtCardMemo.Text = string.Empty;

            // Meal prices are zeroed whether or not the meal is kept.
            mealPrice = 0.0;
            mealDiscountPrice = 0.0;
            mealPayPrice = 0.0; 
            // When isSaveMealItem is true, the chosen meal, both grids and the money boxes
            // survive. Only the history-meal text, price type, trade type, salesperson, barcode
            // and memo are reset.
            if (!this.isSaveMealItem)
            {
                this.btnSelectMeal.Tag = null;
                this.btnSelectMeal.Text = string.Empty;
                this.btnSelectMeal.Enabled = true;
                this.btnSelectHistroyMeal.Text = string.Empty;
                this.btnSelectHistroyMeal.Enabled = true;
                this.lookUp_TraceType.EditValue = ((System.Data.DataTable)this.lookUp_TraceType.Properties.DataSource).Rows[0][0];
                this.btnEditBusPersons.Tag = null;
                this.btnEditBusPersons.Text = string.Empty;
                this.txtBarCode.Text = string.Empty;
                this.txtRegisterMemo.Text = string.Empty;
                this.grdMeal_Select.DataSource = null;
                this.grvMeal_Select.Columns.Clear();
                this.comSelectDT = null;
                this.grvMeal_NoSelect.FindFilterText = string.Empty;
                this.grdMeal_NoSelect.DataSource = null;
                this.grvMeal_NoSelect.Columns.Clear();
                this.comNoSelectDT = null;
                this.txtYJMoney_item.Text = "0.0";
                this.txtMoney_Item.Text = "0.0";
                this.txtSj_Money_Item.Text = "0.0";
                this.spinMealdiscount.Text = "0.0";
                this.spinDisCount_Item.Text = "1.0";
                // The price type comes back from configuration through GetPriceType_Config.
                this.rdoRegSelectPrice.SelectedIndex = this.GetPriceType_Config();
            }
            else
            {
                this.btnSelectMeal.Enabled = true;
                this.btnSelectHistroyMeal.Text = string.Empty;
                this.btnSelectHistroyMeal.Enabled = true;
                this.rdoRegSelectPrice.SelectedIndex = this.GetPriceType_Config();
                this.lookUp_TraceType.EditValue = ((System.Data.DataTable)this.lookUp_TraceType.Properties.DataSource).Rows[0][0];
                this.btnEditBusPersons.Tag = null;
                this.btnEditBusPersons.Text = string.Empty;
                this.txtBarCode.Text = string.Empty;
                this.txtRegisterMemo.Text = string.Empty;
                
            }

            // The form returns to add mode; the saved mobile and ID-card values used to detect
            // edits are emptied.
            this.SetBottomButtonEnable(false);
            this.group_BaseInfo.Text = "人员基本信息——新增";
            this.IsAddBaseInfo = true;
            this.tempMobile_ForMoidify = string.Empty;
            this.tempIdCard_ForMoidify = string.Empty;
            this.SetCusBaseInfoEnable(true);
            try
            {
                // Any failure while renaming this button is ignored.
                this.winUIBtnPan_SaveExtendInfo.Buttons["修改基本信息"].Properties.Caption = "保存基本信息";
            }
            catch { }
        }
        /// <summary>
        /// 双击预约单时，数据进入登记界面
        /// </summary> 
        public bool Init_BookDataToReg(string strOption, System.Data.DataRow dr)
        {
            // If the user declines to overwrite, nothing is loaded and false is returned.
            if (!this.IsCoverData(strOption)) return false;
            this.IsAddBaseInfo = false;
            group_BaseInfo.Text = "人员基本信息——修改";
            // The Tag holds the client id as a trimmed string; readers elsewhere convert it with
            // ToInt.
            txtUserCode.Tag = dr["客户ID"].ToString().Trim();
            txtUserCode.Text = dr["CCODE"].ToString().Trim();
            txtUserName_All.Text = dr["姓名"].ToString().Trim();
            // A DBNull photo yields an empty string and is skipped; otherwise the value is cast to
            // a byte array and an empty array leaves no image.
            if (dr["PHOTO"].ToString() != string.Empty)
            {
                
                picHeader.Image = null;
                byte[] imageBytes = (byte[])dr["PHOTO"];
                if (imageBytes.Length != 0)
                {
                    System.IO.MemoryStream msImage = new System.IO.MemoryStream(imageBytes, true);
                    msImage.Write(imageBytes, 0, imageBytes.Length);

                    picHeader.Image = new System.Drawing.Bitmap(msImage);
                    msImage.Close();
                }
            }
            lookUp_Sex.EditValue = dr["性别编码"];
            txtAges.Text = dr["年龄"].ToString().Trim();
            txtBirthday.Text = dr["生日"].ToString().Trim();
            txtCardId_All.Text = dr["身份证"].ToString().Trim();
            btnMobile.Text = dr["手机"].ToString().Trim();
            btnPhone.Text = dr["固话"].ToString().Trim();

            this.btnEditGroup.Tag = dr["GROUP_ID"].ToString().Trim();
            this.btnEditGroup.Text = dr["团体"].ToString().Trim();// 单位名称
            // When a batch is set, the group's batches are loaded, falling back to the parent
            // group's batches when the group has none. Any exception is ignored, and the stored
            // batch is assigned afterwards in either case.
            if (dr["批次编码"].ToString().Trim() != string.Empty)
            {
                try
                {
                    CheckUpBF.Tt_gr_batchBF go_here_bf = new CheckUpBF.Tt_gr_batchBF();
                    System.Data.DataTable dt_pici = go_here_bf.GetTT_BatchByGroup_id(CommonAccess.StaticTool.ToInt(btnEditGroup.Tag));

                    //找不到批次，体检团体可能是子团体，不创建批次，调用方法，向上查询父团体下的批次
                    if (dt_pici.Rows.Count == 0)
                    {
                        dt_pici = new CheckUpBF.Tt_gr_batchBF().GetFatherBatchByGroupID(CommonAccess.StaticTool.ToInt(btnEditGroup.Tag));
                    }

                    this.lueGrouPici.Properties.DataSource = dt_pici;
                    this.lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    this.lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                    this.lueGrouPici.EditValue = null;
                }
                catch
                {
                }
                this.lueGrouPici.EditValue = dr["批次编码"];
            }
            else
            {
                this.lueGrouPici.EditValue = null;
            }
            // These lookups take their ids straight from the row, without checking them against
            // their data sources.
            lookUp_MarrType.EditValue = dr["MARRIAGE_TYPE_ID"];
            lookUp_Grade.EditValue = dr["CLIENT_CLASS_ID"];
            lookUp_NationType.EditValue = dr["NATION_TYPE_ID"];
            lookUp_CountryType.EditValue = dr["COUNTRY_TYPE_ID"];
            txtPassport.Text = dr["护照"].ToString().Trim();
            txtEmail.Text = dr["邮箱"].ToString().Trim();
            txtAddress_All.Text = dr["地址"].ToString().Trim();

            txtMemo_All.Text = dr["备注"].ToString().Trim();

            //肯定可以操作按钮
            this.winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = true;

            // The meal id is stored as a trimmed string in the Tag, like the client id.
            btnSelectMeal.Tag = dr["套餐ID"].ToString().Trim();
            btnSelectMeal.Text = dr["套餐"].ToString().Trim();
            btnSelectHistroyMeal.Text = string.Empty;
            this.lookUp_TraceType.EditValue = dr["TRADE_TYPE_ID"];
            // Salesperson fields are set only when the booking has one; otherwise they keep their
            // current values.
            if (dr["业务员号"].ToString().Trim() != string.Empty)
            {
                this.btnEditBusPersons.Tag = dr["业务员号"].ToString().Trim();
                this.btnEditBusPersons.Text = dr["业务员"].ToString().Trim();
            }

            txtBarCode.Text = dr["预约单号"].ToString().Trim();
            txtRegisterMemo.Text = dr["体检备注"].ToString().Trim();
            #region ...读取预约界面中选择的套餐明细...

            //登记界面与预约界面双向连接，作为登记时的信息进行判定

            int client_id = CommonAccess.StaticTool.ToInt(dr["客户ID"]);
            int reg_id = CommonAccess.StaticTool.ToInt(dr["REG_ID"]);
            int intSex = CommonAccess.StaticTool.ToInt(dr["性别编码"]);
            // regBF is replaced here, and every later call in this form uses the new instance.
            this.regBF = new CheckUpBF.RegBF();


            // Prices come from the booking's reg_id. The actual money copies the discounted money,
            // and both discount fields are set to "1".
            this.txtYJMoney_item.Text = this.regBF.getBookMealPrice(reg_id).ToString();
            this.txtMoney_Item.Text = this.regBF.getBookDiscontPrice(reg_id).ToString();
            this.txtSj_Money_Item.Text = this.txtMoney_Item.Text;
            this.spinDisCount_Item.Text = "1";
            this.spinMealdiscount.Text = "1";
            //读取价格计算方式
            string temptede = this.regBF.getBookOrRegPriceType(reg_id);
            // An empty stored price type falls back to configuration; otherwise the stored value
            // is used directly as the radio index, which is then locked.
            this.rdoRegSelectPrice.SelectedIndex = temptede == string.Empty ? this.GetPriceType_Config() : CommonAccess.StaticTool.ToInt(temptede);
            #region ...提示界面修改为灰色状态，保留套餐隐藏...
            #region ...已选择的套餐收费项目提示...

            // The 保留套餐 button is hidden, and the red label states that only items inside the meal
            // are discounted.
            this.winUIBtnPanel.Buttons["保留套餐"].Properties.Visible = false;

            this.label_SelectItem.Text = "套餐收费项目—从预约到登记的 套餐内收费项目计算折扣，套餐外不计算";

            this.label_SelectItem.Appearance.ForeColor = System.Drawing.Color.Red;

            this.rdoRegSelectPrice.Enabled = false;

            #endregion

            #region ...选择项目获取...

            // Old columns are cleared before rebinding, so columns from the previous table do not
            // carry over.
            if (this.grdMeal_Select.DataSource != null) { this.grvMeal_Select.Columns.Clear(); }
            comSelectDT = this.regBF.GetPersonHistroyComList(CommonAccess.StaticTool.ToInt(reg_id));
            this.grdMeal_Select.DataSource = this.comSelectDT;
            this.SetGridStyle(this.grvMeal_Select);

            if (this.grdMeal_NoSelect.DataSource != null) { this.grvMeal_NoSelect.Columns.Clear(); }
            // Like the history path, the unselected list depends on sex and the registration id.
            comNoSelectDT = this.regBF.Getperson_mealComNotInMealID(intSex, CommonAccess.StaticTool.ToInt(reg_id));
            this.grdMeal_NoSelect.DataSource = this.comNoSelectDT;
            this.SetGridStyle(this.grvMeal_NoSelect);

            #endregion

            #region ...加载预约->登记选择项目...

            // M_bookDT is created once from GetComMeal; on later loads it is only emptied, so its
            // columns stay the same.
            if (M_bookDT == null)
            {
                M_bookDT = this.regBF.GetComMeal();
            }
            else
            {
                M_bookDT.Rows.Clear();
            }
            // The copy follows the rows the selected view holds, in view order, read by visible
            // row index through GetSelectRow.
            int rcon = this.grvMeal_Select.DataRowCount;

            for (int i = 0; i < rcon; i++)
            {
                System.Data.DataRow dr_temp = CommonAccess.GridClass.GetSelectRow(this.grvMeal_Select, i);
                System.Data.DataRow dr_V = null;
                dr_V = M_bookDT.NewRow();
                // Seven columns are copied per row; any other columns of the selected table are
                // not carried into M_bookDT.
                dr_V["COM_ID"] = dr_temp["COM_ID"];
                dr_V["COM_TYPE_ID"] = dr_temp["COM_TYPE_ID"];
                dr_V["COM_NAME"] = dr_temp["COM_NAME"];
                dr_V["COM_PRICE"] = dr_temp["COM_PRICE"];
                dr_V["PAY_PRICE"] = dr_temp["PAY_PRICE"];
                dr_V["DISCOUNT"] = dr_temp["DISCOUNT"];
                dr_V["COM_TYPE_NAME"] = dr_temp["COM_TYPE_NAME"];
                M_bookDT.Rows.Add(dr_V);
            }
            #endregion

            #endregion
            #endregion

            // True tells the caller that the booking now fills the registration form.
            return true;
        }

    }
}
