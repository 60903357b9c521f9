/*
 * Moves exam items between the grids of an add/remove form and prices the result. Double-clicking
 * a row in the selected grid, the add list or the subtract list copies it to another grid through
 * OneToOneForGrid, deletes it from the source and accepts the source table's changes. Every move
 * enables the recalculate button and disables OK, so OK comes back only after
 * btnChangeDisCount_AddStract_Click recomputes the totals. comList_Remove is shared between the
 * subtract and undo handlers and holds IDs of blood-drawn items whose removal the user confirmed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
	public partial class ClientAccess_AddRemoveItem : XtraForm
	{
		/// <summary>
		/// Copies tempDr column by column into a new row of grv2, but only when grv1 still has
		/// rows. Grouping on grv2 is cleared before the new row is added.
		/// </summary>
		private void OneToOneForGrid(GridView grv1, GridView grv2, DataRow tempDr)
		{
			if (grv1.DataRowCount > 0)
			{
				grv2.ClearGrouping();
				grv2.AddNewRow();
				GridClass.DeSetRowCellValue(grv2, -1, "COM_ID", tempDr["COM_ID"].ToString());
				GridClass.DeSetRowCellValue(grv2, -1, "COM_NAME", tempDr["COM_NAME"].ToString());
				// The empty catch lets the copy go on when a price column fails. If the first
				// assignment throws, the second one in the same block is skipped too.
				try
				{
					GridClass.DeSetRowCellValue(grv2, -1, "COM_M_PRICE", tempDr["COM_M_PRICE"].ToString());
					GridClass.DeSetRowCellValue(grv2, -1, "COM_PRICE", tempDr["COM_PRICE"].ToString());
				}
				catch
				{
				}
				GridClass.DeSetRowCellValue(grv2, -1, "PAY_PRICE", tempDr["PAY_PRICE"].ToString());
				GridClass.DeSetRowCellValue(grv2, -1, "DISCOUNT", tempDr["DISCOUNT"].ToString());
				GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_ID", tempDr["COM_TYPE_ID"].ToString());
				GridClass.DeSetRowCellValue(grv2, -1, "COM_TYPE_NAME", tempDr["COM_TYPE_NAME"].ToString());
				try
				{
					GridClass.DeSetRowCellValue(grv2, -1, "PYM", tempDr["PYM"].ToString());
					GridClass.DeSetRowCellValue(grv2, -1, "COM_USE_STATE_ID", tempDr["COM_USE_STATE_ID"].ToString());
				}
				catch
				{
				}
				// Commits the new row to grv2's data source.
				grv2.UpdateCurrentRow();
			}
		}

		private void grvSelect_AddSubtract_Item_DoubleClick(object sender, EventArgs e)
		{
			if (grvSelect_AddSubtract_Item.DataRowCount > 0)
			{
				if (grvSelect_AddSubtract_Item.FocusedRowHandle < 0)
				{
					return;
				}
				DataRow selectRow = GridClass.GetSelectRow(grvSelect_AddSubtract_Item, -1);
				// The server-side checks run only for a nonzero Reg_Id. An item already checked
				// can never be subtracted. A blood-drawn item needs a Yes, and its ID is then
				// recorded once, with no duplicates.
				if (Reg_Id != 0)
				{
					int comId = StaticTool.ToInt(selectRow["COM_ID"]);
					bool khComIsChecked = regBF.GetKhComIsChecked(Reg_Id, comId);
					bool khComIsChouXue = regBF.GetKhComIsChouXue(Reg_Id, comId);
					if (khComIsChecked || khComIsChouXue)
					{
						if (khComIsChecked)
						{
							XtraMessageBox.Show(selectRow["COM_NAME"].ToString() + "项目已经检查过，不能进行减项操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
						if (khComIsChouXue)
						{
							DialogResult dialogResult = XtraMessageBox.Show(selectRow["COM_NAME"].ToString() + " 项目已经抽过血，是否更改项目？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if (dialogResult != DialogResult.Yes)
							{
								return;
							}
							if (!comList_Remove.Contains(comId))
							{
								comList_Remove.Add(comId);
							}
						}
					}
				}
				OneToOneForGrid(grvSelect_AddSubtract_Item, grvSubtractList, selectRow);
				grvSelect_AddSubtract_Item.DeleteRow(grvSelect_AddSubtract_Item.FocusedRowHandle);
				GridControl gridControl = grdSelect_AddSubtract_Item;
				DataTable dataTable = (DataTable)gridControl.DataSource;
				// Accepting changes drops the deleted row from the table instead of keeping it as
				// a pending deletion.
				dataTable.AcceptChanges();
				// Any move makes the last computed amounts stale, so OK stays disabled until they
				// are recalculated.
				btnChangeDisCount_AddStract.Enabled = true;
				btnOk_AddStract.Enabled = false;
			}
		}

		private void grvAddList_DoubleClick(object sender, EventArgs e)
		{
			if (grvAddList.DataRowCount > 0)
			{
				if (grvAddList.FocusedRowHandle < 0)
				{
					return;
				}
				string value = GridClass.DeGetRowCellValue(grvAddList, -1, "COM_ID").Trim();
				DataRow dataRow = null;
				int rowIndex = -1;
				// The search runs backwards, so when COM_IDs repeat, the last matching row of
				// AddItemsTb is the one moved and removed.
				for (int i = AddItemsTb.Rows.Count - 1; i > -1; i--)
				{
					if (AddItemsTb.Rows[i]["COM_ID"].ToString().Trim() == value)
					{
						dataRow = AddItemsTb.Rows[i];
						rowIndex = i;
						break;
					}
				}
				OneToOneForGrid(grvAddList, grvNoSelect_AddSubtract_Item, dataRow);
				AddItemsTb.Rows.RemoveAt(rowIndex);
				grvAddList.DeleteRow(grvAddList.FocusedRowHandle);
				GridControl gridControl = grdAddList;
				DataTable dataTable = (DataTable)gridControl.DataSource;
				dataTable.AcceptChanges();
				// Clearing filters makes the returned item visible in the unselected grid.
				grvNoSelect_AddSubtract_Item.ClearColumnsFilter();
			}
			// These sit outside the row check, so the buttons toggle even when the list is empty.
			btnChangeDisCount_AddStract.Enabled = true;
			btnOk_AddStract.Enabled = false;
		}

		private void grvSubtractList_DoubleClick(object sender, EventArgs e)
		{
			if (grvSubtractList.DataRowCount > 0)
			{
				if (grvSubtractList.FocusedRowHandle < 0)
				{
					return;
				}
				DataRow selectRow = GridClass.GetSelectRow(grvSubtractList, -1);
				int comId = StaticTool.ToInt(selectRow["COM_ID"]);
				// Undoing a subtraction also drops any blood-draw confirmation recorded for that
				// item.
				if (comList_Remove.Contains(comId))
				{
					comList_Remove.Remove(comId);
				}
				OneToOneForGrid(grvSubtractList, grvSelect_AddSubtract_Item, selectRow);
				grvSubtractList.DeleteRow(grvSubtractList.FocusedRowHandle);
				GridControl gridControl = grdSubtractList;
				DataTable dataTable = (DataTable)gridControl.DataSource;
				dataTable.AcceptChanges();
			}
			btnChangeDisCount_AddStract.Enabled = true;
			btnOk_AddStract.Enabled = false;
		}

		private void btnChangeDisCount_AddStract_Click(object sender, EventArgs e)
		{
			decimal addTotal = 0.0m;
			decimal subTotal = 0.0m;
			AddDisCountPrice = 0.0m;
			AddInitPrice = 0.0m;
			SubDisCountPrice = 0.0m;
			SubInitPrice = 0.0m;
			CompareToMealPrice = 0.0m;
			MealDiscountPrice = 0.0m;
			decimal addPrice = default(decimal);
			decimal addDiscount = default(decimal);
			// Example: added items at 100 and 50 with DISCOUNT 0.9 give addTotal 150 and
			// AddDisCountPrice 135. One subtracted item at 80 with DISCOUNT 1 gives subTotal 80
			// and SubDisCountPrice 80. That makes diffPrice 70 and diffDiscountPrice 55.
			for (int i = 0; i < grvAddList.DataRowCount; i++)
			{
				// Radio index 0 prices additions by PAY_PRICE, and any other index by COM_M_PRICE.
				// Subtractions always use PAY_PRICE.
				addPrice = (rdoAddSelectPrice.SelectedIndex == 0) ? StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "PAY_PRICE")) : StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "COM_M_PRICE"));
				addDiscount = StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvAddList, i, "DISCOUNT"));
				addTotal += addPrice;
				AddDisCountPrice += addPrice * addDiscount;
			}
			AddInitPrice = addTotal;
			decimal subPrice = 0.0m;
			decimal subDiscount = 0.0m;
			for (int j = 0; j < grvSubtractList.DataRowCount; j++)
			{
				subPrice = StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvSubtractList, j, "PAY_PRICE"));
				subDiscount = StaticTool.ToDecimal(GridClass.DeGetRowCellValue(grvSubtractList, j, "DISCOUNT"));
				subTotal += subPrice;
				SubDisCountPrice += subPrice * subDiscount;
			}
			SubInitPrice = subTotal;
			decimal diffPrice = addTotal - subTotal;
			decimal diffDiscountPrice = AddDisCountPrice - SubDisCountPrice;
			// The booked meal price is rounded to two places and used as the base for booked
			// clients.
			MealToPay = decimal.Round(StaticTool.ToDecimal(new RegBF().getBookMealPrice(Reg_Id)), 2);
			if (strOption == "预约")
			{
				// For booked clients, a net reduction is subtracted from the meal price and
				// labelled as a refund. Otherwise the difference is added. With MealToPay 300 and
				// diffPrice -70, the box shows 230.
				if (diffPrice < 0.0m)
				{
					diffPrice = decimal.Round(Math.Abs(diffPrice), 2);
					diffDiscountPrice = decimal.Round(Math.Abs(diffDiscountPrice), 2);
					CompareToMealPrice = decimal.Round(Convert.ToDecimal(decimal.Subtract(StaticTool.ToDecimal(MealToPay), diffPrice)), 2);
					txtMoney_AddStract.Text = CompareToMealPrice.ToString();
					txtMoney_AddStract_Sj.Text = Convert.ToString(decimal.Round(decimal.Subtract(MealMoeny, diffDiscountPrice), 2));
					layoutControlItem7.Text = "应退金额";
					layoutControlItem8.Text = "应退折扣金额";
				}
				else
				{
					CompareToMealPrice = decimal.Round(Convert.ToDecimal(decimal.Add(StaticTool.ToDecimal(MealToPay), diffPrice)), 2);
					txtMoney_AddStract.Text = CompareToMealPrice.ToString();
					txtMoney_AddStract_Sj.Text = Convert.ToString(decimal.Add(MealMoeny, diffDiscountPrice));
					layoutControlItem7.Text = "应交金额";
					layoutControlItem8.Text = "折扣金额";
				}
			}
			else
			{
				// For clients who are not booked, only the difference is shown, as an absolute
				// value when it is a refund.
				if (diffPrice < 0.0m)
				{
					diffPrice = decimal.Round(Math.Abs(diffPrice), 2);
					diffDiscountPrice = decimal.Round(Math.Abs(diffDiscountPrice), 2);
					layoutControlItem7.Text = "应退金额";
					layoutControlItem8.Text = "应退折扣金额";
				}
				else
				{
					layoutControlItem7.Text = "应交金额";
					layoutControlItem8.Text = "折扣金额";
				}
				txtMoney_AddStract.Text = diffPrice.ToString();
				txtMoney_AddStract_Sj.Text = diffDiscountPrice.ToString();
			}
			// This overwrites CompareToMealPrice for both options as MealToPay + addTotal -
			// subTotal. For booked clients it matches the earlier value, e.g. 300 + 150 - 80 =
			// 370.
			CompareToMealPrice = decimal.Round(decimal.Subtract(decimal.Add(MealToPay, addTotal), subTotal), 2);
			if (strOption == "预约")
			{
				// Booked clients reuse the discounted total already shown in the text box.
				MealDiscountPrice = decimal.Round(StaticTool.ToDecimal(txtMoney_AddStract_Sj.Text), 2);
			}
			else
			{
				// For clients who are not booked, the text box holds only the discounted
				// difference, shown as a positive refund amount, so MealMoeny is combined with the
				// signed discounted difference to get the full discounted value.
				MealDiscountPrice = decimal.Round(decimal.Add(MealMoeny, decimal.Subtract(AddDisCountPrice, SubDisCountPrice)), 2);
			}
			// Only a completed recalculation re-enables OK.
			btnOk_AddStract.Enabled = true;
		}
	}
}
