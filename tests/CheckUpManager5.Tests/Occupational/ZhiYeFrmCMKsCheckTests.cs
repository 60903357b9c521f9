/*
 * Drives the occupational department entry screen end to end through the main window with the
 * occupational config switch turned on. Each test scans a worker's barcode, fills the two check
 * item rows and saves, then reads tj_check_item back from the database. The first test also builds
 * the department summary and checks tj_ks_summary. The shared Open helper switches the mode on,
 * opens the entry from the toolbar item and closes it after the test's work. Its finally block
 * restores the prior switch value and resets the font size.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CheckUpManager5.Tests.MainWindow;
using CheckUpManager5.Tests.DepartmentEntry;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.Occupational
{
    /// <summary>The occupational department entry ZhiYeFrmCMKsCheck, as the main window's 科室录入 opens it when Config/zyb/usezyb is on.</summary>
    public class ZhiYeFrmCMKsCheckTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own
        /// EntryData with its own barcode, RegId, KsId and RateId.
        /// </summary>
        readonly EntryData d = new EntryData("周工");

        [Fact]
        public void TheScannedWorkersResultsAreSavedWithTheDepartmentsSummary()
        {
            XmlControl config = new XmlControl();
            config.SetNodeValue("Config/FontSize/tjlr", "9");
            // The prior value is read before it is overwritten, so the finally block can put it
            // back.
            string usezyb = config.GetNodeValue("Config/zyb/usezyb");
            config.SetNodeValue("Config/zyb/usezyb", "1");
            try
            {
                MainWindowTests.With(EntryData.Admin(), main =>
                {
                    using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
                    {
                        // Calls the main window's toolbar click handler directly, with event args
                        // built around its own barLargeButtonItem10, as a click would.
                        EntryData.Call(main, "barLargeButtonItem10_ItemClick_1", main, new ItemClickEventArgs(EntryData.Field<BarItem>(main, "barLargeButtonItem10"), null));
                        // Single throws if there is no entry child or more than one, so this also
                        // proves the click opened exactly one entry form.
                        ZhiYeFrmCMKsCheck f = main.MdiChildren.OfType<ZhiYeFrmCMKsCheck>().Single();
                        EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                        GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                        // The scanned registration must bring exactly two check item rows, which
                        // the next two lines fill by handle 0 and 1.
                        Assert.Equal(2, items.RowCount);
                        items.SetRowCellValue(0, "CHECK_RUSULT", "160/100");
                        items.SetRowCellValue(1, "CHECK_RUSULT", "72");
                        // The summary is built before saving, which is what makes the one
                        // tj_ks_summary row checked after the form closes.
                        EntryData.Call(f, "btnBuildCheckSummary_Click", f, EventArgs.Empty);
                        EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                        f.Close();
                    }
                });
            }
            finally
            {
                // This runs in finally, so a failed assertion inside the window still restores the
                // switch.
                config.SetNodeValue("Config/zyb/usezyb", usezyb);
            }
            // Rows are concatenated in item_id order as is_checked:result. For example, both items
            // saved as checked with 160/100 and 72 read back as 1:160/100,1:72.
            Assert.Equal("1:160/100,1:72", d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId));
            Assert.Equal(1, d.Q.GetInt("select count(*) from tj_ks_summary where reg_id = ? and item_id = ?", d.RegId, d.KsId));
        }

        /// <summary>Opens the entry from the main window, occupational mode on, with the font size set as given.</summary>
        static void Open(string fontSize, Action<ZhiYeFrmCMKsCheck> work)
        {
            XmlControl config = new XmlControl();
            string usezyb = config.GetNodeValue("Config/zyb/usezyb");
            config.SetNodeValue("Config/zyb/usezyb", "1");
            config.SetNodeValue("Config/FontSize/tjlr", fontSize);
            try
            {
                MainWindowTests.With(EntryData.Admin(), main =>
                {
                    using (new MessageBoxes(DialogResult.OK))
                    {
                        EntryData.Call(main, "barLargeButtonItem10_ItemClick_1", main, new ItemClickEventArgs(EntryData.Field<BarItem>(main, "barLargeButtonItem10"), null));
                        ZhiYeFrmCMKsCheck f = main.MdiChildren.OfType<ZhiYeFrmCMKsCheck>().Single();
                        work(f);
                        f.Close();
                    }
                });
            }
            finally
            {
                config.SetNodeValue("Config/zyb/usezyb", usezyb);
                config.SetNodeValue("Config/FontSize/tjlr", "9");
            }
        }

        [Fact]
        public void TheEntryOpensWhenNoFontSizeIsSet()
        {
            // An empty font size is written, and the test passes only if the entry still opens and
            // shows.
            Open("", f => Assert.True(f.Visible));
        }

        [Fact]
        public void TheGiveUpTextIsSavedForANumericItemWithARange()
        {
            // Turns the rate item numeric, so its typed text would normally be measured against a
            // range.
            d.Q.execSql("update xm_item set result_type_id = (select result_type_id from xm_result_type where result_type_name = '数值') where item_id = ?", d.RateId);
            // Adds a 50 to 80 range for the rate item for every xm_person row with sex_id 0, so
            // the range check has bounds to apply.
            d.Q.execSql("insert into xm_range (range_id, item_id, person_id, ck_down, ck_up, use_state_id) select seq_xm_range.nextval, ?, person_id, 50, 80, 1 from xm_person where sex_id = 0", d.RateId);
            Open("9", f =>
            {
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                items.SetRowCellValue(0, "CHECK_RUSULT", "120/80");
                items.FocusedRowHandle = 1;
                items.SetRowCellValue(1, "CHECK_RUSULT", "自动放弃");
                EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
            });
            // The non-numeric text in the ranged numeric item must be stored exactly as typed and
            // marked checked, like the blood pressure row.
            Assert.Equal("1:120/80,1:自动放弃", d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId));
        }
    }
}
