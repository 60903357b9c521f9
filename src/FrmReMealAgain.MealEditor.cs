/*
 * Lets the user browse, create, edit and delete health-check meals (packages) and the composite
 * items each one includes. Focusing a row in the meal grid turns that row into the shared `meal`
 * entity and loads its selected composites into `selectTable`, its comma-joined ids into
 * `checkedCom`, and the remaining composites into `NoSelectTable`. `Timer_DO` then copies `meal`
 * into the edit panel, while the add paths start from an empty entity with every composite
 * unselected. Validation helpers throw exceptions carrying user-facing text, so the first empty
 * required field or refused zero price halts the caller. The charge-price and discount editors
 * recalculate each other, depending on the `isChangeDistinct` flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;  
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Common;
using CommonAccess;
using CheckUpBE;
using DevExpress.XtraEditors.Filtering;
using System.Linq;
using DevExpress.XtraEditors.Repository;
namespace CheckUpManager5
{
    public partial class FrmReMealAgain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Deletes the focused meal with its composite links after an OK/Cancel confirmation, then
        /// reloads the grids and resets the editor. `isAdd` is cleared first so the editor is not
        /// left in add mode.
        /// </summary>
        private void Delete()
        {
            String str = null;
            isAdd = false;
            if (meal != null)
            {
                if (DialogResult.OK == MessageBox.Show("您确认删除此套餐？", "警告",
                  MessageBoxButtons.OKCancel))
                {
                    try
                    {
                        // The business call reports failure through the `ref` string rather than
                        // by throwing. Any non-empty text is rethrown so it reaches the same
                        // message box as real exceptions, and the refresh and reset are skipped.
                        new CheckUpBF.MealBF().DeleteMealAndMealCom(meal,ref str,work.Worker_id);
                        if (str != null &&str !="")
                        {
                            throw new Exception(str);
                        }
                        Fresh();
                        Clear();
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("您尚未选择套餐");
            }
        }

        /// <summary>
        /// Resets every editor field to its new-meal default: discount 1, prices 0, age range 0 to
        /// 200, no group, batch or meal type, and no booking days checked.
        /// </summary>
        private void Clear()
        {
            txtDisCount.Value = 1;
            txtMealName.Text = "";
            txtMealCode.Text = string.Empty;
            txtMemo.Text = "";
            spinSort.Value = 0;
            txtMealPrice.Value = 0;
            txtChargePrice.Value = 0;
            txtMealChargePrice.Value = 0;
            txtFree_Quota.Value = 0;
            SetBookDate("");
            lueMealType.EditValue = null;
            cmbApplySex.SelectedText = "";
            cmbApplySex.SelectedIndex = -1;
            chkIS_WEB.Checked = false;
            cheHaveGroup.Checked = false;
            cheGrBathch.Checked = false;
            btnGroup.Tag = null;
            btnGroup.Text = string.Empty;
            this.lookUp_Gr_Batch.EditValue = null;
            cheHaveGroup.Enabled = true;
            btnGroup.Enabled = true;
            txtMealPYM.Text = string.Empty;
            txtAge_Start.Text = "0";
            txtAge_End.Text = "200";
            // Each lookup defaults to the first row of its bound DataTable, and an empty table
            // leaves the value untouched. The casts assume the lookups were bound to DataTables
            // before this runs.
            DataTable marriage_type = (DataTable)lookUp_MarrType.Properties.DataSource;
            if (marriage_type.Rows.Count != 0)
                 lookUp_MarrType.EditValue = marriage_type.Rows[0]["MARRIAGE_TYPE_ID"];
            DataTable client_class = (DataTable)lookUp_Grade.Properties.DataSource;
            if (client_class.Rows.Count != 0)
                lookUp_Grade.EditValue = client_class.Rows[0]["CLIENT_CLASS_ID"];
            DataTable trade_type = (DataTable)lookUp_TraceType.Properties.DataSource;
            if (trade_type.Rows.Count != 0)
                lookUp_TraceType.EditValue = trade_type.Rows[0]["TRADE_TYPE_ID"];
        }

        /// <summary>
        /// Reloads the full meal list and the composites of the current `meal`, then collapses
        /// grouping and empties the item grid because no composite is focused any more.
        /// </summary>
        private void Fresh()
        {
            try
            {
                grdMeal.DataSource = new CheckUpBF.MealBF().GetMealViewAll();
                DataTable dt = new CheckUpBF.Tc_mealBF().GetMeal_ComByMealID(meal.Meal_id);
                 grdSelCom.DataSource = dt;
                grvMeal.CollapseAllGroups();
                this.grdItem.DataSource = null;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Reloads the meal list and asks GridHelp to place focus on the row whose MEAL_NAME equals
        /// `editName`. The full exception text is shown, titled "Fresh".
        /// </summary>
        private void Fresh(string editName)//指定光标位置
        {
            DataTable dt;
            try
            {
                dt = new CheckUpBF.MealBF().GetMealViewAll();
                grdMeal.DataSource = dt;
                grvMeal.CollapseAllGroups();
                GridHelp.GetGridFocusHandle(grvMeal, dt, "MEAL_NAME", editName);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString(), "Fresh");
            }
        }

        private void grdSelCom_Click(object sender, EventArgs e)
        {
            try
            {
                // The item grid lists the items of the composite the user clicked. A click that
                // lands on no data row gives a null row and changes nothing.
                DataRow row = grvSelCom.GetDataRow(grvSelCom.FocusedRowHandle);
                if (row != null)
                    grdItem.DataSource = new CheckUpBF.Tc_mealBF().GetItemsByCom_ID(
                        Convert.ToInt32(row["COM_ID"]));
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void txtQuery_Pym_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The search runs only on Enter. A non-empty code filters meals through `GetByPym`,
            // and an empty box reloads the complete list.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                try
                {
                    string s = txtQuery_Pym.Text;
                    if (s != "")
                    {
                        grdMeal.DataSource = new CheckUpBF.Tc_mealBF().GetByPym(s);
                    }
                    else
                    {
                        grdMeal.DataSource = new CheckUpBF.MealBF().GetMealViewAll();
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
        }


        private void trlMeal_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a new meal: find filters are cleared, every composite goes to the unselected
        /// tree, and `selectTable` becomes an empty copy of that table's columns, so selected and
        /// unselected rows share one schema.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            isAdd = true;
            SaveEnd = false;
            grvMeal.FindFilterText = string.Empty;
            grvNoSelCom.FindFilterText = string.Empty;
            NoSelectTable = new CheckUpBF.MealBF().GetComViewAll();
            SetTrlSource(NoSelectTable);
            selectTable = NoSelectTable.Clone();
            grdSelCom.DataSource = selectTable;
            gpcEdit.Visible = true;
            meal = new Tc_mealBE();
            Clear();
            checkedCom.Clear();
            SetLeftVisbile(true);
            // New meals default to booking values "1" through "7" being checked.
            SetBookDate("1,2,3,4,5,6,7");
        }

        /// <summary>
        /// Shows or hides the toolbar and the left split panel together. False leaves only Panel2,
        /// the editor side, visible.
        /// </summary>
        public void SetLeftVisbile(bool IsShow)
        {
            bar1.Visible = IsShow;
            if (IsShow)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            }
            else
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            }
        }

        /// <summary>
        /// Starts a new meal tied to the given group and locks the group controls, so the group
        /// cannot be changed in this mode.
        /// </summary>
        public void AddNewMealWithGroup(int group_id, string group_name)
        {
            isAdd = true;
            SaveEnd = false;
            NoSelectTable = new CheckUpBF.MealBF().GetComViewAll();
            SetTrlSource(NoSelectTable);
            selectTable = NoSelectTable.Clone();
            grdSelCom.DataSource = selectTable;
            gpcEdit.Visible = true;
            meal = new Tc_mealBE();
            Clear();
            checkedCom.Clear();
            cheHaveGroup.Checked = true;
            btnGroup.Tag = group_id;
            btnGroup.Text = group_name;
            if (btnGroup.Tag != null && btnGroup.Tag.ToString() != string.Empty)
            {
                lookUp_Gr_Batch.EditValue = null;
                // Group id 7303 gets no batch list. Any other group loads its batches and falls
                // back to the parent group's batches when it has none of its own.
                if (StaticTool.ToInt(btnGroup.Tag) == 7303)
                {
                    lookUp_Gr_Batch.Properties.DataSource = null;
                }
                else
                {
                    CheckUpBF.Tt_gr_batchBF gr_batchBLL = new CheckUpBF.Tt_gr_batchBF();
                    DataTable dtBatch = gr_batchBLL.GetTT_BatchByGroup_id(StaticTool.ToInt(btnGroup.Tag));
                    if (dtBatch.Rows.Count == 0)
                        dtBatch = new CheckUpBF.Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnGroup.Tag));
                    lookUp_Gr_Batch.Properties.DataSource = dtBatch;
                    lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                    lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                }
            }
            cheHaveGroup.Enabled = false;
            btnGroup.Enabled = false;
            SetLeftVisbile(false);
            if (lueMealType.Properties.DataSource != null)
            {
                DataTable mealTypes = (DataTable)lueMealType.Properties.DataSource;
                // The default meal type comes from the XML config node Config/GroupSet/groupTypeId
                // and is matched against MEAL_TYPE_ID rows. Any conversion or lookup error is
                // swallowed, which leaves the meal type empty.
                string groupTypeId = new XmlControl().GetNodeValue("Config/GroupSet/groupTypeId").Trim();
                if (groupTypeId != string.Empty)
                {
                    try
                    {
                        int typeId = StaticTool.ToInt(groupTypeId);
                        for (int i = 0; i < mealTypes.Rows.Count; i++)
                        {
                            if (StaticTool.ToInt(mealTypes.Rows[i]["MEAL_TYPE_ID"]) == typeId)
                            {
                                lueMealType.EditValue = mealTypes.Rows[i]["MEAL_TYPE_ID"];
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Opens an existing meal for editing in group mode. It hides the editor, clears composite
        /// state and focuses the grid row whose MEAL_ID matches, scanning only data rows.
        /// </summary>
        public void UpdateMealWithGroup(int meal_id)
        {
            bliModify.Enabled = true;
            gpcEdit.Visible = false;
            txtMealPrice.Value = 0;
            checkedCom.Clear();
            DataTable dicMeal = (DataTable)grdMeal.DataSource;
            selectTable.Clear();
            for (int i = 0; i < grvMeal.DataRowCount; i++)
            {
                if (GridClass.DeGetRowCellValue(grvMeal, i, "MEAL_ID").ToString().Trim() == meal_id.ToString())
                {
                    // Changing FocusedRowHandle raises grvMeal_FocusedRowChanged, which rebuilds
                    // `meal` and the composite tables from that row. The loop stops at the first
                    // match, and no match leaves focus unchanged.
                    grvMeal.FocusedRowHandle = i;
                    break;
                }
            }
            SetLeftVisbile(false);
            cheHaveGroup.Enabled = false;
            btnGroup.Enabled = false;
            // The timer is started after the focus change so that later work sees the `meal` the
            // focus handler has just loaded.
            timer1.Enabled = true;
            timer1.Start();
        }

        /// <summary>
        /// Fills the editor from `meal` and reloads its composites. It must run after `meal` has
        /// been set from a grid row, and with no meal it only shows a prompt.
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
                    selectTable = new CheckUpBF.Tc_mealBF().GetMeal_ComByMealID(meal.Meal_id);
                    this.grdSelCom.DataSource = selectTable;
                    this.grdItem.DataSource = null;
                    string comIds = string.Empty;
                    // Builds `checkedCom` without duplicates and a comma list of ids. For example,
                    // ids 12 and 15 give "12,15," and the trailing comma is removed below, giving
                    // "12,15".
                    for (int i = 0; i < selectTable.Rows.Count; i++)
                    {
                        int id = StaticTool.ToInt(selectTable.Rows[i]["COM_ID"]);
                        if (!checkedCom.Contains(id))
                            checkedCom.Add(id);
                        comIds += id.ToString().Trim();
                        comIds += ",";
                    }

                    // With no selected composites the unselected list is not reloaded and keeps
                    // its previous contents.
                    if (comIds != string.Empty)
                    {
                        comIds = comIds.Remove(comIds.Length - 1);
                        grvNoSelCom.FindFilterText = string.Empty;
                        // The unselected list excludes the chosen ids and is further limited by
                        // the meal's applicable sex.
                        NoSelectTable = new CheckUpBF.MealBF().GetNoSelectComList(comIds, meal.Applysex);
                        this.grdNoSelCom.DataSource = NoSelectTable;
                    }

                    txtMealName.Text = meal.Meal_name;
                    txtMealCode.Text = meal.Meal_Code;
                    // Applysex is stored 1-based while the combo index is 0-based, so 1 selects
                    // index 0.
                    cmbApplySex.SelectedIndex = meal.Applysex - 1;
                    txtMemo.Text = meal.Memo;
                    spinSort.Text = meal.Place.ToString();
                    txtMealPrice.Value = meal.Price;
                    txtChargePrice.Value = meal.S_price;
                    txtMealChargePrice.Value = meal.M_PRICE;
                    txtDisCount.Value = meal.Discount;
                    chkIS_WEB.Checked = meal.IS_WEB > 0;
                    chkis_recommend.Checked = meal.IS_RECOMMEND > 0;
                    txtFree_Quota.Value = meal.Free_Quota;
                    SetBookDate(meal.booking_date);

                    // CAN_MODIFY maps to the two checkboxes: 0 means neither, 1 means add only, 2
                    // means remove only, and any other value checks both.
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

                    DataTable dt = new CheckUpBF.Tc_meal_typeBF().GetDateByID(meal.Meal_type_id);
                    // Meal type and use state read row 0 of their lookups, so a missing id throws
                    // and the catch below reports it. When the use-state editor is disabled, its
                    // value is forced to row 1 of its own data source instead.
                    lueMealType.EditValue = dt.Rows[0]["MEAL_TYPE_ID"];
                    dt = new CheckUpBF.Qt_use_stateBF().GetDateByID(meal.Use_state_id);
                    if (lueUseState.Enabled)
                        lueUseState.EditValue = dt.Rows[0]["USE_STATE_ID"];
                    else
                        lueUseState.EditValue = ((DataTable)lueUseState.Properties.DataSource).Rows[1]["USE_STATE_ID"];

                    gpcEdit.Visible = true;
                    bliModify.Enabled = false;

                    // Only Is_usedate 1 loads the validity dates. Any other value clears both date
                    // editors.
                    if (meal.Is_usedate == 1)
                    {
                        this.chkIs_Usedate.Checked = true;
                        this.dateStart.DateTime = meal.Usedate_start;
                        this.dateEnd.DateTime = meal.Usedate_end;
                    }
                    else
                    {
                        this.chkIs_Usedate.Checked = false;
                        this.dateStart.EditValue = null;
                        this.dateEnd.EditValue = null;
                    }

                    txtMealPYM.Text = meal.Pym;
                    // The defaults 0 and 200 are overwritten at once by the meal's own age range.
                    txtAge_Start.Text = "0";
                    txtAge_End.Text = "200";
                    txtAge_Start.Text = meal.Age_Start.ToString();
                    txtAge_End.Text = meal.Age_End.ToString();

                    lookUp_MarrType.EditValue = SetLookUpEditValue(lookUp_MarrType, meal.Marriage_Type_Id, "MARRIAGE_TYPE_ID");
                    lookUp_Grade.EditValue = SetLookUpEditValue(lookUp_Grade, meal.Client_Class_Id, "CLIENT_CLASS_ID");
                    lookUp_TraceType.EditValue = SetLookUpEditValue(lookUp_TraceType, meal.TRADE_TYPE_ID, "TRADE_TYPE_ID");

                    // 7303 is the group id that keeps the group checkbox unchecked and shows the
                    // fixed caption. Any other id stores the id, and its name is looked up only
                    // when the id is non-zero.
                    cheHaveGroup.Checked = meal.Group_Id != 7303;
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
                            btnGroup.Text = new CheckUpBF.MealBF().GetGroupNameById(meal.Group_Id);
                    }
                    // The batch id is captured before the lookup is rebound below. Because the tag
                    // is 7303 or a group id, any non-zero tag, 7303 included, loads batches here.
                    int gr_batchId = meal.Gr_Batch_Id;
                    //加载批次信息
                    if (btnGroup.Tag != null && StaticTool.ToInt(btnGroup.Tag) != 0)
                    {
                        CheckUpBF.Tt_gr_batchBF gr_batchBLL = new CheckUpBF.Tt_gr_batchBF();
                        DataTable dtBatch = gr_batchBLL.GetTT_BatchByGroup_id(StaticTool.ToInt(btnGroup.Tag));

                        if (dtBatch.Rows.Count == 0)
                            dtBatch = new CheckUpBF.Tt_gr_batchBF().GetFatherBatchByGroupID(StaticTool.ToInt(btnGroup.Tag));

                        if (dtBatch.Rows.Count != 0)
                        {
                            lookUp_Gr_Batch.Properties.DataSource = dtBatch;
                            lookUp_Gr_Batch.Properties.DisplayMember = "GRBATCH";
                            lookUp_Gr_Batch.Properties.ValueMember = "GR_BATCH_ID";
                        }
                        else
                        {
                            lookUp_Gr_Batch.Properties.DataSource = null;
                            lookUp_Gr_Batch.EditValue = null;
                        }
                    }

                    // The batch selection is reset first, so a meal whose Gr_Batch_Id is 0 shows
                    // no batch even when the list has rows.
                    cheGrBathch.Checked = false;
                    lookUp_Gr_Batch.EditValue = null;
                    this.lookUp_Gr_Batch.Text = string.Empty;
                    if (gr_batchId != 0)
                    {
                        cheGrBathch.Checked = true;
                        lookUp_Gr_Batch.EditValue = SetLookUpEditValue(lookUp_Gr_Batch, meal.Gr_Batch_Id, "GR_BATCH_ID");
                    }
                    else
                    {
                        cheGrBathch.Checked = false;
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
            else
            {
                MessageBox.Show("您尚未选择套餐");
            }
        }

        private void lueMealType_KeyPress(object sender, KeyPressEventArgs e)
        {
            lueMealType.SelectedText = "";
        }

        private void chkEdit_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void FrmReMeal_ShowCom()
        {
            grdSelCom.DataSource = selectTable;//显示新添加的
        }

        private void txtMealName_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void chkEdit_CheckedChanged_1(object sender, EventArgs e)
        {
          
        }

        private void FrmReMeal_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Picks the node icon from the tri-state check state held by treehelp: image 0 for
        /// unchecked, 1 for checked, and 2 for every other state.
        /// </summary>
        private void trlCom_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            CheckState state = treehelp.GetCheckState(e.Node.Tag);
            if (state == CheckState.Unchecked)
            {
                e.NodeImageIndex = 0;
            }
            else if (state == CheckState.Checked)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;
            }
        }

        /// <summary>
        /// Keeps `selectTable` in line with a composite row matched by COM_ID text. With `isAdd`
        /// false the first match is removed, and with `isAdd` true a row is added only if no match
        /// exists, so duplicates are not created.
        /// </summary>
        private void HaveInTable(System.Data.DataRow row, bool isAdd)
        {
            bool have = false;
            foreach (DataRow r in selectTable.Rows)
            {
                if (r["COM_ID"].ToString() == row["COM_ID"].ToString())
                {
                    have = true;
                    if (!isAdd)
                    {
                        selectTable.Rows.Remove(r);
                        // Leaving the loop right after Remove avoids going on with a foreach over
                        // a collection that has just been changed.
                        break;
                    }
                }
            }

            if (!have)
            {
                if (isAdd)
                {
                    selectTable.Rows.Add(row);
                }
            }

        }

        /// <summary>
        /// Only a left click on a node's state image counts. It expands the whole subtree, then
        /// lets treehelp toggle the node's check.
        /// </summary>
        private void trlCom_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeListHitInfo nodehit = ((DevExpress.XtraTreeList.TreeList)sender).CalcHitInfo(new Point(e.X, e.Y));
                if (nodehit.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                {
                    nodehit.Node.ExpandAll();
                    treehelp.SetCheckedNode(nodehit.Node);
                }
            }
        }
        /// <summary>
        /// Negative handles are group rows, so they are ignored. For a data row the editor is
        /// hidden and the row becomes the shared `meal` entity, converted against the grid's
        /// DataTable.
        /// </summary>
        private void grvMeal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (grvMeal.FocusedRowHandle < 0) return;
            bliModify.Enabled = true;
            gpcEdit.Visible = false;
            
            txtMealPrice.Value = 0;
            checkedCom.Clear();

            DataTable dicMeal = (DataTable)grdMeal.DataSource;
            DataRow row = grvMeal.GetFocusedDataRow();

            selectTable.Clear();
            try
            {
                if (row != null)
                {
                    meal = DataSet2Entity.ConvertToEntity<Tc_mealBE>(dicMeal, row);
                    // Loads the chosen meal's composites, gathers their ids into `checkedCom` and
                    // a comma list such as "3,8", and loads every other composite for the meal's
                    // sex into the unselected grid. Timer_DO repeats the same steps.
                    selectTable = new CheckUpBF.Tc_mealBF().GetMeal_ComByMealID(meal.Meal_id);
                    this.grdSelCom.DataSource = selectTable;
                    grvSelCom.BestFitColumns();
                    this.grdItem.DataSource = null;
                    string comIds = string.Empty;
                    for (int i = 0; i < selectTable.Rows.Count; i++)
                    {
                        int id = StaticTool.ToInt(selectTable.Rows[i]["COM_ID"]);
                        if (!checkedCom.Contains(id))
                            checkedCom.Add(id);
                        comIds += id.ToString().Trim();
                        comIds += ",";
                    }

                    if (comIds != string.Empty)
                    {
                        comIds = comIds.Remove(comIds.Length - 1);
                        grvNoSelCom.FindFilterText = string.Empty;
                        NoSelectTable = new CheckUpBF.MealBF().GetNoSelectComList(comIds, meal.Applysex);
                        this.grdNoSelCom.DataSource = NoSelectTable;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        /// <summary>
        /// Rejects a negative amount when the editor loses focus: the text is blanked and focus is
        /// returned so the user must enter the value again.
        /// </summary>
        private void txtMealPrice_Leave(object sender, EventArgs e)
        {
            TextEdit l = (TextEdit)sender;
            if (StaticTool.ToDecimal(l.Text) < 0)
            {
                MessageBox.Show("无法输入负值！");
                l.Text = "";
                l.SelectAll();
                l.Focus();
            }
        }

        /// <summary>
        /// Runs the required-field check on leaving the meal-type editor and shows its message
        /// rather than letting the exception escape the event.
        /// </summary>
        private void lueMealType_Leave(object sender, EventArgs e)
        {
            try
            {
                layoutControlItem7_EvenLeave(sender, e);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// 进行非空以及特殊控制校验
        /// </summary>
        /// <param name="item"></param>
        private void CheckNullText(Control item)
        {
            // Delegates to the required-field check with no event args, so it throws on an empty
            // control just as the leave handler does.
            layoutControlItem7_EvenLeave(item, null);
        }

        /// <summary>
        /// Validates the editor before saving. The seven required controls are checked in order,
        /// and the first empty one throws. Then a zero charge price or zero discount needs OK, and
        /// Cancel focuses that field and throws its message.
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
                if (!(DialogResult.OK == MessageBox.Show("收费价格为0，您确认此操作吗？", "警告",
                                                                 MessageBoxButtons.OKCancel)))
                {
                    txtChargePrice.Focus();
                    txtChargePrice.SelectAll();
                    throw new Exception("请修改收费价格！");
                }
            }
            if (txtDisCount.Value == 0)
            {
                if (!(DialogResult.OK == MessageBox.Show("折扣率为0，您确认此操作吗？", "警告",
                                                                 MessageBoxButtons.OKCancel)))
                {
                    txtDisCount.Focus();
                    txtDisCount.SelectAll();
                    throw new Exception("请修改折扣率！");
                }
            }
        }

        /// <summary>
        /// 必填文本控件,如有数据为空，则获取光标，并抛出异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void layoutControlItem7_EvenLeave(object sender, EventArgs e)
        {
            //必填文本控件,如有数据为空，则获取光标，并抛出异常
            Control control = (Control)sender;
            // The message is built from the caption of the layout item that holds the control.
            // This assumes the control sits in layoutControl1.
            LayoutControlItem currentItem = layoutControl1.GetItemByControl(control);
            if (control.Text == "" || control.Text == null)
            {
                control.Focus();
                throw new Exception(currentItem.Text + "不能为空！");
            }
        }

        /// <summary>
        /// When `isChangeDistinct` is set, editing the discount drives the charge price. For
        /// example, price 200 with discount 0.8 gives a charge of 160.
        /// </summary>
        private void txtDisCount_EditValueChanged(object sender, EventArgs e)
        {
            if (isChangeDistinct)
            {
                decimal disCount = StaticTool.ToDecimal(txtDisCount.Value);
                txtChargePrice.Value = txtMealPrice.Value * disCount;
            }
            
        }

        /// <summary>
        /// Derives the discount from charge over price, rounded to two places. For example, 150
        /// over 200 gives 0.75. A zero meal price makes the decimal division throw, and the
        /// discount falls back to 1.
        /// </summary>
        private void txtChargePrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtDisCount.Value = decimal.Round(txtChargePrice.Value / txtMealPrice.Value, 2);
            }
            catch
            {
                txtDisCount.Value = 1;
            }
        }

        private void txtQuery_Pym_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hiding the editor clears the sex selection.
        /// </summary>
        private void gpcEdit_VisibleChanged(object sender, EventArgs e)
        {
            if (gpcEdit.Visible == false)
                cmbApplySex.SelectedIndex = -1;
        }
        private void txtMealPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When `isChangeDistinct` is false, the charge price drives the discount, and the result
        /// is capped at 1 and mirrored into the Tag. For example, 250 over 200 gives 1.25, which is
        /// stored as 1. Division by a zero price resets the discount to 1 and the charge to 0.
        /// </summary>
        private void txtChargePrice_EditValueChanged(object sender, EventArgs e)
        {
            if (!isChangeDistinct)
            {
                try
                {

                    decimal result = txtChargePrice.Value / txtMealPrice.Value;
                    if (result > 1)
                    {
                        txtDisCount.Value = 1;
                        txtDisCount.Tag = 1;
                    }
                    else
                    {
                        txtDisCount.Value = result;
                        txtDisCount.Tag = result;
                    }
                }
                catch
                {
                    txtDisCount.Value = 1;
                    txtChargePrice.Value = 0;
                }
            }
        }

        /// <summary>
        /// Checks each booking-day item whose value text appears in the comma-separated list and
        /// unchecks all the others, so the list fully replaces the previous state.
        /// </summary>
        private void SetBookDate(string valueStr)
        {
            string[] strBooks = valueStr.Split(',');
            List<string> lstBooks = new List<string>(strBooks);

            foreach (CheckedListBoxItem item in cLbBookDate.Items)
            {
                if (lstBooks.Contains(item.Value.ToString()))
                {
                    item.CheckState = CheckState.Checked;
                }
                else
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Builds the stored booking-day string from the checked items in list order. For example,
        /// items 1, 3 and 5 checked give "1,3,5", and nothing checked gives an empty string.
        /// </summary>
        private string GetBookDate()
        {
            List<string> lstBooks = new List<string>();
            foreach (CheckedListBoxItem item in cLbBookDate.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    lstBooks.Add(item.Value.ToString());
                }
            }

            return string.Join(",",lstBooks);
        }
    }
}
