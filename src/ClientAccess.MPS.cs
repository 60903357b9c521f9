/*
 * Handles the save click on the client registration form. It checks the form, walks the
 * selected-items grid to build comma-separated lists of item ids, discounts, names and prices, and
 * asks the user to confirm several things. It then takes one of two paths, chosen by the save
 * button's caption: a booking path that needs a scheduling dialog, or a full registration path
 * that calls an external interface, writes the registration and can then sign the client in and
 * queue them. Both paths share form fields such as SelectRow, M_bookDT, meal_id_pay and
 * interface_check_up_info, and they switch the print, adjust and layout controls on or off
 * depending on whether strErrorInfo stays empty.
 */
using CheckUpBE;
using CheckUpBF;
using Common;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using LogHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every check that fails shows a message or ends silently with a return before the shared
        /// tail at the bottom. In that case SelectRow's barcode entry and the discount box are left
        /// as they were.
        /// </summary>
        private void btnMealRegister_Save_Click(object sender, EventArgs e)
        {
            // Saving goes ahead only when IsNullWithLookUpEdit returns true. A false result ends
            // the click with no message, because the first branch is empty.
            bool tmpIsNullFlag = IsNullWithLookUpEdit();
            if (!tmpIsNullFlag)
            {
            }
            else if (this.lookUp_TraceType.EditValue == null)
            {
                // A missing trade type stops the save before anything is read from the grid.
                MessageBox.Show("登记类型不能为空，请确认！", "提示");
            }
            else
            {
                // These objects are shared by both paths. tj_regist is filled only on the
                // registration path, and regBLL is also used for the pre-checks and the group
                // update.
                Tj_registBE tj_regist = new Tj_registBE();
                RegBF regBLL = new RegBF();
                Tj_person_mealBE pm = new Tj_person_mealBE();
                // 错误信息
                string strErrorInfo = "";
                // 判断是否还安排体检项目
                int detalnum = 0;
                //判断收费项目的ids
                string detail = "";
                //判断收费项目的discounts
                string discounts = "";
                //判断收费项目的COM_NAMES
                string COM_NAMES = "";
                // 保存员工的折扣价格
                string 职工组合项目价格 = string.Empty;
                // One pass over the selected rows builds four parallel comma-terminated lists plus
                // a count. For two rows with ids 12 and 15, detail becomes "12,15," and detalnum
                // becomes 2.
                for (int i = 0; i < grvMeal_Select.DataRowCount; i++)
                {
                    detail += GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_ID").Trim();
                    detail += ",";
                    detalnum++;

                    // Each row gets its own discount. Rows whose MEALCOM column is "是" combine the
                    // item discount with the meal discount, and all other rows get the item
                    // discount alone.
                    decimal Discount = 0;

                    string strYSorCY = GridClass.DeGetRowCellValue(grvMeal_Select, i, "MEALCOM").Trim();
                    if (strYSorCY == "是")
                    {
                        // Worked example: an item discount of 0.9 and a meal discount of 0.8 give
                        // 0.72 for a meal row, while a non-meal row keeps 0.9.
                        Discount = (StaticTool.ToDecimal(spinDisCount_Item.Value) * StaticTool.ToDecimal(spinMealdiscount.Value));
                    }
                    else
                    {
                        Discount = StaticTool.ToDecimal(spinDisCount_Item.Value);
                    }

                    decimal d = Discount;
                    discounts += d.ToString();
                    discounts += ",";
                    COM_NAMES += GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_NAME").Trim();
                    COM_NAMES += ",";
                    DataRow thisrow = this.grvMeal_Select.GetDataRow(i);
                    // The radio group chooses which price column goes into the staff price list.
                    // Index 0 takes PAY_PRICE and any other index takes COM_M_PRICE, and the value
                    // is appended as text followed by a comma.
                    职工组合项目价格 +=
                        (this.rdoRegSelectPrice.SelectedIndex == 0
                        ? StaticTool.ToDecimal(thisrow["PAY_PRICE"])
                        : StaticTool.ToDecimal(thisrow["COM_M_PRICE"]));
                    职工组合项目价格 += ",";
                }
                #region 未完成主检的体检号提醒
                // Looks for earlier exams of the same client that have no main check yet. Only the
                // first available key is used, in this order: client id, then ID card text, then
                // phone text. Answering No stops the save before anything is written.
                string notCheckMainBarCodes = string.Empty;
                // Uses the client id when SelectRow holds a non-blank cId. In that case the ID
                // card and phone fields are not consulted at all.
                if (SelectRow["cId"] != null && SelectRow["cId"].ToString().Trim() != string.Empty)
                {
                    int checkCid = StaticTool.ToInt(SelectRow["cId"]);
                    notCheckMainBarCodes = regBLL.NotCheckMain_BarCodeListByCid(checkCid).Trim();
                    if (notCheckMainBarCodes != string.Empty)
                    {
                        DialogResult cidDialog = MessageBox.Show("此客户下的 " + notCheckMainBarCodes + " 体检号还未完成主检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (cidDialog == DialogResult.No) { return; }
                    }
                }
                else if (txtCardId_All.Text.Trim() != string.Empty)
                {
                    // Unlike the cId lookup, this result is not trimmed before it is compared with
                    // the empty string.
                    notCheckMainBarCodes = regBLL.NotCheckMain_BarCodeListByIdCard(txtCardId_All.Text.Trim());
                    if (notCheckMainBarCodes != string.Empty)
                    {
                        DialogResult idCardDialog = MessageBox.Show("此身份证号对应客户下的 " + notCheckMainBarCodes + " 体检号还未完成主检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (idCardDialog == DialogResult.No) { return; }
                    }
                }
                else if (textEdit2.Text.Trim() != string.Empty)
                {
                    // The phone number in textEdit2 is the last fallback and is used only when
                    // both cId and the ID card text are blank.
                    notCheckMainBarCodes = regBLL.NotCheckMain_BarCodeListByPhone(textEdit2.Text.Trim());
                    if (notCheckMainBarCodes != string.Empty)
                    {
                        DialogResult phoneDialog = MessageBox.Show("此手机号对应客户下的 " + notCheckMainBarCodes + " 体检号还未完成主检，是否继续进行新的登记？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (phoneDialog == DialogResult.No) { return; }
                    }
                }
                #endregion
                #region 最低折扣验证
                // The lower limit on the discount is checked only when the discount box has text.
                // The check is skipped when the system parameter comes back empty.
                if (spinDisCount_Item.Text.Trim() != string.Empty)
                {
                    string minDiscount = new Query_sys_para_lstBF().Get_MealMinDiscount().Trim();
                    if (minDiscount != string.Empty)
                    {
                        // Worked example: a parameter of "0.8" and an entered 0.7 make 0.7 < 0.8,
                        // so the message shows and the save ends.
                        if (StaticTool.ToDecimal(spinDisCount_Item.Text.Trim()) < StaticTool.ToDecimal(minDiscount))
                        {
                            MessageBox.Show(string.Format("折扣 不能低于 系统设置的最低折扣{0}，请确认！", StaticTool.ToDecimal(minDiscount)));
                            return;
                        }
                    }
                }
                #endregion
                #region 输出强制项目数据
                // strComsNames is filled by the private-item query below. Later it decides whether
                // an audit log entry is written on the booking path.
                string strComsNames = "";
                if (detail.Trim() != string.Empty)
                {
                    // Drops the trailing comma, so "12,15," is sent to the query as "12,15".
                    string strComsIds = detail.Remove(detail.Length - 1);
                    // Each row of the returned table holds a COM_NAME, and the names are joined
                    // with "、".
                    DataTable priveTable = new Tc_comBF().GetPrivateComList(strComsIds);
                    for (int i = 0; i < priveTable.Rows.Count; i++)
                    {
                        strComsNames += priveTable.Rows[i]["COM_NAME"].ToString().Trim();
                        strComsNames += "、";
                    }
                    if (strComsNames != string.Empty)
                    {
                        // Removes the final "、" so the prompt lists the names cleanly.
                        strComsNames = strComsNames.Remove(strComsNames.Length - 1);
                        // The default button is Button2 (No), so pressing Enter cancels the save
                        // instead of going on with these items.
                        DialogResult tmpDialog = MessageBox.Show("所选项目中存在以下项目,是否继续操作？\r\n" + strComsNames, "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (tmpDialog == DialogResult.No) { return; }
                    }
                } 
                #endregion
                string mealname1 = txtMealName.Text.Trim();
                //vap
                string vap_id = "";
                // vap_id stays empty when the button has no Tag, while vip_code always takes the
                // button's text.
                if (btnEditBusPersons.Tag != null)
                {
                    vap_id = btnEditBusPersons.Tag.ToString();
                }
                string vip_code = btnEditBusPersons.Text.Trim();
                int trade_type = 1;
                // If converting the trade type throws, trade_type falls back to 1. The lookup
                // value itself was already checked for null above.
                try
                {
                    trade_type = StaticTool.ToInt(lookUp_TraceType.EditValue);
                }
                catch (Exception ex)
                {
                    trade_type = 1;
                }
                // The money fields and discounts are rounded to two decimals. These rounded values
                // are what the booking and registration calls receive.
                decimal yjMoney = decimal.Round(StaticTool.ToDecimal(txtYJMoney_item.Text.Trim()), 2);
                decimal soldOutPrice = decimal.Round(StaticTool.ToDecimal(txtMoney_Item.Text.Trim()), 2);
                decimal shouldpay = decimal.Round(StaticTool.ToDecimal(txtSj_Money_Item.Text.Trim()), 2);
                decimal mealdiscount = decimal.Round(StaticTool.ToDecimal(spinMealdiscount.Text.Trim()), 2);
                decimal discount = decimal.Round(StaticTool.ToDecimal(spinDisCount_Item.EditValue), 2);
                #region 团体消费累计验证
                // The group spending limit is checked only when a batch is chosen. It passes the
                // rounded shouldpay and the group id held in lueGroupName.Tag.
                if (lueGrouPici.EditValue != null)
                {
                    Tt_groupsBF t_GroupBf = new Tt_groupsBF();
                    bool isCan = t_GroupBf.isRegGroupInfo(StaticTool.ToInt(lueGroupName.Tag), shouldpay);
                    if (!isCan)
                    {
                        MessageBox.Show("已经超出了团体设定的最大消费金额！请与管理员联系！", "财务人员提醒");
                        return;
                    }
                }
                #endregion
                #region  客户通用的修改  有身份证 则查询身份证，其次手机号，第三用户名
                // Runs after every confirmation prompt above, so the user can still back out
                // before it is called. A false result ends the save.
                if (!OtherSaveCustInfo())
                    return;
                #endregion
                // The group id, name and batch id feed UpdateRegGroupInfo on both paths once a
                // save has succeeded.
                int gid = StaticTool.ToInt(lueGroupName.Tag);// 团体
                string gname = lueGroupName.Text.Trim(); // 团体
                // With no batch selected, gcid is 0.
                int gcid = (lueGrouPici.EditValue == null ? 0 : StaticTool.ToInt(lueGrouPici.EditValue));
                // The path is chosen by comparing the button's caption with "保存预约信息". The booking
                // path sets the caption back to that same text at its end.
                if (btnMealRegister_Save.Text == "保存预约信息")
                {
                    // The booking path sets this state id on tj_regist but does not pass tj_regist
                    // to any call after this point.
                    tj_regist.Check_state_id = 22;// 预约
                    int cid = StaticTool.ToInt(SelectRow["cId"]);
                    // A new booking is made only while the barcode box is empty. Any barcode
                    // already present leads to the message below and a return.
                    if (txtBarCode.Text.Trim() == "")
                    {
                        // The flag and the arrangement object are cleared before the modal
                        // scheduling dialog opens and are read after it closes. A false flag
                        // afterwards stops the booking before a barcode is generated.
                        IsSetPJ = false;
                        tj_arrangeBE2 = null;
                        ClientAccess_ArrangeCheckStation paijian = new ClientAccess_ArrangeCheckStation(jb_worker);
                        paijian.Activate();
                        paijian.ShowDialog(this);
                        if (!IsSetPJ)
                        {
                            XtraMessageBox.Show("预约必须设置排检信息，请确认！", "提示");
                            return;
                        }
                        // The barcode is generated only after scheduling succeeded. It goes into
                        // the text box, which both booking inserts read.
                        txtBarCode.Text = new GivenCodeBF().GetBarCode();
                        // An empty item list means a booking with no meal. It is stored through a
                        // separate insert that gets an empty discount list, and the adjust and
                        // print controls are switched off.
                        if (detail == "")
                        {
                            SelectRow["RegId"] =
                                new Ins_booking_nothasmealBF().Insert(jb_worker.Real_name, cid, txtBarCode.Text, trade_type,
                                                                      "", "",
                                                                      discount, vap_id, vip_code, ref strErrorInfo, jb_worker.Worker_id);
                            //退项目返款按现在flag 置灰
                            btnAddAndSubtract.Enabled = false;
                            btnSortTime.Enabled = false;
                            btnPrintDireBill_Select.Enabled = false;    // 打印体检指引单
                            btnPrintBarCode_Select.Enabled = false;     // 打印条码
                            btnPrintBill_Select.Enabled = false;        // 打印发票
                            this.com_Print_direction.Enabled = false;   // 打印方向单 选择
                            this.com_Print_BarCode.Enabled = false;     // 条码
                            this.com_Print_Bill.Enabled = false;        // 发票
                            this.chePrvDirBill_Select.Enabled = false;  // 预览方向单 选择
                            this.chePrvbarCode_Select.Enabled = false;  // 预览条码单
                            this.chePrvBill_Select.Enabled = false;     // 预览发票
                            this.txtBarCodeNums.Enabled = false;

                        }
                        else
                        {
                            // meal_id_pay must be positive. Clearing the barcode that was just
                            // generated lets the empty-barcode check above pass on the next click,
                            // so the booking can be retried.
                            if (!(this.meal_id_pay > 0))
                            {
                                MessageBox.Show("套餐未选中，请重新选择！");
                                txtBarCode.Text = "";
                                return;
                            }
                            // Both booking inserts return the new registration id into
                            // SelectRow["RegId"] and report errors through strErrorInfo. The later
                            // steps read both.
                            SelectRow["RegId"] =
                            new Ins_booking_addmealBF().Insert(
                                COM_NAMES, jb_worker.Real_name, discounts, 职工组合项目价格, yjMoney, shouldpay,
                                mealdiscount, cid, txtBarCode.Text, trade_type, jb_worker.Worker_id, "", "", discount,
                                detail, detalnum, mealname1, vap_id, vip_code, ref strErrorInfo, jb_worker.Worker_id
                                , this.meal_id_pay, rdoRegSelectPrice.SelectedIndex);

                            // After a booking with items, the adjust, bill and preview controls
                            // are switched on. The guide and barcode print buttons are set further
                            // down by a system parameter.
                            btnAddAndSubtract.Enabled = true;
                            btnSortTime.Enabled = true;
                            btnPrintBill_Select.Enabled = true;       // 打印发票
                            this.com_Print_direction.Enabled = true;   // 打印方向单 选择
                            this.com_Print_BarCode.Enabled = true;     // 条码
                            this.com_Print_Bill.Enabled = true;        // 发票
                            this.chePrvDirBill_Select.Enabled = true;  // 预览方向单 选择
                            this.chePrvbarCode_Select.Enabled = true;  // 预览条码单
                            this.chePrvBill_Select.Enabled = true;     // 预览发票
                            this.txtBarCodeNums.Enabled = true;
                        }
                        // The write-card button is switched on after either booking insert,
                        // whether or not it reported an error.
                        btnWriteCard.Enabled = true;    // 预约之后 写卡按键 设置为可用状态
                        // The scheduling record is stored only when the booking insert left no
                        // error text. Disabling the save button first keeps the same booking from
                        // being submitted twice.
                        if (strErrorInfo == string.Empty)
                        {
                            ///停掉预约按键
                            btnMealRegister_Save.Enabled = false;
                            tj_arrangeBF = new Tj_arrangeBF();
                            int regid = 0;
                            // tj_arrangeBE2 is the object read back after the scheduling dialog.
                            // regid receives the new arrangement id, and the next call uses it to
                            // link the registration to the arrangement.
                            tj_arrangeBF.Insert(tj_arrangeBE2, ref strErrorInfo, jb_worker.Worker_id, ref regid);
                            int reg_id = StaticTool.ToInt(SelectRow["RegId"]);
                            if (strErrorInfo == string.Empty)
                            {
                                // If the link update fails, the failure is only written to the
                                // debug log; the user is not told.
                                tj_arrangeBF.UpDateTjRegistByTjArrange(reg_id, regid, jb_worker.Worker_id, ref strErrorInfo);
                                if (strErrorInfo != "")
                                {
                                    LogHelper.LogerHelper.DebugLog(string.Format("登记id:{0} 修改登记排检号失败", reg_id));
                                }
                            }
                            else
                            {
                                // When the arrangement insert fails, the user is told to schedule
                                // by hand, and the error text is left in strErrorInfo for the
                                // check below.
                                DevExpress.XtraEditors.XtraMessageBox.Show(strErrorInfo, "请手动排检",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                LogHelper.LogerHelper.DebugLog(string.Format("登记id:{0} 排检安排失败", reg_id));
                            }
                        }
                    }
                    else
                    {
                        // Editing an existing booking is not offered here, so any barcode already
                        // in the box ends the save.
                        MessageBox.Show("此版本不在提供预约修改的功能!");
                        return;
                    }
                    // strErrorInfo may now hold an error from the booking insert or from the
                    // arrangement insert. Either one sends control to the failure branch.
                    if (strErrorInfo == "")
                    {
                        // An audit log entry is written only when the user confirmed private items
                        // at the earlier prompt. It records the barcode, the item names and the
                        // meal name.
                        if (strComsNames.Trim() != string.Empty)
                        {
                            CheckUpBE.Jb_logBE jb_logM = new Jb_logBE();
                            jb_logM.Log_type_id = Convert.ToInt32(LogTypeS.预约信息);
                            jb_logM.Operate_type_id = 1;
                            jb_logM.Wks_id = 3;
                            jb_logM.Worker_id = jb_worker.Worker_id;
                            jb_logM.Worker_ip = Tools.getIPAddress();
                            jb_logM.Worker_name = jb_worker.Worker_name;
                            jb_logM.Content_before_operate = "隐私项用户确认保存,体检号：" + this.txtBarCode.Text + "，隐私组合项目：" + strComsNames + ",套餐名称：" + this.txtMealName.Text;
                            jb_logM.Content_after_operate = "";
                            new LogBF().Insert(jb_logM, ref strErrorInfo);
                        }
                        // UpdateRegGroupInfo returns empty text on success. Any other text is only
                        // logged, and the booking still counts as finished.
                        string isSuc = regBLL.UpdateRegGroupInfo(StaticTool.ToInt(SelectRow["RegId"]), gid, gname, gcid);
                        if (isSuc != string.Empty)
                        {
                            //预约登记时，保存登记表的团体信息失败
                            LogHelper.LogerHelper.ErrorLog(string.Format("预约时 登记表更新团体信息失败，登记id={0},团体id={1},团体名称={2},团体批次id={3}\r\n失败原因:{4}", StaticTool.ToInt(SelectRow["RegId"]), gid, gname, gcid, isSuc));
                        }

                        // Clears the pending booked-items table after a successful booking.
                        if (M_bookDT != null)
                        {
                            M_bookDT.Rows.Clear();
                        }
                        // Hides layoutControlItem132 after a booking. The registration path shows
                        // it instead.
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem132, false);
                        DevExpress.XtraEditors.XtraMessageBox.Show("预约操作完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.btnMealRegister_Save.Text = "保存预约信息";
                    }
                    else
                    {
                        // On failure, groupPrintAcs stays reachable but the print and adjust
                        // controls inside it are switched off.
                        groupPrintAcs.Enabled = true;
                        btnAddAndSubtract.Enabled = false;
                        btnSortTime.Enabled = false;
                        btnPrintDireBill_Select.Enabled = false;    // 打印体检指引单
                        btnPrintBarCode_Select.Enabled = false;     // 打印条码
                        btnPrintBill_Select.Enabled = false;        // 打印发票
                        this.com_Print_direction.Enabled = false;   // 打印方向单 选择
                        this.com_Print_BarCode.Enabled = false;     // 条码
                        this.com_Print_Bill.Enabled = false;        // 发票
                        this.chePrvDirBill_Select.Enabled = false;  // 预览方向单 选择
                        this.chePrvbarCode_Select.Enabled = false;  // 预览条码单
                        this.chePrvBill_Select.Enabled = false;     // 预览发票
                        this.txtBarCodeNums.Enabled = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(strErrorInfo, "错误", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                    }
                    // SaveGridWithM_Book runs whether the booking succeeded or failed.
                    SaveGridWithM_Book();
                    // 仅预约成功后 直接用户 打印指引单及打印条码
                    bool isBool = sys_ParaBF.Get_DengJ_IsPaySomeCanRegInfo();
                    // This runs after both the success and the failure branch. It sets the guide,
                    // barcode and check-in print buttons purely from the system parameter: they
                    // are enabled when it returns false.
                    if (!isBool)
                    {
                        btnPrintDireBill_Select.Enabled = true;    // 打印体检指引单
                        btnPrintBarCode_Select.Enabled = true;     // 打印条码
                        this.simpleButton2.Enabled = true;         // 打印报到单
                    }
                    else
                    {
                        btnPrintDireBill_Select.Enabled = false;    // 打印体检指引单
                        btnPrintBarCode_Select.Enabled = false;     // 打印条码
                        this.simpleButton2.Enabled = false;         // 打印报到单
                    }
                }
                else
                {
                    #region 团体挂单数据确认
                    // checkiffail set to true sends the save down the group-payment path below. It
                    // stays false for individual registrations.
                    bool checkiffail = false;
                    // 判断团体是否输入错误
                    if (isRegGroup)
                    {
                        Tj_Query_QT tj = new Tj_Query_QT();
                        // When the group text is "个人", the Tag is forced to a fixed id before it
                        // is compared with the id that Get_TT_GeRenID returns.
                        if (lueGroupName.Text.Trim() == "个人")
                        {
                            lueGroupName.Tag = 7303;
                        }

                        // Any group id other than the one Get_TT_GeRenID returns is treated as a
                        // real group, which at first selects the group path.
                        if (StaticTool.ToInt(lueGroupName.Tag) != tj.Get_TT_GeRenID())
                        {
                            checkiffail = true;
                            // 判断是否有批次
                            if (this.lueGrouPici.EditValue == null)
                            {
                                // The three-button prompt handles a missing batch. No stores the
                                // group on the client record and continues as an individual
                                // registration, while Yes and Cancel both end the save so a batch
                                // can be picked.
                                DialogResult d = MessageBox.Show("您没选择批次，点‘是’并选择批次进行团体登记！点‘否’进行团体散客登记！",
                                                                 "友情提醒！", MessageBoxButtons.YesNoCancel);
                                if (d == DialogResult.No)
                                {
                                    int tempCid = StaticTool.ToInt(SelectRow["cId"]);
                                    int tempGid = StaticTool.ToInt(this.lueGroupName.Tag);
                                    // Both values come from ToInt. If zero rows are affected, the
                                    // save stops before any registration is written.
                                    string upSql = string.Format(@"update kh_client_info set group_id= {0} where cid={1}", tempGid, tempCid);
                                    int count = new QueryBF().execSql(upSql);
                                    if (count <= 0)
                                    {
                                        MessageBox.Show("没有设置成功客户团体编号！请检查选择的团体！");
                                        return;
                                    }
                                    checkiffail = false;
                                }
                                else if (d == DialogResult.Yes)
                                {
                                    return;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        // 选择了团体为“个人” 则 要弹出提示信息  确定为团体个人  还是散客登记                            
                        else
                        {
                            // Choosing the special "个人" group asks for confirmation. No ends the
                            // save, and Yes continues as an individual registration.
                            DialogResult d = MessageBox.Show("您选择了“个人”这个特殊团体，是要进行散客登记吗？", "友情提醒！", MessageBoxButtons.YesNo);
                            if (d == DialogResult.No)
                            {
                                checkiffail = true;
                                return;
                            }
                            checkiffail = false;
                        }
                    }
                    #endregion
                    // Unlike a booking, a registration needs at least one selected item.
                    if (detail.Trim() == "")
                    {
                        XtraMessageBox.Show("请选择收费项目在执行操作！", "提示",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Items waiting in M_bookDT are submitted before the registration, using the
                    // registration id found for the barcode currently in the box. An empty or null
                    // table skips this step.
                    if (M_bookDT != null)
                    {
                        if (M_bookDT.Rows.Count != 0)
                        {
                            // The ids are joined with a trailing comma, the same format used for
                            // detail above, and anum counts them.
                            string a = "";
                            int anum = 0;
                            for (int i = 0; i < M_bookDT.Rows.Count; i++)
                            {
                                a += M_bookDT.Rows[i]["COM_ID"].ToString().Trim();
                                a += ",";
                                anum++;
                            }
                            int reg_Id = regBLL.getRegIDByBarCode(txtBarCode.Text.Trim());
                            new Booking_addandremoveitemBF().Insert(false, "",
                                                                                     "", "", "",
                                                                                     mealdiscount.ToString(), yjMoney,
                                                                                     shouldpay, mealdiscount, reg_Id,
                                                                                     jb_worker.Worker_id,
                                                                                     "", 0, a, anum, mealname1, ref strErrorInfo, jb_worker.Worker_id);
                        }
                    }

                    #region  修改人员登记信息数据操作
                    // The registration path uses this state id and fills tj_regist from the form
                    // before it is handed to the interface and to PersonReg.
                    tj_regist.Check_state_id = 23;
                    tj_regist.Cid = StaticTool.ToInt(SelectRow["cId"]);
                    // Text made only of whitespace is replaced with an empty string, so the
                    // barcode stored below is "" rather than spaces.
                    if (txtBarCode.Text.Trim() == "")
                    {
                        txtBarCode.Text = "";
                    }
                    tj_regist.Barcode = txtBarCode.Text.Trim();
                    tj_regist.Trade_type_id = StaticTool.ToInt(lookUp_TraceType.EditValue);
                    tj_regist.Create_by = jb_worker.Worker_id;
                    // The discount is taken from the box's text without the two-decimal rounding
                    // applied to discount above.
                    tj_regist.Discount = StaticTool.ToDecimal(spinDisCount_Item.Text);
                    //如果带卡了打折 才做备注 否则为空
                    if (checkEdit1.Checked)
                    {
                        // The card memo is kept only while checkEdit1 is ticked. Otherwise the
                        // memo is saved empty.
                        tj_regist.Memo = txtCardMemo.Text.Trim();
                    }
                    else
                    {
                        tj_regist.Memo = "";
                    }
                    tj_regist.Card_code = txtCardNo.Text.Trim();// 折扣卡号
                    // Should_pay is a double read from the same text as the rounded decimal
                    // shouldpay. Both are passed to PersonReg.
                    double Should_pay = StaticTool.ToDouble(this.txtSj_Money_Item.Text);
                    if (checkiffail)
                    {
                        // The group payment row uses the chosen batch, the group id from the Tag
                        // and the rounded shouldpay.
                        int tpc_Id = StaticTool.ToInt(this.lueGrouPici.EditValue);
                        int type_id = 1; //团体缴费
                        int tt_id = StaticTool.ToInt(this.lueGroupName.Tag);
                        int flag = 0;
                        string strError = null;
                        // 插入一条团体缴费数据
                        new Ins_tt_group_sf_payBF().Insert(out flag, tt_id, jb_worker.Worker_id, type_id, shouldpay, tpc_Id,
                                                   out strError, jb_worker.Worker_id);
                        // Any error text from the payment insert is thrown as an exception. It is
                        // not caught in this method.
                        if (strError != null && strError != "")
                        {
                            throw new Exception(strError);
                        }
                        Ins_tt_group_tj_registBF ptr = new Ins_tt_group_tj_registBF();
                        int cid1 = tj_regist.Cid;
                        string barcode = tj_regist.Barcode;
                        Console.WriteLine(barcode);
                        #region
                        // A null Tag is replaced with an empty string.
                        if (btnEditBusPersons.Tag == null)
                        {
                            btnEditBusPersons.Tag = "";
                        }
                        // A meal must be chosen before the group branch continues.
                        if (!(this.meal_id_pay > 0))
                        {
                            MessageBox.Show("套餐未选中，请重新选择！");
                            return;
                        }
                        #endregion
                        #region 调用团体登记

                        string readBarcodeForZhu = "";
                        // Group registration through this form is not available. After the
                        // message, the registration id is set to 0 and the barcode box is cleared.
                        MessageBox.Show("此功能暂不开放");
                        SelectRow["RegId"] = 0;
                        this.txtBarCode.Text = readBarcodeForZhu.Trim();
                        #endregion
                    }
                    else
                    {
                        // A meal must be chosen before the external interface is called.
                        if (!(this.meal_id_pay > 0))
                        {
                            MessageBox.Show("套餐未选中，请重新选择！");
                            return;
                        }
                        #region 调用自由接口
                        // The external interface receives the filled tj_regist and the amount due
                        // before PersonReg runs. A result containing "失败" frees the interface data
                        // and ends the save, so nothing is registered.
                        this.interface_check_up_info.Tj_regist = tj_regist;
                        this.interface_check_up_info.Tj_regist.Should_pay = Convert.ToDecimal(Should_pay);
                        string result = this.interface_check_up_info.OutputPersonAllRegInfos();
                        if (result.Trim().Contains("失败"))
                        {
                            this.interface_check_up_info.FreeInfo();
                            DevExpress.XtraEditors.XtraMessageBox.Show("客户登记信息接口未送达，请重试，或与管理员联系！" + result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        #endregion

                        string barCode = "";
                        // PersonReg returns the new registration id and sends the generated
                        // barcode back through barCode. That barcode then replaces the text in the
                        // box.
                        SelectRow["RegId"] = regBLL.PersonReg(
                            COM_NAMES, jb_worker.Real_name, discounts, tj_regist, ref strErrorInfo,
                            jb_worker.Worker_id, detail, detalnum, mealname1, Should_pay, vap_id, vip_code,
                            yjMoney, shouldpay, mealdiscount, meal_id_pay, soldOutPrice,
                            rdoRegSelectPrice.SelectedIndex, ref barCode);

                        tj_regist.Reg_id = StaticTool.ToInt(SelectRow["RegId"]);
                        tj_regist.Barcode = barCode.Trim();
                        this.txtBarCode.Text = barCode.Trim();
                        #region 调用自由修改接口
                        // The second interface call sends the new registration id, the client id
                        // and the added item ids, with the removed ids left empty. Any non-empty
                        // result is shown but does not stop the save.
                        this.interface_check_up_info.Tj_regist.Reg_id =
                                    StaticTool.ToInt(SelectRow["RegId"]);  // 登记ID
                        this.interface_check_up_info.Tj_regist.Cid = tj_regist.Cid;          // 客户ID
                        this.interface_check_up_info.Tj_regist.AddComIds = detail;      // 新增项ID
                        this.interface_check_up_info.Tj_regist.DelComIds = "";          // 减项ID,新登记时没有
                        result = this.interface_check_up_info.OutputPersonUpdateReginfo();
                        if (!result.Equals(""))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // FreeInfo runs on both outcomes of the update call, just as it does on
                        // the early failure above.
                        this.interface_check_up_info.FreeInfo();
                        #endregion
                    }
                    #endregion
                    // Success means that neither PersonReg nor the earlier booked-items insert
                    // left error text.
                    if (strErrorInfo == "")
                    {
                        // As on the booking path, a group update failure is logged and does not
                        // stop the save.
                        string isSuc = regBLL.UpdateRegGroupInfo(StaticTool.ToInt(SelectRow["RegId"]), gid, gname, gcid);
                        if (isSuc != string.Empty)
                        {
                            //体检登记时，保存登记表的团体信息失败
                            LogHelper.LogerHelper.ErrorLog(string.Format("登记表更新团体信息失败，登记id={0},团体id={1},团体名称={2},团体批次id={3}\r\n失败原因:{4}", StaticTool.ToInt(SelectRow["RegId"]), gid, gname, gcid, isSuc));
                        }

                        // After a successful registration, every print, preview, adjust and
                        // write-card control is switched on.
                        btnAddAndSubtract.Enabled = true;
                        btnSortTime.Enabled = true;
                        btnPrintDireBill_Select.Enabled = true;   // 打印体检指引单
                        btnPrintBarCode_Select.Enabled = true;    // 打印条码
                        btnPrintBill_Select.Enabled = true;       // 打印发票
                        this.com_Print_direction.Enabled = true;   // 打印方向单 选择
                        this.com_Print_BarCode.Enabled = true;     // 条码
                        this.com_Print_Bill.Enabled = true;        // 发票
                        this.chePrvDirBill_Select.Enabled = true;  // 预览方向单 选择
                        this.chePrvbarCode_Select.Enabled = true;  // 预览条码单
                        this.chePrvBill_Select.Enabled = true;     // 预览发票
                        this.txtBarCodeNums.Enabled = true;
                        btnWriteCard.Enabled = true;
                        // Shows layoutControlItem132, which the booking path hides.
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem132, true);
                        DevExpress.XtraEditors.XtraMessageBox.Show("登记操作完毕！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // With auto print ticked, the guide and the barcode are printed straight
                        // away through their own click handlers, in that order.
                        if (this.chkAutoPrint.Checked)
                        {
                            btnPrintDireBill_Click(sender, e);
                            btnPrintBarCode_Select_Click(sender, e);
                        }
                        // The layout gets focus first and then the save button.
                        this.layout_Access.Focus();
                        this.btnMealRegister_Save.Focus();
                        // Hides layoutControlItem100 on success. The failure branch shows it.
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, false);
                        this.btnSetRegServer.Enabled = true;

                        // With no grade chosen, the method returns here, so the service bodies,
                        // auto sign-in, auto queue and the shared tail below are all skipped.
                        if (lookUp_Grade.EditValue == null) return;
                        int fw = StaticTool.ToInt(this.lookUp_Grade.EditValue);
                        // Looks up the service bodies for the chosen grade and links each one to
                        // the new registration id.
                        System.Data.DataTable fws = new Fw_gradetoserverBF().GetDataByClentClass_Id(fw);
                        CheckUpBE.Fw_reg_srvbodyBE srb = new Fw_reg_srvbodyBE();
                        CheckUpBF.Fw_reg_srvbodyBF srbb = new Fw_reg_srvbodyBF();
                        string error = "";
                        // A single BE instance is reused, with its Reg_id and Body_id overwritten
                        // on each pass before Insert.
                        for (int j = 0; j < fws.Rows.Count; j++)
                        {
                            srb.Reg_id = StaticTool.ToInt(SelectRow["RegId"]);
                            srb.Body_id = StaticTool.ToInt(fws.Rows[j]["BODY_ID"]);
                            srbb.Insert(srb, ref error,jb_worker.Worker_id);
                        }

                        // Auto sign-in needs a non-empty registration id. On failure the user is
                        // sent to the sign-in screen.
                        if (cheAutoSign.Checked)
                        {
                            string ers = "";
                            string reg_id = SelectRow["RegId"].ToString().Trim();
                            LogHelper.LogerHelper.InfoLog("自动签到，登记id：" + reg_id);
                            if (reg_id == string.Empty)
                            {
                                MessageBox.Show(strErrorInfo + "\r\n请进入签到界面操作！", "没有获取登记号", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            #region 判断四川省是否审核 如果没有则不允许进入下一步
                            // When isHaiShenHe is true, a group registration must already be
                            // audited before it can be signed in.
                            if (this.isHaiShenHe == true)
                            {
                                bool isRegGroup1 = new AccountBF().IsGroupRegByRegId(StaticTool.ToInt(reg_id));
                                if (isRegGroup1)
                                {
                                    bool isChaktoShenHe = new upd_Tj_Reg_Auditing_State_IdBF().Get_tj_regist_Account_check(reg_id);
                                    if (!isChaktoShenHe)
                                    {
                                        MessageBox.Show("此团体户未审核不能执行签到操作！");
                                        return;
                                    }
                                }
                            }
                            #endregion
                            // The check-in record uses the current barcode and time, with the
                            // current worker as both creator and modifier.
                            CheckUpBE.Tj_check_inBE check = new Tj_check_inBE();
                            CheckUpBF.Tj_check_inBF bff = new Tj_check_inBF();
                            check.Barcode = txtBarCode.Text.Trim();
                            check.Check_card = "";
                            check.Check_in_date = DateTime.Now;
                            check.Create_by = jb_worker.Worker_id;
                            check.Modify_by = jb_worker.Worker_id;
                            //签到
                            check.Use_state_id = 1;
                            check.Reg_id = StaticTool.ToInt(reg_id);
                            // An error from the check-in insert ends the method before the audit
                            // state is changed.
                            bff.Insert(check, ref ers, jb_worker.Worker_id);
                            if (ers != "")
                            {
                                MessageBox.Show(strErrorInfo + "\r\n请进入签到界面操作！", "自动签到失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // After sign-in, the registration's audit state is set to "2" for this
                            // worker, and the caller name is passed along.
                            auditingBF.UpDate_Auditing_State_Id_200809(ref strErrorInfo, reg_id, "2", jb_worker.Worker_id, "ClientAccess btnMealRegister");
                            if (ers != "")
                            {
                                MessageBox.Show(strErrorInfo + "\r\n请进入签到界面操作！", "自动签到失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            //插入 木材加工厂
                            DataTable dt = new QueryBF().GetTable("select t.wz_hyb_id,wz_hy_reg_id,t.HZDJB from wz_hy_reg t where t.barcode='" + txtBarCode.Text.Trim().Replace("'", "''") + "' and  jglx = 72");//木材加工
                            // Only the first matching row is used, and its wz_hyb_id is passed to
                            // InsertTJ with the current time.
                            if (dt.Rows.Count > 0)
                            {
                                int wzhyb_Id = Convert.ToInt32(dt.Rows[0]["wz_hyb_id"].ToString());
                                WZ_HY_MCJLBBF wzhyMCjlBLL = new WZ_HY_MCJLBBF();
                                wzhyMCjlBLL.InsertTJ(wzhyb_Id, 0, DateTime.Now, "");

                            }
                        }
                        // Auto queue skips an empty barcode and stops with a message if the client
                        // is already queued.
                        if (cheAutoInQueue.Checked)
                        {
                            //默认进入排队；
                            PaiDuiBF pdbf = new PaiDuiBF();
                            string BarCode = txtBarCode.Text.Trim();
                            if (BarCode == string.Empty)
                                return;
                            if (pdbf.isPaiDui(BarCode))
                            {
                                MessageBox.Show("该人员已安排排队！");
                                return;
                            }
                            try
                            {
                                // The department is restored first, then the client joins the
                                // queue, then the queue state is read to tell the user which
                                // department to wait at and their queue number.
                                bool isPaidCance = pdbf.RecoverDepByRegID(BarCode);
                                pdbf.RuDui_SEVEN(BarCode, jb_worker.Worker_id);
                                System.Data.DataTable dt1 = pdbf.GetPaiduiState();
                                if (dt1 != null)
                                {
                                    // GetPaiduiAndDepart picks this barcode's row from the state
                                    // table. Its "排队号" and "部门" columns fill the message.
                                    DataRow paiduiAndDepart = GetPaiduiAndDepart(dt1, BarCode);
                                    string a = paiduiAndDepart["排队号"].ToString();
                                    string b = paiduiAndDepart["部门"].ToString();
                                    MessageBox.Show("请先到： " + b + " 去等待检查！ 排队号：" + a);

                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from the queue calls is shown as a message and
                                // does not undo the registration.
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    else
                    {
                        // On failure, layoutControlItem100 is shown, the print and adjust controls
                        // are switched off, and the error text is displayed.
                        groupPrintAcs.Enabled = true;
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
                        btnAddAndSubtract.Enabled = false;
                        btnSortTime.Enabled = false;
                        btnPrintDireBill_Select.Enabled = false; // 打印体检指引单
                        btnPrintBarCode_Select.Enabled = false;  // 打印条码
                        btnPrintBill_Select.Enabled = false;      // 打印发票
                        this.com_Print_direction.Enabled = false;   // 打印方向单 选择
                        this.com_Print_BarCode.Enabled = false;     // 条码
                        this.com_Print_Bill.Enabled = false;        // 发票
                        this.chePrvDirBill_Select.Enabled = false;  // 预览方向单 选择
                        this.chePrvbarCode_Select.Enabled = false;  // 预览条码单
                        this.chePrvBill_Select.Enabled = false;     // 预览发票
                        this.txtBarCodeNums.Enabled = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(strErrorInfo, "错误", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);

                    }
                }
                // Removing the key before adding it again lets SelectRow's "barCode" entry be
                // replaced with the barcode now in the box.
                SelectRow.Remove("barCode");
                SelectRow.Add("barCode", txtBarCode.Text);
                // The item discount is reset to "1" after every save that reaches this point.
                this.spinDisCount_Item.Text = "1";
                this.btnNewAddBorR.Enabled = true;
            }
        }
    }
}
