/*
 * Drives the group import screen by reflection and checks what it shows and what it writes to the
 * database. Open shows the form for the prepared group and picks its batch, and every other step
 * works on that shown form. Tick checks factors in its list, and EntryData.Call invokes its
 * private handlers. MessageBoxes captures the message boxes so their text can be asserted. Checked
 * waits for the form's background check before its grid is read.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using CheckUpManager5.Tests.DepartmentEntry;
using Xunit;

namespace CheckUpManager5.Tests.Occupational
{
    /// <summary>
    /// The occupational import of a group's workers (FrmInputByGroup_ZYB) as the group manager
    /// opens it: which meal of the batch checks which harmful factors.
    /// </summary>
    public class FrmInputByGroup_ZYBTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own group
        /// and batch from Group().
        /// </summary>
        readonly ZybData data = new ZybData().Group();

        FrmInputByGroup_ZYB Open()
        {
            FrmInputByGroup_ZYB frm = FrmInputByGroup_ZYB.Init_FrmInputByGroup2(6, data.GroupId, data.GroupName, null);
            frm.Show();
            // The batch is chosen only after Show, through the lookup's EditValue, as a user would
            // choose it.
            EntryData.Field<LookUpEdit>(frm, "lookUp_Gr_Batch").EditValue = data.BatchId;
            return frm;
        }

        /// <summary>
        /// Every item in the list is set, not only the listed ones. Factors in the list become
        /// Checked and all others become Unchecked, so Tick(frm) with no factors clears the list.
        /// For example, items 5, 6 and 7 with Tick(frm, 5, 7) leave 6 unchecked.
        /// </summary>
        static void Tick(FrmInputByGroup_ZYB frm, params int[] factors)
        {
            foreach (CheckedListBoxItem item in EntryData.Field<CheckedListBoxControl>(frm, "checkedListBoxControl1").Items)
            {
                // Each item's Value must be a boxed int, or the cast throws.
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
            // The saved row is keyed by group, batch, meal and sex_id 1, and holds the ticked ids
            // joined by ';'.
            Assert.Equal(noise + ";" + benzene, data.Q.GetScalar("select harmful_idlist from zyb_meal_harmful where group_id = ? and batch_id = ? and meal_id = ? and sex_id = 1",
                data.GroupId, data.BatchId, data.MaleMealId));

            // The ticks are cleared and the focus goes away and back. Any checks seen afterwards
            // can then only come from the saved row, reloaded when the meal is focused.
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
            // A row for sex 1 under another meal id (FemaleMealId + 1000) already holds factors,
            // so saving factors for the male meal of the same sex must be refused.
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
            // The refusal writes nothing for the male meal.
            Assert.Equal(0, data.Q.GetInt("select count(*) from zyb_meal_harmful where meal_id = ?", data.MaleMealId));
            frm.Close();
        }

        [Fact]
        public void TheDictionaryViewedIsTheOneTheImportReads()
        {
            // The group id in the name makes it unique, so the dictionary grid can match it
            // exactly once.
            string factor = "粉尘" + data.GroupId;
            data.Entry(10004, factor);
            FrmInputByGroup_ZYB frm = Open();
            int listed = 0;
            // The handler runs when the dictionary form appears. It picks the category, counts the
            // matching rows in its grid and closes the form, so btnViewDict_Click returns.
            using (new MessageBoxes().On<Frm_WZ_ZDB>(dictionary =>
            {
                EntryData.Field<LookUpEdit>(dictionary, "lkpCategory").EditValue = 10004;
                DataTable entries = (DataTable)EntryData.Field<DevExpress.XtraGrid.GridControl>(dictionary, "grdZdb").DataSource;
                // The name is quoted inside the DataTable.Select filter expression.
                listed = entries.Select("NAME = '" + factor + "'").Length;
                dictionary.Close();
            }))
            {
                EntryData.Call(frm, "btnViewDict_Click", null, null);
            }
            Assert.Equal(1, listed);
            frm.Close();
        }

        /// <summary>
        /// Waits for the check the import list runs on its own thread, answering its calls back;
        /// the waiting form the check shows meanwhile is a window of this thread, as the others.
        /// </summary>
        static void Checked(FrmInputByGroup_ZYB frm)
        {
            // The form keeps its check thread in a private field. If the field is null, no check
            // started and the loop is skipped.
            System.Threading.Thread check = EntryData.Field<System.Threading.Thread>(frm, "ThreadObj");
            while (check != null && check.IsAlive)
            {
                foreach (Form shown in Application.OpenForms)
                    if (shown is WaitFrm1) Assert.False(shown.InvokeRequired);
                // Pumping messages lets calls the worker thread invokes onto this thread run;
                // without it, the worker could wait on this thread while the loop waits on the
                // worker.
                Application.DoEvents();
            }
            // One more pump handles messages posted just before the thread ended.
            Application.DoEvents();
        }

        [Fact]
        public void WorkersTakenFromTheDatabaseAreCheckedAndBookedWithTheirWork()
        {
            int welder = data.Entry(10001, "焊工" + data.GroupId);
            int fume = data.Entry(10004, "电焊烟尘" + data.GroupId);
            string name = "钱工" + data.GroupId;
            // A male client (sex_id 1, born 1980, class 1) is tied to the group. The male meal is
            // then given class 1 and ages 18 to 60 so that automatic meal matching can pick it for
            // him.
            int cid = data.Q.GetInt("select seq_kh_client.nextval from dual");
            data.Q.execSql("insert into kh_client (cid, ccode, name, sex_id, birthday, client_class_id) values (?, ?, ?, 1, ?, 1)", cid, "Z" + cid, name, new System.DateTime(1980, 1, 1));
            data.Q.execSql("insert into kh_client_info (cid, group_id) values (?, ?)", cid, data.GroupId);
            data.Q.execSql("update tc_meal set client_class_id = 1, age_start = 18, age_end = 60 where meal_id = ?", data.MaleMealId);
            FrmInputByGroup_ZYB frm = Open();
            EntryData.Call(frm, "barFromDB_ItemClick", null, null);
            FrmGroupImportFromData_New2 import = FrmGroupImportFromData_New2.Init_FrmGroupImportFromData_New(6);
            EntryData.Field<TextEdit>(import, "txtFind").Text = name;
            EntryData.Call(import, "btnQuery_Click", null, null);
            // Every row the query found is selected, so the import takes the client.
            EntryData.Field<GridView>(import, "grvList").SelectAll();
            using (new MessageBoxes())
            {
                EntryData.Call(import, "btnImport_Click", null, null);
                Checked(frm);
            }
            import.Close();
            DataTable users = (DataTable)EntryData.Field<DevExpress.XtraGrid.GridControl>(frm, "grdUserList").DataSource;
            Assert.Equal(name, users.Rows[0]["姓名"]);
            // The row gets the marital state, nation, worker type id and factor id that the check
            // reads. Worker type and factor are given as ids, and the check turns them into names.
            users.Rows[0]["婚否"] = "未婚";
            users.Rows[0]["民族"] = "汉族";
            users.Rows[0]["工种"] = welder.ToString();
            users.Rows[0]["有害因素"] = fume.ToString();
            EntryData.Field<DevExpress.XtraBars.BarEditItem>(frm, "barEditRadioGroup").EditValue = 0;
            using (MessageBoxes boxes = new MessageBoxes())
            {
                EntryData.Call(frm, "barAutoSetMeal_ItemClick", null, null);
                Checked(frm);
                Assert.Equal("校验正确", users.Rows[0]["校验结果"]);
                Assert.Equal(data.Q.GetScalar("select meal_name from tc_meal where meal_id = ?", data.MaleMealId), users.Rows[0]["套餐名称"]);
                // Matched again, the row whose codes the first check turned into names passes again.
                EntryData.Call(frm, "barAutoSetMeal_ItemClick", null, null);
                Checked(frm);
                Assert.Equal("校验正确", users.Rows[0]["校验结果"]);
                EntryData.Call(frm, "barInsertUser_ItemClick", null, null);
                Assert.DoesNotContain("错误", boxes.All);
            }
            // This finds the registration the insert made for this client in this group and batch.
            // The next assert requires that one exists before its occupational row is read.
            int regId = data.Q.GetInt("select max(reg_id) from tj_regist where cid = ? and reg_group_code = ? and gr_batch_id = ?", cid, data.GroupId, data.BatchId);
            Assert.NotEqual(0, regId);
            // Worker type and factors are stored back as the ids given in the grid.
            Assert.Equal(welder.ToString(), data.Q.GetScalar("select workertype from kh_client_zyb where regid = ?", regId));
            Assert.Equal(fume.ToString(), data.Q.GetScalar("select harmfulfactors from kh_client_zyb where regid = ?", regId));
            frm.Close();
        }
    }
}
