/*
 * Opens FrmKsCheckMain with the admin login and an empty second worker. The EntryData barcode is
 * scanned through the form's private key handler. The item grid should then show the combo's two
 * items, and the name label the client's default name.
 */
using System;
using System.Windows.Forms;
using CheckUpBE;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.DepartmentEntry
{
    /// <summary>Department entry and the chief check in one window, as the main window opens it.</summary>
    public class KsCheckMainTests
    {
        [Fact]
        public void TheScannedClientsItemsAndDetailsAreShown()
        {
            new XmlControl().SetNodeValue("Config/FontSize/tjlr", "9");
            EntryData d = new EntryData();
            FrmKsCheckMain f = new FrmKsCheckMain(EntryData.Admin(), new Jb_worker_lstBE());
            using (new MessageBoxes(DialogResult.OK))
            {
                f.Show();
                EntryData.Scan(f, "txtBarcodeInfo", d.Barcode, "txtBarcodeInfo_KeyDown");
                Assert.Equal(2, EntryData.Field<GridView>(f, "gvCheckItem").RowCount);
                // 李四 is the name EntryData's parameterless constructor gives the client.
                Assert.Equal("李四", EntryData.Field<Control>(f, "labname").Text);
                f.Close();
            }
        }
    }
}
