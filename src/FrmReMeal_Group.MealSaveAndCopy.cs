/*
 * Handles the editing side of a meal-package form: it validates fields, keeps the list price,
 * charge price and discount in step, tallies the items ticked in a tree, saves, and copies the
 * current meal into a new one. Ticking or unticking a tree node adds that item's prices to the
 * running totals or subtracts them, adds or removes its row in selectTable, and resets the charge
 * price to the full total with discount 1. The isChangeDistinct flag is set on entering the
 * discount box and cleared on leaving it, and it decides which EditValueChanged handler
 * recomputes: discount to charge price, or charge price to discount. btnSave_Click calls Save once
 * per SaveEnd cycle, and the copy menu item clears that flag and sets isAdd, so the next save
 * inserts a new record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CommonAccess;
using CheckUpBE;
using CheckUpBF;
using System.Data;
using CheckUpInterFace;
using MyDevTree;
using Common;

namespace CheckUpManager5
{
    public partial class FrmReMeal_Group : XtraForm 
    {
        #region 私有方法
        /// <summary>
        /// Runs the required-field checks first, then asks for confirmation on a zero charge price
        /// and a zero discount, in that order. Choosing Cancel focuses and selects the field and
        /// throws, so any caller stops there with a message naming the field to fix.
        /// </summary>
        private void Check()
        {
            this.CheckNullText(lueMealType);
            this.CheckNullText(txtChargePrice);
            this.CheckNullText(txtDisCount);
            this.CheckNullText(txtMealName);
            this.CheckNullText(txtMealPrice);
            this.CheckNullText(lueUseState);
            this.CheckNullText(cmbApplySex);
            if (txtChargePrice.Value == 0)
            {
                if (DialogResult.OK != MessageBox.Show("收费价格为0，您确认此操作吗？", "警告", MessageBoxButtons.OKCancel))
                {
                    txtChargePrice.Focus();
                    txtChargePrice.SelectAll();
                    throw new Exception("请修改收费价格！");
                }
            }
            if (txtDisCount.Value == 0)
            {
                if (DialogResult.OK != MessageBox.Show("折扣率为0，您确认此操作吗？", "警告", MessageBoxButtons.OKCancel))
                {
                    txtDisCount.Focus();
                    txtDisCount.SelectAll();
                    throw new Exception("请修改折扣率！");
                }
            }
        }

        #endregion
        /// <summary>
        /// Leave handler that keeps a blank control from being left: it refocuses the control and
        /// throws with its layout caption, giving for example "&lt;caption&gt;不能为空！".
        /// </summary>
        private void layoutControlItem7_EvenLeave(object sender, EventArgs e)
        {
            Control con = (Control)sender;
            DevExpress.XtraLayout.LayoutControlItem lci = this.layoutControl1.GetItemByControl(con);
            if (con.Text == "" || con.Text == null)
            {
                con.Focus();
                throw new Exception(lci.Text + "不能为空！");
            }
        }
        /// <summary>
        /// Runs only while the discount box has focus. The charge price becomes the total charge
        /// price times the discount, e.g. 200 × 0.85 = 170.
        /// </summary>
        private void txtDisCount_EditValueChanged(object sender, EventArgs e)
        {
            if (this.isChangeDistinct)
            {
                decimal c = StaticTool.ToDecimal(this.txtDisCount.Value);
                this.txtChargePrice.Value = this.txtMealChargePrice.Value * c;
            }
        }

        /// <summary>
        /// Choosing another applicable sex empties the ticked set and zeroes all three prices,
        /// because the item tree is reloaded and the old totals no longer match it.
        /// </summary>
        private void cmbApplySex_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.checkedCom.Clear();
            this.txtMealPrice.Value = 0;
            this.txtChargePrice.Value = 0;
            this.txtMealChargePrice.Value = 0;
            ComboBoxEdit c = (ComboBoxEdit)sender;
            // The index is stored 1-based, so index 0 loads sex 1; the -1 set when the edit panel
            // hides gives 0.
            this.SetTrlSource(new MealBF().GetSexComViewAll(this.cmbApplySex.SelectedIndex + 1));
            if (!isAdd)
            {
                // When editing an existing meal, all ticks are cleared first and then the meal's
                // own items are re-ticked by COM_ID.
                DataTable dt = new MealBF().GetComNameByMealID(this.meal.Meal_id);
                this.treehelp.InitDate(false);
                treehelp.NodeChecked(dt, "COM_ID", this.tlcComID);
            }
        }

        /// <summary>
        /// Discount is the charge price over the total charge price, rounded to 2 places, e.g. 170
        /// / 200 = 0.85. A zero total throws DivideByZeroException and the discount falls back to
        /// 0.
        /// </summary>
        private void txtChargePrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtDisCount.Value = decimal.Round(this.txtChargePrice.Value / this.txtMealChargePrice.Value, 2);
            }
            catch
            {
                this.txtDisCount.Value = 0;
            }


        }
        private void txtQuery_Pym_TextChanged(object sender, EventArgs e)
        {

        }

        private void gpcEdit_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.gpcEdit.Visible)
            {
                this.cmbApplySex.SelectedIndex = -1;
            }
        }

        private void txtMealPrice_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs only while the discount box is not focused. The ratio is capped at 1: 250 / 200 =
        /// 1.25 gives 1, and 150 / 200 gives 0.75. Tag mirrors the value. A zero total lands in the
        /// catch, which sets the discount to 1 and the charge price to 0.
        /// </summary>
        private void txtChargePrice_EditValueChanged(object sender, EventArgs e)
        {
            if(!this.isChangeDistinct)
            {
                try
                {
                    decimal r = this.txtChargePrice.Value / this.txtMealChargePrice.Value;
                    if (r > 1)
                    {
                        this.txtDisCount.Value = 1;
                        this.txtDisCount.Tag = 1;
                    }
                    else
                    {
                        this.txtDisCount.Value = r;
                        this.txtDisCount.Tag = r;
                    }
                }
                catch
                {
                    this.txtDisCount.Value = 1;
                    this.txtChargePrice.Value = 0;
                }
            }            
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank pinyin code is filled from the meal name before saving.
            if (this.txtMealPYM.Text.Trim() == string.Empty)
            {
                if (this.txtMealName.Text.Trim() != string.Empty)
                {
                    string pym = GetStringSpell.NPinyin_GetPYM_Frist(this.txtMealName.Text.Trim());
                    this.txtMealPYM.Text = pym;
                }
            }
            // If it is still blank because the name was blank too, saving stops with a message.
            if (this.txtMealPYM.Text.Trim() == string.Empty)
            {
                MessageBox.Show("拼音码不能为空，请确认");
                return;
            }


            // SaveEnd stays true after a successful save, so later clicks do nothing until the
            // copy action resets it. Any exception, for example from Check, clears it and shows
            // the exception text.
            if (!SaveEnd)
            {
                try
                {
                    Save();
                    if (this.isAdd)
                    {
                        // A newly added meal is expected at the end of the grid, so the focus
                        // moves to the last row.
                        this.grvMeal.MoveLast();
                    }
                    SaveEnd = true;  //防止用户连续点击保存产生多条冗余记录
                    this.bliModify.Enabled = true;
                }
                catch (Exception ex)
                {
                    SaveEnd = false;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treehelp.InitDate(true);
        }

        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treehelp.InitDate(false);
        }

        private void trlCom_StateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Expand and collapse events change no selection and are skipped. Prices that fail to
        /// convert count as 0.
        /// </summary>
        private void trlCom_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            if (e.ChangeType == DevExpress.XtraTreeList.NodeChangeTypeEnum.Expanded || e.ChangeType == DevExpress.XtraTreeList.NodeChangeTypeEnum.Collapsed)
            {
                return;
            }
            CheckState ch = treehelp.GetCheckState(e.Node.Tag);
            int comID = Convert.ToInt32(e.Node.GetValue(this.tlcComID));
            decimal dch;
            decimal dcom_price;
            try
            {
                dch = StaticTool.ToDecimal(e.Node.GetValue(this.tlcMoney));
                dcom_price = StaticTool.ToDecimal(e.Node.GetValue(this.tlcComPrice));
            }
            catch
            {
                dch = 0;
                dcom_price = 0;
            }

            decimal charge_price = this.txtMealChargePrice.Value;
            decimal com_price = this.txtMealPrice.Value;
            string comName = e.Node.GetValue(this.tlcComName).ToString();

            // The same new row goes to HaveInTable with true when the node is ticked and false
            // when it is unticked.
            DataRow row = selectTable.NewRow();
            row["COM_NAME"] = comName;
            row["COM_ID"] = comID;

            // checkedCom guards against counting an item twice. Unticking subtracts only if the ID
            // was present and the charge total is nonzero, and ticking adds only if the ID was
            // absent. Example: totals 300 / 200, ticking an item with price 80 and money 60 gives
            // 380 / 260.
            if (ch == CheckState.Unchecked)
            {
                if (checkedCom.Contains(comID))
                {
                    checkedCom.Remove(comID);
                    if (charge_price != 0)
                    {
                        this.txtMealPrice.Value = com_price - dcom_price;
                        this.txtMealChargePrice.Value = charge_price - dch;
                    }
                }
                HaveInTable(row, false);
            }
            else if (ch == CheckState.Checked)
            {
                if (!checkedCom.Contains(comID))
                {      
                    checkedCom.Add(comID);
                    this.txtMealPrice.Value = com_price + dcom_price;
                    this.txtMealChargePrice.Value = charge_price + dch;
                }
                HaveInTable(row, true);
            }
            charge_price = this.txtMealChargePrice.Value;
            com_price = this.txtMealPrice.Value;
            // After every tick change the charge price is reset to the full total and the discount
            // to 1, so a discount typed earlier is replaced.
            this.txtChargePrice.Value = this.txtMealChargePrice.Value;
            this.txtDisCount.Value = 1;
            this.grdSelCom.DataSource = this.selectTable;
            

        }

        /// <summary>
        /// Shows a 1-based row number and widens the indicator to (digits + 1) × 10 pixels, e.g.
        /// handle 99 shows 100 at width 40. Negative handles are skipped.
        /// </summary>
        private void grvMeal_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {

                int RowerIntValue = e.RowHandle + 1;
                int length = RowerIntValue.ToString().Length;
                view.IndicatorWidth = (length + 1) * 10;
                e.Info.DisplayText = RowerIntValue.ToString(); //设置行序号 

            }
        }

        /// <summary>
        /// Same numbering for the selected-items grid.
        /// </summary>
        private void grvSelCom_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {

                int RowerIntValue = e.RowHandle + 1;
                int length = RowerIntValue.ToString().Length;
                view.IndicatorWidth = (length + 1) * 10;
                e.Info.DisplayText = RowerIntValue.ToString(); //设置行序号
        
            }
        }


        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Lets txtDisCount_EditValueChanged drive the charge price while the discount box is being
        /// edited.
        /// </summary>
        private void txtDisCount_Enter(object sender, EventArgs e)
        {
            this.isChangeDistinct = true;
        }

        private void txtDisCount_Leave(object sender, EventArgs e)
        {
            this.isChangeDistinct = false;
        }
        /// <summary>
        /// Any row whose ctrl_name is "lueUseState" enables the status and price editors. Other
        /// names are only written to the console, and nothing here disables a control.
        /// </summary>
        public void ForControl(DataTable controlDt)
        {
            string str = "";
            for (int i = 0; i < controlDt.Rows.Count; i++)
            {
                str = controlDt.Rows[i]["ctrl_name"].ToString();
                Console.WriteLine("c.name =" + controlDt.Rows[i]["ctrl_name"].ToString());

                if (str == "lueUseState")
                {
                    this.lueUseState.Enabled = true;
                    this.txtDisCount.Enabled = true;
                    this.txtChargePrice.Enabled = true;
                    this.txtMealChargePrice.Enabled = true;

                }
            }
        }
        /// <summary>
        /// Copies the current meal into the editor as a new one. isAdd stays false while loading,
        /// so if setting cmbApplySex raises its change handler, that handler re-ticks the source
        /// meal's items. isAdd is set true at the end so the save inserts.
        /// </summary>
        private void 复制此套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.selectTable.Clear();
            this.checkedCom.Clear();
            this.txtMealPrice.Value = 0;
            this.txtMealChargePrice.Value = 0;
            this.isAdd = false;
            this.SaveEnd = false;
            if (this.meal != null)
            {

                try
                {
                    
                    DataTable comDT = new MealBF().GetComNameByMealID(this.meal.Meal_id);
                    // Loads the full item list into the tree, not filtered by sex.
                    DataTable dtSex = new MealBF().GetComViewAll();
                    this.SetTrlSource(dtSex);
                    decimal com_price = 0;
                    DataTable dt;
                    for (int i = 0; i < comDT.Rows.Count; i++)
                    {
                        // The total charge price is the sum of the meal's item COM_PRICE values,
                        // e.g. 50 + 80 + 120 = 250.
                        com_price = com_price+Convert.ToDecimal(comDT.Rows[i]["COM_PRICE"]);
                    }

                    this.txtMealName.Text = "复制 " + this.meal.Meal_name;
                    // Applysex is 1-based, so 1 selects index 0.
                    this.cmbApplySex.SelectedIndex = this.meal.Applysex - 1;
                    this.txtDisCount.Value = this.meal.Discount;
                    this.txtMemo.Text = this.meal.Memo;
                    this.spinSort.Text = this.meal.Place.ToString();
                    #region 设置价格
                    this.txtMealPrice.Value = this.meal.Price;
                    this.txtChargePrice.Value = this.meal.S_price;

                    this.txtMealChargePrice.Value = com_price;

                    #endregion
                    dt = new Tc_meal_typeBF().GetDateByID(this.meal.Meal_type_id);
                    // An empty lookup result throws on Rows[0]; the catch shows the message and
                    // the copy stops before the panel is shown.
                    this.lueMealType.EditValue = dt.Rows[0]["MEAL_TYPE_ID"];

                    dt = new Qt_use_stateBF().GetDateByID(this.meal.Use_state_id);
                    // When the status editor is enabled the source meal's status is copied;
                    // otherwise the second row of the status lookup's data source is used.
                    if (this.lueUseState.Enabled)
                    {
                        this.lueUseState.EditValue = dt.Rows[0]["USE_STATE_ID"];
                    }
                    else
                    {
                        this.lueUseState.EditValue = ((DataTable)this.lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];
                    }
                    // The edit panel opens and modifying stays disabled until the copy is saved.
                    gpcEdit.Visible = true;
                    bliModify.Enabled = false;
                    this.isAdd = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


            }
            else
            {
                MessageBox.Show("您尚未选择套餐");
            }

        }

        private void txtPym_KeyDown(object sender, KeyEventArgs e)
        {
                // BeginInvoke defers the search until the key has been applied, so Text includes
                // the key just typed. The tree is then searched for PYM values containing the
                // upper-cased input.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    string name = this.txtPym.Text.Trim().ToUpper();
                    LWDevTreeCls.DevTreeFind(this.trlCom, "PYM", name, LWDevTreeCls.Postion.Contains);
                }));
        }
        private void 打印套餐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grdSelCom.ShowPrintPreview();
        }

        /// <summary>
        /// Each time the name box is left, the pinyin code is regenerated and replaces the current
        /// one; if generation throws, the user is asked to enter it by hand.
        /// </summary>
        private void txtMealName_Leave(object sender, EventArgs e)
        {
            try
            {
                string pym = GetStringSpell.NPinyin_GetPYM_Frist(this.txtMealName.Text.Trim());
                this.txtMealPYM.Text = pym;
            }
            catch (Exception)
            {
                 MessageBox.Show("未找到拼音码，请手动输入！");
            }
           
        }
      
        private void txtMealChargePrice_EditValueChanged(object sender, EventArgs e)
        {
            
           
          
        }
        /// <summary>
        /// Opens the group picker with the current group preselected, then reads the static
        /// SelectedGroupId and SelectedGroupName once the dialog closes.
        /// </summary>
        private void btnGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit btn = (ButtonEdit)sender;
            FrmCZTree frm = new FrmCZTree();
            if (this.btnGroup.Tag != null)
            {
                frm.SetTreeValues(this.btnGroup.Tag.ToString());
            }
            frm.lwDevTree1.LWTreeSelectMode = LWDevTree.SelectMode.SingleSelect;
            frm.lwDevTree1.LWIsSelectFatherForSelectMode = true;
            frm.ShowDialog();
            // An empty ID means nothing was picked, so the previous group and batch stay as they
            // were.
            if (FrmCZTree.SelectedGroupId != string.Empty)
            {
                this.btnGroup.Tag = FrmCZTree.SelectedGroupId;
                this.btnGroup.Text = FrmCZTree.SelectedGroupName;

                if (this.btnGroup.Tag != null && this.btnGroup.Tag.ToString() != "")
                {
                    //先把lookUp_Gr_Batch.EditValue置为空，否则， 当前编辑项
                    //不包含在下面的查询出的数据源中时，会报错。
                    this.lookUp_Gr_Batch.EditValue = null;


                    if (StaticTool.ToInt(this.btnGroup.Tag) == 7303)//如果是个人分期付款类型，那么单位批次项应该为空
                    {
                        this.lookUp_Gr_Batch.Properties.DataSource = null;
                    }
                    else
                    {
                        Tt_gr_batchBF gf = new Tt_gr_batchBF();
                        DataTable dtNew = gf.GetTT_BatchByGroup_id(StaticTool.ToInt(this.btnGroup.Tag));
                        // A group with no batches of its own falls back to the batches returned by
                        // GetFatherBatchByGroupID.
                        if (dtNew.Rows.Count == 0)
                        {
                            dtNew = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(this.btnGroup.Tag));
                        }

                        //绑定体检批次combo
                        this.lookUp_Gr_Batch.Properties.DataSource = dtNew;
                        this.lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                        this.lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";

                        // The first batch, if any, is selected by default.
                        if (dtNew.Rows.Count > 0)

                            this.lookUp_Gr_Batch.EditValue =(((DataTable)this.lookUp_Gr_Batch.Properties.DataSource).Rows[0]["GR_BATCH_ID"]);
                    }

                }

            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
