/*
 * Moves examination combinations between grids on the registration form, and keeps the running
 * money totals in step. For the add/subtract lists it moves rows from the optional list into the
 * add list, from the selected list into the subtract list, and back again in both cases. When a
 * collapsed group row is selected, each handler first turns it into the data rows whose
 * COM_TYPE_NAME matches the group text, then handles the individually selected rows. Added rows
 * are recorded in AddItemsTb and, when present, in the shared ClientAccessNew.AddOrSub_AddDT or
 * AddOrSub_SubDT table. The meal double-click handlers move one combination between MealNoSelectDT
 * and the selected meal grid and add or subtract its prices from the total text boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using CheckUpManager5;
using CheckUpInterFace;
using CommonAccess;
using IVideo;
using System.Text.RegularExpressions;
using System.ServiceModel;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检登记
    /// </summary>
    public partial class ClientAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Click事件(可选项目添加项目到已选项目)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void popup_To_AddList_Click(object sender, System.EventArgs e)
        {
            //拿到当前选中行的索引
            List<int> rows = new List<int>();
            // The selection can include group rows as well as data rows. In DevExpress grids,
            // group rows have negative handles, which is why the second pass below skips values
            // under zero.
            int[] selectRows = grvNoSelect_AddSubtract_Item.GetSelectedRows();
            for (int i = 0; i < selectRows.Length; i++)
            {
                int rowIndex = StaticTool.ToInt(selectRows[i]);
                if (grvNoSelect_AddSubtract_Item.IsGroupRow(rowIndex))// 是分组行
                {
                    // Only a collapsed group stands for all of its rows. For an expanded group,
                    // only the child rows the user selected directly are taken, in the second
                    // pass.
                    if (!grvNoSelect_AddSubtract_Item.GetRowExpanded(rowIndex))//没有展开
                    {
                        string groupText = grvNoSelect_AddSubtract_Item.GetGroupRowDisplayText(rowIndex);
                        // Group display text carries a prefix, so "组合类型: 血常规" becomes "血常规". That
                        // text is compared with each data row's trimmed COM_TYPE_NAME.
                        groupText = groupText.Replace("组合类型:", "").Trim();
                        // j runs over data row indexes 0..DataRowCount-1. A group can therefore
                        // add several indexes to rows, and two selected collapsed groups can add
                        // rows from both.
                        for (int j = 0; j < grvNoSelect_AddSubtract_Item.DataRowCount; j++)
                        {
                            if (GridClass.DeGetRowCellValue(grvNoSelect_AddSubtract_Item, j, "COM_TYPE_NAME").Trim() == groupText)
                            {
                                rows.Add(j);
                            }
                        }
                    }
                }
            }

            // First pass: copy every data row that belongs to a selected collapsed group.
            for (int i = 0; i < rows.Count; i++)
            {
                int rowIndex = StaticTool.ToInt(rows[i]);
                DataRow row = GridClass.GetSelectRow(grvNoSelect_AddSubtract_Item, rowIndex);
                DataRow dr = null;
                // The new row is created from AddItemsTb so it has that table's columns. The
                // source grid row may have a different schema.
                dr = AddItemsTb.NewRow();

                dr["COM_ID"] = row["COM_ID"];
                dr["COM_TYPE_ID"] = row["COM_TYPE_ID"];
                dr["COM_NAME"] = row["COM_NAME"];
                dr["COM_PRICE"] = row["COM_PRICE"];
                dr["PAY_PRICE"] = row["PAY_PRICE"];
                dr["DISCOUNT"] = row["DISCOUNT"];
                dr["COM_TYPE_NAME"] = row["COM_TYPE_NAME"];
                dr["PYM"] = row["PYM"];
                // Either table may lack COM_USE_STATE_ID. Any error is swallowed so the row is
                // still added without that value.
                try
                {
                    dr["COM_USE_STATE_ID"] = row["COM_USE_STATE_ID"];
                }
                catch { }
                //添加到新建Table
                AddItemsTb.Rows.Add(dr);

                //同步更新另一边的Grid
                if (ClientAccessNew.AddOrSub_AddDT != null)
                {
                    // dr already belongs to AddItemsTb, and a DataRow can belong to only one
                    // table. Passing ItemArray creates a separate row in the shared table. The
                    // grid is then rebound so it shows that table.
                    ClientAccessNew.AddOrSub_AddDT.Rows.Add(dr.ItemArray);
                    grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                }
                else
                {
                    // With no shared table, the original view row, not the AddItemsTb copy, is
                    // handed to OneToOneForGrid for the add list.
                    OneToOneForGrid(grvNoSelect_AddSubtract_Item, grvAddList, row);
                }
            }


            // Second pass: individually selected rows. A handle already copied through its
            // collapsed group is skipped, so a row that was both selected and grouped is not added
            // twice.
            for (int i = 0; i < selectRows.Length; i++)
            {
                int rowIndex = StaticTool.ToInt(selectRows[i]);
                if (rows.Contains(rowIndex))
                    continue;

                // Negative handles are group rows. Their children were either handled in the first
                // pass or selected on their own.
                if (rowIndex < 0)
                    continue;

                //得到待加项的那一行
                DataRow row = GridClass.GetSelectRow(grvNoSelect_AddSubtract_Item, rowIndex);
                DataRow dr = null;
                dr = AddItemsTb.NewRow();

                dr["COM_ID"] = row["COM_ID"];
                dr["COM_TYPE_ID"] = row["COM_TYPE_ID"];
                dr["COM_NAME"] = row["COM_NAME"];
                dr["COM_PRICE"] = row["COM_PRICE"];
                dr["PAY_PRICE"] = row["PAY_PRICE"];
                dr["DISCOUNT"] = row["DISCOUNT"];
                dr["COM_TYPE_NAME"] = row["COM_TYPE_NAME"];
                try
                {
                    dr["COM_USE_STATE_ID"] = row["COM_USE_STATE_ID"];
                }
                catch { }
                //添加到新建Table
                AddItemsTb.Rows.Add(dr);

                //同步更新另一边的Grid
                if (ClientAccessNew.AddOrSub_AddDT != null)
                {
                    ClientAccessNew.AddOrSub_AddDT.Rows.Add(dr.ItemArray);
                    grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                }
                else
                {
                    OneToOneForGrid(grvNoSelect_AddSubtract_Item, grvAddList, row);
                }
            }



            // With no collapsed group involved, grouping is cleared before the selected rows are
            // deleted. It is then rebuilt on COM_TYPE_NAME with every group expanded, so the list
            // returns to its grouped layout.
            if (rows.Count == 0)
            {
                grvNoSelect_AddSubtract_Item.ClearGrouping();
                grvNoSelect_AddSubtract_Item.DeleteSelectedRows();
                grvNoSelect_AddSubtract_Item.Columns["COM_TYPE_NAME"].Group();
                grvNoSelect_AddSubtract_Item.ExpandAllGroups();
            }
            else
            {
                // When collapsed groups were selected, the selection is deleted while the grid is
                // still grouped.
                grvNoSelect_AddSubtract_Item.DeleteSelectedRows();
            }

            // The four list-moving handlers end the same way: the discount button is enabled and
            // the OK button is disabled.
            btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;
        }

        /// <summary>
        /// Click事件(已选项目关闭所有分组)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void 关闭所有分组ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The menu caption itself is the toggle state. Changing either caption string in the
            // designer without changing it here would stop the toggle from working.
            if (关闭所有分组ToolStripMenuItem2.Text == "关闭所有分组")
            {
                关闭所有分组ToolStripMenuItem2.Text = "展开所有分组";
                grvSelect_AddSubtract_Item.CollapseAllGroups();
            }
            else
            {
                关闭所有分组ToolStripMenuItem2.Text = "关闭所有分组";
                grvSelect_AddSubtract_Item.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Click事件(已选项目减项到减项)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void popup_To_RemoveList_Click(object sender, System.EventArgs e)
        {
            // An empty selected list means there is nothing to subtract.
            if (grvSelect_AddSubtract_Item.DataRowCount <= 0)
                return;

            // A registration number is required because each combination's checked state is looked
            // up per regId below.
            if (SelectRow["RegId"] == null || SelectRow["RegId"].ToString() == "")
            {
                XtraMessageBox.Show("没有登记号，无法进行减项操作！", "提示");
                return;
            }
            int regId = StaticTool.ToInt(SelectRow["RegId"]);
            // rows collects data indexes from collapsed groups. selectRows starts with the raw
            // selected handles, and the group indexes are merged in without duplicates.
            List<int> rows = new List<int>();
            List<int> selectRows = new List<int>();
            int[] selectRows1 = grvSelect_AddSubtract_Item.GetSelectedRows();
            for (int i = 0; i < selectRows1.Length; i++)
            {
                int rowIndex = StaticTool.ToInt(selectRows1[i]);
                selectRows.Add(rowIndex);
                if (grvSelect_AddSubtract_Item.IsGroupRow(rowIndex))// 是分组行
                {
                    if (!grvSelect_AddSubtract_Item.GetRowExpanded(rowIndex))//没有展开
                    {
                        string groupText = grvSelect_AddSubtract_Item.GetGroupRowDisplayText(rowIndex);
                        groupText = groupText.Replace("组合类型:", "").Trim();
                        for (int j = 0; j < grvSelect_AddSubtract_Item.DataRowCount; j++)
                        {
                            if (GridClass.DeGetRowCellValue(grvSelect_AddSubtract_Item, j, "COM_TYPE_NAME").Trim() == groupText)
                            {
                                rows.Add(j);
                            }
                        }
                    }

                }
            }
            for (int i = 0; i < rows.Count; i++)
            {
                int rowIndex = StaticTool.ToInt(rows[i]);
                if (selectRows.Contains(rowIndex))
                    continue;
                else
                    selectRows.Add(rowIndex);
            }

            // Group handles (negative) are dropped and the rest is sorted descending. For example,
            // selections 2, 5 and 3 are processed as 5, 3, 2. Each DeleteRow below then removes a
            // row after all lower indexes, so the indexes still to be processed keep pointing at
            // the same rows.
            IOrderedEnumerable<int> OrderByRows = selectRows.Cast<int>().Where(c => c >= 0)
                                                       .OrderByDescending(c => c);

            // Both lists are cleared on every call, so afterwards they hold only the COM_IDs kept
            // back during this subtraction.
            AlradyTJ1.Clear();
            AlradyTJ2.Clear();

            foreach (int rowIndex in OrderByRows)
            {
                //待减项的那一行的COM_ID
                DataRow driiiii = GridClass.GetSelectRow(grvSelect_AddSubtract_Item, rowIndex);
                // One query per row. A combination reported as already checked is recorded in both
                // lists and left in the selected grid instead of being subtracted.
                bool ChkIsYetTj = regBF.GetKhComIsChecked(regId, StaticTool.ToInt(driiiii["COM_ID"]));
                if (ChkIsYetTj)
                {
                    AlradyTJ1.Add(StaticTool.ToInt(driiiii["COM_ID"]));
                    AlradyTJ2.Add(StaticTool.ToInt(driiiii["COM_ID"]));
                    continue;
                }
                else
                {

                    //同步更新另一边的Grid
                    if (ClientAccessNew.AddOrSub_SubDT != null)
                    {
                        // The subtract row is built from AddOrSub_SubDT's own schema, with the
                        // source values copied column by column.
                        DataRow dr = ClientAccessNew.AddOrSub_SubDT.NewRow();
                        dr["COM_ID"] = driiiii["COM_ID"];
                        dr["COM_TYPE_ID"] = driiiii["COM_TYPE_ID"];
                        dr["COM_NAME"] = driiiii["COM_NAME"];
                        dr["COM_PRICE"] = driiiii["COM_PRICE"];
                        dr["PAY_PRICE"] = driiiii["PAY_PRICE"];
                        // DISCOUNT is read by column position 4 of the source row rather than by
                        // name. Reordering the source columns would change what is copied.
                        dr["DISCOUNT"] = driiiii[4];
                        dr["COM_TYPE_NAME"] = driiiii["COM_TYPE_NAME"];
                        ClientAccessNew.AddOrSub_SubDT.Rows.Add(dr);
                        grdSubtractList.DataSource = ClientAccessNew.AddOrSub_SubDT;
                    }
                    else
                    {
                        OneToOneForGrid(grvSelect_AddSubtract_Item, grvSubtractList, driiiii);
                    }
                    //删除选中的那一行
                    grvSelect_AddSubtract_Item.DeleteRow(rowIndex);
                }
            }
            // The kept-back combinations are not reported here. Only AlradyTJ1 and AlradyTJ2 show
            // which ones they were.
            btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;
        }

        /// <summary>
        /// Click事件(加项项目关闭所有分组)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void 关闭所有分组ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (关闭所有分组ToolStripMenuItem3.Text == "关闭所有分组")
            {
                关闭所有分组ToolStripMenuItem3.Text = "展开所有分组";
                grvAddList.CollapseAllGroups();
            }
            else
            {
                关闭所有分组ToolStripMenuItem3.Text = "关闭所有分组";
                grvAddList.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Click事件修改选中加项项目折扣率
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void 修改项目折扣率ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DataRowCount cannot be negative, so execution always continues. With nothing
            // selected, the write loop below simply does nothing.
            if (grvAddList.DataRowCount < 0)
                return;

            int[] selectRows = grvAddList.GetSelectedRows();
            FrmModifyDiscount frmDiscount = null;
            // With exactly one row selected, the dialog is opened pre-filled with that row's
            // DISCOUNT. Otherwise it opens with no starting value.
            if (selectRows.Length == 1)
            {
                string discount = GridClass.DeGetRowCellValue(grvAddList, StaticTool.ToInt(selectRows[0]), "DISCOUNT");
                frmDiscount = new FrmModifyDiscount(discount);
            }
            else
            {
                frmDiscount = new FrmModifyDiscount();
            }
            frmDiscount.ShowDialog();
            // The result comes from the static FrmModifyDiscount.itemDiscount after the modal
            // dialog closes. It is converted to text and written to each selected data row.
            string itemDis = FrmModifyDiscount.itemDiscount.ToString();
            for (int i = 0; i < selectRows.Length; i++)
            {
                int rowIndex = StaticTool.ToInt(selectRows[i]);
                // Group rows are skipped, so selecting a group alone changes no discounts.
                if (rowIndex < 0)
                    continue;

                GridClass.DeSetRowCellValue(grvAddList, rowIndex, "DISCOUNT", itemDis);
            }
        }

        /// <summary>
        /// Click事件(加项项目减项到可选项目)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void menuItem_Add_ToNoSelect_Click(object sender, System.EventArgs e)
        {
            List<int> rows = new List<int>();
            // The handler mirrors popup_To_AddList_Click in reverse: collapsed groups first, then
            // individually selected rows, then the selection is deleted from the add list.
            int[] selectRows = grvAddList.GetSelectedRows();
            for (int i = 0; i < selectRows.Length; i++)
            {
                int rowIndex = StaticTool.ToInt(selectRows[i]);
                if (grvAddList.IsGroupRow(rowIndex))// 是分组行
                {
                    if (!grvAddList.GetRowExpanded(rowIndex))//没有展开
                    {
                        string groupText = grvAddList.GetGroupRowDisplayText(rowIndex);
                        groupText = groupText.Replace("组合类型:", "").Trim();
                        for (int j = 0; j < grvAddList.DataRowCount; j++)
                        {
                            if (GridClass.DeGetRowCellValue(grvAddList, j, "COM_TYPE_NAME").Trim() == groupText)
                            {
                                rows.Add(j);
                            }
                        }
                    }

                }
            }

            // For each row of a collapsed group, its COM_ID is looked up in AddItemsTb so the
            // recorded row can be sent back and removed.
            for (int j = 0; j < rows.Count; j++)
            {
                int rowIndex = StaticTool.ToInt(rows[j]);
                string comId = GridClass.DeGetRowCellValue(grvAddList, rowIndex, "COM_ID").Trim();
                DataRow dr = null;
                // The search runs from the end, and break stops at the first match. If a COM_ID
                // appears twice, only the most recently added entry is returned per grid row.
                for (int i = AddItemsTb.Rows.Count - 1; i > -1; i--)
                {
                    if (AddItemsTb.Rows[i]["COM_ID"].ToString().Trim() == comId)
                    {
                        dr = AddItemsTb.Rows[i];
                        OneToOneForGrid(grvAddList, grvNoSelect_AddSubtract_Item, dr);
                        // Removing the AddItemsTb row keeps that table in step with what remains
                        // in the add list.
                        AddItemsTb.Rows.RemoveAt(i);
                        break;
                    }
                }
            }

            // Second pass over individually selected rows. Rows already handled through a
            // collapsed group are skipped, as are negative group handles.
            for (int i = 0; i < selectRows.Length; i++)
            {
                int rowIndex = StaticTool.ToInt(selectRows[i]);

                if (rows.Contains(rowIndex))
                    continue;

                if (rowIndex < 0)
                {
                    continue;
                }
                else
                {
                    string comId = GridClass.DeGetRowCellValue(grvAddList, rowIndex, "COM_ID").Trim();
                    DataRow dr = null;
                    for (int j = AddItemsTb.Rows.Count - 1; j > -1; j--)
                    {
                        if (AddItemsTb.Rows[j]["COM_ID"].ToString().Trim() == comId)
                        {
                            dr = AddItemsTb.Rows[j];
                            // The row passed back is the AddItemsTb record, not the grid row, so
                            // its recorded values are what reappear in the optional list.
                            OneToOneForGrid(grvAddList, grvNoSelect_AddSubtract_Item, dr);
                            AddItemsTb.Rows.RemoveAt(j);
                            break;
                        }
                    }
                }
            }

            // Same regrouping sequence as in the add handler, applied to the add list.
            if (rows.Count == 0)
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

            btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;
        }

        /// <summary>
        /// Click事件(减项已选项目关闭所有分组)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void 关闭所有分组ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (关闭所有分组ToolStripMenuItem4.Text == "关闭所有分组")
            {
                关闭所有分组ToolStripMenuItem4.Text = "展开所有分组";
                grvSubtractList.CollapseAllGroups();
            }
            else
            {
                关闭所有分组ToolStripMenuItem4.Text = "关闭所有分组";
                grvSubtractList.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Click事件(减项项目还原到已选项目)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void menuItem_Remove_ToSelect_Click(object sender, System.EventArgs e)
        {
            // The subtract list has no separate backing table to keep in step. Rows are simply
            // passed back to the selected grid and deleted here.
            List<int> rows = new List<int>();
            int[] selectRows = grvSubtractList.GetSelectedRows();
            for (int i = 0; i < selectRows.Length; i++)
            {
                int rowIndex = StaticTool.ToInt(selectRows[i]);
                if (grvSubtractList.IsGroupRow(rowIndex))// 是分组行
                {
                    if (!grvSubtractList.GetRowExpanded(rowIndex))//没有展开
                    {
                        string groupText = grvSubtractList.GetGroupRowDisplayText(rowIndex);
                        groupText = groupText.Replace("组合类型:", "").Trim();
                        for (int j = 0; j < grvSubtractList.DataRowCount; j++)
                        {
                            if (GridClass.DeGetRowCellValue(grvSubtractList, j, "COM_TYPE_NAME").Trim() == groupText)
                            {
                                rows.Add(j);
                            }
                        }
                    }

                }
            }

            // Rows from collapsed groups are handed back first.
            for (int i = 0; i < rows.Count; i++)
            {
                int rowIndex = StaticTool.ToInt(rows[i]);
                DataRow dr = GridClass.GetSelectRow(grvSubtractList, rowIndex);
                OneToOneForGrid(grvSubtractList, grvSelect_AddSubtract_Item, dr);
            }

            // Then individually selected data rows, skipping those already returned and any group
            // handles.
            for (int i = 0; i < selectRows.Length; i++)
            {
                int rowIndex = StaticTool.ToInt(selectRows[i]);
                if (rows.Contains(rowIndex))
                    continue;

                if (rowIndex < 0)
                    continue;

                DataRow dr = GridClass.GetSelectRow(grvSubtractList, rowIndex);
                OneToOneForGrid(grvSubtractList, grvSelect_AddSubtract_Item, dr);
            }

            // Regrouping after deletion follows the same rule as the other move handlers.
            if (rows.Count == 0)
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


            btnChangeDisCount_AddStract.Enabled = true;
            btnOk_AddStract.Enabled = false;

        }

        /// <summary>
        /// DoubleClick事件(选择未选择组合包的套餐，带出组合包明细)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void grvMeal_NoSelect_DoubleClick(object sender, System.EventArgs e)
        {
            // The double click does nothing unless the meal save button is visible and a real data
            // row has focus. A negative FocusedRowHandle means a group row or no row.
            if (!btnMealRegister_Save.Visible)
                return;

            if (grvMeal_NoSelect.DataRowCount <= 0)
                return;

            if (grvMeal_NoSelect.FocusedRowHandle < 0)
                return;

            // When a barcode is entered, SaveGridWithM_Book runs before any change to the lists.
            if (txtBarCode.Text.Trim() != "")
            {
                SaveGridWithM_Book();
            }

            //双击获取行信息
            DataRow row = GridClass.GetSelectRow(grvMeal_NoSelect, -1);
            decimal comInitPrice = StaticTool.ToDecimal(row["COM_PRICE"]);
            decimal comPayPrice = StaticTool.ToDecimal(row["PAY_PRICE"]);
            decimal comMPrice = StaticTool.ToDecimal(row["COM_M_PRICE"]);
            int modeIndx = rdoRegSelectPrice.SelectedIndex;
            decimal payMoney = 0;

            // Price mode 0 charges PAY_PRICE. Any other mode charges COM_M_PRICE. The original
            // COM_PRICE always goes to the list-price total.
            payMoney = modeIndx == 0 ? comPayPrice : comMPrice;

            int comId = StaticTool.ToInt(row["COM_ID"]);

            //判断是否与已选的项目 进行分组互斥判断
            string selectComids = string.Empty;
            // selectComids becomes a comma-terminated list of the already selected ids, for
            // example "12,7,".
            DataTable select_ComARRs = (DataTable)grdMeal_Select.DataSource;
            for (int i = 0; i < select_ComARRs.Rows.Count; i++)
            {
                selectComids += select_ComARRs.Rows[i]["com_id"].ToString().Trim();
                selectComids += ",";
            }

            bool isHuChiFlag = false;
            // Each row's first column is a combination id that conflicts with comId. Any conflict
            // with an already selected combination stops the operation before anything is moved.
            DataTable dtm = new Tc_com_group_detailBF().GetHuChiComList(comId);
            for (int i = 0; i < dtm.Rows.Count; i++)
            {
                string tempHuChiCom = dtm.Rows[i][0].ToString().Trim();
                // Each id is matched with its surrounding commas, so id "2" does not match inside
                // "12,".
                if (("," + selectComids).Contains("," + tempHuChiCom + ","))
                {
                    isHuChiFlag = true;
                    break;
                }
            }
            if (isHuChiFlag)
            {
                MessageBox.Show("【所选组合】与【已选组合】存在分组互斥,无法完成操作！");
                return;
            }
            //双击添加有附属项目组合包的项目
            selectComids = selectComids + comId;

            // The new id is appended without a trailing comma, for example "12,7,15". The query
            // covers every selected combination plus the new one.
            DataTable comItems = regBF.GetDoubleCom_Item_List(selectComids);
            string comID_items = string.Empty;
            // Only item ids that belong to the combination being added are collected.
            for (int x = 0; x < comItems.Rows.Count; x++)
            {
                if (StaticTool.ToInt(comItems.Rows[x]["com_id"]) == comId)
                {
                    comID_items += comItems.Rows[x]["item_id"].ToString().Trim();
                    comID_items += ",";
                }
            }
            // The trailing comma is removed, so "3,8," becomes "3,8", ready for an IN list.
            if (comID_items != string.Empty)
                comID_items = comID_items.Remove(comID_items.Length - 1);

            if (comID_items != string.Empty)
            {
                // The filter "item_id in (3,8)" keeps the rows for those items. ToTable copies
                // just the filtered rows into a new table for the dialog.
                comItems.DefaultView.RowFilter = string.Format("item_id in ({0})", comID_items);
                comItems = comItems.DefaultView.ToTable();

                // If item ids were found but the filter leaves no rows, neither branch runs and
                // the combination stays where it is.
                if (comItems.Rows.Count != 0)//显示组合项目的框
                {
                    ClientAccess_Double frm = new ClientAccess_Double(comItems, true);
                    frm.ShowDialog();

                    // IsAdd is a static flag read after the modal dialog closes. When it is false,
                    // nothing is priced or moved.
                    if (ClientAccess_Double.IsAdd)
                    {
                        // Totals are increased before the row moves. The row is then removed from
                        // MealNoSelectDT by its first matching COM_ID.
                        CalcPrice(comInitPrice, payMoney);
                        OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, row);

                        for (int i = 0; i <= MealNoSelectDT.Rows.Count - 1; i++)
                        {
                            if (StaticTool.ToInt(MealNoSelectDT.Rows[i]["COM_ID"]) == comId)
                            {
                                MealNoSelectDT.Rows.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                //单个项目
                CalcPrice(comInitPrice, payMoney);
                // Combinations with no related items are added straight away, with the same
                // pricing and removal steps.
                OneToOneForGrid(grvMeal_NoSelect, grvMeal_Select, row);
                for (int i = 0; i <= MealNoSelectDT.Rows.Count - 1; i++)
                {
                    if (StaticTool.ToInt(MealNoSelectDT.Rows[i]["COM_ID"]) == comId)
                    {
                        MealNoSelectDT.Rows.RemoveAt(i);
                        break;
                    }
                }
            }

            // The search text is reapplied on a copy, so MealNoSelectDT's own default view keeps
            // no filter. Single quotes are doubled so they stay inside the LIKE literal.
            if (txtComPym.Text.Trim() != "")
            {
                DataTable temp = MealNoSelectDT.Copy();
                DataView dv = temp.DefaultView;
                dv.RowFilter = " pym like '%" + txtComPym.Text.Trim().Replace("'", "''") + "%' ";
                grdMeal_NoSelect.DataSource = dv.Table;
            }
            else
            {
                grdMeal_NoSelect.DataSource = MealNoSelectDT;
            }

            // "-自选" is appended only once, because a name that already contains "自选" is left
            // unchanged.
            if (!(txtMealName.Text.Equals("")) && !(txtMealName.Text.Contains("自选")))// 点击组合包后对显示的组合名字做个判断。
            {
                txtMealName.Text = txtMealName.Text + "-自选";
            }
            // CardMoneyInfo is called last, after the totals and both grids have been updated.
            CardMoneyInfo();
        }

        /// <summary>
        /// 计算金额
        /// </summary>
        /// <param name="comInitPrice">项目原价</param>
        /// <param name="comPayPrice">支付价格</param>
        private void CalcPrice(decimal comInitPrice, decimal comPayPrice)
        {
            // Both price modes do the same arithmetic. For example, an empty total "" counts as 0,
            // so adding a list price of 120 gives "120". The paid total gets comPayPrice, and the
            // actual-money box copies the paid total.
            if (rdoRegSelectPrice.SelectedIndex == 0)
            {
                //注意有时会为""
                txtYJMoney_item.Text = Convert.ToString(StaticTool.ToDecimal(txtYJMoney_item.Text) + comInitPrice);
                txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) + comPayPrice);
                txtSj_Money_Item.Text = txtMoney_Item.Text;
            }
            else
            {
                //注意有时会为""
                txtYJMoney_item.Text = Convert.ToString(StaticTool.ToDecimal(txtYJMoney_item.Text) + comInitPrice);
                txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) + comPayPrice);
                txtSj_Money_Item.Text = txtMoney_Item.Text;
            }
            // Each price change resets the discount field to "1".
            spinDisCount_Item.Text = "1";
        }

        /// <summary>
        /// DoubleClick事件(双击组合行时撤销选择)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void grvMeal_Select_DoubleClick(object sender, System.EventArgs e)
        {
            // Same guards as the add double click: the save button must be visible, the grid must
            // have rows, and a data row must have focus.
            if (!btnMealRegister_Save.Visible)
                return;

            if (grvMeal_Select.DataRowCount <= 0)
                return;

            if (grvMeal_Select.FocusedRowHandle < 0)
                return;

            if (txtBarCode.Text.Trim() != "")
            {
                SaveGridWithM_Book();
            }

            DataRow row = GridClass.GetSelectRow(grvMeal_Select, -1);
            decimal comInitPrice = StaticTool.ToDecimal(row["COM_PRICE"]);
            decimal comPayPrice = StaticTool.ToDecimal(row["PAY_PRICE"]);
            decimal comMPrice = StaticTool.ToDecimal(row["COM_M_PRICE"]);
            int modeIndx = rdoRegSelectPrice.SelectedIndex;
            decimal payMoney = 0;

            // Rows marked "是" were charged at the meal discount, so the same discount is applied
            // to what is taken off. For example, PAY_PRICE 200 with a discount of 0.8 subtracts
            // 160.
            string mealcom = row["MEALCOM"].ToString().Trim();
            if (mealcom == "是")
            {
                decimal mealdiscount = StaticTool.ToDecimal(spinMealdiscount.Value);
                payMoney = modeIndx == 0 ? comPayPrice * mealdiscount : comMPrice * mealdiscount;
            }
            else
            {
                payMoney = modeIndx == 0 ? comPayPrice : comMPrice;
            }
            // List price and paid price are subtracted from the running totals. The actual-money
            // box again mirrors the paid total.
            txtYJMoney_item.Text = Convert.ToString(StaticTool.ToDecimal(txtYJMoney_item.Text) - comInitPrice);
            txtMoney_Item.Text = Convert.ToString(StaticTool.ToDecimal(txtMoney_Item.Text) - payMoney);
            txtSj_Money_Item.Text = txtMoney_Item.Text;
            spinDisCount_Item.Text = "1";

            int comId = StaticTool.ToInt(row["COM_ID"]);
            // Standard prices are fetched again, so the row returns to the optional list at its
            // normal prices and is marked "否". If no info row comes back, the combination is
            // removed without being returned to MealNoSelectDT.
            DataTable comInfo = new Tc_comBF().GetComNewInfo(comId);
            if (comInfo.Rows.Count != 0)
            {
                row["PAY_PRICE"] = comInfo.Rows[0]["PAY_PRICE"];
                row["COM_PRICE"] = comInfo.Rows[0]["COM_PRICE"];
                row["COM_M_PRICE"] = comInfo.Rows[0]["COM_M_PRICE"];
                row["DISCOUNT"] = comInfo.Rows[0]["DISCOUNT"];
                row["MEALCOM"] = "否";
                // ItemArray adds a separate copy, because row still belongs to the selected-meal
                // table.
                MealNoSelectDT.Rows.Add(row.ItemArray);
            }

            int comIDNEW = StaticTool.ToInt(row["COM_ID"]); //把要移动的项目COM_ID放到一个Int里   

            // The focused row is deleted, and AcceptChanges commits the deletion so the row leaves
            // the bound table.
            grvMeal_Select.DeleteRow(grvMeal_Select.FocusedRowHandle);

            ((DataTable)grdMeal_Select.DataSource).AcceptChanges();

            // The grid is rebound to the full MealNoSelectDT, so any search filter applied earlier
            // no longer shows here.
            grdMeal_NoSelect.DataSource = MealNoSelectDT;

            // Focus moves to the last row, which is where the returned combination was appended.
            grvMeal_NoSelect.MoveLast();  //移动后焦点指向后面一个项目。

            if (!(txtMealName.Text.Equals("")) && !(txtMealName.Text.Contains("自选")))// 点击组合包后对显示的组合名字做个判断。
            {
                txtMealName.Text = txtMealName.Text + "-自选";
            }

            // When no combination remains, all three totals are set to exactly "0", whatever the
            // earlier additions and subtractions left behind.
            if (grvMeal_Select.DataRowCount == 0)
            {
                txtYJMoney_item.Text = "0";
                txtMoney_Item.Text = "0";
                txtSj_Money_Item.Text = "0";
            }
        }

        /// <summary>
        /// DoubleClick事件(可选项目添加加项项目)
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">参数</param>
        private void grvNoSelect_AddSubtract_Item_DoubleClick(object sender, System.EventArgs e)
        {
            // If the conversion throws, regID stays 0 and the message is shown, but execution
            // continues to the checks below.
            int regID = 0;
            try
            {
                regID = StaticTool.ToInt(SelectRow["RegId"]);
            }
            catch
            {
                XtraMessageBox.Show("没有登记号，不能进行此项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Rows returned for check state 4 make the system setting decide whether adding after
            // the examination is allowed. If it is not, the handler stops here.
            DataTable dtSZTJInfo = new Tj_Dining().GetTJInfoByCheckState(4, regID);
            if (dtSZTJInfo.Rows.Count != 0)
            {
                bool isSZTJ_Yes = new Query_sys_para_lstBF().Get_SFYXTJWJX();
                if (!isSZTJ_Yes)
                {
                    XtraMessageBox.Show("系统设置不允许体检完后加项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            if (grvNoSelect_AddSubtract_Item.DataRowCount > 0)
            {
                btnChangeDisCount_AddStract.Enabled = true;
                btnOk_AddStract.Enabled = false;
                // The button states change before the focus check, so they change even when a
                // group row has focus.
                if (grvNoSelect_AddSubtract_Item.FocusedRowHandle < 0)
                    return;
                DataRow row = GridClass.GetSelectRow(grvNoSelect_AddSubtract_Item, -1);
                int comId = StaticTool.ToInt(row["COM_ID"]);
                string selectComids = string.Empty;
                // The ids already in the add list plus the new one are sent to the related-item
                // query, as in the meal double click.
                DataTable select_ComARRs = (DataTable)grdAddList.DataSource;
                for (int i = 0; i < select_ComARRs.Rows.Count; i++)
                {
                    selectComids += select_ComARRs.Rows[i]["com_id"].ToString().Trim();
                    selectComids += ",";
                }
                selectComids = selectComids + comId;

                DataTable comItems = regBF.GetDoubleCom_Item_List(selectComids);
                string comID_items = string.Empty;
                for (int x = 0; x < comItems.Rows.Count; x++)
                {
                    if (StaticTool.ToInt(comItems.Rows[x]["com_id"]) == comId)
                    {
                        comID_items += comItems.Rows[x]["item_id"].ToString().Trim();
                        comID_items += ",";
                    }
                }
                if (comID_items != string.Empty)
                    comID_items = comID_items.Remove(comID_items.Length - 1);

                if (comID_items != string.Empty)
                {
                    comItems.DefaultView.RowFilter = string.Format("item_id in ({0})", comID_items);
                    comItems = comItems.DefaultView.ToTable();

                    if (comItems.Rows.Count != 0)//显示组合项目的框
                    {
                        ClientAccess_Double frm = new ClientAccess_Double(comItems, true);
                        frm.ShowDialog();

                        // Closing the dialog without confirming cancels the add. Combinations with
                        // no related items skip the dialog and are added directly.
                        if (!ClientAccess_Double.IsAdd)
                        {
                            return;
                        }
                    }
                }

                DataRow dr = null;
                dr = AddItemsTb.NewRow();

                dr["COM_ID"] = row["COM_ID"];
                dr["COM_TYPE_ID"] = row["COM_TYPE_ID"];
                dr["COM_NAME"] = row["COM_NAME"];
                dr["COM_PRICE"] = row["COM_PRICE"];
                dr["PAY_PRICE"] = row["PAY_PRICE"];
                // DISCOUNT is copied by column position 4, while every other value is copied by
                // name.
                dr["DISCOUNT"] = row[4];
                dr["COM_TYPE_NAME"] = row["COM_TYPE_NAME"];
                dr["PYM"] = row["PYM"];
                try
                {
                    // A missing COM_USE_STATE_ID column is tolerated in the same way as in
                    // popup_To_AddList_Click.
                    dr["COM_USE_STATE_ID"] = row["COM_USE_STATE_ID"];
                }
                catch { }
                //添加到新建Table
                AddItemsTb.Rows.Add(dr);

                //同步更新另一边的Grid
                if (ClientAccessNew.AddOrSub_AddDT != null)
                {
                    // As in the menu add, the shared table receives a copy of the values, because
                    // dr already belongs to AddItemsTb.
                    ClientAccessNew.AddOrSub_AddDT.Rows.Add(dr.ItemArray);
                    grdAddList.DataSource = ClientAccessNew.AddOrSub_AddDT;
                }
                else
                {
                    OneToOneForGrid(grvNoSelect_AddSubtract_Item, grvAddList, row);
                }

                // The focused row leaves the optional list only after it has been recorded and
                // shown in the add list.
                grvNoSelect_AddSubtract_Item.DeleteRow(grvNoSelect_AddSubtract_Item.FocusedRowHandle);
                btnOk_AddStract.Enabled = false;
            }
        }
    }
}
