/*
 * Loads a chosen customer into the client-access form and resets the form for a new one, with the
 * form's caption acting as the mode switch: "客户预约" for booking, "客户登记" for registration, "加减项" for
 * adding or removing items, and "客户信息" for plain customer details. A double click on the query
 * grid reads the customer id from the grid row and fetches the customer record through qianTaiBF.
 * It fills the detail fields, then branches on the caption to load booking, registration or
 * add/subtract data from the same grid row. State is shared through SelectRow (keys "cId" and
 * "RegId"), AlradyTJ1 and M_bookDT, which holds a copy of the items selected when the customer was
 * opened; the new-customer button clears all of it, and SaveGridWithM_Book fills M_bookDT only
 * while it is empty. Because the registration branch can change the caption to "加减项", caption
 * checks later in the same handler then see the new mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBF;
using CheckUpBE;
using ReportBF;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace CheckUpManager5
{
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        #region 客户基本信息

        #region 新增客户
        /// <summary>
        /// Resets the form only when a customer is loaded, that is when SelectRow["cId"] is not
        /// empty. With no customer loaded it goes straight to setting the save button's caption.
        /// After the user confirms, the three bars' items are disabled, the three detail grids are
        /// unbound, and the customer and package fields are reset to empty or zero.
        /// </summary>
        private void btnNewAddBorR_Click(object sender, EventArgs e)
        {
            //已选择某客户,先清空界面内容
            if (SelectRow["cId"].ToString() != "")
            {
                // Any answer other than Yes leaves the loaded customer and every field untouched.
                DialogResult dr = XtraMessageBox.Show("新增将清空上一客户的记录，是否继续", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr != DialogResult.Yes)
                {
                    return;
                }
               
                // Each loop disables every entry in the Items collection of one bar's Manager, and
                // this happens before the three detail grids lose their data sources.
                for (int i = 0; i < bar_ExternInfo.Manager.Items.Count; i++)
                {
                    bar_ExternInfo.Manager.Items[i].Enabled = false;
                }
                for (int i = 0; i < bar_PaperInfo.Manager.Items.Count; i++)
                {
                    bar_PaperInfo.Manager.Items[i].Enabled = false;
                }

                for (int i = 0; i < bar_TouchType.Manager.Items.Count; i++)
                {
                    bar_TouchType.Manager.Items[i].Enabled = false;
                }
                
               

                grd_ExternInfo.DataSource = null;
                grd_PaperInfo.DataSource = null;
                grd_TouchMode.DataSource = null;

                layoutCusInfo.InitPageControls("");


                // An empty "cId" is what the check at the top of this handler reads as no customer
                // loaded, so a second click skips the clearing and only updates the caption.
                SelectRow["cId"] = "";
                SelectRow["RegId"] = "";
                layoutItem_Dephone.Tag = null;
                layoutItem_DeMobile.Tag = null;
                layoutItem_DeEmail.Tag = null;
             
                lookUp_Sex.EditValue = null;
                txtBirthday.EditValue = null;
                txtBirthday.Text = "";
               txtAges.Text = "";
                picUser.Image = null;
                // The trade type falls back to the first row of its lookup's data source, which
                // must be a DataTable with at least one row or this line throws.
                lookUp_TraceType.EditValue = ((DataTable)lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
                btnEditBusPersons.Tag = null;
                btnEditBusPersons.Text = "";
                txtBarCode.Text = "";
                txtMealName.Text = "";
                treeMealGroup.DataSource = null;
                grdMeal_NoSelect.DataSource = null;
                grdMeal_Select.DataSource = null;
                // Clearing the columns as well as the data sources leaves both package views with
                // no column definitions until they are bound again.
                grvMeal_Select.Columns.Clear();
                grvMeal_NoSelect.Columns.Clear();
                txtMoney_Item.Text = "0.0";
                txtSj_Money_Item.Text = "0.0";
                spinMealdiscount.Text = "0.0";
                txtYJMoney_item.Text = "0.0";
                // M_bookDT keeps its columns and loses only its rows, so SaveGridWithM_Book can
                // refill it for the next customer, since it copies only into an empty table.
                M_bookDT.Rows.Clear();
                AlradyTJ1.Clear();
                // The new-customer button disables itself together with the add/subtract,
                // sort-time and both print buttons.
                btnNewAddBorR.Enabled = false;
                btnAddAndSubtract.Enabled = false;
                btnSortTime.Enabled = false;
                btnPrintDireBill_Select.Enabled = false;
                btnPrintBarCode_Select.Enabled = false;
                
                // Shows layoutControlItem100 and hides the bar and print layout items and
                // layoutControlItem71, giving the layout used while no customer is loaded.
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_bars1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvbarPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_prvdirPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_barPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutItem_dirPrints1, false);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem71, false);

                com_Print_direction.Enabled=false;
                com_Print_BarCode.Enabled=false;

                // Both print checkboxes are unticked and disabled along with the barcode count,
                // and groupPrintAcs shrinks to a height of 55.
                chePrvDirBill_Select.Checked = false;
                chePrvDirBill_Select.Enabled = false;

                chePrvbarCode_Select.Checked = false;
                chePrvbarCode_Select.Enabled = false;
                txtBarCodeNums.Enabled = false;
                groupPrintAcs.Height = 55;

                btnSetRegServer.Enabled = false;


                // Each of the four calls creates its own Tj_Query_QT. The id from Get_TT_GeRenID
                // goes into both lueGroupName.Tag and txtGroup_Q.EditValue, and the name goes into
                // both Text properties, so the new customer starts in that group with no batch
                // selected.
                try
                {
                    lueGroupName.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                    lueGroupName.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                    txtGroup_Q.EditValue = new Tj_Query_QT().Get_TT_GeRenID();
                    txtGroup_Q.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                    lueGrouPici.Properties.DataSource = null;
                    lueGrouPici.EditValue = null;
                }
                catch
                {
                    // Any exception from the lookups above lands here. The user is asked to create
                    // the group first, and the handler returns before the save caption is set,
                    // with all the clearing above already done.
                    XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // The save button's caption follows the form's caption; for "加减项" or "客户信息" it is left
            // unchanged.
            if (this.Text == "客户预约")
            {

                btnMealRegister_Save.Text = "保存预约信息";
            }
            if (this.Text == "客户登记")
                btnMealRegister_Save.Text = "保存登记信息";
        }
        #endregion

        #region 保存原有预约信息
        /// <summary>
        /// Fills M_bookDT from the rows of grvMeal_Select, but only when bOr is not
        /// BookOrReg.booking, the view has at least one data row, and M_bookDT is still empty.
        /// Casting both sides to int compares the enum values.
        /// </summary>
        private void SaveGridWithM_Book()
        {
            if ((int)bOr == (int)BookOrReg.booking)//预约
            {

            }
            else
            {

                if (grvMeal_Select.DataRowCount > 0)
                {
                    // The empty check keeps repeated calls from adding the same items twice: the
                    // first call copies, and later calls change nothing until M_bookDT is cleared.
                    if (M_bookDT.Rows.Count == 0)
                    {
                        for (int i = 0; i < grvMeal_Select.DataRowCount; i++)
                        {
                            DataRow oldSelectRow = CommonAccess.GridClass.GetSelectRow(grvMeal_Select, i);
                            DataRow nextRow = null;
                            nextRow = M_bookDT.NewRow();
                            nextRow["COM_ID"] = oldSelectRow["COM_ID"];
                            nextRow["COM_TYPE_ID"] = oldSelectRow["COM_TYPE_ID"];
                            nextRow["COM_NAME"] = oldSelectRow["COM_NAME"];
                            nextRow["PAY_PRICE"] = oldSelectRow["PAY_PRICE"];
                            // DISCOUNT is taken by position from the row's fourth column (index
                            // 3), not by name, so the column order of the source row matters here.
                            // The other five fields are copied by name.
                            nextRow["DISCOUNT"] = oldSelectRow[3];
                            nextRow["COM_TYPE_NAME"] = oldSelectRow["COM_TYPE_NAME"];
                            M_bookDT.Rows.Add(nextRow);
                        }

                    }
                }
            }
        }

        #endregion

        #region 选择客户
        /// <summary>
        /// Loads the customer on the query row. It needs at least one data row and a focused row
        /// handle of zero or more, since DevExpress gives group and other non-data rows negative
        /// handles.
        /// </summary>
        private void grvQuery_DoubleClick(object sender, EventArgs e)
        {
            if (!(grvQuery.DataRowCount > 0))
            {
                return;
            }
            if (grvQuery.FocusedRowHandle <0)
            {
                return;
            }

            // qianTaiBF is created on the first double click and reused after that.
            if (qianTaiBF == null)
                qianTaiBF = new QianTaiBF();
            //选择客户，重新加载
            layoutCusInfo.InitPageControls("");
            // The three contact layout items' Tag values are cleared here and are not set again
            // anywhere in this handler.
            SelectRow["cId"] = "";
            layoutItem_Dephone.Tag = null;
            layoutItem_DeMobile.Tag = null;
            layoutItem_DeEmail.Tag = null;
        
            lookUp_Sex.EditValue = null;
            txtBirthday.EditValue = null;
            txtBirthday.Text = "";
            txtAges.Text = "";

            // The customer id comes from the "客户ID" cell of row -1 and is stored in
            // SelectRow["cId"] as an int, whose string form the new-customer handler compares with
            // "".
            int client_Id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));//点击取得客户ID
            SelectRow["cId"] = client_Id;
            // Only the first row of the result is read; an empty table makes the next line throw.
            DataTable clientTb = qianTaiBF.GetClentByCid(client_Id);//查询获取客户基本信息客户基本信息

            txtUserCode.Text = clientTb.Rows[0]["CCODE"].ToString();
         
            txtUserName_All.Text = clientTb.Rows[0]["NAME"].ToString().Trim();
            lookUp_Sex.EditValue = clientTb.Rows[0]["SEX_ID"];
            txtBirthday.DateTime = StaticTool.ToDataTime(clientTb.Rows[0]["BIRTHDAY"]);            
            txtCardId_All.Text = clientTb.Rows[0]["IDENTITY_CARD"].ToString();
            lookUp_Grade.EditValue = clientTb.Rows[0]["CLIENT_CLASS_ID"];
            lueGroupName.Tag = clientTb.Rows[0]["GROUP_ID"];
            lueGroupName.Text = clientTb.Rows[0]["GROUP_NAME"].ToString();
            // Convert.ToInt32 throws on a DBNull GROUP_ID, so a customer record without a group
            // stops the load here. Init_Pici runs before the batch value is assigned on the next
            // line.
            Init_Pici(Convert.ToInt32(clientTb.Rows[0]["GROUP_ID"]));
            lueGrouPici.EditValue = GridClass.DeGetRowCellValue(grvQuery, -1, "批次");

            this.labBatch.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "批次").ToString();
            
           
            lookUp_CountryType.EditValue = clientTb.Rows[0]["COUNTRY_TYPE_ID"];
            lookUp_NationType.EditValue = clientTb.Rows[0]["NATION_TYPE_ID"];
            lookUp_MarrType.EditValue = clientTb.Rows[0]["MARRIAGE_TYPE_ID"];
            lookUp_UseState_All.EditValue = clientTb.Rows[0]["CLIENT_USE_STATE_ID"];
            txtAddress_All.Text = clientTb.Rows[0]["ADDRESS"].ToString();
            txtMemo_All.Text = clientTb.Rows[0]["MEMO"].ToString();
        
            // GetImage, SetDefaualtNum and RefreshCustExInfo receive the same client id and run
            // before the mode branches, in every mode.
            GetImage(client_Id);

         
            
            SetDefaualtNum(client_Id);
            RefreshCustExInfo(client_Id);

            //属性
            xtraTab_CustInfo.SelectedTabPageIndex = 0;
            // The third tab of xtraTab_MealItem is hidden in every mode; the branches below choose
            // between the first two.
            xtraTab_MealItem.TabPages[2].PageVisible = false;

            // These start empty, so any value a branch does not read is passed on as "".
            string cheState = "", barCode = "", mealName = "", trade = "", tradeName = "", ampCode = "", ampName = "", RegId = "";


            //如果客户是预约客户
            if (this.Text.Trim() == "客户预约")
            {

                // The booking branch starts from an empty M_bookDT, which is refilled below only
                // when a barcode ends up in txtBarCode.
                M_bookDT.Rows.Clear();
                List<int> ry=new List<int>();
                // Collects the index of every query row whose "客户ID" matches, because the grid can
                // list one customer more than once.
                for (int m = 0; m < grvQuery.DataRowCount; m++)
                {
                    if (StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, m, "客户ID")) == client_Id)
                    {
                        ry.Add(m);
                    }
                }

                // With exactly one row, the state picks what is passed on: "" passes neither
                // barcode nor REG_ID, "22" passes both, and any other state passes only REG_ID.
                if (ry.Count == 1)
                {
                    cheState = GridClass.DeGetRowCellValue(grvQuery, -1, "CHECK_STATE_ID").Trim();
                    barCode = GridClass.DeGetRowCellValue(grvQuery, -1, "体检号").Trim();
                    mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                    trade = GridClass.DeGetRowCellValue(grvQuery, -1, "TRADE_TYPE_ID").Trim();
                    tradeName = GridClass.DeGetRowCellValue(grvQuery, -1, "行业类型").Trim();
                    ampCode = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员号").Trim();
                    ampName = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员").Trim();
                    RegId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                    if (cheState == "")//如果该客户未进行预约
                    {
                        SetBookingInformation(mealName, trade, tradeName, ampCode, ampName, "", "");
                    }
                    else
                    {
                        if (cheState == "22")
                        {
                            SetBookingInformation(mealName, trade, tradeName, ampCode, ampName, barCode, RegId);

                        }
                        else
                        {
                            SetBookingInformation(mealName, trade, tradeName, ampCode, ampName, "", RegId);
                        }


                    }
                }
                else
                {
                    // ff ends as the index, as a string, of the last matching row in state "22",
                    // because later matches overwrite earlier ones. For matches at rows 2, 5 and
                    // 7, with 5 and 7 in state "22", ff becomes "7". With no such row, or no match
                    // at all, it stays "" and row -1 is used.
                    string ff = "";
                    for (int m = 0; m < ry.Count; m++)
                    {
                        cheState = GridClass.DeGetRowCellValue(grvQuery, ry[m], "CHECK_STATE_ID").Trim();
                        if (cheState == "22")
                        {
                            ff = ry[m].ToString();
                        }
                    }
                    if (ff != "")
                    {
                        // The state is re-read from row -1, not from row ff. So when row -1 is not
                        // in state "22", the else branch below takes the package and other details
                        // from row -1 and passes no barcode.
                        cheState = GridClass.DeGetRowCellValue(grvQuery, -1, "CHECK_STATE_ID").Trim();
                        // Barcode, REG_ID and the booking details come from row ff, not from row
                        // -1.
                        barCode = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(ff), "体检号").Trim();
                        RegId = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(ff), "REG_ID").Trim();
                        mealName = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(ff), "套餐").Trim();
                        trade = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(ff), "TRADE_TYPE_ID").Trim();
                        tradeName = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(ff), "行业类型").Trim();
                        ampCode = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(ff), "业务员号").Trim();
                        ampName = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(ff), "业务员").Trim();
                        if (cheState == "22")//如果该客户预约后确认了
                        {
                            SetBookingInformation(mealName, trade, tradeName, ampCode, ampName, barCode, RegId);

                        }
                        else
                        {
                            RegId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                            mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                            trade = GridClass.DeGetRowCellValue(grvQuery, -1, "TRADE_TYPE_ID").Trim();
                            tradeName = GridClass.DeGetRowCellValue(grvQuery, -1, "行业类型").Trim();
                            ampCode = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员号").Trim();
                            ampName = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员").Trim();
                            SetBookingInformation(mealName, trade, tradeName, ampCode, ampName, "", RegId);

                        }
                    }
                    else
                    {
                        // With no row in state "22", every detail is read from row -1 and no
                        // barcode is passed.
                        RegId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                        mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                        trade = GridClass.DeGetRowCellValue(grvQuery, -1, "TRADE_TYPE_ID").Trim();
                        tradeName = GridClass.DeGetRowCellValue(grvQuery, -1, "行业类型").Trim();
                        ampCode = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员号").Trim();
                        ampName = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员").Trim();
                        SetBookingInformation(mealName, trade, tradeName, ampCode, ampName, "", RegId);
                    }
                }
                // 进入后将M_bookDT从新加入数据: the booking opened is the old list its change sends as removed.
                if (txtBarCode.Text.Trim() != "" && grdMeal_Select.DataSource is DataTable)
                {
                    M_bookDT = ((DataTable)grdMeal_Select.DataSource).Copy();
                }
                // Booking mode shows the first package tab and hides the add/subtract tab.
                xtraTab_MealItem.TabPages[0].PageVisible = true;
                xtraTab_MealItem.TabPages[1].PageVisible = false;


                // The package price cell fills txtYJMoney_item. For status "预约并确定", the save
                // caption switches to the registration wording and server setup is disabled.
                if (grvQuery.DataRowCount != 0)
                {
                    txtYJMoney_item.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐价格");

                    if (GridClass.DeGetRowCellValue(grvQuery, -1, "体检状态").Trim() == "预约并确定")
                    {
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);

                        btnMealRegister_Save.Text = "保存登记信息";
                        btnSetRegServer.Enabled = false;
                        // The two print buttons and simpleButton2 are enabled only when
                        // Get_DengJ_IsPaySomeCanRegInfo returns false; when it returns true all
                        // three stay disabled. layoutControlItem132 is hidden either way.
                        bool pdShouFei = sys_ParaBF.Get_DengJ_IsPaySomeCanRegInfo();//判断是否是申请收费先打印

                        if (pdShouFei == false)
                        {

                            btnPrintDireBill_Select.Enabled = true;
                            btnPrintBarCode_Select.Enabled = true;
                            simpleButton2.Enabled = true;
                        }
                        else
                        {
                            btnPrintDireBill_Select.Enabled = false;
                            btnPrintBarCode_Select.Enabled = false;
                            simpleButton2.Enabled = false;
                        }

                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem132, false); 
                    }
                }
            }

            //如果是登记客户
            if (this.Text.Trim() == "客户登记")
            {
                

                // Registration reads every value from row -1 only, without the duplicate-row
                // search used for bookings.
                cheState = GridClass.DeGetRowCellValue(grvQuery, -1, "CHECK_STATE_ID").Trim();
                barCode = GridClass.DeGetRowCellValue(grvQuery, -1, "体检号").Trim();
                mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                trade = GridClass.DeGetRowCellValue(grvQuery, -1, "TRADE_TYPE_ID").Trim();
                tradeName = GridClass.DeGetRowCellValue(grvQuery, -1, "行业类型").Trim();
                ampCode = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员号").Trim();
                ampName = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员").Trim();
                RegId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                
                // With an empty barcode, the package is loaded with neither barcode nor REG_ID,
                // and a message shows the count returned by GetRegNums.
                if (barCode == "")
                {

                    SetBookingInformation(mealName, trade, tradeName, ampCode, ampName, barCode, "");
                    
                    int regNums = new RegBF().GetRegNums(client_Id);
                    XtraMessageBox.Show("欢迎您来体检，本次是第" + regNums.ToString() + "次登记！","提示");
                }
                else
                {
                
                    //如果是预约的个人则做检查项目的更改
                    if (cheState == "22")
                    {
                        // State "22" loads the booking with its barcode and REG_ID. The rows now
                        // in grvMeal_Select are appended to M_bookDT, which this branch does not
                        // clear first, so any rows it already holds stay ahead of them.
                        SetBookingInformation(mealName, trade, tradeName, ampCode, ampName, barCode, RegId);

                        //进入后将M_bookDT从新加入数据
                        for (int i = 0; i < grvMeal_Select.DataRowCount; i++)
                        {
                            DataRow oldSelectRow = CommonAccess.GridClass.GetSelectRow(grvMeal_Select, i);
                            DataRow nextRow = null;
                            nextRow = M_bookDT.NewRow();
                            nextRow["COM_ID"] = oldSelectRow["COM_ID"];
                            nextRow["COM_TYPE_ID"] = oldSelectRow["COM_TYPE_ID"];
                            nextRow["COM_NAME"] = oldSelectRow["COM_NAME"];
                            nextRow["PAY_PRICE"] = oldSelectRow["PAY_PRICE"];
                            nextRow["DISCOUNT"] = oldSelectRow[3];
                            nextRow["COM_TYPE_NAME"] = oldSelectRow["COM_TYPE_NAME"];
                            M_bookDT.Rows.Add(nextRow);
                        }

                        int nums = new RegBF().GetRegNums(client_Id);
                        XtraMessageBox.Show("欢迎您来体检，本次是第" + nums.ToString() + "次登记！","提示");
                    }
                    else//客户早已登记
                    {
                        // Any other state with a barcode switches the form to add/subtract mode:
                        // the add/subtract tab, both discounts for REG_ID and three GetComMeal
                        // tables are loaded. The caption set to "加减项" at the end makes the
                        // add/subtract block below run too, so this setup is repeated there from
                        // the same row.
                        AlradyTJ1.Clear();
                        ClientAccess.bOr = ClientAccess.BookOrReg.reg;

                        xtraTab_MealItem.TabPages[0].PageVisible = false;
                        xtraTab_MealItem.TabPages[1].PageVisible = true;
                        txtmeal_Name.Text = mealName.Trim();
                        txtTrade.Text = tradeName;
                        btnYwyAddSubItem.Text = ampName;
                        txtBarCode_AddSub.Text = barCode.Trim();
                        txtMoney_AddStract.Text = "0.0";
                        txtMoney_AddStract_Sj.Text = "0.0";
                        regBF = new RegBF();
                        // StaticTool.ToInt turns the REG_ID text into the id used for both
                        // discount lookups and for SetDataSource_AddSubtract_Item.
                        spinDiscount_AddStract.Text = regBF.GetDiscountByRegID(StaticTool.ToInt(RegId)).ToString();

                        spinAddSubMealdiscout.Text = regBF.getBookMealDiscont(StaticTool.ToInt(RegId)).ToString();
                        grdAddList.DataSource = regBF.GetComMeal();
                        SetGridContros(grvAddList);
                        grdSubtractList.DataSource = regBF.GetComMeal();
                        SetGridContros(grvSubtractList);
                        AddItemsTb = regBF.GetComMeal();
                        SetDataSource_AddSubtract_Item(StaticTool.ToInt(RegId));
                        // The standard keyed collections throw when Add meets a key that is
                        // already present, so the old "RegId" entry is removed first.
                        SelectRow.Remove("RegId");
                        SelectRow.Add("RegId", RegId);
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemJEJS, true);
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemQRCZ, true);
                        this.Text = "加减项";
                        
                    }
                }
                // This check also runs when the caption was just changed to "加减项", so a row with
                // status "预约并確定" still sets the registration save caption and print buttons here.
                if (grvQuery.DataRowCount != 0)
                {
                    txtYJMoney_item.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐价格");

                    if (GridClass.DeGetRowCellValue(grvQuery, -1, "体检状态").Trim() == "预约并确定")
                    {
                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);

                        btnMealRegister_Save.Text = "保存登记信息";
                        btnSetRegServer.Enabled = false;
                        bool pdShouFei = sys_ParaBF.Get_DengJ_IsPaySomeCanRegInfo();//判断是否是申请收费先打印

                        if (pdShouFei == false)
                        {

                            btnPrintDireBill_Select.Enabled = true;
                            btnPrintBarCode_Select.Enabled = true;
                            simpleButton2.Enabled = true;
                        }
                        else
                        {
                            btnPrintDireBill_Select.Enabled = false;
                            btnPrintBarCode_Select.Enabled = false;
                            simpleButton2.Enabled = false;
                        }

                        CommonAccess.MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem132, false); 
                    }
                }
            }

            //如果是加减项客户
            if (this.Text.Trim() == "加减项")
            {

                // Add/subtract mode takes every value from row -1 and always stores REG_ID and
                // sets ClientAccess.bOr to reg, whatever the row's state.
                cheState = GridClass.DeGetRowCellValue(grvQuery, -1, "CHECK_STATE_ID").Trim();
                barCode = GridClass.DeGetRowCellValue(grvQuery, -1, "体检号").Trim();
                mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                trade = GridClass.DeGetRowCellValue(grvQuery, -1, "TRADE_TYPE_ID").Trim();
                tradeName = GridClass.DeGetRowCellValue(grvQuery, -1, "行业类型").Trim();
                ampCode = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员号").Trim();
                ampName = GridClass.DeGetRowCellValue(grvQuery, -1, "业务员").Trim();
                RegId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                SelectRow.Remove("RegId");
                SelectRow.Add("RegId", RegId);
                AlradyTJ1.Clear();
                ClientAccess.bOr = ClientAccess.BookOrReg.reg;

                xtraTab_MealItem.TabPages[0].PageVisible = false;
                xtraTab_MealItem.TabPages[1].PageVisible = true;
                txtmeal_Name.Text = mealName.Trim();
                txtTrade.Text = tradeName;
                btnYwyAddSubItem.Text = ampName;
                txtBarCode_AddSub.Text = barCode.Trim();
                txtMoney_AddStract.Text = "0.0";
                txtMoney_AddStract_Sj.Text = "0.0";
                regBF = new RegBF();
                spinDiscount_AddStract.Text = regBF.GetDiscountByRegID(StaticTool.ToInt(RegId)).ToString();
                spinAddSubMealdiscout.Text = regBF.getBookMealDiscont(StaticTool.ToInt(RegId)).ToString();
                grdAddList.DataSource = regBF.GetComMeal();
                SetGridContros(grvAddList);
                grdSubtractList.DataSource = regBF.GetComMeal();
                SetGridContros(grvSubtractList);
                AddItemsTb = regBF.GetComMeal();
                SetDataSource_AddSubtract_Item(StaticTool.ToInt(RegId));
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemJEJS, true);
                CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemQRCZ, true);
                // Both right-hand panels keep at least 470 pixels. The splitter of
                // splitContainerControl2 sits at 160 when Get_TiJLR_IsMustSetSummary returns true
                // and at 225 otherwise.
                splitContainerControl3.Panel2.MinSize = 470;
                splitContainerControl2.Panel2.MinSize = 470;
                if (new Query_sys_para_lstBF().Get_TiJLR_IsMustSetSummary())
                {

                    splitContainerControl2.SplitterPosition = 160;
                }
                else
                {
                    splitContainerControl2.SplitterPosition = 225;

                }
                groupControl8.Height = 60;


                this.Text = "加减项";
                if (grvQuery.DataRowCount != 0)
                {
                    // In this mode the package price goes to txtRegPrice, not to txtYJMoney_item
                    // as in the other modes.
                    txtRegPrice.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐价格");

                }
                // The discount editor's read-only flag changes only when layoutControlItem97 is
                // set to always visible. It is then editable exactly when ShouF_IsShouFei returns
                // true, and otherwise it keeps its previous setting.
                if (layoutControlItem97.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    bool isAlowShow = sys_ParaBF.ShouF_IsShouFei();
                    if (isAlowShow == true)
                    {
                        spinDiscount_AddStract.Properties.ReadOnly = false;

                    }
                    else
                    {
                        spinDiscount_AddStract.Properties.ReadOnly = true;
                    }
                }


                // ClientAccessNew.SetFromInit runs last in this mode, after all the add/subtract
                // data is bound.
                ClientAccessNew.SetFromInit();
            }

            // This layout step runs in every mode. "客户信息" shows only Panel1 of
            // splitContainerControl2 and stacks the panels of splitContainerControl3 vertically.
            // Every other caption shows only Panel1 of splitContainerControl3 and
            // splitContainerControl1, and both panels of splitContainerControl2.
            if (this.Text == "客户信息")
            {

                simpleButton1.Text = "保存并设置扩展信息";
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
                splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl3.Horizontal = false;
            }
            else
            {
                splitContainerControl3.Horizontal = true;
                splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                // The tab choice is made again here because the caption may have changed during
                // this handler: "加减项" ends on the add/subtract tab, and other modes end on the
                // first tab.
                if (this.Text == "加减项")
                {
                    xtraTab_MealItem.TabPages[0].PageVisible = false;
                    xtraTab_MealItem.TabPages[1].PageVisible = true;
                
                }
                else
                {
                    xtraTab_MealItem.TabPages[0].PageVisible = true;
                    xtraTab_MealItem.TabPages[1].PageVisible = false;

                }
                simpleButton1.Text = "保存并设置扩展信息";
                // AlradyTJ1 is cleared once more at the end in every mode except "客户信息".
                AlradyTJ1.Clear();
            }
        }
        #endregion

        #endregion
    }
}
