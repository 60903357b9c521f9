/*
 * Moves check items between the selectable, add and subtract grids, searches customers, reacts to
 * tab changes and saves the customer's basic information. Each double-click handler copies the row
 * into the target grid through OneToOneForGrid (or, for subtraction, into
 * ClientAccessNew.AddOrSub_SubDT when that table exists), deletes the source row, then enables the
 * discount button and disables the confirm button. The search boxes call ReturnDT with a flag from
 * 1 to 7 on Enter. ReturnDT queries qianTaiBF and hands the table to FillGridByCust, which loads
 * the registration through Init_List and switches to the third tab when there is exactly one hit.
 * OtherSaveCustInfo opens a new account when SelectRow["cId"] is blank and updates the existing
 * one otherwise, then saves the photo and the contact entries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// ZhiYeClientAccess 的摘要说明。
    /// </summary>
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 双击即接收 加减项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvSelect_AddSubtract_Item_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing on an empty grid. A negative focused handle (in DevExpress, a group row
            // or the new-item row) is ignored so that only real data rows are moved.
            if (grvSelect_AddSubtract_Item.DataRowCount > 0)
            {
                if (grvSelect_AddSubtract_Item.FocusedRowHandle < 0)
                    return;
                // currRow is read before the focused row is deleted at the end, and its columns
                // are what get copied to the subtract side.
                DataRow currRow = CommonAccess.GridClass.GetSelectRow(grvSelect_AddSubtract_Item, -1);

                //若该人做过项目要给予提示
                if (SelectRow["RegId"] != null)
                {
                    // Both lookups take the registration id from SelectRow and the item's COM_ID.
                    int regId = CommonAccess.StaticTool.ToInt(SelectRow["RegId"]);
                    bool isChecked = regBF.GetKhComIsChecked(regId, CommonAccess.StaticTool.ToInt(currRow["COM_ID"]));
                    bool isChouXue = regBF.GetKhComIsChouXue(regId, CommonAccess.StaticTool.ToInt(currRow["COM_ID"]));
                    // Either flag blocks the move and leaves both grids unchanged. When both are
                    // set, only the first message is shown because that branch returns.
                    if (isChecked || isChouXue)
                    {
                        if (isChecked)
                        {
                            //如果已经检查，则不让减项
                            XtraMessageBox.Show(currRow["COM_NAME"].ToString()+"项目已经检查过，不能进行减项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (isChouXue)
                        {
                            //如果已经抽过血，则不让减项
                            XtraMessageBox.Show(currRow["COM_NAME"].ToString() + "项目已经抽过血，不能进行减项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }

                // With the shared table present, the row is appended to it and the subtract grid
                // is rebound to it. Otherwise the row goes through OneToOneForGrid into
                // grvSubtractList.
                if (ClientAccessNew.AddOrSub_SubDT != null)
                {
                    //减项后添加项目时能拿到该减项的项目
                    DataRow newRow = ClientAccessNew.AddOrSub_SubDT.NewRow();
                    newRow["COM_ID"] = currRow["COM_ID"];
                    newRow["COM_TYPE_ID"] = currRow["COM_TYPE_ID"];
                    newRow["COM_NAME"] = currRow["COM_NAME"];
                    newRow["PAY_PRICE"] = currRow["PAY_PRICE"];
                    // DISCOUNT is read by column position 3, the same position that SetGridContros
                    // captions and OneToOneForGrid copies by index. Reordering the source columns
                    // would copy the wrong value.
                    newRow["DISCOUNT"] = currRow[3];
                    newRow["COM_TYPE_NAME"] = currRow["COM_TYPE_NAME"];
                    ClientAccessNew.AddOrSub_SubDT.Rows.Add(newRow);
                    this.grdSubtractList.DataSource = ClientAccessNew.AddOrSub_SubDT;
                }
                else
                {
                    OneToOneForGrid(grvSelect_AddSubtract_Item, grvSubtractList, currRow);
                }
                // The source row is removed only after its values have been copied, so the item
                // sits in exactly one of the two grids.
                grvSelect_AddSubtract_Item.DeleteRow(grvSelect_AddSubtract_Item.FocusedRowHandle);
                // Any change to the lists requires the discount to be recomputed before
                // confirming, which is why confirm is disabled here.
                btnChangeDisCount_AddStract.Enabled = true;
                btnOk_AddStract.Enabled = false;
            }
        }

        /// <summary>
        /// 双击项目 移除一项 加项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvAddList_DoubleClick(object sender, EventArgs e)
        {
            if (grvAddList.DataRowCount > 0)
            {
                // Negative handles are skipped here for the same reason as in the subtract
                // handler.
                if (grvAddList.FocusedRowHandle < 0)
                    return;

                // The trimmed COM_ID of the focused row is the key used to find the matching entry
                // in AddItemsTb.
                string currID = CommonAccess.GridClass.DeGetRowCellValue(grvAddList, -1, "COM_ID").Trim();

                DataRow tempDr = null;
                int ii = -1;
                // The loop scans from the end, so when COM_ID appears more than once the last
                // matching row is taken. ii keeps that row's index for the RemoveAt below.
                for (int i = AddItemsTb.Rows.Count - 1; i > -1; i--)
                {
                    if (AddItemsTb.Rows[i]["COM_ID"].ToString().Trim() == currID)
                    {
                        tempDr = AddItemsTb.Rows[i];
                        ii = i;
                        break;
                    }

                }


                // The item goes back into the not-selected grid so that it can be added again
                // later.
                OneToOneForGrid(grvAddList, grvNoSelect_AddSubtract_Item, tempDr);
                // Removing the row from AddItemsTb as well keeps that table in step with what
                // grvAddList shows.
                AddItemsTb.Rows.RemoveAt(ii);
                grvAddList.DeleteRow(grvAddList.FocusedRowHandle);
                // After the filter is cleared, a non-blank pinyin box is applied again as an
                // upper-cased StartWith match on PYM, so "abc" filters on "ABC". The restored list
                // then matches what the user had typed.
                grvNoSelect_AddSubtract_Item.ClearColumnsFilter();
                if (txtAddItemPYM.Text.Trim() != "")
                {
                    CommonAccess.GridClass.QuickFind(grvNoSelect_AddSubtract_Item, "PYM", txtAddItemPYM.Text.Trim().ToUpper(), CommonAccess.GridClass.Postion.StartWith);
                }
                else
                {
                    grvNoSelect_AddSubtract_Item.ClearColumnsFilter();
                }
            }
            // These two lines sit outside the row-count check, so they run even when grvAddList is
            // empty.
            this.btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;
        }

        /// <summary>
        /// 双击项目 移除一项 减项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvSubtractList_DoubleClick(object sender, EventArgs e)
        {
            if (grvSubtractList.DataRowCount > 0)
            {
                if (grvSubtractList.FocusedRowHandle < 0)
                    return;
                // This reverses a subtraction: the focused row is copied back to the selectable
                // grid and then deleted from the subtract list.
                DataRow currRow = CommonAccess.GridClass.GetSelectRow(grvSubtractList, -1);

                OneToOneForGrid(grvSubtractList, grvSelect_AddSubtract_Item, currRow);
                grvSubtractList.DeleteRow(grvSubtractList.FocusedRowHandle);
            }
            this.btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;
        }

        /// <summary>
        /// 设置Grid通用控件
        /// </summary>
        /// <param name="grv"></param>
        private void SetGridContros(GridView grv)
        {
            // The id columns stay in the data for copying between grids but are hidden from the
            // user.
            CommonAccess.GridClass.SetCellVisible(grv, "COM_ID", false);
            CommonAccess.GridClass.SetCellVisible(grv, "COM_TYPE_ID", false);
            // Exceptions from these two calls are swallowed. If the MEMO call throws, the PYM call
            // is skipped as well.
            try
            {
                CommonAccess.GridClass.SetCellVisible(grv, "MEMO", false);
                CommonAccess.GridClass.SetCellVisible(grv, "PYM", false);
            }
            catch
            { }
            CommonAccess.GridClass.DeSetHeaderCaption(grv, "COM_NAME", "收费项目名称【收费价格】");
            CommonAccess.GridClass.DeSetHeaderCaption(grv, "PAY_PRICE", "原价");
            // The column at position 3 is captioned by index rather than by name, which matches
            // the index-3 copies in the handlers above.
            CommonAccess.GridClass.DeSetHeaderCaption(grv, 3, "折扣");
            CommonAccess.GridClass.DeSetHeaderCaption(grv, "COM_TYPE_NAME", "组合类型");
            // Column widths are fitted after the captions are set, so the widths account for the
            // new header text.
            grv.BestFitColumns();

        }

        /// <summary>
        /// 一对一模式
        /// </summary>
        /// <param name="grv1"></param>
        /// <param name="grv2"></param>
        /// <param name="tempDr"></param>
        private void OneToOneForGrid(GridView grv1, GridView grv2, DataRow tempDr)
        {
            // The guard checks the source grid, not the target. When grv1 has no rows, nothing is
            // added to grv2.
            if (grv1.DataRowCount > 0)
            {
                // Grouping is removed from the target before a row is appended. BeginDataUpdate
                // and EndDataUpdate bracket the cell writes so that the view refreshes once.
                grv2.ClearGrouping();
                grv2.BeginDataUpdate();
                grv2.AddNewRow();
                // Every value is written as a string through the helper with row argument -1,
                // right after AddNewRow.
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_ID", tempDr["COM_ID"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_NAME", tempDr["COM_NAME"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "PAY_PRICE", tempDr["PAY_PRICE"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, 3, tempDr[3].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_ID", tempDr["COM_TYPE_ID"].ToString());
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_NAME", tempDr["COM_TYPE_NAME"].ToString());
                // MEALCOM is read without protection, so tempDr must contain that column or the
                // copy throws with the data update still open.
                CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "MEALCOM", tempDr["MEALCOM"].ToString());

                // PYM is optional. A failure to read or write it is swallowed so the rest of the
                // copy still completes.
                try
                {
                    CommonAccess.GridClass.DeSetRowCellValue(grv2, -1, "PYM", tempDr["PYM"].ToString());
                }
                catch
                { }
                grv2.EndDataUpdate();
                // The last row is focused so that the newly added item is visible.
                grv2.MoveLast();
            }

        }

        /// <summary>
        /// 根据客户信息返回Grid的DataTable
        /// </summary>
        /// <param name="dt"></param>
        private void FillGridByCust(DataTable dt)
        {
            // The added column's name includes the single quotes, and the same quoted name is used
            // to move it to visible position 0.
            AddTableCode(dt, "'序号'");
            this.grdQuery.DataSource = dt;
            CommonAccess.GridClass.DeSetColVisibleIndex
                (this.grvQuery, "'序号'", 0);
            // These id and code columns stay in the table (REG_ID is read below) but are hidden in
            // the grid.
            CommonAccess.GridClass.SetCellVisible(grvQuery, "客户ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "性别编码", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "CHECK_STATE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "REG_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "TRADE_TYPE_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "CCODE", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "GROUP_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvQuery, "行业类型", false);
            // Under the account-opening radio option the four registration columns are hidden;
            // under the other options they are shown again, because the same grid is reused.
            if (radOpenAouct.Checked)
            {
                CommonAccess.GridClass.SetCellVisible(grvQuery, "记录类型", false);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "体检号", false);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "套餐", false);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "操作时间", false);
            }
            else
            {
                CommonAccess.GridClass.SetCellVisible(grvQuery, "记录类型", true);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "体检号", true);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "套餐", true);
                CommonAccess.GridClass.SetCellVisible(grvQuery, "操作时间", true);
            }
            grvQuery.BestFitColumns();

            // Only a single result is opened automatically; with several results the user has to
            // pick one.
            if (dt.Rows.Count == 1)
            {
                try
                {
                    // REG_ID is read from the grid, Init_List is loaded with it, and the view
                    // jumps to tab index 2 with only the third page of xtraTab_MealItem visible.
                    // Any exception leaves the query tab as it is.
                    int vRegId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
                    Init_List(vRegId);

                    xtraTab_CustInfo.SelectedTabPageIndex = 2;
                    this.xtraTab_MealItem.TabPages[0].PageVisible = false;
                    this.xtraTab_MealItem.TabPages[1].PageVisible = false;
                    this.xtraTab_MealItem.TabPages[2].PageVisible = true;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// 根据查询条件决定返回的DataTable
        /// </summary>
        /// <param name="flag"></param>
        private void ReturnDT(int flag)
        {
            // The business object is created on first use.
            if (qianTaiBF == null) qianTaiBF = new CheckUpBF.QianTaiBF();
            DataTable dt = null;
            int stateId = 0;
            // The group filter is used only when the checkbox is ticked; otherwise 0 is passed.
            if (cheIncludeGroup.Checked)
            {
                stateId = CommonAccess.StaticTool.ToInt(txtGroup_Q.EditValue); ;
            }
            // isMeal defaults to 3 when none of the three radio buttons is checked. Because the
            // checks run in order, the last checked one wins, so radOpenAouct checked gives 4.
            int isMeal = 3;
            if (radBooking.Checked == true)
            {
                isMeal = 1;
            }
            if (radRegister.Checked == true)
            {
                isMeal = 2;
            }
            if (radOpenAouct.Checked == true)
            {
                isMeal = 4;
            }
            // yh is passed as 2 on every query.
            int yh = 2;
            // Flags 1–4 and 7 pass a column key ("name", "pym", "ccode", "barcode",
            // "identity_card") to the same query; only the pinyin text is upper-cased. Any other
            // flag leaves dt null.
            switch (flag)
            {
                case 1:
                    dt = qianTaiBF.GetRegInfoBycloNameQTSH("name", txtName_Q.Text.Trim(), stateId, isMeal, yh, isHaiShenHe);
                    break;
                case 2:
                    dt = qianTaiBF.GetRegInfoBycloNameQTSH("pym", txtPYM_Q.Text.Trim().ToUpper(), stateId, isMeal, yh, isHaiShenHe);
                    break;
                case 3:
                    dt = qianTaiBF.GetRegInfoBycloNameQTSH("ccode", txtCid_Q.Text.Trim(), stateId, isMeal, yh, isHaiShenHe);
                    break;
                case 4:
                    dt = qianTaiBF.GetRegInfoBycloNameQTSH("barcode", txtBarCode_Q.Text.Trim(), stateId, isMeal, yh, isHaiShenHe);
                    break;
                case 5:
                    // The two phone searches share one query and differ only in the third
                    // argument: 1 for the mobile box and 2 for the landline box.
                    dt = qianTaiBF.GetRegInfoByPhoneQTSH(txtMobile_Q.Text.Trim(), stateId, 1, isMeal, yh, isHaiShenHe);
                    break;
                case 6:
                    dt = qianTaiBF.GetRegInfoByPhoneQTSH(txtPhone_Q.Text.Trim(), stateId, 2, isMeal, yh, isHaiShenHe);
                    break;
                case 7:
                    dt = qianTaiBF.GetRegInfoBycloNameQTSH("identity_card", txtCardID_Q.Text.Trim(), stateId, isMeal, yh, isHaiShenHe);
                    break;
                default:
                    break;
            }
            // QueryFlag records the last search kind that was run.
            FillGridByCust(dt);
            QueryFlag = flag;
        }

        /// <summary>
        /// 姓名查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtName_Q_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a search. A blank box clears the results grid instead of
            // querying, and every search box below follows the same pattern.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtName_Q.Text.Trim() != "")
                {
                    // Flag 1 selects the name search.
                    ReturnDT(1);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        /// <summary>
        /// 拼音查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPYM_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtPYM_Q.Text.Trim() != "")
                {
                    // Flag 2 selects the pinyin search.
                    ReturnDT(2);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        /// <summary>
        /// 客户ID查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCid_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtCid_Q.Text.Trim() != "")
                {
                    // Flag 3 selects the ccode search.
                    ReturnDT(3);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        /// <summary>
        /// 就诊编码查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBarCode_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarCode_Q.Text.Trim() != "")
                {
                    // Flag 4 selects the barcode search.
                    ReturnDT(4);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        /// <summary>
        /// 手机查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMobile_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtMobile_Q.Text.Trim() != "")
                {
                    // Flag 5 selects the mobile search.
                    ReturnDT(5);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        /// <summary>
        /// 固定电话筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPhone_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtPhone_Q.Text.Trim() != "")
                {
                    // Flag 6 selects the landline search.
                    ReturnDT(6);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }

        /// <summary>
        /// 证件类型筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardID_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtCardID_Q.Text.Trim() != "")
                {
                    // Flag 7 selects the identity-card search.
                    ReturnDT(7);
                }
                else
                {
                    this.grdQuery.DataSource = null;
                }
            }
        }


        private void txtGroup_Q_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void xtraTab_CustInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // On the first tab, an empty customer code shows meal page 0 and hides page 2. With a
            // code present, a form titled "加减项" shows page 1 instead of page 0.
            if (xtraTab_CustInfo.SelectedTabPageIndex == 0)
            {
                if (txtUserCode.Text == "")
                {
                    this.xtraTab_MealItem.TabPages[0].PageVisible = true;
                    this.xtraTab_MealItem.TabPages[2].PageVisible = false;
                }
                else
                {
                    if (this.Text.Trim() == "加减项")//加减项不显示套餐页面和项目录入
                    {
                        this.xtraTab_MealItem.TabPages[1].PageVisible = true;
                    }
                    else
                    {
                        this.xtraTab_MealItem.TabPages[0].PageVisible = true;
                    }
                    this.xtraTab_MealItem.TabPages[2].PageVisible = false;
                }
                // A system parameter chooses the splitter layout for the first tab: 550/160 when
                // set, 470/225 otherwise. All other tabs use 470/225.
                if (new CheckUpBF.Query_sys_para_lstBF().Get_TiJLR_IsMustSetSummary())
                {
                    splitContainerControl2.Panel2.MinSize = 550;
                    splitContainerControl2.SplitterPosition = 160;
                }
                else
                {
                    splitContainerControl2.Panel2.MinSize = 470;
                    splitContainerControl2.SplitterPosition = 225;
                }
            }
            else
            {
                splitContainerControl2.Panel2.MinSize = 470;
                splitContainerControl2.SplitterPosition = 225;
            }


            // On the query tab, the form title decides which radio options are visible, which one
            // is checked and what the query buttons say. The checked radio later sets isMeal in
            // ReturnDT.
            if (xtraTab_CustInfo.SelectedTabPageIndex == 1)
            {
                if (this.Text == "客户信息")
                {
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radBook, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radReg, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, false);
                    radOpenAouct.Checked = true;
                    btnQuery_All.Text = "全部客户";
                }
                if (this.Text == "客户预约")
                {
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radBook, true);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radReg, false);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, true);
                    radBooking.Checked = true;
                    btnQuery_BorR.Text = "今日预约";
                    btnQuery_All.Text = "全部预约";
                }
                if (this.Text == "客户登记")
                {
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radBook, true);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radReg, true);
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, true);

                    radRegister.Checked = true;
                    btnQuery_BorR.Text = "今日登记";
                    btnQuery_All.Text = "全部登记";
                }

                if (this.Text == "加减项")
                {
                    CommonAccess.MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radBook, false);
                    radRegister.Checked = true;
                    btnQuery_BorR.Text = "今日登记";
                    btnQuery_All.Text = "全部登记";
                }
                // The BorR query runs immediately with null arguments so the list is filled on
                // entry to the tab.
                btnQuery_BorR_Click(this, null);
                try
                {
                    // With results, the REG_ID read from the grid is loaded and the view jumps to
                    // tab index 2. Setting that index raises this handler again, and for index 2
                    // it only applies the 470/225 splitter layout.
                    if (this.grvQuery.DataRowCount > 0)
                    {
                        int vRegId = CommonAccess.StaticTool.ToInt(CommonAccess.GridClass.DeGetRowCellValue(this.grvQuery, -1, "REG_ID"));
                        Init_List(vRegId);

                        xtraTab_CustInfo.SelectedTabPageIndex = 2;
                        this.xtraTab_MealItem.TabPages[0].PageVisible = false;
                        this.xtraTab_MealItem.TabPages[1].PageVisible = false;
                        this.xtraTab_MealItem.TabPages[2].PageVisible = true;
                    }
                    else
                    {
                        this.xtraTab_MealItem.TabPages[2].PageVisible = false;
                    }
                }
                catch
                {
                }
            }
        }

        private void lookUp_Sex_EditValueChanged(object sender, EventArgs e)
        {

            // A cleared sex selection is ignored and the current meal grids are kept.
            if (lookUp_Sex.EditValue == null)
            {
                return;
            }
            // Both meal grids, their columns and the four money boxes are reset before
            // Init_MealTree rebuilds the tree for the new sex id, so no totals from the previous
            // selection remain.
            grdMeal_NoSelect.DataSource = null;
            grdMeal_Select.DataSource = null;
            this.grvMeal_Select.Columns.Clear();
            this.grvMeal_NoSelect.Columns.Clear();
            this.txtMoney_Item.Text = "0.0";
            this.txtSj_Money_Item.Text = "0.0";
            this.spinMealdiscount.Text = "0.0";
            this.txtYJMoney_item.Text = "0.0";
            int sex_id = CommonAccess.StaticTool.ToInt(lookUp_Sex.EditValue);
            Init_MealTree(sex_id);
        }




        /// <summary>
        /// 基本信息保存分支版
        /// </summary>
        /// <returns></returns>
        private bool OtherSaveCustInfo()
        {
            // flagRes starts true. Each validation failure shows a message and returns false
            // before anything is saved.
            bool flagRes = true;
            if (!IsPassCheck())
            {
                XtraMessageBox.Show("必填项必须输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                flagRes = false;
                return flagRes;
            }

            // The age computed from the birthday must be between 1 and 200 inclusive, so a result
            // of 0 or 201 stops the save.
            int age = CommonAccess.BirAndAgeBF.BirToAge(this.txtBirthday.DateTime);
            if (age > 200 || age < 1)
            {
                XtraMessageBox.Show("请输入正确的年龄段1-200！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                flagRes = false;
                return flagRes;
            }

            // This call runs after validation and before the new-or-update branch.
            SaveOrSaveAndCoutinue();

            string ccode = txtUserCode.Text.Trim();
            string returnMessage = "";
            // A blank cId marks a customer without an account, so the account is opened. Otherwise
            // the existing record is updated.
            if (SelectRow["cId"].ToString().Trim() == "")
            {
                // When this system parameter is false, the typed customer code is checked for
                // duplicates first.
                bool isNotword = sys_ParaBF.Get_DAH_BuTianXieShiShiFouZiDongShengCheng();
                if (isNotword == false)
                {
                    bool isExist = new CheckUpBF.QianTaiBF().IsCCodeExist(txtUserCode.Text.Trim());
                    if (isExist)
                    {
                        XtraMessageBox.Show("客户编号已经存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        flagRes = false;
                        return flagRes;
                    }
                }

                string vFirmCode = textEdit2.Text.Trim();//手机
                // OpenAcount returns the new cId and may rewrite ccode through the ref argument,
                // so the code box is refreshed from it. An empty returnMessage means success.
                SelectRow["cId"] = qianTaiBF.OpenAcount(kh_clientBE, kh_client_infoBE, ref ccode, ref returnMessage, this.jb_worker.Worker_id, vFirmCode);
                txtUserCode.Text = ccode;

                if (regBF == null) regBF = new CheckUpBF.RegBF();

                if (returnMessage == "")
                {
                    int vCid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                    // The photo is saved only when the picture box has an image and the converted
                    // bytes are not empty. An existing photo row for the cId is updated; otherwise
                    // a new one is inserted. A photo failure only shows a message and does not
                    // change flagRes.
                    if (picUser.Image != null)
                    {
                        this.kh_photoBE.Cid = vCid;
                        this.kh_photoBE.Create_by = this.jb_worker.Worker_id;
                        this.kh_photoBE.Modify_by = this.jb_worker.Worker_id;
                        this.kh_photoBE.Photo = ConvertByteFromImg();
                        this.kh_photoBE.Photo_memo = "";
                        if (this.kh_photoBE.Photo.Length != 0)
                        {
                            CheckUpBF.Kh_photoBF Kh_photoBF = new CheckUpBF.Kh_photoBF();
                            DataTable dt = Kh_photoBF.GetDateByID(this.kh_photoBE.Cid);
                            if (dt.Rows.Count <= 0)
                            {
                                Kh_photoBF.Insert(kh_photoBE, ref returnMessage, jb_worker.Worker_id);
                                if (!returnMessage.Equals(""))
                                {
                                    MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                                }
                            }
                            else
                            {
                                Kh_photoBF.UpDate(kh_photoBE, ref returnMessage, jb_worker.Worker_id);
                                if (!returnMessage.Equals(""))
                                {
                                    MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                }
                            }
                        }
                    }
                    // Contact types 2, 1 and 3 come from textEdit3, textEdit2 and textEdit4 and
                    // are inserted (true, 0, 0) only when non-blank. Each call assigns flagRes, so
                    // the last contact call made decides the returned value.
                    if (this.textEdit3.Text.Trim() != "")
                    {
                        flagRes = InsertOrUpdate_JoinType(vCid, 2, this.textEdit3.Text, true, 0, 0);
                    }

                    if (this.textEdit2.Text.Trim() != "")
                    {
                        flagRes = InsertOrUpdate_JoinType(vCid, 1, this.textEdit2.Text, true, 0, 0);
                    }
                    if (this.textEdit4.Text.Trim() != "")
                    {
                        flagRes = InsertOrUpdate_JoinType(vCid, 3, this.textEdit4.Text, true, 0, 0);
                    }

                    // Once the account exists, every item of the three bar managers is enabled,
                    // and the contact list is refreshed after that.
                    for (int i = 0; i < bar_ExternInfo.Manager.Items.Count; i++)
                    {
                        bar_ExternInfo.Manager.Items[i].Enabled = true;
                    }
                    for (int i = 0; i < bar_PaperInfo.Manager.Items.Count; i++)
                    {
                        bar_PaperInfo.Manager.Items[i].Enabled = true;
                    }
                    for (int i = 0; i < bar_TouchType.Manager.Items.Count; i++)
                    {
                        bar_TouchType.Manager.Items[i].Enabled = true;
                    }
                    barTouchType_Refresh_ItemClick(this, null);

                    SetDefaualtNum(vCid);

                }
                else
                {
                    // On failure, the code and cId are cleared so the next save goes down the
                    // new-account path again.
                    this.txtUserCode.Text = "";
                    SelectRow["cId"] = "";
                    XtraMessageBox.Show(returnMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    flagRes = false;
                }
            }
            else
            {
                // The update needs the client's Cid set from SelectRow first.
                kh_clientBE.Cid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                qianTaiBF.UpDate(kh_clientBE, kh_client_infoBE, ref returnMessage, this.jb_worker.Worker_id);
                if (returnMessage == "")
                {
                    int vCid = CommonAccess.StaticTool.ToInt(SelectRow["cId"]);
                    if (picUser.Image != null)
                    {
                        // Unlike the new-account path, the photo save here is wrapped in a try,
                        // and exceptions are swallowed without affecting flagRes.
                        try
                        {
                            this.kh_photoBE.Cid = vCid;
                            this.kh_photoBE.Create_by = this.jb_worker.Worker_id;
                            this.kh_photoBE.Modify_by = this.jb_worker.Worker_id;
                            this.kh_photoBE.Photo = ConvertByteFromImg();
                            this.kh_photoBE.Photo_memo = "";
                            if (this.kh_photoBE.Photo.Length != 0)
                            {
                                CheckUpBF.Kh_photoBF Kh_photoBF = new CheckUpBF.Kh_photoBF();
                                DataTable dt = Kh_photoBF.GetDateByID(this.kh_photoBE.Cid);
                                if (dt.Rows.Count <= 0)
                                {
                                    Kh_photoBF.Insert(kh_photoBE, ref returnMessage, jb_worker.Worker_id);
                                    if (!returnMessage.Equals(""))
                                    {
                                        MessageBox.Show("插入照片失败，请从新选择或再次拍照！");
                                    }
                                }
                                else
                                {
                                    Kh_photoBF.UpDate(kh_photoBE, ref returnMessage, jb_worker.Worker_id);
                                    if (!returnMessage.Equals(""))
                                    {
                                        MessageBox.Show("修改照片失败，请从新选择或再次拍照！");
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                    // A null Tag on the text box leads to an insert. A non-null Tag sends the
                    // update form, passing the box's Tag and the matching layout item's Tag as
                    // ints.
                    if (this.textEdit3.Text.Trim() != "")
                    {
                        if (this.textEdit3.Tag == null)
                        {
                            flagRes = InsertOrUpdate_JoinType(vCid, 2, this.textEdit3.Text, true, 0, 0);
                        }
                        else
                        {
                            flagRes = InsertOrUpdate_JoinType(vCid, 2, this.textEdit3.Text, false, CommonAccess.StaticTool.ToInt(this.textEdit3.Tag), CommonAccess.StaticTool.ToInt(layoutItem_Dephone.Tag));
                        }
                    }
                    else
                    {
                        // A blank box deletes that contact type for the customer and clears the
                        // Tag, so a later entry is inserted rather than updated.
                        kh_client_contactBF.Delete(2, vCid);
                        this.textEdit3.Tag = null;
                    }
                    if (this.textEdit2.Text.Trim() != "")
                    {
                        if (this.textEdit2.Tag == null)
                        {
                            flagRes = InsertOrUpdate_JoinType(vCid, 1, this.textEdit2.Text, true, 0, 0);
                        }
                        else
                        {
                            flagRes = InsertOrUpdate_JoinType(vCid, 1, this.textEdit2.Text, false, CommonAccess.StaticTool.ToInt(this.textEdit2.Tag), CommonAccess.StaticTool.ToInt(layoutItem_DeMobile.Tag));
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(1, vCid);
                        this.textEdit2.Tag = null;
                    }
                    if (this.textEdit4.Text.Trim() != "")
                    {
                        if (this.textEdit4.Tag == null)
                        {
                            flagRes = InsertOrUpdate_JoinType(vCid, 3, this.textEdit4.Text, true, 0, 0);
                        }
                        else
                        {
                            flagRes = InsertOrUpdate_JoinType(vCid, 3, this.textEdit4.Text, false, CommonAccess.StaticTool.ToInt(this.textEdit4.Tag), CommonAccess.StaticTool.ToInt(layoutItem_DeEmail.Tag));
                        }
                    }
                    else
                    {
                        kh_client_contactBF.Delete(3, vCid);
                        this.textEdit4.Tag = null;
                    }
                    barTouchType_Refresh_ItemClick(this, null);
                    SetDefaualtNum(vCid);
                }
                else
                {
                    // A failed update keeps the cId and returns false after showing the returned
                    // message.
                    XtraMessageBox.Show(returnMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    flagRes = false;
                }
            }
            return flagRes;
        }
    }
}
