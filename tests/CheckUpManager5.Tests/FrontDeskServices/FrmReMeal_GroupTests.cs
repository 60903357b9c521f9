/*
 * Tests the company meal editor, whose combos are ticked in a tree rather than picked from a list.
 * NewMeal presses the new-meal button, fills the name, sex index 2 and type, and ticks the node of
 * each combo in trlCom. The combos are made beforehand with FrmReMealAgainTests.Com. A meal is
 * tied to a group by ticking cheHaveGroup and putting the group id in the Tag of btnGroup. The
 * tests check that a group meal stores its group and its spread charge and can be edited back.
 * They also check that a combo ticked again after a change of sex is counted once, and that a
 * missing group or combo is refused.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>The company meal editor; nothing in the program opens it, so it is tried from the form.</summary>
    public class FrmReMeal_GroupTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>新增套餐 with the name, for either sex, its combos ticked in the tree.</summary>
        static FrmReMeal_Group NewMeal(string name, params int[] coms)
        {
            FrmReMeal_Group f = new FrmReMeal_Group(Desk.Worker());
            f.Show();
            Application.DoEvents();
            Desk.Call(f, "barLargeButtonItem1_ItemClick", f, null);
            Desk.Get<TextEdit>(f, "txtMealName").Text = name;
            Desk.Get<ComboBoxEdit>(f, "cmbApplySex").SelectedIndex = 2;
            Desk.Get<LookUpEdit>(f, "lueMealType").EditValue = 1;
            TreeList tree = Desk.Get<TreeList>(f, "trlCom");
            foreach (int com in coms)
            {
                // The node is found by its COM_ID and ticked through the form's own TreeCheckUtil,
                // not set on the tree directly.
                Desk.Get<TreeCheckUtil>(f, "treehelp").SetCheckedNode(tree.FindNodeByFieldValue("COM_ID", com));
            }
            return f;
        }

        [Fact]
        public void SavesAGroupsMealAtItsDiscountAndEditsItBackToNoGroup()
        {
            string name = "单位套餐" + DateTime.Now.Ticks % 100000;
            int a = FrmReMealAgainTests.Com("肝功" + name, 30), b = FrmReMealAgainTests.Com("心电图" + name, 70);
            // Desk.Group makes a group with this name and returns its id.
            int group = Desk.Group("单位" + name);
            using (var boxes = new MessageBoxes(DialogResult.OK))
            {
                using (FrmReMeal_Group f = NewMeal(name, a, b))
                {
                    Assert.Equal(100m, Desk.Get<CalcEdit>(f, "txtMealPrice").Value);
                    Desk.Get<CalcEdit>(f, "txtChargePrice").Value = 80;
                    Desk.Get<CheckEdit>(f, "cheHaveGroup").Checked = true;
                    // The group is given by its id in the button's Tag, without using the group
                    // picker.
                    Desk.Get<ButtonEdit>(f, "btnGroup").Tag = group;
                    Desk.Call(f, "btnSave_Click");
                    Assert.Contains("保存成功", boxes.All);
                }
                int meal = q.GetInt("select meal_id from tc_meal where meal_name = ?", name);
                Assert.Equal(group + "|80.00", q.GetScalar("select group_id || '|' || s_price from tc_meal where meal_id = ?", meal));
                // The 80 charged is spread over the combos' pay_price, so their sum equals s_price
                // even though the list prices add to 100.
                Assert.Equal("80.00", q.GetScalar("select sum(pay_price) from tc_meal_com where meal_id = ?", meal));

                using (FrmReMeal_Group f = new FrmReMeal_Group(Desk.Worker()))
                {
                    f.Show();
                    Application.DoEvents();
                    GridView meals = Desk.Get<GridView>(f, "grvMeal");
                    // The saved meal's row is focused by its MEAL_NAME before the edit button is
                    // pressed.
                    GridHelp.GetGridFocusHandle(meals, (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "grdMeal").DataSource, "MEAL_NAME", name);
                    Desk.Call(f, "barLargeButtonItem2_ItemClick", f, null);
                    // Editing the meal loads the group's name into btnGroup.
                    Assert.Equal("单位" + name, Desk.Get<ButtonEdit>(f, "btnGroup").Text);
                    Desk.Get<CheckEdit>(f, "cheHaveGroup").Checked = false;
                    Desk.Call(f, "btnSave_Click");
                }
                // After cheHaveGroup is cleared and the meal saved, group_id reads 7303 and the 80
                // charge is kept.
                Assert.Equal("7303|80.00", q.GetScalar("select group_id || '|' || s_price from tc_meal where meal_id = ?", meal));
                // Both combo links are kept through the edit.
                Assert.Equal(2, q.GetInt("select count(*) from tc_meal_com where meal_id = ? and com_id in (?, ?)", meal, a, b));
            }
        }

        [Fact]
        public void AComboTickedAgainAfterTheSexIsChangedIsChargedOnce()
        {
            string name = "复选套餐" + DateTime.Now.Ticks % 100000;
            int a = FrmReMealAgainTests.Com("血糖" + name, 30);
            using (var boxes = new MessageBoxes(DialogResult.OK))
            using (FrmReMeal_Group f = NewMeal(name, a))
            {
                // Changing the sex to index 0 is followed by ticking the same combo again. The
                // stored prices must stay at 30 rather than double.
                Desk.Get<ComboBoxEdit>(f, "cmbApplySex").SelectedIndex = 0;
                TreeList tree = Desk.Get<TreeList>(f, "trlCom");
                Desk.Get<TreeCheckUtil>(f, "treehelp").SetCheckedNode(tree.FindNodeByFieldValue("COM_ID", a));
                Desk.Call(f, "btnSave_Click");
                Assert.Contains("保存成功", boxes.All);
            }
            // m_price and s_price both reading 30 show the combo was counted once.
            Assert.Equal("30.00|30.00", q.GetScalar("select m_price || '|' || s_price from tc_meal where meal_name = ?", name));
        }

        [Fact]
        public void AMealOfAGroupWithoutTheGroupOrWithoutACombinationIsRefused()
        {
            string name = "团检套餐" + DateTime.Now.Ticks % 100000;
            int a = FrmReMealAgainTests.Com("血脂" + name, 40);
            using (var boxes = new MessageBoxes(DialogResult.OK))
            {
                using (FrmReMeal_Group f = NewMeal(name, a))
                {
                    // Ticking cheHaveGroup with no group in the Tag of btnGroup must be refused.
                    Desk.Get<CheckEdit>(f, "cheHaveGroup").Checked = true;
                    Desk.Call(f, "btnSave_Click");
                    Assert.Contains("请选择此套餐所属的团体！", boxes.All);
                }
                // No combos are given, so the save must be refused.
                using (FrmReMeal_Group f = NewMeal(name))
                {
                    Desk.Call(f, "btnSave_Click");
                    Assert.Contains("尚未选择组合，请选择后操作！", boxes.All);
                }
            }
            // Neither refused save may store the meal.
            Assert.Equal(0, q.GetInt("select count(*) from tc_meal where meal_name = ?", name));
        }
    }
}
