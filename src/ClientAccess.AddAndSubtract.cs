/*
 * Calculates and saves add-on and removal changes to a client's check-up package on the client
 * form. The calculate handler totals the add and subtract grids and fills the shared price fields
 * (AddDisCountPrice, SubDisCountPrice, AddInitPrice, SubInitPrice, CompareToMealPrice,
 * MealDiscountPrice). It also writes the payable or refundable figures into two text boxes,
 * relabels them and enables the save button. The save handler reads those fields, text boxes and
 * labels, so it depends on a calculation having been run for the current grid contents. It checks
 * the exam state, the minimum discount, private combos and the group spending limit, then branches
 * on bOr into booking-to-registration, registration (group member or individual) or booking saves.
 * Two small helpers filter a DataTable on an exact column value.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBF;
using CheckUpBE;
using DevExpress.XtraGrid;
using Common;
using DevExpress.XtraTreeList;
using LogHelper;
using CheckUpInterFace;
using CommonAccess;
using DevExpress.XtraGrid.Columns;
using System.Xml.Serialization;

namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the first row whose 体检号 equals barcode; when nothing matches, GetResultByContine
        /// returns a table with no rows and Rows[0] throws, so the barcode must be present in
        /// allInfo.
        /// </summary>
        private DataRow GetPaiduiAndDepart(DataTable allInfo, string barcode)
        {
            return GetResultByContine(allInfo, "体检号", barcode).Rows[0];
        }

        //获取从DataTable中查符合包含指定列的的行
        private DataTable GetResultByContine(DataTable source, string columnName, object value)
        {
            // Clone copies only the schema, so the result has the source's columns and no rows;
            // this table is returned even when the filter fails.
            DataTable dtResult = source.Clone();
            try
            {
                // Builds an equality filter for DataTable.Select, not a substring match, doubling
                // single quotes so a value like O'Neil becomes 'O''Neil'; a null value turns into
                // an empty string and matches empty cells.
                string strSearch = columnName + "='" + Convert.ToString(value).Replace("'", "''") + "'";
                DataRow[] rows = source.Select(strSearch);
                foreach (DataRow dr in rows)
                {
                    // ImportRow is needed because a DataRow belongs to one table; it copies the
                    // row's values and state into dtResult.
                    dtResult.ImportRow(dr);
                }
            }
            catch (Exception ee)
            {
                // Errors such as an unknown column or a bad filter are only shown to the user, and
                // the method still returns whatever rows were imported, possibly none.
                MessageBox.Show(ee.Message);
            }

            return dtResult;
        }
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the typed character to StringTool.CheckCharIsSpecial; this handler does not
            // change e, so the key press itself goes through.
            StringTool.CheckCharIsSpecial(e.KeyChar.ToString());
        }
        //加减项计算
        private void btnChangeDisCount_AddStract_Click(object sender, EventArgs e)
        {
            // Local running totals for the list or pay price; they are copied into AddInitPrice
            // and SubInitPrice after the loops.
            decimal sum_CAdd = 0.0M;
            decimal sum_CSubtract = 0.0M;
            //加项计算
            AddDisCountPrice = 0.0M;
            AddInitPrice = 0.0M;

            //减项计算
            SubDisCountPrice = 0.0M;
            SubInitPrice = 0.0M;

            CompareToMealPrice = 0.0M;
            MealDiscountPrice = 0.0M;
            // Index 0 sums the list price COM_PRICE; any other index sums PAY_PRICE, a removed
            // combo's at the registration's discount for it (DISCOUNT). The same
            // column feeds both the plain total and the discounted total, so the two sums are
            // always equal within one run.
            if (rdoAddSelectPrice.SelectedIndex == 0)
            {
                for (int i = 0; i < grvAddList.DataRowCount; i++)
                {
                    // Each cell is rounded to two decimals before it is added, with
                    // decimal.Round's default to-even rule, e.g. 10.005 becomes 10.00 and 20.015
                    // becomes 20.02, giving 30.02.
                    sum_CAdd += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "COM_PRICE")), 2);
                    //计算出团体加项折后金额
                    AddDisCountPrice += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "COM_PRICE")), 2);
                }
            }
            else
            {
                for (int i = 0; i < grvAddList.DataRowCount; i++)
                {
                    sum_CAdd += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "PAY_PRICE")), 2);
                    //计算出团体加项折后金额
                    AddDisCountPrice += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "PAY_PRICE")), 2);
                }

            }

            // AddInitPrice keeps the undiscounted add total that the save handler passes on to the
            // group and individual Insert calls.
            AddInitPrice = sum_CAdd;


            if (rdoAddSelectPrice.SelectedIndex == 0)
            {
                for (int i = 0; i < grvSubtractList.DataRowCount; i++)
                {
                    sum_CSubtract += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvSubtractList, i, "COM_PRICE")), 2);
                    //计算出团体减项折后金额
                    SubDisCountPrice += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvSubtractList, i, "COM_PRICE")), 2);
                }
            }
            else
            {
                for (int i = 0; i < grvSubtractList.DataRowCount; i++)
                {
                    // Only the removal rows are multiplied by DISCOUNT, e.g. PAY_PRICE 200 with
                    // DISCOUNT 0.85 subtracts 170.00, while add rows in this branch use PAY_PRICE
                    // as it stands.
                    sum_CSubtract += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvSubtractList, i, "PAY_PRICE")) * StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvSubtractList, i, "DISCOUNT")), 2);
                    //计算出团体减项折后金额
                    SubDisCountPrice += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvSubtractList, i, "PAY_PRICE")) * StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvSubtractList, i, "DISCOUNT")), 2);
                }

            }

            SubInitPrice = sum_CSubtract;

            // Signed net change; a negative value means more was removed than added, which is the
            // refund case below.
            decimal total = sum_CAdd - sum_CSubtract;

            decimal totalDiscountPrice = AddDisCountPrice - SubDisCountPrice;


            //得到需要支付的起始金额
            MealToPay = decimal.Round(StaticTool.ToDecimal(new RegBF().getBookMealPrice(StaticTool.ToInt(SelectRow["RegId"]))), 2);
            // Booking modes show full package figures based on MealToPay and MealMoeny, while
            // registration mode shows only the size of the difference.
            if (bOr == BookOrReg.booking || bOr == BookOrReg.bookToreg)
            {
                if (total < 0)
                {
                    // The refund case rounds to one decimal before taking the absolute value, e.g.
                    // -35.26 becomes 35.3 and, with MealToPay 500, the box shows 464.70;
                    // registration mode at the else branch rounds to two decimals instead.
                    total = Math.Abs(decimal.Round(total, 1));
                    totalDiscountPrice = Math.Abs(decimal.Round(totalDiscountPrice, 1));

                    CompareToMealPrice = decimal.Round(Convert.ToDecimal(StaticTool.ToDecimal(MealToPay) - total), 2);
                    txtMoney_AddStract.Text = CompareToMealPrice.ToString();
                    // MealMoeny is a form field set outside this method; the discounted box gets
                    // it minus the discounted difference.
                    txtMoney_AddStract_Sj.Text = Convert.ToString(decimal.Round(MealMoeny - totalDiscountPrice, 2));

                    // The label text is state as well as display: the save handler compares
                    // layoutControlItem82.Text with 应退金额 to decide whether the discounted box is
                    // subtracted or added.
                    layoutControlItem82.Text = "应退金额";
                    layoutControlItem93.Text = "应退折扣金额";
                }
                else
                {
                    CompareToMealPrice = decimal.Round(Convert.ToDecimal(StaticTool.ToDecimal(MealToPay) + total), 2);
                    txtMoney_AddStract.Text = CompareToMealPrice.ToString();
                    // Unlike the refund branch, this sum is not rounded again before it is shown.
                    txtMoney_AddStract_Sj.Text = Convert.ToString(MealMoeny + totalDiscountPrice);

                    layoutControlItem82.Text = "应交金额";
                    layoutControlItem93.Text = "折扣金额";
                }

            }
            else
            {
                if (total < 0)
                {
                    // In registration mode only the magnitude is shown, and the refund sign is
                    // carried by the label text alone.
                    total = Math.Abs(decimal.Round(total, 2));
                    totalDiscountPrice = Math.Abs(decimal.Round(totalDiscountPrice, 2));

                    layoutControlItem82.Text = "应退金额";
                    layoutControlItem93.Text = "应退折扣金额";
                }
                else
                {
                    layoutControlItem82.Text = "应交金额";
                    layoutControlItem93.Text = "折扣金额";
                }
                // These two boxes are what the save handler later parses into money and
                // disCountMoney.
                txtMoney_AddStract.Text = total.ToString();//总金额;
                txtMoney_AddStract_Sj.Text = totalDiscountPrice.ToString();  //总折扣金额

            }
            // Recomputed as the signed sum for every mode and replacing the value from the
            // branches above, e.g. 500 + 80 - 120 = 460; in booking refunds this equals the
            // earlier MealToPay - total unless the one-decimal rounding at the refund branch
            // changed total.
            CompareToMealPrice = decimal.Round(MealToPay + sum_CAdd - sum_CSubtract, 2);
            if (bOr == BookOrReg.booking || bOr == BookOrReg.bookToreg)
            {
                // In booking mode the discounted text box already holds the full package figure.
                // In registration mode it holds only the difference, shown unsigned, so MealMoeny
                // takes the signed difference instead.
                MealDiscountPrice = decimal.Round(StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text), 2);
            }
            else
            {
                // Signed result, e.g. MealMoeny 450 with add 80 and removal 102 gives 428.00.
                MealDiscountPrice = decimal.Round(MealMoeny + AddDisCountPrice - SubDisCountPrice, 2);
            }

            // Saving becomes possible only after this calculation, because the save handler reads
            // the shared fields and boxes it sets.
            btnOk_AddStract.Enabled = true;

        }
        //加减项保存
        private void btnOk_AddStract_Click(object sender, EventArgs e)
        {
            // SelectRow is the client row currently selected on the form; its cId and RegId
            // identify the client and registration being changed.
            int CID = StaticTool.ToInt(SelectRow["cId"]);
            int regid = StaticTool.ToInt(SelectRow["RegId"]);

            CheckUpBF.Tj_ClientCheckBF tj_clientCheckBF = new Tj_ClientCheckBF();
            string regType = tj_clientCheckBF.GetZJState(regid);
            // Trimmed state text; once the registration is in 主检完 or 初审 the save stops before
            // anything is written.
            if (regType.Trim().Equals("主检完") || regType.Trim().Equals("初审"))
            {
                MessageBox.Show("该体检用户已过做主检，不能加减项！", "系统提示！");
                return;
            }
            //折扣率
            decimal mealDiscount = StaticTool.ToDecimal(spinDiscount_AddStract.Text);
            //套餐名称
            string mealName = txtmeal_Name.Text.Trim();
            //加项组合ID
            string addComs = "";
            //加项组合Name
            string addComNames = "";
            //加项组合的序号
            string addComIndexs = "";
            //加项数
            int countAdd = 0;
            //减项组合ID
            string subComs = "";
            //减项组合Name
            string subComNames = "";
            //减项数
            int countSub = 0;
            //处理加项Start
            for (int i = 0; i < grvAddList.DataRowCount; i++)
            {
                //加项
                addComs += GridClass.DeGetRowCellValue(grvAddList, i, "COM_ID").Trim();
                // Every ID is followed by a comma, so the lists end with one, e.g. "12,15,"; they
                // stay empty when a grid has no rows, and that emptiness later chooses which
                // records are written.
                addComs += ",";

                // The sequence number is read by column position, index 3 when the grid has 7
                // columns and 4 otherwise, so changing the column layout changes what is saved as
                // addComIndexs.
                if (grvAddList.Columns.Count == 7)//体检登记加项有两种方式
                {
                    addComIndexs += GridClass.DeGetRowCellValue(grvAddList, i, 3).Trim();
                }
                else
                {
                    addComIndexs += GridClass.DeGetRowCellValue(grvAddList, i, 4).Trim();
                }
                addComIndexs += ",";
                addComNames += GridClass.DeGetRowCellValue(grvAddList, i, "COM_NAME").Trim();
                addComNames += ",";
                // countAdd ends equal to the add grid's row count, as countSub does for the
                // subtract grid.
                countAdd += 1;
            }
            //处理加项End
            //处理减项Start
            for (int i = 0; i < grvSubtractList.DataRowCount; i++)
            {

                // Removals collect only IDs and names; they have no sequence list.
                subComs += GridClass.DeGetRowCellValue(grvSubtractList, i, "COM_ID").Trim();
                subComs += ",";
                subComNames += GridClass.DeGetRowCellValue(grvSubtractList, i, "COM_NAME").Trim();
                subComNames += ",";
                countSub += 1;
            }
            //处理减项End
            if (this.spinDiscount_AddStract.Text.Trim() != string.Empty)
            {
                // The minimum discount comes from a system parameter, and an empty parameter skips
                // the check, e.g. a minimum of 0.8 with 0.75 entered stops the save.
                string MealMinDiscount = new Query_sys_para_lstBF().Get_MealMinDiscount().Trim();
                if (MealMinDiscount != string.Empty)
                {
                    // This check reads spinDiscount_AddStract, while the disCount later passed to
                    // the Insert calls comes from spinAddSubMealdiscout.
                    if (StaticTool.ToDecimal(this.spinDiscount_AddStract.Text.Trim()) < StaticTool.ToDecimal(MealMinDiscount))
                    {
                        MessageBox.Show(string.Format("折扣 不能低于 系统设置的最低折扣{0}，请确认！", StaticTool.ToDecimal(MealMinDiscount)));
                        return;
                    }
                }
            }
            #region 隐私组合项目验证
            string priGroupItemNames = string.Empty;
            if (addComs.Trim() != string.Empty)
            {
                // Drops the trailing comma before the private-combo lookup, e.g. "12,15," becomes
                // "12,15".
                string priTmpCombin = addComs.Remove(addComs.Length - 1);
                DataTable tmpCominItems = new Tc_comBF().GetPrivateComList(priTmpCombin);
                for (int i = 0; i < tmpCominItems.Rows.Count; i++)
                {
                    priGroupItemNames += tmpCominItems.Rows[i]["COM_NAME"].ToString().Trim();
                    priGroupItemNames += "、";
                }
                if (priGroupItemNames != string.Empty)
                {
                    // Names are joined with 、 and the last separator is removed; the finished list
                    // is also written to the log after a successful save.
                    priGroupItemNames = priGroupItemNames.Remove(priGroupItemNames.Length - 1);
                    // The default button is No (Button2), so pressing Enter cancels the save.
                    DialogResult isQuery = MessageBox.Show("所选项目中存在以下项目,是否继续操作？" + Environment.NewLine + priGroupItemNames, "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (isQuery == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            #endregion
            // exemsg collects error text from the Insert calls; an empty value at the end is
            // treated as success.
            string exemsg = "";
            //加减项保存
            decimal money = decimal.Round(StaticTool.ToDecimal(txtMoney_AddStract.Text.Trim()), 2);
            // In registration mode this is the unsigned discounted difference; the label decides
            // whether it is a charge or a refund.
            decimal disCountMoney = decimal.Round(StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text.Trim()), 2);
            decimal disCount = StaticTool.ToDecimal(spinAddSubMealdiscout.Text.Trim());
            int selectType = 0;//添加加减项时选择的选项
            string add_Subject = this.lueGroupName.Text;
            // The spending limit is checked only when a batch is chosen, using the net discounted
            // change from the last calculation.
            if (this.lueGrouPici.EditValue != null)
            {
                Tt_groupsBF tt_groupsBF = new Tt_groupsBF();
                bool isHere = tt_groupsBF.isRegGroupInfo(StaticTool.ToInt(this.lueGroupName.Tag), AddDisCountPrice - SubDisCountPrice);
                if (!isHere)
                {
                    MessageBox.Show("已经超出了团体设定的最大消费金额！请与管理员联系！", "财务人员提醒");
                    return;
                }
            }
            // Runs before any mode-specific save; on false the shared interface object is released
            // and nothing further is written.
            if (!OtherSaveCustInfo()) //保存增加到体检信息 收件人的信息 如果返回false退出登记 停止保存
            {
                interface_check_up_info.FreeInfo();
                return;
            }

            #region 预约加减项
            // Booking-to-registration always writes the package record, with or without item
            // changes.
            if (bOr == BookOrReg.bookToreg)
            {
                if (addComs.Trim() == "" && subComs.Trim() == "")
                {
                    // With no item changes the calculation is rerun first, so CompareToMealPrice
                    // and MealDiscountPrice reflect empty grids (MealToPay + 0 - 0); that handler
                    // uses neither sender nor e, so null is accepted.
                    btnChangeDisCount_AddStract_Click(this, null);
                    new Ins_tj_regist_bookinghasmealBF().Insert(mealName, addComIndexs, addComNames, jb_worker.Real_name,
                    txtBarCode.Text.Trim(), CompareToMealPrice, MealDiscountPrice, disCount, regid,
                    jb_worker.Worker_id, "", mealDiscount, MealDiscountPrice, ref exemsg, jb_worker.Worker_id);

                }
                else
                {
                    if (layoutControlItem82.Text == "应退金额")
                    {
                        // MealDiscountPrice is rebuilt from the registered price and the
                        // discounted box, e.g. 500 with a refund of 40 gives 460, replacing the
                        // calculated value.
                        MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) - StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text);
                    }
                    else
                    {
                        MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) + StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text);
                    }
                    // The first argument is false here and true in the booking save, and the name,
                    // barcode and worker-name arguments are passed empty in this call.
                    new Booking_addandremoveitemBF().Insert(false, "", "", "", "",
                                                                    addComIndexs, CompareToMealPrice,
                                                                    MealDiscountPrice, disCount, regid, jb_worker.Worker_id, addComs, countAdd, subComs, countSub,
                                                                    mealName, ref exemsg, jb_worker.Worker_id);
                    new Ins_tj_regist_bookinghasmealBF().Insert(mealName, addComIndexs, addComNames, jb_worker.Real_name,
                        txtBarCode.Text.Trim(), CompareToMealPrice, MealDiscountPrice, disCount, regid,
                        jb_worker.Worker_id, "", mealDiscount, MealDiscountPrice, ref exemsg, jb_worker.Worker_id);
                }
            }
            #endregion

            #region　补录与登记加减项
            // Registration mode either saves as a group member with batch fee records or as an
            // individual.
            if (bOr == BookOrReg.reg)
            {
                // true routes to the group-member save with group pay records; false routes to the
                // individual save through the external interface.
                bool isGroupSanKe = false;
                //isRegGroup表示当且客户是团体客户
                //isGroupSanKe决定是在团体中加减项还是在团体的个人客户中加减项
                if (isRegGroup)
                {
                    Tj_Query_QT tj_Query_QT = new Tj_Query_QT();
                    // Get_TT_GeRenID gives the special 个人 group; any other group tag means group
                    // handling unless the user chooses otherwise.
                    if (StaticTool.ToInt(this.lueGroupName.Tag) != tj_Query_QT.Get_TT_GeRenID())
                    {
                        isGroupSanKe = true;
                        if (this.lueGrouPici.EditValue == null)
                        {
                            // Only No continues, as an individual save; Yes and Cancel both return
                            // without saving.
                            DialogResult dialogTmp = MessageBox.Show("您没选择批次，点‘是’并选择批次进行团体加减项！点‘否’进行团体散客加减项！", "友情提醒！", MessageBoxButtons.YesNoCancel);
                            if (dialogTmp == DialogResult.No)
                            {
                                isGroupSanKe = false;
                            }
                            else if (dialogTmp == DialogResult.Yes)
                            {
                                return;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        // No returns without saving; Yes continues as an individual save.
                        DialogResult dialogTmp = MessageBox.Show("您选择了“个人”这个特殊团体，是要进行散客登记吗？", "友情提醒！", MessageBoxButtons.YesNo);
                        if (dialogTmp == DialogResult.No)
                        {
                            isGroupSanKe = true;
                            return;
                        }
                        isGroupSanKe = false;
                    }

                }

                // The interface object is released before returning, because OtherSaveCustInfo has
                // already filled it.
                if (addComs.Trim() == "" && subComs.Trim() == "")
                {
                    interface_check_up_info.FreeInfo();
                    XtraMessageBox.Show("没有进行加减项操作，请先选择加项或减项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Removals are sent to the external interface before any local record is written;
                // a returned message is shown but does not stop the save.
                if (subComs.Trim() != "")
                {//这里存在两种情况其一删除登记加减项,只有减项不为零的情况下执行安装和联，和金蝶接口才可以接收减项
                    Tj_registBE Reg = new Tj_registBE();
                    Reg.Reg_id = regid;
                    interface_check_up_info.Tj_regist = Reg;
                    interface_check_up_info.Tj_regist.DelComIds = subComs;       //删除项目
                    interface_check_up_info.Tj_regist.AddComIds = "";            //增加项目
                    interface_check_up_info.Tj_regist.Cid = CID;
                    string msg = interface_check_up_info.OutputPersonDelRegCom();
                    if (!msg.Trim().Equals(""))
                    {
                        XtraMessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (isGroupSanKe)//团体中的个人加减项
                {
                    // selectType is parsed from the batch editor's display text, not from its
                    // EditValue.
                    selectType = StaticTool.ToInt(this.lueGrouPici.Text);

                    #region 团体个人客户加减项

                    Ins_tt_addandremoveitemBF ins_tt_addandremoveitemBF = new Ins_tt_addandremoveitemBF();
                    Tt_groupsQueryBF tt_groupsBF = new Tt_groupsQueryBF();

                    string mealname = "";
                    try
                    {
                        mealname = tt_groupsBF.GetTT_GroupBatch_MealNameByRegID(regid);
                    }
                    catch
                    {
                        // A failed batch-package lookup is taken to mean the batch was chosen
                        // wrongly, and the save stops here before any group fee records are
                        // inserted.
                        MessageBox.Show("此客户的批次信息没有选择正确！请重新选择！");
                        return;
                    }

                    //团体统计加项
                    int addId = 0;
                    //团体统计减项
                    int subId = 0;

                    if (addComs != "")
                    {
                        //统计加项
                        if (subComs != "")
                        {
                            // Fee type 3 records the add side and type 4 the removal side; when
                            // both sides exist each uses its own discounted sum, otherwise the box
                            // value disCountMoney is used, and the out id (0 when a side is
                            // skipped) is passed into the item insert below.
                            new Ins_tt_group_sf_payBF().Insert(out addId, StaticTool.ToInt(this.lueGroupName.Tag), jb_worker.Worker_id, 3, AddDisCountPrice, StaticTool.ToInt(this.lueGrouPici.EditValue), out  exemsg, jb_worker.Worker_id);
                        }
                        else
                        {

                            new Ins_tt_group_sf_payBF().Insert(out addId, StaticTool.ToInt(this.lueGroupName.Tag), jb_worker.Worker_id, 3, disCountMoney, StaticTool.ToInt(this.lueGrouPici.EditValue), out  exemsg, jb_worker.Worker_id);
                        }

                    }
                    if (subComs != "")
                    {
                        if (addComs != "")
                        {
                            new Ins_tt_group_sf_payBF().Insert(out subId, StaticTool.ToInt(this.lueGroupName.Tag), jb_worker.Worker_id, 4, SubDisCountPrice, StaticTool.ToInt(this.lueGrouPici.EditValue), out  exemsg, jb_worker.Worker_id);
                        }
                        else
                        {
                            new Ins_tt_group_sf_payBF().Insert(out subId, StaticTool.ToInt(this.lueGroupName.Tag), jb_worker.Worker_id, 4, disCountMoney, StaticTool.ToInt(this.lueGrouPici.EditValue), out  exemsg, jb_worker.Worker_id);
                        }
                    }
                    int reg_id = regid;
                    string barcode = reg_id.ToString();
                    // The package discount and price are read from the booked registration, and
                    // barcode is simply the registration id as text.
                    decimal mealdiscount = StaticTool.ToDecimal(new RegBF().getBookMealDiscont(reg_id));
                    decimal mealprice = decimal.Round(StaticTool.ToDecimal(new RegBF().getBookMealPrice(reg_id)), 2);
                    decimal discount_price = decimal.Round(new RegBF().getBookDiscontPrice(reg_id), 2);

                    // The discounted package price is rebuilt from txtRegPrice plus or minus the
                    // discounted box, following the refund label.
                    if (layoutControlItem82.Text == "应退金额")
                    {
                        discount_price = StaticTool.ToDecimal(txtRegPrice.Text) - StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text);
                    }
                    else
                    {
                        discount_price = StaticTool.ToDecimal(txtRegPrice.Text) + StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text);
                    }

                    // This holds when disCountMoney is zero: a net change of zero clears both
                    // per-side amounts before they are saved.
                    if (0.0M - disCountMoney == 0.0M)
                    {
                        AddDisCountPrice = 0.0M;
                        SubDisCountPrice = 0.0M;
                    }

                    // With both sides present the per-side sums are saved; with one side,
                    // disCountMoney fills that side's slot and the other gets 0.
                    if (addComs != "")
                    {
                        if (subComs != "")
                        {
                            ins_tt_addandremoveitemBF.Insert(subId, addId, subComNames, addComNames, barcode, jb_worker.Worker_name,
                                mealprice, discount_price,
                                mealdiscount, reg_id, jb_worker.Worker_id, AddDisCountPrice, SubDisCountPrice, addComs, countAdd,
                                subComs, countSub, mealname, out exemsg, jb_worker.Worker_id, mealDiscount, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex,
                                selectType, add_Subject);
                        }
                        else
                        {
                            ins_tt_addandremoveitemBF.Insert(subId, addId, subComNames, addComNames, barcode, jb_worker.Worker_name,
                                mealprice, discount_price,
                                mealdiscount, reg_id, jb_worker.Worker_id, disCountMoney, 0.0M, addComs, countAdd,
                                subComs, countSub, mealname, out  exemsg, jb_worker.Worker_id, mealDiscount, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex,
                                selectType, add_Subject);
                        }
                    }
                    else if (subComs != "")
                    {
                        if (addComs != "")
                        {
                            ins_tt_addandremoveitemBF.Insert(subId, addId, subComNames, addComNames, barcode, jb_worker.Worker_name,
                                mealprice, discount_price,
                                mealdiscount, reg_id, jb_worker.Worker_id, AddDisCountPrice, SubDisCountPrice, addComs, countAdd,
                                subComs, countSub, mealname, out  exemsg, jb_worker.Worker_id, mealDiscount, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex,
                                selectType, add_Subject);
                        }
                        else
                        {
                            ins_tt_addandremoveitemBF.Insert(subId, addId, subComNames, addComNames, barcode, jb_worker.Worker_name,
                                mealprice, discount_price,
                                mealdiscount, reg_id, jb_worker.Worker_id, 0.0M, disCountMoney, addComs, countAdd,
                                subComs, countSub, mealname, out exemsg, jb_worker.Worker_id, mealDiscount, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex,
                                selectType, add_Subject);
                        }
                    }

                    // Errors from the group inserts are raised as an exception rather than shown
                    // in the message box used at the end.
                    if (exemsg != null && exemsg != "")
                    {
                        throw new Exception(exemsg);
                    }
                    try
                    {
                        // Exam hall items are regenerated only for a client already queued; a
                        // failure here is shown and does not undo the save.
                        paiduiBF = new PaiDuiBF();
                        if (paiduiBF.isPaiDui(reg_id))
                        {
                            paiduiBF.ReCreateExamCom(reg_id, jb_worker.Worker_id);

                        }

                    }
                    catch (Exception eee)
                    {
                        MessageBox.Show(eee.Message);
                    }
                    #endregion

                }//客户在团体中的散客加减项致此结束。
                else  //个人加减项
                {
                    //将有需要的数据保存到体检信息中
                    Tj_registBE Reg = new Tj_registBE();
                    // The individual path sends the fee to the external interface before writing
                    // local records.
                    Reg.Reg_id = regid;
                    interface_check_up_info.Tj_regist = Reg;                    //这个数据将传给接口
                    string msg;
                    if (layoutControlItem82.Text == "应退金额")
                    {
                        // A refund is sent as a negative Should_pay, e.g. a box value of 40
                        // becomes -40.
                        decimal deducetprice = 0.0M - disCountMoney;
                        interface_check_up_info.Tj_regist.Should_pay = System.Convert.ToDecimal(deducetprice); //退费为负数
                    }
                    else
                    {
                        interface_check_up_info.Tj_regist.Should_pay = System.Convert.ToDecimal(disCountMoney);
                    }
                    msg = interface_check_up_info.OutputPersonAllRegInfos();
                    // Failure is detected by 失败 in the returned text; the save stops before any
                    // local add/remove record is written.
                    if (msg.Trim().Contains("失败"))
                    {
                        interface_check_up_info.FreeInfo();
                        XtraMessageBox.Show("客户加减项信息接口未送达，请重试，或与管理员联系！ " + msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (layoutControlItem82.Text == "应退金额")
                    {
                        // Same rebuild of MealDiscountPrice from the registered price as in the
                        // other modes, replacing the calculated value.
                        MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) - StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text);
                    }
                    else
                    {
                        MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) + StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text);
                    }
                    if (addComs != "")
                    {
                        if (subComs != "")
                        {
                            if (0.0M - disCountMoney == 0.0M)
                            {
                                AddDisCountPrice = 0.0M;
                                SubDisCountPrice = 0.0M;
                            }
                            // Unlike the group path, the barcode comes from txtBarCode_AddSub and
                            // the worker's real name is recorded; the argument 1 is passed in
                            // every individual insert.
                            new AddandremoveitemBF().Insert(subComNames, addComNames, txtBarCode_AddSub.Text.Trim(),
                                jb_worker.Real_name, addComIndexs, CompareToMealPrice,
                                MealDiscountPrice, disCount, CID, regid, jb_worker.Worker_id, AddDisCountPrice,
                                SubDisCountPrice, addComs, countAdd,
                                subComs, countSub, mealName, 1, out exemsg, jb_worker.Worker_id, mealDiscount, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, add_Subject);
                        }
                        else
                        {
                            new AddandremoveitemBF().Insert(subComNames, addComNames, txtBarCode_AddSub.Text.Trim(),
                                jb_worker.Real_name, addComIndexs, CompareToMealPrice,
                                MealDiscountPrice, disCount, CID, regid, jb_worker.Worker_id, disCountMoney,
                                0.0M, addComs, countAdd,
                                subComs, countSub, mealName, 1, out exemsg, jb_worker.Worker_id, mealDiscount, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, add_Subject);
                        }
                    }
                    else if (subComs != "")
                    {
                        if (addComs != "")
                        {
                            new AddandremoveitemBF().Insert(subComNames, addComNames, txtBarCode_AddSub.Text.Trim(),
                                 jb_worker.Real_name, addComIndexs, CompareToMealPrice,
                                 MealDiscountPrice, disCount, CID, regid, jb_worker.Worker_id, AddDisCountPrice,
                                 SubDisCountPrice, addComs, countAdd,
                                 subComs, countSub, mealName, 1, out exemsg, jb_worker.Worker_id, mealDiscount, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, add_Subject);
                        }
                        else
                        {
                            new AddandremoveitemBF().Insert(subComNames, addComNames, txtBarCode_AddSub.Text.Trim(),
                                 jb_worker.Real_name, addComIndexs, CompareToMealPrice,
                                 MealDiscountPrice, disCount, CID, regid, jb_worker.Worker_id, 0.0M,
                                 disCountMoney, addComs, countAdd,
                                 subComs, countSub, mealName, 1, out exemsg, jb_worker.Worker_id, mealDiscount, AddInitPrice, SubInitPrice, rdoAddSelectPrice.SelectedIndex, add_Subject);
                        }
                    }
                    // A second interface call sends only the added IDs, after the local records
                    // are written; removals were sent earlier.
                    interface_check_up_info.Tj_regist.AddComIds = addComs;       //增加项目
                    interface_check_up_info.Tj_regist.DelComIds = "";           //删除项目
                    interface_check_up_info.Tj_regist.Cid = CID;
                    msg = interface_check_up_info.OutputPersonUpdateReginfo();
                    if (!msg.Trim().Equals(""))
                    {
                        XtraMessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Releases the interface object that OtherSaveCustInfo and the calls above
                    // filled.
                    interface_check_up_info.FreeInfo(); //终于可以释放对象了
                }

            }
            #endregion

            #region 预约中加减项
            // Booking mode writes only the booking add/remove record and rejects an empty change.
            if (bOr == BookOrReg.booking)
            {
                if (addComs.Trim() == "" && subComs.Trim() == "")
                {
                    XtraMessageBox.Show("没有进行加减项操作，请先选择加项或减项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (layoutControlItem82.Text == "应退金额")
                {
                    MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) - StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text);
                }
                else
                {
                    MealDiscountPrice = StaticTool.ToDecimal(txtRegPrice.Text) + StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text);
                }
                // Here the names and barcode are filled, unlike the booking-to-registration call
                // that passes them empty.
                new Booking_addandremoveitemBF().Insert(true, subComNames, addComNames, txtBarCode.Text.Trim(), jb_worker.Real_name,
                                                                addComIndexs, CompareToMealPrice,
                                                                MealDiscountPrice, disCount, regid, jb_worker.Worker_id, addComs, countAdd, subComs, countSub,
                                                                mealName, ref exemsg, jb_worker.Worker_id);
            }
            #endregion

            // Only exemsg decides success; interface messages shown earlier do not affect it.
            if (exemsg == "")
            {
                //隐私项目保存消息记录
                if (priGroupItemNames.Trim() != string.Empty)
                {
                    Jb_logBE jb_LogBE = new Jb_logBE();
                    // A log entry records that the user confirmed private combos, with the
                    // barcode, combo names and package name.
                    jb_LogBE.Log_type_id = Convert.ToInt32(LogTypeS.预约LisTodo);
                    jb_LogBE.Operate_type_id = 1;
                    jb_LogBE.Wks_id = 3;
                    jb_LogBE.Worker_id = jb_worker.Worker_id;
                    jb_LogBE.Worker_ip = Tools.getIPAddress();
                    jb_LogBE.Worker_name = jb_worker.Worker_name;
                    jb_LogBE.Content_before_operate = "原加减项目界面,隐私项用户确认保存,体检号：" + txtBarCode.Text + "，隐私组合项目：" + priGroupItemNames + ",套餐名称：" + txtmeal_Name.Text;
                    jb_LogBE.Content_after_operate = "";
                    // The log insert writes into exemsg by ref, but success has already been
                    // decided above.
                    new LogBF().Insert(jb_LogBE, ref exemsg);
                }

                // Booking-to-registration reports a registration and skips rebuilding the exam
                // hall items.
                if (bOr == BookOrReg.bookToreg)
                {
                    XtraMessageBox.Show("登记成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("加减项保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    //加减项完善重新生成体检大厅项目
                    try
                    {
                        paiduiBF = new PaiDuiBF();
                        if (paiduiBF.isPaiDui(regid))
                        {
                            paiduiBF.ReCreateExamCom(regid, jb_worker.Worker_id);
                        }
                    }
                    catch (Exception eee)
                    {
                        MessageBox.Show(eee.Message);
                    }
                }

                //统一修改按钮的状态
                btnChangeDisCount_AddStract.Visible = false;
                // After success the calculate and save controls are hidden, so this form cannot
                // save the same change twice.
                btnOk_AddStract.Visible = false;
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemJEJS, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemQRCZ, false);
            }
            else
            {
                XtraMessageBox.Show(exemsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Resets the discount to 1 after both success and error, but not after the earlier
            // returns.
            spinDiscount_AddStract.Text = "1";
        }
    }
}
