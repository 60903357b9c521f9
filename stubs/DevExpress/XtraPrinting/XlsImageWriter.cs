// Stand-in for DevExpress (commercial UI suite, not served): writes a picture to an Excel (.xls)
// workbook, on its first sheet.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraPrinting
{
    internal static class XlsImageWriter
    {
        public static void Write(string filePath, Image image)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            byte[] png;
            using (MemoryStream buffer = new MemoryStream())
            {
                image.Save(buffer, ImageFormat.Png);
                png = buffer.ToArray();
            }
            int picture = workbook.AddPicture(png, PictureType.PNG);
            IDrawing drawing = sheet.CreateDrawingPatriarch();
            drawing.CreatePicture(new HSSFClientAnchor(0, 0, 0, 0, 0, 0, 1, 1), picture).Resize();
            using (FileStream file = new FileStream(filePath, FileMode.Create)) workbook.Write(file);
        }
    }
}
