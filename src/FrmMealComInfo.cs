/*
 * Shows every meal in the upper grid and, in the lower grid, the combos of the meal in focus.
 * Loading binds the meals, hides all their columns and then shows five of them with captions in a
 * set order. Each change of the focused meal row, and the end of loading, reloads the combos using
 * that meal's MEAL_ID.
 */
using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 套餐组合信息: the meals, and the combos of the meal chosen with their price in it.
    /// </summary>
    public partial class FrmMealComInfo : DevExpress.XtraEditors.XtraForm
    {
        public FrmMealComInfo()
        {
            InitializeComponent();
        }

        private void FrmMealComInfo_Load(object sender, EventArgs e)
        {
            DataTable meals = new CheckUpBF.MealBF().GetMealViewAll();
            grdMeal.DataSource = meals;
            // Every column is hidden first, so only those listed in shown appear, whatever else
            // GetMealViewAll returns.
            foreach (DataColumn column in meals.Columns)
            {
                CommonAccess.GridClass.SetCellVisible(grvMeal, column.ColumnName, false);
            }
            // Each pair is a column name then its caption; the pair's index becomes its visible
            // position, so MEAL_NAME is first and USE_STATE_NAME fifth.
            string[][] shown = { new[] { "MEAL_NAME", "套餐" }, new[] { "MEAL_TYPE_NAME", "类型" }, new[] { "PRICE", "价格" }, new[] { "APPLYSEX_NAME", "性别" }, new[] { "USE_STATE_NAME", "状态" } };
            for (int i = 0; i < shown.Length; i++)
            {
                CommonAccess.GridClass.SetCellVisible(grvMeal, shown[i][0], true);
                CommonAccess.GridClass.DeSetHeaderCaption(grvMeal, shown[i][0], shown[i][1]);
                CommonAccess.GridClass.DeSetColVisibleIndex(grvMeal, shown[i][0], i);
            }
            // Fills the combos for whichever row holds the focus once the meals are bound.
            ShowComs();
        }

        private void grvMeal_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowComs();
        }

        /// <summary>The combos of the meal in focus.</summary>
        private void ShowComs()
        {
            DataRow meal = CommonAccess.GridClass.GetSelectRow(grvMeal);
            // With no focused row, for example an empty meal list, the combo grid is cleared
            // instead of keeping an earlier meal's combos.
            if (meal == null)
            {
                grdCom.DataSource = null;
                return;
            }
            // A new table is bound on every focus change, so the hidden columns and captions below
            // must be set again each time.
            grdCom.DataSource = new CheckUpBF.MealBF().GetComNameByMealID(CommonAccess.StaticTool.ToInt(meal["MEAL_ID"]));
            foreach (string column in new[] { "COM_ID", "COM_TYPE_ID" })
            {
                CommonAccess.GridClass.SetCellVisible(grvCom, column, false);
            }
            string[][] captions = { new[] { "COM_NAME", "组合" }, new[] { "COM_TYPE_NAME", "类型" }, new[] { "COM_PRICE", "套餐内价格" }, new[] { "COM_M_PRICE", "会员价" },
                new[] { "PAY_PRICE", "折后价" }, new[] { "DISCOUNT", "折扣" } };
            foreach (string[] caption in captions)
            {
                CommonAccess.GridClass.DeSetHeaderCaption(grvCom, caption[0], caption[1]);
            }
        }
    }
}
