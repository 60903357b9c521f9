/*
 * Registers a customer for a checkup from the values on this form, in one long pass of checks,
 * saves and follow-up actions. It first validates the form and reads the selected-item grid once
 * to build four parallel comma-terminated lists: item ids, names, discounts and prices. It then
 * runs a chain of checks and yes/no prompts, and any refusal returns. After OtherSaveCustInfo
 * succeeds, it writes either a group registration, through the group payment and group
 * registration calls, or an individual one, through the interface object and PersonReg2. The
 * shared err string and the regId field carry the outcome into the final block, which stores face
 * images, logs, group and grade data and runs the configured sign-in, queue and print steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using LogHelper;
using System.Threading;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain : XtraForm
    {
        #region  登记并保存操作

        /// <summary>
        /// The validation returns store nothing except the operator-override logs. Once
        /// OtherSaveCustInfo has run, later returns come after it, after a possible client group
        /// update and after a possible booking insert, so reordering these steps changes what a
        /// cancelled save leaves behind.
        /// </summary>
        private void SaveRegister()
        {
            // Fresh entity objects are made on every call, so nothing from an earlier save is
            // reused; tj_person_mealBE is only created here and is not filled anywhere in this
            // method.
            tj_registBE = new CheckUpBE.Tj_registBE();
            tj_person_mealBE = new CheckUpBE.Tj_person_mealBE();
            // A false result ends the save here, and this method shows no message of its own for
            // it.
            bool isOk = IsNullWithLookUpEdit();
            if (isOk == false)
            {
                return;
            }

            //判断是否无效套餐需要重新选择：性别改变，重新选择套餐
            if (IsMustReSelectMeal)
            {

                MessageBox.Show("套餐选择后，性别改变，需重新选择套餐！", "提示");
                return;
            }
            // A null registration type stops the save; the value is converted to the trade type id
            // further down, with 1 as the fallback if that conversion throws.
            if (lookUp_TraceType.EditValue == null)
            {
                MessageBox.Show("登记类型不能为空，请确认！", "提示");
                return;
            }
            // err is passed by ref to the log inserts, the booking insert and the registration
            // calls, and the final success test only asks whether it is empty. Text left in it by
            // any of those calls therefore sends the save to the error branch unless it is cleared
            // first, as happens just before PersonReg2.
            string err = "";
            // strCom_id and the three lists below get one entry per grid row, in row order, each
            // followed by a comma; two rows with ids 12 and 40 give "12,40," so every consumer
            // must accept or strip the trailing comma.
            string strCom_id = "";
            // comCount ends equal to the number of data rows read from the grid.
            int comCount = 0;
            string itemsDiscounts = string.Empty;
            string itemsNames = string.Empty;

            string itemsPrice = "";

            // Row i feeds all four lists in the same pass, so position k in each list always
            // describes the same item.
            for (int i = 0; i < grvMeal_Select.DataRowCount; i++)
            {
                strCom_id += CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_ID").Trim();
                strCom_id += ",";
                comCount++;

                // Worked example with overall discount 0.9 and package discount 0.8: a package
                // item gets 0.9 × 0.8 = 0.72, or 0.95 × 0.9 × 0.8 = 0.684 with a row DISCOUNT of
                // 0.95 in the confirm-booking option, while an item outside the package gets 0.9.
                decimal comDisplayDiscount = 0;//项目折扣
                string tmep = CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, "MEALCOM").Trim();
                if (tmep == "是")  //项目是否是套餐中的 项目 ？ 折扣计算方式不同
                {
                    // Only the confirm-booking option multiplies in the row's own DISCOUNT column;
                    // every other option ignores it.
                    if (strOption == "预约并确定")
                    {
                        comDisplayDiscount = CommonAccess.StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, "DISCOUNT")) * spinDisCount_Item.Value * spinMealdiscount.Value;
                    }
                    else
                    {
                        comDisplayDiscount = spinDisCount_Item.Value * spinMealdiscount.Value; //套餐中的项目项目折扣 = 总单折扣 * 套餐折扣
                    }

                }
                else
                {
                    comDisplayDiscount = spinDisCount_Item.Value;//套餐外的项目 项目折扣 = 总单折扣
                }

                // The discount is written with decimal.ToString, so the list holds the full
                // computed value, not a rounded one like the money fields further down.
                itemsDiscounts += comDisplayDiscount.ToString();
                itemsDiscounts += ",";
                itemsNames += CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_NAME").Trim();

                itemsNames += ",";

                // The price is read through the DataRow of the same row; any radio index other
                // than 0 takes COM_M_PRICE.
                DataRow row = grvMeal_Select.GetDataRow(i);

                itemsPrice += rdoRegSelectPrice.SelectedIndex == 0 ? CommonAccess.StaticTool.ToDecimal(row["PAY_PRICE"]) : CommonAccess.StaticTool.ToDecimal(row["COM_M_PRICE"]);
                //实付金额表示方式   0：是，表示新表示方式，按实际选中项目登记的价格登记价格监控数据。1：否，表示老的表示方式，按原有人对应的套餐中的现价登记价格监控数据
                itemsPrice += ",";
            }

            // The package name comes from the button caption and is checked only after the grid
            // loop, so a blank caption throws away the lists just built.
            string mealName = btnSelectMeal.Text.Trim();
            if (mealName == string.Empty)
            {
                XtraMessageBox.Show("套餐名称不能为空，请确认！", "提示");
                return;
            }

            //新登记时检查客户是否还有未完成主检的体检号
            if (txtBarCode.Text.Trim() == string.Empty)
            {
                // An empty barcode means a new registration. The search for unfinished checkups
                // uses only one key, in priority order: client id from txtUserCode.Tag, then ID
                // card text, then mobile text. A later key is never tried once an earlier one is
                // present, even if the earlier one finds nothing.
                string notCheckBarCodes = string.Empty;
                if (txtUserCode.Tag != null)
                {
                    int clientId = CommonAccess.StaticTool.ToInt(txtUserCode.Tag);
                    // A non-empty list means earlier checkup numbers of this client have no
                    // finished main check; the operator can stop here or go on.
                    notCheckBarCodes = regBF.NotCheckMain_BarCodeListByCid(clientId).Trim();
                    if (notCheckBarCodes != string.Empty)
                    {
                        DialogResult goOn = XtraMessageBox.Show("此客户下的 " + notCheckBarCodes + " 体检号还未完成主检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (goOn == DialogResult.No)
                        {
                            return;
                        }
                        // Going on is recorded in a log row with the client id, card number, open
                        // checkup numbers and operator id; a message from this insert lands in
                        // err.
                        CheckUpBE.Jb_logBE checkLog = new CheckUpBE.Jb_logBE();
                        checkLog.Log_type_id = Convert.ToInt32(CheckUpBF.LogTypeS.登记);
                        checkLog.Operate_type_id = 1;
                        checkLog.Wks_id = 3;
                        checkLog.Worker_id = jb_worker.Worker_id;
                        checkLog.Worker_ip = Common.Tools.getIPAddress();
                        checkLog.Worker_name = jb_worker.Worker_name;
                        checkLog.Content_before_operate = string.Format("提示客户id:{0}下的身份证号：{1} 下的 {2} 体检号还未完成体检后，操作员:{3}依然进行新的登记操作！", clientId, txtCardId_All.Text.Trim(), notCheckBarCodes, jb_worker.Worker_id);
                        checkLog.Content_after_operate = "";
                        new CheckUpBF.LogBF().Insert(checkLog, ref err);
                    }
                }
                else if (txtCardId_All.Text.Trim() != string.Empty)
                {
                    // Same prompt and log as the client-id case, keyed by the ID card text; this
                    // result is not trimmed before the empty test.
                    notCheckBarCodes = regBF.NotCheckMain_BarCodeListByIdCard(txtCardId_All.Text.Trim());
                    if (notCheckBarCodes != string.Empty)
                    {
                        DialogResult goOn = XtraMessageBox.Show("此身份证号对应客户下的 " + notCheckBarCodes + " 体检号还未完成主检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (goOn == DialogResult.No)
                        {
                            return;
                        }
                        CheckUpBE.Jb_logBE checkLog = new CheckUpBE.Jb_logBE();
                        checkLog.Log_type_id = Convert.ToInt32(CheckUpBF.LogTypeS.登记);
                        checkLog.Operate_type_id = 1;
                        checkLog.Wks_id = 3;
                        checkLog.Worker_id = jb_worker.Worker_id;
                        checkLog.Worker_ip = Common.Tools.getIPAddress();
                        checkLog.Worker_name = jb_worker.Worker_name;
                        checkLog.Content_before_operate = string.Format("提示身份证:{0}下的{1} 体检号还未完成体检后，操作员:{2}依然进行新的登记操作！", txtCardId_All.Text, notCheckBarCodes, jb_worker.Worker_id);
                        checkLog.Content_after_operate = "";
                        new CheckUpBF.LogBF().Insert(checkLog, ref err);
                    }
                }
                else if (btnMobile.Text.Trim() != string.Empty)
                {
                    // Same again keyed by mobile number, used only when neither a client id nor an
                    // ID card is available.
                    notCheckBarCodes = regBF.NotCheckMain_BarCodeListByPhone(btnMobile.Text.Trim());
                    if (notCheckBarCodes != string.Empty)
                    {
                        DialogResult goOn = XtraMessageBox.Show("此手机号对应客户下的 " + notCheckBarCodes + " 体检号还未完成主检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (goOn == DialogResult.No)
                        {
                            return;
                        }
                        CheckUpBE.Jb_logBE checkLog = new CheckUpBE.Jb_logBE();
                        checkLog.Log_type_id = Convert.ToInt32(CheckUpBF.LogTypeS.登记);
                        checkLog.Operate_type_id = 1;
                        checkLog.Wks_id = 3;
                        checkLog.Worker_id = jb_worker.Worker_id;
                        checkLog.Worker_ip = Common.Tools.getIPAddress();
                        checkLog.Worker_name = jb_worker.Worker_name;
                        checkLog.Content_before_operate = string.Format("提示客户手机号:{0}下的{1} 体检号还未完成体检后，操作员:{2}依然进行新的登记操作！", btnMobile.Text, notCheckBarCodes, jb_worker.Worker_id);
                        checkLog.Content_after_operate = "";
                        new CheckUpBF.LogBF().Insert(checkLog, ref err);
                    }
                }
            }

            //检查折扣是否低于系统配置的最低折扣
            if (this.spinDisCount_Item.Text.Trim() != string.Empty)
            {
                // The minimum comes from a system parameter, and an empty parameter turns the
                // check off. With a minimum of 0.7, an entered 0.65 stops the save and 0.7 passes.
                string Min_Discount = new CheckUpBF.Query_sys_para_lstBF().Get_MealMinDiscount().Trim();
                if (Min_Discount != string.Empty)
                {
                    if (CommonAccess.StaticTool.ToDecimal(this.spinDisCount_Item.Text.Trim()) < CommonAccess.StaticTool.ToDecimal(Min_Discount))
                    {
                        XtraMessageBox.Show(string.Format("折扣 不能低于 系统设置的最低折扣{0}，请确认！", CommonAccess.StaticTool.ToDecimal(Min_Discount)));
                        return;
                    }
                }
            }

            //**加载个项目包含的隐性项目并弹出提醒窗口
            string comNames = string.Empty;
            if (strCom_id.Trim() != string.Empty)
            {
                // Drops the trailing comma so the service receives "12,40" instead of "12,40,";
                // the names of the rows it returns are joined with "、".
                string comId = strCom_id.Remove(strCom_id.Length - 1);
                DataTable dtComs = new CheckUpBF.Tc_comBF().GetPrivateComList(comId);
                for (int i = 0; i < dtComs.Rows.Count; i++)
                {
                    comNames += dtComs.Rows[i]["COM_NAME"].ToString().Trim();
                    comNames += "、";
                }
            }
            if (comNames != string.Empty)
            {
                // Removes the last "、"; the prompt's default button is No, so pressing Enter
                // cancels the save.
                comNames = comNames.Remove(comNames.Length - 1);
                DialogResult temp = XtraMessageBox.Show("所选项目中存在以下项目,是否继续操作？\r\n" + comNames, "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (temp == DialogResult.No)
                {
                    return;
                }
            }

            // The ids for btnEditBusPersons travel in its Tag and the names in its caption; a null
            // Tag becomes an empty id list.
            string busPersonIds = "";
            if (btnEditBusPersons.Tag != null)
            {
                busPersonIds = btnEditBusPersons.Tag.ToString();
            }
            string busPersonNames = btnEditBusPersons.Text.Trim();
            int tradeTypeId = 1;
            // If the conversion throws, the trade type falls back to 1; any value that converts
            // without error is used as is.
            try
            {
                tradeTypeId = CommonAccess.StaticTool.ToInt(lookUp_TraceType.EditValue);
            }
            catch
            {
                tradeTypeId = 1;
            }
            // Money values are rounded to 2 places and the package discount to 3, so 0.8456
            // becomes 0.846; these rounded values are what the booking and registration calls
            // receive.
            decimal yjMoney = decimal.Round(CommonAccess.StaticTool.ToDecimal(txtYJMoney_item.Text.Trim()), 2);
            decimal money = decimal.Round(CommonAccess.StaticTool.ToDecimal(txtMoney_Item.Text.Trim()), 2);
            decimal sjMoney = decimal.Round(CommonAccess.StaticTool.ToDecimal(txtSj_Money_Item.Text.Trim()), 2);
            decimal mealDiscount = decimal.Round(CommonAccess.StaticTool.ToDecimal(spinMealdiscount.Text.Trim()), 3);

            //检查团体设定的最大消费金额
            if (lueGrouPici.EditValue != null)
            {
                // Runs only when a group batch is chosen. It tests the rounded actual amount
                // sjMoney against the limit of the group whose id is in btnEditGroup.Tag, and
                // exceeding it stops the save before OtherSaveCustInfo runs.
                CheckUpBF.Tt_groupsBF groupsBF = new CheckUpBF.Tt_groupsBF();
                bool isInLimit = groupsBF.isRegGroupInfo(CommonAccess.StaticTool.ToInt(btnEditGroup.Tag), sjMoney);
                if (!isInLimit)
                {
                    XtraMessageBox.Show("已经超出了团体设定的最大消费金额！请与管理员联系！", "财务人员提醒");
                    return;
                }
            }

            bool blnI = false;//保存隐私数据的开关
            try
            {
                // An exception here shows its full text and stops; a false result stops without a
                // message from this method. Every step after this point runs only when it returned
                // true.
                blnI = OtherSaveCustInfo();
            }
            catch (Exception err_A)
            {

                MessageBox.Show(err_A.ToString(), "OtherSaveCustInfo");
                return;
            }
            if (!blnI)
            {
                return;
            }

            // With the booking-only option the method ends right after OtherSaveCustInfo, so no
            // registration, booking items or post-save steps are produced.
            if (strOption.Trim() == "预约")
            {
                return;
            }

            // isGroupReg chooses the group registration path; it stays false when isRegGroup is
            // off.
            bool isGroupReg = false;
            if (isRegGroup)
            {
                CheckUpBF.Tj_Query_QT GrRen = new CheckUpBF.Tj_Query_QT();//选择'个人'时使用固定的团体id
                if (btnEditGroup.Text.Trim() == "个人")
                {
                    // The caption "个人" forces the group Tag to a fixed id, and comparing the Tag
                    // with Get_TT_GeRenID decides whether the chosen group counts as that
                    // individual group.
                    btnEditGroup.Tag = 7303;
                }
                if (CommonAccess.StaticTool.ToInt(btnEditGroup.Tag) != GrRen.Get_TT_GeRenID())
                {
                    isGroupReg = true;
                    if (lueGrouPici.EditValue == null)
                    {
                        // A real group becomes a group registration only when a batch is chosen.
                        // Without one, Yes and Cancel both end the save, while No writes the group
                        // id onto the client record and continues as an individual registration.
                        DialogResult piciResult = XtraMessageBox.Show("您没选择批次，点‘是’并选择批次进行团体登记！点‘否’进行团体散客登记！", "友情提醒！", MessageBoxButtons.YesNoCancel);
                        if (piciResult != DialogResult.No)
                        {
                            return;
                        }
                        int clientId = CommonAccess.StaticTool.ToInt(txtUserCode.Tag);
                        int clientGroupId = CommonAccess.StaticTool.ToInt(btnEditGroup.Tag);
                        string sql = "update kh_client_info set group_id= " + clientGroupId + " where cid=" + clientId;
                        // If no client row was updated, for example when the id matches no client,
                        // the save stops.
                        int rowCount = new CheckUpBF.QueryBF().execSql(sql);
                        if (!(rowCount > 0))
                        {
                            MessageBox.Show("没有设置成功客户团体编号！请检查选择的团体！");
                            return;
                        }
                        // The registration is downgraded to an individual one, but
                        // btnEditGroup.Tag still holds the group, so its id and name are still
                        // written to the registration after the save.
                        isGroupReg = false;
                    }
                }
                else
                {
                    // Choosing the individual group asks for confirmation; No ends the save and
                    // Yes continues as an individual registration.
                    DialogResult personResult = MessageBox.Show("您选择了“个人”这个特殊团体，是要进行散客登记吗？", "友情提醒！", MessageBoxButtons.YesNo);
                    if (personResult == DialogResult.No)
                    {
                        return;
                    }
                    isGroupReg = false;
                }
            }

            // This check comes after OtherSaveCustInfo and the client group update, so an empty
            // item selection is refused only after those have run.
            if (strCom_id.Trim() == "")
            {
                XtraMessageBox.Show("请先选择收费项目后再执行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            #region  添加病人的预约信息
            // A booking table with rows means the customer was booked. Its item ids are joined in
            // the same trailing-comma form as strCom_id and recorded against the booking found by
            // the current barcode.
            if (M_bookDT != null && M_bookDT.Rows.Count > 0)//表示有预约
            {
                string yuyue_Com_id = "";
                int comCount_Book = 0;
                for (int i = 0; i < M_bookDT.Rows.Count; i++)
                {
                    yuyue_Com_id += M_bookDT.Rows[i]["COM_ID"].ToString().Trim();
                    yuyue_Com_id += ",";
                    comCount_Book++;
                }

                // The lookup uses the barcode as typed, before any new barcode from the save below
                // replaces the textbox text.
                int bookId = regBF.getRegIDByBarCode(txtBarCode.Text.Trim());
                // Most arguments are fixed values; the rounded amounts and the package discount,
                // also passed as text, describe the booked items. The return value is not read,
                // and any message goes into err.
                new CheckUpBF.Booking_addandremoveitemBF().Insert(
                    false,
                    "",
                    "",
                    "",
                    "",
                    mealDiscount.ToString(),
                    yjMoney,
                    sjMoney,
                    mealDiscount,
                    bookId,
                    jb_worker.Worker_id,
                    "",
                    0,
                    yuyue_Com_id,
                    comCount_Book,
                    mealName,
                    ref err,
                    jb_worker.Worker_id);

            }
            #endregion

            #region 开始登记事务并保存登记信息

            // The registration entity gets a fixed state value, the client id from txtUserCode.Tag
            // and the barcode text, which is empty for a new registration and is replaced by the
            // number the save returns.
            tj_registBE.Check_state_id = 23;
            tj_registBE.Cid = CommonAccess.StaticTool.ToInt(txtUserCode.Tag);
            tj_registBE.Barcode = txtBarCode.Text.Trim();
            tj_registBE.Trade_type_id = tradeTypeId;
            tj_registBE.Create_by = jb_worker.Worker_id;
            tj_registBE.Discount = CommonAccess.StaticTool.ToDecimal(spinDisCount_Item.Text);
            tj_registBE.Memo = txtRegisterMemo.Text.Trim();
            tj_registBE.Card_code = this.txtCardNo.Text.Trim();
            // A null work-type selection is stored as 0.
            tj_registBE.Work_Type_Id = lookUp_WorkType.EditValue == null ? 0 : CommonAccess.StaticTool.ToInt(lookUp_WorkType.EditValue);
            // totalMoney is parsed from the same text as sjMoney but as a double and without
            // rounding; the individual path passes it to PersonReg2 and converts it back to
            // decimal for Should_pay.
            double totalMoney = CommonAccess.StaticTool.ToDouble(txtSj_Money_Item.Text);
            int groupId = CommonAccess.StaticTool.ToInt(btnEditGroup.Tag);//团体的id
            string groupName = btnEditGroup.Text.Trim();//团体名称
            // groupId, groupName and groupPici are read before the branch and used after the save
            // on both paths; no batch gives groupPici 0.
            int groupPici = (this.lueGrouPici.EditValue == null ? 0 : CommonAccess.StaticTool.ToInt(this.lueGrouPici.EditValue));

            //保存登记信息
            if (isGroupReg)//如果有团体
            {
                // The group path first inserts a group payment row for sjMoney and gets its id. A
                // non-empty payErr throws, and nothing in this method catches it, so the exception
                // leaves SaveRegister.
                int piciId = CommonAccess.StaticTool.ToInt(lueGrouPici.EditValue);
                int payGroupId = CommonAccess.StaticTool.ToInt(btnEditGroup.Tag);
                int payId = 0;
                string payErr = null;
                new CheckUpBF.Ins_tt_group_sf_payBF().Insert(out payId, payGroupId, jb_worker.Worker_id, 1, sjMoney, piciId, out payErr, jb_worker.Worker_id);//团体消费表
                if (payErr != null && payErr != "")
                {
                    throw new Exception(payErr);
                }
                CheckUpBF.Ins_tt_group_tj_registBF infoSaveReg = new CheckUpBF.Ins_tt_group_tj_registBF();//团体登记表
                int cid = tj_registBE.Cid;
                string barcode = tj_registBE.Barcode;
                Console.WriteLine(barcode);
                // A null Tag is replaced with an empty string so that the ToString call in the
                // registration arguments below has a value to work on.
                if (this.btnEditBusPersons.Tag == null)
                {
                    this.btnEditBusPersons.Tag = "";
                }

                #region 处理团体信息
                // This package check runs after the payment row was inserted, so a return here
                // happens with that row already stored.
                if (btnSelectMeal.Tag == null)
                {
                    MessageBox.Show("套餐未选中，请重新选择！");
                    return;
                }


                string regId_A = "";
                // Writes the group registration, with payId linking it to the payment, plus the
                // item lists, the amounts and the package id from btnSelectMeal.Tag. It returns
                // the registration id as text and puts the new barcode into regId_A.
                string strReg_id = infoSaveReg.InsertClient_discount_pay(payId, itemsNames, itemsDiscounts, itemsPrice, jb_worker.Real_name,
                    yjMoney, sjMoney, mealDiscount, piciId, cid, barcode,
                    tradeTypeId,
                    jb_worker.Worker_id,
                    tj_registBE.Memo,
                    tj_registBE.Card_code,
                    tj_registBE.Discount,
                    strCom_id,
                    comCount,
                    mealName,
                    sjMoney,
                    btnEditBusPersons.Tag.ToString(), btnEditBusPersons.Text.ToString(),
                    ref err, jb_worker.Worker_id, CommonAccess.StaticTool.ToInt(btnSelectMeal.Tag),
                    money,
                    rdoRegSelectPrice.SelectedIndex,
                    tj_registBE.Work_Type_Id,
                    ref regId_A,
                    payGroupId);


                // An empty id ends the save with a message. Otherwise the id goes into the regId
                // field and the returned barcode replaces the textbox text; this path neither sets
                // tj_registBE.Reg_id nor calls the interface object.
                if (string.IsNullOrEmpty(strReg_id))
                {
                    MessageBox.Show("团体登记失败,登记返回空值，请联系管理员！");
                    return;
                }
                regId = CommonAccess.StaticTool.ToInt(strReg_id);

                txtBarCode.Text = regId_A.Trim();

                #endregion
            }
            else
            {
                //设置更新接口数据信息模型

                if (btnSelectMeal.Tag == null)
                {
                    // The individual path makes the same package check, here before any part of
                    // the registration is written.
                    MessageBox.Show("套餐未选中，请重新选择！");
                    return;
                }

                // The entity and its payable amount are handed to the interface object before the
                // registration info is sent out.
                interface_check_up_info.Tj_regist = tj_registBE;
                interface_check_up_info.Tj_regist.Should_pay = System.Convert.ToDecimal(totalMoney);

                // A reply containing "失败" aborts the save: the interface data is released with
                // FreeInfo and the reply is shown after the message.
                string temp = interface_check_up_info.OutputPersonAllRegInfos();
                if (temp.Trim().Contains("失败"))
                {
                    interface_check_up_info.FreeInfo();
                    XtraMessageBox.Show(("客户登记信息接口未送达，请重试，或与管理员联系！") + temp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string target = "";
                err = string.Empty;
                // err is cleared first so that messages from the earlier log or booking inserts do
                // not count as a failure. PersonReg2 returns the new registration id and, through
                // target, the new barcode.
                regId = regBF.PersonReg2(
                    itemsNames,
                    jb_worker.Real_name,
                    itemsDiscounts,
                    itemsPrice,
                    tj_registBE,
                    ref err,
                    jb_worker.Worker_id, strCom_id, comCount, mealName, totalMoney,
                    busPersonIds,
                    busPersonNames, yjMoney, sjMoney, mealDiscount,
                    CommonAccess.StaticTool.ToInt(btnSelectMeal.Tag),
                    money,
                    rdoRegSelectPrice.SelectedIndex,
                    ref target
                    );

                // On success the id and barcode go back into the entity, the textbox and the
                // interface object before the update is sent. A non-empty reply is only shown, not
                // treated as a failure, and FreeInfo runs either way.
                if (regId > 0)
                {
                    tj_registBE.Reg_id = regId;
                    tj_registBE.Barcode = target.Trim();
                    txtBarCode.Text = target.Trim();
                    interface_check_up_info.Tj_regist.Reg_id = regId;
                    temp = interface_check_up_info.OutputPersonUpdateReginfo();
                    if (!temp.Equals(""))
                    {

                        XtraMessageBox.Show(temp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    interface_check_up_info.FreeInfo();
                }
                else
                {
                    // A non-positive id is set to 0; whether the save counts as failed is still
                    // decided by err below.
                    regId = 0;

                }
            }
            // Success is judged only by err being empty; regId is not tested again here.
            if (err == "")
            {
                // Face capture is on only when the config node UserFace reads exactly "1". It also
                // needs a photo in picHeader and a non-empty ID card number.
                bool isOpenCamera = (new XmlControl().GetNodeValue("Config/RegForm/UserFace").Trim() == "1" ? true : false);
                if (isOpenCamera)
                {
                    if (this.picHeader.Image != null && this.txtCardId_All.Text.Trim() != "")
                    {
                        // The folder uses the server date, not the local clock, with unpadded
                        // month and day numbers: month 3, day 7 gives
                        // FaceCheckIn\<year>\3\7\<card>\<card>.Jpeg under the application folder.
                        DateTime date = CommonAccess.StaticTool.ToDataTime(new CheckUpBF.QueryBF().GetServerDateShortString());//传递服务器时间
                        string timernger = string.Format("{0}\\FaceCheckIn\\{1}\\{2}\\{3}\\{4}", Application.StartupPath, date.Year.ToString(), date.Month.ToString(), date.Day.ToString(), this.txtCardId_All.Text.Trim());
                        string handleInfo = (timernger + "\\" + this.txtCardId_All.Text.Trim()) + ".Jpeg";
                        if (!System.IO.Directory.Exists(timernger))
                        {
                            System.IO.Directory.CreateDirectory(timernger);
                        }
                        // An existing file for the same card and day is kept and reused; the check
                        // matters because FileMode.CreateNew throws when the file already exists.
                        if (!System.IO.File.Exists(handleInfo))
                        {
                            System.IO.MemoryStream grStream = new System.IO.MemoryStream();//创建内存流
                            // The image is copied into a new Bitmap and encoded as JPEG into
                            // memory, then the whole memory stream is written to the new file.
                            System.Drawing.Bitmap NewBitmap = new Bitmap(this.picHeader.Image);
                            NewBitmap.Save(grStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            NewBitmap.Dispose();

                            byte[] grByte = new byte[grStream.Length];//数据创建流资源字节数组
                            grStream.Position = 0;
                            grStream.Read(grByte, 0, Convert.ToInt32(grStream.Length));//内存流读入字节数组
                            System.IO.FileStream HandleFileStreamInfo = new System.IO.FileStream(handleInfo, System.IO.FileMode.CreateNew);//创建读写图像
                            grStream.WriteTo(HandleFileStreamInfo);//将图像读入文件流，并生成文件
                            HandleFileStreamInfo.Close();
                            grStream.Close();
                            HandleFileStreamInfo = null; grStream = null;
                        }
                        // Both face calls receive the file path and card number; the check-in face
                        // is stored only when auto sign-in is configured.
                        CheckUpBF.Face.FaceBF.SaveAllFace(handleInfo, this.txtCardId_All.Text.Trim());
                        if (this.GetAutoSign())
                        {
                            CheckUpBF.Face.FaceBF.SaveCheckInFace(handleInfo, this.txtCardId_All.Text.Trim());
                        }
                    }
                }
                if (comNames.Trim() != string.Empty)//用于标记所选项目中包含有隐性项目的项目，增加登记日志
                {
                    // The log text reads txtBarCode after the save, so it shows the newly assigned
                    // barcode.
                    CheckUpBE.Jb_logBE tmlP = new CheckUpBE.Jb_logBE();
                    tmlP.Log_type_id = Convert.ToInt32(CheckUpBF.LogTypeS.登记); //日志类型
                    tmlP.Operate_type_id = 1;
                    tmlP.Wks_id = 3;
                    tmlP.Worker_id = jb_worker.Worker_id;
                    tmlP.Worker_ip = Common.Tools.getIPAddress();
                    tmlP.Worker_name = jb_worker.Worker_name;
                    tmlP.Content_before_operate = "隐私项用户确认保存,体检号：" + txtBarCode.Text + "，隐私组合项目：" + comNames + ",套餐名称："
                        + this.btnSelectMeal.Text;
                    tmlP.Content_after_operate = "";
                    new CheckUpBF.LogBF().Insert(tmlP, ref err);
                }
                ///更新个客户登记在团体中的编号
                string groupErr = this.regBF.UpdateRegGroupInfo(regId, groupId, groupName, groupPici);//保存到团体登记表
                // A failure to write the group data to the registration only goes to the error
                // log; the save still counts as successful.
                if (groupErr != string.Empty)
                {
                    LogHelper.LogerHelper.ErrorLog(string.Format("登记表更新团体信息失败，登记id={0},团体id={1},团体名称={2},团体批次id={3}\r\n失败原因:{4}", regId, groupId, groupName, groupPici, groupErr));
                }

                this.btnSelectMeal.Enabled = false;//保存套餐后不允许修改套餐
                this.btnSelectHistroyMeal.Enabled = false;//保存套餐后不允许修改套餐

                #region 通体等级表体检团体中选择的项目表
                //增加等级与套餐的关联处理
                try
                {
                    // Each service linked to the selected grade is inserted for the new
                    // registration, reusing one entity and changing only Reg_id and Body_id per
                    // row. rerr is not checked and any exception is swallowed, so grade failures
                    // never stop the remaining steps.
                    if (lookUp_Grade.EditValue != null)
                    {
                        int gradeId = CommonAccess.StaticTool.ToInt(lookUp_Grade.EditValue);
                        DataTable grTable = new CheckUpBF.Fw_gradetoserverBF().GetDataByClentClass_Id(gradeId);
                        CheckUpBE.Fw_reg_srvbodyBE grDate = new CheckUpBE.Fw_reg_srvbodyBE();
                        CheckUpBF.Fw_reg_srvbodyBF grSave = new CheckUpBF.Fw_reg_srvbodyBF();
                        string rerr = "";
                        for (int i = 0; i < grTable.Rows.Count; i++)
                        {
                            grDate.Reg_id = regId;
                            grDate.Body_id = CommonAccess.StaticTool.ToInt(grTable.Rows[i]["BODY_ID"]);
                            grSave.Insert(grDate, ref rerr, jb_worker.Worker_id);
                        }
                    }
                }
                catch
                {
                }
                #endregion
                ///是否自动打印和排队处理
                bool isAutoPrint = GetAutoPrint();
                // comAutoPrintItem chooses what gets printed: 0 calls PerViewOrPrintZYD, 1 calls
                // PerViewOrPrintTXM, and 2 calls both in that order; any other value prints
                // nothing.
                int comAutoPrintItem = GetComAutoPrint();
                bool isAutoInQueue = GetAutoInQueue();
                bool isAutoIntQueue = GetAutoSign();//是否自动签到
                // Auto queueing is switched off whenever auto sign-in is off, so queueing only
                // ever runs together with sign-in.
                if (!isAutoIntQueue)
                {
                    isAutoInQueue = false;
                }
                // The branches go from the most to the fewest enabled actions and only the first
                // match runs; within a branch sign-in runs before queueing, and printing follows
                // both.
                if (isAutoPrint && isAutoIntQueue && isAutoInQueue)//判断如果三中选验都为自动执行则进入
                {
                    try
                    {
                        // The wait tip is shown first, and Thread.Sleep holds the current thread
                        // for 500 ms before the work begins.
                        FrmWaiting.ShowTip("登记操作完毕！正在执行如下操作(签到、排队、打印指引单或条形码)，请稍后...\r\n");
                        Thread.Sleep(500);
                        string SignInfo = SetAutoSign();
                        string InQueueInfo = SetAutoInQueue();
                        #region   指引单和条形码打印操作
                        switch (comAutoPrintItem)
                        {
                            case 0: PerViewOrPrintZYD("打印"); break;
                            case 1: PerViewOrPrintTXM("打印"); break;
                            case 2:
                                {
                                    PerViewOrPrintZYD("打印");
                                    PerViewOrPrintTXM("打印");
                                }
                                break;
                        }
                        #endregion
                        // The two result texts are shown together when both have text, otherwise
                        // whichever one has text; if both are empty, no message appears.
                        if (SignInfo != string.Empty && InQueueInfo != string.Empty)
                        {
                            XtraMessageBox.Show(SignInfo + "\r\n" + InQueueInfo);
                        }
                        else if (SignInfo != string.Empty)
                        {
                            XtraMessageBox.Show(SignInfo);
                        }
                        else if (InQueueInfo != string.Empty)
                        {
                            XtraMessageBox.Show(InQueueInfo);
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Any exception from sign-in, queueing or printing is discarded by the
                        // empty catch with no message, and the tip is still closed here.
                        FrmWaiting.CloseTip();
                    }
                }
                else if (isAutoPrint && isAutoIntQueue)
                {
                    try
                    {
                        // Sign-in and printing without queueing; only the sign-in text is shown.
                        FrmWaiting.ShowTip("登记操作完毕！正在执行如下操作(签到、打印指引单或条形码)，请稍后...\r\n");
                        Thread.Sleep(300);
                        string SignInfo = SetAutoSign();
                        #region   指引单和条形码打印操作
                        switch (comAutoPrintItem)
                        {
                            case 0: PerViewOrPrintZYD("打印"); break;
                            case 1: PerViewOrPrintTXM("打印"); break;
                            case 2:
                                {
                                    PerViewOrPrintZYD("打印");
                                    PerViewOrPrintTXM("打印");
                                }
                                break;
                        }
                        #endregion
                        if (SignInfo != string.Empty)
                        {
                            XtraMessageBox.Show(SignInfo);
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }

                }
                else if (isAutoPrint && isAutoInQueue)
                {
                    try
                    {
                        // Queueing and printing without sign-in, with the same print choice as
                        // above.
                        FrmWaiting.ShowTip("登记操作完毕！正在执行如下操作(排队、打印指引单或条形码)，请稍后...");
                        Thread.Sleep(300);
                        string InQueueInfo = SetAutoInQueue();
                        #region   指引单和条形码打印操作
                        switch (comAutoPrintItem)
                        {
                            case 0:
                                PerViewOrPrintZYD("打印");
                                break;
                            case 1: PerViewOrPrintTXM("打印"); break;
                            case 2:
                                {
                                    PerViewOrPrintZYD("打印");
                                    PerViewOrPrintTXM("打印");
                                }
                                break;
                        }
                        #endregion
                        if (InQueueInfo != string.Empty)
                        {
                            XtraMessageBox.Show(InQueueInfo);
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
                else if (isAutoIntQueue && isAutoInQueue)
                {
                    try
                    {
                        // Sign-in, then queueing, with no printing.
                        FrmWaiting.ShowTip("登记操作完毕！执行自动签到、自动排队中，请稍后...");
                        Thread.Sleep(300);
                        string SignInfo = SetAutoSign();
                        string InQueueInfo = SetAutoInQueue();
                        if (SignInfo != string.Empty && InQueueInfo != string.Empty)
                        {
                            XtraMessageBox.Show(SignInfo + "\r\n" + InQueueInfo);
                        }
                        else if (SignInfo != string.Empty)
                        {
                            XtraMessageBox.Show(SignInfo);
                        }
                        else if (InQueueInfo != string.Empty)
                        {
                            XtraMessageBox.Show(InQueueInfo);
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }

                }
                else if (isAutoPrint)
                {
                    try
                    {
                        // Printing alone: the tip text matches the print choice, and any other
                        // value of comAutoPrintItem shows no tip and prints nothing.
                        switch (comAutoPrintItem)
                        {
                            case 0:
                                FrmWaiting.ShowTip("登记操作完毕！指引单打印中，请稍后...");
                                Thread.Sleep(200);
                                PerViewOrPrintZYD("打印");
                                break;
                            case 1:
                                FrmWaiting.ShowTip("登记操作完毕！条形码打印中，请稍后...");
                                Thread.Sleep(200);
                                PerViewOrPrintTXM("打印");
                                break;
                            case 2:
                                FrmWaiting.ShowTip("登记操作完毕！指引单、条形码打印中，请稍后...");
                                Thread.Sleep(200);
                                PerViewOrPrintZYD("打印");
                                PerViewOrPrintTXM("打印");
                                break;
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
                else if (isAutoIntQueue)
                {
                    try
                    {

                        // Sign-in alone; its result text is shown only when it has text.
                        FrmWaiting.ShowTip("登记操作完毕！执行签到中，请稍后...");
                        Thread.Sleep(200);
                        string SignInfo = SetAutoSign();
                        if (SignInfo != string.Empty)
                        {
                            XtraMessageBox.Show(SignInfo);
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
                else if (isAutoInQueue)
                {
                    try
                    {
                        // Queueing alone; its text is shown only when it has text.
                        FrmWaiting.ShowTip("登记操作完毕！自动排队中，请稍后...");
                        Thread.Sleep(200);
                        string InQueueInfo = SetAutoInQueue();
                        if (InQueueInfo != string.Empty)
                        {
                            XtraMessageBox.Show(InQueueInfo);
                        }
                    }
                    catch
                    {
                    }
                    finally { FrmWaiting.CloseTip(); }
                }
                else
                {
                    try
                    {
                        // With no automatic action the tip only confirms the registration for half
                        // a second.
                        FrmWaiting.ShowTip("登记操作完毕！");
                        Thread.Sleep(500);
                    }
                    catch
                    {
                    }
                    finally { FrmWaiting.CloseTip(); }
                }
                // A process record, if one was prepared, is stored after the automatic steps. err
                // is cleared first so that it holds only this insert's message, which is not
                // examined afterwards.
                if (this.tj_Process_RecordBE != null)
                {
                    err = string.Empty;
                    new CheckUpBF.tj_process_recordBF().Insert(tj_Process_RecordBE, ref err, jb_worker.Worker_id);
                }
                // The bottom buttons are enabled again only on the success path.
                this.SetBottomButtonEnable(true);

            }
            else//登记的时候不写入数据库时，提交不成功的时候将regId归0
            {
                // On failure regId is reset to 0 and the error text from the registration calls is
                // shown; the package buttons stay enabled because they are disabled only on
                // success.
                regId = 0;
                XtraMessageBox.Show(err, "错误！");
            }

            #endregion


        }
        #endregion


    }
}
