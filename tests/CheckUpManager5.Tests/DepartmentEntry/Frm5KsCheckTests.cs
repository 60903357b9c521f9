/*
 * Drives Frm5KsCheck on an EntryData client. xUnit makes a new class instance for each test, so
 * each test gets its own department, client and registration. Open builds the form with the admin
 * login and empty doctor objects, shows it, scans the barcode and checks that both items loaded.
 * Tests then write results into the grid's CHECK_RUSULT cells and invoke a private save or toolbar
 * handler. The registration's rows are read back, mostly as an "is_checked:result" list ordered by
 * item id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>The ENT, eye and dental entry form the main window opens for Config/Form/tjlr 5.</summary>
    public class Frm5KsCheckTests
    {
        /// <summary>
        /// The field initializer runs once per test instance, so no test sees another test's
        /// results.
        /// </summary>
        readonly EntryData d = new EntryData();

        Frm5KsCheck Open()
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            Jb_worker_lstBE admin = EntryData.Admin();
            // Both doctor arguments are empty Jb_worker_lstBE objects, so the form runs with only
            // the admin login.
            Frm5KsCheck f = new Frm5KsCheck(admin, new Jb_worker_lstBE(), new ug(admin, new Jb_worker_lstBE(), "", ""));
            f.Show();
            EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
            // Two rows confirm the scan loaded the registration before any test writes into row 0
            // or row 1.
            Assert.Equal(2, EntryData.Field<GridView>(f, "gvCheckItem").RowCount);
            return f;
        }

        [Fact]
        public void TheResultsOfTheScannedClientAreSaved()
        {
            using (new MessageBoxes(DialogResult.OK))
            {
                Frm5KsCheck f = Open();
                GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                items.SetRowCellValue(0, "CHECK_RUSULT", "118/76");
                items.SetRowCellValue(1, "CHECK_RUSULT", "68");
                EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                f.Close();
            }
            // Read after the using block, once the form is closed; "1:118/76,1:68" means both
            // items were marked checked, pressure first by item id.
            Assert.Equal("1:118/76,1:68", d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId));
        }

        [Fact]
        public void TheGiveUpTextIsSavedForANumericItemWithARange()
        {
            // The rate item's type is looked up by the name 数值. Range rows of 50 to 80 are then
            // added for each xm_person row with sex_id 0.
            d.Q.execSql("update xm_item set result_type_id = (select result_type_id from xm_result_type where result_type_name = '数值') where item_id = ?", d.RateId);
            d.Q.execSql("insert into xm_range (range_id, item_id, person_id, ck_down, ck_up, use_state_id) select seq_xm_range.nextval, ?, person_id, 50, 80, 1 from xm_person where sex_id = 0", d.RateId);
            using (new MessageBoxes(DialogResult.OK))
            {
                Frm5KsCheck f = Open();
                GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                items.SetRowCellValue(0, "CHECK_RUSULT", "118/76");
                // Focusing row 1 before setting its value makes the edit land on the focused rate
                // row. The give-up text is then stored as is and marked checked.
                items.FocusedRowHandle = 1;
                items.SetRowCellValue(1, "CHECK_RUSULT", "自动放弃");
                EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                f.Close();
            }
            Assert.Equal("1:118/76,1:自动放弃", d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId));
        }

        [Fact]
        public void AResultAnotherDoctorCheckedIsKeptWhenTheEditIsRefused()
        {
            // Pressure is checked by worker 7 and rate by worker 6, so only the pressure row
            // belongs to another doctor.
            d.Q.execSql("update tj_check_item set is_checked = 1, check_rusult = '120/80', modify_by = 7 where reg_id = ? and item_id = ?", d.RegId, d.PressureId);
            d.Q.execSql("update tj_check_item set is_checked = 1, check_rusult = '70', modify_by = 6 where reg_id = ? and item_id = ?", d.RegId, d.RateId);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                Frm5KsCheck f = Open();
                GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                items.FocusedRowHandle = 0;
                items.SetRowCellValue(0, "CHECK_RUSULT", "150/95");
                // The grid refuses the edit at once: reading the cell straight after setting it
                // still gives 120/80.
                Assert.Equal("120/80", items.GetRowCellValue(0, "CHECK_RUSULT"));
                EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                f.Close();
                Assert.Contains("此条结果修改无效", boxes.All);
            }
            // The stored pressure result is also unchanged after the save.
            Assert.Equal("120/80", d.Q.GetScalar("select check_rusult from tj_check_item where reg_id = ? and item_id = ?", d.RegId, d.PressureId));
        }

        [Fact]
        public void DecliningToSaveWithAnItemLeftBlankKeepsTheEnteredResult()
        {
            Query_sys_para_lstBF para = new Query_sys_para_lstBF();
            // The parameter is switched on for worker 6 before the form opens. The finally block
            // switches it off, so later tests run without it.
            para.SET_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu(true, 6);
            try
            {
                // MessageBoxes is given No here, unlike the OK used in the other tests.
                using (new MessageBoxes(DialogResult.No))
                {
                    Frm5KsCheck f = Open();
                    GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                    items.SetRowCellValue(0, "CHECK_RUSULT", "118/76");
                    // The toolbar handler is invoked with null event args, with f as sender.
                    EntryData.Call(f, "barButtonItem2_ItemClick", f, null);
                    Assert.Equal("118/76", items.GetRowCellValue(0, "CHECK_RUSULT"));
                    f.Close();
                }
            }
            finally
            {
                para.SET_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu(false, 6);
            }
            // "0:,0:" shows that neither item was marked checked or given a result, even though
            // 118/76 stayed in the grid.
            Assert.Equal("0:,0:", d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId));
        }

        [Fact]
        public void ASummaryTemplateAddedForTheDepartmentIsListedAtOnce()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                Frm5KsCheck f = Open();
                FrmEditSummary editor = new FrmEditSummary(d.KsId, d.KsName, 6, true, false);
                // The editor's EvenUpdate is forwarded to the entry form's private handler, so the
                // form's template list is reloaded when the editor saves.
                editor.EvenUpdate += id => EntryData.Call(f, "frmEditSummay_EvenUpdate", id);
                editor.Show();
                // The first save runs with empty content and should raise 请输入小结内容！; the second
                // save carries the text.
                EntryData.Call(editor, "btnSave_Click", editor, EventArgs.Empty);
                EntryData.Field<Control>(editor, "txtContent").Text = "鼻中隔偏曲";
                EntryData.Call(editor, "btnSave_Click", editor, EventArgs.Empty);
                editor.Close();
                DataTable templates = (DataTable)EntryData.Field<GridControl>(f, "gdSummary").DataSource;
                Assert.Equal("鼻中隔偏曲", templates.Rows[0]["CONTENT"]);
                f.Close();
                Assert.Contains("请输入小结内容！", boxes.All);
            }
            // A count of 1 confirms that only the second save wrote a row for the department item.
            Assert.Equal(1, d.Q.GetInt("select count(*) from xm_result_disc where item_id = ?", d.KsId));
        }
    }
}
