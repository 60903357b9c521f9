using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpManager5.Tests.AreaD;
using Xunit;

namespace CheckUpManager5.Tests.AreaF
{
    /// <summary>
    /// The occupational import of a group's workers (FrmInputByGroup_ZYB) as the group manager
    /// opens it: which meal of the batch checks which harmful factors.
    /// </summary>
    public class FrmInputByGroup_ZYBTests
    {
        readonly ZybData data = new ZybData().Group();

        FrmInputByGroup_ZYB Open()
        {
            FrmInputByGroup_ZYB frm = FrmInputByGroup_ZYB.Init_FrmInputByGroup2(6, data.GroupId, data.GroupName, null);
            frm.Show();
            EntryData.Field<LookUpEdit>(frm, "lookUp_Gr_Batch").EditValue = data.BatchId;
            return frm;
        }

        static void Tick(FrmInputByGroup_ZYB frm, params int[] factors)
        {
            foreach (CheckedListBoxItem item in EntryData.Field<CheckedListBoxControl>(frm, "checkedListBoxControl1").Items)
            {
                item.CheckState = System.Array.IndexOf(factors, (int)item.Value) >= 0 ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        [Fact]
        public void TheTickedFactorsAreSetForTheFocusedMealAndShownWhenItIsFocusedAgain()
        {
            int noise = data.Entry(10004, "噪声");
            int benzene = data.Entry(10004, "苯");
            FrmInputByGroup_ZYB frm = Open();
            GridView meals = EntryData.Field<GridView>(frm, "grvMeal");
            Dictionaries.Dialogs.Focus(meals, "MEAL_ID", data.MaleMealId);
            Tick(frm, noise, benzene);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                EntryData.Call(frm, "btnSave_Click", null, null);
                Assert.Contains("设置成功", boxes.All);
            }
            Assert.Equal(noise + ";" + benzene, data.Q.GetScalar("select harmful_idlist from zyb_meal_harmful where group_id = ? and batch_id = ? and meal_id = ? and sex_id = 1",
                data.GroupId, data.BatchId, data.MaleMealId));

            Tick(frm);
            Dictionaries.Dialogs.Focus(meals, "MEAL_ID", data.FemaleMealId);
            Dictionaries.Dialogs.Focus(meals, "MEAL_ID", data.MaleMealId);
            CheckedListBoxControl list = EntryData.Field<CheckedListBoxControl>(frm, "checkedListBoxControl1");
            foreach (CheckedListBoxItem item in list.Items)
            {
                bool set = (int)item.Value == noise || (int)item.Value == benzene;
                Assert.Equal(set ? CheckState.Checked : CheckState.Unchecked, item.CheckState);
            }
            frm.Close();
        }

        [Fact]
        public void FactorsSetForAnotherMealOfTheSameSexAreRefused()
        {
            int dust = data.Entry(10004, "矽尘");
            data.Q.execSql("insert into zyb_meal_harmful (zyb_meal_harmful_id, group_id, batch_id, meal_id, sex_id, harmful_idlist) values (seq_zyb_meal_harmful.nextval, ?, ?, ?, 1, ?)",
                data.GroupId, data.BatchId, data.FemaleMealId + 1000, dust.ToString());
            FrmInputByGroup_ZYB frm = Open();
            Dictionaries.Dialogs.Focus(EntryData.Field<GridView>(frm, "grvMeal"), "MEAL_ID", data.MaleMealId);
            Tick(frm, dust);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                EntryData.Call(frm, "btnSave_Click", null, null);
                Assert.Contains("相同性别已经设置其他的套餐", boxes.All);
            }
            Assert.Equal(0, data.Q.GetInt("select count(*) from zyb_meal_harmful where meal_id = ?", data.MaleMealId));
            frm.Close();
        }
    }
}
