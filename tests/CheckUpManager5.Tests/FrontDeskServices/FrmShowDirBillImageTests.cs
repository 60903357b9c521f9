/*
 * Drives the guide-sheet picture window end to end against the database. One test stores a PNG for
 * a freshly registered client and expects the gallery to show it after a barcode query. The other
 * expects an empty barcode to be refused with a message.
 */
using System;
using System.Drawing;
using System.IO;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;

namespace CheckUpManager5.Tests.FrontDeskServices
{
    /// <summary>指引单图片列表 as the main window opens it.</summary>
    public class FrmShowDirBillImageTests
    {
        [Fact]
        public void FindsTheSheetsPicturesByBarcode()
        {
            // A new registration per run keeps the barcode unique, so the gallery should hold
            // exactly the one photo inserted below.
            string barcode = Desk.Register("图片甲");
            byte[] photo;
            using (Bitmap b = new Bitmap(30, 20))
            using (MemoryStream ms = new MemoryStream())
            {
                b.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                photo = ms.ToArray();
            }
            string err = "";
            // The photo's own barcode is the client's barcode plus _1; the caption checked later
            // is that value plus .jpg.
            new tj_dirbillphotoBF().Insert(new tj_dirbillphotoBE { Reg_Id = Desk.RegId(barcode), BarCode = barcode + "_1", Photo = photo, SaveType = 0, File_Name = "" }, ref err, 1);
            Assert.Equal("", err);
            FrmShowDirBillImage f = FrmShowDirBillImage.Init_FrmShowDirBillImage();
            using (f)
            {
                f.Show();
                Desk.Get<TextEdit>(f, "txtBarCode").Text = barcode;
                Desk.Call(f, "btnQuery_Click");
                // Only Groups[0] is read, so the query is expected to put the found pictures in
                // the gallery's first group.
                var items = Desk.Get<GalleryControl>(f, "galleryControl1").Gallery.Groups[0].Items;
                GalleryItem item = Assert.Single(items);
                Assert.Equal(barcode + "_1.jpg", item.Caption);
                Assert.NotNull(item.ImageOptions.Image);
            }
        }

        [Fact]
        public void AQueryWithoutConditionsIsRefused()
        {
            using (FrmShowDirBillImage f = FrmShowDirBillImage.Init_FrmShowDirBillImage())
            using (var boxes = new MessageBoxes())
            {
                f.Show();
                Desk.Get<TextEdit>(f, "txtBarCode").Text = "";
                Desk.Call(f, "btnQuery_Click");
                Assert.Contains("查询条件不能为空", boxes.All);
            }
        }
    }
}
