/*
 * Moves examination items between paired DevExpress grids on this form: the available and chosen
 * lists of a meal, and the lists of items that can be added to or removed from a registration. The
 * meal handlers keep a running total in txtMoney_Item, adding or subtracting PAY_PRICE times the
 * item discount times MealDiscountOf for each moved row. Rows that leave the available meal grid
 * are taken out of MealNoSelectDT, and rows that come back are added to it. The add/subtract
 * handlers record rows in AddItemsTb and, when they exist, in the tables
 * ClientAccessNew.AddOrSub_AddDT and AddOrSub_SubDT. Each context-menu handler first turns every
 * selected collapsed group row into the data rows of its COM_TYPE_NAME, handles those, then
 * handles the other selected data rows, and finally deletes the selection. Four menu handlers
 * toggle collapsing and expanding groups, using their own caption as the state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using CheckUpBF;
using CheckUpBE;
using CheckUpInterFace;
using CommonAccess;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;


namespace CheckUpManager5
{
    public partial class ZhiYeClientAccess : DevExpress.XtraEditors.XtraForm
    {
        //引用套餐项目 确定
        private void popup_To_Yes_Select_Click(object sender, EventArgs e)
        {
            // Called before any row is moved or the total changes.
            this.SaveGridWithM_Book();
            List<int> selectedFathers = new List<int>();
            // GetSelectedRows returns row handles, and in a DevExpress grid the handles of group
            // rows are negative, so this array can mix group rows and data rows.
            int[] selectedIndexes = grvMeal_NoSelect.GetSelectedRows();
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int rowHandle = StaticTool.ToInt(selectedIndexes[i]);
                // Only a selected group row that is collapsed picks up its whole group. A selected
                // group row that is expanded adds nothing here, and its child rows count only if
                // they are selected themselves.
                if (grvMeal_NoSelect.IsGroupRow(rowHandle) && grvMeal_NoSelect.GetRowExpanded(rowHandle) == false)
                {
                    string strGroup = grvMeal_NoSelect.GetGroupRowDisplayText(rowHandle);
                    // The "组合类型:" prefix is removed from the group caption so that the rest, after
                    // trimming, can be compared with each row's trimmed COM_TYPE_NAME.
                    strGroup = strGroup.Replace("组合类型:", "").Trim();
                    // j runs over data row indices 0 to DataRowCount-1, so every row whose type
                    // name matches is collected, whatever its position in the grid.
                    for (int j = 0; j < grvMeal_NoSelect.DataRowCount; j++)
                    {
                        if (GridClass.DeGetRowCellValue(this.grvMeal_NoSelect, j, "COM_TYPE_NAME").Trim() == strGroup)
                        {
                            selectedFathers.Add(j);
                        }
                    }
                }
            }

            // The total moves by PAY_PRICE times DISCOUNT for each item (a combo of the picked meal
            // times the meal's discount too). For example, 200 at 0.9 adds 180 to txtMoney_Item.
            for (int i = 0; i < selectedFathers.Count; i++)
            {
                int index = StaticTool.ToInt(selectedFathers[i]);
                DataRow row = GridClass.GetSelectRow(grvMeal_NoSelect, index);
                decimal money = StaticTool.ToDecimal(row["PAY_PRICE"]) * StaticTool.ToDecimal(row["DISCOUNT"]) * MealDiscountOf(row);
                txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) + money);
                // Copies the row into grvMeal_Select. The source row stays in grvMeal_NoSelect
                // until DeleteSelectedRows runs below.
                OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, row);
            }
            // Second pass: selected data rows that were not already taken through a collapsed
            // group.
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int index = StaticTool.ToInt(selectedIndexes[i]);
                // A row that is both inside a picked group and selected on its own is moved and
                // counted only once.
                if (selectedFathers.Contains(index))
                {
                    continue;
                }
                // Negative handles are group rows, which carry no item data of their own.
                if (index < 0)
                {
                    continue;
                }
                DataRow row = GridClass.GetSelectRow(grvMeal_NoSelect, index);
                // Here the discount is read by column position 3. For example, for a meal combo
                // with PAY_PRICE 100, discount 0.8 and spinMealdiscount 0.5, the total goes up by
                // 100 × 0.8 × 0.5 = 40.
                decimal money = StaticTool.ToDecimal(row["PAY_PRICE"]) * StaticTool.ToDecimal(row[3]) * MealDiscountOf(row);

                txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) + money);
                OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, row);
            }

            // When no collapsed group was picked, grouping is cleared before the selected rows are
            // deleted, and groups are expanded again afterwards. When a group was picked, the rows
            // are deleted with grouping left in place.
            if (selectedFathers.Count == 0)
            {
                grvMeal_NoSelect.ClearGrouping();
                grvMeal_NoSelect.DeleteSelectedRows();
                grvMeal_NoSelect.ExpandAllGroups();
            }
            else
            {
                grvMeal_NoSelect.DeleteSelectedRows();
            }

            // Takes the values of the rows still shown before MealNoSelectDT is cleared. Those
            // rows may belong to MealNoSelectDT itself, so reading them after Clear would find
            // nothing.
            List<object[]> restRows = new List<object[]>();
            for (int i = 0; i < grvMeal_NoSelect.DataRowCount; i++)
            {
                DataRow row = grvMeal_NoSelect.GetDataRow(i);
                restRows.Add(row.ItemArray);
            }
            // MealNoSelectDT is rebuilt so that it holds exactly the rows left in the grid. This
            // keeps it in step with the deletions made through the view.
            this.MealNoSelectDT.Rows.Clear();
            foreach (object[] values in restRows)
            {
                MealNoSelectDT.Rows.Add(values);
            }
            grdMeal_NoSelect.DataSource = MealNoSelectDT;
            // When the search box has text, the grid is bound to a filtered copy. MealNoSelectDT
            // itself is left unfiltered.
            if (txtJhgl.Text.Trim() != "")
            {
                DataTable tb = MealNoSelectDT.Copy();
                DataView dw = tb.DefaultView;
                // Single quotes in the search text are doubled so they stay part of the LIKE
                // literal. Binding a DataTable shows its DefaultView, so this filter takes effect
                // on the copy.
                dw.RowFilter = " pym like '%" + txtJhgl.Text.Trim().Replace("'", "''") + "%' ";
                grdMeal_NoSelect.DataSource = dw.Table;

            }
            else
            {
                grdMeal_NoSelect.DataSource = MealNoSelectDT;
            }
        }


        /// <summary>
        /// The menu caption doubles as the state. While it reads 关闭所有分组 the click collapses every
        /// group in grvMeal_Select and flips the caption; otherwise it expands them and flips it
        /// back.
        /// </summary>
        private void 关闭所有分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.关闭所有分组ToolStripMenuItem.Text == "关闭所有分组")
            {
                this.关闭所有分组ToolStripMenuItem.Text = "展开所有分组";
                this.grvMeal_Select.CollapseAllGroups();
            }
            else
            {
                this.关闭所有分组ToolStripMenuItem.Text = "关闭所有分组";
                this.grvMeal_Select.ExpandAllGroups();
            }
        }
        /// <summary>
        /// 引用套餐项目  移除
        /// </summary>
        private void popup_To_No_Select_Click(object sender, EventArgs e)
        {
            // Mirror of popup_To_Yes_Select_Click that moves rows from grvMeal_Select back to the
            // available list and subtracts their amounts.
            this.SaveGridWithM_Book();

            List<int> selectedFathers = new List<int>();
            // Same selection rule as the add path: a collapsed group row expands to all rows with
            // its COM_TYPE_NAME, an expanded group row adds nothing.
            int[] selectedIndexes = grvMeal_Select.GetSelectedRows();
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int rowHandle = StaticTool.ToInt(selectedIndexes[i]);
                if (grvMeal_Select.IsGroupRow(rowHandle) && grvMeal_Select.GetRowExpanded(rowHandle) == false)
                {
                    string strGroup = grvMeal_Select.GetGroupRowDisplayText(rowHandle);
                    strGroup = strGroup.Replace("组合类型:", "").Trim();
                    for (int j = 0; j < grvMeal_Select.DataRowCount; j++)
                    {
                        if (GridClass.DeGetRowCellValue(this.grvMeal_Select, j, "COM_TYPE_NAME").Trim() == strGroup)
                        {
                            selectedFathers.Add(j);
                        }
                    }
                }
            }

            for (int i = 0; i < selectedFathers.Count; i++)
            {
                int index = StaticTool.ToInt(selectedFathers[i]);
                DataRow row = GridClass.GetSelectRow(grvMeal_Select, index);
                decimal money = StaticTool.ToDecimal(row["PAY_PRICE"]) * StaticTool.ToDecimal(row["DISCOUNT"]) * MealDiscountOf(row);
                // Subtracts the same product that adding the row added. For example, a non-meal
                // item at 150 with discount 0.8 takes 120 off the total.
                txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) - money);
                // The row goes back to MealNoSelectDT as a value array, so it becomes a new row of
                // that table.
                MealNoSelectDT.Rows.Add(row.ItemArray);
            }
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int index = StaticTool.ToInt(selectedIndexes[i]);
                if (selectedFathers.Contains(index))
                {
                    continue;
                }
                if (index < 0)
                {
                    continue;
                }
                DataRow row = GridClass.GetSelectRow(grvMeal_Select, index);
                decimal money = StaticTool.ToDecimal(row["PAY_PRICE"]) * StaticTool.ToDecimal(row[3]) * MealDiscountOf(row);
                txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) - money);
                MealNoSelectDT.Rows.Add(row.ItemArray);
            }

            // Grouping is cleared only when no collapsed group was picked, the same as on the add
            // path.
            if (selectedFathers.Count == 0)
            {
                grvMeal_Select.ClearGrouping();
                grvMeal_Select.DeleteSelectedRows();
                grvMeal_Select.ExpandAllGroups();
            }
            else
            {
                grvMeal_Select.DeleteSelectedRows();
            }
        }

        /// <summary>
        /// Caption toggle as above, applied to grvNoSelect_AddSubtract_Item.
        /// </summary>
        private void 关闭所有分组ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.关闭所有分组ToolStripMenuItem1.Text == "关闭所有分组")
            {
                this.关闭所有分组ToolStripMenuItem1.Text = "展开所有分组";
                this.grvNoSelect_AddSubtract_Item.CollapseAllGroups();
            }
            else
            {
                this.关闭所有分组ToolStripMenuItem1.Text = "关闭所有分组";
                this.grvNoSelect_AddSubtract_Item.ExpandAllGroups();
            }
        }

        //加项 移除右键
        private void popup_To_AddList_Click(object sender, EventArgs e)
        {

            // Unlike the meal handlers, no money total is touched here. Rows are recorded in
            // AddItemsTb and shown in the add list.
            List<int> selectedFathers = new List<int>();
            int[] selectedIndexes = grvNoSelect_AddSubtract_Item.GetSelectedRows();
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int rowHandle = StaticTool.ToInt(selectedIndexes[i]);
                if (grvNoSelect_AddSubtract_Item.IsGroupRow(rowHandle) && grvNoSelect_AddSubtract_Item.GetRowExpanded(rowHandle) == false)
                {
                    string strGroup = grvNoSelect_AddSubtract_Item.GetGroupRowDisplayText(rowHandle);
                    strGroup = strGroup.Replace("组合类型:", "").Trim();
                    for (int j = 0; j < grvNoSelect_AddSubtract_Item.DataRowCount; j++)
                    {
                        if (GridClass.DeGetRowCellValue(grvNoSelect_AddSubtract_Item, j, "COM_TYPE_NAME").Trim() == strGroup)
                        {
                            selectedFathers.Add(j);
                        }
                    }
                }
            }
            // For each data row of a picked group, a new AddItemsTb row is built that copies seven
            // named columns from the grid row.
            for (int i = 0; i < selectedFathers.Count; i++)
            {
                int index = StaticTool.ToInt(selectedFathers[i]);
                DataRow row = GridClass.GetSelectRow(grvNoSelect_AddSubtract_Item, index);

                DataRow dr = null;
                dr = AddItemsTb.NewRow();
                dr["COM_ID"] = row["COM_ID"];
                dr["COM_TYPE_ID"] = row["COM_TYPE_ID"];
                dr["COM_NAME"] = row["COM_NAME"];
                dr["PAY_PRICE"] = row["PAY_PRICE"];
                dr["DISCOUNT"] = row["DISCOUNT"];
                dr["COM_TYPE_NAME"] = row["COM_TYPE_NAME"];
                dr["PYM"] = row["PYM"];
                AddItemsTb.Rows.Add(dr);
                // When the shared add table exists, the row values are appended to it and
                // grdAddList is bound to it. Otherwise the grid row is copied straight into
                // grvAddList. AddItemsTb gets the row either way.
                if (ClientAccessNew.AddOrSub_AddDT != null)
                {
                    ClientAccessNew.AddOrSub_AddDT.Rows.Add(dr.ItemArray);
                    this.grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                }
                else
                {
                    OneToOneForGrid(grvNoSelect_AddSubtract_Item, grvAddList, row);
                }

            }

            // Remaining selected data rows. Group rows and rows already taken through a group are
            // skipped.
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int index = StaticTool.ToInt(selectedIndexes[i]);
                if (selectedFathers.Contains(index))
                {
                    continue;
                }
                if (index < 0)
                {
                    continue;
                }
                DataRow row = GridClass.GetSelectRow(grvNoSelect_AddSubtract_Item, index);
              
                DataRow dr = null;
                dr = AddItemsTb.NewRow();
                dr["COM_ID"] = row["COM_ID"];
                dr["COM_TYPE_ID"] = row["COM_TYPE_ID"];
                dr["COM_NAME"] = row["COM_NAME"];
                dr["PAY_PRICE"] = row["PAY_PRICE"];
                dr["DISCOUNT"] = row["DISCOUNT"];
                dr["COM_TYPE_NAME"] = row["COM_TYPE_NAME"];
                AddItemsTb.Rows.Add(dr);
                if (ClientAccessNew.AddOrSub_AddDT!=null)
                {
                    ClientAccessNew.AddOrSub_AddDT.Rows.Add(dr.ItemArray);
                    this.grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                }
                else
                {
                    OneToOneForGrid(grvNoSelect_AddSubtract_Item, grvAddList, row);
                }
            }

            // After the deletion, the available grid is grouped by COM_TYPE_NAME again and every
            // group is expanded.
            if (selectedFathers.Count == 0)
            {
                grvNoSelect_AddSubtract_Item.ClearGrouping();
                grvNoSelect_AddSubtract_Item.DeleteSelectedRows();
                grvNoSelect_AddSubtract_Item.Columns["COM_TYPE_NAME"].Group();
                grvNoSelect_AddSubtract_Item.ExpandAllGroups();
            }
            else
            {
                grvNoSelect_AddSubtract_Item.DeleteSelectedRows();

            }
            // After any change to the add/subtract lists, btnChangeDisCount_AddStract is enabled
            // and btnOk_AddStract is disabled, as in the other add/subtract handlers.
            this.btnChangeDisCount_AddStract.Enabled = true;
            this.btnOk_AddStract.Enabled = false;
        }

        /// <summary>
        /// Caption toggle, applied to grvSelect_AddSubtract_Item.
        /// </summary>
        private void 关闭所有分组ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (this.关闭所有分组ToolStripMenuItem2.Text == "关闭所有分组")
            {
                this.关闭所有分组ToolStripMenuItem2.Text = "展开所有分组";
                this.grvSelect_AddSubtract_Item.CollapseAllGroups();
            }
            else
            {
                this.关闭所有分组ToolStripMenuItem2.Text = "关闭所有分组";
                this.grvSelect_AddSubtract_Item.ExpandAllGroups();
            }
        }

        //减项框，的移除右键 
        private void popup_To_RemoveList_Click(object sender, EventArgs e)
        {
            // Nothing to remove from an empty grid.
            if (this.grvSelect_AddSubtract_Item.DataRowCount <= 0)
            {
                return;
            }

            // A registration id is needed because each item's checked state is looked up by RegId
            // and COM_ID below.
            if (SelectRow["RegId"] == null || SelectRow["RegId"].ToString() == "")
            {
                XtraMessageBox.Show("没有登记号，无法进行减项操作！", "提示");
                return;
            }
            int regId = StaticTool.ToInt(SelectRow["RegId"]);

            List<int> selectedFathers = new List<int>();
            // Collects every selected handle, group rows included; the negative ones are filtered
            // out later.
            List<int> selectedIndexes_all = new List<int>();
            int[] selectedIndexes = grvSelect_AddSubtract_Item.GetSelectedRows();
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int rowHandle = StaticTool.ToInt(selectedIndexes[i]);
               
                selectedIndexes_all.Add(rowHandle);
                
                if (grvSelect_AddSubtract_Item.IsGroupRow(rowHandle) && grvSelect_AddSubtract_Item.GetRowExpanded(rowHandle) == false)
                {
                    string strGroup = grvSelect_AddSubtract_Item.GetGroupRowDisplayText(rowHandle);
                    strGroup = strGroup.Replace("组合类型:", "").Trim();
                    for (int j = 0; j < grvSelect_AddSubtract_Item.DataRowCount; j++)
                    {
                        if (GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item, j, "COM_TYPE_NAME").Trim() == strGroup)
                        {
                            selectedFathers.Add(j);
                        }
                    }
                }
            }
            //处理选择的父项
            for (int i = 0; i < selectedFathers.Count; i++)
            {
                int index = StaticTool.ToInt(selectedFathers[i]);
                // Adds the data rows of collapsed groups only when they are not already in the
                // list, so each row is handled once.
                if (selectedIndexes_all.Contains(index))
                {
                    continue;
                }
                selectedIndexes_all.Add(index);
            }
            

            // Handles are processed from highest to lowest. Deleting a row shifts the handles
            // after it, so going downward keeps the handles still to be processed valid; for
            // example, with 2 and 5 selected, row 5 is deleted before row 2.
            var varSortedIndex =
                from index in selectedIndexes_all.Cast<int>()
                where   index >= 0
                orderby index descending
                select index;

            // Both lists are cleared first, so after this call they hold only the COM_IDs found
            // already checked during this removal.
            AlradyTJ1.Clear();
            AlradyTJ2.Clear();
            foreach (var index in varSortedIndex)
            {
                DataRow row = GridClass.GetSelectRow(grvSelect_AddSubtract_Item, index);
               
                // Items already checked for this registration are recorded in both lists and stay
                // in the grid. Only unchecked items become subtractions.
                bool isAlreadyTJ = regBF.GetKhComIsChecked(regId, StaticTool.ToInt(row["COM_ID"]));
                if (isAlreadyTJ)
                {
                    AlradyTJ1.Add(StaticTool.ToInt(row["COM_ID"]));
                    AlradyTJ2.Add(StaticTool.ToInt(row["COM_ID"]));
                    continue;
                }
                else
                {
                    //加入新的减项
                    if (ClientAccessNew.AddOrSub_SubDT != null)
                    {
                        // The new subtraction row takes its discount from column position 3 of the
                        // grid row. grdSubtractList is then bound to the shared table.
                        DataRow dr = ClientAccessNew.AddOrSub_SubDT.NewRow();
                        dr["COM_ID"] = row["COM_ID"];
                        dr["COM_TYPE_ID"] = row["COM_TYPE_ID"];
                        dr["COM_NAME"] = row["COM_NAME"];
                        dr["PAY_PRICE"] = row["PAY_PRICE"];
                        dr["DISCOUNT"] = row[3];
                        dr["COM_TYPE_NAME"] = row["COM_TYPE_NAME"];
                        ClientAccessNew.AddOrSub_SubDT.Rows.Add(dr);
                        this.grdSubtractList.DataSource = ClientAccessNew.AddOrSub_SubDT;
                    }
                    else
                    {
                        OneToOneForGrid(grvSelect_AddSubtract_Item, grvSubtractList, row);
                    }

                    // Deletes by handle. This is only safe because of the descending order above.
                    grvSelect_AddSubtract_Item.DeleteRow(index);
                }

            }
            // Same button state change as the other add/subtract handlers.
            this.btnChangeDisCount_AddStract.Enabled = true;
            this.btnOk_AddStract.Enabled = false;
        }

        /// <summary>
        /// Caption toggle, applied to grvAddList.
        /// </summary>
        private void 关闭所有分组ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (this.关闭所有分组ToolStripMenuItem3.Text == "关闭所有分组")
            {
                this.关闭所有分组ToolStripMenuItem3.Text = "展开所有分组";
                this.grvAddList.CollapseAllGroups();
            }
            else
            {
                this.关闭所有分组ToolStripMenuItem3.Text = "关闭所有分组";
                this.grvAddList.ExpandAllGroups();
            }
        }

        //加项 修改折扣右键
        private void 修改项目折扣率ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.grvAddList.DataRowCount < 0)
            {
                return;
            }
            int[] selectedIndexes = grvAddList.GetSelectedRows();
            FrmModifyDiscount frm = null;
            // With exactly one row selected, the dialog opens with that row's DISCOUNT filled in.
            // With none or several selected, it opens with no value given.
            if (selectedIndexes.Length == 1)
            {
                string discount = GridClass.DeGetRowCellValue(grvAddList, StaticTool.ToInt(selectedIndexes[0]), "DISCOUNT");
                frm = new FrmModifyDiscount(discount);
            }
            else
            {
                frm = new FrmModifyDiscount();
            }
            // The dialog is modal. The chosen value is then read from the static field
            // FrmModifyDiscount.itemDiscount.
            frm.ShowDialog();
            string itemDiscount = FrmModifyDiscount.itemDiscount.ToString();
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int index = StaticTool.ToInt(selectedIndexes[i]);
                // Negative handles are group rows, which have no DISCOUNT cell to set.
                if (index < 0)
                {
                    continue;
                }
                // Every selected data row gets the same discount. AddItemsTb is not changed here.
                GridClass.DeSetRowCellValue(grvAddList, index, "DISCOUNT", itemDiscount);
            }
        }
        /// <summary>
        /// 加项  移除右键
        /// </summary>
        private void menuItem_Add_ToNoSelect_Click(object sender, EventArgs e)
        {
            // Moves rows out of the add list and back into the available grid, removing each one's
            // entry from AddItemsTb.
            List<int> selectedFathers = new List<int>();
            int[] selectedIndexes = grvAddList.GetSelectedRows();
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int rowHandle = StaticTool.ToInt(selectedIndexes[i]);
                if (grvAddList.IsGroupRow(rowHandle) && grvAddList.GetRowExpanded(rowHandle) == false)
                {
                    string strGroup = grvAddList.GetGroupRowDisplayText(rowHandle);
                    strGroup = strGroup.Replace("组合类型:", "").Trim();
                    for (int j = 0; j < grvAddList.DataRowCount; j++)
                    {
                        if (GridClass.DeGetRowCellValue(grvAddList, j, "COM_TYPE_NAME").Trim() == strGroup)
                        {
                            selectedFathers.Add(j);
                        }
                    }
                }
            }
            for (int i = 0; i < selectedFathers.Count; i++)
            {
                int index = StaticTool.ToInt(selectedFathers[i]);
                // The grid row is matched to AddItemsTb by its trimmed COM_ID.
                string comId = GridClass.DeGetRowCellValue(grvAddList, index, "COM_ID").Trim();
                DataRow row = null;
                 
                // Scans AddItemsTb from the end and stops at the first match. If a COM_ID was
                // added more than once, only its most recently added entry is removed per row.
                for (int l = AddItemsTb.Rows.Count - 1; l > -1; l--)
                {
                    if (AddItemsTb.Rows[l]["COM_ID"].ToString().Trim() == comId)
                    {
                        row = AddItemsTb.Rows[l];
                        // The row passed to OneToOneForGrid is the AddItemsTb row, not the grid
                        // row. It is copied before RemoveAt detaches it from the table.
                        OneToOneForGrid(grvAddList, grvNoSelect_AddSubtract_Item, row);
                        AddItemsTb.Rows.RemoveAt(l);

                     
                        break;
                    }
                }
              
                
            }

            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int index = StaticTool.ToInt(selectedIndexes[i]);
                if (selectedFathers.Contains(index))
                {
                    continue;
                }
                if (index < 0)
                {
                    continue;
                }
                string comId = GridClass.DeGetRowCellValue(grvAddList, index, "COM_ID").Trim();
                DataRow row = null;
                for (int l = AddItemsTb.Rows.Count - 1; l > -1; l--)
                {
                    if (AddItemsTb.Rows[l]["COM_ID"].ToString().Trim() == comId)
                    {
                        row = AddItemsTb.Rows[l];
                        OneToOneForGrid(grvAddList, grvNoSelect_AddSubtract_Item, row);
                        AddItemsTb.Rows.RemoveAt(l);
                     
                        break;
                    }
                }
            }

            // Regroups grvAddList by COM_TYPE_NAME after the deletion, as the available list does.
            if (selectedFathers.Count == 0)
            {
                grvAddList.ClearGrouping();
                grvAddList.DeleteSelectedRows();
                grvAddList.Columns["COM_TYPE_NAME"].Group();
                grvAddList.ExpandAllGroups();
            }
            else
            {
                grvAddList.DeleteSelectedRows();
            }
            this.btnChangeDisCount_AddStract.Enabled = true;
            this.btnOk_AddStract.Enabled = false;
        }

        /// <summary>
        /// Caption toggle, applied to grvSubtractList.
        /// </summary>
        private void 关闭所有分组ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (this.关闭所有分组ToolStripMenuItem4.Text == "关闭所有分组")
            {
                this.关闭所有分组ToolStripMenuItem4.Text = "展开所有分组";
                this.grvSubtractList.CollapseAllGroups();
            }
            else
            {
                this.关闭所有分组ToolStripMenuItem4.Text = "关闭所有分组";
                this.grvSubtractList.ExpandAllGroups();
            }
        }
        //右击操作 减项  ->  移除来源
        private void menuItem_Remove_ToSelect_Click(object sender, EventArgs e)
        {
            // Moves subtraction rows back to the chosen-items grid. The same group expansion
            // applies: a collapsed group row picks up all rows with its COM_TYPE_NAME.
            List<int> selectedFathers = new List<int>();
            int[] selectedIndexes = grvSubtractList.GetSelectedRows();
            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int rowHandle = StaticTool.ToInt(selectedIndexes[i]);
                if (grvSubtractList.IsGroupRow(rowHandle) && grvSubtractList.GetRowExpanded(rowHandle) == false)
                {
                    string strGroup = grvSubtractList.GetGroupRowDisplayText(rowHandle);
                    strGroup = strGroup.Replace("组合类型:", "").Trim();
                    for (int j = 0; j < grvSubtractList.DataRowCount; j++)
                    {
                        if (GridClass.DeGetRowCellValue(grvSubtractList, j, "COM_TYPE_NAME").Trim() == strGroup)
                        {
                            selectedFathers.Add(j);
                        }
                    }
                }
            }
            for (int i = 0; i < selectedFathers.Count; i++)
            {
                int index = StaticTool.ToInt(selectedFathers[i]);
                DataRow row = GridClass.GetSelectRow(grvSubtractList, index);
                // The row is copied back into grvSelect_AddSubtract_Item. It leaves
                // grvSubtractList only at DeleteSelectedRows below.
                OneToOneForGrid(grvSubtractList, grvSelect_AddSubtract_Item, row);
            }

            for (int i = 0; i < selectedIndexes.Length; i++)
            {
                int index = StaticTool.ToInt(selectedIndexes[i]);
                if (selectedFathers.Contains(index))
                {
                    continue;
                }
                if (index < 0)
                {
                    continue;
                }
                DataRow row = GridClass.GetSelectRow(grvSubtractList, index);
                OneToOneForGrid(grvSubtractList, grvSelect_AddSubtract_Item, row);
            }

            // Same deletion and regrouping as menuItem_Add_ToNoSelect_Click.
            if (selectedFathers.Count == 0)
            {
                grvSubtractList.ClearGrouping();
                grvSubtractList.DeleteSelectedRows();
                grvSubtractList.Columns["COM_TYPE_NAME"].Group();
                grvSubtractList.ExpandAllGroups();
            }
            else
            {
                grvSubtractList.DeleteSelectedRows();
            }

            this.btnChangeDisCount_AddStract.Enabled = true;
            this.btnOk_AddStract.Enabled = false;
        }
        //选择套餐 移除列表 双击
        private void grvMeal_NoSelect_DoubleClick(object sender, EventArgs e)
        {
            // Returns when the grid is empty or no data row has focus; a group row has a negative
            // handle.
            if (grvMeal_NoSelect.DataRowCount <= 0)
            {
                return;
            }
            if (grvMeal_NoSelect.FocusedRowHandle < 0)
            {
                return;
            }
            // Unlike the context-menu version, SaveGridWithM_Book runs only when a barcode has
            // been entered.
            if (this.txtBarCode.Text.Trim() != "")
            {
                this.SaveGridWithM_Book();
            }
            DataRow row = GridClass.GetSelectRow(grvMeal_NoSelect, -1);
            // For an ordinary item MealDiscountOf gives 1. For example, PAY_PRICE 80 with discount
            // 0.5 adds 40 to the total.
            decimal money = StaticTool.ToDecimal(row["PAY_PRICE"]) * StaticTool.ToDecimal(row[3]) * MealDiscountOf(row);
            txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) + money);
            OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, row);
            int comId = StaticTool.ToInt(row["COM_ID"]);

            // Removes the first MealNoSelectDT row with the same COM_ID and stops, so only one
            // copy leaves the table.
            for (int i = 0; i <= MealNoSelectDT.Rows.Count - 1; i++)
            {
                if (StaticTool.ToInt(MealNoSelectDT.Rows[i]["COM_ID"]) == comId)
                {
                    MealNoSelectDT.Rows.RemoveAt(i);
                    break;
                }
            }
            // Rebinds the grid with the same filter rule as popup_To_Yes_Select_Click.
            if (txtJhgl.Text.Trim() != "")
            {
                DataTable tb = MealNoSelectDT.Copy();
                DataView dw = tb.DefaultView;
                dw.RowFilter = " pym like '%" + txtJhgl.Text.Trim().Replace("'", "''") + "%' ";
                grdMeal_NoSelect.DataSource = dw.Table;

            }
            else
            {
                grdMeal_NoSelect.DataSource = MealNoSelectDT;
            }

        }
        /// <summary>The meal's discount for a combo of the picked meal (MEALCOM 是), as its total counts it; 1 for the others.</summary>
        private decimal MealDiscountOf(DataRow row)
        {
            // The spin editor's text is parsed on each call. For example, with spinMealdiscount at
            // 0.8, a meal combo priced 100 at discount 1 counts as 80.
            return row["MEALCOM"].ToString().Trim() == "是" ? StaticTool.ToDecimal(spinMealdiscount.Text.Trim()) : 1;
        }
        //已选择套餐明细   移除列表 双击
        private void grvMeal_Select_DoubleClick(object sender, EventArgs e)
        {
            if (grvMeal_Select.DataRowCount <= 0)
            {
                return;
            }
            if (grvMeal_Select.FocusedRowHandle < 0)
            {
                return;
            }
            // SaveGridWithM_Book is called only when the barcode box is not empty.
            if (this.txtBarCode.Text.Trim() != "")
            {
                this.SaveGridWithM_Book();
            }
            DataRow row = GridClass.GetSelectRow(grvMeal_Select, -1);
            decimal money = StaticTool.ToDecimal(row["PAY_PRICE"]) * StaticTool.ToDecimal(row[3]) * MealDiscountOf(row);
            // Subtracts the amount that double-clicking the item in the available list added.
            txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) - money);
            MealNoSelectDT.Rows.Add(row.ItemArray);
            // The row values are already in MealNoSelectDT before the focused row is deleted from
            // the chosen grid.
            grvMeal_Select.DeleteRow(grvMeal_Select.FocusedRowHandle);
            // Rebinding shows MealNoSelectDT unfiltered. MoveLast then focuses the last row, which
            // is where the returned item was appended.
            grdMeal_NoSelect.DataSource = MealNoSelectDT;
            grvMeal_NoSelect.MoveLast();
        }
        //可加项目 移除加项列表的双击方法
        private void grvNoSelect_AddSubtract_Item_DoubleClick(object sender, EventArgs e)
        {
            // regId stays 0 if reading SelectRow["RegId"] throws. The message is shown and the
            // method carries on.
            int regId = 0;
            try
            {
                regId = StaticTool.ToInt(SelectRow["RegId"]);
            }
            catch
            {
                XtraMessageBox.Show("没有登记号，不能进行此项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            //判断是否存在已经体检的小项，如果体检完不允许加小项，则退出
            DataTable tb = new Tj_Dining().GetTJInfoByCheckState(4, regId);
            // When the lookup returns any row, the system parameter from Get_SFYXTJWJX decides
            // whether adding is still allowed. A false value stops the method with a message.
            if (tb.Rows.Count != 0)
            {
                bool sfyxtjwjx = new Query_sys_para_lstBF().Get_SFYXTJWJX();
                if (!sfyxtjwjx)
                {
                    XtraMessageBox.Show("系统设置不允许体检完后加项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The button state changes as soon as the list has rows, even when no data row is
            // focused and the method returns next.
            if (this.grvNoSelect_AddSubtract_Item.DataRowCount > 0)
            {
                this.btnChangeDisCount_AddStract.Enabled = true;
                this.btnOk_AddStract.Enabled = false;
                // A negative focused handle means a group row or no row, so there is no item to
                // add.
                if (grvNoSelect_AddSubtract_Item.FocusedRowHandle < 0)
                {
                    return;
                }

                DataRow row = GridClass.GetSelectRow(grvNoSelect_AddSubtract_Item, -1);
               
                DataRow dr = null;
                // Builds the AddItemsTb row from seven named columns of the focused row, taking
                // the discount from column position 3.
                dr = AddItemsTb.NewRow();
                dr["COM_ID"] = row["COM_ID"];
                dr["COM_TYPE_ID"] = row["COM_TYPE_ID"];
                dr["COM_NAME"] = row["COM_NAME"];
                dr["PAY_PRICE"] = row["PAY_PRICE"];
                dr["DISCOUNT"] = row[3];
                dr["COM_TYPE_NAME"] = row["COM_TYPE_NAME"];
                dr["PYM"] = row["PYM"];
                AddItemsTb.Rows.Add(dr);
                // Shared add table when it exists, otherwise a direct copy into grvAddList, the
                // same rule as popup_To_AddList_Click.
                if (ClientAccessNew.AddOrSub_AddDT != null)
                {
                    ClientAccessNew.AddOrSub_AddDT.Rows.Add(dr.ItemArray);
                    this.grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                }
                else
                {
                    OneToOneForGrid(grvNoSelect_AddSubtract_Item, grvAddList, row);
                }

                // Only the focused row leaves the available grid. Grouping is left as it is.
                grvNoSelect_AddSubtract_Item.DeleteRow(grvNoSelect_AddSubtract_Item.FocusedRowHandle);
              

            }

        }
    }
}
