/*
 * Handles keyboard navigation and row colouring for the form's item grids. Enter in the
 * unselected-item grid or in grvAddList runs that grid's double-click handler. Left and Right
 * arrows move focus between the two grids from their edge columns. Typing a letter or digit in the
 * unselected grid opens its find panel and sends the key into it. Three row-style handlers paint
 * rows red when COM_USE_STATE_ID is "0", and changing the price option disables the OK button.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraTreeList.Nodes;
#endregion

namespace CheckUpManager5
{
    public partial class ClientAccess_AddRemoveItem : XtraForm
    {
        private void grvNoSelect_AddSubtract_Item_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter calls the double-click handler with null event args, so the keyboard and the
            // mouse take the same path.
            if (e.KeyCode == Keys.Enter)
            {
                //添加项目
                grvNoSelect_AddSubtract_Item_DoubleClick(this, null);
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Left leaves the grid only from the first visible column, and focus lands on the
                // add list's PYM column.
                if (grvNoSelect_AddSubtract_Item.FocusedColumn.VisibleIndex == 0)
                {
                    grvAddList.Focus();
                    grvAddList.FocusedColumn = grvAddList.Columns["PYM"];
                }
            }
        }

        private void grvAddList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //移除左边项目字段
                grvAddList_DoubleClick(this, null);
            }
            else if (e.KeyCode == Keys.Right)
            {
                // Right leaves the add list only from its PYM column, which mirrors the Left rule
                // of the other grid.
                if (grvAddList.FocusedColumn.FieldName == "PYM")
                {
                    grvNoSelect_AddSubtract_Item.Focus();
                    grvNoSelect_AddSubtract_Item.FocusedColumn = grvNoSelect_AddSubtract_Item.Columns["COM_NAME"];
                }
            }
        }

        private void grvNoSelect_AddSubtract_Item_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII letters and digits start a search, and other keys keep their normal grid
            // behaviour.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (grdNoSelect_AddSubtract_Item.DataSource != null)
                {
                    // Clearing the old filter first means a typed "a" starts a fresh search.
                    // SendKeys then re-sends the key so it goes into the newly shown find panel.
                    grvNoSelect_AddSubtract_Item.FindFilterText = string.Empty;
                    grvNoSelect_AddSubtract_Item.ShowFindPanel();
                    SendKeys.Send(e.KeyChar.ToString());
                }
            }
        }

        private void grvNoSelect_AddSubtract_Item_RowStyle(object sender, RowStyleEventArgs e)
        {
            // An empty grid is skipped. Any exception while reading the cell leaves the row with
            // its default look.
            if (grvNoSelect_AddSubtract_Item.DataRowCount != 0)
                try
                {
                    if (GridClass.DeGetRowCellValue(grvNoSelect_AddSubtract_Item, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        // The grid ignores BackColor unless UseBackColor is set.
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
        }

        private void grvSubtractList_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grvSubtractList.DataRowCount != 0)
                try
                {
                    // The rule is the same as for the unselected grid.
                    if (GridClass.DeGetRowCellValue(grvSubtractList, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
        }

        private void grvAddList_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grvAddList.DataRowCount != 0)
                try
                {
                    // The rule is the same as for the unselected grid.
                    if (GridClass.DeGetRowCellValue(grvAddList, e.RowHandle, "COM_USE_STATE_ID").Trim() == "0")
                    {
                        e.Appearance.Options.UseBackColor = true;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                catch
                {
                }
        }

        private void rdoAddSelectPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of the price option turns off the OK button.
            btnOk_AddStract.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // The components are released only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
