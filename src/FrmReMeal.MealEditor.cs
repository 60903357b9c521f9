/*
 * Lets a user browse health-check meals (packages of check items), then add or edit one in an
 * editor panel. A tree of check items, driven through treehelp, is where items are picked. Each
 * check or uncheck in the tree updates the list price, the charge price and the discount, and
 * keeps selectTable (shown in grdSelCom) and the checkedCom list in step. The fields meal, isAdd
 * and SaveEnd carry the edit state: new-meal actions reset them, selecting or loading an existing
 * meal fills meal, and btnSave_Click checks for duplicates before calling Save. Group and batch
 * lookups limit a meal to a client group and batch; the batch list falls back to
 * GetFatherBatchByGroupID when a group has no batches of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CheckUpBF;
using CheckUpBE;
using CommonAccess;


namespace CheckUpManager5
{
    public partial class FrmReMeal : DevExpress.XtraEditors.XtraForm
    {
#region 展开左边套餐项目
        /// <summary>
        /// Loads the items of the focused row in grdSelCom into grdItem, using its COM_ID. Load
        /// errors are shown in a message box and not rethrown.
        /// </summary>
        private void grdSelCom_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = grvSelCom.GetDataRow(grvSelCom.FocusedRowHandle);
                if (row != null)
                {
                    grdItem.DataSource = new Tc_mealBF().GetItemsByCom_ID(Convert.ToInt32(row["COM_ID"]));

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
#endregion

        private void txtQuery_Pym_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Runs only on Enter. A non-empty code filters meals by pinyin code through Tc_mealBF.
            // An empty box reloads every meal through MealBF.
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
            {
                try
                {
                    string PYM = txtQuery_Pym.Text;
                    if (PYM != "")
                    {
                        grdMeal.DataSource = new Tc_mealBF().GetByPym(PYM);
                    }
                    else
                    {
                        grdMeal.DataSource = new MealBF().GetMealViewAll();
                    }
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void trlMeal_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Puts the form in new-meal mode. It loads the full item tree with every node unchecked,
        /// shows the editor with a blank Tc_mealBE, clears the counted items and the selection
        /// grid, and shows the left panel.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            isAdd = true;
            SaveEnd = false;
            SetTrlSource(new MealBF().GetComViewAll());
            treehelp.InitDate(false);
            gpcEdit.Visible = true;
            meal = new Tc_mealBE();
            Clear();
            checkedCom.Clear();
            selectTable.Clear();
            grdSelCom.DataSource = null;
            SetLeftVisbile(true);

        }

        /// <summary>
        /// true shows the toolbar and both split panels. false hides the toolbar and leaves only
        /// Panel2.
        /// </summary>
        public void SetLeftVisbile(bool IsShow)
        {
            bar1.Visible = IsShow;
            if (IsShow)
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
            else
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

            }
        }
        /// <summary>
        /// Same reset as the new-meal button, but the meal is tied to the given group. The group
        /// controls are then locked and the left panel is hidden, so the group cannot be changed in
        /// this flow.
        /// </summary>
        public void AddNewMealWithGroup(int group_id, string group_name)
        {
            isAdd = true;
            SaveEnd = false;
            SetTrlSource(new MealBF().GetComViewAll());
            treehelp.InitDate(false);
            gpcEdit.Visible = true;
            meal = new Tc_mealBE();
            Clear();
            checkedCom.Clear();
            selectTable.Clear();
            grdSelCom.DataSource = null;
            cheHaveGroup.Checked = true;
            btnGroup.Tag = group_id;
            btnGroup.Text = group_name;

            // Group 7303, which elsewhere in this form goes with the label "个人", gets no batch
            // list. Any other group lists its own batches, or its father batches when it has none.
            if (btnGroup.Tag != null && btnGroup.Tag.ToString() != string.Empty)
            {
                lookUp_Gr_Batch.EditValue = null;
                //个人批次
                if (StaticTool.ToInt(btnGroup.Tag) == 7303)
                {

                    lookUp_Gr_Batch.Properties.DataSource = null;
                }
                else
                {
                    Tt_gr_batchBF tt_gr_batchBF = new Tt_gr_batchBF();
                    DataTable dataTable = tt_gr_batchBF.GetTT_BatchByGroup_id(StaticTool.ToInt(btnGroup.Tag));
                    if (dataTable.Rows.Count == 0)
                    {
                        dataTable = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnGroup.Tag));
                    }
                    lookUp_Gr_Batch.Properties.DataSource = dataTable;
                    lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                    lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                }
            }
            cheHaveGroup.Enabled = false;
            btnGroup.Enabled = false;
            SetLeftVisbile(false);
        }

        /// <summary>
        /// Finds the grid row whose trimmed MEAL_ID text equals meal_id, turns it into meal, and
        /// loads only that meal's items into the tree with all nodes checked. If no row matches,
        /// meal keeps its earlier value. The editor is hidden and timer1 is started at the end.
        /// </summary>
        public void UpdateMealWithGroup(int meal_id)
        {
            bliModify.Enabled = true;
            gpcEdit.Visible = false;
            txtMealPrice.Value = 0;
            checkedCom.Clear();
            DataTable mealTable = (DataTable)grdMeal.DataSource;
            selectTable.Clear();
            for (int i = 0; i < grvMeal.DataRowCount; i++)
            {
                if (CommonAccess.GridClass.DeGetRowCellValue(grvMeal, i, "MEAL_ID").ToString().Trim()
                        == meal_id.ToString())
                {
                    DataRow dataRow = grvMeal.GetDataRow(i);

                    meal = Common.DataSet2Entity.ConvertToEntity<Tc_mealBE>(mealTable, dataRow);
                    DataTable dataTable = new MealBF().GetComNameByMealID(meal.Meal_id);
                    
                    SetTrlSource(dataTable);
                    treehelp.InitDate(true);
                    break;
                }
            }
            SetLeftVisbile(false);
            cheHaveGroup.Enabled = false;
            btnGroup.Enabled = false;

            timer1.Enabled = true;
            timer1.Start();
        }

        /// <summary>
        /// Fills the editor from meal. The counted items and the price are reset first, and the
        /// full item tree is loaded. isAdd is set to false, which cmbApplySex_SelectedIndexChanged
        /// reads to re-check the meal's stored items after a sex change.
        /// </summary>
        private void Timer_DO()
        {
            selectTable.Clear();
            checkedCom.Clear();
            txtMealPrice.Value = 0;
            isAdd = false;
            SaveEnd = false;
            if (meal != null)
            {
                try
                {
                    cheHaveGroup.Enabled = false;
                    btnGroup.Enabled = false;

                    DataTable dataTable = new MealBF().GetComNameByMealID(meal.Meal_id);

                    DataTable dataTable_Com = new MealBF().GetComViewAll();
                    SetTrlSource(dataTable_Com);

                    txtMealName.Text = meal.Meal_name;
                    txtMealCode.Text = meal.Meal_Code;
                    // Applysex is stored from 1, while the combo index starts at 0. For example,
                    // Applysex 2 selects index 1.
                    cmbApplySex.SelectedIndex = meal.Applysex - 1;
                    txtMemo.Text = meal.Memo;
                    spinSort.Text = meal.Place.ToString();
                    txtMealPrice.Value = (decimal)meal.Price;
                    txtChargePrice.Value = (decimal)meal.S_price;
                    txtMealChargePrice.Value = (decimal)meal.M_PRICE;
                    txtDisCount.Value = (decimal)meal.Discount;


                    chkIS_WEB.Checked = meal.IS_WEB > 0 ? true : false;
                    chkis_recommend.Checked = meal.IS_RECOMMEND > 0 ? true : false;

                    // CAN_MODIFY maps to the two boxes: 0 means neither, 1 means add only, 2 means
                    // remove only, and any other value means both.
                    if (meal.CAN_MODIFY == 0)
                    {
                        chkAdd.Checked = false;
                        chkRemove.Checked = false;
                    }
                    else if (meal.CAN_MODIFY == 1)
                    {
                        chkAdd.Checked = true;
                        chkRemove.Checked = false;
                    }
                    else if (meal.CAN_MODIFY == 2)
                    {
                        chkAdd.Checked = false;
                        chkRemove.Checked = true;
                    }
                    else
                    {
                        chkAdd.Checked = true;
                        chkRemove.Checked = true;
                    }



                    // Rows[0] expects the type and state lookups to return a row. An empty result
                    // throws here, and the catch below shows it as a message.
                    dataTable = new Tc_meal_typeBF().GetDateByID(meal.Meal_type_id);
                    lueMealType.EditValue = dataTable.Rows[0]["MEAL_TYPE_ID"];

                    dataTable = new Qt_use_stateBF().GetDateByID(meal.Use_state_id);
                    if (lueUseState.Enabled)
                    {
                        lueUseState.EditValue = dataTable.Rows[0]["USE_STATE_ID"];
                    }
                    else
                    {
                        // When the state lookup is disabled, the stored state is ignored and the
                        // second row of the lookup's own source is used instead.
                        lueUseState.EditValue = ((DataTable)lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];
                    }

                    gpcEdit.Visible = true;
                    bliModify.Enabled = false;
                    if (meal.Is_usedate == 1)
                    {
                        chkIs_Usedate.Checked = true;
                        dateStart.DateTime = meal.Usedate_start;
                        dateEnd.DateTime = meal.Usedate_end;
                    }
                    else
                    {
                        chkIs_Usedate.Checked = false;
                        dateStart.EditValue = null;
                        dateEnd.EditValue = null;
                    }
                    txtMealPYM.Text = meal.Pym;
                    txtAge_Start.Text="0";
                    txtAge_End.Text="200";
                    txtAge_Start.Text  =  meal.Age_Start.ToString();
                    txtAge_End.Text    =  meal.Age_End.ToString();

                    lookUp_MarrType.EditValue       = SetLookUpEditValue(lookUp_MarrType,meal.Marriage_Type_Id,"MARRIAGE_TYPE_ID");
                    lookUp_Grade.EditValue          = SetLookUpEditValue(lookUp_Grade,meal.Client_Class_Id,"CLIENT_CLASS_ID");
                    // Default group label first. It is replaced below only when the meal has a
                    // group other than 7303, and the name is looked up only for a non-zero id.
                    cheHaveGroup.Checked = meal.Group_Id == 7303 ? false : true;
                    btnGroup.Tag = 7303;
                    btnGroup.Text = "个人";

                    if (meal.Group_Id == 7303)
                    {
                        btnGroup.Tag = 7303;
                        btnGroup.Text = "个人";

                    }
                    
                    else
                    {
                        btnGroup.Tag = meal.Group_Id;
                        if (meal.Group_Id != 0)
                        {
                            btnGroup.Text = new MealBF().GetGroupNameById(meal.Group_Id);

                        }
                    }
                    
                    int batch_id = meal.Gr_Batch_Id;
                    // The batch list is built for any non-zero group tag, including 7303 here. If
                    // neither the group nor its father has batches, the list and the selection are
                    // cleared.
                    if (btnGroup.Tag != null && StaticTool.ToInt(btnGroup.Tag) != 0)
                    {
                        Tt_gr_batchBF tt_gr_batchBF = new Tt_gr_batchBF();
                        DataTable dataTable1 = tt_gr_batchBF.GetTT_BatchByGroup_id(StaticTool.ToInt(btnGroup.Tag));
                        if (dataTable1.Rows.Count == 0)
                        {
                            dataTable1 = new Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnGroup.Tag));
                        }
                        if (dataTable1.Rows.Count != 0)
                        {
                            lookUp_Gr_Batch.Properties.DataSource    = dataTable1;
                            lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                            lookUp_Gr_Batch.Properties.ValueMember   = "GR_BATCH_ID";
                        }
                        else
                        {
                            lookUp_Gr_Batch.Properties.DataSource    = null;
                            lookUp_Gr_Batch.EditValue                = null;
                        }

                    }
                    // The batch selection is cleared first, then set again from Gr_Batch_Id when
                    // it is non-zero, and the batch box is checked to match.
                    cheGrBathch.Checked = false;
                    lookUp_Gr_Batch.EditValue  = null;
                    lookUp_Gr_Batch.Text       = String.Empty;
                    if (batch_id != 0)
                    {
                        cheGrBathch.Checked = true;
                        lookUp_Gr_Batch.EditValue = SetLookUpEditValue(lookUp_Gr_Batch, meal.Gr_Batch_Id, "GR_BATCH_ID");

                    }
                    else
                    {
                        cheGrBathch.Checked = false;
                    }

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

        private void lueMealType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Clears any selected text in the meal-type lookup on each key press.
            lueMealType.SelectedText = "";
        }

        private void chkEdit_CheckedChanged(object sender, EventArgs e)
        {
           
            // Builds a row from the focused tree node and subscribes FrmReMeal_ShowCom to ShowCom.
            DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
            DevExpress.XtraTreeList.Nodes.TreeListNode node = tree.FocusedNode;
            DataRow row = selectTable.NewRow();
            row[colComID] = node.GetValue(tlcComID);
            row[colComName] = node.GetValue(tlcComName);

            ShowCom += new ShowComInfo(FrmReMeal_ShowCom);  
        }

        /// <summary>
        /// Rebinds the selection grid to selectTable.
        /// </summary>
        void FrmReMeal_ShowCom()
        {
            grdSelCom.DataSource = selectTable;
        }

        private void txtMealName_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A checked box appends the focused node's item to selectTable. An unchecked box searches
        /// for a row with the same COM_ID, keeps the last one found, and removes it.
        /// </summary>
        private void chkEdit_CheckedChanged_1(object sender, EventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = trlCom.FocusedNode;

            DataRow row = selectTable.NewRow();
            row["COM_NAME"] = node.GetValue(tlcComName);
            row["COM_ID"]   = node.GetValue(tlcComID);

            if (((CheckEdit)sender).Checked == true)   //如果check被选中，则添加到表
            {
                selectTable.Rows.Add(row);
                
            }
            else
            {
                foreach (DataRow row1 in selectTable.Rows)
                {
                    if (row1["COM_ID"].ToString() == row["COM_ID"].ToString())
                    {
                        row = row1;
                    }
                }
                selectTable.Rows.Remove(row);
            }

            grdSelCom.DataSource = selectTable;

        }

        private void FrmReMeal_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// InitData runs before anything is bound. The item tree and the meal grid are then loaded,
        /// and the current worker's "ClientAccess" function list is fetched and passed to
        /// ForControl.
        /// </summary>
        private void MyLoad()
        {
            InitData();
            this.WindowState = FormWindowState.Maximized;

            SetTrlSource(new MealBF().GetComViewAll());
            grdMeal.DataSource = new MealBF().GetMealViewAll();

            //绑定权限
            Back_Works bw = new Back_Works();
            dtQx = bw.GetFunctionListByWorkerID(work.Worker_id, "ClientAccess");
            ForControl(dtQx);
        }

        /// <summary>
        /// Maps the node's check state to a state image: 0 for unchecked, 1 for checked, 2 for any
        /// other state.
        /// </summary>
        private void trlCom_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            CheckState cs = treehelp.GetCheckState(e.Node.Tag);

            if (cs == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
            }
            else if (cs == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;
            }


        }
        /// <summary>
        /// Keeps selectTable free of duplicate COM_IDs, compared as text. Adding appends the row
        /// only when no match exists. Removing deletes the first match only. A remove request with
        /// no match, or an add request with a match, does nothing.
        /// </summary>
        private void HaveInTable(DataRow row, bool isAdd)
        {
            bool haveIn = false;
            foreach (DataRow tempRow in selectTable.Rows)
            {
                if (tempRow["COM_ID"].ToString() == row["COM_ID"].ToString())
                {
                    haveIn = true;
                    if (isAdd == false)
                    {
                        selectTable.Rows.Remove(tempRow);
                        break;
                    }
                }
            }

            if (haveIn == false)
            {
                if (isAdd == true)
                {
                    selectTable.Rows.Add(row);
                }
            }

        }

        /// <summary>
        /// A left click on a node's state image expands all of that node's children, then lets
        /// treehelp flip the node's check state.
        /// </summary>
        private void trlCom_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = ((DevExpress.XtraTreeList.TreeList)sender).CalcHitInfo(new Point(e.X, e.Y));

                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                {
                    hitInfo.Node.ExpandAll();
                    treehelp.SetCheckedNode(hitInfo.Node);
                }
            }
        }

        /// <summary>
        /// Selecting a meal hides the editor and resets the price and counted items. It then
        /// converts the row into meal and loads only that meal's items, all checked. A null row,
        /// for example in an empty grid, leaves meal unchanged.
        /// </summary>
        private void grvMeal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            bliModify.Enabled = true;
            gpcEdit.Visible = false;
            txtMealPrice.Value = 0;
            checkedCom.Clear();
            DataTable mealTable = (DataTable)grdMeal.DataSource;
            DataRow dataRow = grvMeal.GetFocusedDataRow();


            selectTable.Clear();
            try
            {
                if (dataRow != null)
                {
                    meal = Common.DataSet2Entity.ConvertToEntity<Tc_mealBE>(mealTable, dataRow);
                    DataTable dataTable = new MealBF().GetComNameByMealID(meal.Meal_id);
                    SetTrlSource(dataTable);
                    treehelp.InitDate(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #region 文本格式验证、输入验证
        private void txtMealPrice_Leave(object sender, EventArgs e)
        {
            TextEdit control = (TextEdit)sender;
            // A negative amount is rejected: the box is emptied, a message is shown, and focus
            // returns to it.
            if (StaticTool.ToDecimal(control.Text) < 0)
            {
                MessageBox.Show("无法输入负值！");
                control.Text = "";
                control.SelectAll();
                control.Focus();
            }
        }

        private void lueMealType_Leave(object sender, EventArgs e)
        {
            try
            {
                // Any empty-field exception from the check is shown as a message instead of being
                // rethrown.
                layoutControlItem7_EvenLeave(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void CheckNullText(Control item)
        {
            layoutControlItem7_EvenLeave(item, null);
        }

        /// <summary>
        /// The seven required controls are checked in order, and the first empty one throws and
        /// stops the rest. A zero charge price or zero discount then asks for confirmation. Cancel
        /// throws, so the caller's save stops.
        /// </summary>
        private void Check()
        {
            CheckNullText(lueMealType);
            CheckNullText(txtChargePrice);
            CheckNullText(txtDisCount);
            CheckNullText(txtMealName);
            CheckNullText(txtMealPrice);
            CheckNullText(lueUseState);
            CheckNullText(cmbApplySex);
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

        /// <summary>
        /// The exception text is the control's layout caption followed by "不能为空！". Focus moves to
        /// the empty control before the throw.
        /// </summary>
        private void layoutControlItem7_EvenLeave(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            DevExpress.XtraLayout.LayoutControlItem item = layoutControl1.GetItemByControl(control);
            if (control.Text == "" || control.Text == null)
            {
                control.Focus();
                throw new Exception(item.Text + "不能为空！");
            }

        }
        #endregion
        
        private void txtDisCount_EditValueChanged(object sender, EventArgs e)
        {
            // Only while the discount box has focus. The charge price is the list price times the
            // discount, for example 200 * 0.9 = 180.
            if (isChangeDistinct)
            {
                decimal decDistinct = StaticTool.ToDecimal(txtDisCount.Value);
                txtChargePrice.Value = txtMealPrice.Value * decDistinct;
            }
        }

        /// <summary>
        /// Any sex change drops all counted items and zeroes the prices, then reloads the tree
        /// with items for sex index + 1. Hiding the editor sets the index to -1, which passes 0.
        /// </summary>
        private void cmbApplySex_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedCom.Clear();
            txtMealPrice.Value = 0;
            txtChargePrice.Value = 0;
            txtMealChargePrice.Value = 0;
            ComboBoxEdit cmb = (ComboBoxEdit)sender;
            SetTrlSource(new MealBF().GetSexComViewAll(cmbApplySex.SelectedIndex + 1));
            // When editing, the reloaded sex-filtered tree starts unchecked, and then only the
            // meal's stored items are checked again. This path needs meal to be set.
            if (!isAdd)
            {
                DataTable dataTable = new MealBF().GetComNameByMealID(meal.Meal_id);
                treehelp.InitDate(false);
                treehelp.NodeChecked(dataTable, "COM_ID", tlcComID);
            }
        }

        private void txtChargePrice_ValueChanged(object sender, EventArgs e)
        {
            // While the discount box has focus, the discount is the value being edited, so it is
            // not recomputed from the charge price.
            if (isChangeDistinct)
            {
                return;
            }
            try
            {
                // Discount is the charge price over the list price, rounded to 2 places. For
                // example, 150 / 200 = 0.75. A zero list price makes the division throw, and the
                // discount is then set to 0.
                txtDisCount.Value = decimal.Round(txtChargePrice.Value / txtMealPrice.Value, 2);
            }
            catch
            {
                txtDisCount.Value = 0;
            }
        }

        private void txtQuery_Pym_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hiding the editor clears the sex choice.
        /// </summary>
        private void gpcEdit_VisibleChanged(object sender, EventArgs e)
        {
            if (!gpcEdit.Visible)
            {
                cmbApplySex.SelectedIndex = -1;
            }
        }

        private void txtMealPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set while the discount box has focus (Enter/Leave below). It decides whether the charge
        /// price follows the discount or the discount follows the charge price.
        /// </summary>
        bool isChangeDistinct = false;  //修改折扣率标志
        private void txtChargePrice_EditValueChanged(object sender, EventArgs e)
        {
            if (!isChangeDistinct)
            {
                try
                {
                    // The discount is capped at 1. For example, 250 / 200 = 1.25 shows as 1, while
                    // 180 / 200 shows as 0.9. The same value is stored in Tag. A zero list price
                    // throws, which resets the discount to 1 and the charge price to 0.
                    decimal decDistinct = txtChargePrice.Value / txtMealPrice.Value;
                    if (decDistinct > 1)
                    {
                        txtDisCount.Value = 1;
                        txtDisCount.Tag = 1;
                    }
                    else
                    {
                        txtDisCount.Value = decDistinct;
                        txtDisCount.Tag = decDistinct;
                    }
                }
                catch
                {
                    txtDisCount.Value = 1;
                    txtChargePrice.Value = 0;
                }
            }
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty pinyin code is filled from the meal name by
            // GetStringSpell.NPinyin_GetPYM_Frist. It is still required if the name is empty too.
            if (txtMealPYM.Text.Trim() == string.Empty && txtMealName.Text.Trim() != string.Empty)
            {
                string strPYM = GetStringSpell.NPinyin_GetPYM_Frist(txtMealName.Text.Trim());
                txtMealPYM.Text = strPYM; 
            }
            if (txtMealPYM.Text.Trim() == string.Empty)
            {
                MessageBox.Show("拼音码不能为空，请确认");
                return;
            }
            // SaveEnd blocks a second save of the same edit. The new-meal and load paths reset it
            // to false.
            if (!this.SaveEnd)
            {
                try
                {
                    // The duplicate check runs only when a group and a batch are both chosen and
                    // the sex is set. It looks for group meals that share the batch, sex, marriage
                    // type and client class.
                    if (cheHaveGroup.Checked && btnGroup.EditValue != null)
                    {
                        if (cheGrBathch.Checked && lookUp_Gr_Batch.EditValue != null)
                        {
                           
                            DataTable dtMeal = new MealBF().GetMealDTByGroup(StaticTool.ToInt(btnGroup.Tag));
                            if (cmbApplySex.SelectedIndex >= 0)
                            {
                                int sex = cmbApplySex.SelectedIndex + 1;
                                int marage_id = StaticTool.ToInt(lookUp_MarrType.EditValue);
                                int grade_id = StaticTool.ToInt(lookUp_Grade.EditValue);
                                string age_start = txtAge_Start.Text.Trim();
                                string age_end = txtAge_End.Text.Trim();
                                DataRow[] dtRow = null;
                                string strMsg = string.Empty;
                                if (age_start == string.Empty || age_end == string.Empty)
                                {
                                    dtRow = dtMeal.Select(string.Format(" GR_BATCH_ID={0} and APPLYSEX={1} and MARRIAGE_TYPE_ID={2} and CLIENT_CLASS_ID={3} ", StaticTool.ToInt(lookUp_Gr_Batch.EditValue), sex, marage_id, grade_id));
                                    strMsg = "当前团体当前批次下的性别、婚姻、等级已存在相同条件的套餐，是否继续？";
                                }
                                else
                                {
                                    // When both ages are given, the age range is matched as text
                                    // too. For example, 20 and 40 give AGE_RANGE='20-40'.
                                    string age_range = string.Format("{0}-{1}", age_start, age_end);
                                    dtRow = dtMeal.Select(string.Format(" GR_BATCH_ID={0} and APPLYSEX={1} and MARRIAGE_TYPE_ID={2} and CLIENT_CLASS_ID={3} and AGE_RANGE='{4}' ", StaticTool.ToInt(lookUp_Gr_Batch.EditValue), sex, marage_id, grade_id, age_range));
                                    strMsg = "当前团体当前批次下的性别、婚姻、等级、年龄段 已存在相同条件的套餐，是否继续？";
                                }

                                if (dtRow.Length > 0)
                                {
                                    // The user can keep the duplicate (Yes) or cancel the save
                                    // (No).
                                    DialogResult folg = DevExpress.XtraEditors.XtraMessageBox.Show(strMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (folg == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                            }

                        }

                    }

                    Save();
                    // After adding, the grid moves to its last row. Any failure in the check or
                    // the save clears SaveEnd so the user can retry.
                    if (this.isAdd == true)
                    {
                        grvMeal.MoveLast();
                    }
                    this.SaveEnd = true;
                    bliModify.Enabled = true;
                }
                catch (Exception ex)
                {
                    this.SaveEnd = false;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Checks every node in the item tree.
        /// </summary>
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treehelp.InitDate(true);
        }

        /// <summary>
        /// Unchecks every node in the item tree.
        /// </summary>
        private void 取消全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treehelp.InitDate(false);
        }

        private void trlCom_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            // Expanding or collapsing does not change the selection, so only other node changes
            // count items and prices.
            if (e.ChangeType == DevExpress.XtraTreeList.NodeChangeTypeEnum.Expanded || e.ChangeType == DevExpress.XtraTreeList.NodeChangeTypeEnum.Collapsed)
            {
                return;
            }
            CheckState cs = treehelp.GetCheckState(e.Node.Tag);
            int com_id = Convert.ToInt32(e.Node.GetValue(tlcComID));
            decimal com_money;
            decimal com_bla;
            com_money = 0;
            com_bla = 0;

            try
            {
                // The node's tlcMoney value feeds the list price, and tlcCOM_M_PRICE feeds the
                // meal charge price. Unreadable values count as 0.
                com_money = StaticTool.ToDecimal(e.Node.GetValue(tlcCOM_M_PRICE));
                com_bla = StaticTool.ToDecimal(e.Node.GetValue(tlcMoney));
            }
            catch
            {
                com_money = 0;
                com_bla = 0;
            }
            decimal meal_chargeprice = txtMealChargePrice.Value;
            decimal mealprice = txtMealPrice.Value;
            string com_name = e.Node.GetValue(tlcComName).ToString();

            DataRow row = selectTable.NewRow();
            row["COM_NAME"] = com_name;
            row["COM_ID"] = com_id;
            if (cs == CheckState.Unchecked)
            {
                // Uncheck: an item is subtracted only if checkedCom holds it and the list price is
                // not already 0. For example, 300 - 100 gives 200.
                if (checkedCom.Contains(com_id))
                {
                    checkedCom.Remove(com_id);
                    if (mealprice != 0)
                    {
                        txtMealPrice.Value = mealprice - com_bla;
                        txtMealChargePrice.Value = meal_chargeprice - com_money;

                    }

                }

                HaveInTable(row, false);
            }
            else if (cs == CheckState.Checked)
            {
                // Check: checkedCom stops a node from being counted twice when its state is raised
                // again.
                if (!checkedCom.Contains(com_id))
                {
                    checkedCom.Add(com_id);
                    txtMealPrice.Value = mealprice + StaticTool.ToDecimal(com_bla);
                    txtMealChargePrice.Value = meal_chargeprice + StaticTool.ToDecimal(com_money);
                }
                HaveInTable(row, true);
            }

            meal_chargeprice = txtMealChargePrice.Value;
            mealprice = txtMealPrice.Value;

            // The charge price is taken from the new list price and the current discount. For
            // example, 200 * 0.9 = 180. The discount box is then set to 1.
            txtChargePrice.Value = mealprice * txtDisCount.Value;
            txtDisCount.Value = 1;
            grdSelCom.DataSource = selectTable;
        }


        /// <summary>
        /// Numbers each data row from 1 in the row indicator. Negative handles, which are not data
        /// rows, keep their default text.
        /// </summary>
        private void grvMeal_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                    return;

                int result = e.RowHandle + 1;
                int strLen = result.ToString().Length;
                // The indicator gets 10 pixels per digit plus one. For example, row 100 has 3
                // digits, so the width is 40.
                view.IndicatorWidth = (strLen + 1) * 10;

                e.Info.DisplayText = result.ToString();
            }
        }
        /// <summary>
        /// Same row numbering and indicator width rule as the meal grid, applied to the selection
        /// grid.
        /// </summary>
        private void grvSelCom_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                    return;

                int result = e.RowHandle + 1;
                int strLen = result.ToString().Length;
                view.IndicatorWidth = (strLen + 1) * 10;

                e.Info.DisplayText = result.ToString();
            }
        }
        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes the form.
            this.Close();
        }

        private void txtDisCount_Enter(object sender, EventArgs e)
        {
            // The discount box now drives the charge price (see txtDisCount_EditValueChanged).
            isChangeDistinct = true;
        }

        private void txtDisCount_Leave(object sender, EventArgs e)
        {
            // Leaving the discount box lets charge-price edits recompute the discount again.
            isChangeDistinct = false;
        }




    }
}
