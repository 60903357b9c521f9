/*
 * Handles the save buttons of the occupational-client access form: one handler books or registers
 * a client for a set of combined check items, and two handlers work out and then store add-on and
 * removal changes for a client already booked or registered. The meal save reads the selected
 * items from grvMeal_Select into comma-terminated id, price and name lists. It picks booking or
 * registration by the save button's caption, calls the matching business-layer insert, and enables
 * or disables the print and follow-up controls by whether the returned error text is empty. A
 * successful booking switches the caption so the next click registers the same client, and
 * registration first removes the booked items still held in M_bookDT. The amount handler fills the
 * AddDisCountPrice, SubDisCountPrice, CompareToMealPrice and MealDiscountPrice fields and only
 * then enables the confirm button, whose handler saves those fields with the add and removal lists
 * read from grvAddList and grvSubtractList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CheckUpInterFace;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using BarCodeReder;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using FastReport;

namespace CheckUpManager5
{
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Books or registers the selected client for the items in grvMeal_Select. The caption of
        /// btnMealRegister_Save acts as the state: "保存预约信息" runs the booking path and any other
        /// caption runs the registration path. Every business call reports failure by writing text
        /// into str through ref, so an empty str after the call is the success test for both paths.
        /// </summary>
        private void btnMealRegister_Save_Click(object sender, EventArgs e)
        {
            // Customer details are saved first; if that fails nothing is booked or registered and
            // no control changes.
            if (!OtherSaveCustInfo()) return;


            CheckUpBE.Tj_registBE reg = new Tj_registBE();
            //体检预约结算登记表实例
            CheckUpBF.RegBF rg = new RegBF();
            CheckUpBE.Tj_person_mealBE PerCom = new Tj_person_mealBE();

            string str = "";


            // ComNum counts the grid rows, so it always matches the number of entries in each of
            // the three lists below.
            int ComNum = 0;
            string ComItemID = "";
            string set_price = "";
            string setName = "";
            // Each list is comma-terminated, not comma-separated: rows with COM_ID 5 and 8 give
            // "5,8," and ComNum 2. An empty grid leaves all three lists as "", which sends booking
            // to the no-add-on insert and stops registration further down.
            for (int i = 0; i < this.grvMeal_Select.DataRowCount; i++)
            {

                ComItemID += CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_ID").Trim();
                ComItemID += ",";
                ComNum++;

                // Column 3 is read by index, not by field name, so the price list depends on the
                // column order of grvMeal_Select.
                set_price += CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, 3).Trim();
                set_price += ",";
                setName += CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_NAME").Trim();
                setName += ",";
            }


            string mealname = txtMealName.Text.Trim();
            string beiZhuTrade = "";


            // The Tag of btnEditBusPersons carries a remark value and its Text a name; with no Tag
            // the remark stays "".
            if (btnEditBusPersons.Tag != null)
            {
                beiZhuTrade = btnEditBusPersons.Tag.ToString();

            }

            string tradeName = btnEditBusPersons.Text.Trim();




            int Trade_Type = StaticTool.ToInt(lookUp_TraceType.EditValue);


            // Money values are rounded to one decimal place with decimal.Round, which rounds
            // halves to even: 123.45 becomes 123.4 and 123.55 becomes 123.6.
            decimal moneyItem = decimal.Round(StaticTool.ToDecimal(txtYJMoney_item.Text.Trim()), 1);
            decimal hasPayMoneyItem = decimal.Round(StaticTool.ToDecimal(txtSj_Money_Item.Text.Trim()), 1);
            decimal mealDiscount = decimal.Round(StaticTool.ToDecimal(spinMealdiscount.Text.Trim()), 1);

            // The item discount is taken as entered, without rounding.
            decimal itemDisCount = StaticTool.ToDecimal(spinDisCount_Item.EditValue);

            // The 接害工龄 field is checked before the branch split, so an empty value blocks booking
            // as well as registration, even though jclb and jhgl are only passed on by the
            // registration calls.
            if (txtJhgl.Text.Trim().Equals(""))
            {
                MessageBox.Show("接害工龄必须填写！");
                return;
            }

            //增加接触类别的时候，加入接触类别和接害工龄
            int jclb = StaticTool.ToInt(lookUp_jclb.EditValue);
            int jhgl = StaticTool.ToInt(txtJhgl.Text);


            //结算登记只对未登记的人员进行
            if (btnMealRegister_Save.Text == "保存预约信息")
            {
                #region 客户首次登记，及预约信息补交费

                reg.Check_state_id = 22;

                int cid = StaticTool.ToInt(SelectRow["cId"]);


                // No barcode yet means this is the client's first booking: a new barcode is drawn
                // and a booking record is inserted. An existing barcode means a booking is already
                // stored and this save replaces its items.
                if (txtBarCode.Text.Trim() == "")
                {
                    //生成条码
                    txtBarCode.Text = new CheckUpBF.GivenCodeBF().GetBarCode();

                    // With no items selected the booking is stored without add-ons and the print
                    // and add/remove controls stay disabled, since there is nothing to print. The
                    // new registration id is kept in SelectRow["RegId"] for later handlers.
                    if (ComItemID == "")//预约了套餐没有加项
                    {
                        SelectRow["RegId"] = new CheckUpBF.Ins_booking_nothasmealBF().Insert(jb_worker.Real_name, cid, txtBarCode.Text,
                       Trade_Type, "", "", itemDisCount, beiZhuTrade, tradeName, ref str, jb_worker.Worker_id);

                        btnAddAndSubtract.Enabled = false;
                        btnSortTime.Enabled = false;
                        btnPrintDireBill_Select.Enabled = false;
                        btnPrintBarCode_Select.Enabled = false;
                        btnPrintBill_Select.Enabled = false;
                        com_Print_direction.Enabled = false;
                        com_Print_BarCode.Enabled = false;
                        com_Print_Bill.Enabled = false;
                        chePrvDirBill_Select.Enabled = false;
                        chePrvbarCode_Select.Enabled = false;
                        chePrvBill_Select.Enabled = false;
                        txtBarCodeNums.Enabled = false;


                    }
                    else//预约了套餐有加项
                    {

                        // With items selected the booking is stored with the three lists, their
                        // count, the money values and the meal name, and the print and add/remove
                        // controls are enabled.
                        SelectRow["RegId"] = new CheckUpBF.Ins_booking_addmealBF().Insert(setName.ToString(), jb_worker.Real_name, set_price.ToString(),
                        moneyItem, hasPayMoneyItem, mealDiscount, cid, txtBarCode.Text, Trade_Type, jb_worker.Worker_id, "", "",
                        itemDisCount, ComItemID, ComNum, mealname, beiZhuTrade, tradeName, ref str, jb_worker.Worker_id);

                        btnAddAndSubtract.Enabled = true;
                        btnSortTime.Enabled = true;
                        btnPrintBill_Select.Enabled = true;
                        com_Print_direction.Enabled = true;
                        com_Print_BarCode.Enabled = true;
                        com_Print_Bill.Enabled = true;
                        chePrvDirBill_Select.Enabled = true;
                        chePrvbarCode_Select.Enabled = true;
                        chePrvBill_Select.Enabled = true;
                        txtBarCodeNums.Enabled = true;



                    }
                    // Only the first-booking path enables card writing; a rebooking leaves
                    // btnWriteCard as it was.
                    btnWriteCard.Enabled = true;

                }
                else
                {
                    //根据获得的条码获得regId
                    int regId = rg.getRegIDByBarCode(txtBarCode.Text.Trim());

                    #region 预约客户的后续加退项
                    //开始添加本次加退项组织套餐ID，名称及其他信息
                    StringBuilder bcomID = new StringBuilder();
                    StringBuilder bname = new StringBuilder();
                    int bnum = 0;
                    StringBuilder bset_price = new StringBuilder();
                    // The lists here repeat those built at the top of the method; they are the
                    // items the booking will now hold.
                    for (int i = 0; i < this.grvMeal_Select.DataRowCount; i++)
                    {

                        bcomID.Append(CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_ID").Trim());
                        bcomID.Append(",");
                        bset_price.Append(CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, 3).Trim());
                        bset_price.Append(",");
                        bnum++;
                        bname.Append(CommonAccess.GridClass.DeGetRowCellValue(grvMeal_Select, i, "COM_NAME").Trim());
                        bname.Append(",");
                    }
                    //开始删除项目名称ID等其他零碎信息
                    StringBuilder rcomID = new StringBuilder();
                    StringBuilder rname = new StringBuilder();
                    int rnum = 0;
                    // Every row of M_bookDT, the items booked before, goes into the removal list,
                    // so the stored booking ends up with exactly the grid's items. M_bookDT must
                    // not be null here because its Rows are read without a check.
                    for (int i = 0; i < M_bookDT.Rows.Count; i++)
                    {

                        rcomID.Append(M_bookDT.Rows[i]["COM_ID"].ToString().Trim());
                        rcomID.Append(",");
                        rnum++;
                        rname.Append(M_bookDT.Rows[i]["COM_NAME"].ToString().Trim());
                        rname.Append(",");
                    }

                    // The leading true marks this call as a booking change; the registration path
                    // calls the same insert with false.
                    new CheckUpBF.Booking_addandremoveitemBF().Insert(true, rname.ToString(), bname.ToString(), txtBarCode.Text.Trim(), jb_worker.Real_name,
                     bset_price.ToString(), moneyItem, hasPayMoneyItem, mealDiscount, regId, jb_worker.Worker_id, bcomID.ToString(),
                     bnum, rcomID.ToString(), rnum, mealname, ref str, jb_worker.Worker_id);
                    #endregion
                    btnAddAndSubtract.Enabled = true;
                    btnSortTime.Enabled = true;
                    btnPrintBill_Select.Enabled = true;
                    com_Print_direction.Enabled = true;
                    com_Print_BarCode.Enabled = true;
                    com_Print_Bill.Enabled = true;
                    chePrvDirBill_Select.Enabled = true;
                    chePrvbarCode_Select.Enabled = true;
                    chePrvBill_Select.Enabled = true;
                    txtBarCodeNums.Enabled = true;

                }

                // On success M_bookDT is emptied so that the later registration click does not
                // treat these items as booked items to remove, and the caption changes so that
                // click takes the registration path.
                if (str == "")
                {


                    if (M_bookDT != null)
                    {
                        M_bookDT.Rows.Clear();

                    }

                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem132, false);
                    XtraMessageBox.Show("预约操作完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                    btnMealRegister_Save.Text = "保存登记信息";

                }
                else
                {
                    // On failure the caption stays unchanged, so the next click retries the
                    // booking.
                    this.groupPrintAcs.Enabled = true;
                    btnAddAndSubtract.Enabled = false;
                    btnSortTime.Enabled = false;
                    btnPrintDireBill_Select.Enabled = false;
                    btnPrintBarCode_Select.Enabled = false;
                    btnPrintBill_Select.Enabled = false;
                    com_Print_direction.Enabled = false;
                    com_Print_BarCode.Enabled = false;
                    com_Print_Bill.Enabled = false;
                    chePrvDirBill_Select.Enabled = false;
                    chePrvbarCode_Select.Enabled = false;
                    chePrvBill_Select.Enabled = false;
                    txtBarCodeNums.Enabled = false;
                    XtraMessageBox.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

                // The grid is saved into M_book on success and on failure alike.
                SaveGridWithM_Book();

                // This setting is applied after the success and failure branches, so it decides
                // the final state of the direction-bill and barcode print buttons and of
                // simpleButton2: true disables them and false enables them.
                bool Payed = sys_ParaBF.Get_DengJ_IsPaySomeCanRegInfo();

                if (Payed == false)
                {
                    this.btnPrintDireBill_Select.Enabled = true;
                    this.btnPrintBarCode_Select.Enabled = true;
                    this.simpleButton2.Enabled = true;
                }
                else
                {
                    this.btnPrintDireBill_Select.Enabled = false;
                    this.btnPrintBarCode_Select.Enabled = false;
                    this.simpleButton2.Enabled = false;
                }

                #endregion

            }
            else//进行客户登记
            {


                #region 客户登记并交费
                // flag selects the group registration insert; it stays false for individual
                // registration and for a group client registered as a walk-in.
                bool flag = false;
                if (isRegGroup)
                {

                    CheckUpBF.Tj_Query_QT tjquery = new Tj_Query_QT();
                    // A group name of "个人" is given a fixed Tag before the comparison below, so
                    // that text always takes the individual branch.
                    if (this.lueGroupName.Text.Trim() == "个人")
                    {
                        this.lueGroupName.Tag = 7303;
                    }

                    if (StaticTool.ToInt(lueGroupName.Tag) != tjquery.Get_TT_GeRenID())
                    {
                        flag = true;//设置团体个人标识

                        // A group client with no batch selected gets three choices. No keeps the
                        // group but registers as a walk-in by writing the group id onto the client
                        // row. Yes and Cancel both leave, so a batch can be chosen.
                        if (lueGrouPici.EditValue == null)
                        {
                            #region 下拉框里没有选择批次
                            DialogResult dr = MessageBox.Show("您没选择批次，点‘是’并选择批次进行团体登记！点‘否’进行团体散客登记！", "友情提醒！", MessageBoxButtons.YesNoCancel);
                            if (dr == DialogResult.No)
                            {
                                int cid = StaticTool.ToInt(SelectRow["cId"]);
                                int groupid = StaticTool.ToInt(this.lueGroupName.Tag);
                                // The SQL text is built from two values already turned into
                                // integers by StaticTool.ToInt.
                                string sql = "update kh_client_info set group_id= " + groupid + " where cid=" + cid + "";

                                int successnum = new QueryBF().execSql(sql);
                                // If no row was updated the registration stops, and flag stays
                                // true only until this return.
                                if (successnum <= 0)
                                {
                                    MessageBox.Show("没有设置成功客户团体编号！请检查选择的团体！");
                                    return;
                                }

                                flag = false;

                            }
                            else if (dr == DialogResult.Yes)
                            {
                                return;
                            }
                            else
                            {
                                return;
                            }
                            #endregion

                        }
                    }
                    else
                    {

                        // Choosing the individual group asks for confirmation; No stops the
                        // handler and Yes continues as individual registration.
                        DialogResult dr = MessageBox.Show("您选择了“个人”这个特殊团体，是要进行散客登记吗？", "友情提醒！", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.No)
                        {
                            flag = true;
                            return;
                        }
                        else
                        {
                            flag = false;
                        }
                    }

                }
                // This check comes after the group prompts, so when it stops here the group_id
                // update at the No choice has already been written.
                if (ComItemID.Trim() == "")
                {
                    XtraMessageBox.Show("请选择收费项目在执行操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //判断是否为预约加项首次登记
                if (M_bookDT != null && M_bookDT.Rows.Count != 0)
                {
                    //删除预约
                    StringBuilder bcomID = new StringBuilder();

                    int bnum = 0;


                    for (int i = 0; i < M_bookDT.Rows.Count; i++)
                    {


                        bcomID.Append(M_bookDT.Rows[i]["COM_ID"].ToString().Trim());
                        bcomID.Append(",");
                        bnum++;

                    }

                    int regId = rg.getRegIDByBarCode(txtBarCode.Text.Trim());
                    new CheckUpBF.Booking_addandremoveitemBF().Insert(false, "", "", "", "", mealDiscount.ToString(), moneyItem, hasPayMoneyItem, mealDiscount, regId, jb_worker.Worker_id, "", 0, bcomID.ToString(),
       bnum, mealname, ref str, jb_worker.Worker_id);

                }
                // reg carries the client, barcode, trade type, creator and discount into the
                // individual registration call below.
                reg.Check_state_id = 23;
                reg.Cid = StaticTool.ToInt(SelectRow["cId"]);



                //生成条码

                if (txtBarCode.Text.Trim() == "")
                {
                    txtBarCode.Text = new CheckUpBF.GivenCodeBF().GetBarCode();

                }

                reg.Barcode = txtBarCode.Text.Trim();

                reg.Trade_type_id = StaticTool.ToInt(lookUp_TraceType.EditValue);
                reg.Create_by = jb_worker.Worker_id;
                reg.Discount = StaticTool.ToDecimal(spinDisCount_Item.Text);
                reg.Memo = "";

                reg.Card_code = "";


                // This double copy of the paid amount is not rounded and is passed to the
                // individual registration along with the rounded decimal values.
                double moneyItems = StaticTool.ToDouble(txtSj_Money_Item.Text);

                if (flag)
                {
                    // The group path first records the group's payment for the selected batch; the
                    // id it returns in flag2 links the registration inserted next to that payment.
                    int cal_collectionID = StaticTool.ToInt(this.lueGrouPici.EditValue);
                    int set_payed = 1;
                    int groupId = StaticTool.ToInt(this.lueGroupName.Tag);
                    int flag2 = 0;
                    string Error = null;

                    CheckUpBF.Ins_tt_group_sf_payBF tj_group_sf = new Ins_tt_group_sf_payBF();
                    tj_group_sf.Insert(out flag2, groupId, jb_worker.Worker_id, 1, hasPayMoneyItem, cal_collectionID, out Error, jb_worker.Worker_id);
                    // A payment error is thrown as an exception, so the handler ends before any
                    // registration is inserted and none of the controls change.
                    if (Error != null && Error != "")
                    {
                        throw new Exception(Error);
                    }

                    CheckUpBF.Ins_tt_group_tj_registBF tj_group_regist = new Ins_tt_group_tj_registBF();
                    int cid = reg.Cid;
                    string barcode = reg.Barcode;


                    Console.WriteLine(barcode);

                    // A null Tag is replaced with "" so that its ToString call in the insert below
                    // has a value to read.
                    if (this.btnEditBusPersons.Tag == null)
                    {
                        this.btnEditBusPersons.Tag = "";
                    }

                    SelectRow["RegId"] = CommonAccess.StaticTool.ToInt(tj_group_regist.InsertZhiyeClient(flag2, setName.ToString(), set_price.ToString(), jb_worker.Real_name, moneyItem, hasPayMoneyItem, mealDiscount, cal_collectionID,
                                                     cid, barcode, set_payed, jb_worker.Worker_id, reg.Memo, "", reg.Discount,
                                                     ComItemID, ComNum, mealname, hasPayMoneyItem, this.btnEditBusPersons.Tag.ToString(), this.btnEditBusPersons.Text.ToString(), ref str, jb_worker.Worker_id,
                                                     jclb, jhgl));

                }
                else
                {
                    // Individual registration returns the new registration id, which is stored in
                    // SelectRow["RegId"] as on the other paths.
                    SelectRow["RegId"] = rg.PersonZhiyeReg(setName.ToString(), jb_worker.Real_name, set_price.ToString(), reg, ref str, jb_worker.Worker_id,
                        ComItemID, ComNum, mealname, moneyItems, beiZhuTrade, tradeName,
                     moneyItem, hasPayMoneyItem, mealDiscount, jclb, jhgl);
                }

                // On success every print and follow-up control is enabled and the 接害工龄 box is
                // cleared for the next client.
                if (str == "")
                {

                    btnAddAndSubtract.Enabled = true;
                    btnSortTime.Enabled = true;
                    btnPrintDireBill_Select.Enabled = true;
                    btnPrintBarCode_Select.Enabled = true;
                    btnPrintBill_Select.Enabled = true;
                    com_Print_direction.Enabled = true;
                    com_Print_BarCode.Enabled = true;
                    com_Print_Bill.Enabled = true;
                    chePrvDirBill_Select.Enabled = true;
                    chePrvbarCode_Select.Enabled = true;
                    chePrvBill_Select.Enabled = true;
                    txtBarCodeNums.Enabled = true;
                    btnWriteCard.Enabled = true;

                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem132, true);
                    XtraMessageBox.Show("登记操作完毕！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtJhgl.Text = "";
                    this.layout_Access.Focus();
                    this.btnMealRegister_Save.Focus();



                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, false);

                    btnSetRegServer.Enabled = true;

                    // With no grade chosen the handler returns here, so the barcode update and
                    // btnNewAddBorR at the end of the method are skipped on this path.
                    if (this.lookUp_Grade.EditValue == null)
                    { return; }
                    int gradeId = StaticTool.ToInt(this.lookUp_Grade.EditValue);

                    // Each service body linked to the chosen grade is inserted for the new
                    // registration id; the message from each insert goes into str1 and the loop
                    // goes on.
                    DataTable dt = new Fw_gradetoserverBF().GetDataByClentClass_Id(gradeId);

                    Fw_reg_srvbodyBE bodyRegM = new Fw_reg_srvbodyBE();
                    Fw_reg_srvbodyBF body = new Fw_reg_srvbodyBF();
                    string str1 = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        bodyRegM.Reg_id = StaticTool.ToInt(SelectRow["RegId"]);
                        bodyRegM.Body_id = StaticTool.ToInt(dr["BODY_ID"]);

                        body.Insert(bodyRegM, ref str1, jb_worker.Worker_id);

                    }
                }
                else
                {
                    // On failure layoutControlItem100 is shown again and the print and follow-up
                    // controls are disabled before the error text is shown.
                    this.groupPrintAcs.Enabled = true;

                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
                    btnAddAndSubtract.Enabled = false;
                    btnSortTime.Enabled = false;
                    btnPrintDireBill_Select.Enabled = false;
                    btnPrintBarCode_Select.Enabled = false;
                    btnPrintBill_Select.Enabled = false;
                    com_Print_direction.Enabled = false;
                    com_Print_BarCode.Enabled = false;
                    com_Print_Bill.Enabled = false;
                    chePrvDirBill_Select.Enabled = false;
                    chePrvbarCode_Select.Enabled = false;
                    chePrvBill_Select.Enabled = false;
                    txtBarCodeNums.Enabled = false;
                    XtraMessageBox.Show(str, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
                #endregion

            // Reached after both the booking and the registration paths, whether or not the save
            // succeeded. The old entry is removed before the current barcode is added, so the
            // entry holds the barcode shown in the box.
            ClientAccess.SelectRow.Remove("barCode");
            ClientAccess.SelectRow.Add("barCode", txtBarCode.Text);

            this.btnNewAddBorR.Enabled = true;
        }

        /// <summary>
        /// Hands each character typed into the barcode box to StringTool.CheckCharIsSpecial.
        /// </summary>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonAccess.StringTool.CheckCharIsSpecial(e.KeyChar.ToString());
        }
        /// <summary>
        /// 计算预约加项或者减退项的总金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeDisCount_AddStract_Click(object sender, EventArgs e)
        {
            #region 计算加退项金额

            //声明变量，存储数据表中的总额
            decimal totalAdd = 0.0m;
            // totalAdd and totalSubtract become the net change at item discount and at the extra
            // discount from spinDiscount_AddStract.
            decimal totalSubtract = 0.0m;

            bool isDisChange = true;
            // These four fields are reset on every run because btnOk_AddStract_Click reads them;
            // amounts from an earlier calculation never carry into a new one.
            AddDisCountPrice = 0.0m;
            SubDisCountPrice = 0.0m;
            CompareToMealPrice = 0.0m;
            MealDiscountPrice = 0.0m;

            // 计算每个单项项目折扣后的金额
            decimal TotalPriceAdd = 0.0m;
            decimal TotalPriceSubtract = 0.0m;


            //计算加项金额
            for (int i = 0; i < this.grvAddList.DataRowCount; i++)
            {
                //这一行是显示折扣货的价格
                TotalPriceAdd += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "PAY_PRICE")) * StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "DISCOUNT")), 1);

                //这一行计算满足更高折扣的价格
                AddDisCountPrice += decimal.Round(StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "PAY_PRICE")) * StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "DISCOUNT")) * StaticTool.ToDecimal(spinDiscount_AddStract.Text), 1);

            }

            //计算减退项金额
            for (int i = 0; i < this.grvSubtractList.DataRowCount; i++)
            {
                TotalPriceSubtract += decimal.Round(StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvSubtractList, i, "PAY_PRICE")) * StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvSubtractList, i, "DISCOUNT")), 1);

                SubDisCountPrice += decimal.Round(StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvSubtractList, i, "PAY_PRICE")) * StaticTool.ToDecimal(CommonAccess.GridClass.DeGetRowCellValue(grvSubtractList, i, "DISCOUNT")) * StaticTool.ToDecimal(spinDiscount_AddStract.Text), 1);
            }

            // A negative total means the removed items are worth more than the added ones, so
            // money is due back.
            totalAdd = TotalPriceAdd - TotalPriceSubtract;
            totalSubtract = AddDisCountPrice - SubDisCountPrice;

            //获得加退项的总价格+体检套餐的总价格 这个计算的是套餐的折扣

            MealToPay = decimal.Round(StaticTool.ToDecimal(new RegBF().getBookMealPrice(StaticTool.ToInt(SelectRow["RegId"]))), 1);


            //判断是不是预约状态
            if (bOr == BookOrReg.booking || bOr == BookOrReg.bookToreg)
            {

                // In a booking state the boxes show the new meal totals rather than the change.
                // For example, with MealToPay 500, added items 85.0 and removed items 120.0,
                // totalAdd is -35, shown as 35, and the due amount is 465.0, with refund captions.
                if (totalAdd < 0)
                {
                    totalAdd = Math.Abs(decimal.Round(totalAdd, 1));
                    totalSubtract = Math.Abs(decimal.Round(totalSubtract, 1));
                    CompareToMealPrice = decimal.Round(Convert.ToDecimal(StaticTool.ToDecimal(MealToPay) - totalAdd), 1);
                    txtMoney_AddStract.Text = CompareToMealPrice.ToString();
                    // The discounted box starts from MealMoeny and takes off the net change at the
                    // extra discount.
                    txtMoney_AddStract_Sj.Text = Convert.ToString(decimal.Round(MealMoeny - totalSubtract, 1));
                    layoutControlItem82.Text = "应退金额";
                    layoutControlItem93.Text = "应退折扣金额";

                }
                else
                {

                    CompareToMealPrice = decimal.Round(Convert.ToDecimal(StaticTool.ToDecimal(MealToPay) + totalAdd), 1);
                    txtMoney_AddStract.Text = CompareToMealPrice.ToString();
                    //体检套餐改变是总金额加加减项改变总金额
                    txtMoney_AddStract_Sj.Text = Convert.ToString(MealMoeny + totalSubtract);
                    layoutControlItem82.Text = "应交金额";
                    layoutControlItem93.Text = "折扣金额";
                }

            }
            else
            {
                // For a registered client the boxes show only the net change, as a positive value
                // with refund captions when it is negative.
                if (totalAdd < 0)
                {
                    totalAdd = decimal.Round(Math.Abs(totalAdd), 1);
                    totalSubtract = decimal.Round(Math.Abs(totalSubtract), 1);
                    layoutControlItem82.Text = "应退金额";
                    layoutControlItem93.Text = "应退折扣金额";

                }
                else
                {

                    layoutControlItem82.Text = "应交金额";
                    layoutControlItem93.Text = "折扣金额";


                }
                txtMoney_AddStract.Text = totalAdd.ToString();
                txtMoney_AddStract_Sj.Text = totalSubtract.ToString();
            }

            #endregion
            #region  按新折扣重算折扣后金额
            // CompareToMealPrice is recomputed for every state as the meal price plus the signed
            // net change; in the booking states this equals the value shown in txtMoney_AddStract.
            CompareToMealPrice = decimal.Round(MealToPay + TotalPriceAdd - TotalPriceSubtract, 1);

            //根据加退项计算折扣后的总金额
            if (bOr == BookOrReg.booking || bOr == BookOrReg.bookToreg)
            {
                //预约的时候，登记的时候需要把折扣和预约的体检套餐计算在一起
                MealDiscountPrice = decimal.Round(StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text), 1);
            }
            else
            {
                // For a registered client the discounted total is MealMoeny plus the
                // extra-discounted additions minus the extra-discounted removals.
                MealDiscountPrice = decimal.Round(MealMoeny + AddDisCountPrice - SubDisCountPrice, 1);
            }

            #endregion

            // The confirm button becomes usable only after this calculation, so the fields it
            // saves have been filled.
            btnOk_AddStract.Enabled = true;


        }
        //加减项保存: a registered worker's change, as the tab lists it and 计算金额 counted it
        private void btnOk_AddStract_Click(object sender, EventArgs e)
        {
            int CID = StaticTool.ToInt(SelectRow["cId"]);
            int regid = StaticTool.ToInt(SelectRow["RegId"]);
            // Changes are refused once the registration has reached either of the two main-check
            // states tested below.
            string regType = new Tj_ClientCheckBF().GetZJState(regid);
            if (regType.Trim().Equals("主检完") || regType.Trim().Equals("初审"))
            {
                MessageBox.Show("该体检用户已过做主检，不能加减项！", "系统提示！");
                return;
            }
            //加项组合ID, Name 与折扣; 减项组合ID 与 Name
            string addComs = "", addComNames = "", addComDiscounts = "", subComs = "", subComNames = "";
            // The id, name and discount lists are comma-terminated and built from the grids at
            // this click, while the amounts come from the last calculation.
            for (int i = 0; i < grvAddList.DataRowCount; i++)
            {
                addComs += GridClass.DeGetRowCellValue(grvAddList, i, "COM_ID").Trim() + ",";
                addComNames += GridClass.DeGetRowCellValue(grvAddList, i, "COM_NAME").Trim() + ",";
                addComDiscounts += GridClass.DeGetRowCellValue(grvAddList, i, "DISCOUNT").Trim() + ",";
            }
            for (int i = 0; i < grvSubtractList.DataRowCount; i++)
            {
                subComs += GridClass.DeGetRowCellValue(grvSubtractList, i, "COM_ID").Trim() + ",";
                subComNames += GridClass.DeGetRowCellValue(grvSubtractList, i, "COM_NAME").Trim() + ",";
            }
            // With both grids empty there is nothing to save and no business call is made.
            if (addComs == "" && subComs == "")
            {
                XtraMessageBox.Show("没有进行加减项操作，请先选择加项或减项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string MealMinDiscount = new Query_sys_para_lstBF().Get_MealMinDiscount().Trim();
            // The minimum discount is enforced only when both the entered discount and the system
            // setting are present. For example, a minimum of 0.8 and an entered 0.75 stop the
            // save.
            if (this.spinDiscount_AddStract.Text.Trim() != string.Empty && MealMinDiscount != string.Empty && StaticTool.ToDecimal(this.spinDiscount_AddStract.Text.Trim()) < StaticTool.ToDecimal(MealMinDiscount))
            {
                MessageBox.Show(string.Format("折扣 不能低于 系统设置的最低折扣{0}，请确认！", StaticTool.ToDecimal(MealMinDiscount)));
                return;
            }
            string exemsg = "";
            // disCount is taken from spinAddSubMealdiscout, not from the spinDiscount_AddStract
            // value checked just above; that value is passed separately at the end of each insert.
            decimal disCount = StaticTool.ToDecimal(spinAddSubMealdiscout.Text.Trim());
            int addCount = grvAddList.DataRowCount, subCount = grvSubtractList.DataRowCount;
            //团体中的个人加减项: the group's 加项 (3) and 退项 (4) charges for his batch
            if (isRegGroup && this.lueGrouPici.EditValue != null && StaticTool.ToInt(this.lueGroupName.Tag) != new Tj_Query_QT().Get_TT_GeRenID())
            {
                int addId = 0, subId = 0;
                // A charge is recorded only for a side that has items, so addId or subId stays 0
                // when that side is empty. The removal charge is skipped if the addition charge
                // reported an error.
                if (addComs != "")
                {
                    new Ins_tt_group_sf_payBF().Insert(out addId, StaticTool.ToInt(this.lueGroupName.Tag), jb_worker.Worker_id, 3, AddDisCountPrice, StaticTool.ToInt(this.lueGrouPici.EditValue), out exemsg, jb_worker.Worker_id);
                }
                if (subComs != "" && exemsg == "")
                {
                    new Ins_tt_group_sf_payBF().Insert(out subId, StaticTool.ToInt(this.lueGroupName.Tag), jb_worker.Worker_id, 4, SubDisCountPrice, StaticTool.ToInt(this.lueGrouPici.EditValue), out exemsg, jb_worker.Worker_id);
                }
                if (exemsg == "")
                {
                    // The change record is written only when both charges succeeded, and it links
                    // them through subId and addId.
                    new Ins_tt_addandremoveitemBF().Insert(subId, addId, subComNames, addComNames, txtBarCode_AddSub.Text.Trim(), jb_worker.Worker_name, CompareToMealPrice, MealDiscountPrice,
                        disCount, regid, jb_worker.Worker_id, AddDisCountPrice, SubDisCountPrice, addComs, addCount, subComs, subCount, txtmeal_Name.Text.Trim(), out exemsg, jb_worker.Worker_id,
                        StaticTool.ToDecimal(spinDiscount_AddStract.Text));
                }
            }
            else //个人加减项
            {
                // The individual record also stores each added item's discount list, which the
                // group record does not receive.
                new AddandremoveitemBF().Insert(subComNames, addComNames, txtBarCode_AddSub.Text.Trim(), jb_worker.Real_name, addComDiscounts, CompareToMealPrice, MealDiscountPrice,
                    disCount, CID, regid, jb_worker.Worker_id, AddDisCountPrice, SubDisCountPrice, addComs, addCount, subComs, subCount, txtmeal_Name.Text.Trim(), 1, out exemsg,
                    jb_worker.Worker_id, StaticTool.ToDecimal(spinDiscount_AddStract.Text));
            }
            if (exemsg == "")
            {
                XtraMessageBox.Show("加减项保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //加减项完善重新生成体检大厅项目
                try
                {
                    // After a successful save the queue items are rebuilt only for a registration
                    // that is in the queue. An error there is shown but does not undo the saved
                    // change.
                    if (paiduiBF.isPaiDui(regid))
                    {
                        paiduiBF.ReCreateExamCom(regid, jb_worker.Worker_id);
                    }
                }
                catch (Exception eee)
                {
                    MessageBox.Show(eee.Message);
                }
                // The amount and confirm layout items are hidden after a save, so a further change
                // has to be calculated again before it can be confirmed.
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemJEJS, false);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemQRCZ, false);
            }
            else
            {
                XtraMessageBox.Show(exemsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
