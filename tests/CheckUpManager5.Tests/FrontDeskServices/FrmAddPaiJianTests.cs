/*
 * Drives the schedule editor through its event handlers and checks what the saves write to
 * ex_paijian. Open builds the editor for a list window, shows it and fills it with Fill. Fill sets
 * both calendar days through Pick and types the count and the group. The first test reaches the
 * editor the way the main window does, removes the Sundays and expects the saved row to appear in
 * the list's grid. The second checks that an unknown group and an end before the start are each
 * refused and that the table's row count stays the same.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>安排体检: a group's check-up schedule, saved from the editor of the schedule list (排检 of the main window).</summary>
    public class FrmAddPaiJianTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>
        /// The editor gets the current worker's id, 0 and the list window. It is shown before it is
        /// filled and returned already holding the schedule of Fill.
        /// </summary>
        static FrmAddPaiJian Open(FormPaijian list)
        {
            FrmAddPaiJian f = new FrmAddPaiJian(Desk.Worker().Worker_id, 0, list);
            f.Show();
            Fill(f);
            return f;
        }

        /// <summary>A schedule of 40 of the group 个人 from 3 to 16 March 2031.</summary>
        static void Fill(FrmAddPaiJian f)
        {
            Pick(f, "dateStart", new DateTime(2031, 3, 3));
            Pick(f, "dateEnd", new DateTime(2031, 3, 16));
            Desk.Get<TextBox>(f, "txtNum").Text = "40";
            Desk.Get<ComboBox>(f, "cmbGroup").Text = "个人";
        }

        /// <summary>A day clicked on one of the calendars.</summary>
        static void Pick(FrmAddPaiJian f, string calendar, DateTime day)
        {
            Desk.Get<MonthCalendar>(f, calendar).SetDate(day);
            // Setting the date alone does not raise MonthCalendar.DateSelected, so the handler is
            // then called directly with a one-day range.
            Desk.Call(f, calendar + "_DateSelected", f, new DateRangeEventArgs(day, day));
        }

        [Fact]
        public void SavesAScheduleWithoutItsSundaysFromTheMainWindowsList()
        {
            MainWindow.MainWindowTests.With(Desk.Worker(), main =>
            {
                Desk.Call(main, "barPaiJian_ItemClick", main, new DevExpress.XtraBars.ItemClickEventArgs(null, null));
                using (FormPaijian list = Application.OpenForms.OfType<FormPaijian>().Last())
                using (var boxes = new MessageBoxes())
                {
                    Desk.Call(list, "btnAdd_Click");
                    FrmAddPaiJian f = Application.OpenForms.OfType<FrmAddPaiJian>().Last();
                    Fill(f);
                    // Marks the Sundays in the range as days off. 3 to 16 March 2031 holds the
                    // Sundays 9 and 16, which the query below expects in not1 and not2; not3 stays
                    // empty, so its nvl gives the empty last part after the trailing comma.
                    Desk.Call(f, "btnSunday_Click");
                    Desk.Call(f, "btnSaveAndExit_Click");
                    Assert.Contains("保存成功", boxes.All);
                    // The new row is found by its count and start day, and max takes the newest if
                    // earlier runs left rows with the same values.
                    int id = q.GetInt("select max(paijian_id) from ex_paijian where total = 40 and to_char(start_date, 'yyyy-mm-dd') = '2031-03-03'");
                    Assert.Equal("2031-03-09,2031-03-16,", q.GetScalar("select to_char(not1, 'yyyy-mm-dd') || ',' || to_char(not2, 'yyyy-mm-dd') || ',' || nvl(to_char(not3, 'yyyy-mm-dd'), '') from ex_paijian where paijian_id = ?", id));
                    // The group typed in Fill must be stored under this id.
                    Assert.Equal(7303, q.GetInt("select group_id from ex_paijian where paijian_id = ?", id));
                    // After the save, the list's grid table must hold the new id exactly once.
                    DataTable shown = (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(list, "grdPaijian").DataSource;
                    Assert.Single(shown.Select("PAIJIAN_ID = " + id));
                }
            });
        }

        [Fact]
        public void RefusesAGroupThatIsNotThereAndAnEndBeforeTheStart()
        {
            using (FormPaijian list = new FormPaijian(Desk.Worker().Worker_id))
            using (var boxes = new MessageBoxes())
            {
                // This count is compared at the end, so neither refused save may write a row.
                int before = q.GetInt("select count(*) from ex_paijian");
                FrmAddPaiJian f = Open(list);
                // The dates are still valid here, so only the group is wrong on the first save.
                Desk.Get<ComboBox>(f, "cmbGroup").Text = "无此团体";
                Desk.Call(f, "btnSaveAndAdd_Click");
                Assert.Contains("没有名为“无此团体”的团体", boxes.All);
                // The end, 1 March, falls before the start, 3 March, while the group name is still
                // the unknown one. The second save must show the date message among the boxes.
                Pick(f, "dateEnd", new DateTime(2031, 3, 1));
                Desk.Call(f, "btnSaveAndAdd_Click");
                Assert.Contains("开始日期不应大于结束日期", boxes.All);
                Assert.Equal(before, q.GetInt("select count(*) from ex_paijian"));
                // The editor is disposed by hand because it is not in a using block; the list is
                // disposed by its own using.
                f.Dispose();
            }
        }
    }
}
