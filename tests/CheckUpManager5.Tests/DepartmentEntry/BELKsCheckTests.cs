/*
 * Drives FrmBELBENIXKsCheck, the result-entry form, with EntryData's prepared client. Open writes
 * the entry font size to the config and builds the form for the admin worker. Each test shows the
 * form, scans the client's barcode through the barcode box's KeyDown handler, edits the item or
 * summary grids and calls the form's handlers by name. MessageBoxes answers the dialogs with the
 * result given and keeps their texts in All. Results are then read back from tj_check_item or from
 * the form's own tables. Any config or system-parameter change a test makes is reset in a finally
 * block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>The entry form the main window opens for Config/Form/tjlr 6.</summary>
    public class BELKsCheckTests
    {
        /// <summary>The form as the main window opens it.</summary>
        static FrmBELBENIXKsCheck Open()
        {
            // Written before construction so the form opens with a known entry font size.
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            Jb_worker_lstBE admin = EntryData.Admin();
            return new FrmBELBENIXKsCheck(admin, new Jb_worker_lstBE(), new ug(admin, new Jb_worker_lstBE(), "", ""));
        }

        [Fact]
        public void TheResultsOfTheScannedClientAreSaved()
        {
            EntryData d = new EntryData();
            FrmBELBENIXKsCheck f = Open();
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                // The prepared client has two items, pressure then rate. Both typed results must
                // be saved as checked, and group_concat orders by item_id, so the expected text
                // lists pressure first.
                Assert.Equal(2, items.RowCount);
                items.SetRowCellValue(0, "CHECK_RUSULT", "125/82");
                items.SetRowCellValue(1, "CHECK_RUSULT", "70");
                EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                f.Close();
            }
            Assert.Equal("1:125/82,1:70", d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId));
        }

        [Fact]
        public void ADecimalResultInTheRangeOfAnImportantTipIsSavedWithThatTip()
        {
            EntryData d = new EntryData();
            // The rate item gets a decimal result type and an important tip covering 39.5 to 39.9.
            // The 39.6 typed below falls inside that range, so saving must store tip 1 and its
            // text on the rate's check item.
            d.Q.execSql("update xm_item set result_type_id = 3 where item_id = ?", d.RateId);
            d.Q.execSql("insert into xm_important_tip (important_tip_id, item_id, sex_id, value_down, value_up, importanttip, importanttipvalue)"
                + " values (seq_xm_important_tip.nextval, ?, 0, 39.5, 39.9, 1, '心率过缓')", d.RateId);
            FrmBELBENIXKsCheck f = Open();
            using (new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                items.SetRowCellValue(0, "CHECK_RUSULT", "125/82");
                items.FocusedRowHandle = 1;
                items.SetRowCellValue(1, "CHECK_RUSULT", "39.6");
                EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                f.Close();
            }
            Assert.Equal("1:心率过缓", d.Q.GetScalar("select concat(importanttip, ':', importanttipvalue) from tj_check_item where reg_id = ? and item_id = ?", d.RegId, d.RateId));
        }

        [Fact]
        public void AHistoryPictureWithNoBytesKeptShowsNoneAndNotThePictureBeforeIt()
        {
            EntryData d = new EntryData();
            // Two history pictures are added for the pressure item, the second with no bytes kept.
            // In the tab's table, the first row must hold a byte array and the second must not,
            // rather than repeating the first picture's bytes.
            MainCheckData.AddHistoryPictures(d.RegId, d.PressureId);
            FrmBELBENIXKsCheck f = Open();
            using (new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                DataTable pictures = MainCheckData.HistoryPictures(f, "xtraTabPage10");
                f.Close();
                Assert.Equal(2, pictures.Rows.Count);
                Assert.IsType<byte[]>(pictures.Rows[0]["Picture"]);
                Assert.False(pictures.Rows[1]["Picture"] is byte[]);
            }
        }

        [Fact]
        public void DecliningToSaveWithAnItemLeftEmptyKeepsTheEnteredResultOnScreen()
        {
            EntryData d = new EntryData();
            Query_sys_para_lstBF para = new Query_sys_para_lstBF();
            // The test needs this parameter on. The finally block turns it off again, so later
            // tests start with it off.
            para.SET_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu(true, 6);
            try
            {
                FrmBELBENIXKsCheck f = Open();
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.No))
                {
                    f.Show();
                    EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                    GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                    items.SetRowCellValue(0, "CHECK_RUSULT", "125/82");
                    // With the rate result left empty, the toolbar item warns about the unfilled
                    // item. Answering No must leave both rows and the typed pressure result in the
                    // grid.
                    EntryData.Call(f, "barButtonItem2_ItemClick", f, null);
                    Assert.Contains("项目未填写结果", boxes.All);
                    Assert.Equal(2, items.RowCount);
                    Assert.Equal("125/82", items.GetRowCellValue(0, "CHECK_RUSULT"));
                    f.Close();
                }
            }
            finally
            {
                para.SET_TJLR_ShiFouZiDongShaXinDangRiGongZuoJinDu(false, 6);
            }
        }

        [Fact]
        public void AResultTemplatePickedPutsItsLineWithItsUsualFindingInTheSummary()
        {
            EntryData d = new EntryData();
            // A result template for the pressure item with result 偏高 and usual finding 高血压.
            // QueryItemResult loads the templates. Double-clicking one with chkDoubleToSummay
            // ticked must add a summary line ending in 偏高 that carries that finding.
            d.Q.execSql("insert into xm_result_disc (result_disc_id, item_id, result, check_result_flag_id, create_summary, familiar_check_result, use_state_id, place)"
                + " values (seq_xm_result_disc.nextval, ?, '偏高', 2, 1, '高血压', 1, 1)", d.PressureId);
            FrmBELBENIXKsCheck f = Open();
            using (new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                EntryData.Field<CheckEdit>(f, "chkDoubleToSummay").Checked = true;
                EntryData.Call(f, "QueryItemResult");
                EntryData.Call(f, "gridView13_DoubleClick", f, EventArgs.Empty);
                DataRow line = ((DataTable)EntryData.Field<GridControl>(f, "gdCheckSummary").DataSource).Select("SUM_CONTENT like '%偏高'")[0];
                Assert.Equal("高血压", line["FAMILIAR_CHECK_RESULT"]);
                f.Close();
            }
        }

        [Fact]
        public void AnotherDoctorsSummaryLineEditedIsSavedAndPrintedAsItWas()
        {
            EntryData d = new EntryData();
            // AnotherDoctorsSummaryLine stores a summary line written by another doctor. Here it
            // is edited to 血压正常 and normal, yet both the printed row of type 2 and the stored line
            // must keep 血压偏高 and abnormal.
            d.AnotherDoctorsSummaryLine();
            FrmBELBENIXKsCheck f = Open();
            try
            {
                using (new MessageBoxes(DialogResult.OK))
                {
                    f.Show();
                    EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                    EntryData.Field<CheckEdit>(f, "chkPrintResult").Checked = true;
                    GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                    items.SetRowCellValue(0, "CHECK_RUSULT", "125/82");
                    items.SetRowCellValue(1, "CHECK_RUSULT", "70");
                    GridView lines = EntryData.Field<GridView>(f, "gvCheckSummary");
                    lines.FocusedRowHandle = 0;
                    lines.SetRowCellValue(0, "SUM_CONTENT", "血压正常");
                    lines.SetRowCellValue(0, "IS_ABNORMITY", "正常");
                    EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    DataRow printed = EntryData.Field<DataTable>(f, "tjResultDT").Select("type = '2'")[0];
                    Assert.Equal("血压偏高|异常", printed["zhengduan"] + "|" + printed["errorstate"]);
                    f.Close();
                }
            }
            finally
            {
                // Config/Form/printResult is written back to 0 whatever happens, so later tests
                // start with it at 0.
                new XmlControl().SetNodeValue("Config/Form/printResult", "0");
            }
            // Read after the form has closed: the stored line's content, flag and review text must
            // be as they were before the edit.
            Assert.Equal("血压偏高|2|复查", d.SummaryLine());
        }
    }
}
