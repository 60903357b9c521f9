/*
 * Drives FrmCMKsCheck, the single entry form, with EntryData's client. Open writes the font size,
 * builds the form for admin, shows it, scans the barcode and requires two item rows. Whether
 * btnSave is enabled depends on the ZhuJian_IsCanEditOtherCheckMain system parameter, which tests
 * turn on and reset in finally. With the parameter off, the form disables saving and names another
 * operator, except in the summary-line test, where the pressure result is first marked as modified
 * by worker 6. The formula test books four items and checks that a computed result is saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>The entry form the main window opens for Config/Form/tjlr 2 (kept single by it).</summary>
    public class CMKsCheckTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own prepared client.
        /// </summary>
        readonly EntryData d = new EntryData();

        /// <summary>
        /// Callers open MessageBoxes first, since scanning can show dialogs.
        /// </summary>
        FrmCMKsCheck Open(MessageBoxes boxes)
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            Jb_worker_lstBE admin = EntryData.Admin();
            FrmCMKsCheck f = new FrmCMKsCheck(admin, new Jb_worker_lstBE(), new ug(admin, new Jb_worker_lstBE(), "", ""));
            f.Show();
            EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
            Assert.Equal(2, EntryData.Field<GridView>(f, "gvCheckItem").RowCount);
            return f;
        }

        [Fact]
        public void WhereDoctorsMayEditEachOthersResultsTheResultsOfTheScannedClientAreSaved()
        {
            Query_sys_para_lstBF para = new Query_sys_para_lstBF();
            para.SET_ZhuJian_IsCanEditOtherCheckMain(true, 6);
            try
            {
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
                {
                    FrmCMKsCheck f = Open(boxes);
                    Assert.True(EntryData.Field<SimpleButton>(f, "btnSave").Enabled);
                    GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                    items.SetRowCellValue(0, "CHECK_RUSULT", "125/82");
                    items.SetRowCellValue(1, "CHECK_RUSULT", "70");
                    EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    f.Close();
                }
            }
            finally
            {
                para.SET_ZhuJian_IsCanEditOtherCheckMain(false, 6);
            }
            // Both results must be saved as checked in item-id order, pressure then rate.
            Assert.Equal("1:125/82,1:70", d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId));
        }

        [Fact]
        public void AHistoryPictureWithNoBytesKeptShowsNoneAndNotThePictureBeforeIt()
        {
            // The second history picture keeps no bytes. The tab's table must show none for it
            // rather than the bytes of the picture before it.
            MainCheckData.AddHistoryPictures(d.RegId, d.PressureId);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                FrmCMKsCheck f = Open(boxes);
                DataTable pictures = MainCheckData.HistoryPictures(f, "xtraTabPage10");
                f.Close();
                Assert.Equal(2, pictures.Rows.Count);
                Assert.IsType<byte[]>(pictures.Rows[0]["Picture"]);
                Assert.False(pictures.Rows[1]["Picture"] is byte[]);
            }
        }

        [Fact]
        public void AFormulaOnAnItemWhoseIdEndsWithAnotherItemsIdIsWorkedOutAndSaved()
        {
            // 乙's id ends with the heart rate's id; 丙 is worked out as twice 乙.
            int yiId = 1000000 + d.RateId;
            // yiId is 1000000 plus the rate's id, so its digits end with the rate's id. The
            // formula [yiId:乙]*2 must be resolved against 乙, not the rate, giving 3 * 2 = 6.
            int bingId = d.Q.GetInt("select seq_xm_item.nextval from dual");
            // Places 3 and 4 put 乙 and 丙 after pressure and rate, matching the rows 2 and 3 used
            // below.
            string sql = "insert into xm_item (item_id, item_name, father, note_type_id, result_type_id, window_type_id, right_key_type_id, place) values (?, ?, ?, 3, 1, 1, 1, ?)";
            d.Q.execSql(sql, yiId, "乙", d.KsId, 3);
            d.Q.execSql(sql, bingId, "丙", d.KsId, 4);
            d.Q.execSql("insert into tc_com_detail (com_id, item_id) values (?, ?)", d.ComId, yiId);
            d.Q.execSql("insert into tc_com_detail (com_id, item_id) values (?, ?)", d.ComId, bingId);
            d.Q.execSql("insert into xm_item_expressions (item_expressions_id, item_id, expressions, use_state_id) values (seq_xm_item_expressions.nextval, ?, ?, 1)", bingId, "[" + yiId + ":乙]*2");
            string barcode = new GivenCodeBF().GetBarCode();
            // A new registration under a fresh barcode books the extended combo, now four items.
            int regId = d.Register(barcode);
            Query_sys_para_lstBF para = new Query_sys_para_lstBF();
            para.SET_ZhuJian_IsCanEditOtherCheckMain(true, 6);
            try
            {
                using (new MessageBoxes(DialogResult.OK))
                {
                    new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
                    Jb_worker_lstBE admin = EntryData.Admin();
                    FrmCMKsCheck f = new FrmCMKsCheck(admin, new Jb_worker_lstBE(), new ug(admin, new Jb_worker_lstBE(), "", ""));
                    f.Show();
                    EntryData.Scan(f, "txtBarcodeInfo", barcode, "txtBarcodeInfo_KeyDown");
                    GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                    Assert.Equal(4, items.RowCount);
                    items.SetRowCellValue(0, "CHECK_RUSULT", "125/82");
                    items.SetRowCellValue(1, "CHECK_RUSULT", "70");
                    items.SetRowCellValue(2, "CHECK_RUSULT", "3");
                    // Leaving the result editor works out 丙's formula before the save.
                    EntryData.Call(f, "repositoryItemMemoEdit1_Leave", f, EventArgs.Empty);
                    EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    f.Close();
                }
            }
            finally
            {
                para.SET_ZhuJian_IsCanEditOtherCheckMain(false, 6);
            }
            // 丙 must be stored as 6, twice the 3 typed for 乙.
            Assert.Equal("6", d.Q.GetScalar("select check_rusult from tj_check_item where reg_id = ? and item_id = ?", regId, bingId));
        }

        [Fact]
        public void OtherwiseADoctorOutsideTheEditingDepartmentCannotSave()
        {
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                FrmCMKsCheck f = Open(boxes);
                // With the parameter at its default off, the scan disables btnSave and explains
                // that another operator's save cannot be changed.
                Assert.False(EntryData.Field<SimpleButton>(f, "btnSave").Enabled);
                f.Close();
                Assert.Contains("的操作员保存的，其他人不能修改！", boxes.All);
            }
        }

        [Fact]
        public void AnotherDoctorsSummaryLineEditedIsSavedAsItWas()
        {
            // The pressure result is stored as checked and modified by worker 6. With that,
            // btnSave is enabled even though the parameter stays off.
            d.Q.execSql("update tj_check_item set is_checked = 1, check_rusult = '125/82', modify_by = 6 where reg_id = ? and item_id = ?", d.RegId, d.PressureId);
            d.AnotherDoctorsSummaryLine();
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                FrmCMKsCheck f = Open(boxes);
                Assert.True(EntryData.Field<SimpleButton>(f, "btnSave").Enabled);
                GridView lines = EntryData.Field<GridView>(f, "gvCheckSummary");
                lines.FocusedRowHandle = 0;
                lines.SetRowCellValue(0, "SUM_CONTENT", "血压正常");
                EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                f.Close();
            }
            // The edit to 血压正常 must not change the stored line: content, flag and review text stay
            // as the other doctor wrote them.
            Assert.Equal("血压偏高|2|复查", d.SummaryLine());
        }
    }
}
