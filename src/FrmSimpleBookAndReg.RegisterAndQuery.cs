/*
 * Registers a checkup client onto a chosen meal, or saves added and removed combos on a client
 * already registered, using the fields and grids of this form. Double-clicking a row of grvQuery
 * loads the client and sets IsAddOrSub from its record type, and that flag picks the branch
 * simpleButton3_Click takes. Double-clicking a row of the not-selected grid copies it into grvMeal
 * and adds its price to txtMoney_Item. It also drops the row from MealNoSelectDT and, in
 * add/remove mode, hands its COM_ID to SaveAddListDT. The save joins grid rows into
 * comma-terminated strings for the back-end calls, and both modes ask the same group or personal
 * questions.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 带有预约、登记、加减项功能的窗体
    /// </summary>
    public partial class FrmSimpleBookAndReg : DevExpress.XtraEditors.XtraForm
    {
        #region  登记S
        /// <summary>
        /// Saves the form's current state. Customer info is saved first through OtherSaveCustInfo,
        /// and a meal name must be present. Then IsAddOrSub false registers the meal, and true
        /// stores the combos in AddListDT and SubListDT against the record loaded from grvQuery.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // When OtherSaveCustInfo returns false, nothing below runs.
            if (!OtherSaveCustInfo())
                return;

            if (btnEditMeal.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有选择套餐，不能进行后续操作！", "提示");
                return;
            }

            // Registration branch, for a meal that has no registration yet on this form.
            if (!IsAddOrSub)
            {
                Tj_registBE regBE = new Tj_registBE();
                RegBF bookBF = new RegBF();

                // ErrString starts as "" and the back-end calls set it through ref or out; the
                // final check treats anything but "" as failure and shows it.
                string ErrString = "";
                int comNum = 0;
                string ComIDString = "";
                string SerNum = "";
                string ComNameString = "";

                AddItemsTb.Rows.Clear();
                // Each row of grvMeal appends its COM_ID, 项目序号 and COM_NAME, each followed by a
                // comma, so the three strings stay in row order; two rows with ids 5 and 9 give
                // "5,9," and comNum 2.
                for (int i = 0; i < grvMeal.DataRowCount; i++)
                {
                    ComIDString += GridClass.DeGetRowCellValue(grvMeal, i, "COM_ID").Trim();
                    ComIDString += ",";
                    comNum += 1;

                    SerNum += GridClass.DeGetRowCellValue(grvMeal, i, "项目序号").Trim();
                    SerNum += ",";

                    ComNameString += GridClass.DeGetRowCellValue(grvMeal, i, "COM_NAME").Trim();
                    ComNameString += ",";
                }

                // The button text goes to the back end as the parent meal name, while mealName
                // stays "".
                string ParentMealName = btnEditMeal.Text.Trim();
                string mealName;

                mealName = "";

                // The four amounts come from separate controls: mprice from txtYJMoney_item,
                // oprice from txtSj_Money_Item, odisprice from spinMealdiscount and odiscount from
                // the EditValue of spinDisCount_Item.
                decimal mprice = StaticTool.ToDecimal((txtYJMoney_item.Text.Trim()));
                decimal oprice = StaticTool.ToDecimal((txtSj_Money_Item.Text.Trim()));
                decimal odisprice = StaticTool.ToDecimal((spinMealdiscount.Text.Trim()));
                decimal odiscount = StaticTool.ToDecimal((spinDisCount_Item.EditValue));
                // Every grid row appends at least a comma, so this fires only when grvMeal has no
                // rows.
                if (ComIDString.Trim() == "")
                {
                    XtraMessageBox.Show("套餐中组合项目不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // isGRDJ picks the group registration path below; it ends false for personal
                // registration and for a group walk-in.
                bool isGRDJ = false;
                if (isRegGroup)//团体登记，记录group_id 到 人员档案表里面kh_client_info
                {
                    Tj_Query_QT queryBF = new Tj_Query_QT();
                    // Any group other than the one Get_TT_GeRenID returns, the special "个人" group,
                    // starts as a group registration.
                    if (StaticTool.ToInt(lueGroupName.EditValue) != queryBF.Get_TT_GeRenID())
                    {
                        isGRDJ = true;
                        // Without a batch the user chooses: Yes and Cancel stop here so a batch
                        // can be picked and the button clicked again, and No turns this into a
                        // group walk-in.
                        if (lueGrouPici.EditValue == null)
                        {
                            DialogResult dr = MessageBox.Show("您没选择批次，点‘是’并选择批次进行团体登记！点‘否’进行团体散客登记！", "友情提醒！", MessageBoxButtons.YesNoCancel);
                            if (dr == DialogResult.No)
                            {
                                int cid = StaticTool.ToInt(UserCId);
                                int groupid = StaticTool.ToInt(lueGroupName.EditValue);
                                // For a walk-in, the client's group_id in kh_client_info is set to
                                // the chosen group; if execSql reports no rows changed the save
                                // stops, otherwise it goes on as a personal registration.
                                string sql = "update kh_client_info set group_id= " + groupid + " where cid=" + cid;
                                int flage1 = new QueryBF().execSql(sql);
                                if (flage1 <= 0)
                                {
                                    MessageBox.Show("没有设置成功客户团体编号！请检查选择的团体！");
                                    return;
                                }
                                isGRDJ = false;
                            }
                            else if (dr == DialogResult.Yes)
                            {
                                return;
                            }
                            else
                                return;
                        }
                    }
                    else
                    {
                        // With the "个人" group chosen, Yes goes on as a personal registration and
                        // No stops the save.
                        DialogResult dr = MessageBox.Show("您选择了“个人”这个特殊团体，是要进行散客登记吗？", "友情提醒！", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.No)
                        {
                            isGRDJ = true;
                            return;
                        }
                        else
                            isGRDJ = false;
                    }
                }

                // Combos held in M_bookDT are written first as an add/remove record against the
                // registration found by the current barcode text, with the meal name as parent.
                if (M_bookDT != null)
                {
                    if (M_bookDT.Rows.Count != 0)
                    {
                        string AddCom = "";
                        int AddComNum = 0;
                        for (int i = 0; i < M_bookDT.Rows.Count; i++)
                        {
                            AddCom += M_bookDT.Rows[i]["COM_ID"].ToString().Trim();
                            AddCom += ",";
                            AddComNum += 1;
                        }
                        int curRegID = bookBF.getRegIDByBarCode(txtBarCode.Text.Trim());
                        new Booking_addandremoveitemBF().Insert(false, "", "", "", "", odisprice.ToString()
                       , mprice, oprice, odisprice, curRegID, jb_worker.Worker_id, "", 0, AddCom, AddComNum, ParentMealName,
                       ref ErrString, jb_worker.Worker_id);
                    }
                }



                // regBE carries the fields the personal path passes to PersonReg; the group path
                // reads only its Cid, Barcode, Memo and Discount.
                regBE.Check_state_id = 23;
                regBE.Cid = StaticTool.ToInt(UserCId);
                // An empty barcode box gets a new code from GivenCodeBF, shown in the box and then
                // copied to regBE.
                if (txtBarCode.Text.Trim() == "")
                    txtBarCode.Text = new GivenCodeBF().GetBarCode();
                regBE.Barcode = txtBarCode.Text.Trim();
                regBE.Trade_type_id = 1;
                regBE.Create_by = jb_worker.Worker_id;
                regBE.Discount = StaticTool.ToDecimal(spinDisCount_Item.Text);
                regBE.Memo = "";
                regBE.Card_code = "";
                // moneyTotal is the paid amount as a double and is passed twice to each
                // registration call.
                double moneyTotal = StaticTool.ToDouble(txtSj_Money_Item.Text);

                // Group path: a payment of kind 1 for oprice is inserted first, then the client is
                // inserted into the batch through InsertClient.
                if (isGRDJ)//团体登记
                {
                    int batchid = StaticTool.ToInt(lueGrouPici.EditValue);
                    int frist = 1;
                    int groupid = StaticTool.ToInt(lueGroupName.EditValue);

                    //交纳款
                    int flage = 0;
                    string sfpayErr = null;
                    new Ins_tt_group_sf_payBF().Insert(out flage, groupid, jb_worker.Worker_id, 1, oprice, batchid, out sfpayErr, jb_worker.Worker_id);
                    // A payment error throws, so InsertClient is not reached and neither message
                    // below is shown.
                    if (sfpayErr != null && sfpayErr != "")
                    {
                        throw new Exception(sfpayErr);
                    }
                    Ins_tt_group_tj_registBF tt_registBF = new Ins_tt_group_tj_registBF();
                    int Cid = regBE.Cid;
                    string Barcode = regBE.Barcode;
                    System.Console.WriteLine(Barcode);
                    // Reg_Id receives the new registration id as a string from either path.
                    Reg_Id = tt_registBF.InsertClient(batchid, GroupClientName, jb_worker.Real_name, oprice, moneyTotal, odiscount, groupid, Cid, Barcode,
                        frist, jb_worker.Worker_id,
                        regBE.Memo, "", regBE.Discount, ComIDString, comNum, ParentMealName, moneyTotal, SerNum, ComNameString,
                        out ErrString, jb_worker.Worker_id);
                }
                else
                {
                    Reg_Id = bookBF.PersonReg(GroupClientName, jb_worker.Real_name, mealName, regBE, out ErrString, jb_worker.Worker_id, ComIDString, comNum,
                        ParentMealName, moneyTotal, SerNum, ComNameString, oprice, moneyTotal, odiscount).ToString();
                }
                // On success the print and barcode controls open, while both action buttons and
                // the two meal grids lock until grvQuery_DoubleClick loads a record again.
                if (ErrString == "")
                {
                    btnNewAdd.Enabled = true;
                    btnSetPJ.Enabled = true;
                    btnPrintDireBill_Select.Enabled = true;
                    btnPrintBarCode_Select.Enabled = true;
                    com_Print_direction.Enabled = true;
                    com_Print_BarCode.Enabled = true;
                    chePrvDirBill_Select.Enabled = true;
                    chePrvbarCode_Select.Enabled = true;
                    txtBarCodeNums.Enabled = true;

                    simpleButton2.Enabled = false;
                    simpleButton3.Enabled = false;
                    grdMeal.Enabled = false;
                    grdMeal_NoSelect.Enabled = false;
                    XtraMessageBox.Show("登记操作完毕！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // On failure the print controls close, the picking controls are left as they
                    // were, and ErrString is shown.
                    btnNewAdd.Enabled = false;
                    btnSetPJ.Enabled = false;
                    btnPrintDireBill_Select.Enabled = false;
                    btnPrintBarCode_Select.Enabled = false;
                    com_Print_direction.Enabled = false;
                    com_Print_BarCode.Enabled = false;
                    chePrvDirBill_Select.Enabled = false;
                    chePrvbarCode_Select.Enabled = false;
                    txtBarCodeNums.Enabled = false;
                    XtraMessageBox.Show(ErrString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Add/remove branch: the registration id and meal name come from grvQuery with row
                // argument -1, and the discount comes from spinDisCount_Item.
                int cid = StaticTool.ToInt(UserCId);
                int No = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                decimal discount = StaticTool.ToDecimal(spinDisCount_Item.Text);
                string mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐");
                string ErrString = "";
                string AddCom = "";
                string AddComDis = "";
                string AddName = "";
                int AddNum = 0;

                string SubCom = "";
                string SubName = "";
                int SubNum = 0;
                decimal AddPay = 0, SubPay = 0;

                // Added combos give comma-terminated ids, discounts and names in row order; AddPay
                // sums PAY_PRICE without discount, so rows priced 100 and 50 give 150.
                for (int i = 0; i < AddListDT.Rows.Count; i++)
                {
                    AddCom += AddListDT.Rows[i]["COM_ID"].ToString().Trim();
                    AddCom += ",";
                    AddComDis += AddListDT.Rows[i]["DISCOUNT"].ToString().Trim();
                    AddComDis += ",";
                    AddName += AddListDT.Rows[i]["COM_NAME"].ToString().Trim();
                    AddName += ",";
                    AddPay += StaticTool.ToDecimal(AddListDT.Rows[i]["PAY_PRICE"]);

                    AddNum += 1;
                }

                // Removed combos give ids and names the same way, with SubPay as their
                // undiscounted total.
                for (int i = 0; i < SubListDT.Rows.Count; i++)
                {
                    SubCom += SubListDT.Rows[i]["COM_ID"].ToString().Trim();
                    SubCom += ",";
                    SubName += SubListDT.Rows[i]["COM_NAME"].ToString().Trim();
                    SubName += ",";
                    SubPay += StaticTool.ToDecimal(SubListDT.Rows[i]["PAY_PRICE"]);
                    SubNum += 1;
                }
                decimal YmPrice = StaticTool.ToDecimal(txtMoney_Item.Text.Trim());
                // In this branch odiscount comes from spinMealdiscount, while in the registration
                // branch it comes from spinDisCount_Item.
                decimal odiscount = StaticTool.ToDecimal(spinMealdiscount.Text.Trim());
                bool isGRDJ = false;
                // Same group decision as in registration, except that No on the batch prompt does
                // not change kh_client_info.
                if (isRegGroup)//团体登记，记录group_id 到 人员档案表里面kh_client_info
                {
                    Tj_Query_QT queryBF = new Tj_Query_QT();
                    if (StaticTool.ToInt(lueGroupName.EditValue) != queryBF.Get_TT_GeRenID())
                    {
                        isGRDJ = true;
                        if (lueGrouPici.EditValue == null)
                        {
                            DialogResult dr = MessageBox.Show("您没选择批次，点‘是’并选择批次进行团体加减项！点‘否’进行团体散客加减项！", "友情提醒！", MessageBoxButtons.YesNoCancel);
                            if (dr == DialogResult.No)
                            {
                                isGRDJ = false;
                            }
                            else if (dr == DialogResult.Yes)
                            {
                                return;
                            }
                            else
                                return;
                        }
                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("您选择了“个人”这个特殊团体，是要进行散客登记吗？", "友情提醒！", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.No)
                        {
                            isGRDJ = true;
                            return;
                        }
                        else
                            isGRDJ = false;
                    }
                }
                // The no-change check comes after the group prompts, so the user may answer them
                // and still be stopped here.
                if ((AddCom.Trim() == "") && (SubCom.Trim() == ""))
                {
                    XtraMessageBox.Show("套餐项目没有任何变化，不需要进行保存操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Group path: flagAdd and flagSub start at 0 and stay 0 for a side with no change.
                if (isGRDJ)//团体加减项，记录团体加减项记录
                {
                    Ins_tt_addandremoveitemBF tt_AddRemove = new Ins_tt_addandremoveitemBF();
                    Tt_groupsQueryBF ttGroupsQuery = new Tt_groupsQueryBF();
                    int flagAdd = 0, flagSub = 0;
                    // Adding inserts a payment of kind 3 of the added combos' charged prices and
                    // removing one of kind 4 of the removed ones'; the returned flags are passed on
                    // to the add/remove insert below.
                    if (AddCom != "")
                    {
                        string errAddTtSf = null;
                        //交纳款
                        new Ins_tt_group_sf_payBF().Insert(out flagAdd, StaticTool.ToInt(lueGroupName.EditValue), jb_worker.Worker_id, 3, AddPay, StaticTool.ToInt(lueGrouPici.EditValue), out errAddTtSf, jb_worker.Worker_id);//交加
                    }
                    if (SubCom != "")
                    {
                        //交纳款
                        string errSubTtSf = null;
                        new Ins_tt_group_sf_payBF().Insert(out flagSub, StaticTool.ToInt(lueGroupName.EditValue), jb_worker.Worker_id, 4, SubPay, StaticTool.ToInt(lueGrouPici.EditValue), out errSubTtSf, jb_worker.Worker_id);//交减
                    }
                    int CurreteRegID = No;
                    string regid = No.ToString();
                    // The booked meal discount and meal price are read by registration id and
                    // passed on with the record.
                    decimal book_mealdiscontprice = StaticTool.ToDecimal(new RegBF().getBookMealDiscont(CurreteRegID));
                    decimal book_mealprice = StaticTool.ToDecimal(new RegBF().getBookMealPrice(CurreteRegID));
                    decimal book_discontprice = new RegBF().getBookDiscontPrice(CurreteRegID);
                    // The discounted price passed on is the sum of txtYJMoney_item and
                    // txtSj_Money_Item.
                    book_discontprice = StaticTool.ToDecimal(txtYJMoney_item.Text) + StaticTool.ToDecimal(txtSj_Money_Item.Text);
                    string groupMealName = "";
                    try
                    {
                        // The group batch meal name is looked up by group, batch and registration
                        // id; any exception shows a message and stops the save.
                        groupMealName = ttGroupsQuery.GetTT_GroupBatch_MealNameByRegID(StaticTool.ToInt(lueGroupName.EditValue), StaticTool.ToInt(lueGrouPici.EditValue), CurreteRegID);
                    }
                    catch
                    {
                        MessageBox.Show("此客户的批次信息没有选择正确！请重新选择！");
                        return;
                    }
                    tt_AddRemove.Insert(flagAdd, flagSub, AddName, AddComDis, regid, jb_worker.Worker_name, book_mealprice,
                        book_discontprice, book_mealdiscontprice, CurreteRegID, jb_worker.Worker_id, odiscount, decimal.Zero, AddCom, AddNum, SubCom,
                        SubNum, groupMealName, out ErrString, jb_worker.Worker_id, discount);
                    // An error from the insert throws instead of reaching the error message below.
                    if (ErrString != null && ErrString != "")
                    {
                        throw new Exception(ErrString);
                    }
                    // When AddBookTime returns false the save stops here and skips the success
                    // handling below.
                    if (!AddBookTime(CurreteRegID, jb_worker.Worker_id)) //如果此套餐被登记了，那么重新检查其项目。
                    {
                        return;
                    }
                }
                else
                {
                    // Personal path: AllMoney and SubAllMoney sum PAY_PRICE × DISCOUNT, and
                    // AddDisCountPrice and SubDisCountPrice also multiply by spinDisCount_Item; an
                    // added row of 100 at 0.9 with 0.8 gives 90 and 72.
                    decimal AllMoney = new decimal(0.00);
                    decimal SubAllMoney = new decimal(0.00);
                    AddDisCountPrice = new decimal(0.00);
                    SubDisCountPrice = new decimal(0.00);
                    for (int i = 0; i < AddListDT.Rows.Count; i++)
                    {
                        AllMoney = AllMoney + StaticTool.ToDecimal(AddListDT.Rows[i]["PAY_PRICE"]) * StaticTool.ToDecimal(AddListDT.Rows[i]["DISCOUNT"]);
                        AddDisCountPrice = AddDisCountPrice + StaticTool.ToDecimal(AddListDT.Rows[i]["PAY_PRICE"]) * StaticTool.ToDecimal(AddListDT.Rows[i]["DISCOUNT"]) * StaticTool.ToDecimal(spinDisCount_Item.Text);
                    }

                    for (int j = 0; j < SubListDT.Rows.Count; j++)
                    {
                        SubAllMoney = SubAllMoney + StaticTool.ToDecimal(SubListDT.Rows[j]["PAY_PRICE"]) * StaticTool.ToDecimal(SubListDT.Rows[j]["DISCOUNT"]);
                        SubDisCountPrice = SubDisCountPrice + StaticTool.ToDecimal(SubListDT.Rows[j]["PAY_PRICE"]) * StaticTool.ToDecimal(SubListDT.Rows[j]["DISCOUNT"]) * StaticTool.ToDecimal(spinDisCount_Item.Text);
                    }
                    // CompareToMealPrice is the booked meal price plus the added total minus the
                    // removed total, for example 500 + 90 − 45 = 545.
                    MealToPay = StaticTool.ToDecimal(new RegBF().getBookMealPrice(No));
                    CompareToMealPrice = MealToPay + AllMoney - SubAllMoney;
                    decimal FirMoney = new decimal(0.00);
                    // FirMoney is the sum of txtYJMoney_item and txtSj_Money_Item, as in the group
                    // path.
                    FirMoney = StaticTool.ToDecimal(txtYJMoney_item.Text) + StaticTool.ToDecimal(txtSj_Money_Item.Text);
                    new AddandremoveitemBF().Insert(SubName, AddName, txtBarCode.Text.Trim(), jb_worker.Real_name, AddComDis, CompareToMealPrice, FirMoney,
                        odiscount, cid, No, jb_worker.Worker_id, AddDisCountPrice, SubDisCountPrice, AddCom, AddNum, SubCom, SubNum, mealName, 1, out ErrString, jb_worker.Worker_id, discount);
                    if (!AddBookTime(No, jb_worker.Worker_id)) //如果此套餐被登记了，那么重新检查其项目。
                    {
                        return;
                    }
                }
                // On success AddListDT, SubListDT and AddItemsTb are emptied, so saving again
                // without new picks stops at the no-change check.
                if (ErrString == "")
                {
                    simpleButton3.Enabled = true;
                    AddListDT.Rows.Clear();
                    SubListDT.Rows.Clear();

                    AddItemsTb.Rows.Clear();

                    btnPrintDireBill_Select.Enabled = true;
                    btnPrintBarCode_Select.Enabled = true;
                    com_Print_direction.Enabled = true;
                    com_Print_BarCode.Enabled = true;
                    chePrvDirBill_Select.Enabled = true;
                    chePrvbarCode_Select.Enabled = true;
                    txtBarCodeNums.Enabled = true;

                    XtraMessageBox.Show("加减项保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // AddBookTime runs once more after the message; a false result returns before
                    // btnSetPJ is enabled.
                    if (!AddBookTime(No, jb_worker.Worker_id))
                    {
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show(ErrString, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Reached by every path that did not return or throw earlier.
            btnSetPJ.Enabled = true;
        }
        #endregion

        #region  查询网格事件S
        /// <summary>
        /// Loads the focused query row into the form and picks the save mode from its 记录类型 column;
        /// it needs at least one row and a focused data row.
        /// </summary>
        private void grvQuery_DoubleClick(object sender, EventArgs e)
        {
            if (!(grvQuery.DataRowCount > 0))
                return;

            if (grvQuery.FocusedRowHandle < 0)
                return;
            // qianTaiBF is created on first use and kept for later loads.
            if(qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }
            MyLayoutControl.InitPageControls(layoutMiddle, "");
            // Emptied as 新登记 does; the record opened fills it with its own combos below.
            M_bookDT.Rows.Clear();
            // The client fields are reset before the new client is read.
            UserCId = "";
            lookUp_Sex.EditValue = null;
            txtBirthday.EditValue = null;
            txtBirthday.Text = "";
            txtAges.Text = "";
            int cid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));
            UserCId = cid.ToString();
            // GetClentByCid must return at least one row, since every field below reads Rows[0].
            DataTable dt = qianTaiBF.GetClentByCid(cid);
            
            txtUserCode.Text = dt.Rows[0]["CCODE"].ToString();
            txtUserName_All.Text = dt.Rows[0]["NAME"].ToString().Trim();
            lookUp_Sex.EditValue = dt.Rows[0]["SEX_ID"];
            txtBirthday.DateTime = StaticTool.ToDataTime(dt.Rows[0]["BIRTHDAY"]);
            txtCardId_All.Text = dt.Rows[0]["IDENTITY_CARD"].ToString();
            lookUp_Grade.EditValue = dt.Rows[0]["CLIENT_CLASS_ID"];

            // The batch list is refilled for the client's group; Convert.ToInt32 throws if the
            // group id text is empty.
            lueGroupName.EditValue = dt.Rows[0]["GROUP_ID"];
            lueGroupName.Text = dt.Rows[0]["GROUP_NAME"].ToString();
            Init_Pici(Convert.ToInt32((lueGroupName.EditValue).ToString()));
            // For groups other than "个人" the batch comes from the 批次 column, and any failure
            // leaves the batch box as it was.
            if (lueGroupName.Text.Trim() != "个人")
            {
                try
                {
                    lueGrouPici.EditValue = GridClass.DeGetRowCellValue(grvQuery, -1, "批次");
                }
                catch
                {

                }
            }

            lookUp_MarrType.EditValue = dt.Rows[0]["MARRIAGE_TYPE_ID"];
            txtMemo_All.Text = dt.Rows[0]["MEMO"].ToString();
            
            // Photo and default number are loaded by client id, then the barcode and meal name
            // come from the query row.
            GetImage(cid);
            SetDefaualtNum(cid);
            txtBarCode.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "体检号");

            string mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐");
            btnEditMeal.Text = mealName;//登记的套餐名称

            string regID = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID");
            string RecType = GridClass.DeGetRowCellValue(grvQuery, -1, "记录类型");
            // "" means a fresh registration. "预约" loads booked prices. "登记" loads them too and
            // switches to add/remove mode. Any other value leaves IsAddOrSub as it was.
            switch (RecType)
            {
                case "":
                    IsAddOrSub = false;
                    break;

                // A booked record fills the price boxes from the booking by registration id and
                // the personal discount by client id.
                case "预约":
                    txtYJMoney_item.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐价格");//预约网格中的现金支付
                    spinMealdiscount.Text = regBF.getBookMealDiscont(StaticTool.ToInt(regID)).ToString();
                    txtMoney_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(regID)).ToString();
                    txtSj_Money_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(regID)).ToString();
                    spinDisCount_Item.Text = regBF.GetDiscountByCid(cid).ToString();

                    simpleButton2.Enabled = false;//预约的套餐不能有添加项目功能，所以屏蔽此按钮

                    IsAddOrSub = false;
                    break;

                // A registered record takes its discount by registration id, keeps its chosen
                // combos in oldAddOrSubDT and empties the add, remove and item lists so add/remove
                // starts from nothing.
                case "登记":
                    txtYJMoney_item.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐价格");//预约网格中的现金支付
                    spinMealdiscount.Text = regBF.getBookMealDiscont(StaticTool.ToInt(regID)).ToString();
                    txtMoney_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(regID)).ToString();
                    txtSj_Money_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(regID)).ToString();
                    spinDisCount_Item.Text = regBF.GetDiscountByRegID(StaticTool.ToInt(regID)).ToString();

                    simpleButton2.Enabled = false;//登记后的套餐，取消此按钮

                    IsAddOrSub = true;
                    btnSetPJ.Enabled = true;
                    oldAddOrSubDT = null;
                    oldAddOrSubDT = new RegBF().GetComHasChoice(StaticTool.ToInt(regID));
                    AddListDT.Rows.Clear();
                    SubListDT.Rows.Clear();

                    AddItemsTb.Rows.Clear();
                    break;
            }

            // For a booked or registered record, grvMeal shows the combos already chosen and the
            // not-selected grid shows those outside the meal for the client's sex; for "" both
            // grids keep their current data.
            if (RecType.Trim() != "")
            {
                int sexid = StaticTool.ToInt(lookUp_Sex.EditValue);
                DataTable regHasChoiceMeal = new RegBF().GetComHasChoice(StaticTool.ToInt(regID));
                grdMeal.DataSource = regHasChoiceMeal;
                SetGridContros(grvMeal);
                SaveGridWithM_Book();

                DataTable MealNoSelect = new RegBF().Getperson_mealComNotInMealID(sexid, StaticTool.ToInt(regID));
                MealNoSelectDT = null;
                // MealNoSelectDT keeps the full unfiltered list that the pinyin filter and picks
                // work from.
                MealNoSelectDT = MealNoSelect;
                grdMeal_NoSelect.DataSource = MealNoSelect;
                SetGridContros(grvMeal_NoSelect);
            }

            // 预约 stays off for a booked or registered record, as the cases above set it.
            simpleButton2.Enabled = RecType != "预约" && RecType != "登记";
            // Saving and both meal grids are enabled at the end of every load that gets this far.
            simpleButton3.Enabled = true;
            grdMeal.Enabled = true;
            grdMeal_NoSelect.Enabled = true;
        }
        #endregion

        #region 套餐中组合项目过滤F
        /// <summary>
        /// On Enter, filters the not-selected grid by the pym column; typing "ab" gives the filter
        /// " pym like '%ab%' ", and a single quote in the text is doubled so the expression still
        /// parses.
        /// </summary>
        private void txtComPym_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                if (txtComPym.Text.Trim() != "")
                {
                    // The filter is set on a copy that is bound to the grid, so MealNoSelectDT
                    // keeps every row; empty text binds the full list back.
                    DataTable newTb = MealNoSelectDT.Copy();
                    DataView dvEmployee = newTb.DefaultView;
                    dvEmployee.RowFilter = " pym like '%" + txtComPym.Text.Trim().Replace("'", "''") + "%' ";
                    grdMeal_NoSelect.DataSource = dvEmployee.Table;
                }
                else
                {
                    grdMeal_NoSelect.DataSource = MealNoSelectDT;
                }

            }
        }
        #endregion

        #region 套餐中未添加组合项目的网格双击事件Z
        /// <summary>
        /// Moves a double-clicked combo from the not-selected grid into grvMeal and keeps the
        /// amount and MealNoSelectDT in step with it.
        /// </summary>
        private void grvMeal_NoSelect_DoubleClick(object sender, EventArgs e)
        {
            if (!(grvMeal_NoSelect.DataRowCount > 0))
                return;

            if (grvMeal_NoSelect.FocusedRowHandle < 0)
                return;

            // With a barcode present, SaveGridWithM_Book runs before the new row is added to
            // grvMeal.
            if (txtBarCode.Text.Trim() != "")
            {
                SaveGridWithM_Book();
            }
            // In add/remove mode the combo id is also handed to SaveAddListDT.
            if (IsAddOrSub)
            {
                int Comid = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvMeal_NoSelect, -1, "COM_ID"));
                SaveAddListDT(Comid);
            }
            DataRow SelDR = GridClass.GetSelectRow(grvMeal_NoSelect, -1);
            // The picked item adds PAY_PRICE × DISCOUNT to the amount, for example 80 × 0.9 = 72,
            // a combo of the picked meal times the meal's discount too.
            decimal SumDis = StaticTool.ToDecimal(SelDR["PAY_PRICE"]) * StaticTool.ToDecimal(SelDR["DISCOUNT"]) * MealDiscountOf(SelDR);
            // txtMoney_Item is rewritten as its old value plus SumDis, so 300 + 72 gives 372.
            txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) + SumDis);
            OneToOneForGrid(grvMeal_NoSelect, grvMeal, SelDR);

            // Only the first row of MealNoSelectDT with the same COM_ID is removed, which drops
            // the picked combo from later views.
            int MealID = StaticTool.ToInt(SelDR["COM_ID"]);
            for (int i = 0; i <= MealNoSelectDT.Rows.Count - 1; i++)
            {
                if (StaticTool.ToInt(MealNoSelectDT.Rows[i]["COM_ID"]) == MealID)
                {
                    MealNoSelectDT.Rows.RemoveAt(i);
                    break;
                }
            }
            // The current filter is applied again so the list shown reflects the removal.
            if (txtComPym.Text.Trim() != "")
            {
                DataTable newTb = MealNoSelectDT.Copy();
                DataView dvEmployee = newTb.DefaultView;
                dvEmployee.RowFilter = " pym like '%" + txtComPym.Text.Trim().Replace("'", "''") + "%' ";
                grdMeal_NoSelect.DataSource = dvEmployee.Table;
            }
            else
            {
                grdMeal_NoSelect.DataSource = MealNoSelectDT;
            }
        }
        #endregion

        #region  预约网格行移动到登记网格S
        /// <summary>
        /// Appends one row to grv2 with seven columns copied from tempDr, plus PYM when tempDr has
        /// it, and focuses the last row; nothing happens when grv1 has no rows.
        /// </summary>
        private void OneToOneForGrid(GridView grv1, GridView grv2, DataRow tempDr)
        {
            if (grv1.DataRowCount > 0)
            {
                // BeginDataUpdate and EndDataUpdate wrap the new row and its cell writes; the
                // cells are set with row argument -1 right after AddNewRow.
                grv2.BeginDataUpdate();
                grv2.AddNewRow();
                GridClass.DeSetRowCellValue(grv2, -1, "COM_ID", tempDr["COM_ID"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_NAME", tempDr["COM_NAME"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "PAY_PRICE", tempDr["PAY_PRICE"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "DISCOUNT", tempDr["DISCOUNT"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_ID", tempDr["COM_TYPE_ID"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_NAME", tempDr["COM_TYPE_NAME"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "MEALCOM", tempDr["MEALCOM"].ToString());
                // A missing PYM column makes the DataRow indexer throw, and the exception is
                // ignored so the row is still added without it.
                try
                {
                    GridClass.DeSetRowCellValue(grv2, -1, "PYM", tempDr["PYM"].ToString());
                }
                catch
                {

                }
                grv2.EndDataUpdate();
                grv2.MoveLast();
            }
        }
        #endregion
    }
}
