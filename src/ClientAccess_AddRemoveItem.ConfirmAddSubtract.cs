/*
 * Confirms and saves a client's added and removed exam items, with handlers that persist two print
 * options and print add-item barcodes. The confirm handler gathers the add and subtract grids into
 * comma-terminated id, name and price lists, checks exam state, minimum discount, flagged items
 * and the group spending limit, then branches on strOption into booking-only, registration (group
 * or individual) or booking paths. Blood-draw groups being replaced are saved under a per-click
 * GUID before they are deleted. That GUID is used to restore them on failure, or to reconcile them
 * against the new groups on success. The barcode button opens a preview form whose callback prints
 * the chosen rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using LogHelper;
using Label = System.Windows.Forms.Label;
using Panel = System.Windows.Forms.Panel;

namespace CheckUpManager5
{
    public partial class ClientAccess_AddRemoveItem : DevExpress.XtraEditors.XtraForm
    {
        #region 加减项Click

        /// <summary>
        /// Every early return leaves the form as it is and skips the discount reset at the end. The
        /// registration path can instead throw when the group insert reports an error. Steps run in
        /// a fixed order: validation first, then blood-draw backup, then database inserts, then
        /// interface calls, and finally reconciliation of the blood-draw records.
        /// </summary>
        private void btnOk_AddStract_Click(object sender, EventArgs e)
        { 
            // New GUID for each click. Blood-draw rows saved before deletion are tagged with it,
            // so ReStore_Cx_Blood_Record_All and GetTemp_cx_RecordByFlagGuid can later find
            // exactly this attempt's backup.
            string TNo = System.Guid.NewGuid().ToString();
            int CusRegID = CId;
            int RegId = Reg_Id;

            Tj_ClientCheckBF ClientCheckBll = new Tj_ClientCheckBF();

            //体检状态，避免病案员加减后主检已经下“完”字诊断，造成的收费信息不一致
            string state = ClientCheckBll.GetZJState(RegId);
            // The state is trimmed before comparing, so padded values from the database still
            // match. Either of the two states blocks the whole operation.
            if (state.Trim().Equals("主检完") || state.Trim().Equals("初审"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该体检用户已过做主检，不能加减项！", "系统提示！");
                return;
            }

            // RealPrice is the discount spinner's value, passed through to the inserts. The same
            // text is checked against the minimum discount further down.
            decimal RealPrice = StaticTool.ToDecimal(spinDiscount_AddStract.Text);
            string MealName = txtMealName.Text.Trim();
            //判断加项与减项

            string ComId = "", ComName = "", SubComId = "", AddIds = "", ComMPrice = string.Empty;
            decimal Pay_price = 0, SubPay_price = 0;
            // temp counts add rows and P_CX_Bar_gr_ids counts subtract rows. Both counts go to the
            // inserts together with the id lists.
            int temp = 0;
            string CX_Bar_Gr_names = "";
            int P_CX_Bar_gr_ids = 0;

            for (int i = 0; i < grvAddList.DataRowCount; i++)
            {
                 ComId += CommonAccess.GridClass.DeGetRowCellValue(grvAddList, i, "COM_ID").Trim();
                ComId += ",";

                 // AddIds collects the DISCOUNT column of each add row, not an id column.
                 AddIds += CommonAccess.GridClass.DeGetRowCellValue(grvAddList, i, "DISCOUNT").Trim();
                AddIds += ",";

                // Radio index 0 takes PAY_PRICE and any other index takes COM_M_PRICE. The same
                // choice feeds both ComMPrice and Pay_price, and the index itself is passed to the
                // group and individual inserts.
                ComMPrice += rdoAddSelectPrice.SelectedIndex == 0 ? StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvAddList, i, "PAY_PRICE")) : StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvAddList, i, "COM_M_PRICE"));
                ComMPrice += ",";

                Pay_price += rdoAddSelectPrice.SelectedIndex == 0 ? StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvAddList, i, "PAY_PRICE")) : StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvAddList, i, "COM_M_PRICE"));

                ComName += CommonAccess.GridClass.DeGetRowCellValue(grvAddList, i, "COM_NAME").Trim();
                ComName += ",";

                temp++;
            }

            for (int i = 0; i < grvSubtractList.DataRowCount; i++)
            {
                 SubComId += CommonAccess.GridClass.DeGetRowCellValue(grvSubtractList, i, "COM_ID").Trim();
                SubComId += ",";

                 CX_Bar_Gr_names += CommonAccess.GridClass.DeGetRowCellValue(grvSubtractList, i, "COM_NAME").Trim();
                CX_Bar_Gr_names += ",";

                // Each subtract row contributes price times discount. For example, PAY_PRICE 100
                // and DISCOUNT 0.8 add 80 to SubPay_price.
                SubPay_price += StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvSubtractList, i, "PAY_PRICE")) * StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvSubtractList, i, "DISCOUNT"));

                P_CX_Bar_gr_ids++;
            }
            // The replacement log entry is written here, before the discount, flagged-item and
            // limit checks. It therefore remains even when one of those checks later cancels the
            // save.
            if (comList_Remove.Count > 0)
            {
                string logId = string.Empty;
                Jb_logBE jlog = new Jb_logBE();
                jlog.Log_type_id = Convert.ToInt32(LogTypeS.操作日志);
                jlog.Operate_type_id = 1;
                jlog.Wks_id = 3;
                jlog.Worker_id = jb_worker.Worker_id;
                jlog.Worker_ip = Common.Tools.getIPAddress();
                jlog.Worker_name = jb_worker.Worker_name;
                jlog.Content_before_operate = "独立加减项界面，更换抽血项目,体检号：" + txtbarcode.Text + "，将抽血组合id：" + SubComId + ",替换新的抽血组合id：" + ComId;
                jlog.Content_after_operate = "";

                new LogBF().Insert(jlog, ref logId);
            }

            //判断折扣是否低于优惠设定最低折扣//显示提示信息
            if (this.spinDiscount_AddStract.Text.Trim() != string.Empty)
            {

                // An empty system parameter disables the check. With a minimum of 0.7, an entered
                // 0.6 shows the message and cancels, while 0.7 passes.
                string ___minDiscount = new Query_sys_para_lstBF().Get_MealMinDiscount().Trim();
                if (___minDiscount != string.Empty)
                {
                    if (StaticTool.ToDecimal(this.spinDiscount_AddStract.Text.Trim()) < StaticTool.ToDecimal(___minDiscount))
                    {
                        MessageBox.Show(string.Format("折扣 不能低于 系统设置的最低折扣{0}，请确认！", StaticTool.ToDecimal(___minDiscount)));
                        return;
                    }
                }

            }


            string hashcap = string.Empty;

            if (ComId.Trim() != string.Empty)
            {
                // Drops the trailing comma, so "12,15," becomes "12,15" before the lookup. This is
                // safe because ComId is only non-empty when at least one comma was appended.
                string comidss = ComId.Remove(ComId.Length - 1);

                // Names of the returned add items are joined with "、" into hashcap. On success
                // hashcap is written to the operation log, so it must keep its value until the end
                // of the handler.
                DataTable mdtaa = new Tc_comBF().GetPrivateComList(comidss);

                for (int i = 0; i < mdtaa.Rows.Count; i++)
                {
                    hashcap += mdtaa.Rows[i]["COM_NAME"].ToString().Trim();
                    hashcap += "、";
                }

                if (hashcap != string.Empty)
                {
                    hashcap = hashcap.Remove(hashcap.Length - 1);

                    // The second button (No) is the default, so pressing Enter cancels rather than
                    // continuing.
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("所选项目中存在以下项目,是否继续操作？" + "\r\n" + hashcap, "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.No)
                    {
                        return;
                    }
                }

            }

            string RetMsg = "";

            // Both amounts are rounded to two decimals. DiscountPrice, the actual amount, becomes
            // the single add or subtract amount whenever only one side has items.
            decimal MealDiscount = Math.Round(StaticTool.ToDecimal(txtMoney_AddStract.Text.Trim()),2);
            decimal DiscountPrice = Math.Round(StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text.Trim()), 2);
            decimal AddSubMealPrice = StaticTool.ToDecimal(spinAddSubMealdiscout.Text.Trim());
            int AddBatch_Id = 0;
            string GroupName = this.txtGroupName.Text;

            if (comBatchList.Text.Trim() != string.Empty)
            {
                Tt_groupsBF gBLL = new Tt_groupsBF();
                // Runs only when a batch is chosen. It passes the net of the add and subtract
                // discount fields, so a net of 300 against a group whose limit would be exceeded
                // blocks the save.
                bool isCanReg = gBLL.isRegGroupInfo(group_Id, this.AddDisCountPrice - this.SubDisCountPrice);
                if (!isCanReg)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("已经超出了团体设定的最大消费金额！请与管理员联系！", "财务人员提醒");
                    return;
                }
            }

            // The three strOption checks are separate ifs, but their values differ, so at most one
            // branch runs per click.
            if (strOption == "预约或登记")
            {
                //只做预约或者登记操作操作

                if (ComId.Trim() == "" && SubComId.Trim() == "")
                {
                    // With nothing added or removed, the discount-change handler is invoked
                    // directly, with null event args, before the meal record is written.
                    btnChangeDisCount_AddStract_Click(this, null);
                    Ins_tj_regist_bookinghasmealBF bll = new Ins_tj_regist_bookinghasmealBF();
                    bll.Insert(MealName, AddIds, ComName, jb_worker.Real_name, this.txtbarcode.Text.Trim(), CompareToMealPrice, MealDiscountPrice, AddSubMealPrice, RegId, jb_worker.Worker_id, "", RealPrice, MealDiscountPrice, ref RetMsg, jb_worker.Worker_id);
                }
                else
                {
                    // The caption of layoutControlItem7 decides the sign. With a registered price
                    // of 500 and an entered amount of 120, "应退金额" gives 380 and any other caption
                    // gives 620. The same rule is repeated in each branch below.
                    if (layoutControlItem7.Text == "应退金额")
                    {
                        MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) - StaticTool.ToDecimal(this.txtMoney_AddStract_Sj.Text);
                    }
                    else
                    {
                        MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) + StaticTool.ToDecimal(this.txtMoney_AddStract_Sj.Text);
                    }


                    Booking_addandremoveitemBF bafBll = new Booking_addandremoveitemBF();
                    // The leading false and the empty name and barcode strings distinguish this
                    // call from the booking-only call further down, which passes true and the real
                    // values.
                    bafBll.Insert(false, "", "", "", "", AddIds, ComMPrice, CompareToMealPrice, MealDiscountPrice, AddSubMealPrice, RegId, jb_worker.Worker_id, ComId, temp, SubComId, P_CX_Bar_gr_ids, MealName, ref RetMsg, jb_worker.Worker_id);
                    Ins_tj_regist_bookinghasmealBF bll = new Ins_tj_regist_bookinghasmealBF();
                    bll.Insert(MealName, AddIds, ComName, jb_worker.Real_name, this.txtbarcode.Text.Trim(), CompareToMealPrice, MealDiscountPrice, AddSubMealPrice, RegId, jb_worker.Worker_id, "", RealPrice, MealDiscountPrice, ref RetMsg, jb_worker.Worker_id);

                }
            }
            // Registration path. It sends the subtract request to the interface, writes either
            // group or individual records, and then sends the add request and add charges.
            if (strOption == "登记")
            {
                //建加减项记录;
                bool ifUpTaoCan = false;
                // Group handling needs all three conditions: a group registration, a group id
                // different from Get_TT_GeRenID, and a non-empty batch selection. Otherwise the
                // individual path below runs.
                if (isRegGroup)
                {
                    Tj_Query_QT gqt = new Tj_Query_QT();
                    if (group_Id != gqt.Get_TT_GeRenID())
                    {
                        ifUpTaoCan = true;
                        if (this.comBatchList.Text == String.Empty)
                        {
                            ifUpTaoCan = false;
                        }
                    }
                    else
                    {
                        ifUpTaoCan = false;
                    }
                }
                Tj_registBE registBE = new Tj_registBE();
                registBE.Reg_id = RegId;
                // A fresh Tj_registBE carrying only Reg_id is attached to interface_check_up_info.
                // The later interface calls in this branch read DelComIds, AddComIds, Modify_by
                // and Should_pay from it.
                interface_check_up_info.Tj_regist = registBE;
                interface_check_up_info.Tj_regist.DelComIds = SubComId;
                interface_check_up_info.Tj_regist.Modify_by = jb_worker.Worker_id;
                // An empty return means success; any text aborts. This request is sent before the
                // no-selection check below, so it goes out even when SubComId is empty.
                string Message = interface_check_up_info.OutputPersonDelRegCom();
                if (!Message.Trim().Equals(""))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("客户减项申请单信息接口未送达，请重试，或与管理员联系！" + Message, "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }


                //如果没有加项与减项操作，返回
                if (ComId.Trim() == "" && SubComId.Trim() == "")
                {
                    // Releases the interface data before returning, because nothing further will
                    // be sent.
                    interface_check_up_info.FreeInfo();
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有进行加减项操作，请先选择加项或减项！", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }
                if (ifUpTaoCan)
                {
                    //批次信息
                    AddBatch_Id = StaticTool.ToInt(this.comBatchList.Text);
                    #region 团餐业务
                    //团体收费记录;
                    Ins_tt_addandremoveitemBF intartTTAAR = new Ins_tt_addandremoveitemBF();
                    Tt_groupsQueryBF tqtBLL = new Tt_groupsQueryBF();
                    //加项收费记录
                    int group_Sf_id_add = 0;
                    //减项收费记录
                    int group_Sf_id_sub = 0;
                    // One charge record per side: type 3 for adds and 4 for subtracts. When both
                    // sides have items, each record uses its own discount field (AddDisCountPrice
                    // or SubDisCountPrice). When only one side has items, it uses DiscountPrice. A
                    // side with no items keeps its record id at 0.
                    if (ComId != "")
                    {
                        //如果有减项操作
                        if (SubComId != "")
                        {
                            Ins_tt_group_sf_payBF inStt_group_sfBLL = new Ins_tt_group_sf_payBF();
                            // RetMsg is an out argument, so each of these inserts replaces
                            // whatever message the previous one left.
                            inStt_group_sfBLL.Insert(out group_Sf_id_add, group_Id, jb_worker.Worker_id, 3, AddDisCountPrice, batch_Id, out RetMsg, jb_worker.Worker_id);
                        }
                        else
                        {
                            //只做加项操作
                            Ins_tt_group_sf_payBF inStt_group_sfBLL = new Ins_tt_group_sf_payBF();
                            inStt_group_sfBLL.Insert(out group_Sf_id_add, group_Id, jb_worker.Worker_id, 3, DiscountPrice, batch_Id, out RetMsg, jb_worker.Worker_id);
                        }

                    }
                    //有减项操作，记录到tt_group_sf_pay，减项操作的收费记录
                    if (SubComId != "")
                    {
                        //如果有加项操作
                        if (ComId != "")
                        {
                            Ins_tt_group_sf_payBF inStt_group_sfBLL = new Ins_tt_group_sf_payBF();
                            inStt_group_sfBLL.Insert(out group_Sf_id_sub, group_Id, jb_worker.Worker_id, 4, SubDisCountPrice, batch_Id, out RetMsg, jb_worker.Worker_id);
                        }
                        else
                        {
                            //只做减项操作
                            Ins_tt_group_sf_payBF inStt_group_sfBLL = new Ins_tt_group_sf_payBF();
                            inStt_group_sfBLL.Insert(out group_Sf_id_sub, group_Id, jb_worker.Worker_id, 4, DiscountPrice, batch_Id, out RetMsg, jb_worker.Worker_id);
                        }
                    }

                    int NowReg_Id = RegId;
                    string NowBar_Code = this.txtbarcode.Text.Trim();
                    decimal regMealDiscont = StaticTool.ToDecimal(new RegBF().getBookMealDiscont(NowReg_Id));
                    decimal regMealPrice = Math.Round(StaticTool.ToDecimal(new RegBF().getBookMealPrice(NowReg_Id)), 2);
                    decimal regDiscontPrice = Math.Round(new RegBF().getBookDiscontPrice(NowReg_Id), 2);
                    // The value loaded from getBookDiscontPrice is replaced here by the registered
                    // price plus or minus the entered amount, using the same caption rule as
                    // above.
                    if (this.layoutControlItem7.Text == "应退金额")
                    {
                        regDiscontPrice = StaticTool.ToDecimal(this.txtRegPrice.Text) - StaticTool.ToDecimal(this.txtMoney_AddStract_Sj.Text);
                    }
                    else
                    {
                        regDiscontPrice = StaticTool.ToDecimal(this.txtRegPrice.Text) + StaticTool.ToDecimal(this.txtMoney_AddStract_Sj.Text);
                    }

                    string CX_Bar_gr_PNames = "";
                    try
                    {
                        CX_Bar_gr_PNames = tqtBLL.GetTT_GroupBatch_MealNameByRegID(NowReg_Id);
                    }
                    catch
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("此客户的批次信息没有选择正确！请重新选择！");
                        return;
                    }
                    // This is true exactly when DiscountPrice is 0. In that case both discount
                    // fields are zeroed, so the records below carry no add or subtract money.
                    if (0M - DiscountPrice == 0M)
                    {
                        AddDisCountPrice = 0;
                        SubDisCountPrice = 0;
                    }
                    if (comList_Remove.Count > 0)
                    {

                        string HideComidsStr = string.Empty;
                        // Joins the removed blood-draw ids with commas and then strips the last
                        // comma; with ids 7 and 9 the result is "7,9". Because Count is above 0
                        // here, the string is never empty when Remove runs.
                        for (int iss = 0; iss < comList_Remove.Count; iss++)
                        {
                            HideComidsStr += comList_Remove[iss];
                            HideComidsStr += ",";
                        }
                        HideComidsStr = HideComidsStr.Remove(HideComidsStr.Length - 1);
                        // The old records are saved under TNo before they are deleted, so they can
                        // be restored if a later step fails. An empty return means success; any
                        // text is shown and the save stops.
                        string isOldSave = new RegBF().SaveOld_CX_Blood_Record(NowReg_Id, HideComidsStr, TNo).Trim();
                        if (isOldSave == string.Empty)
                        {
                            isOldSave = new RegBF().Delete_CX_Blood_Record(NowReg_Id, HideComidsStr).Trim();
                            if (isOldSave != string.Empty)
                            {
                                XtraMessageBox.Show(isOldSave, "删除失败");
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(isOldSave, "保存失败");
                            return;
                        }
                    }


                    // The chosen insert depends on which sides have items. Both sides pass the two
                    // discount fields, add-only passes DiscountPrice and 0, and subtract-only
                    // passes 0 and DiscountPrice. The group charge record ids from above tie the
                    // insert to those charges.
                    if (ComId != "")
                    {
                        //如果有减项操作
                        if (SubComId != "")
                        {
                            intartTTAAR.Insert(group_Sf_id_sub, group_Sf_id_add, CX_Bar_Gr_names, ComName, NowBar_Code, jb_worker.Worker_name, regMealPrice, regDiscontPrice, regMealDiscont, NowReg_Id, jb_worker.Worker_id, AddDisCountPrice, SubDisCountPrice, ComId, temp, SubComId, P_CX_Bar_gr_ids, CX_Bar_gr_PNames, ref RetMsg, jb_worker.Worker_id, RealPrice, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, AddBatch_Id, GroupName, AddIds, ComMPrice);
                        }
                        else
                        {
                            //仅加项操作
                            intartTTAAR.Insert(group_Sf_id_sub, group_Sf_id_add, CX_Bar_Gr_names, ComName, NowBar_Code, jb_worker.Worker_name, regMealPrice, regDiscontPrice, regMealDiscont, NowReg_Id, jb_worker.Worker_id, DiscountPrice, 0, ComId, temp, SubComId, P_CX_Bar_gr_ids,
                                CX_Bar_gr_PNames, ref RetMsg, jb_worker.Worker_id, RealPrice, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, AddBatch_Id, GroupName, AddIds, ComMPrice);
                        }
                    }
                    else if (SubComId != "")
                    {
                        //如果有加项操作
                        if (ComId != "")
                        {
                            intartTTAAR.Insert(group_Sf_id_sub, group_Sf_id_add, CX_Bar_Gr_names, ComName, NowBar_Code, jb_worker.Worker_name, regMealPrice, regDiscontPrice, regMealDiscont, NowReg_Id, jb_worker.Worker_id, AddDisCountPrice, SubDisCountPrice, ComId, temp, SubComId, P_CX_Bar_gr_ids, CX_Bar_gr_PNames, ref RetMsg, jb_worker.Worker_id, RealPrice, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, AddBatch_Id, GroupName, AddIds, ComMPrice);

                        }
                        else
                        {
                            //仅减项操作
                            intartTTAAR.Insert(group_Sf_id_sub, group_Sf_id_add, CX_Bar_Gr_names, ComName, NowBar_Code, jb_worker.Worker_name, regMealPrice, regDiscontPrice, regMealDiscont, NowReg_Id, jb_worker.Worker_id, 0, DiscountPrice, ComId, temp, SubComId, P_CX_Bar_gr_ids, CX_Bar_gr_PNames, ref RetMsg, jb_worker.Worker_id, RealPrice, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, AddBatch_Id, GroupName, AddIds, ComMPrice);
                        }

                    }
                    // A non-empty message restores every blood-draw record saved under TNo and
                    // then throws. The exception leaves this handler, so the success and failure
                    // blocks at the end do not run.
                    if (RetMsg != null && RetMsg != string.Empty)
                    {
                        new RegBF().ReStore_Cx_Blood_Record_All(TNo).Trim();
                        throw new Exception(RetMsg);
                    }

                    try
                    {
                        PaiDuiBF pdBll = new PaiDuiBF();
                        // ReCreateExamCom is called only when isPaiDui returns true for the
                        // registration. Any exception is shown but does not stop the save.
                        if (pdBll.isPaiDui(NowReg_Id))
                        {
                            pdBll.ReCreateExamCom(NowReg_Id, jb_worker.Worker_id);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                    #endregion
                }
                else
                {
                    // Individual path. Should_pay carries the signed amount, so an entered 120 is
                    // sent as -120 under the "应退金额" caption and as 120 otherwise.
                    interface_check_up_info.Tj_regist.DelComIds = SubComId;
                    interface_check_up_info.Tj_regist.Modify_by = jb_worker.Worker_id;

                    if (this.layoutControlItem7.Text == "应退金额")
                    {
                        decimal s = 0 - DiscountPrice;
                        interface_check_up_info.Tj_regist.Should_pay = Convert.ToDecimal(s);
                    }
                    else
                    {
                        interface_check_up_info.Tj_regist.Should_pay = Convert.ToDecimal(DiscountPrice);
                    }

                    string OutputPersonAllRegInfos = "";

                    // 新增减项
                    OutputPersonAllRegInfos = interface_check_up_info.OutputPersonAllRegInfos();
                    // Unlike the other interface calls, this one is treated as failed only when
                    // its reply contains "失败". Other non-empty replies let the save continue.
                    if (OutputPersonAllRegInfos.Trim().Contains("失败"))
                    {
                        interface_check_up_info.FreeInfo();
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "客户加减项信息接口未送达，请重试，或与管理员联系！ " + OutputPersonAllRegInfos, "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (this.layoutControlItem7.Text == "应退金额")
                    {
                        MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) - StaticTool.ToDecimal(this.txtMoney_AddStract_Sj.Text);
                    }
                    else
                    {
                        MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) + StaticTool.ToDecimal(this.txtMoney_AddStract_Sj.Text);
                    }

                    // Same backup-then-delete step as the group path, keyed by RegId and TNo. The
                    // backup must exist before deletion so the restore at the end can find it.
                    if (comList_Remove.Count > 0)
                    {

                        string HideComidsStr = string.Empty;
                        for (int iss = 0; iss < comList_Remove.Count; iss++)
                        {
                            HideComidsStr += comList_Remove[iss];
                            HideComidsStr += ",";
                        }
                        HideComidsStr = HideComidsStr.Remove(HideComidsStr.Length - 1);
                        string isOldSave = new RegBF().SaveOld_CX_Blood_Record(RegId, HideComidsStr, TNo).Trim();
                        if (isOldSave == string.Empty)
                        {
                            isOldSave = new RegBF().Delete_CX_Blood_Record(RegId, HideComidsStr).Trim();
                            if (isOldSave != string.Empty)
                            {
                                XtraMessageBox.Show(isOldSave, "删除失败");
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(isOldSave, "保存失败");
                            return;
                        }
                    }


                    // The mapping matches the group path, with 1 passed as the fixed mode
                    // argument. Here the zeroing of both discount fields when DiscountPrice is 0
                    // happens only in the both-sides branch.
                    if (ComId != "")
                    {
                        //如果有减项操作
                        if (SubComId != "")
                        {
                            if (0M - DiscountPrice == 0M)
                            {
                                AddDisCountPrice = 0;
                                SubDisCountPrice = 0;
                            }
                            AddandremoveitemBF aBLL = new AddandremoveitemBF();
                            aBLL.Insert(CX_Bar_Gr_names, ComName, this.txtbarcode.Text.Trim(), jb_worker.Real_name, AddIds, ComMPrice, CompareToMealPrice, MealDiscountPrice, AddSubMealPrice, CusRegID, RegId, jb_worker.Worker_id, AddDisCountPrice, SubDisCountPrice, ComId, temp, SubComId, P_CX_Bar_gr_ids, MealName, 1, ref RetMsg, jb_worker.Worker_id, RealPrice,AddInitPrice,SubInitPrice,rdoAddSelectPrice.SelectedIndex,GroupName);
                        }
                        else
                        {
                            //仅加项操作
                            AddandremoveitemBF aBLL = new AddandremoveitemBF();
                            aBLL.Insert(CX_Bar_Gr_names, ComName, this.txtbarcode.Text.Trim(), jb_worker.Real_name, AddIds, ComMPrice, CompareToMealPrice, MealDiscountPrice, AddSubMealPrice, CusRegID, RegId, jb_worker.Worker_id, DiscountPrice, 0, ComId, temp, SubComId, P_CX_Bar_gr_ids, MealName, 1, ref RetMsg, jb_worker.Worker_id, RealPrice, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, GroupName);
                        }
                    }
                    else if (SubComId != "")
                    {
                        //如果有加项操作
                        if (ComId != "")
                        {
                            AddandremoveitemBF aBLL = new AddandremoveitemBF();
                            aBLL.Insert(CX_Bar_Gr_names, ComName, this.txtbarcode.Text.Trim(), jb_worker.Real_name, AddIds, ComMPrice, CompareToMealPrice, MealDiscountPrice, AddSubMealPrice, CusRegID, RegId, jb_worker.Worker_id, AddDisCountPrice, SubDisCountPrice, ComId, temp, SubComId, P_CX_Bar_gr_ids, MealName, 1, ref RetMsg, jb_worker.Worker_id, RealPrice, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, GroupName);

                        }
                        else
                        {
                            //仅减项操作
                            AddandremoveitemBF aBLL = new AddandremoveitemBF();
                            aBLL.Insert(CX_Bar_Gr_names, ComName, this.txtbarcode.Text.Trim(), jb_worker.Real_name, AddIds, ComMPrice, CompareToMealPrice, MealDiscountPrice, AddSubMealPrice, CusRegID, RegId, jb_worker.Worker_id, 0M, DiscountPrice, ComId, temp, SubComId, P_CX_Bar_gr_ids, MealName, 1, ref RetMsg, jb_worker.Worker_id, RealPrice, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, GroupName);
                        }

                    }
                    // The subtract charges are sent only when items were removed. A failure is
                    // shown but does not stop the save.
                    if (SubComId.Trim() != "")
                    {
                        interface_check_up_info.Tj_regist.DelComIds = SubComId;
                        string DelComCharges = interface_check_up_info.OutputDelComCharge();
                        if (!DelComCharges.Trim().Equals(""))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                "客户减项收费信息接口未送达，请重试，或与管理员联系！" + DelComCharges, "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                    }



                    // The reply from the update call is shown to the user whenever it is
                    // non-empty; the save goes on either way.
                    OutputPersonAllRegInfos = interface_check_up_info.OutputPersonUpdateReginfo();
                    if (!OutputPersonAllRegInfos.Trim().Equals(""))
                    {

                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            OutputPersonAllRegInfos, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    interface_check_up_info.FreeInfo();
                }

                //判断是否存在加项操作，如果是添加 客户加项申请单
                if (ComId.Trim() != "")
                {
                    interface_check_up_info.Tj_regist.AddComIds = ComId;

                    string OutputPersonAddRegCom = interface_check_up_info.OutputPersonAddRegCom();
                    if (!OutputPersonAddRegCom.Trim().Equals(""))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "客户加项申请单信息接口未送达，请重试，或与管理员联系！" + OutputPersonAddRegCom, "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                    // 加项收费
                    string AddComCharge = interface_check_up_info.OutputAddComCharge();
                    if (!AddComCharge.Trim().Equals(""))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "客户加项收费信息接口未送达，请重试，或与管理员联系！" + AddComCharge, "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            //只做预约加减项
            if (strOption == "预约")
            {
                //如果没有加项与减项操作，返回
                if (ComId.Trim() == "" && SubComId.Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有进行加减项操作，请先选择加项或减项！", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                if (this.layoutControlItem7.Text == "应退金额")
                {
                    MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) - StaticTool.ToDecimal(this.txtMoney_AddStract_Sj.Text);
                }
                else
                {
                    MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) + StaticTool.ToDecimal(this.txtMoney_AddStract_Sj.Text);
                }


                //建加减项记录;
                Booking_addandremoveitemBF baBLL = new Booking_addandremoveitemBF();
                baBLL.Insert(true, CX_Bar_Gr_names, ComName, this.txtbarcode.Text.Trim(), jb_worker.Real_name, AddIds, ComMPrice, CompareToMealPrice,
                    MealDiscountPrice, AddSubMealPrice, RegId, jb_worker.Worker_id, ComId, temp, SubComId, P_CX_Bar_gr_ids, MealName, ref RetMsg, jb_worker.Worker_id);

            }

            // An empty RetMsg is taken as success. On the group path a failure has already thrown,
            // so this test mainly reflects the individual and booking inserts.
            if (RetMsg == "") //无任何错误提示
            {
                if (hashcap.Trim() != String.Empty)
                {
                    //以下记录隐私套餐的加减项信息
                    Jb_logBE inslogBE = new Jb_logBE();
                    inslogBE.Log_type_id = Convert.ToInt32(LogTypeS.操作日志);
                    inslogBE.Operate_type_id = 1;
                    inslogBE.Wks_id = 3;
                    inslogBE.Worker_id = jb_worker.Worker_id;
                    inslogBE.Worker_ip = Common.Tools.getIPAddress();
                    inslogBE.Worker_name = jb_worker.Worker_name;
                    inslogBE.Content_before_operate = "独立加减项界面，隐私项用户确认保存,体检号：" + txtbarcode.Text + "，加项隐私组合项目：" + hashcap + ",套餐名称：" + txtMealName.Text + ",strOption=" + strOption;
                    inslogBE.Content_after_operate = "";
                    new LogBF().Insert(inslogBE, ref RetMsg);
                }
                if (strOption == "预约")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("登记成功！", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("加减项保存成功！", "提示", MessageBoxButtons.OK,
                           MessageBoxIcon.Asterisk);


                    // Reconciles blood-draw records after a registration that replaced draw
                    // groups. For each new bar group of the registration, a saved record with the
                    // same bar_gr_id under TNo is restored onto the new reg_bar_gr_id. A group
                    // with no saved match gets a new record. Error texts from every call are
                    // concatenated.
                    if (comList_Remove.Count > 0 && strOption == "登记")
                    {

                        DataTable dtcxbarCodes = new RegBF().GetNewCx_reg_bar_group_ByRegId(Reg_Id);
                        DataTable dtcxbarCodes_o = new RegBF().GetTemp_cx_RecordByFlagGuid(TNo);
                        // The creator for newly inserted records is taken from the first saved
                        // row. This needs at least one row saved under TNo.
                        int nowLoginid = Convert.ToInt32(dtcxbarCodes_o.Rows[0]["create_by"]);
                        string isOldSave = string.Empty;
                        for (int ss = 0; ss < dtcxbarCodes.Rows.Count; ss++)
                        {
                            string id1 = dtcxbarCodes.Rows[ss]["bar_gr_id"].ToString().Trim();
                            string reg_id1 = dtcxbarCodes.Rows[ss]["reg_bar_gr_id"].ToString().Trim();
                            bool isExsit = false;
                            for (int sk = 0; sk < dtcxbarCodes_o.Rows.Count; sk++)
                            {
                                string id2 = dtcxbarCodes_o.Rows[sk]["bar_gr_id"].ToString().Trim();
                                if (id1 == id2)
                                {
                                    isExsit = true;
                                    isOldSave += new RegBF().ReStore_Cx_Blood_Record_By_Bar_gr_id(TNo, Convert.ToInt32(id1), Convert.ToInt32(reg_id1));
                                    break;
                                }
                            }
                            if (!isExsit)
                            {
                                isOldSave += new RegBF().Insert_Cx_Blood_Record(nowLoginid, Convert.ToInt32(reg_id1));
                            }
                        }

                        // Any collected error is written to the error log and to the operation
                        // log, and then a warning is shown. The save itself is not rolled back.
                        if (isOldSave.Trim() != string.Empty)
                        {
                            LogerHelper.ErrorLog("体检号:" + txtbarcode.Text.Trim() + " 抽血换项目失败：" + isOldSave);
                            string logId = string.Empty;
                            Jb_logBE jlog = new Jb_logBE();
                            jlog.Log_type_id = Convert.ToInt32(LogTypeS.操作日志);
                            jlog.Operate_type_id = 1;
                            jlog.Wks_id = 3;
                            jlog.Worker_id = jb_worker.Worker_id;
                            jlog.Worker_ip = Common.Tools.getIPAddress();
                            jlog.Worker_name = jb_worker.Worker_name;
                            jlog.Content_before_operate = "独立加减项界面，抽血换项目失败,体检号：" + txtbarcode.Text + "，将抽血组合id：" + SubComId + ",替换新的抽血组合id：" + ComId;
                            jlog.Content_after_operate = "";

                            new LogBF().Insert(jlog, ref logId);
                            MessageBox.Show("加减项换抽血项目过程中出现错误，请联系管理员，并将此条码号告知!", "警告");
                        }
                    }

                    // Runs for the registration paths and also for the booking-or-registration
                    // path, because only the pure booking option is excluded above.
                    try
                    {
                        PaiDuiBF pdBll = new PaiDuiBF();
                        if (pdBll.isPaiDui(RegId))
                        {
                            pdBll.ReCreateExamCom(RegId, jb_worker.Worker_id);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
                // Both layout items are hidden only after a successful save. After a failure they
                // stay visible so the user can try again.
                layoutControlItem_MoenySum.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_Ok.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;



            }
            else
            {
                // Restores every blood-draw record backed up under this click's TNo before showing
                // the error.
                new RegBF().ReStore_Cx_Blood_Record_All(TNo).Trim();
                DevExpress.XtraEditors.XtraMessageBox.Show(RetMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached after both success and failure, but not after any of the early returns
            // above.
            spinDiscount_AddStract.Text = "1";

        }


        #endregion

        private void chkEN_ADD_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the checkbox state as "1" or "0" in the XML config under PrinterSetting.
            string s = this.chkEN_ADD.Checked ? "1" : "0";
            xmlControl.SetNodeValue("Config/PrinterSetting/EnglishShow", s);
        }


        private void chkAddBar_CheckedChanged(object sender, EventArgs e)
        {
            // Same "1"/"0" persistence as above, under a different PrinterSetting node.
            string s = this.chkAddBar.Checked ? "1" : "0";
            xmlControl.SetNodeValue("Config/PrinterSetting/OptionalPrintBarCode", s);
        }

        private void chk_Add_barCode_Click(object sender, EventArgs e)
        {

        }

        private void chk_Add_barCode_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the preview caption ("预览加项条码"), unchecked the print caption
            // ("打印加项条码"). Only the button text changes here.
            this.btnPrint_AddCode.Text = chk_Add_barCode.Checked ? "预览加项条码" : "打印加项条码";
        }

        /// <summary>
        /// Needs a barcode in txtbarcode. It loads that client's add-item barcode rows, opens
        /// FrmShowBarcode on them, and subscribes so the rows chosen in that form come back to be
        /// printed.
        /// </summary>
        private void btnPrint_AddCode_Click(object sender, EventArgs e)
        {

            string barCode = txtbarcode.Text.Trim();
            if (barCode != "")
            {
                //得到指定条码客户的体检条码信息;
                Tj_Barcode_InfoBF bll = new Tj_Barcode_InfoBF();
                DataTable tb = null;
                //取加项条码信息
                tb = bll.GetBarcodeInfoAllAddByDataTable(barCode);
                FrmShowBarcode s = new FrmShowBarcode(tb);
                s.EvenSetSelectSource += new FrmShowBarcode.SetSelectSource(frmAddBarCode_EvenSetSelectSource);
                s.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有条码信息，无法执行相关操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Callback from FrmShowBarcode. It hands the returned table to PrintAddBarcode with an
        /// empty second argument.
        /// </summary>
        private void frmAddBarCode_EvenSetSelectSource(DataTable tb)
        {
            PrintAddBarcode(tb, string.Empty);
        }

    }
}
