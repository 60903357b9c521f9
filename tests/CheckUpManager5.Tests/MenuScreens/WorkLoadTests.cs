/*
 * Checks the workload screens against check items and chief checks written on days of their own.
 * FrmKsWorkLoad counts people and checked items by department, FrmDoctorWorkLoad2 counts by
 * doctor, FrmKsSum counts those left unchecked, and a double click on a department opens
 * FrmKsWorkLoadDetail with its check-ups and combos. FrmWorkNum_MainCheck counts chief checks and
 * hands back the same form while it is open.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>科室工作量, 医生工作量, 科室人员统计 and 主检工作量 as the main window opens them (items 41, 72, 60, barLagerBtnWorkNum_MainCheck).</summary>
    public class WorkLoadTests
    {
        readonly QueryBF q = new QueryBF();

        [Fact]
        public void CountWhatDepartmentsAndDoctorsChecked()
        {
            int a = Menu.Register("工作量甲", Menu.Day(2).AddHours(8));
            int b = Menu.Register("工作量乙", Menu.Day(2).AddHours(8));
            Menu.Item(a, 11, Menu.Day(2).AddHours(9));
            Menu.Item(a, 12, Menu.Day(2).AddHours(9));
            // b's item 11 is checked by doctor 1 and item 21 is left unchecked; a's items 11 and
            // 12 are checked by the default doctor 6.
            Menu.Item(b, 11, Menu.Day(2).AddHours(10), 1);
            Menu.Item(b, 21, null);
            using (var f = new FrmKsWorkLoad(6))
            {
                DataRow row = Menu.Row(Menu.List(f, Menu.Day(2)), "科室", "一般检查");
                Assert.Equal("2", row["人数"].ToString());
                // Items 11 and 12 are in 一般检查: two people, three checked items.
                Assert.Equal("3", row["项目数"].ToString());
            }
            using (var f = new FrmDoctorWorkLoad2())
            {
                DataTable list = Menu.List(f, Menu.Day(2));
                Assert.Equal(2, list.Rows.Count);
                // Two doctors checked items; the second row is doctor 6, 管理员, with a's two items.
                Assert.Equal("管理员", list.Rows[1]["医生"]);
                Assert.Equal("2", list.Rows[1]["项目数"].ToString());
            }
            using (var f = new FrmKsSum())
            {
                DataTable list = Menu.List(f, Menu.Day(2));
                Assert.Equal("0", Menu.Row(list, "科室", "一般检查")["未检人数"].ToString());
                // Only b's unchecked item 21 is left, and it is in 内科.
                Assert.Equal("1", Menu.Row(list, "科室", "内科")["未检人数"].ToString());
            }
        }

        [Fact]
        public void ADoubleClickedDepartmentShowsItsCheckUpsAndCombosInDetail()
        {
            // Menu.Day(40) and a department name holding the reg_id keep this department's row to
            // the one item added here.
            int regId = Menu.Register("明细甲", Menu.Day(40).AddHours(8));
            string ks = "眼底" + regId;
            int item = Desk.AddItem(Menu.Barcode(regId), ks);
            q.execSql("update tj_check_item set is_checked = 1, check_time = ?, modify_by = 6 where check_item_id = ?", Menu.Day(40).AddHours(9), item);
            using (var f = new FrmKsWorkLoad(6))
            {
                Menu.List(f, Menu.Day(40));
                // The department is listed as the combo's name with 科 added.
                Dictionaries.Dialogs.Focus(Desk.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvList"), "科室", ks + "科");
                Desk.Call(f, "grvList_DoubleClick");
                // The double click opens the detail form; the newest one open is taken, and the
                // using closes it after.
                using (FrmKsWorkLoadDetail detail = Application.OpenForms.OfType<FrmKsWorkLoadDetail>().Last())
                {
                    DataRow row = ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(detail, "gridControl5").DataSource).Rows.Cast<DataRow>().Single();
                    Assert.Equal(Menu.Barcode(regId), row["BARCODE"]);
                    Assert.Equal(ks, row["COM_NAME"]);
                    // 50 is the price the item carries, as Desk.AddItem adds it.
                    Assert.Equal(50m, System.Convert.ToDecimal(row["PAY_PRICE"]));
                }
            }
        }

        [Fact]
        public void CountEachDoctorsChiefChecks()
        {
            int a = Menu.Register("主检量甲", Menu.Day(3));
            foreach (int state in new[] { 1, 1, 5 })
            {
                // Three chief checks: the two in state 1 count as 已主检, all three in 合计.
                q.execSql("insert into zj_main_check (main_check_id, reg_id, mc_state, doctor_id, create_time) values (seq_zj_main_check.nextval, ?, ?, 6, ?)", a, state, Menu.Day(3).AddHours(9));
            }
            FrmWorkNum_MainCheck f = FrmWorkNum_MainCheck.Init_FrmWorkNum_MainCheck(FrontDeskServices.Desk.Worker());
            using (f)
            {
                // While the form is open, Init hands back the same form instead of a new one.
                Assert.Same(f, FrmWorkNum_MainCheck.Init_FrmWorkNum_MainCheck(FrontDeskServices.Desk.Worker()));
                DataRow row = Menu.List(f, Menu.Day(3)).Rows[0];
                Assert.Equal("2", row["已主检"].ToString());
                Assert.Equal("3", row["合计"].ToString());
            }
        }
    }
}
