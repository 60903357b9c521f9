/*
 * Tests the meal editor by creating a meal, choosing combos from its list of unchosen ones and
 * saving. Com inserts a combo straight into tc_com and returns its new id, and
 * FrmReMeal_GroupTests uses it too. Pick finds a combo by COM_ID among the grid rows and runs the
 * double-click handler on it. NewMeal presses the new-meal button, fills the name, sex, type and
 * state, and picks each combo given. Names end in the clock's ticks modulo 100000 so that runs
 * seldom clash. The tests check the stored prices and combo links, the discount rule, and the
 * refusal of a reused name or an empty meal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>套餐设置 as the main window opens it (item 54).</summary>
    public class FrmReMealAgainTests
    {
        /// <summary>
        /// It is static because the static Com needs it.
        /// </summary>
        static readonly QueryBF q = new QueryBF();

        /// <summary>A new combo in use for either sex, its own price its main-check price; its id.</summary>
        internal static int Com(string name, decimal price)
        {
            int id = q.GetInt("select seq_tc_com.nextval from dual");
            // The list price com_price and the main-check price com_m_price are both set to price,
            // with discount 1. The pym column gets C plus the id, so each combo gets its own
            // value.
            q.execSql("insert into tc_com (com_id, com_name, com_type_id, com_price, com_m_price, discount, applysex, pym, place, use_state_id) values (?, ?, 11, ?, ?, 1, 0, ?, 1, 1)",
                id, name, price, price, "C" + id);
            return id;
        }

        /// <summary>A combo picked from the list of those not chosen (double click).</summary>
        static void Pick(FrmReMealAgain f, int comId)
        {
            GridView grv = Desk.Get<GridView>(f, "grvNoSelCom");
            for (int i = 0; i < grv.DataRowCount; i++)
            {
                if (Convert.ToInt32(grv.GetRowCellValue(i, "COM_ID")) == comId)
                {
                    grv.FocusedRowHandle = i;
                    Desk.Call(f, "grvNoSelCom_DoubleClick");
                    return;
                }
            }
            // If the combo is missing from the list, the test fails here rather than saving a meal
            // without it.
            throw new InvalidOperationException("combo " + comId + " not listed");
        }

        static FrmReMealAgain NewMeal(string name, params int[] coms)
        {
            FrmReMealAgain f = new FrmReMealAgain(Desk.Worker());
            f.Show();
            Application.DoEvents();
            // The new-meal button is pressed first, so the fields filled next belong to a new
            // meal.
            Desk.Call(f, "barLargeButtonItem1_ItemClick", f, null);
            Desk.Get<TextEdit>(f, "txtMealName").Text = name;
            Desk.Get<ComboBoxEdit>(f, "cmbApplySex").SelectedIndex = 2;
            Desk.Get<LookUpEdit>(f, "lueMealType").EditValue = 1;
            Desk.Get<LookUpEdit>(f, "lueUseState").EditValue = 1;
            foreach (int com in coms)
            {
                Pick(f, com);
            }
            return f;
        }

        [Fact]
        public void SavesAMealWithItsCombos()
        {
            string name = "入职套餐" + DateTime.Now.Ticks % 100000;
            int a = Com("血常规" + name, 30), b = Com("胸片" + name, 70);
            using (var boxes = new MessageBoxes(DialogResult.OK))
            using (FrmReMealAgain f = NewMeal(name, a, b))
            {
                // The meal price is the sum of the combos' list prices: 30 + 70 = 100.
                Assert.Equal(100m, Desk.Get<CalcEdit>(f, "txtMealPrice").Value);
                // The 90 charged is stored as s_price, next to price 100 and use_state_id 1.
                Desk.Get<CalcEdit>(f, "txtChargePrice").Value = 90;
                Desk.Call(f, "btnSave_Click");
                Assert.Contains("保存成功", boxes.All);
            }
            int meal = q.GetInt("select meal_id from tc_meal where meal_name = ?", name);
            Assert.Equal("100.00|90.00|1", q.GetScalar("select price || '|' || s_price || '|' || use_state_id from tc_meal where meal_id = ?", meal));
            Assert.Equal(2, q.GetInt("select count(*) from tc_meal_com where meal_id = ? and com_id in (?, ?)", meal, a, b));
        }

        [Fact]
        public void ATypedDiscountChargesThatShareOfTheListPriceNotOfTheMainCheckPrice()
        {
            string name = "优惠套餐" + DateTime.Now.Ticks % 100000;
            int a = Com("肝功能" + name, 100);
            // Raising com_m_price to 150 makes the list price and the main-check price differ.
            q.execSql("update tc_com set com_m_price = 150 where com_id = ?", a);
            using (var boxes = new MessageBoxes(DialogResult.OK))
            using (FrmReMealAgain f = NewMeal(name, a))
            {
                // Enter and Leave are raised around the new value, as a change of focus would. The
                // charge is worked out when the box is left: 0.8 of the list price 100 gives 80,
                // not 0.8 of 150, which would be 120.
                Desk.Call(f, "txtDisCount_Enter");
                Desk.Get<SpinEdit>(f, "txtDisCount").Value = 0.8m;
                Desk.Call(f, "txtDisCount_Leave");
                Assert.Equal(80m, Desk.Get<CalcEdit>(f, "txtChargePrice").Value);
                Desk.Call(f, "btnSave_Click");
                Assert.Contains("保存成功", boxes.All);
            }
            // price 100 and m_price 150 come from the combo, and s_price is the 80 charged.
            Assert.Equal("100.00|80.00|150.00", q.GetScalar("select price || '|' || s_price || '|' || m_price from tc_meal where meal_name = ?", name));
        }

        [Fact]
        public void ANameUsedAlreadyOrNoComboIsRefused()
        {
            string name = "体检套餐" + DateTime.Now.Ticks % 100000;
            int a = Com("尿常规" + name, 20);
            using (var boxes = new MessageBoxes(DialogResult.OK))
            {
                // The first save stores the name, so a second meal with the same name must be
                // refused.
                using (FrmReMealAgain f = NewMeal(name, a))
                {
                    Desk.Call(f, "btnSave_Click");
                }
                using (FrmReMealAgain f = NewMeal(name, a))
                {
                    Desk.Call(f, "btnSave_Click");
                    Assert.Contains("已存在名为", boxes.All);
                }
                // A meal with no combo picked is refused.
                using (FrmReMealAgain f = NewMeal(name + "乙"))
                {
                    Desk.Call(f, "btnSave_Click");
                    Assert.Contains("尚未选择组合", boxes.All);
                }
            }
            // Only the first meal is stored; the like pattern would also match the name with 乙
            // added.
            Assert.Equal(1, q.GetInt("select count(*) from tc_meal where meal_name like ?", name + "%"));
        }
    }
}
