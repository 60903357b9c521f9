// Stand-in for FastReport's PDFExport (report renderer, not served): writes each prepared page as a
// page of a PDF file, the page drawn as a picture.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        /// <summary>
        /// Every prepared page is written, with no page selection, unlike FastReport's ExportBase,
        /// which exports only the pages chosen by its PageRange and PageNumbers settings.
        /// </summary>
        public override void Export(Report report, string fileName)
        {
            using (FileStream file = File.Create(fileName))
            {
                List<long> offsets = new List<long>();
                int count = report.PreparedPages.Count;
                Write(file, "%PDF-1.4\n");
                Begin(file, offsets, 1);
                Write(file, "<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
                Begin(file, offsets, 2);
                StringBuilder kids = new StringBuilder();
                for (int i = 0; i < count; i++)
                {
                    kids.AppendFormat("{0} 0 R ", 3 + i * 3);
                }
                Write(file, "<< /Type /Pages /Kids [" + kids + "] /Count " + count + " >>\nendobj\n");
                for (int i = 0; i < count; i++)
                {
                    PreparedPage page = report.PreparedPages[i];
                    int obj = 3 + i * 3;
                    string w = Points(page.PaperMm.Width), h = Points(page.PaperMm.Height);
                    byte[] jpeg;
                    int pixelWidth, pixelHeight;
                    // Each page becomes pixels, so the output has no selectable text or embedded
                    // fonts, unlike FastReport's PDFExport, which writes text as vector content
                    // with fonts embedded.
                    using (Bitmap bmp = page.Render(2))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Jpeg);
                        jpeg = ms.ToArray();
                        pixelWidth = bmp.Width;
                        pixelHeight = bmp.Height;
                    }
                    string content = "q " + w + " 0 0 " + h + " 0 0 cm /Im0 Do Q";
                    Begin(file, offsets, obj);
                    Write(file, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Resources << /XObject << /Im0 " + (obj + 2) + " 0 R >> >> /Contents " + (obj + 1) + " 0 R >>\nendobj\n");
                    Begin(file, offsets, obj + 1);
                    Write(file, "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream\nendobj\n");
                    Begin(file, offsets, obj + 2);
                    Write(file, "<< /Type /XObject /Subtype /Image /Width " + pixelWidth + " /Height " + pixelHeight + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                    file.Write(jpeg, 0, jpeg.Length);
                    Write(file, "\nendstream\nendobj\n");
                }
                long xref = file.Position;
                StringBuilder table = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                {
                    table.Append(offset.ToString("D10")).Append(" 00000 n \n");
                }
                table.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                Write(file, table.ToString());
            }
        }

        static void Begin(Stream file, List<long> offsets, int obj)
        {
            offsets.Add(file.Position);
            Write(file, obj + " 0 obj\n");
        }

        static string Points(float mm)
        {
            return (mm / 25.4f * 72f).ToString("0.##", CultureInfo.InvariantCulture);
        }

        static void Write(Stream file, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            file.Write(bytes, 0, bytes.Length);
        }
    }
}
