/*
 * Handles the charge-combination part of the registration form: moving combinations between the
 * unselected grid (`grvMeal_NoSelect`, backed by `comNoSelectDT`) and the selected grid
 * (`grvMeal_Select`), while keeping the original-price, charge and actual-amount text boxes in
 * step. Adding runs through barcode, disabled-state, mutual-exclusion and shared-item checks, then
 * calls `CalcPrice`, `OneToOneForGrid` and removes the row from `comNoSelectDT`, and finally pulls
 * in linked combinations by calling itself again. Removing is refused while a containing
 * combination is still selected; otherwise it subtracts the price and returns the row with
 * refreshed prices. Card-number handlers fill `kaCode`/`kaMoney`, which `CardMoneyInfo` compares
 * against the actual amount. Both move paths only act while the 保存登记 button is visible.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using CheckUpBE;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using Common;
using System.Data.SqlClient;

namespace CheckUpManager5
{
    public partial class ClientAccessAgain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 收费批次问题
        /// </summary>
        private void lueGrouPici_EditValueChanged(object sender, EventArgs e)
        {
            // Reads the IS_END column of the chosen batch row; when it is 是 the edit value is
            // cleared, so an ended batch never stays chosen.
            object aa = lueGrouPici.GetColumnValue("IS_END");
            if (aa != null && aa.ToString() != string.Empty)
            {
                if (aa.ToString().Trim() == "是")
                {
                    lueGrouPici.EditValue = null;
                    XtraMessageBox.Show("此批次已经结束，请确认！");
                    return;
                }
            }
        }

        /// <summary>
        /// 业务选择接口
        /// </summary>
        private void btnEditBusPersons_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DataTable repDT = null;
            // The parameter picks the worker list: false loads GetAll_Wei_YWY, true loads
            // GetAllYWY.
            bool isAllyOrNot = new Query_sys_para_lstBF().Get_ShowAllorOnlyYwy();
            if (!isAllyOrNot)
            {
                repDT = new Jb_worker_lstBF().GetAll_Wei_YWY();
            }
            else
            {
                repDT = new Jb_worker_lstBF().GetAllYWY();
            }
            // The shared lookup control is set up before it is shown modally: data, title, find
            // panel, and WORKER_NAME as the only visible column.
            this.lW_ConSulutControl1.GridViewDataSource = repDT;
            this.lW_ConSulutControl1.ITitle = "双击选择某个业务员";
            this.lW_ConSulutControl1.ShowGridFindPanel = true;
            ArrayList colNames = new ArrayList();
            colNames.Add("WORKER_NAME");
            this.lW_ConSulutControl1.GridViewVisibleColNameList = colNames;
            this.lW_ConSulutControl1.ShowConSultForm(this.lW_ConSulutControl1);
            // A null row means nothing was picked in the lookup, so the button keeps its previous
            // worker.
            if (this.lW_ConSulutControl1.GetRowValues() == null)
            {
                return;
            }
            // Tag keeps the row's 人员编码 value and Text its 人员名称 value; the update call below reads
            // both back from the button.
            this.btnEditBusPersons.Tag = this.lW_ConSulutControl1.GetRowValues()["人员编码"].ToString();
            this.btnEditBusPersons.Text = this.lW_ConSulutControl1.GetRowValues()["人员名称"].ToString();
            // With 保存登记 hidden, the picked worker is also written through regBF for regId, passing
            // the current jb_worker.Worker_id, but only when Get_ModifyYwyAfterReg returns true.
            if (!winUIBtnPanel.Buttons["保存登记"].Properties.Visible)
            {
                // Any exception from the parameter read or the update is caught and ignored, so
                // neither result message appears in that case.
                try
                {
                    bool isModifyYwy = new Query_sys_para_lstBF().Get_ModifyYwyAfterReg();
                    if (isModifyYwy)
                    {
                        bool result = regBF.UpdateYwyAfterReg(this.btnEditBusPersons.Tag.ToString(), this.btnEditBusPersons.Text, regId, jb_worker.Worker_id);
                        if (result)
                        {
                            XtraMessageBox.Show("业务员修改成功！");
                        }
                        else
                        {
                            XtraMessageBox.Show("业务员修改失败！");
                        }
                    }
                }
                catch
                {

                }

            }

        }

        private void btnEditBusPersons_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the button handler; the null event args are never read there.
            btnEditBusPersons_ButtonClick(this, null);
        }

        /// <summary>
        /// 将未选择的组合移到 选择组合的常规流程
        /// </summary>
        private void grvMeal_NoSelect_DoubleClick(object sender, EventArgs e)
        {
            // Combinations can only be moved while 保存登记 is visible; the same gate guards the
            // reverse move in grvMeal_Select_DoubleClick.
            if (!winUIBtnPanel.Buttons["保存登记"].Properties.Visible)
            {
                return;
            }
            // A negative focused handle is not a data row (for example a group row), so nothing is
            // read from it.
            if (grvMeal_NoSelect.DataRowCount == 0 || grvMeal_NoSelect.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow t_SelectRow = GridClass.GetSelectRow(grvMeal_NoSelect);
            string t_com_id;
            #region 条码打印的组合名, 是否绑定了打印机项目
            // Barcode printing enabled ("1") without a barcode group ("0") asks for confirmation,
            // with No as the default button.
            string t_BarcodePrint = t_SelectRow["IS_BARCODEPRINT"].ToString().Trim();
            string t_ISINBARGROUP = t_SelectRow["ISINBARGROUP"].ToString().Trim();
            if (t_BarcodePrint == "1" && t_ISINBARGROUP == "0")
            {
                DialogResult resultyy = XtraMessageBox.Show("此收费项目设置了条码打印,但在条码组中未设置对应\r\n确认继续使用吗？", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (resultyy == DialogResult.No)
                {
                    return;
                }
            }
            #endregion

            #region 收费组合是否被禁用
            string t_state = t_SelectRow["COM_USE_STATE_ID"].ToString().Trim(); // '使用状态编码(1 可用，0 禁用)'
            if (t_state == "0")
            {
                DialogResult result2 = XtraMessageBox.Show("此收费项目在系统中已经禁用，确认继续使用吗？", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result2 == DialogResult.No)
                {
                    return;
                }
            }
            #endregion

            decimal comInitPrice = StaticTool.ToDecimal(t_SelectRow["COM_PRICE"]);                   //原价
            decimal comPayPrice = StaticTool.ToDecimal(t_SelectRow["PAY_PRICE"]);                    //收费价
            decimal comM_Price = StaticTool.ToDecimal(t_SelectRow["COM_M_PRICE"]);                   //会员价
            // Index 0 selects PAY_PRICE and any other index selects COM_M_PRICE; COM_PRICE always
            // goes to the original-price total. Example: PAY_PRICE 80, COM_M_PRICE 60, index 1
            // gives comPrice 60.
            int selectRdoIndex = rdoRegSelectPrice.SelectedIndex;
            decimal comPrice = 0;
            comPrice = selectRdoIndex == 0 ? comPayPrice : comM_Price;

            int comId = StaticTool.ToInt(t_SelectRow["COM_ID"]);
            string comName = t_SelectRow["COM_NAME"].ToString().Trim();

            t_com_id = string.Empty;
            // Builds the ids of the already selected combinations, each followed by a comma, e.g.
            // "3,15,".
            for (int i = 0; i < comSelectDT.Rows.Count; i++)
            {
                t_com_id += comSelectDT.Rows[i]["com_id"].ToString().Trim();
                t_com_id += ",";
            }

            #region 测试分组
            bool _isTrue = false;
            // GetHuChiComList returns rows whose first column is an id that conflicts with comId;
            // one match among the selected ids is enough to block the move.
            DataTable huchi_group = new Tc_com_group_detailBF().GetHuChiComList(comId);
            for (int ct = 0; ct < huchi_group.Rows.Count; ct++)
            {
                string _maincomid = huchi_group.Rows[ct][0].ToString().Trim();
                // Each id is matched whole on the joined id list, with a comma on both sides, so
                // id "5" does not match when "15" or "25" is chosen.
                if (("," + t_com_id).Contains("," + _maincomid + ","))
                {
                    _isTrue = true;
                    break;
                }
            }
            if (_isTrue)
            {
                XtraMessageBox.Show("【所选组合】与【已选组合】存在分组互斥,无法完成操作！");
                return;
            }
            #endregion

            // The new id is appended without a trailing comma, e.g. "3,15,7", and the whole list
            // goes to GetDoubleCom_Item_List.
            t_com_id += comId;
            string itemNames;
            DataTable tmpDT = new DataTable();
            tmpDT = regBF.GetDoubleCom_Item_List(t_com_id);
            itemNames = string.Empty;
            // Collects only the item_id values belonging to the new combination, then drops the
            // last comma, e.g. "101,102,", which becomes "101,102".
            for (int i = 0; i < tmpDT.Rows.Count; i++)
            {
                if (StaticTool.ToInt(tmpDT.Rows[i]["com_id"]) == comId)
                {
                    itemNames += tmpDT.Rows[i]["item_id"].ToString().Trim();
                    itemNames += ",";
                }
            }
            if (itemNames != string.Empty)
            {
                itemNames = itemNames.Remove(itemNames.Length - 1);
            }

            if (itemNames != string.Empty)
            {
                // The filter keeps every returned row, whichever combination it belongs to, whose
                // item_id is one of the new combination's items.
                tmpDT.DefaultView.RowFilter = string.Format("item_id in ({0})", itemNames);
                tmpDT = tmpDT.DefaultView.ToTable();

                // When rows remain, ClientAccess_Double is shown modally, and the combination is
                // added only if its static IsAdd is true after the dialog closes.
                if (tmpDT.Rows.Count != 0)
                {
                    ClientAccess_Double t_form2 = new ClientAccess_Double(tmpDT, true);
                    t_form2.ShowDialog();

                    if (ClientAccess_Double.IsAdd)
                    {
                        // Order matters: totals are updated first, then the row is copied into the
                        // selected grid while it still exists, and only then is it removed from
                        // comNoSelectDT.
                        CalcPrice(comInitPrice, comPrice);
                        OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, t_SelectRow);
                        // Removes only the first comNoSelectDT row with this COM_ID; the loop
                        // stops right after the removal.
                        for (int i = 0; i <= comNoSelectDT.Rows.Count - 1; i++)
                        {
                            if (StaticTool.ToInt(comNoSelectDT.Rows[i]["COM_ID"]) == comId)
                            {
                                comNoSelectDT.Rows.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // No items were found for this combination, so it is added without the shared-item
                // dialog.
                CalcPrice(comInitPrice, comPrice);
                OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, t_SelectRow);
                for (int i = 0; i <= comNoSelectDT.Rows.Count - 1; i++)
                {
                    if (StaticTool.ToInt(comNoSelectDT.Rows[i]["COM_ID"]) == comId)
                    {
                        comNoSelectDT.Rows.RemoveAt(i);
                        break;
                    }
                }
            }

            // Appends "-自选" to a non-empty meal button text once; the Contains check stops it from
            // being appended again.
            if (!btnSelectMeal.Text.Equals("") && !btnSelectMeal.Text.Contains("自选"))
            {
                btnSelectMeal.Text = btnSelectMeal.Text + "-自选";
            }



            // Re-checks the card balance against the new actual total.
            CardMoneyInfo();
            // Linked combinations of comId are added automatically. The find filter is cleared
            // first so every unselected row can be found, and each match is focused and passed
            // through this same handler, with all its checks and its own links.
            DataTable setedCom_Detail = new Tc_com_unionBF().GetSetedComList(comId);
            if (setedCom_Detail.Rows.Count > 0)
            {
                MessageBox.Show("所选收费项目:" + comName + " 下存在关联收费项目，确定后自动加入！", "提醒");
                grvMeal_NoSelect.FindFilterText = string.Empty;
                for (int cd = 0; cd < setedCom_Detail.Rows.Count; cd++)
                {
                    string relate_comid = setedCom_Detail.Rows[cd]["COM_ID"].ToString().Trim();
                    // A linked id that is not in the unselected grid, for example because it is
                    // already selected, is simply skipped.
                    for (int rn = 0; rn < grvMeal_NoSelect.DataRowCount; rn++)
                    {
                        string t_NoSelectID = GridClass.DeGetRowCellValue(grvMeal_NoSelect, rn, "COM_ID").Trim();
                        if (relate_comid == t_NoSelectID)
                        {
                            grvMeal_NoSelect.FocusedRowHandle = rn;
                            grvMeal_NoSelect_DoubleClick(this, null);
                            break;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// 卡内余额消息提醒！
        /// </summary>
        private void CardMoneyInfo()
        {
            if (!kaCode.Equals("") && !kaMoney.Equals(""))
            {
                Tools t_Tool = new Tools();
                if (t_Tool.checkDecimal(kaMoney))
                {
                    double dbConstMoney = CommonAccess.StaticTool.ToDouble(txtSj_Money_Item.Text);
                    double dbCarMoney = Convert.ToDouble(kaMoney);
                    if (dbCarMoney - dbConstMoney < 0)
                    {
                        MessageBox.Show("请注意，卡内金额不足，登记操作，扣除卡内所有余额后，请另收余款！", "提醒");
                    }
                }
            }
        }
        /// <summary>
        /// 已选择区的组合遍历
        /// </summary>
        private void grvMeal_Select_DoubleClick(object sender, EventArgs e)
        {
            // Same gate as the adding path: no removal while 保存登记 is hidden.
            if (!winUIBtnPanel.Buttons["保存登记"].Properties.Visible)
            {
                return;
            }
            if (grvMeal_Select.DataRowCount == 0 || grvMeal_Select.FocusedRowHandle < 0)
                return;

            DataRow t_SelectRow = GridClass.GetSelectRow(grvMeal_Select);
            int t_i_com_id = StaticTool.ToInt(t_SelectRow["COM_ID"]);
            string t_s_com_name = t_SelectRow["COM_NAME"].ToString().Trim();

            // GetFatherInnerComList returns the combinations that include this one. If any of them
            // is still in the selected grid, the removal is refused. The break only leaves the
            // inner loop, so each selected parent shows its own message.
            DataTable t_FatherDT = new Tc_com_unionBF().GetFatherInnerComList(t_i_com_id);
            bool t_isDelete = true;
            for (int father = 0; father < t_FatherDT.Rows.Count; father++)
            {
                string t_fatherComId = t_FatherDT.Rows[father]["COM_ID"].ToString().Trim();
                for (int com = 0; com < grvMeal_Select.DataRowCount; com++)
                {
                    string t_comid = GridClass.DeGetRowCellValue(grvMeal_Select, com, "COM_ID").Trim();
                    if (t_fatherComId == t_comid)
                    {
                        t_isDelete = false;
                        string t_fatherComName = GridClass.DeGetRowCellValue(grvMeal_Select, com, "COM_NAME").Trim();
                        MessageBox.Show("要删除的收费项目:" + t_s_com_name + " 与 列表中的 " + t_fatherComName +
                            " 有关联，不能进行删除操作！", "提示");
                        break;
                    }
                }
            }

            if (!t_isDelete)
            {
                return;
            }

            decimal comInitPrice = StaticTool.ToDecimal(t_SelectRow["COM_PRICE"]);                   //原价
            decimal comPayPrice = StaticTool.ToDecimal(t_SelectRow["PAY_PRICE"]);                    //收费价
            decimal comM_Price = StaticTool.ToDecimal(t_SelectRow["COM_M_PRICE"]);                   //会员价
            int selectRdoIndex = rdoRegSelectPrice.SelectedIndex;
            decimal comPrice = 0;
            // A meal row (MEALCOM 是) is subtracted at its discounted price. spinMealdiscount
            // always applies, and under 预约并确定 the row's DISCOUNT applies as well. Example:
            // PAY_PRICE 100, meal discount 0.9, DISCOUNT 0.8, index 0 gives 72.
            string ismeal = t_SelectRow["MEALCOM"].ToString().Trim();
            if (ismeal == "是")
            {
                decimal MealDiscount = StaticTool.ToDecimal(spinMealdiscount.Value);
                if (strOption == "预约并确定")
                {
                    comPrice = selectRdoIndex == 0 ? comPayPrice * MealDiscount * StaticTool.ToDecimal(t_SelectRow["DISCOUNT"]) : comM_Price * MealDiscount * StaticTool.ToDecimal(t_SelectRow["DISCOUNT"]);
                }
                else
                {
                    comPrice = selectRdoIndex == 0 ? comPayPrice * MealDiscount : comM_Price * MealDiscount;
                }
            }
            else
            {
                comPrice = selectRdoIndex == 0 ? comPayPrice : comM_Price;
            }

            // Reverses CalcPrice: COM_PRICE comes off the original-price total and comPrice off
            // the charge total, the actual amount is copied from the charge total, and the
            // discount resets to "1".
            this.txtYJMoney_item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtYJMoney_item.Text) - comInitPrice);
            this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtMoney_Item.Text) - comPrice);
            this.txtSj_Money_Item.Text = this.txtMoney_Item.Text;
            this.spinDisCount_Item.Text = "1";


            int t_com_id = StaticTool.ToInt(t_SelectRow["COM_ID"]);
            // The prices are refreshed from GetComNewInfo and MEALCOM is set to 否 before the row
            // returns to comNoSelectDT, so it reappears at list prices. If no record is found, the
            // row is still deleted from the selected grid but not added back.
            DataTable t_recoredDT = new Tc_comBF().GetComNewInfo(t_com_id);
            if (t_recoredDT.Rows.Count != 0)
            {
                t_SelectRow["PAY_PRICE"] = t_recoredDT.Rows[0]["PAY_PRICE"];
                t_SelectRow["COM_PRICE"] = t_recoredDT.Rows[0]["COM_PRICE"];
                t_SelectRow["COM_M_PRICE"] = t_recoredDT.Rows[0]["COM_M_PRICE"];
                t_SelectRow["DISCOUNT"] = t_recoredDT.Rows[0]["DISCOUNT"];
                t_SelectRow["MEALCOM"] = "否";
                comNoSelectDT.Rows.Add(t_SelectRow.ItemArray);
            }
            // DeleteRow marks the row, and AcceptChanges on the bound table removes it outright
            // instead of leaving it in the Deleted state.
            this.grvMeal_Select.DeleteRow(grvMeal_Select.FocusedRowHandle);
            ((DataTable)grdMeal_Select.DataSource).AcceptChanges();


            // Rebinding and MoveLast put the focus on the row just appended to comNoSelectDT.
            grdMeal_NoSelect.DataSource = comNoSelectDT;
            grvMeal_NoSelect.MoveLast();

            if (!btnSelectMeal.Text.Equals("") && !btnSelectMeal.Text.Contains("自选"))
            {
                btnSelectMeal.Text = btnSelectMeal.Text + "-自选";
            }

            // With no selected rows left, all three totals are set to "0" directly instead of
            // keeping the subtracted values.
            if (grvMeal_Select.DataRowCount == 0)
            {
                txtYJMoney_item.Text = "0";
                txtMoney_Item.Text = "0";
                txtSj_Money_Item.Text = "0";
            }
        }
        /// <summary>
        /// 计算价格。
        /// </summary>
        private void CalcPrice(decimal comInitPrice, decimal comPayPrice)
        {
            // The caller passes a price already chosen by rdoRegSelectPrice, so it is added as is.
            // Example: totals 100/80 plus 50/40 become 150/120, and the actual amount becomes 120.
            if (rdoRegSelectPrice.SelectedIndex == 0)
            {
                this.txtYJMoney_item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtYJMoney_item.Text) + comInitPrice);
                this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtMoney_Item.Text) + comPayPrice);
                this.txtSj_Money_Item.Text = this.txtMoney_Item.Text;
            }
            else
            {
                this.txtYJMoney_item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtYJMoney_item.Text) + comInitPrice);
                this.txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(this.txtMoney_Item.Text) + comPayPrice);
                this.txtSj_Money_Item.Text = this.txtMoney_Item.Text;
            }
            this.spinDisCount_Item.Text = "1";
        }
        /// <summary>
        /// 向右移动
        /// </summary>
        private void OneToOneForGrid(GridView grv1, GridView grv2, DataRow tempDr)
        {
            // The source row must still be in grv1 here, which is why callers remove it from
            // comNoSelectDT only after this copy.
            if (grv1.DataRowCount > 0)
            {
                // Grouping is cleared before AddNewRow, and each column is then written through
                // GridClass with handle -1.
                grv2.ClearGrouping();
                grv2.AddNewRow();
                GridClass.DeSetRowCellValue(grv2, -1, "COM_ID", tempDr["COM_ID"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_NAME", tempDr["COM_NAME"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_PRICE", tempDr["COM_PRICE"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "PAY_PRICE", tempDr["PAY_PRICE"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "DISCOUNT", tempDr["DISCOUNT"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_ID", tempDr["COM_TYPE_ID"].ToString());
                GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_NAME", tempDr["COM_TYPE_NAME"].ToString());
                // If one of these columns is missing, the exception is swallowed and the columns
                // after it stay unset; the first seven columns are outside the try and are always
                // written.
                try
                {
                    GridClass.DeSetRowCellValue(grv2, -1, "COM_M_PRICE", tempDr["COM_M_PRICE"].ToString());
                    GridClass.DeSetRowCellValue(grv2, -1, "MEALCOM", tempDr["MEALCOM"].ToString());
                    GridClass.DeSetRowCellValue(grv2, -1, "PYM", tempDr["PYM"].ToString());
                    GridClass.DeSetRowCellValue(grv2, -1, "COM_USE_STATE_ID", tempDr["COM_USE_STATE_ID"].ToString());
                    GridClass.DeSetRowCellValue(grv2, -1, "IS_BARCODEPRINT", tempDr["IS_BARCODEPRINT"].ToString());
                    GridClass.DeSetRowCellValue(grv2, -1, "ISINBARGROUP", tempDr["ISINBARGROUP"].ToString());
                }
                catch
                {
                }
                // Commits the new row to the selected grid's data source.
                grv2.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// 使用键盘的方式进行选择
        /// </summary>
        private void grvMeal_NoSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves the focused combination like a double-click. Left on the first visible
            // column jumps to the selected grid's PYM column.
            if (e.KeyCode == Keys.Enter)
            {
                grvMeal_NoSelect_DoubleClick(this, null);
            }
            else if (e.KeyCode == Keys.Left)
            {
                if (this.grvMeal_NoSelect.FocusedColumn.VisibleIndex == 0)
                {
                    this.grvMeal_Select.Focus();
                    this.grvMeal_Select.FocusedColumn = this.grvMeal_Select.Columns["PYM"];
                }

            }
        }

        private void grvMeal_Select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter removes like a double-click. Right on the PYM column jumps back to the
            // unselected grid's COM_NAME column.
            if (e.KeyCode == Keys.Enter)
            {
                grvMeal_Select_DoubleClick(this, null);
            }
            else if (e.KeyCode == Keys.Right)
            {
                if (this.grvMeal_Select.FocusedColumn.FieldName == "PYM")
                {
                    this.grvMeal_NoSelect.Focus();
                    this.grvMeal_NoSelect.FocusedColumn = this.grvMeal_NoSelect.Columns["COM_NAME"];
                }
            }
        }

        private void grvMeal_NoSelect_MouseDown(object sender, MouseEventArgs e)
        {
            // A left double-click that lands on a column header returns early.
            GridHitInfo hi = grvMeal_NoSelect.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (hi.InColumn)
                {
                    return;
                }

            }
        }
        /// <summary>
        /// 从键盘输入文本进行查询。
        /// </summary>
        private void grvMeal_NoSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A letter or digit opens the find panel with an empty filter, and SendKeys re-sends
            // the same character so it lands in the find box.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (grdMeal_NoSelect.DataSource != null)
                {
                    grvMeal_NoSelect.FindFilterText = string.Empty;
                    grvMeal_NoSelect.ShowFindPanel();
                    SendKeys.Send(e.KeyChar.ToString());
                }
            }
        }
        private void 修改项目折扣率ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // With exactly one row selected, the dialog opens preloaded with that row's DISCOUNT;
            // otherwise it opens with its defaults.
            if (grvMeal_Select.DataRowCount < 0)
            {
                return;
            }
            int[] rows = grvMeal_Select.GetSelectedRows();
            FrmModifyDiscount t_form;
            if (rows.Length == 1)
            {
                string itemDiscount = GridClass.DeGetRowCellValue(grvMeal_Select, StaticTool.ToInt(rows[0]), "DISCOUNT");
                t_form = new FrmModifyDiscount(itemDiscount);
            }
            else
            {
                t_form = new FrmModifyDiscount();
            }
            t_form.ShowDialog();

            // The static FrmModifyDiscount.itemDiscount is read after the dialog closes, whatever
            // button closed it, and written to every selected row. Negative handles such as group
            // rows are skipped.
            string tmpItemDiscount = FrmModifyDiscount.itemDiscount.ToString();
            for (int j = 0; j < rows.Length; j++)
            {
                int rowHandle = StaticTool.ToInt(rows[j]);
                if (rowHandle < 0)
                {
                    continue;
                }
                GridClass.DeSetRowCellValue(grvMeal_Select, rowHandle, "DISCOUNT", tmpItemDiscount);
            }
        }

        private void 组合详情ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Shows a red-bordered hint listing the item names of the single selected combination,
            // one per line. On an exception a message is shown and the hint appears empty.
            toolTipController1.Appearance.BorderColor = Color.Red;
            int[] rows = grvMeal_Select.GetSelectedRows();
            if (rows.Length == 1)
            {
                string itemName = "";
                try
                {
                    string strComID = GridClass.DeGetRowCellValue(grvMeal_Select, StaticTool.ToInt(rows[0]), "COM_ID");
                    Tc_com_detailBF tmpBF = new Tc_com_detailBF();
                    DataTable itemNameDT = tmpBF.GetItemNameByCOMID(StaticTool.ToInt(strComID));
                    for (int i = 0; i < itemNameDT.Rows.Count; i++)
                    {
                        itemName += itemNameDT.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }
                }
                catch
                {
                    MessageBox.Show("请选中组合再操作一遍！");
                }
                toolTipController1.HideHint();
                toolTipController1.ShowHint(itemName, ToolTipLocation.TopLeft);

            }
        }

        private void 关闭分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text itself holds the state: it toggles between the two labels while the
            // unselected grid's groups are collapsed or expanded.
            if (关闭分组ToolStripMenuItem.Text == "关闭所有分组")
            {
                关闭分组ToolStripMenuItem.Text = "展开所有分组";
                grvMeal_NoSelect.CollapseAllGroups();
            }
            else
            {
                关闭分组ToolStripMenuItem.Text = "关闭所有分组";
                grvMeal_NoSelect.ExpandAllGroups();
            }
        }
        /// <summary>
        /// 检测卡号输入的有效性
        /// </summary>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits (48–57), ASCII letters and backspace (8). Each allowed key clears the
            // card type, the balance, kaCode and kaMoney, so no old balance is used until Enter
            // looks the card up again. Any other key is swallowed.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58) ||
                ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) ||
                ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) ||
                Convert.ToInt32(e.KeyChar) == 8)
            {
                txtKaType.Text = "";
                txtKaMoney.Text = "";
                kaCode = "";
                kaMoney = "";
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 清空卡内项目信息
        /// </summary>
        private void ClearCardInfo()
        {
            // Besides clearing the fields and cached card values, this disables txtCardNo and
            // unchecks chkWriteCard.
            txtCardNo.Text = "";
            txtKaType.Text = "";
            txtKaMoney.Text = "";
            txtCardMemo.Text = "";
            kaCode = "";
            kaMoney = "";
            txtCardNo.Enabled = false;
            chkWriteCard.Checked = false;
        }
        /// <summary>
        /// 卡号输入后 获取金额
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a card number queries cards matching that code with card_state 1,
            // doubling any single quote in the filter fragment. The first row fills type, balance
            // and memo (phone first) and caches kaCode/kaMoney before checking the balance.
            if (e.KeyCode == Keys.Enter)
            {
                if (!txtCardNo.Text.Trim().Equals(""))
                {
                    string findStr = " and  card_code = '" + txtCardNo.Text.Trim().Replace("'", "''") + "' and card_state =1";
                    DataTable ds = new Ka_card_type_detailBF().GetCarToQueryAll(findStr);

                    if (ds.Rows.Count > 0)
                    {
                        txtKaType.Text = ds.Rows[0]["KATYPE"].ToString().Trim();
                        txtKaMoney.Text = ds.Rows[0]["NOWMONEY"].ToString().Trim();
                        txtCardMemo.Text = "手机：" + ds.Rows[0]["PHONE"].ToString().Trim() + " " + ds.Rows[0]["MEMO"].ToString().Trim();
                        kaCode = txtCardNo.Text.Trim();
                        kaMoney = txtKaMoney.Text.Trim();
                        CardMoneyInfo();
                    }
                    else
                    {
                        // No matching card: the message is shown, all card data is cleared and
                        // focus goes back to the card field. An empty number only clears.
                        MessageBox.Show("卡号: " + txtCardNo.Text.Trim() + " 没找到相应的信息，是否过期？请确认后再次输入卡号！", "此卡是否过期或作废?");
                        ClearCardInfo();
                        txtCardNo.Focus();
                    }
                }
                else//清空卡数据
                {
                    ClearCardInfo();
                }
            }
        }






        #region 组合详情
        private void 修改项目收费金额ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same as the selected-grid detail hint, but for the single row chosen in the unselected
        /// grid.
        /// </summary>
        private void 组合详情ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolTipController1.Appearance.BorderColor = Color.Red;
            int[] rows = grvMeal_NoSelect.GetSelectedRows();
            if (rows.Length == 1)
            {
                string itemName = "";
                try
                {
                    string strComID = GridClass.DeGetRowCellValue(grvMeal_NoSelect, StaticTool.ToInt(rows[0]), "COM_ID");
                    Tc_com_detailBF tmpBF = new Tc_com_detailBF();
                    DataTable itemNameDT = tmpBF.GetItemNameByCOMID(StaticTool.ToInt(strComID));
                    for (int i = 0; i < itemNameDT.Rows.Count; i++)
                    {
                        itemName += itemNameDT.Rows[i]["ITEM_NAME"].ToString().Trim() + "\r\n";
                    }
                }
                catch
                {
                    MessageBox.Show("请选中组合再操作一遍！");
                }
                toolTipController1.HideHint();
                toolTipController1.ShowHint(itemName, ToolTipLocation.TopLeft);

            }
        }
        #endregion


        private void btnChangeDiscount_Item_Click(object sender, EventArgs e)
        {
            // Unlocks the item discount editor for manual entry.
            spinDisCount_Item.Properties.ReadOnly = false;
        }
        /// <summary>
        /// 调整优惠的方式为会员-或员工
        /// </summary>
        private void rdoRegSelectPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The price-type configuration is applied only while no barcode is entered.
            if (txtBarCode.Text.Trim() == string.Empty)
            {
                this.SetPriceType_Config();
            }

            // With combinations already selected, prices are recalculated after a notice, using
            // the booking path when strOption is 预约并确定 and the normal path otherwise.
            if (grvMeal_Select.RowCount > 0)
            {
                XtraMessageBox.Show("注意，更改收费方式后将会自动根据【原价】或【会员价】重新计算价格！", "提醒");
                if (this.strOption == "预约并确定")
                {
                    this.ReLoadAndCacelPrice_BookToReg();
                }
                else
                {
                    ReLoadAndCacelPrice();
                }
            }
        }

    }
}
