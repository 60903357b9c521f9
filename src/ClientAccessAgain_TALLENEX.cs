/*
 * Handles the secondary events of a registration form: the selected and unselected combination
 * grids, membership card lookup, price type and discount fields, sex changes, ID card reading, the
 * header photo, and resetting the form. The two grids are bound to comSelectDT and comNoSelectDT.
 * The chosen meal id is kept in btnSelectMeal.Tag and the current registration id in
 * txtUserCode.Tag. kaCode and kaMoney hold the card found by the last successful lookup, and
 * isChangeDiscount is set and cleared by the discount spinner's Enter and Leave. strOption, stored
 * by IsCoverData, decides whether price type and sex changes take their normal path. ClearData
 * puts everything back into new-entry mode and keeps the package items when isSaveMealItem is
 * true.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using IdCardHelper;


namespace CheckUpManager5
{
    public partial class ClientAccessAgain_TALLENEX : DevExpress.XtraEditors.XtraForm
    {
        #region 界面其他事件处理
        /// <summary>
        /// 未选择项目的FindPanel快捷键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvMeal_NoSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the letters a–z and A–Z and the digits 0–9 open the find panel; any other key
            // goes to the grid as usual.
            if ((e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 48 && e.KeyChar <= 57))
            {
                // With no bound data source there is nothing to search, so the key is ignored.
                if (grdMeal_NoSelect.DataSource != null)
                {
                    // The filter is cleared and the panel opened before the typed character is
                    // sent again through SendKeys, so the key that opened the panel becomes the
                    // first character of a fresh search.
                    grvMeal_NoSelect.FindFilterText = string.Empty;
                    grvMeal_NoSelect.ShowFindPanel();
                    SendKeys.Send(e.KeyChar.ToString());
                }
            }
        }

        #region 套餐项目增减及相关处理动作事件

        /// <summary>
        /// 修改项目折扣率(选中套餐项目列表中操作)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 修改项目折扣率ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (grvMeal_Select.DataRowCount < 0)
            {
                return;
            }
            // The menu acts on every row currently selected in the selected-items grid, not only
            // the focused one.
            int[] arr = grvMeal_Select.GetSelectedRows();
            FrmModifyDiscount frmDiscount = null;
            // With exactly one row selected, the dialog opens prefilled with that row's current
            // DISCOUNT; with several rows, or none, it opens without a value.
            if (arr.Length == 1)
            {
                string discount = grvMeal_Select.DeGetRowCellValue(arr[0].ToInt(), "DISCOUNT");
                frmDiscount = new FrmModifyDiscount(discount);
            }
            else
            {
                frmDiscount = new FrmModifyDiscount();
            }
            frmDiscount.ShowDialog();

            // The new rate is read from a static field of FrmModifyDiscount after the modal dialog
            // closes, so each selected row receives whatever that field holds at that moment.
            string itemDiscount = FrmModifyDiscount.itemDiscount.ToString();

            for (int j = 0; j < arr.Length; j++)
            {
                int hRow = arr[j].ToInt();
                // Negative row handles are group rows in a DevExpress grid and carry no DISCOUNT
                // cell, so they are skipped.
                if (hRow < 0)
                {
                    continue;
                }
                // Every selected data row gets the same discount string.
                grvMeal_Select.DeSetRowCellValue(hRow, "DISCOUNT", itemDiscount);
            }

        }

        /// <summary>
        /// 显示项目详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private  void 组合详情ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Lists the item names of one selected combination in a red-bordered tooltip at the
            // left top.
            toolTipController1.Appearance.BorderColor = Color.Red;
            int[] yesArr = this.grvMeal_Select.GetSelectedRows();//已选择
            string comId = string.Empty;
            // Details are shown only when exactly one row is selected; a multi-row selection does
            // nothing.
            if (yesArr.Length == 1)
            {
                string ShowMsg = string.Empty;
                try
                {

                    comId = grvMeal_Select.DeGetRowCellValue(yesArr[0].ToInt(), "COM_ID");
                    Tc_com_detailBF tcCom_Infoyes = new Tc_com_detailBF();
                    // The row's COM_ID is converted to int and used to fetch the items in that
                    // combination; each ITEM_NAME goes on its own line of the hint.
                    DataTable dt = tcCom_Infoyes.GetItemNameByCOMID(comId.ToInt());
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ShowMsg += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }
                }
                catch
                {
                    // If reading the cell or the query throws, the user is asked to select again,
                    // and the hint still shows whatever ShowMsg held by then, possibly nothing.
                    MessageBox.Show("请选中组合再操作一遍！");
                }
                // Hiding first replaces any hint still open from an earlier click.
                toolTipController1.HideHint();
                toolTipController1.ShowHint(ShowMsg, ToolTipLocation.LeftTop);
            }
        }

        private void 关闭分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu caption is the only record of state: "关闭所有分组" (collapse all) means the
            // groups are expanded now, so clicking collapses them and flips the caption. Changing
            // this caption elsewhere would change which branch runs.
            if (this.关闭分组ToolStripMenuItem.Text == "关闭所有分组")
            {
                this.关闭分组ToolStripMenuItem.Text = "展开所有分组";
                this.grvMeal_NoSelect.CollapseAllGroups();
            }
            else
            {
                this.关闭分组ToolStripMenuItem.Text = "关闭所有分组";
                this.grvMeal_NoSelect.ExpandAllGroups();
            }
        }
        #endregion

        #region 卡相关操作事件
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits (48–57), letters and backspace (8) are accepted; every other key is swallowed
            // by setting Handled.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58) || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 65 && e.KeyChar <= 90) || Convert.ToInt32(e.KeyChar) == 8)
            {
                // Any accepted edit makes the earlier lookup stale, so the card type, balance,
                // kaCode and kaMoney are cleared until Enter looks the card up again.
                this.txtKaType.Text = "";
                this.txtKaMoney.Text = "";
                kaCode = "";
                kaMoney = "";
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Besides blanking the card fields and kaCode and kaMoney, this disables the card number
        /// box and unchecks write-card, so the box must be enabled again before another number can
        /// be typed.
        /// </summary>
        private void ClearCardInfo()
        {
            this.txtCardNo.Text = "";
            this.txtKaType.Text = "";
            this.txtKaMoney.Text = "";
            this.txtCardMemo.Text = "";
            kaCode = "";
            kaMoney = "";
            this.txtCardNo.Enabled = false;
            this.chkWriteCard.Checked = false;
        }

        /// <summary>
        /// 查询卡相关信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup runs only on Enter; an empty box just clears the card info.
            if (e.KeyCode == Keys.Return)
            {
                if (!this.txtCardNo.Text.Trim().Equals(""))
                {
                    // The where fragment is concatenated into the query text. Single quotes in the
                    // input are doubled so they stay inside the literal, and only cards with
                    // card_state = 1 match. For example, ab'c becomes card_code = 'ab''c'.
                    string whereStr = " and  card_code = '" + txtCardNo.Text.Trim().Replace("'", "''") + "' and card_state =1";
                    Ka_card_type_detailBF bf_Ka = new Ka_card_type_detailBF();
                    DataTable dt = bf_Ka.GetCarToQueryAll(whereStr);
                    // When several rows match, only the first is used.
                    if (dt.Rows.Count > 0)
                    {
                        this.txtKaType.Text = dt.Rows[0]["KATYPE"].ToString().Trim();
                        this.txtKaMoney.Text = dt.Rows[0]["NOWMONEY"].ToString().Trim();
                        this.txtCardMemo.Text = "手机：" + dt.Rows[0]["PHONE"].ToString().Trim() + " " + dt.Rows[0]["MEMO"].ToString().Trim();
                        // kaCode and kaMoney are set only after a successful lookup, and before
                        // CardMoneyInfo runs.
                        kaCode = this.txtCardNo.Text.Trim();
                        kaMoney = this.txtKaMoney.Text.Trim();
                        CardMoneyInfo();
                    }
                    else
                    {
                        // No active card matched: after the message the card info is cleared and
                        // focus goes back to the card number box.
                        MessageBox.Show("卡号: " + this.txtCardNo.Text.Trim() + " 没找到相应的信息，是否过期？请确认后再次输入卡号！", "此卡是否过期或作废?");
                        ClearCardInfo();
                        this.txtCardNo.Focus();
                    }
                }
                else
                {
                    ClearCardInfo();
                }
            }
        }

        #endregion



        /// <summary>
        /// 修改项目收费金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 修改项目收费金额ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 楼下右键菜单事件
        /// <summary>
        /// 显示组合详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private  void 组合详情ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same tooltip logic as the selected-grid menu, but it reads COM_ID from the single
            // selected row of the unselected grid.
            toolTipController1.Appearance.BorderColor = Color.Red;
            int[] noArr = this.grvMeal_NoSelect.GetSelectedRows();//未选择
            string comId = string.Empty;

            if (noArr.Length == 1)
            {
                string ShowMsg = string.Empty;

                try
                {
                    comId = grvMeal_NoSelect.DeGetRowCellValue(noArr[0].ToInt(), "COM_ID");
                    Tc_com_detailBF tcCom_InfoNo = new Tc_com_detailBF();//数据处理类对象
                    DataTable dt = tcCom_InfoNo.GetItemNameByCOMID(comId.ToInt());//传入COM_ID查询项目(没有选择的项目)
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        ShowMsg += dt.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }
                }
                catch
                {
                    MessageBox.Show("请选中组合再操作一遍！");
                }
                toolTipController1.HideHint();
                toolTipController1.ShowHint(ShowMsg, ToolTipLocation.LeftTop);

            }
        }

        #endregion

        #region 套餐及费用收取相关操作
        /// <summary>
        /// 允许手工修改折扣率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeDiscount_Item_Click(object sender, EventArgs e)
        {
            // Unlocks the item discount spinner for manual entry; none of these handlers makes it
            // read-only again.
            spinDisCount_Item.Properties.ReadOnly = false;
        }
        /// <summary>
        /// 选择原价或折扣后的价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoRegSelectPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SetPriceType_Config is called only while the barcode box is empty.
            if (this.txtBarCode.Text.Trim() == string.Empty)
            {
                SetPriceType_Config();
            }
            // Prices are recalculated only when items are already selected, and a warning is shown
            // first.
            if (this.grvMeal_Select.RowCount > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("注意，更改收费方式后将会自动根据【原价】或【会员价】重新计算价格！", "提醒");
                // In "预约并确定" mode a separate reload-and-recalculate routine runs and the normal
                // one is skipped.
                if (strOption == "预约并确定")
                {
                    ReLoadAndCacelPrice_BookToReg();
                    return;
                }
                ReLoadAndCacelPrice();
            }
        }
        /// <summary>
        /// 选择既往套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectHistroyMeal_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The visibility of the "保存登记" button marks whether registration is still open; once
            // it is hidden, no past meal can be applied.
            if (!this.winUIBtnPanel.Buttons["保存登记"].Properties.Visible)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("登记操作已完毕,无法进行此项操作！");
                return;
            }

            // txtUserCode.Tag holds the registration id the history query needs. Sex is required
            // because the unselected list loaded afterward is filtered by it.
            if (((System.Windows.Forms.Control)this.txtUserCode).Tag == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有可操作的用户信息，请确认！");
                return;
            }

            if (this.lookUp_Sex.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有选择性别，无法选择套餐，请确认！", "提示");
                return;
            }

            int regId = StaticTool.ToInt(this.txtUserCode.Tag);
            DataTable dt = regBF.GetHistoryMealInfo(regId);
            // With no rows a message is shown, and one row is applied at once. Several rows are
            // handed to ClientAccess_SelectHistroyMeal, shown modally over this form.
            if (dt.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有获取到此用户的既往套餐信息！");
                return;
            }
            if (dt.Rows.Count == 1)
            {
                int mealId = StaticTool.ToInt(dt.Rows[0]["套餐Id"]);
                string mealName = dt.Rows[0]["套餐名称"].ToString();
                int regId_tmp = StaticTool.ToInt(dt.Rows[0]["登记Id"]);
                SetSelectHistroyMealData(mealId, mealName, regId_tmp);
                return;
            }
            ClientAccess_SelectHistroyMeal frm = new ClientAccess_SelectHistroyMeal(dt);
            frm.ShowDialog(this);
        }
        /// <summary>
        /// 双击选择既往套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectHistroyMeal_DoubleClick(object sender, EventArgs e)
        {
            // The click handler never reads its event args, so passing null makes a double-click
            // behave like pressing the button.
            this.btnSelectHistroyMeal_ButtonClick(this, null);
        }

        #region 设置界面数据的处理函数
        /// <summary>
        /// 设置套餐的界面数据
        /// </summary>
        /// <param name="mealId"></param>
        /// <param name="mealName"></param>
        public void SetSelectHistroyMealData(int mealId, string mealName, int regId)
        {
            // Clears IsMustReSelectMeal, which the sex-change handler sets to true when a meal is
            // already chosen.
            this.IsMustReSelectMeal = false;
            this.btnSelectMeal.Tag = mealId;
            this.btnSelectMeal.Text = mealName;
            this.btnSelectHistroyMeal.Text = mealName;
            // The selected items are copied from the past registration regId. The unselected list
            // holds the combinations for the current sex that are not in that registration.
            comSelectDT = regBF.GetPersonHistroyComList(regId);
            grdMeal_Select.DataSource = comSelectDT;
            SetGridStyle(this.grvMeal_Select);

            int sex = StaticTool.ToInt(this.lookUp_Sex.EditValue);
            comNoSelectDT = regBF.Getperson_mealComNotInMealID(sex, regId);
            grdMeal_NoSelect.DataSource = comNoSelectDT;
            SetGridStyle(this.grvMeal_NoSelect);

            // COM_PRICE sums to the list price and PAY_PRICE to the payable price. For example,
            // rows with COM_PRICE 100 and 50 and PAY_PRICE 80 and 40 give 150 and 120.
            decimal mealprice_tmp = 0.0m, paypriece_tmp = 0.0m;
            for (int i = 0; i < comSelectDT.Rows.Count; i++)
            {
                mealprice_tmp += StaticTool.ToDecimal(comSelectDT.Rows[i]["COM_PRICE"]);
                paypriece_tmp += StaticTool.ToDecimal(comSelectDT.Rows[i]["PAY_PRICE"]);
            }

            this.txtYJMoney_item.Text = mealprice_tmp.ToString();
            // Price type index 0 fills both the payable and actual fields with the list total, and
            // any other index uses the PAY_PRICE total. In the example that is 150 at index 0 and
            // 120 otherwise.
            this.txtMoney_Item.Text = this.rdoRegSelectPrice.SelectedIndex == 0 ? mealprice_tmp.ToString() : paypriece_tmp.ToString();
            this.txtSj_Money_Item.Text = this.rdoRegSelectPrice.SelectedIndex == 0 ? mealprice_tmp.ToString() : paypriece_tmp.ToString();
            // The meal-level discount is looked up from both the meal id and the chosen price type
            // index.
            this.spinMealdiscount.Text = new RegBF().GetMealDiscontByMealID(mealId, this.rdoRegSelectPrice.SelectedIndex).ToString();
        }
        #endregion

        #region 修改折扣率设置应付金额的函数
        /// <summary>
        /// 修改折扣率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinDisCount_Item_EditValueChanged(object sender, EventArgs e)
        {
            // The 0–1 range check runs only while the spinner has focus, because isChangeDiscount
            // is set on Enter and cleared on Leave. An out-of-range value is only reported and
            // stays in the box.
            if (this.isChangeDiscount == true)
            {
                if (StaticTool.ToDecimal(this.spinDisCount_Item.Text) < 0 || StaticTool.ToDecimal(this.spinDisCount_Item.Text) > 1)
                {
                    XtraMessageBox.Show("折扣率为0-1的数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        /// <summary>
        /// 按实价比折扣率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSj_Money_Item_EditValueChanged(object sender, EventArgs e)
        {
            // Any exception here is ignored, including a DivideByZeroException when txtMoney_Item
            // is 0; in that case the discount keeps its old value.
            try
            {
                // The discount is actual ÷ payable: an actual amount of 120 against 150 payable
                // gives 0.8. Writing spinDisCount_Item.Text raises that spinner's
                // EditValueChanged, which checks the range only when isChangeDiscount is true.
                if (StaticTool.ToDecimal(this.txtSj_Money_Item.Text) >= 0 && !this.txtSj_Money_Item.Text.Equals(""))
                {
                    this.spinDisCount_Item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtSj_Money_Item.Text) / StaticTool.ToDecimal(this.txtMoney_Item.Text));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("请输入不等于零的金额！");
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// 折扣率控件进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinDisCount_Item_Enter(object sender, EventArgs e)
        {
            isChangeDiscount = true;
        }

        /// <summary>
        /// 折扣率控件离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinDisCount_Item_Leave(object sender, EventArgs e)
        {
            isChangeDiscount = false;
        }

        /// <summary>
        /// 修改性别事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lookUp_Sex_EditValueChanged(object sender, EventArgs e)
        {
            // A null sex means the value was cleared, including the reset done in the mismatch
            // branch below, which enters this handler again and stops here.
            if (this.lookUp_Sex.EditValue == null)
            {
                return;
            }
            //团体区间预约并登记操作
            if (strOption == "预约并确定")
            {
                // In "预约并确定" mode a sex change leaves the meal and prices untouched.
                return;
            }
            // The three cached meal price totals are reset before the meal is checked again.
            mealPrice = 0;
            mealDiscountPrice = 0;
            mealPayPrice = 0;
            // With no meal chosen, the system's empty meal is assigned and SetDataByMeal loads it.
            // If no empty meal name is found, nothing else changes.
            if (this.btnSelectMeal.Tag == null)
            {
                string name = new MealBF().GetSysEmptyMealName();
                if (name == string.Empty)
                {
                    return;
                }
                this.btnSelectMeal.Tag = new MealBF().GetSysEmptyMealId();//重新获取系统空套餐ID
                this.btnSelectMeal.Text = name;
                SetDataByMeal();
            }
            else
            {
                // IsMustReSelectMeal is set before the check and stays true when the meal fits the
                // new sex.
                IsMustReSelectMeal = true;
                bool flag = regBF.IsRightMeal(StaticTool.ToInt(this.btnSelectMeal.Tag), StaticTool.ToInt(this.lookUp_Sex.EditValue));
                if (!flag)
                {
                    DialogResult result = XtraMessageBox.Show("所选性别与当前套餐不匹配，是否重新选择性别？\r\n 选择 '否' 将清除当前套餐收费项目！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Yes sets sex to null and keeps the meal. No clears the meal, both grids and
                    // tables, all totals and the price caches, resets the item discount to 1.0 and
                    // clears IsMustReSelectMeal.
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.lookUp_Sex.EditValue = null;
                    }
                    else
                    {
                        this.btnSelectMeal.Tag = null;
                        this.btnSelectMeal.Text = string.Empty;
                        this.btnSelectHistroyMeal.Text = string.Empty;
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

                        mealPrice = 0;
                        mealDiscountPrice = 0;
                        mealPayPrice = 0;
                        this.IsMustReSelectMeal = false;
                    }
                }
            }
        }
        #endregion

        #region 身份证相关事件

        /// <summary>
        /// 读取身份证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardId_All_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            IsLevedIdCard = false;
            IdCardHelper.XmlHelper xml = new IdCardHelper.XmlHelper();
            // Reading goes ahead only when the Config/sfz/usesfz node holds "1".
            string useSfz = xml.GetNodeValue("Config/sfz/usesfz").Trim();
            if (useSfz != "1")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有启用身份证读取，请去WindowConfig.xml配置文件中开启!");
                return;
            }

            // If the reader cannot be initialised, or the read fails, the method returns without a
            // message of its own.
            bool initFlag = this.IdCardHelper.InitComm();
            if (!initFlag)
            {
                return;
            }

            bool readFlag = this.IdCardHelper.ReadCard();
            if (readFlag)
            {
                this.txtUserName_All.Text = this.IdCardHelper.Name;
                this.txtCardId_All.Text = this.IdCardHelper.CardNo;
                IsReadIdCard = true;
                // Sex and nation come from the card as display text and are mapped to each
                // lookup's key value.
                this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(this.IdCardHelper.Sex);
                this.lookUp_NationType.EditValue = lookUp_NationType.Properties.GetKeyValueByDisplayText(this.IdCardHelper.Nation);
                this.txtBirthday.DateTime = this.IdCardHelper.Birthday.ToDataTime();
                this.txtAddress_All.Text = this.IdCardHelper.Address;
                picHeader.Image = null;
                string photoPath = this.IdCardHelper.HeadImagePath.Trim();
                // The photo is copied into a new Bitmap before the stream is closed, so the
                // picture shown does not depend on the file staying open; an empty path leaves the
                // picture cleared.
                if (photoPath != string.Empty)
                {
                    FileStream fs = new FileStream(photoPath, FileMode.Open, FileAccess.Read);
                    Image img = Image.FromStream(fs);
                    picHeader.Image = new Bitmap(img);
                    img.Dispose();
                    fs.Close();
                    fs.Dispose();
                }
                // TAB moves focus past the ID field once all fields are filled.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 双击图片修改图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHeader_MouseDown(object sender, MouseEventArgs e)
        {
            // A double-click is detected in MouseDown as a left button press with Clicks greater
            // than 1.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks > 1)
            {
                try
                {
                    PhotographForm photoForm = new PhotographForm();
                    photoForm.ShowDialog();
                    // A null Pic means no photo was taken, and the current picture is kept.
                    if (photoForm.Pic != null)
                    {
                        imgConvert itemTools = new imgConvert();
                        picHeader.Image = itemTools.ReturnPhoto(photoForm.Pic);
                    }
                    photoForm.Dispose();
                }
                catch (Exception ee)
                {
                    XtraMessageBox.Show(ee.Message);
                }
            }
        }
        #endregion

        #region 为以后实现接口留的未知方法

        /// <summary>
        /// Prompts only when a name is entered and registration is still open. OK clears the form,
        /// and Cancel returns false; strOption is stored only when the result is true.
        /// </summary>
        public bool IsCoverData(string strOption)
        {
            bool flag = true;
            if (this.txtUserName_All.Text.Trim() != string.Empty && this.winUIBtnPanel.Buttons["保存登记"].Properties.Visible == true)
            {
                System.Windows.Forms.DialogResult result = XtraMessageBox.Show("界面已经打开并且存在其他值,继续将清空或覆盖原界面上的值，确定继续操作吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    flag = false;
                }
                else
                {
                    ClearData();
                }
            }
            if (flag)
            {
                this.strOption = strOption;
            }
            return flag;
        }
        #endregion

        #region 清空数据
        /// <summary>
        /// 清空数据
        /// </summary>
        private void ClearData()
        {
            // Resets the form to add a new person; the steps run in order and can stop early at
            // the group lookup.
            this.regId = 0;
            #region 清除基本信息
            this.txtUserCode.Tag = null;
            this.txtUserCode.Text = string.Empty;
            this.picHeader.Image = null;
            this.txtUserName_All.Text = string.Empty;
            this.lookUp_Sex.EditValue = null;
            this.txtBirthday.EditValue = null;
            this.txtBirthday.Text = "";
            this.txtAges.Text = "";
            this.txtCardId_All.Text = string.Empty;
            this.btnMobile.Text = string.Empty;
            this.btnPhone.Text = string.Empty;
            try
            {
                // The group goes back to the individual group. If that lookup throws, a message is
                // shown and the method returns, leaving the lookups, card, meal and button state
                // below as they were.
                this.btnEditGroup.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                this.btnEditGroup.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                this.lueGrouPici.Properties.DataSource = null;
                this.lueGrouPici.EditValue = null;
            }
            catch
            {
                XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Each lookup goes back to the first row of its DataTable source, so every source
            // needs at least one row.
            this.lookUp_MarrType.EditValue = ((DataTable)lookUp_MarrType.Properties.DataSource).Rows[0][0];
            this.lookUp_Grade.EditValue = ((DataTable)lookUp_Grade.Properties.DataSource).Rows[0][0];
            this.lookUp_NationType.EditValue = ((DataTable)lookUp_NationType.Properties.DataSource).Rows[0][0];
            this.lookUp_CountryType.EditValue = ((DataTable)lookUp_CountryType.Properties.DataSource).Rows[0][0];
            this.txtPassport.Text = string.Empty;
            this.txtEmail.Text = string.Empty;
            this.txtAddress_All.Text = string.Empty;
            this.txtMemo_All.Text = string.Empty;
            this.winUIBtnPan_SaveExtendInfo.Buttons[0].Properties.Enabled = false;
            this.winUIBtnPan_SaveExtendInfo.Buttons[1].Properties.Enabled = false;
            #endregion

            #region 清除卡相关信息
            this.chkWriteCard.Checked = false;
            this.txtCardNo.Text = string.Empty;
            this.txtKaMoney.Text = string.Empty;
            this.txtKaType.Text = string.Empty;
            this.txtCardMemo.Text = string.Empty;
            #endregion

            #region 清除套餐项目相关信息
            mealPrice = 0;
            mealDiscountPrice = 0;
            mealPayPrice = 0;
            // When isSaveMealItem is true, the chosen meal, both item grids and the totals are
            // kept. Both branches clear the bus persons, barcode and memo, and reload the price
            // type from configuration.
            if (this.isSaveMealItem == false)
            {
                //清空套餐信息
                this.btnSelectMeal.Tag = null;
                this.btnSelectMeal.Text = string.Empty;
                this.btnSelectMeal.Enabled = true;
                this.btnSelectHistroyMeal.Text = string.Empty;
                this.btnSelectHistroyMeal.Enabled = true;
                this.btnEditBusPersons.Tag = null;
                this.btnEditBusPersons.Text = string.Empty;
                this.txtBarCode.Text = string.Empty;
                this.txtRegisterMemo.Text = string.Empty;

                //清空套餐收费项目
                grdMeal_Select.DataSource = null;
                grvMeal_Select.Columns.Clear();
                this.comSelectDT = null;

                grvMeal_NoSelect.FindFilterText = string.Empty;
                grdMeal_NoSelect.DataSource = null;
                grvMeal_NoSelect.Columns.Clear();
                this.comNoSelectDT = null;

                this.txtYJMoney_item.Text = "0.0";
                this.txtMoney_Item.Text = "0.0";
                this.txtSj_Money_Item.Text = "0.0";
                this.spinMealdiscount.Text = "0.0";
                this.spinDisCount_Item.Text = "1.0";
                // Setting SelectedIndex fires rdoRegSelectPrice_SelectedIndexChanged when the
                // index changes. The grid is empty here, so no recalculation runs, but in the
                // branch that keeps the items a change of index does recalculate prices.
                this.rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();
            }
            else
            {
                this.btnSelectMeal.Enabled = true;
                this.btnSelectHistroyMeal.Text = string.Empty;
                this.btnSelectHistroyMeal.Enabled = true;
                this.rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();
                this.btnEditBusPersons.Tag = null;
                this.btnEditBusPersons.Text = string.Empty;
                this.txtBarCode.Text = string.Empty;
                this.txtRegisterMemo.Text = string.Empty;
            }
            #endregion

            #region 添加按钮相关动作
            // Switches the form to add mode: bottom buttons disabled, the "新增" (add) caption,
            // IsAddBaseInfo true, the temporary mobile and ID card values cleared and the
            // base-info fields enabled.
            this.SetBottomButtonEnable(false);
            this.group_BaseInfo.Text = "人员基本信息——新增";
            this.IsAddBaseInfo = true;
            this.tempMobile_ForMoidify = string.Empty;
            this.tempIdCard_ForMoidify = string.Empty;
            this.SetCusBaseInfoEnable(true);
            try
            {
                // Renames the "修改基本信息" button to "保存基本信息"; any exception from the lookup is
                // ignored.
                this.winUIBtnPan_SaveExtendInfo.Buttons["修改基本信息"].Properties.Caption = "保存基本信息";
            }
            catch
            { }
            #endregion
        }
        #endregion




    }
}
