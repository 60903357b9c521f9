/*
 * Shows a supplied table of past meals in a grid and returns the chosen meal to the owning form.
 * The hidden ID columns stay in the bound data so a double-click or Enter can read them back and
 * pass them to SetSelectHistroyMealData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using System.Media;

namespace CheckUpManager5
{
    public partial class ClientAccess_SelectHistroyMeal : DevExpress.XtraEditors.XtraForm
    {
        public ClientAccess_SelectHistroyMeal()
        {
            InitializeComponent();
        }

        public ClientAccess_SelectHistroyMeal(DataTable dataTable)
        {
            InitializeComponent();
            // Only this constructor binds data; the parameterless one leaves the grid empty.
            Init_HistroyMealList(dataTable);
        }

        private void Init_HistroyMealList(DataTable dataTable)
        {
            grdHistroyMeal.DataSource = dataTable;
            // ID columns are hidden from view but still readable from the row.
            GridClass.SetCellVisible(grvHistroyMeal, "登记ID", false);
            GridClass.SetCellVisible(grvHistroyMeal, "套餐ID", false);
        }

        private void grvHistroyMeal_DoubleClick(object sender, EventArgs e)
        {
            // Nothing to select in an empty grid, so the form stays open.
            if (grvHistroyMeal.DataRowCount == 0)
            {
                return;
            }
            int register_id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvHistroyMeal, -1, "登记ID"));
            int meal_Id = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvHistroyMeal, -1, "套餐ID"));
            string mealName = GridClass.DeGetRowCellValue(grvHistroyMeal, -1, "套餐名称").ToString();

            ((ClientAccessAgain)this.Owner).SetSelectHistroyMealData(meal_Id, mealName,register_id);
            this.Close();
        }

        private void grvHistroyMeal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter takes the same path as a double-click.
                grvHistroyMeal_DoubleClick(this, null);
            }
        }
    }
}
