/*
 * Recomputes the registration totals from the selected meal and the grid of chosen items, checks
 * the ID card and mobile fields when focus leaves them, reloads the group batch list when the
 * group changes, and adds bundled items by replaying the double-click on matching unselected rows.
 * The two leave checks use the flags IsLevedIdCard and IsLevedMobile. A check sets its flag on
 * entry, so a repeated leave event is skipped. A click, an ordinary key press or a failed check
 * clears the flag, so the next leave runs the check again. Format errors are raised as
 * MyException; the leave handler shows the message and refocuses the field. Each price routine
 * writes the same sum into both txtMoney_Item and txtSj_Money_Item.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
using CheckUpBF;
using CheckUpBE;
using Common;
using DevExpress.XtraGrid.Columns;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        //费用重新计算
        private void ReLoadAndCacelPrice()
        {
            // Without a selected meal in the Tag, nothing is recomputed and both totals keep their
            // previous text.
            if (this.btnSelectMeal.Tag == null)
            {
                return;
            }
            // The item-level discount is reset to 1 on every recomputation.
            spinDisCount_Item.Text = "1";

            // Index 0 selects the pay-price columns (PAY_PRICE, MEAL_PAYPRICE, MEAL_DISCOUNT); any
            // other index selects COM_M_PRICE, MEAL_MPRICE and MEAL_M_DISCOUNT.
            int selectIndex = rdoRegSelectPrice.SelectedIndex;
            int meal_id = CommonAccess.StaticTool.ToInt(this.btnSelectMeal.Tag);
            DataTable mealDT = new Tc_meal_comBF().GetMealAndComInfo(meal_id);
            decimal mealComSumPrice = 0;
            decimal defMPrice_sum = 0;
            // The meal's component count is compared below with the number of grid rows flagged
            // mealcom='是', to tell whether the whole meal is still selected.
            int mealComCount = mealDT.Rows.Count;
            if (mealComCount != 0)
            {
                // Meal-level prices come from the first row, so every row returned for the meal is
                // expected to repeat the same meal values; they are kept in form fields for use
                // elsewhere.
                mealPrice = CommonAccess.StaticTool.ToDouble(mealDT.Rows[0]["MEAL_PRICE"]);
                mealPayPrice = CommonAccess.StaticTool.ToDouble(mealDT.Rows[0]["MEAL_PAYPRICE"]);
                mealDiscountPrice = CommonAccess.StaticTool.ToDouble(mealDT.Rows[0]["MEAL_MPRICE"]);

                spinMealdiscount.Text = rdoRegSelectPrice.SelectedIndex == 0 ? mealDT.Rows[0]["MEAL_DISCOUNT"].ToString() : mealDT.Rows[0]["MEAL_M_DISCOUNT"].ToString();
                mealComSumPrice = rdoRegSelectPrice.SelectedIndex == 0 ? CommonAccess.StaticTool.ToDecimal(mealPayPrice) : CommonAccess.StaticTool.ToDecimal(mealDiscountPrice);

                DataTable mealMeadTable = (DataTable)grdMeal_Select.DataSource;
                DataRow[] mealCom = mealMeadTable.Select(" mealcom='是'");
                // When all meal components are present, the meal is charged at its package price
                // and only the '否' rows are added at their own prices. Example: package 300 plus
                // extra items 50 and 20 gives 370.
                if (mealCom.Length == mealComCount)
                {
                    DataRow[] defMeals = mealMeadTable.Select(" mealcom='否'");
                    for (int i = 0; i < defMeals.Length; i++)
                    {
                        decimal defPayPrice = selectIndex == 0 ? CommonAccess.StaticTool.ToDecimal(defMeals[i]["PAY_PRICE"]) : CommonAccess.StaticTool.ToDecimal(defMeals[i]["COM_M_PRICE"]);
                        defMPrice_sum += defPayPrice;
                    }
                    txtMoney_Item.Text = Convert.ToString(mealComSumPrice + defMPrice_sum);
                    txtSj_Money_Item.Text = Convert.ToString(mealComSumPrice + defMPrice_sum);
                }
                else
                {
                    // When some components were removed, every row is priced on its own and meal
                    // rows are scaled by the meal discount. Example: meal rows 100 and 80 at
                    // discount 0.9 plus an extra 50 gives 90 + 72 + 50 = 212.
                    for (int i = 0; i < mealMeadTable.Rows.Count; i++)
                    {
                        decimal price = selectIndex == 0 ? CommonAccess.StaticTool.ToDecimal(mealMeadTable.Rows[i]["PAY_PRICE"]) : CommonAccess.StaticTool.ToDecimal(mealMeadTable.Rows[i]["COM_M_PRICE"]);
                        if (mealMeadTable.Rows[i]["MEALCOM"].ToString().Trim() == "是")
                        {
                            price = price * CommonAccess.StaticTool.ToDecimal(spinMealdiscount.Value);
                        }
                        defMPrice_sum += price;
                    }
                    txtMoney_Item.Text = Convert.ToString(defMPrice_sum);
                    txtSj_Money_Item.Text = Convert.ToString(defMPrice_sum);
                }
            }
            else
            {
                // If the meal returns no rows, the total is the plain sum of all grid rows with no
                // discount applied.
                DataTable mealMeadTable = (DataTable)grdMeal_Select.DataSource;
                for (int i = 0; i < mealMeadTable.Rows.Count; i++)
                {
                    decimal price = selectIndex == 0 ? CommonAccess.StaticTool.ToDecimal(mealMeadTable.Rows[i]["PAY_PRICE"]) : CommonAccess.StaticTool.ToDecimal(mealMeadTable.Rows[i]["COM_M_PRICE"]);
                    defMPrice_sum += price;
                }
                txtMoney_Item.Text = Convert.ToString(defMPrice_sum);
                txtSj_Money_Item.Text = Convert.ToString(defMPrice_sum);
            }
        }

        //费用重新计算
        private void ReLoadAndCacelPrice_BookToReg()
        {
            if (this.btnSelectMeal.Tag == null)
            {
                return;
            }
            spinDisCount_Item.Text = "1";
            // Both form-level discounts are reset to 1 here because this variant uses each row's
            // own DISCOUNT column instead.
            spinMealdiscount.Text = "1";

            int selectIndex = rdoRegSelectPrice.SelectedIndex;
            int meal_id = CommonAccess.StaticTool.ToInt(this.btnSelectMeal.Tag);
            DataTable mealDT = new Tc_meal_comBF().GetMealAndComInfo(meal_id);
            decimal defMPrice_sum = 0;
            // As in ReLoadAndCacelPrice, the meal price is read only when mealDT has rows.
            if (mealDT.Rows.Count != 0)
            {
                mealPrice = CommonAccess.StaticTool.ToDouble(mealDT.Rows[0]["MEAL_PRICE"]);
            }

            DataTable mealMeadTable = (DataTable)grdMeal_Select.DataSource;
            for (int i = 0; i < mealMeadTable.Rows.Count; i++)
            {
                // Only meal rows use their discount. Example: a meal row with PAY_PRICE 200 and
                // DISCOUNT 0.8 adds 160, while an extra row of 200 adds 200.
                decimal discount = CommonAccess.StaticTool.ToDecimal( mealMeadTable.Rows[i]["DISCOUNT"]);
                decimal price = selectIndex == 0 ? CommonAccess.StaticTool.ToDecimal(mealMeadTable.Rows[i]["PAY_PRICE"]) : CommonAccess.StaticTool.ToDecimal(mealMeadTable.Rows[i]["COM_M_PRICE"]);
                if (mealMeadTable.Rows[i]["MEALCOM"].ToString().Trim() == "是")
                {
                    price = price * discount;
                }
                defMPrice_sum += price;
            }

            txtMoney_Item.Text = Convert.ToString(defMPrice_sum);
            txtSj_Money_Item.Text = Convert.ToString(defMPrice_sum);

        }


        /// <summary>
        /// 身份证离开事件
        /// </summary>
        private void txtCardId_All_Leave(object sender, EventArgs e)
        {
            // Skips the check when the card was already validated and not edited since.
            if (IsLevedIdCard)
            {
                return;
            }
            try
            {
                // A false result means the number belongs to another customer code; a bad format
                // reaches the catch block instead.
                if (IdCardLevel() == false)
                {
                    XtraMessageBox.Show("此身份证号在系统中已存在,不能修改", "提示");
                    IsLevedIdCard = false;
                    txtCardId_All.Focus();
                }
                else
                {
                    #region MyRegion
                    // The unfinished-exam lookup runs only after the ownership check passes and
                    // only for a non-empty number.
                    string idCard = this.txtCardId_All.Text.Trim();
                    if (idCard != string.Empty)
                    {
                        // A non-empty list of unfinished barcodes triggers a Yes/No prompt.
                        // Answering No clears the flag and returns focus to the field; answering
                        // Yes keeps the flag set by IdCardLevel.
                        string CanOperateBarCodeList = regBF.NotCheckMain_BarCodeListByIdCard(idCard);
                        if (CanOperateBarCodeList != string.Empty)
                        {
                            DialogResult select = XtraMessageBox.Show("此身份证号对应客户下的 " + CanOperateBarCodeList + " 体检号还未完成体检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (select == DialogResult.No)
                            {
                                IsLevedIdCard = false;
                                txtCardId_All.Focus();
                            } 
                        } 
                    } 
                    #endregion
                }
            }
            catch (MyException ex)
            {
                XtraMessageBox.Show(ex.s.ToString());
                IsLevedIdCard = false;
                txtCardId_All.Focus();
            }
        }

        /// <summary>
        /// 身份证号校验
        /// </summary>
        /// <returns></returns>
        private bool IdCardLevel()
        {
            // The flag is set before validation. The leave handler clears it again on a false
            // result or an exception.
            IsLevedIdCard = true;
            bool result = true;
            // Input that is empty or shorter than 15 characters skips the format check and the
            // field filling, but the lookups below still run.
            if (txtCardId_All.Text.Trim() != string.Empty && txtCardId_All.Text.Trim().Length >= 15)
            {
                string idCardNo = txtCardId_All.Text.Trim();
                if (StaticTool.IsValidIdCard(idCardNo))//身份证号格式是否正确
                {
                    // A valid number overwrites birthday, age and sex with values derived from the
                    // card.
                    this.txtBirthday.Text = StaticTool.GetBirthdayWithIdCard(idCardNo);
                    this.txtAges.Text = StaticTool.GetAgeWithIdCard(idCardNo);
                    this.lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(StaticTool.GetSexWithIdCard(idCardNo));
                }
                else
                {
                    throw new MyException("身份证格式不正确！");
                }
            }
            QianTaiBF qt = new QianTaiBF();
            if (IsAddBaseInfo == true)
            {
                // In add-base-info mode, existing client data is loaded by card number with
                // condition 4, and the result stays true.
                GetClientInfoByCondtion(txtCardId_All.Text.Trim(), 4);
            }
            else
            {
                // Otherwise the check fails only when the card maps to a different customer code
                // than the form shows. An empty code means no other owner and passes.
                string m_Ccode = qt.GetCcodeByIdCard(txtCardId_All.Text.Trim());
                if (m_Ccode != string.Empty && m_Ccode != this.txtUserCode.Text.Trim())
                {
                    result = false;
                }
            }

            return result;
        }

        private void txtCardId_All_Click(object sender, EventArgs e)
        {
            IsLevedIdCard = false;
        }

        private void txtCardId_All_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Escape (27) are not counted as edits, so the validated state survives
            // them.
            if (e.KeyChar == '\r' || e.KeyChar == 27)
            {
                return;
            }
            IsLevedIdCard = false;
            // Any other key also clears IsReadIdCard.
            IsReadIdCard = false;
        }

        /// <summary>
        /// 手机号离开事件
        /// </summary>
        private void btnMobile_Leave(object sender, EventArgs e)
        {
            if (IsLevedMobile)
            {
                return;
            }
            try
            {
                if (MobileLeave() == false)
                {
                    // On refusal, the mobile text reverts to tempMobile_ForMoidify before focus
                    // returns.
                    btnMobile.Text = tempMobile_ForMoidify;
                    IsLevedMobile = false;
                    btnMobile.Focus();
                }
            }
            catch (MyException ex)
            {
                XtraMessageBox.Show(ex.s.ToString());
                IsLevedMobile = false;
                btnMobile.Focus();
            }
        }

        /// <summary>
        /// 手机号校验
        /// </summary>
        /// <returns></returns>
        private bool MobileLeave()
        {
            IsLevedMobile = true;
            bool result = true;
            string userName = this.txtUserName_All.Text.Trim();
            string moblie = this.btnMobile.Text.Trim();
            // An empty mobile passes the format check; only non-empty input is validated.
            if (moblie.Trim() != string.Empty)
            {
                if (!StaticTool.IsValidMobile(moblie))
                {
                    throw new MyException("手机号格式不正确！");
                }
            }
            bool isLeved = false;
            QianTaiBF qianTaiBF = new QianTaiBF();
            if (IsAddBaseInfo == true)
            {
                // In add mode, a form that already has both a card number and a user code skips
                // every lookup and returns true.
                if (txtCardId_All.Text.Trim() != string.Empty && txtUserCode.Text.Trim() != string.Empty)
                {
                    return result;
                }
                else
                {
                    // Without a name, the client is looked up by mobile with condition 3. With a
                    // name, the client is loaded only when that name and mobile pair already
                    // exists.
                    if (userName == string.Empty)
                    {
                        GetClientInfoByCondtion(moblie, 3);
                    }
                    else
                    {
                        isLeved = qianTaiBF.IsExitsSameNameAndMobile(userName, moblie);
                        if (isLeved)
                        {
                            GetClientInfoByCondtion(userName, moblie);
                        }
                    }
                }
            }
            
            else
            {
                // In edit mode, the duplicate check uses the customer id held in txtUserCode.Tag.
                // Answering No returns false, which makes the handler restore the old number.
                isLeved = qianTaiBF.IsExitsSameNameAndMobile(StaticTool.ToInt(txtUserCode.Tag), userName, moblie);
                if (isLeved)
                {
                    DialogResult dia = XtraMessageBox.Show("系统中已存在相同姓名：" + userName + ",相同手机号：" + moblie + " 的记录\r\n" + "是否继续使用此手机号？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dia == DialogResult.No)
                    {
                        result = false;
                    }
                    else
                    {
                        #region 在这里记录日志

                        // Answering Yes logs that the duplicate name and mobile was accepted.
                        // Insert reports through msg, which is not examined here.
                        Jb_logBE jb_LogBE = new Jb_logBE();
                        jb_LogBE.Log_type_id = Convert.ToInt32(LogTypeS.登记);
                        jb_LogBE.Operate_type_id = Convert.ToInt32(LogOperateTypeS.修改);
                        jb_LogBE.Wks_id = Convert.ToInt32(WksS.检查管理);
                        jb_LogBE.Worker_id = jb_worker.Worker_id;
                        jb_LogBE.Worker_ip = Tools.getIPAddress();
                        jb_LogBE.Worker_name = jb_worker.Worker_name;
                        jb_LogBE.Content_before_operate = "新登记界面数据库已存在相同姓名:" + userName + ",相同手机号：" + moblie + " 的记录, 界面上的客户编码:" +
                            txtUserCode.Text + ". 提示后确认修改手机号";
                        jb_LogBE.Content_after_operate = "";
                        string msg = string.Empty;
                        LogBF logBf = new LogBF();
                        logBf.Insert(jb_LogBE, ref msg);
                        #endregion
                    }
                }
            }

            return result;
        }

        private void btnMobile_Click(object sender, EventArgs e)
        {
            IsLevedMobile = false;
        }

        private void btnMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == 27)
            {
                return;
            }
            IsLevedMobile = false;
        }

        #region  选择组建团体客户返回数据 过滤批次下为此团体的批次

        private void btnEditGroup_EditValueChanged(object sender, EventArgs e)
        {
            // The batch choice is cleared on every group change, even when the list is not
            // reloaded.
            this.lueGrouPici.EditValue = null;
            // For Tag value "7303" the batch list is left as it was.
            if (this.btnEditGroup.Tag.ToString() != "7303")
            {
                try
                {
                    // Any exception while loading is swallowed, leaving the previous data source
                    // in place.
                    int group_id = StaticTool.ToInt(btnEditGroup.Tag);
                    System.Data.DataTable batchDT = new Tt_gr_batchBF().GetTT_BatchByGroup_id(group_id);
                    if (batchDT.Rows.Count == 0)
                    {
                        // When the group has no batches of its own, the list falls back to the
                        // batches returned by GetFatherBatchByGroupID.
                        batchDT = new Tt_gr_batchBF().GetFatherBatchByGroupID(group_id);
                    }
                    lueGrouPici.Properties.DataSource = batchDT;
                    lueGrouPici.Properties.DisplayMember = "GRBATCH";
                    lueGrouPici.Properties.ValueMember = "GR_BATCH_ID";
                }
                catch
                {
                }
            }
        }

        #endregion

        #region 加项组套选择
        //加项组套选择
        private void btnAddItemGroup_Click(object sender, EventArgs e)
        {
            // An unbound grid returns silently, while a bound but empty grid shows a message.
            if (grdMeal_NoSelect.DataSource == null)
            {
                return;
            }
            if (grvMeal_NoSelect.DataRowCount == 0)
            {
                XtraMessageBox.Show("没有可选择的加项包！", "提示");
                return;
            }
            else
            {
                // The dialog receives GetUnionComList as a callback and hands it the chosen
                // combination table.
                FrmComUnion frmUnionCom = new FrmComUnion(jb_worker.Worker_id, GetUnionComList);
                frmUnionCom.ShowDialog();
            }
        }

        /// <summary>
        /// 获得套餐组合
        /// </summary>
        /// <param name="comDT"></param>
        private void GetUnionComList(System.Data.DataTable comDT)
        {
            // For each returned COM_ID, the first unselected row with the same trimmed id is
            // focused and the double-click handler is invoked. That handler adds the item as a
            // single item would be added. Ids with no matching row are skipped.
            for (int i = 0; i < comDT.Rows.Count; i++)
            {
                string com_id = comDT.Rows[i]["COM_ID"].ToString().Trim();
                // DataRowCount is read again for every returned id, so the scan sees the grid as
                // the previous double-click left it.
                for (int j = 0; j < grvMeal_NoSelect.DataRowCount; j++)
                {
                    string noseleted_comId = GridClass.DeGetRowCellValue(grvMeal_NoSelect, j, "COM_ID").Trim();
                    if (com_id == noseleted_comId)
                    {
                        grvMeal_NoSelect.FocusedRowHandle = j;
                        grvMeal_NoSelect_DoubleClick(this, null);
                        break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container only when disposing managed resources, then
        /// hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
