using System;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpManager5.Tests.AreaD;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.AreaF
{
    /// <summary>The occupational department entry ZhiYeFrmCMKsCheck, created as its constructor for the main window takes it.</summary>
    public class ZhiYeFrmCMKsCheckTests
    {
        readonly EntryData d = new EntryData("周工");

        [Fact]
        public void TheScannedWorkersResultsAreSavedWithTheDepartmentsSummary()
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            Jb_worker_lstBE admin = EntryData.Admin();
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
            {
                ZhiYeFrmCMKsCheck f = new ZhiYeFrmCMKsCheck(admin, new Jb_worker_lstBE(), new ug(admin, new Jb_worker_lstBE(), "", ""));
                f.Show();
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                GridView items = EntryData.Field<GridView>(f, "gvCheckItem");
                Assert.Equal(2, items.RowCount);
                items.SetRowCellValue(0, "CHECK_RUSULT", "160/100");
                items.SetRowCellValue(1, "CHECK_RUSULT", "72");
                EntryData.Call(f, "btnBuildCheckSummary_Click", f, EventArgs.Empty);
                EntryData.Call(f, "btnSave_Click", f, EventArgs.Empty);
                f.Close();
            }
            Assert.Equal("1:160/100,1:72", d.Q.GetScalar("select group_concat(concat(is_checked, ':', check_rusult) order by item_id) from tj_check_item where reg_id = ?", d.RegId));
            Assert.Equal(1, d.Q.GetInt("select count(*) from tj_ks_summary where reg_id = ? and item_id = ?", d.RegId, d.KsId));
        }
    }
}
