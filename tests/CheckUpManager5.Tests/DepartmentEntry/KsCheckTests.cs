/*
 * Covers the department entry forms FrmKsCheck, FrmEYKsCheck and FrmMZKsCheck through one helper,
 * Enter. Enter shows a form, scans the fresh client's barcode, writes the pressure and rate
 * results into grid rows 0 and 1, lets a test adjust the form, then invokes the private save
 * handler. xUnit makes a new instance for each test, so each test has its own EntryData
 * registration, and the constructor sets the font size node first. Outcomes are read from
 * tj_check_item as an "is_checked:result" list ordered by item id, and from the message texts
 * gathered during the test.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>
    /// Department result entry as the main window opens it (Config/Form/tjlr picks the form): the
    /// doctor scans a client's barcode, types the results and the summary, and saves.
    /// </summary>
    public class KsCheckTests
    {
        /// <summary>
        /// Built anew for each test with the class instance, so every test starts from an unchecked
        /// registration.
        /// </summary>
        readonly EntryData d = new EntryData();

        public KsCheckTests()
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
        }

        /// <summary>Opens the form, scans the client and enters the results; returns what the message boxes said.</summary>
        MessageBoxes Enter(Form f, string pressure, string rate, Action<Form> beforeSave = null)
        {
            // MessageBoxes is created before Show, so texts from loading and saving are gathered.
            // The caller disposes it in a using block and closes the form inside that block.
            MessageBoxes boxes = new MessageBoxes(DialogResult.OK);
            f.Show();
            EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
            GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
            // One row in gvCheckks and two item rows confirm that the scan loaded the single combo
            // EntryData booked.
            Assert.Equal(1, EntryData.Field<GridView>(f, "gvCheckks").RowCount);
            Assert.Equal(2, items.RowCount);
            items.SetRowCellValue(0, "CHECK_RUSULT", pressure);
            items.SetRowCellValue(1, "CHECK_RUSULT", rate);
            // beforeSave runs after the default results are set, so a test can overwrite a cell,
            // such as the rate row, just before saving.
            if (beforeSave != null) beforeSave(f);
            EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
            return boxes;
        }

        string Results()
        {
            // For example, both items saved gives "1:150/95,1:72", with pressure first because its
            // item id is lower.
            return d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId);
        }

        [Fact]
        public void TheGeneralFormSavesTheResultsAndTheSummaryAndClosesTheDepartment()
        {
            FrmKsCheck f = new FrmKsCheck(EntryData.Admin(), new Jb_worker_lstBE());
            using (Enter(f, "150/95", "72", form =>
            {
                DataTable summary = (DataTable)EntryData.Field<GridControl>(form, "gdCheckSummary").DataSource;
                DataRow row = summary.NewRow();
                row["SUM_CONTENT"] = "血压偏高";
                // IS_ABNORMITY is added as the text 异常, yet the stored detail row is asserted
                // below to hold 2.
                row["IS_ABNORMITY"] = "异常";
                summary.Rows.Add(row);
            }))
            {
                f.Close();
            }
            Assert.Equal("1:150/95,1:72", Results());
            // The save also sets the registration's tj_state to 4.
            Assert.Equal(4, d.Q.GetInt("select tj_state from tj_regist where reg_id = ?", d.RegId));
            DataTable detail = d.Q.GetTable("select d.sum_content, d.is_abnormity from tj_ks_sumary_detail d join tj_ks_summary s on s.ks_summary_id = d.ks_summary_id where s.reg_id = ? and s.item_id = ?", d.RegId, d.KsId);
            Assert.Equal("血压偏高", detail.Rows[0]["SUM_CONTENT"]);
            Assert.Equal(2, Convert.ToInt32(detail.Rows[0]["IS_ABNORMITY"]));
        }

        [Fact]
        public void TheChildrensFormSavesTheResults()
        {
            FrmEYKsCheck f = new FrmEYKsCheck(EntryData.Admin(), new Jb_worker_lstBE());
            using (Enter(f, "110/70", "90")) f.Close();
            Assert.Equal("1:110/70,1:90", Results());
        }

        [Fact]
        public void TheChildrensFormKeepsAResultAnotherDoctorChecked()
        {
            int other = d.Q.GetInt("select seq_jb_worker_lst.nextval from dual");
            d.Q.execSql("insert into jb_worker_lst (worker_id, worker_name, real_name, password, use_flag) values (?, ?, '王医生', '1', 1)", other, "doc" + other);
            // The pressure row is created and modified by a real worker other than the one logged
            // in; the rate row is left unchecked.
            d.Q.execSql("update tj_check_item set is_checked = 1, check_rusult = '130/85', create_by = ?, modify_by = ? where reg_id = ? and item_id = ?", other, other, d.RegId, d.PressureId);
            FrmEYKsCheck f = new FrmEYKsCheck(EntryData.Admin(), new Jb_worker_lstBE());
            using (MessageBoxes boxes = Enter(f, "150/95", "90"))
            {
                f.Close();
                Assert.Contains("的医生修改！此条结果修改无效", boxes.All);
            }
            // Pressure keeps the other doctor's 130/85 while the rate of 90 is saved, so the
            // refusal covers only that row.
            Assert.Equal("1:130/85,1:90", Results());
        }

        [Fact]
        public void TheMensFormSavesTheResults()
        {
            FrmMZKsCheck f = new FrmMZKsCheck(EntryData.Admin(), new Jb_worker_lstBE());
            using (Enter(f, "120/80", "66")) f.Close();
            Assert.Equal("1:120/80,1:66", Results());
        }

        [Fact]
        public void AResultThatIsNoNumberIsRefusedForANumericItem()
        {
            // The rate item's type is set by id here, not looked up by name as in the range tests.
            d.Q.execSql("update xm_item set result_type_id = 3 where item_id = ?", d.RateId);
            FrmKsCheck f = new FrmKsCheck(EntryData.Admin(), new Jb_worker_lstBE());
            using (MessageBoxes boxes = Enter(f, "120/80", "七十二"))
            {
                f.Close();
                Assert.Contains("检查项目：心率，错误：检查描述格式不正确；提示：应输入的格式为：数值", boxes.All);
            }
            // "0:,0:" shows that the refused rate also stopped the pressure result from being
            // saved.
            Assert.Equal("0:,0:", Results());
        }

        [Fact]
        public void AResultOutsideTheRangeOfANumericItemIsSavedAbnormalWithItsArrowAndNoEmptyBox()
        {
            d.Q.execSql("update xm_item set result_type_id = (select result_type_id from xm_result_type where result_type_name = '数值') where item_id = ?", d.RateId);
            // The range is 50 to 80, added for each xm_person row with sex_id 0.
            d.Q.execSql("insert into xm_range (range_id, item_id, person_id, ck_down, ck_up, use_state_id) select seq_xm_range.nextval, ?, person_id, 50, 80, 1 from xm_person where sex_id = 0", d.RateId);
            FrmKsCheck f = new FrmKsCheck(EntryData.Admin(), new Jb_worker_lstBE());
            using (MessageBoxes boxes = Enter(f, "120/80", "", form =>
            {
                GridView items = EntryData.Field<GridView>(form, "gvCheckItem");
                items.FocusedRowHandle = 1;
                // The rate is first entered empty, then set to 95 on the focused row; 95 is above
                // the upper limit of 80, which is expected to give flag 2 and ↑.
                items.SetRowCellValue(1, "CHECK_RUSULT", "95");
            }))
            {
                Assert.Equal("提示信息：保存成功！", EntryData.Field<DevExpress.XtraEditors.LabelControl>(f, "labMessage").Text);
                // Success is shown on the label, and not one message box was raised during the
                // load or the save.
                Assert.Empty(boxes.Texts);
                f.Close();
            }
            Assert.Equal("2|↑", d.Q.GetScalar("select check_result_flag_id || '|' || result_state from tj_check_item where reg_id = ? and item_id = ?", d.RegId, d.RateId));
        }

        [Fact]
        public void TheGiveUpTextIsSavedForANumericItemWithARange()
        {
            d.Q.execSql("update xm_item set result_type_id = (select result_type_id from xm_result_type where result_type_name = '数值') where item_id = ?", d.RateId);
            d.Q.execSql("insert into xm_range (range_id, item_id, person_id, ck_down, ck_up, use_state_id) select seq_xm_range.nextval, ?, person_id, 50, 80, 1 from xm_person where sex_id = 0", d.RateId);
            FrmKsCheck f = new FrmKsCheck(EntryData.Admin(), new Jb_worker_lstBE());
            using (Enter(f, "120/80", "", form =>
            {
                GridView items = EntryData.Field<GridView>(form, "gvCheckItem");
                items.FocusedRowHandle = 1;
                // The give-up text is entered on the focused rate row. It should be stored as is
                // and marked checked despite the numeric range.
                items.SetRowCellValue(1, "CHECK_RUSULT", "自动放弃");
            }))
            {
                f.Close();
            }
            Assert.Equal("1:120/80,1:自动放弃", Results());
        }

        [Fact]
        public void AClientWhoIsOnlyBookedOrWhoseGuideSheetIsVoidedOrUnknownIsNotLoaded()
        {
            FrmKsCheck f = new FrmKsCheck(EntryData.Admin(), new Jb_worker_lstBE());
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                // Each state change is made after Show and just before a scan, so every scan reads
                // the registration as it stands then.
                d.Q.execSql("update tj_regist set check_state_id = 22 where reg_id = ?", d.RegId);
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                d.Q.execSql("update tj_regist set check_state_id = 23, guide_b_state_id = 3 where reg_id = ?", d.RegId);
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                // The X prefix gives a barcode that does not exist.
                EntryData.Scan(f, "txtBarcodeInfo", "X" + d.Barcode, "txtBarcodeInfo_KeyDown");
                // After all three refused scans, no items were loaded.
                Assert.Equal(0, EntryData.Field<GridView>(f, "gvCheckItem").RowCount);
                f.Close();
                Assert.Contains("该客户没有登记，请登记后继续体检", boxes.All);
                Assert.Contains("该体检客户指引单已作废，请确认后体检！", boxes.All);
                Assert.Contains("条码号不存在！", boxes.All);
            }
        }
    }
}
