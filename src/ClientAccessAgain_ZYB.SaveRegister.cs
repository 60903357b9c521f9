/*
 * SaveRegister is the save action of this registration form. It first checks the form and builds
 * four comma-lists from the selected-combination grid: combination ids, discount factors, names
 * and prices. It then asks the operator to confirm a series of warnings: unfinished earlier
 * check-ups, the minimum discount, private items and the group spending limit. Next it saves the
 * customer through OtherSaveCustInfo and writes the registration through either the group payment
 * path or the individual interface path. Both paths set regId and the barcode box. When
 * M_strBarCode comes back empty, it also stores the occupational-disease record, links the
 * registration to its group, adds grade services and runs the configured automatic sign-in,
 * queueing and printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Threading;
using CheckUpBE;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpInterFace;
using CommonAccess;
using System.ServiceModel.PeerResolvers;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Common;
using DevExpress.Xpo;
using PortDLL;
using System.Drawing.Imaging;
using System.Windows.Forms.VisualStyles;
using System.Resources;
using MyControl;
using DevExpress.XtraGrid.Views.Base;
using LogHelper;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain_ZYB : DevExpress.XtraEditors.XtraForm
    {
        private void SaveRegister()
        {
            // Fresh entity objects are created on every call, so values set by an earlier save
            // cannot leak into this registration; both are fields and are read later by the
            // interface and registration calls.
            tj_registBE = new CheckUpBE.Tj_registBE();
            tj_person_mealBE = new CheckUpBE.Tj_person_mealBE();

            // Despite the name, a false result is what stops the save, so true means the required
            // lookup editors passed the check.
            bool isNull = IsNullWithLookUpEdit();
            if (!isNull)
                return;

            // IsMustReSelectMeal is set elsewhere; while it is true the save is refused until a
            // meal is picked again, as the message says the gender changed after the meal was
            // chosen.
            if (IsMustReSelectMeal)
            {
                MessageBox.Show("套餐选择后，性别改变，需重新选择套餐！", "提示");
                return;
            }

            // The registration type is mandatory because its value becomes YJ_Type and is stored
            // as Trade_type_id on the registration.
            if (lookUp_TraceType.EditValue == null)
            {
                MessageBox.Show("登记类型不能为空，请确认！", "提示");
                return;
            }
            #region 根据选择的boxs,获取选择体检组合id字符串

            // M_strBarCode is handed by ref to the registration calls; whether it is still empty
            // afterwards decides if the occupational record and all follow-up steps run.
            string M_strBarCode = "";
            int C_sumcount = 0;
            string X_Items = "";
            string CM_Value = "";
            string Item_Name = "";

            string itemSM_Value = string.Empty;

            // Each grid row appends one entry to X_Items, CM_Value, Item_Name and itemSM_Value in
            // the same row order, each ending with a comma, and C_sumcount counts the rows; two
            // rows with COM_ID 12 and 15 give X_Items "12,15," and C_sumcount 2.
            for (int i = 0; i < grvMeal_Select.DataRowCount; i++)
            {
                X_Items += GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_ID").Trim();
                X_Items += ",";
                C_sumcount++;

                decimal CM_Value_dec = decimal.Zero;
                string mealCom = GridClass.DeGetRowCellValue(grvMeal_Select, i, "MEALCOM").Trim();
                // Rows flagged "是" in MEALCOM belong to the meal. In "预约并确定" mode their factor is
                // row DISCOUNT × item discount × meal discount; otherwise it is item × meal
                // discount. Other rows take the item discount alone; for example, 0.9 × 0.8 × 1
                // gives 0.72.
                if (mealCom == "是")
                {
                    if (strOption == "预约并确定")
                    {
                        CM_Value_dec = StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvMeal_Select, i, "DISCOUNT")) * spinDisCount_Item.Value * spinMealdiscount.Value;
                    }
                    else
                    {
                        CM_Value_dec = spinDisCount_Item.Value * spinMealdiscount.Value;
                    }
                }
                else
                {
                    CM_Value_dec = spinDisCount_Item.Value;
                }


                CM_Value += CM_Value_dec.ToString();
                CM_Value += ",";
                Item_Name += GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_NAME").Trim();
                Item_Name += ",";

                // The price list follows the radio group: index 0 takes PAY_PRICE and any other
                // index takes COM_M_PRICE; the same index is passed to both registration calls.
                DataRow dr = this.grvMeal_Select.GetDataRow(i);
                itemSM_Value += rdoRegSelectPrice.SelectedIndex == 0 ? StaticTool.ToDecimal(dr["PAY_PRICE"]) : StaticTool.ToDecimal(dr["COM_M_PRICE"]);
                itemSM_Value += ",";

            }

            // The meal name is read from the button text and is later passed as strTcName to the
            // booking and registration calls, so a blank button blocks the save.
            string strTcName = btnSelectMeal.Text.Trim();

            if (strTcName == String.Empty)
            {
                XtraMessageBox.Show("套餐名称不能为空，请确认！", "提示");
                return;
            }
            #endregion

            //以下代码是提示，此身份证号下的XXXXXXXXXXXXXXXXXXXXXX体检号还未实现登记！(如果存在)
            if (txtBarCode.Text.Trim() == string.Empty)
            {
                // This block runs only when the barcode box is empty. The first available key
                // decides the lookup: the customer id in txtUserCode.Tag, else the ID card number,
                // else the mobile number; later keys are not consulted.
                string CheckNumber = string.Empty;
                if (txtUserCode.Tag != null) //cid不等于空
                {
                    int _Cid = StaticTool.ToInt(txtUserCode.Tag);

                    // A non-empty result lists barcodes of earlier registrations for this customer
                    // that have not finished the main check; No aborts, Yes continues and records
                    // the override in the operation log.
                    CheckNumber = regBF.NotCheckMain_BarCodeListByCid(_Cid).Trim();//检查之前登记是否全部做完(按照cid检查)

                    if (CheckNumber != string.Empty)
                    {
                        DialogResult dr = XtraMessageBox.Show("此客户下的 " + CheckNumber + " 体检号还未完成主检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.No)
                        {
                            return;
                        }
                        else //插入日志 添加原因
                        {
                            // The log entry stores the operator, their IP and a text naming the
                            // customer id, ID card and pending barcodes; the text after the
                            // operation is left empty.
                            CheckUpBE.Jb_logBE jb_logBE = new CheckUpBE.Jb_logBE();
                            jb_logBE.Log_type_id = Convert.ToInt32(CheckUpBF.LogTypeS.增加);
                            jb_logBE.Operate_type_id = 1;
                            jb_logBE.Wks_id = 3;
                            jb_logBE.Worker_id = jb_worker.Worker_id;
                            jb_logBE.Worker_ip = Common.Tools.getIPAddress();
                            jb_logBE.Worker_name = jb_worker.Worker_name;
                            jb_logBE.Content_before_operate = string.Format("提示客户id:{0}下的身份证号：{1} 下的 {2} 体检号还未完成体检后，操作员:{3}依然进行新的登记操作！", _Cid, txtCardId_All.Text.Trim(), CheckNumber, jb_worker.Worker_id);
                            jb_logBE.Content_after_operate = "";
                            string shStr = string.Empty;
                            new CheckUpBF.LogBF().Insert(jb_logBE, ref shStr);
                        }
                    }

                }
                else//cid等于空
                {
                    if (txtCardId_All.Text.Trim() != string.Empty)//检查身份证
                    {
                        // The same unfinished-registration check, keyed on the ID card number
                        // because no customer id is attached to the form.
                        CheckNumber = regBF.NotCheckMain_BarCodeListByIdCard(txtCardId_All.Text.Trim());//检查之前登记是否全部做完(按照身份证检查)
                        if (CheckNumber != string.Empty)
                        {
                            DialogResult dr = XtraMessageBox.Show("此身份证号对应客户下的 " + CheckNumber + " 体检号还未完成主检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.No)
                            {
                                return;
                            }
                            else //插入日志 添加原因
                            {
                                CheckUpBE.Jb_logBE jb_logBE = new CheckUpBE.Jb_logBE();
                                jb_logBE.Log_type_id = Convert.ToInt32(CheckUpBF.LogTypeS.增加);
                                jb_logBE.Operate_type_id = 1;
                                jb_logBE.Wks_id = 3;
                                jb_logBE.Worker_id = jb_worker.Worker_id;
                                jb_logBE.Worker_ip = Common.Tools.getIPAddress();
                                jb_logBE.Worker_name = jb_worker.Worker_name;
                                jb_logBE.Content_before_operate = string.Format("提示身份证:{0}下的{1} 体检号还未完成体检后，操作员:{2}依然进行新的登记操作！", txtCardId_All.Text, CheckNumber, jb_worker.Worker_id);
                                jb_logBE.Content_after_operate = "";
                                string shStr = string.Empty;
                                new CheckUpBF.LogBF().Insert(jb_logBE, ref shStr);
                            }
                        }
                    }
                    else if (btnMobile.Text.Trim() != string.Empty) //检查手机
                    {
                        // Last fallback: the check is keyed on the mobile number when there is
                        // neither a customer id nor an ID card number.
                        CheckNumber = regBF.NotCheckMain_BarCodeListByPhone(btnMobile.Text.Trim());
                        if (CheckNumber != string.Empty)
                        {
                            DialogResult dr = XtraMessageBox.Show("此手机号对应客户下的 " + CheckNumber + " 体检号还未完成主检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.No)
                            {
                                return;
                            }
                            else //插入日志 添加原因
                            {
                                CheckUpBE.Jb_logBE jb_logBE = new CheckUpBE.Jb_logBE();
                                jb_logBE.Log_type_id = Convert.ToInt32(CheckUpBF.LogTypeS.增加);
                                jb_logBE.Operate_type_id = 1;
                                jb_logBE.Wks_id = 3;
                                jb_logBE.Worker_id = jb_worker.Worker_id;
                                jb_logBE.Worker_ip = Common.Tools.getIPAddress();
                                jb_logBE.Worker_name = jb_worker.Worker_name;
                                jb_logBE.Content_before_operate = string.Format("提示客户手机号:{0}下的{1} 体检号还未完成体检后，操作员:{2}依然进行新的登记操作！", btnMobile.Text, CheckNumber, jb_worker.Worker_id);
                                jb_logBE.Content_after_operate = "";
                                string shStr = string.Empty;
                                new CheckUpBF.LogBF().Insert(jb_logBE, ref shStr);
                            }
                        }
                    }
                }
            }

            /*添加系统设置控制折扣金额最低限制*/
            if (spinDisCount_Item.Text.Trim() != string.Empty)
            {
                // The minimum discount comes from system parameters, and an empty value means no
                // limit; with a minimum of 0.7, an entered item discount of 0.65 stops the save.
                CheckUpBF.Query_sys_para_lstBF queryBF = new CheckUpBF.Query_sys_para_lstBF();
                string data = queryBF.Get_MealMinDiscount().Trim();
                if (data != string.Empty)
                {
                    if (StaticTool.ToDecimal(spinDisCount_Item.Text.Trim()) < StaticTool.ToDecimal(data))
                    {
                        XtraMessageBox.Show(string.Format("折扣 不能低于 系统设置的最低折扣{0}，请确认！", StaticTool.ToDecimal(data)));
                        return;
                    }
                }
            }

            // The trailing comma is removed only for this query. Each name returned by
            // GetPrivateComList is joined with "、" and the last separator is stripped; the
            // confirmation defaults to No (Button2), so Enter cancels.
            string _strCka = string.Empty;
            if (X_Items.Trim() != string.Empty)
            {
                string _xitems = X_Items.Remove(X_Items.Length - 1);
                DataTable _dtComList = new CheckUpBF.Tc_comBF().GetPrivateComList(_xitems);
                for (int i = 0; i < _dtComList.Rows.Count; i++)
                {
                    _strCka += _dtComList.Rows[i]["COM_NAME"].ToString().Trim();
                    _strCka += "、";
                }
                if (_strCka != string.Empty)
                {
                    _strCka = _strCka.Remove(_strCka.Length - 1);
                    DialogResult aa = XtraMessageBox.Show("所选项目中存在以下项目,是否继续操作？\r\n" + _strCka, "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (aa == DialogResult.No)
                        return;
                }
            }

            // The agent id comes from the Tag of the business-person editor, and the displayed
            // name from its text; both go to the individual registration call.
            string Agent_id = "";
            if (btnEditBusPersons.Tag != null)
            {
                Agent_id = btnEditBusPersons.Tag.ToString();
            }
            string UserName = btnEditBusPersons.Text.Trim();

            // YJ_Type is the registration type chosen at the top of the form.
            int YJ_Type = StaticTool.ToInt(lookUp_TraceType.EditValue);//登记类型
            // Amounts are rounded to two places with decimal.Round, which rounds midpoints to
            // even, so 0.125 becomes 0.12 and 123.456 becomes 123.46.
            decimal decYJMoneyItem = decimal.Round(StaticTool.ToDecimal(txtYJMoney_item.Text.Trim()), 2);
            decimal decMoneyItem = decimal.Round(StaticTool.ToDecimal(txtMoney_Item.Text.Trim()), 2);
            decimal decSjMoneyItem = decimal.Round(StaticTool.ToDecimal(txtSj_Money_Item.Text.Trim()), 2);

            // The value comes from the meal-discount spinner, rounded to two places, and is passed
            // to both registration calls as the selected price.
            decimal decRegSelectPrice = decimal.Round(StaticTool.ToDecimal(spinMealdiscount.Text.Trim()), 2);

            decimal decDisCountItem = decimal.Round(StaticTool.ToDecimal(spinDisCount_Item.EditValue), 2);

            #region 团体登记
            // The spending-limit check runs only when a group batch is selected; isRegGroupInfo
            // gets the group id from btnEditGroup.Tag and the actual amount, and false stops the
            // save.
            if (lueGrouPici.EditValue != null)
            {
                //验证团体信息
                CheckUpBF.Tt_groupsBF tBF = new Tt_groupsBF();
                var res = tBF.isRegGroupInfo(StaticTool.ToInt(btnEditGroup.Tag), decSjMoneyItem);
                if (!res)
                {
                    XtraMessageBox.Show("已经超出了团体设定的最大消费金额！请与管理员联系！", "财务人员提醒");
                    return;
                }

            }

            #endregion

            // Customer data must be saved successfully before any registration is written; in "预约"
            // mode the method ends right after this step.
            if (!OtherSaveCustInfo())
                return;

            if (strOption.Trim() == "预约")
                return;

            #region 保存体检登记信息
            bool UseGroupPrice = false;

            // In group mode the text "个人" forces the group tag to a fixed id. That id is then
            // compared with the one from Get_TT_GeRenID. A different id means group pricing; a
            // matching one asks whether to register as an individual.
            if (isRegGroup)
            {
                CheckUpBF.Tj_Query_QT queryQTBF = new Tj_Query_QT();
                if (btnEditGroup.Text.Trim() == "个人")
                {
                    btnEditGroup.Tag = 7303;
                }
                if (StaticTool.ToInt(btnEditGroup.Tag) != queryQTBF.Get_TT_GeRenID())
                {
                    UseGroupPrice = true;
                    // With no batch chosen: No moves the customer into the group and falls back to
                    // individual pricing, while Yes and Cancel both end the save so a batch can be
                    // picked.
                    if (lueGrouPici.EditValue == null)
                    {
                        DialogResult ddd = XtraMessageBox.Show("您没选择批次，点‘是’并选择批次进行团体登记！点‘否’进行团体散客登记！", "友情提醒！", MessageBoxButtons.YesNoCancel);
                        if (ddd == DialogResult.No)
                        {
                            int cid = StaticTool.ToInt(txtUserCode.Tag);
                            int groupid = StaticTool.ToInt(btnEditGroup.Tag);
                            // The update sets group_id on kh_client_info for this customer id;
                            // zero affected rows stops the save.
                            string modifyGroup = "update kh_client_info set group_id= " + groupid + " where cid=" + cid;
                            int reSul = new CheckUpBF.QueryBF().execSql(modifyGroup);
                            if (reSul <= 0)
                            {
                                MessageBox.Show("没有设置成功客户团体编号！请检查选择的团体！");
                                return;
                            }
                            else
                            {
                                UseGroupPrice = false;
                            }
                        }
                        else if (ddd == DialogResult.Yes)
                        {
                            return;
                        }
                        else//取消不执行回到功能界面
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Choosing No here ends the save; Yes continues with individual pricing.
                    DialogResult bb = MessageBox.Show("您选择了“个人”这个特殊团体，是要进行散客登记吗？", "友情提醒！", MessageBoxButtons.YesNo);
                    if (bb == DialogResult.No)
                    {
                        UseGroupPrice = true;
                        return;
                    }
                    else
                    {
                        UseGroupPrice = false;
                    }
                }
            }
            // This check runs after OtherSaveCustInfo, so customer data is already written when an
            // empty selection stops the save here.
            if (X_Items.Trim() == "")
            {
                XtraMessageBox.Show("请先选择收费项目后再执行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //老板的预约操作
            if (M_bookDT != null && M_bookDT.Rows.Count > 0)
            {
                // The booking rows in M_bookDT are joined into a comma-list with a count. The
                // registration id for the current barcode is looked up. Both go to the booking
                // add/remove insert with the discount, amounts and meal name; _strCka is passed by
                // ref and may be replaced.
                string bookItem = "";
                int isum = 0;
                for (int i = 0; i < M_bookDT.Rows.Count; i++)
                {
                    bookItem += M_bookDT.Rows[i]["COM_ID"].ToString().Trim();
                    bookItem += ",";
                    isum++;
                }
                int regId_Book = regBF.getRegIDByBarCode(txtBarCode.Text.Trim());//得到登记id

                CheckUpBF.Booking_addandremoveitemBF Booking_addandremoveitemBF = new CheckUpBF.Booking_addandremoveitemBF();
                Booking_addandremoveitemBF.Insert(false, "", "", "", "", spinDisCount_Item.Text.ToString(), decYJMoneyItem, decSjMoneyItem, StaticTool.ToDecimal(spinDisCount_Item.Text.ToString()), regId_Book, jb_worker.Worker_id, "", 0, bookItem, isum, strTcName, ref _strCka, jb_worker.Worker_id);

            }

            // The registration entity collects the customer id, barcode, type, operator, discount,
            // memo and card code; dSJMoney is the payable amount used by the individual path.
            tj_registBE.Check_state_id = 23;
            tj_registBE.Cid = StaticTool.ToInt(txtUserCode.Tag);
            tj_registBE.Barcode = txtBarCode.Text.Trim();
            tj_registBE.Trade_type_id = YJ_Type;
            tj_registBE.Create_by = jb_worker.Worker_id;
            tj_registBE.Discount = StaticTool.ToDecimal(spinDisCount_Item.Text);
            tj_registBE.Memo = txtRegisterMemo.Text.Trim();
            tj_registBE.Card_code = txtCardNo.Text.Trim();
            double dSJMoney = StaticTool.ToDouble(txtSj_Money_Item.Text);

            #region 团体信息
            // The group id, name and batch (0 when no batch is selected) are captured here for
            // UpdateRegGroupInfo after saving.
            int nGruopId = StaticTool.ToInt(btnEditGroup.Tag);
            string gruopName = btnEditGroup.Text.Trim();
            int nGruopPiCi = lueGrouPici.EditValue == null ? 0 : StaticTool.ToInt(lueGrouPici.EditValue);

            if (UseGroupPrice)
            {
                // The group payment record is inserted first and returns pay_id; a non-empty text
                // in barCode is raised as an exception, which ends the method before any
                // registration is written.
                int Tt_group_pc_id = StaticTool.ToInt(lueGrouPici.EditValue);
                int tt_group_id = StaticTool.ToInt(btnEditGroup.Tag);

                int pay_id = 0;
                string barCode = null;
                new CheckUpBF.Ins_tt_group_sf_payBF().Insert(out pay_id, tt_group_id, jb_worker.Worker_id, 1, decSjMoneyItem, Tt_group_pc_id, out barCode, jb_worker.Worker_id);
                if (barCode != null && barCode != "")
                {
                    throw new Exception(barCode);
                }

                CheckUpBF.Ins_tt_group_tj_registBF itBF = new Ins_tt_group_tj_registBF();
                int cid = tj_registBE.Cid;
                string id = tj_registBE.Barcode;
                Console.WriteLine(id);
                // An empty string replaces a null Tag so that Tag.ToString() in the registration
                // call below has a value.
                if (btnEditBusPersons.Tag == null)
                {
                    btnEditBusPersons.Tag = "";
                }

                if (btnSelectMeal.Tag == null)
                {
                    MessageBox.Show("套餐未选中，请重新选择！");
                    return;
                }
                string barCode_xxx = "";
                // InsertClient_discount_pay receives the parallel lists, amounts, meal id, price
                // index and pay_id, and returns the registration id; the new barcode comes back
                // through barCode_xxx. Unlike the individual path, tj_registBE.Barcode and Reg_id
                // are not updated here.
                regId = StaticTool.ToInt(itBF.InsertClient_discount_pay(pay_id,
                    Item_Name,
                    CM_Value,
                    itemSM_Value,
                    jb_worker.Real_name,
                    decMoneyItem,
                    decSjMoneyItem,
                    decDisCountItem,
                    Tt_group_pc_id,
                    cid,
                    id,
                    YJ_Type,
                    jb_worker.Worker_id,
                    tj_registBE.Memo,
                    tj_registBE.Card_code,
                    tj_registBE.Discount,
                    X_Items,
                    C_sumcount,
                    strTcName,
                    decSjMoneyItem,
                    btnEditBusPersons.Tag.ToString(),
                    btnEditBusPersons.Text.ToString(),
                    ref M_strBarCode,
                    jb_worker.Worker_id,
                    StaticTool.ToInt(btnSelectMeal.Tag),
                    decRegSelectPrice,
                    rdoRegSelectPrice.SelectedIndex,
                    tj_registBE.Work_Type_Id,
                    ref barCode_xxx,
                    tt_group_id
                    ));
                txtBarCode.Text = barCode_xxx.Trim();
            }
            else
            { //散客登记，个人体检登记走如下：
                // The individual path also needs a selected meal, since btnSelectMeal.Tag is sent
                // as the meal id.
                if (btnSelectMeal.Tag == null)
                {
                    MessageBox.Show("套餐未选中，请重新选择！");
                    return;
                }
                // Before writing, the registration and its payable amount are pushed to the
                // interface object; a reply containing "失败" frees the interface data and stops the
                // save.
                interface_check_up_info.Tj_regist = tj_registBE;
                interface_check_up_info.Tj_regist.Should_pay = Convert.ToDecimal(dSJMoney);
                string sss = interface_check_up_info.OutputPersonAllRegInfos();//客户登记信息表接口
                if (sss.Trim().Contains("失败"))
                {
                    interface_check_up_info.FreeInfo();
                    XtraMessageBox.Show("客户登记信息接口未送达，请重试，或与管理员联系！" + sss, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string barCode = "";

                // PersonReg2 writes the registration with the parallel lists and amounts, returns
                // the new id and fills barCode; both are copied into the entity, the barcode box
                // and the interface object before the update call.
                regId = regBF.PersonReg2(Item_Name, jb_worker.Real_name, CM_Value, itemSM_Value, tj_registBE, ref M_strBarCode, jb_worker.Worker_id, X_Items, C_sumcount, strTcName, dSJMoney, Agent_id, UserName, decYJMoneyItem, decMoneyItem, decSjMoneyItem, StaticTool.ToInt(btnSelectMeal.Tag), decRegSelectPrice, rdoRegSelectPrice.SelectedIndex, ref barCode);
                tj_registBE.Reg_id = regId;

                tj_registBE.Barcode = barCode.Trim();
                txtBarCode.Text = barCode.Trim();
                interface_check_up_info.Tj_regist.Reg_id = regId;

                // A non-empty reply from the update interface is only shown, because the
                // registration already exists; FreeInfo then clears the interface state for the
                // next save.
                sss = interface_check_up_info.OutputPersonUpdateReginfo();//客户登记更改信息接口
                if (!sss.Equals(""))
                {
                    XtraMessageBox.Show(sss, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                interface_check_up_info.FreeInfo();
            }

            #endregion

            #region Save 职业病信息
            // Every follow-up step depends on M_strBarCode staying empty after the registration
            // call. The occupational record copies text boxes and lookups, and an unset lookup
            // gives null through ?.
            if (M_strBarCode == "")
            {

                kh_client_zybBE = new Kh_client_zybBE()
                {
                    Regid = regId,
                    WorkerCode = txtWorkerCode.Text.Trim(),
                    WorkYears = txtWorkYears.Text.Trim(),
                    HarmfulYears = txtHarmfulYears.Text.Trim(),
                    Workshop = lookUp_Workshop.EditValue?.ToString(),
                    WorkerType = lookUp_WorkerType.EditValue?.ToString(),
                    IndustryType = lookUp_IndustryType.EditValue?.ToString(),
                    HarmfulFactors = chkHarmfulFactors.EditValue?.ToString(),
                    Creator = jb_worker.Worker_id.ToString()
                };

                var add = new CheckUpBF.Kh_client_zybBF();
                // If this insert fails the save stops here, but the registration and payment are
                // already stored.
                if (add.AddOnly(kh_client_zybBE) <= 0)
                {
                    MessageBox.Show("职业病信息保存失败");
                    return;
                }
                #region 登记人员与团体的关系
                // A failure to link the registration with its group, name and batch is only
                // written to the error log and does not stop the remaining steps.
                string strInfo = regBF.UpdateRegGroupInfo(regId, nGruopId, gruopName, nGruopPiCi);
                if (strInfo != string.Empty)
                {
                    LogerHelper.ErrorLog(string.Format("登记表更新团体信息失败，登记id={0},团体id={1},团体名称={2},团体批次id={3}\r\n失败原因:{4}", regId, nGruopId, gruopName, nGruopPiCi, strInfo));
                }
                #endregion

                // Meal selection is locked once the registration exists, so the saved combination
                // list cannot be changed from this form.
                btnSelectMeal.Enabled = false;//保存后设置为不可用
                btnSelectHistroyMeal.Enabled = false;

                #region 体检登记时，加上此计算了的客户等级应该享受的服务！
                try
                {
                    // The same service entity is reused for every BODY_ID row, with only Body_id
                    // changing; any exception is swallowed, so grade services never block the
                    // automatic steps.
                    if (lookUp_Grade.EditValue != null)
                    {
                        int classId = StaticTool.ToInt(lookUp_Grade.EditValue);
                        DataTable dtTable = new CheckUpBF.Fw_gradetoserverBF().GetDataByClentClass_Id(classId);
                        CheckUpBE.Fw_reg_srvbodyBE fw_reg_srvbodyBE = new CheckUpBE.Fw_reg_srvbodyBE();
                        CheckUpBF.Fw_reg_srvbodyBF fw_reg_srvbodyBF = new CheckUpBF.Fw_reg_srvbodyBF();
                        string str = "";
                        for (int i = 0; i < dtTable.Rows.Count; i++)
                        {
                            fw_reg_srvbodyBE.Reg_id = regId;
                            fw_reg_srvbodyBE.Body_id = StaticTool.ToInt(dtTable.Rows[i]["BODY_ID"]);
                            fw_reg_srvbodyBF.Insert(fw_reg_srvbodyBE, ref str, jb_worker.Worker_id);
                        }
                    }
                }
                catch { }
                #endregion

                // _PrintType chooses what is printed: 0 prints the guide sheet (ZYD), 1 the
                // barcode (TXM), 2 both, and any other value prints nothing.
                bool isAutoPrint = GetAutoPrint();
                int _PrintType = GetComAutoPrint();
                bool isAutoInQueue = GetAutoInQueue();
                bool isAutoSign = GetAutoSign();
                // Auto queueing depends on auto sign-in: when sign-in is off, queueing is switched
                // off too, so queueing is never done without signing in first.
                if (!isAutoSign)
                {
                    isAutoInQueue = false;
                }

                #region 执行自动操作
                // The branches are tested in order of combinations, from all three steps down to
                // none; sign-in always runs before queueing, and the two result texts are shown
                // together when both are non-empty.
                if (isAutoPrint == true && isAutoSign == true && isAutoInQueue == true) //三种自动操作都执行
                {
                    try
                    {
                        FrmWaiting.ShowTip("登记操作完毕！正在执行如下操作(签到、排队、打印指引单或条形码)，请稍后...\r\n");
                        // The UI thread pauses 500 ms with the waiting tip shown before the
                        // sign-in, queueing and print calls.
                        Thread.Sleep(500);

                        string strSign = SetAutoSign();
                        string strInQueue = SetAutoInQueue();

                        switch (_PrintType)
                        {
                            case 0:
                                PerViewOrPrintZYD("打印");
                                break;
                            case 1:
                                PerViewOrPrintTXM("打印");
                                break;
                            case 2:
                                PerViewOrPrintZYD("打印");
                                PerViewOrPrintTXM("打印");
                                break;
                        };

                        if (strSign != string.Empty && strInQueue != string.Empty)
                        {
                            XtraMessageBox.Show(string.Format("{0}\r\n{1}", strSign, strInQueue));
                        }
                        else if (strSign != string.Empty)
                        {
                            XtraMessageBox.Show(strSign);
                        }
                        else if (strInQueue != string.Empty)
                        {
                            XtraMessageBox.Show(strInQueue);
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
                else if (isAutoPrint == true && isAutoSign == true) //执行自动操作签到，并打印指引单
                {
                    try
                    {
                        FrmWaiting.ShowTip("登记操作完毕！正在执行如下操作(签到、打印指引单或条形码)，请稍后...\r\n");
                        Thread.Sleep(300);

                        string strSign = SetAutoSign();
                        switch (_PrintType)
                        {
                            case 0:
                                PerViewOrPrintZYD("打印");
                                break;
                            case 1:
                                PerViewOrPrintTXM("打印");
                                break;
                            case 2:
                                PerViewOrPrintZYD("打印");
                                PerViewOrPrintTXM("打印");
                                break;
                        };

                        if (strSign != string.Empty)
                        {
                            XtraMessageBox.Show(strSign);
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
                else if (isAutoPrint == true && isAutoInQueue == true) //执行自动操作排队，并打印指引单
                {
                    try
                    {
                        FrmWaiting.ShowTip("登记操作完毕！正在执行如下操作(排队、打印指引单或条形码)，请稍后...");
                        Thread.Sleep(300);

                        string strInQueue = SetAutoInQueue();
                        switch (_PrintType)
                        {
                            case 0:
                                PerViewOrPrintZYD("打印");
                                break;
                            case 1:
                                PerViewOrPrintTXM("打印");
                                break;
                            case 2:
                                PerViewOrPrintZYD("打印");
                                PerViewOrPrintTXM("打印");
                                break;
                        };

                        if (strInQueue != string.Empty)
                        {
                            XtraMessageBox.Show(strInQueue);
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
                else if (isAutoSign == true && isAutoInQueue == true) //执行自动操作签到，排队，不打印X
                {
                    try
                    {
                        FrmWaiting.ShowTip("登记操作完毕！执行自动签到、自动排队中，请稍后...");
                        Thread.Sleep(300);

                        string strSign = SetAutoSign();
                        string strInQueue = SetAutoInQueue();

                        if (strSign != string.Empty && strInQueue != string.Empty)
                        {
                            XtraMessageBox.Show(string.Format("{0}\r\n{1}", strSign, strInQueue));
                        }
                        else if (strSign != string.Empty)
                        {
                            XtraMessageBox.Show(strSign);
                        }
                        else if (strInQueue != string.Empty)
                        {
                            XtraMessageBox.Show(strInQueue);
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
                else if (isAutoPrint == true) //执行自动打印指引单
                {
                    // Printing alone, where the tip text names what is being printed for each
                    // _PrintType value.
                    try
                    {
                        switch (_PrintType)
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
                        };
                    }
                    catch
                    {
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
                else if (isAutoSign == true) //执行签到
                {
                    // Sign-in alone; its result text is shown only when it is non-empty.
                    try
                    {
                        FrmWaiting.ShowTip("登记操作完毕！执行签到中，请稍后...");
                        Thread.Sleep(200);

                        string strSign = SetAutoSign();

                        if (strSign != string.Empty)
                        {
                            XtraMessageBox.Show(strSign);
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
                else if (isAutoInQueue == true) //排队
                {
                    // Queueing alone; its result text is shown only when it is non-empty.
                    try
                    {
                        FrmWaiting.ShowTip("登记操作完毕！自动排队中，请稍后...");
                        Thread.Sleep(200);

                        string strInQueue = SetAutoInQueue();

                        if (strInQueue != string.Empty)
                        {
                            XtraMessageBox.Show(strInQueue);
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
                else//仅登记操作
                {
                    // With no automatic step enabled, the tip is shown for 500 ms to confirm the
                    // registration and then closed.
                    try
                    {
                        FrmWaiting.ShowTip("登记操作完毕！");
                        Thread.Sleep(500);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        FrmWaiting.CloseTip();
                    }
                }
                #endregion

                #region 插入人员扩展属性数据
                // The extended-attribute record is inserted only when one was prepared;
                // M_strBarCode is cleared and reused as its by-ref output.
                if (tj_Process_RecordBE != null)
                {
                    M_strBarCode = string.Empty;
                    new CheckUpBF.tj_process_recordBF().Insert(tj_Process_RecordBE, ref M_strBarCode, jb_worker.Worker_id);
                }
                #endregion

                // The bottom buttons are re-enabled last, after the registration and all follow-up
                // steps are done.
                SetBottomButtonEnable(true);
            }
            #endregion

            #endregion
        }
    }
}
