/*
 * Checks the meal screens against a meal, combos and a discount grade written by the test.
 * FrmMealComInfo loads the combos of the meal focused in grvMeal into grdCom.
 * FrmMealAndDiscountDetail lists every meal and combo pair with its price after discount, and
 * FrmCustLevelAndDiscount lists each grade with its discount types.
 */
using System.Data;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>套餐组合信息, 套餐及折扣明细 and 客户等级及折扣 as the main window opens them (items 20, 28, 29).</summary>
    public class MealListsTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// The rows bound to the named grid of the form.
        /// </summary>
        static DataTable Grid(object f, string grid)
        {
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, grid).DataSource;
        }

        [Fact]
        public void ShowTheCombosOfTheMealChosenAndTheirDiscounts()
        {
            int meal = q.GetInt("select seq_tc_meal.nextval from dual");
            q.execSql("insert into tc_meal (meal_id, meal_name, price, place) values (?, '入职套餐', 45, 0)", meal);
            // Two combos at place 1 and 2 with 0.9 discount: 10 becomes 9 and 30 becomes 27.
            q.execSql("insert into tc_meal_com (meal_id, com_id, price, pay_price, discount, place) values (?, 1, 10, 9, 0.9, 1)", meal);
            q.execSql("insert into tc_meal_com (meal_id, com_id, price, pay_price, discount, place) values (?, 3, 30, 27, 0.9, 2)", meal);
            using (var f = new FrmMealComInfo())
            {
                f.Show();
                DevExpress.XtraGrid.Views.Grid.GridView meals = Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvMeal");
                // Focusing the meal row is what loads its combos into grdCom.
                meals.FocusedRowHandle = meals.GetRowHandle(Grid(f, "grdMeal").Rows.IndexOf(Menu.Row(Grid(f, "grdMeal"), "MEAL_ID", meal)));
                DataTable coms = Grid(f, "grdCom");
                Assert.Equal(2, coms.Rows.Count);
                // Combos come in place order, so combo 3 (place 2) is the second row.
                Assert.Equal("血常规", coms.Rows[1]["COM_NAME"]);
            }
            using (var f = new FrmMealAndDiscountDetail())
            {
                f.Show();
                // The price after discount shown is the pay_price of the pair, 27 for 30 at 0.9.
                Assert.Equal(27m, (decimal)Grid(f, "grdList").Select("套餐 = '入职套餐' and 组合 = '血常规'")[0]["折后价"]);
            }
        }

        [Fact]
        public void ShowTheGradesWithTheirDiscounts()
        {
            int type = q.GetInt("select seq_ka_client_discount_type.nextval from dual");
            q.execSql("insert into ka_client_discount_type (client_discount_type_id, client_discount_type_name) values (?, '积分折扣')", type);
            // The new discount type is tied to grade 1 with score coefficient 1.5.
            q.execSql("insert into ka_client_class_disc (client_class_disc_id, client_class_id, client_discount_type_id, score_coefficient) values (seq_ka_client_class_disc.nextval, 1, ?, 1.5)", type);
            using (var f = new FrmCustLevelAndDiscount())
            {
                f.Show();
                DataRow row = Menu.Row(Grid(f, "grdList"), "折扣类型", "积分折扣");
                // Grade 1 is listed under the name 普通.
                Assert.Equal("普通", row["客户等级"]);
                Assert.Equal(1.5m, (decimal)row["积分系数"]);
            }
        }
    }
}
