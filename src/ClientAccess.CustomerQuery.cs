/*
 * Handles the customer search, add/subtract-item and meal parts of the client form. Each search
 * key handler calls ReturnDT with a search code. ReturnDT picks the query and sends the resulting
 * table to FillGridByCust, which hides ID columns and opens the registration when exactly one row
 * comes back. Double-click handlers move chargeable-item rows between the selected, not-selected,
 * add and subtract grids through OneToOneForGrid, then enable the discount button and disable OK.
 * The ID-card helpers fill customer fields and may start a registration. State shared across
 * methods includes SelectRow, AddItemsTb, ClientAccessNew.AddOrSub_SubDT, qianTaiBF and QueryFlag.
 */
#region
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using System;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using MyControl;
using DevExpress.XtraLayout;
using LogHelper;
using BarCodeReder;
using DevExpress.XtraLayout.Utils;
using CheckUpInterFace;
using System.Drawing.Drawing2D;
using Websharp.Data;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
#endregion

namespace CheckUpManager5
{
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Moves the focused item from the selected grid to the subtract list. It refuses when the
        /// registration in SelectRow already has that COM_ID checked or has had blood drawn for it.
        /// Both states are read from regBF before any row is moved, so a refused item stays where
        /// it is.
        /// </summary>
        private void grvSelect_AddSubtract_Item_DoubleClick(object sender, EventArgs e)
        {
            if (grvSelect_AddSubtract_Item.DataRowCount > 0)
            {
                // A negative handle means no data row is focused, for example a group row, so
                // there is nothing to move.
                if (grvSelect_AddSubtract_Item.FocusedRowHandle < 0)
                    return;
                // The COM_ID of this focused row is used both for the two status queries and for
                // the copy into the subtract list.
                DataRow dr = GridClass.GetSelectRow(grvSelect_AddSubtract_Item);
                if (SelectRow["RegId"] != null)
                {
                    int registerId = StaticTool.ToInt(SelectRow["RegId"]);
                    bool isChecked = this.regBF.GetKhComIsChecked(registerId, StaticTool.ToInt(dr["COM_ID"]));
                    bool isChouXue = this.regBF.GetKhComIsChouXue(registerId, StaticTool.ToInt(dr["COM_ID"]));
                    // When both flags are true, only the already-checked message is shown, because
                    // that branch is tested first and returns.
                    if (isChecked || isChouXue)
                    {
                        if (isChecked)
                        {
                            XtraMessageBox.Show(dr["COM_NAME"].ToString() + "项目已经检查过，不能进行减项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else if (isChouXue)
                        {
                            XtraMessageBox.Show(dr["COM_NAME"].ToString() + "项目已经抽过血，不能进行减项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                //-----------begin加减项数据传输-----------
                #region 减项时传输数据
                if (ClientAccessNew.AddOrSub_SubDT != null)
                {
                    // When the shared subtract table exists, the row is built directly in it and
                    // the grid is rebound to that table. Otherwise the grid-to-grid copy below is
                    // used.
                    DataRow dr_row = ClientAccessNew.AddOrSub_SubDT.NewRow();
                    dr_row["COM_ID"] = dr["COM_ID"];
                    dr_row["COM_TYPE_ID"] = dr["COM_TYPE_ID"];
                    dr_row["COM_NAME"] = dr["COM_NAME"];
                    dr_row["COM_PRICE"] = dr["COM_PRICE"];
                    dr_row["PAY_PRICE"] = dr["PAY_PRICE"];
                    // DISCOUNT is read by column position 4, not by name, so this depends on the
                    // column order of the selected grid's data source.
                    dr_row["DISCOUNT"] = dr[4];
                    dr_row["COM_TYPE_NAME"] = dr["COM_TYPE_NAME"];
                    ClientAccessNew.AddOrSub_SubDT.Rows.Add(dr_row);
                    grdSubtractList.DataSource = ClientAccessNew.AddOrSub_SubDT;
                }
                else
                {
                    // Copies through the grid API into grvSubtractList. This runs before
                    // DeleteRow, so the source grid still has the row and passes OneToOneForGrid's
                    // row-count check.
                    OneToOneForGrid(this.grvSelect_AddSubtract_Item, grvSubtractList, dr);
                }
                #endregion
                //------------------end----------------
                grvSelect_AddSubtract_Item.DeleteRow(grvSelect_AddSubtract_Item.FocusedRowHandle);
              
                // Any move leaves OK disabled and the discount button enabled. The subtract and
                // add-list handlers end the same way.
                btnChangeDisCount_AddStract .Enabled = true;
                btnOk_AddStract.Enabled = false;
            }
        }

        /// <summary>
        /// Returns a focused row of the add list to the not-selected grid. It also removes the
        /// matching row from AddItemsTb, so the table and the grid stay in step. After that it
        /// reapplies the pinyin quick-find filter, so the not-selected grid shows the same filtered
        /// view as before.
        /// </summary>
        private void grvAddList_DoubleClick(object sender, EventArgs e)
        {
            if (grvAddList.DataRowCount > 0)
            {
                if (grvAddList.FocusedRowHandle < 0) return;
                string com_id = "";
                com_id = GridClass.DeGetRowCellValue(grvAddList, -1, "COM_ID").Trim();
                DataRow ttt = null;
                int dIndex = -1;
                // The scan runs from the last row backwards and stops at the first hit, so with
                // duplicate COM_IDs the last one is taken. Example: rows with COM_ID A, B, A and
                // com_id A give j = 2.
                for (int j = AddItemsTb.Rows.Count - 1; j > -1; j--)
                {
                    if (AddItemsTb.Rows[j]["COM_ID"].ToString().Trim() == com_id)
                    {
                        ttt = AddItemsTb.Rows[j];
                        dIndex = j;
                        break;
                    }
                }

                // The copy happens before the grid row is deleted, so grvAddList still reports at
                // least one row when OneToOneForGrid checks it.
                OneToOneForGrid(grvAddList, grvNoSelect_AddSubtract_Item, ttt);
                // dIndex is the position found by the scan, so the row that was copied is the one
                // removed from AddItemsTb.
                AddItemsTb.Rows.RemoveAt(dIndex);
                grvAddList.DeleteRow(grvAddList.FocusedRowHandle);
                // Filters are cleared first so the row just added is not hidden by an old filter.
                // Then the uppercase pinyin text is applied again as an anywhere-match quick find.
                grvNoSelect_AddSubtract_Item.ClearColumnsFilter();
                if (txtAddItemPYM.Text.Trim() != "")
                {
                    GridClass.QuickFind(grvNoSelect_AddSubtract_Item, "PYM", txtAddItemPYM.Text.Trim().ToUpper(), CommonAccess.GridClass.Postion.Anywhere);
                }
                else
                {
                    grvNoSelect_AddSubtract_Item.ClearColumnsFilter();
                }
            }
            // These button states are set even when the add list is empty, because they sit
            // outside the row-count check.
            btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;
             

        }

        /// <summary>
        /// Moves a focused subtract-list row back into the selected grid and removes it from the
        /// subtract list. It uses the same copy-then-delete order as the other double-click
        /// handlers.
        /// </summary>
        private void grvSubtractList_DoubleClick(object sender, EventArgs e)
        {
            if (grvSubtractList.DataRowCount > 0)
            {
                if (grvSubtractList.FocusedRowHandle < 0)
                    return;
                DataRow dr = GridClass.GetSelectRow(grvSubtractList);
                OneToOneForGrid(grvSubtractList, grvSelect_AddSubtract_Item, dr);
                grvSubtractList.DeleteRow(grvSubtractList.FocusedRowHandle);
            }
            btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;

        }
        /// <summary>
        /// 设置gridContorl属性
        /// </summary>
        /// <param name="grv"></param>
        private void SetGridContros(GridView grv)
        {
            // These three columns are hidden before the try block, so they are hidden even if a
            // later column call fails.
            GridClass.SetCellVisible(grv, "COM_ID", false);
            GridClass.SetCellVisible(grv, "COM_TYPE_ID", false);
            GridClass.SetCellVisible(grv, "DISCOUNT", false);
            // Inside this block, an exception on any line skips the remaining lines of the block,
            // and the empty catch hides it. The captions after the block are still set.
            try
            {
                GridClass.SetCellVisible(grv, "COM_USE_STATE_ID", false);
                GridClass.SetCellVisible(grv, "COM_PRICE", false);
                GridClass.DeSetHeaderCaption(grv, "PAY_PRICE", "原价");
                GridClass.DeSetHeaderCaption(grv, "COM_M_PRICE", "会员价");
                GridClass.DeSetHeaderCaption(grv, "MEALCOM", "套餐内");
                GridClass.SetCellVisible(grv, "MEMO", false);
                GridClass.SetCellVisible(grv, "PYM", false);
            }
            catch
            { }
            GridClass.DeSetHeaderCaption(grv, "COM_NAME", "收费项目名称【收费价格】");
            // DISCOUNT gets a caption although it was hidden above, so the caption is in place if
            // the column is shown later.
            GridClass.DeSetHeaderCaption(grv, "DISCOUNT", "折扣");
            GridClass.DeSetHeaderCaption(grv, "COM_TYPE_NAME", "组合类型");
            // Column widths are fitted last so they account for the captions just set.
            grv.BestFitColumns();
        }
        /// <summary>
        /// 修改
        /// 用于第一套餐和加减项页面中项目数据的传输，过程：从第一个gridControl后最空处单击一下，会添加一个空白数据行，那么给空白数据行赋值，加到第二个gridControl中
        /// </summary>
        /// <param name="grv1"></param>
        /// <param name="grv2"></param>
        /// <param name="tempDr"></param>
        private void OneToOneForGrid(GridView grv1, GridView grv2, DataRow tempDr)
        {
            // Copies a DataRow into a new row of grv2 and commits it. Nothing happens when grv1
            // has no data rows. Callers run this before deleting the source row, so the row being
            // moved is still counted.
            if (grv1.DataRowCount > 0)
            {
                // Grouping on the target is cleared before AddNewRow is called.
                grv2.ClearGrouping();
                grv2.AddNewRow();
                // Every value is converted with ToString, so a DBNull field arrives in the target
                // as an empty string.
                GridClass.DeSetRowCellValue(grv2, -1, "COM_ID", tempDr["COM_ID"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_NAME", tempDr["COM_NAME"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_PRICE", tempDr["COM_PRICE"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "PAY_PRICE", tempDr["PAY_PRICE"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "DISCOUNT", tempDr["DISCOUNT"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_ID", tempDr["COM_TYPE_ID"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_NAME", tempDr["COM_TYPE_NAME"].ToString());
                // These columns are optional. If tempDr lacks one, the DataRow indexer throws, the
                // rest of the block is skipped, and the row is still committed. Example: a row
                // without PYM keeps COM_USE_STATE_ID but gets no MEALCOM or COM_M_PRICE.
                try
                {
                    GridClass.DeSetRowCellValue(grv2, -1, "COM_USE_STATE_ID", tempDr["COM_USE_STATE_ID"].ToString());
                    GridClass.DeSetRowCellValue(grv2, -1, "PYM", tempDr["PYM"].ToString());
                    GridClass.DeSetRowCellValue(grv2, -1, "MEALCOM", tempDr["MEALCOM"].ToString());
                    GridClass.DeSetRowCellValue(grv2, -1, "COM_M_PRICE", tempDr["COM_M_PRICE"].ToString());
                }
                catch { }
                // Commits the new row to the target grid's data source.
                grv2.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// 将信息填充到查询的GridControl中
        /// </summary>
        /// <param name="dt"></param>
        private void FillGridByCust(DataTable dt)
        {

            // The column name passed here includes the single quotes. The same quoted name is used
            // right after to move the column to the first position.
            AddTableCode(dt, "'序号'");
            grdQuery.DataSource = dt;
            GridClass.DeSetColVisibleIndex(this.grvQuery, "'序号'", 0);
            //客户ID
            GridClass.SetCellVisible(grvQuery, "客户ID", false);
            //性别编码
            GridClass.SetCellVisible(grvQuery, "性别编码", false);
            // These ID columns are hidden rather than removed, because later code reads values
            // such as REG_ID from the grid.
            GridClass.SetCellVisible(grvQuery, "CHECK_STATE_ID", false);
            GridClass.SetCellVisible(grvQuery, "REG_ID", false);
            GridClass.SetCellVisible(grvQuery, "TRADE_TYPE_ID", false);
            GridClass.SetCellVisible(grvQuery, "CCODE", false);
            GridClass.SetCellVisible(grvQuery, "GROUP_ID", false);
            // In open-order mode, the record type, booking number, meal and operation time columns
            // are hidden. In the other modes they are shown again.
            if (radOpenAouct.Checked)
            {
                GridClass.SetCellVisible(grvQuery, "记录类型", false);
                GridClass.SetCellVisible(grvQuery, "预约单号", false);
                GridClass.SetCellVisible(grvQuery, "套餐", false);
                GridClass.SetCellVisible(grvQuery, "操作时间", false);
            }
            else
            {
                GridClass.SetCellVisible(grvQuery, "记录类型", true);
                GridClass.SetCellVisible(grvQuery, "预约单号", true);
                GridClass.SetCellVisible(grvQuery, "套餐", true);
                GridClass.SetCellVisible(grvQuery, "操作时间", true);
            }
            grvQuery.BestFitColumns();
            // With exactly one match, the registration in REG_ID is loaded, the third customer tab
            // is selected and only the third meal tab is visible. With zero or several rows, the
            // user must pick a row. Any failure here is swallowed, so the grid stays filled.
            if (dt.Rows.Count == 1)
            {
                try
                {
                    int register_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                    Init_List(register_id);
                    xtraTab_CustInfo.SelectedTabPageIndex = 2;
                    xtraTab_MealItem.TabPages[0].PageVisible = false;
                    xtraTab_MealItem.TabPages[1].PageVisible = false;
                    xtraTab_MealItem.TabPages[2].PageVisible = true;
                }
                catch
                { }
            }
        }

        private void ReturnDT(int flag)
        {
            // The query object is created on first use and reused by later searches.
            if (this.qianTaiBF == null)
            {
                this.qianTaiBF = new QianTaiBF();
            }
            DataTable temp = null;
            int groupId = 0;
            //若按照团体查询则取团体的编码
            if (cheIncludeGroup.Checked)
            {
                // groupId stays 0 unless the include-group box is checked.
                groupId = StaticTool.ToInt(txtGroup_Q.EditValue);
            }
            //体检类别(1预约2登记3全部4开单车间)
            int tjFlag = 3;
            // The radio checks run in order, so a later checked button overrides an earlier one.
            // When none of the three is checked, 3 remains.
            if (radBooking.Checked)
                tjFlag = 1;
            if (radRegister.Checked)
                tjFlag = 2;
            if (radOpenAouct.Checked)
                tjFlag = 4;
            // flag picks both the field searched and the text box read. 1 is name, 2 is pinyin
            // (uppercased), 3 is customer code, 4 is barcode, 5 is mobile, 6 is landline, 7 is ID
            // card, 8 is card code and 9 is passport.
            switch (flag)
            {
                case 1:
                    //姓名
                    temp = this.qianTaiBF.GetRegInfoBycloNameQTSH("name", txtName_Q.Text.Trim(), groupId, tjFlag, 2, isHaiShenHe);
                    break;
                case 2:
                    //拼音板
                    temp = this.qianTaiBF.GetRegInfoBycloNameQTSH("pym", txtPYM_Q.Text.Trim().ToUpper(), groupId, tjFlag, 2, isHaiShenHe);
                    break;
                case 3:
                    //客户号
                    temp = this.qianTaiBF.GetRegInfoBycloNameQTSH("ccode", txtCid_Q.Text.Trim(), groupId, tjFlag, 2, isHaiShenHe);
                    break;
                case 4:
                    //条形码
                    temp = this.qianTaiBF.GetRegInfoBycloNameQTSH("barcode", txtBarCode_Q.Text.Trim(), groupId, tjFlag, 2, isHaiShenHe);
                    break;
                case 5:
                    //手机
                    temp = this.qianTaiBF.GetRegInfoByPhoneQTSH(txtMobile_Q.Text.Trim(), groupId, 1, tjFlag, 2,isHaiShenHe);
                    break;
                case 6:
                    //座机
                    temp = this.qianTaiBF.GetRegInfoByPhoneQTSH(txtPhone_Q.Text.Trim(), groupId, 2, tjFlag, 2, isHaiShenHe);
                    break;
                case 7:
                    //身份证
                    LogerHelper.InfoLog("单击身份证查询--1,身份证号：" + txtCardID_Q.Text.Trim());
                    temp = this.qianTaiBF.GetRegInfoBycloNameQTSH("identity_card", txtCardID_Q.Text.Trim(), groupId, tjFlag, 2, isHaiShenHe);
                    LogerHelper.InfoLog("单击身份证查询--2,身份证号：" + txtCardID_Q.Text.Trim());
                    break;
                case 8:
                    //卡号
                    temp = this.qianTaiBF.GetRegInfoBycloNameQTSH_YL("CARD_CODE", txtKH_Card.Text.Trim(), groupId, tjFlag, 2, isHaiShenHe);
                    break;
                case 9:
                    //护照
                    temp = this.qianTaiBF.GetRegInfoBycloNameQTSH("passport", txtPass_Port.Text.Trim(), groupId, tjFlag, 2, isHaiShenHe);
                    break;
            }
            // For a flag outside 1 to 9, temp is still null when it is passed here.
            FillGridByCust(temp);
            // QueryFlag records which search kind ran last. It is set only after the grid has been
            // filled.
            QueryFlag = flag;
        }

        private void txtName_Q_KeyDown(object sender, KeyEventArgs e)
        {
            // Every text-box KeyDown handler here follows this pattern. Enter with non-blank text
            // runs the search code for that box, and Enter with blank text unbinds the result
            // grid.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtName_Q.Text.Trim() != "")
                {
                    ReturnDT(1);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtPYM_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPYM_Q.Text.Trim() != "")
                {
                    ReturnDT(2);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtCid_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtCid_Q.Text.Trim() != "")
                {
                    ReturnDT(3);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtBarCode_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBarCode_Q.Text.Trim() != "")
                {
                    ReturnDT(4);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtMobile_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtMobile_Q.Text.Trim() != "")
                {
                    ReturnDT(5);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }

        private void txtPhone_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtPhone_Q.Text.Trim() != "")
                {
                    ReturnDT(6);
                }
                else
                {
                    grdQuery.DataSource = null;
                }

            }
        }

        private void txtCardID_Q_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtCardID_Q.Text.Trim() != "")
                {
                    ReturnDT(7);
                }
                else
                {
                    grdQuery.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Runs the ID-card search without a key press. When it yields no rows, or the box is blank
        /// and the grid was unbound, it moves focus to the name box and runs a name search with
        /// whatever name text is present.
        /// </summary>
        private void txtCardID_Q_SFZAuto()
        {
            if (this.txtCardID_Q.Text.Trim() != "")
            {
                ReturnDT(7);
            }
            else
            {
                grdQuery.DataSource = null;
            }
            // DataRowCount is 0 both after an empty query result and after the grid was unbound
            // above, so either case triggers the name-search fallback.
            if (this.grvQuery.DataRowCount <= 0)
            {
                txtName_Q.Focus();
                ReturnDT(1);
            }

        }
        /// <summary>
        /// Fills customer fields from the ID number in txtCardId_All and looks up an existing
        /// customer by that number. Birthday, age and sex come from the number only when
        /// IsValidIdCard accepts it. The customer lookup runs either way.
        /// </summary>
        private void txtCardID_QID_SFZAuto()
        {
            if (this.txtCardId_All.Text.Trim() != "")
            {
                Tj_Query_QT bf = new Tj_Query_QT();
                string SFZH = this.txtCardId_All.Text.Trim();
                if (SFZH != string.Empty)
                {
                    if (StaticTool.IsValidIdCard(SFZH))
                    {
                        string mssage = StaticTool.GetSexWithIdCard(SFZH).Trim();
                        txtBirthday.Text = StaticTool.GetBirthdayWithIdCard(SFZH);
                        txtAges.Text = StaticTool.GetAgeWithIdCard(SFZH);
                        // The sex text taken from the ID number is mapped to the lookup's key
                        // through its display text, then set as the edit value.
                        lookUp_Sex.EditValue = lookUp_Sex.Properties.GetKeyValueByDisplayText(mssage);
                    }
                }
                // Only the first returned row is used when several customers share the ID number.
                DataTable table = bf.GetCCodeBySfzh(this.txtCardId_All.Text.Trim());
                if (table.Rows.Count > 0)
                {
                    string tempCCode = table.Rows[0]["ccode"].ToString();
                    // An empty customer code leaves txtUserCode as it was, but the cid is still
                    // stored and the photo loaded.
                    if (!tempCCode.Equals(""))
                    {
                        this.txtUserCode.Text = tempCCode;
                    }
                    SelectRow["cId"] = StaticTool.ToInt(table.Rows[0]["cid"]);
                    int cId = StaticTool.ToInt(SelectRow["cId"]);
                    GetImage(cId);
                    // A new registration is started only when the form title equals the
                    // customer-registration caption. It clears both meal grids and shows the visit
                    // count from GetRegNums.
                    if (this.Text.Trim() == "客户登记")
                    {
                        NewRegister(StaticTool.ToInt(table.Rows[0]["cid"]));
                        grdMeal_Select.DataSource = null;
                        grdMeal_NoSelect.DataSource = null;
                        int num = new RegBF().GetRegNums(cId);//体检次数
                        XtraMessageBox.Show("欢迎您来体检，本次是第" + num.ToString() + "次登记！", "提示");
                    }

                }
            }
        }
        /// <summary>
        /// Like the parameterless version, but takes the ID number as an argument. It does not fill
        /// birthday, age or sex, and it does not check the form title. Any match therefore starts a
        /// new registration and shows the visit count.
        /// </summary>
        private void txtCardID_QID_SFZAuto(string txt_sfzh)
        {
            if (txt_sfzh.Trim() != "")
            {
                Tj_Query_QT bf = new Tj_Query_QT();
                DataTable table = bf.GetCCodeBySfzh(txt_sfzh.Trim());
                if (table.Rows.Count > 0)
                {
                    string tempCCode = table.Rows[0]["ccode"].ToString();
                    if (!tempCCode.Equals(""))
                    {
                        this.txtUserCode.Text = tempCCode;
                    }
                    SelectRow["cId"] = StaticTool.ToInt(table.Rows[0]["cid"]);
                    NewRegister(StaticTool.ToInt(table.Rows[0]["cid"]));
                    grdMeal_Select.DataSource = null;
                    grdMeal_NoSelect.DataSource = null;
                    int cId = StaticTool.ToInt(SelectRow["cId"]);
                    // The photo is loaded only when the picture box is empty, so an image already
                    // shown is kept.
                    if (pictureBox1.Image == null)
                        GetImage(cId);
                    int num = new RegBF().GetRegNums(cId);//体检次数
                    XtraMessageBox.Show("欢迎您来体检，本次是第" + num.ToString() + "次登记！", "提示");
                }
            }
        }
        private void txtGroup_Q_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void xtraTab_CustInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // On the first customer tab, the meal tab shown depends on whether a customer code is
            // set. Without one, the first meal tab is shown. With one, the add/subtract form shows
            // its add/subtract tab and other forms show the first tab. The result tab is hidden
            // either way.
            if (xtraTab_CustInfo.SelectedTabPageIndex == 0)
            {
                if (this.txtUserCode.Text == "")
                {
                    xtraTab_MealItem.TabPages[0].PageVisible = true;
                    xtraTab_MealItem.TabPages[2].PageVisible = false;
                }
                else
                {
                    if (this.Text.Trim() == "加减项")
                    {
                        xtraTab_MealItem.TabPages[1].PageVisible = true;
                    }
                    else
                    {
                        xtraTab_MealItem.TabPages[0].PageVisible = true;
                    }
                    xtraTab_MealItem.TabPages[2].PageVisible = false;
                }
                // The system parameter is read again each time the first tab is selected. When it
                // is set, the lower panel is widened to 550 with the splitter at 160. Otherwise,
                // and on every other tab, the panel is 470 with the splitter at 225.
                bool isMustSetSummary = new Query_sys_para_lstBF().Get_TiJLR_IsMustSetSummary();
                if (isMustSetSummary)
                {
                    this.splitContainerControl2.Panel2.MinSize = 550;
                    this.splitContainerControl2.SplitterPosition = 160;
                }
                else
                {
                    this.splitContainerControl2.Panel2.MinSize = 470;
                    this.splitContainerControl2.SplitterPosition = 225;
                }
            }
            else
            {
                this.splitContainerControl2.Panel2.MinSize = 470;
                this.splitContainerControl2.SplitterPosition = 225;
            }

            if (xtraTab_CustInfo.SelectedTabPageIndex == 1)
            {


                // The search layout on the query tab is set by matching the form title. Each title
                // picks which filter items are visible, the default search mode and the button
                // captions.
                if (this.Text == "客户信息")
                {
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radBook, false);
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radReg, false);
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, false);
                    radOpenAouct.Checked = true;
                    btnQuery_All.Text = "全部客户";
                }
                if (this.Text == "客户预约")
                {
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radBook, true);
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radReg, false);
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, true);
                    radBooking.Checked = true;
                    btnQuery_BorR.Text = "今日预约";
                    btnQuery_All.Text = "全部预约";

                }
                if (this.Text == "客户登记")
                {
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radBook, true);
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radReg, true);
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_BorR, true);
                    radRegister.Checked = true;
                    btnQuery_BorR.Text = "今日登记";
                    btnQuery_All.Text = "全部登记";
                }
                // The add/subtract title hides only the booking item. It leaves the other items as
                // they were.
                if (this.Text == "加减项")
                {
                    MyLayoutControl.VisibleLayoutItem(layoutControl_Query, layoutItem_radBook, false);
                    radRegister.Checked = true;
                    btnQuery_BorR.Text = "今日登记";
                    btnQuery_All.Text = "全部登记";
                }

                try
                {
                    //用于客户列表单击，跳转到套餐项目页面
                    if (grvQuery.DataRowCount > 0)
                    {
                        // When the grid has rows, the focused registration is loaded and the view
                        // jumps to the third customer tab. If that change raises this event again,
                        // index 2 reaches only the splitter reset branch.
                        int register_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvQuery, -1, "REG_ID"));
                        Init_List(register_id);
                        xtraTab_CustInfo.SelectedTabPageIndex = 2;
                        xtraTab_MealItem.TabPages[0].PageVisible = false;
                        xtraTab_MealItem.TabPages[1].PageVisible = false;
                        xtraTab_MealItem.TabPages[2].PageVisible = true;
                    }
                    else
                    {
                        xtraTab_MealItem.TabPages[2].PageVisible = false;
                    }
                }
                catch
                { }
            }
        }

        private void lookUp_Sex_EditValueChanged(object sender, EventArgs e)
        {
            // Sex changes are ignored while isUpdateBaseInfo is set and when no sex is selected.
            if (isUpdateBaseInfo == true) return;
            if (this.lookUp_Sex.EditValue == null)
            {
                return;
            }
            grdMeal_NoSelect.DataSource = null;
            grdMeal_Select.DataSource = null;
            // Columns are cleared along with the data sources, so the meal grids regenerate
            // columns when next bound.
            grvMeal_Select.Columns.Clear();
            grvMeal_NoSelect.Columns.Clear();
            // The item amount, actual amount, meal discount and prepaid fields go back to 0.0,
            // because the meal selection they were based on has been cleared.
            txtMoney_Item.Text = "0.0";
            txtSj_Money_Item.Text = "0.0";
            spinMealdiscount.Text = "0.0";


            txtYJMoney_item.Text = "0.0";
            int sex_int = StaticTool.ToInt(this.lookUp_Sex.EditValue);


            // The meal tree is rebuilt for the newly selected sex key.
            Init_MealTree(sex_int);
        }
    }
}
