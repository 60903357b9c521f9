using System;
using System.Windows.Forms;
using CheckUpBE;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.AreaD
{
    /// <summary>The entry form the main window opens for Config/Form/tjlr 6.</summary>
    public class BELKsCheckTests
    {
        [Fact]
        public void TheResultsOfTheScannedClientAreSaved()
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            EntryData d = new EntryData();
            Jb_worker_lstBE admin = EntryData.Admin();
            ug main = new ug(admin, new Jb_worker_lstBE(), "", "");
            FrmBELBENIXKsCheck f = new FrmBELBENIXKsCheck(admin, new Jb_worker_lstBE(), main);
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                Assert.Equal(2, items.RowCount);
                items.SetRowCellValue(0, "CHECK_RUSULT", "125/82");
                items.SetRowCellValue(1, "CHECK_RUSULT", "70");
                EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                f.Close();
            }
            Assert.Equal("1:125/82,1:70", d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId));
        }
    }
}
