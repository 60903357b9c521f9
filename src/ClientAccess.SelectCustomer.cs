/*
 * When a row in the query grid is double-clicked, loads that customer and one of their bookings or
 * registrations into the ClientAccess form; the menu commands that start a new booking or
 * registration are handled here too. The double-click handler first fills the customer fields from
 * the client record. It then treats the form's own title string as a mode switch ("客户预约", "客户登记",
 * "加减项", "客户信息") to pick which grid row, barcode and registration ID go to SetBookingInformation.
 * SetBookingInformation stores the registration ID in SelectRow, sets trade type, group, sales
 * person and discounts, and rebinds the chosen and unchosen item grids. Form fields such as
 * SelectRow, M_bookDT, AlradyTJ1, regBF and the title carry results from one step to the next, so
 * the order of calls matters.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using IdCardHelper;
using System.ServiceModel;
using LogHelper;

#endregion

namespace CheckUpManager5
{
    public partial class ClientAccess : XtraForm
    {
        /// <summary>
        /// Runs in several stages: guard checks, a permission check, loading the customer record,
        /// then a block chosen by the form title. A title change inside one block can make a later
        /// block run in the same call.
        /// </summary>
        private void grvQuery_DoubleClick(object sender, EventArgs e)
        {
            // Cleared on every double-click, before any guard, so it is false even when the
            // handler returns early.
            isUpdateBaseInfo = false;
            // An empty grid or a negative focused handle (no data row focused) leaves the form
            // untouched.
            if (grvQuery.DataRowCount <= 0)
            {
                return;
            }
            if (grvQuery.FocusedRowHandle < 0)
            {
                return;
            }
            // Row -1 is read as the focused row throughout this handler, and columns are looked up
            // by their caption text.
            string barCode = GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号");
            string tiJState = GridClass.DeGetRowCellValue(grvQuery, -1, "体检状态");
            string guiDanState = GridClass.DeGetRowCellValue(grvQuery, -1, "指引单状态");
            if (qianTaiBF == null)
            {
                qianTaiBF = new QianTaiBF();
            }
            // An empty string means the row may be loaded. Any other text is shown and the handler
            // stops before any field is cleared.
            string msg = qianTaiBF.IsAddandRemoveItem(barCode, tiJState, guiDanState);
            if (msg != string.Empty)
            {
                MessageBox.Show(msg, "提示");
                return;
            }
            // Blanks the customer panel first so values from the previously loaded customer cannot
            // remain in fields this record leaves empty.
            MyLayoutControl.InitPageControls(layoutCusInfo, "");
            // Blanked early, then replaced with the parsed ID below; SetBookingInformation later
            // reads it back from SelectRow.
            SelectRow["cId"] = "";
            layoutItem_Dephone.Tag = null;
            layoutItem_DeMobile.Tag = null;
            layoutItem_DeEmail.Tag = null;
            lookUp_Sex.EditValue = null;
            txtBirthday.EditValue = null;
            txtBirthday.Text = "";
            txtAges.Text = "";
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));

            // meal_id_pay is updated only when the client ID is non-blank and greater than zero
            // and the package ID is non-empty; otherwise it keeps the value from an earlier load.
            if ((GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID") != null) &&
                (!GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID").ToString().Trim().Equals("")))
            {
                if (StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID")) > 0)
                {
                    if (!GridClass.DeGetRowCellValue(grvQuery, -1, "套餐ID").ToString().Equals(""))
                    {
                        meal_id_pay = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "套餐ID"));
                    }
                }
            }
            SelectRow["cId"] = cId;
            // Requires GetClentByCid to return at least one row, since only Rows[0] is read; an
            // empty table would throw here.
            DataTable cliGrid = qianTaiBF.GetClentByCid(cId);
            txtUserCode.Text = cliGrid.Rows[0]["CCODE"].ToString();
            txtUserName_All.Text = cliGrid.Rows[0]["NAME"].ToString().Trim();
            lookUp_Sex.EditValue = cliGrid.Rows[0]["SEX_ID"];
            txtBirthday.DateTime = StaticTool.ToDataTime(cliGrid.Rows[0]["BIRTHDAY"]);
            txtCardId_All.Text = cliGrid.Rows[0]["IDENTITY_CARD"].ToString();
            lookUp_Grade.EditValue = cliGrid.Rows[0]["CLIENT_CLASS_ID"];

            lueGroupName.Tag = cliGrid.Rows[0]["GROUP_ID"];
            lueGroupName.Text = cliGrid.Rows[0]["GROUP_NAME"].ToString();
            // Convert.ToInt32 throws on DBNull, so the client record must carry a group. Batches
            // for that group are loaded before the batch label is set from the grid.
            Init_Pici(Convert.ToInt32(cliGrid.Rows[0]["GROUP_ID"]));
            labBatch.Text = GridClass.DeGetRowCellValue(grvQuery, -1, "批次").ToString();

            lookUp_CountryType.EditValue = cliGrid.Rows[0]["COUNTRY_TYPE_ID"];
            lookUp_NationType.EditValue = cliGrid.Rows[0]["NATION_TYPE_ID"];
            lookUp_MarrType.EditValue = cliGrid.Rows[0]["MARRIAGE_TYPE_ID"];
            lookUp_UseState_All.EditValue = cliGrid.Rows[0]["CLIENT_USE_STATE_ID"];
            txtAddress_All.Text = cliGrid.Rows[0]["ADDRESS"].ToString();
            txtMemo_All.Text = cliGrid.Rows[0]["MEMO"].ToString();
            txtPassport.Text = cliGrid.Rows[0]["PASSPORT"].ToString();

            // All three helpers work from the client ID alone, before any booking data is known.
            GetImage(cId);
            SetDefaualtNum(cId);
            RefreshCustExInfo(cId);
            xtraTab_CustInfo.SelectedTabPageIndex = 0;
            xtraTab_MealItem.TabPages[2].PageVisible = false;
            string state = "";
            string barcode = "";
            string mealName = "";
            string regId_trace = "";
            string tradeName = "";
            string yewu = "";
            string yewu_name = "";
            // The price-type choice is reset from configuration on each load instead of keeping
            // the user's last pick.
            rdoRegSelectPrice.SelectedIndex = GetPriceType_Config();
            // With an empty REG_ID the customer fields stay filled, but every mode block and the
            // final layout block are skipped.
            string regId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
            if (regId == string.Empty)
            {
                return;
            }
            // Booking mode. M_bookDT is emptied, and every grid row holding the same client ID is
            // gathered so the booking to show can be chosen among them.
            if (this.Text.Trim() == "客户预约")
            {
                M_bookDT.Rows.Clear();
                List<int> li = new List<int>();
                for (int i = 0; i < grvQuery.DataRowCount; i++)
                {
                    if (StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, i, "客户ID")) == cId)
                    {
                        li.Add(i);
                    }
                }
                string cc = "";
                // With a single row, its own state decides what is passed: state "" sends neither
                // barcode nor regId, so SetBookingInformation stops before loading item grids;
                // "22" sends both; any other state sends regId only.
                if (li.Count == 1)
                {
                    state = GridClass.DeGetRowCellValue(grvQuery, -1, "CHECK_STATE_ID").Trim();
                    barcode = GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").Trim();
                    mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                    regId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                    int sa = StaticTool.ToInt(regId);
                    DataTable dtSelected = qianTaiBF.GetClientRegByReg_id(sa);
                    regId_trace = dtSelected.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                    tradeName = dtSelected.Rows[0]["行业类型"].ToString().Trim();
                    yewu = dtSelected.Rows[0]["业务员号"].ToString().Trim();
                    yewu_name = dtSelected.Rows[0]["业务员"].ToString().Trim();
                    cc = dtSelected.Rows[0]["套餐价格"].ToString().Trim();
                    if (state == "")
                    {
                        SetBookingInformation(mealName, regId_trace, tradeName, yewu, yewu_name, "", "");
                    }
                    else
                    {
                        if (state == "22")
                        {
                            SetBookingInformation(mealName, regId_trace, tradeName, yewu, yewu_name, barcode, regId);
                        }
                        else
                        {
                            SetBookingInformation(mealName, regId_trace, tradeName, yewu, yewu_name, "", regId);
                        }
                    }
                }
                else
                {
                    string index = "";
                    // The loop overwrites index, so the last row in state "22" wins. Example: rows
                    // 3 and 7 both in state 22 give index "7".
                    for (int k = 0; k < li.Count; k++)
                    {
                        state = GridClass.DeGetRowCellValue(grvQuery, li[k], "CHECK_STATE_ID").Trim();
                        if (state == "22")
                        {
                            index = li[k].ToString();
                        }
                    }
                    if (index != "")
                    {
                        // The state re-read here is the focused row's, not the state-22 row's. If
                        // the user clicked a different booking of the same client, the else branch
                        // reloads everything from the focused row and passes no barcode.
                        state = GridClass.DeGetRowCellValue(grvQuery, -1, "CHECK_STATE_ID").Trim();
                        // Barcode, REG_ID and package name come from the state-22 row, while the
                        // branch below is chosen by the focused row's state.
                        barcode = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(index), "预约单号").Trim();
                        regId = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(index), "REG_ID").Trim();
                        int sa = StaticTool.ToInt(regId);
                        DataTable dtSelected = qianTaiBF.GetClientRegByReg_id(sa);
                        regId_trace = dtSelected.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                        tradeName = dtSelected.Rows[0]["行业类型"].ToString().Trim();
                        yewu = dtSelected.Rows[0]["业务员号"].ToString().Trim();
                        yewu_name = dtSelected.Rows[0]["业务员"].ToString().Trim();
                        cc = dtSelected.Rows[0]["套餐价格"].ToString().Trim();
                        mealName = GridClass.DeGetRowCellValue(grvQuery, StaticTool.ToInt(index), "套餐").Trim();
                        if (state == "22")
                        {
                            SetBookingInformation(mealName, regId_trace, tradeName, yewu, yewu_name, barcode, regId);
                        }
                        else
                        {
                            regId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                            sa = StaticTool.ToInt(regId);
                            dtSelected = qianTaiBF.GetClientRegByReg_id(sa);
                            regId_trace = dtSelected.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                            tradeName = dtSelected.Rows[0]["行业类型"].ToString().Trim();
                            yewu = dtSelected.Rows[0]["业务员号"].ToString().Trim();
                            yewu_name = dtSelected.Rows[0]["业务员"].ToString().Trim();
                            cc = dtSelected.Rows[0]["套餐价格"].ToString().Trim();
                            mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                            SetBookingInformation(mealName, regId_trace, tradeName, yewu, yewu_name, "", regId);
                        }
                    }
                    else
                    {
                        // No row of this client is in state 22, so the focused row's registration
                        // is loaded and no barcode is passed.
                        regId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                        int sa = StaticTool.ToInt(regId);
                        DataTable dtSelected = qianTaiBF.GetClientRegByReg_id(sa);
                        regId_trace = dtSelected.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                        tradeName = dtSelected.Rows[0]["行业类型"].ToString().Trim();
                        yewu = dtSelected.Rows[0]["业务员号"].ToString().Trim();
                        yewu_name = dtSelected.Rows[0]["业务员"].ToString().Trim();
                        cc = dtSelected.Rows[0]["套餐价格"].ToString().Trim();
                        mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                        SetBookingInformation(mealName, regId_trace, tradeName, yewu, yewu_name, "", regId);
                    }
                }

                // The booking tab is shown and the registration tab hidden; the final layout block
                // sets the same pair again for this title.
                xtraTab_MealItem.TabPages[0].PageVisible = true;
                xtraTab_MealItem.TabPages[1].PageVisible = false;
                if (grvQuery.DataRowCount != 0)
                {
                    // cc is the package price from the last registration looked up above.
                    txtYJMoney_item.Text = cc;
                    // For status "预约并确定" the save button is relabelled and the registration-server
                    // button disabled. The three print buttons are enabled exactly when
                    // Get_DengJ_IsPaySomeCanRegInfo returns false.
                    if (GridClass.DeGetRowCellValue(grvQuery, -1, "体检状态").Trim() == "预约并确定")
                    {
                        MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
                        btnMealRegister_Save.Text = "保存登记信息";
                        btnSetRegServer.Enabled = false;
                        bool isPaySomeCanRegInfo = sys_ParaBF.Get_DengJ_IsPaySomeCanRegInfo();
                        if (!isPaySomeCanRegInfo)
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
                        MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem132, false);
                    }
                }
            }

            // Registration mode, driven only by the focused row.
            if (this.Text.Trim() == "客户登记")
            {
                state = GridClass.DeGetRowCellValue(grvQuery, -1, "CHECK_STATE_ID").Trim();
                barcode = GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").Trim();
                mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                regId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                int sa = StaticTool.ToInt(regId);
                DataTable dtSelected = qianTaiBF.GetClientRegByReg_id(sa);
                regId_trace = dtSelected.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                tradeName = dtSelected.Rows[0]["行业类型"].ToString().Trim();
                yewu = dtSelected.Rows[0]["业务员号"].ToString().Trim();
                yewu_name = dtSelected.Rows[0]["业务员"].ToString().Trim();
                string cc = dtSelected.Rows[0]["套餐价格"].ToString().Trim();

                // No barcode: SetBookingInformation gets an empty regId, so it sets the discount
                // but does not load item grids; then the visit count from GetRegNums is shown.
                if (barcode == "")
                {
                    SetBookingInformation(mealName, regId_trace, tradeName, yewu, yewu_name, barcode, "");
                    int nums = new RegBF().GetRegNums(cId);                                        
                    XtraMessageBox.Show("欢迎您来体检，本次是第" + nums + "次登记！", "提示");
                                        
                }
                else
                {
                    // State 22: the booked items are loaded into grvMeal_Select, and from there
                    // copied into M_bookDT.
                    if (state == "22")
                    {
                        SetBookingInformation(mealName, regId_trace, tradeName, yewu, yewu_name, barcode, regId); //带出预约项目
                        M_bookDT.Rows.Clear();

                        // The copy depends on SetBookingInformation having rebound grvMeal_Select.
                        // If that method returned early, the loop copies whatever the grid held
                        // before. DISCOUNT is taken by column position 4, not by name.
                        for (int i = 0; i < grvMeal_Select.DataRowCount; i++)
                        {
                            DataRow drSelected = GridClass.GetSelectRow(grvMeal_Select, i);
                            DataRow newrow = null;
                            newrow = M_bookDT.NewRow();
                            newrow["COM_ID"] = drSelected["COM_ID"];
                            newrow["COM_TYPE_ID"] = drSelected["COM_TYPE_ID"];
                            newrow["COM_NAME"] = drSelected["COM_NAME"];
                            newrow["COM_PRICE"] = drSelected["COM_PRICE"];
                            newrow["PAY_PRICE"] = drSelected["PAY_PRICE"];
                            newrow["DISCOUNT"] = drSelected[4];
                            newrow["COM_TYPE_NAME"] = drSelected["COM_TYPE_NAME"];
                            M_bookDT.Rows.Add(newrow);
                        }
                        int nums = new RegBF().GetRegNums(cId);                        
                        XtraMessageBox.Show("欢迎您来体检，本次是第" + nums + "次登记！", "提示");

                    }
                    else
                    {
                        // Any other state switches the form to add/subtract items. Because the
                        // title becomes "加减项" at the end of this branch, the "加减项" block below
                        // also runs in this same call and reloads the same data.
                        AlradyTJ1.Clear();
                        bOr = BookOrReg.reg;
                        xtraTab_MealItem.TabPages[0].PageVisible = false;
                        xtraTab_MealItem.TabPages[1].PageVisible = true;
                        txtmeal_Name.Text = mealName.Trim();
                        txtTrade.Text = tradeName;
                        btnYwyAddSubItem.Text = yewu_name;
                        txtBarCode_AddSub.Text = barcode.Trim();

                        txtMoney_AddStract.Text = "0.0";
                        txtMoney_AddStract_Sj.Text = "0.0";
                        // GetComMeal is called separately for the add grid, the subtract grid and
                        // AddItemsTb instead of sharing one result.
                        regBF = new RegBF();
                        spinDiscount_AddStract.Text = regBF.GetDiscountByRegID(StaticTool.ToInt(regId)).ToString();
                        spinAddSubMealdiscout.Text = regBF.getBookMealDiscont(StaticTool.ToInt(regId)).ToString();
                        grdAddList.DataSource = regBF.GetComMeal();
                        SetGridContros(grvAddList);
                        grdSubtractList.DataSource = regBF.GetComMeal();
                        SetGridContros(grvSubtractList);

                        AddItemsTb = regBF.GetComMeal();

                        SetDataSource_AddSubtract_Item(StaticTool.ToInt(regId));
                        // Removing before Add keeps Add from meeting an existing "RegId" key.
                        SelectRow.Remove("RegId");
                        SelectRow.Add("RegId", regId);
                        MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemJEJS, true);
                        MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemQRCZ, true);
                        this.Text = "加减项";
                    }
                }

                // This runs before the "加减项" block, so in the branch that switched modes both
                // txtYJMoney_item and txtRegPrice get the package price.
                if (grvQuery.DataRowCount != 0)
                {
                    txtYJMoney_item.Text = cc;
                    if (GridClass.DeGetRowCellValue(grvQuery, -1, "体检状态").Trim() == "预约并确定")
                    {
                        MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem100, true);
                        btnMealRegister_Save.Text = "保存登记信息";
                        btnSetRegServer.Enabled = false;
                        bool isPaySomeCanRegInfo = sys_ParaBF.Get_DengJ_IsPaySomeCanRegInfo();
                        if (!isPaySomeCanRegInfo)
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
                        MyLayoutControl.VisibleLayoutItem(layout_Access, layoutControlItem132, false);
                    }
                }
            }

            // Add/subtract mode. It is reached either directly from that title or from the
            // registration branch above, and it reloads discounts, item lists and add/subtract
            // data for the focused registration.
            if (this.Text.Trim() == "加减项")
            {
                state = GridClass.DeGetRowCellValue(grvQuery, -1, "CHECK_STATE_ID").Trim();
                barcode = GridClass.DeGetRowCellValue(grvQuery, -1, "预约单号").Trim();
                mealName = GridClass.DeGetRowCellValue(grvQuery, -1, "套餐").Trim();
                regId = GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID").Trim();
                int sa = StaticTool.ToInt(regId);
                DataTable dtSelected = qianTaiBF.GetClientRegByReg_id(sa);
                regId_trace = dtSelected.Rows[0]["TRADE_TYPE_ID"].ToString().Trim();
                tradeName = dtSelected.Rows[0]["行业类型"].ToString().Trim();
                yewu = dtSelected.Rows[0]["业务员号"].ToString().Trim();
                yewu_name = dtSelected.Rows[0]["业务员"].ToString().Trim();
                string cc = dtSelected.Rows[0]["套餐价格"].ToString().Trim();
                SelectRow.Remove("RegId");
                SelectRow.Add("RegId", regId);

                AlradyTJ1.Clear();
                bOr = BookOrReg.reg;
                xtraTab_MealItem.TabPages[0].PageVisible = false;
                xtraTab_MealItem.TabPages[1].PageVisible = true;
                txtmeal_Name.Text = mealName.Trim();
                txtTrade.Text = tradeName;
                btnYwyAddSubItem.Text = yewu_name;
                txtBarCode_AddSub.Text = barcode.Trim();

                txtMoney_AddStract.Text = "0.0";
                txtMoney_AddStract_Sj.Text = "0.0";
                regBF = new RegBF();
                spinDiscount_AddStract.Text = regBF.GetDiscountByRegID(StaticTool.ToInt(regId)).ToString();
                spinAddSubMealdiscout.Text = regBF.getBookMealDiscont(StaticTool.ToInt(regId)).ToString();
                grdAddList.DataSource = regBF.GetComMeal();
                SetGridContros(grvAddList);
                grdSubtractList.DataSource = regBF.GetComMeal();
                SetGridContros(grvSubtractList);

                AddItemsTb = regBF.GetComMeal();

                SetDataSource_AddSubtract_Item(StaticTool.ToInt(regId));
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemJEJS, true);
                MyLayoutControl.VisibleLayoutItem(layoutControl_AddSub, layoutItemQRCZ, true);
                // The minimum sizes keep the right-hand panels at least 470 pixels wide. The
                // splitter goes to 160 when a summary is mandatory and to 225 otherwise.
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
                    txtRegPrice.Text = cc;
                }

                // The discount is made editable or read-only only while layoutControlItem97 is
                // always visible; in any other case its ReadOnly flag keeps its earlier value.
                if (layoutControlItem97.Visibility == LayoutVisibility.Always)
                {
                    bool IsCanShouF = sys_ParaBF.ShouF_IsShouFei();
                    if (IsCanShouF)
                    {
                        spinDiscount_AddStract.Properties.ReadOnly = false;
                    }
                    else
                    {
                        spinDiscount_AddStract.Properties.ReadOnly = true;
                    }
                }

                // This only ever unlocks the sales-person editor; nothing here sets it back to
                // read-only.
                bool DengJ_Ywy_Modify = new Query_sys_para_lstBF().Get_ModifyYwyAfterReg();
                if (DengJ_Ywy_Modify)
                {
                    btnYwyAddSubItem.Properties.ReadOnly = false;
                }
                // Called last, after all add/subtract data and layout for this registration are in
                // place.
                ClientAccessNew.SetFromInit();
            }
            // Final layout for each mode. Unlike the checks above, this one compares the title
            // without trimming it.
            if (this.Text == "客户信息")
            {
                simpleButton1.Text = "保存并设置扩展信息";
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
                splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl3.Horizontal = false;
            }
            else
            {
                // Each title other than "客户信息" gets the horizontal single-panel layout; only the
                // tab pair depends on whether the title is "加减项".
                splitContainerControl3.Horizontal = true;
                splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel1;
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;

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
                // AlradyTJ1 is emptied once more after the layout is set, including in booking and
                // registration mode.
                AlradyTJ1.Clear();
            }
        }
        /// <summary>
        /// 设置预约信息
        /// </summary>
        /// <param name="meal_name">套餐名称</param>
        /// <param name="trade_id">行业类型</param>
        /// <param name="trade_name">行业类型名称</param>
        /// <param name="bus_id">业务员号</param>
        /// <param name="bus_name">业务员名称</param>
        /// <param name="barcode">条码号</param>
        /// <param name="reg_Id">RegId</param>
        private void SetBookingInformation(string meal_name, string trade_id, string trade_name, string bus_id, string bus_name, string barcode, string reg_Id)
        {
        	
            // Sets trade type, group, sales person, barcode and client discount first. The item
            // grids are rebound only when both reg_Id and meal_name are non-blank. An empty reg_Id
            // is still stored in SelectRow, replacing any earlier value.
            SelectRow.Remove("RegId");
            SelectRow.Add("RegId", reg_Id);
            txtMealName.Text = meal_name.Trim();
            // The trade name, not the ID, decides the case. With a blank name the list is reloaded
            // and its first row is selected, which throws if the list comes back empty.
            if (trade_name.Trim() != "")
            {
                lookUp_TraceType.EditValue = StaticTool.ToInt(trade_id);
            }
            else
            {
                Init_TraceType();
                lookUp_TraceType.EditValue = ((DataTable) lookUp_TraceType.Properties.DataSource).Rows[0]["TRADE_TYPE_ID"];
            }

            
            // Any exception while setting the group shows the message and returns. The barcode,
            // sales person, discount and both item grids are then left as they were.
            try
            {
                // An empty group or the individual group is replaced by the ID and name from
                // Tj_Query_QT; other groups keep the values set by the caller.
                if (lueGroupName.Text.Equals("个人") || lueGroupName.Text.Equals(""))
                {
                    lueGroupName.Tag = new Tj_Query_QT().Get_TT_GeRenID();
                    lueGroupName.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                }
                txtGroup_Q.DataSource = new Tt_groupsBF().GetAllInGR();
                txtGroup_Q.EditValue = new Tj_Query_QT().Get_TT_GeRenID();
                txtGroup_Q.Text = new Tj_Query_QT().GetTT_GR_GeRenName();
                lueGrouPici.EditValue = null;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("请先建立个人团体户", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A blank sales-person name leaves the button showing the previous person.
            if (bus_name.Trim() != "")
            {
                btnEditBusPersons.Text = bus_name;
                btnEditBusPersons.Tag = bus_id;
            }
            txtBarCode.Text = barcode.Trim();

            // The sex filter comes from lookUp_Sex, which the caller set from the client record; a
            // null value is converted by StaticTool.ToInt.
            int sex_id = StaticTool.ToInt(lookUp_Sex.EditValue);
            int cid = -1;
            try
            {
                // The client ID is read back from SelectRow, where the double-click handler stored
                // it before calling.
                cid = StaticTool.ToInt(SelectRow["cId"]);
            }
            catch
            {
                return;
            }
            regBF = new RegBF();
            // The client-level discount is set even when no registration is given.
            spinDisCount_Item.Text = regBF.GetDiscountByCid(cid).ToString();

            // Without a registration or package, the item grids keep their previous contents.
            if (reg_Id.Trim() == "" || meal_name.Trim() == "")
            {
                return;
            }

            // Both the amount and the actual-paid amount start from the same discounted booking
            // price.
            txtMoney_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(reg_Id)).ToString();
            txtSj_Money_Item.Text = regBF.getBookDiscontPrice(StaticTool.ToInt(reg_Id)).ToString();
            spinMealdiscount.Text = regBF.getBookMealDiscont(StaticTool.ToInt(reg_Id)).ToString();

            if (grdMeal_NoSelect.DataSource != null)
            {
                // Clearing the old columns before rebinding lets the view build its columns from
                // the new table, and SetGridContros then formats them.
                grvMeal_NoSelect.Columns.Clear();
            }

            grdMeal_NoSelect.DataSource = regBF.Getperson_mealComNotInMealID(sex_id, StaticTool.ToInt(reg_Id));
            // MealNoSelectDT comes from a second call to the same query rather than from the
            // grid's data source.
            MealNoSelectDT = regBF.Getperson_mealComNotInMealID(sex_id, StaticTool.ToInt(reg_Id));

            SetGridContros(grvMeal_NoSelect);

            if (grdMeal_Select.DataSource != null)
            {
                grvMeal_Select.Columns.Clear();
            }
            // The chosen-items grid is rebound the same way. The registration branch of the
            // double-click handler later copies these rows into M_bookDT.
            grdMeal_Select.DataSource = regBF.GetComHasChoice(StaticTool.ToInt(reg_Id));
            SetGridContros(grvMeal_Select);            
        }




        private void 新预约ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The plain menu items pass true; the "此客户" items pass false and then reload the
            // focused customer's photo. 1 goes with booking.
            NewBookOrRegister(true, 1);
        }

        private void 新登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 2 goes with registration, the same pairing used by the "此客户新登记" handler.
            NewBookOrRegister(true, 2);
        }

        private void 此客户新预约ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs at least one grid row, because the customer name for the confirmation is read
            // from the focused row.
            if (grvQuery.DataRowCount <= 0)
            {
                return;
            }
            string title = GridClass.DeGetRowCellValue(grvQuery, -1, "姓名").Trim();
            DialogResult dr = MessageBox.Show(string.Format("确认要给客户 {0} 新预约吗？", title), "提示",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                return;
            }
            // After NewBookOrRegister, both item grids are unbound so no items from the previously
            // shown booking remain.
            NewBookOrRegister(false, 1);
            grdMeal_Select.DataSource = null;
            grdMeal_NoSelect.DataSource = null;
            // The row count is checked again before the client ID is read from the focused row.
            if (grvQuery.DataRowCount <= 0)
            {
                return;
            }
            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));
            GetImage(cId);
        }

        private void 此客户新登记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvQuery.DataRowCount <= 0)
            {
                return;
            }
            string title = GridClass.DeGetRowCellValue(grvQuery, -1, "姓名").Trim();
            DialogResult dr = MessageBox.Show(string.Format("确认要给客户 {0} 新登记吗？", title), "提示",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                return;
            }
            // Same flow as the booking variant, but the row count is not checked again before
            // reading the client ID.
            NewBookOrRegister(false, 2);
            grdMeal_Select.DataSource = null;
            grdMeal_NoSelect.DataSource = null;

            int cId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "客户ID"));
            GetImage(cId);

            // After the new registration is set up, the visit count for this client is shown.
            int nums = new RegBF().GetRegNums(cId);
            XtraMessageBox.Show("欢迎您来体检，本次是第" + nums + "次登记！", "提示");
        }
    }
}
