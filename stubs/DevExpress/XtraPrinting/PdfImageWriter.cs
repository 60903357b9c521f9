// Stand-in for DevExpress (commercial UI suite, not served): writes pictures to a PDF file, one to
// a page, each page the picture's size at 96 pixels an inch.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    internal static class PdfImageWriter
    {
        /// <summary>
        /// Each page is saved as a JPEG picture filling the page, so the PDF's text cannot be
        /// selected or searched, unlike DevExpress's own PDF export, which writes text and vector
        /// graphics.
        /// </summary>
        public static void Write(string filePath, IEnumerable<Image> images)
        {
            List<Image> pages = new List<Image>(images);
            List<long> offsets = new List<long>();
            using (FileStream file = new FileStream(filePath, FileMode.Create))
            {
                Text(file, "%PDF-1.4\n");
                // Objects: 1 catalog, 2 page tree, then for page i: page, content, image.
                StringBuilder kids = new StringBuilder();
                for (int i = 0; i < pages.Count; i++) kids.Append(3 + i * 3).Append(" 0 R ");
                Object(file, offsets, "<< /Type /Catalog /Pages 2 0 R >>");
                Object(file, offsets, "<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
                for (int i = 0; i < pages.Count; i++)
                {
                    int page = 3 + i * 3;
                    float width = pages[i].Width * 0.75f, height = pages[i].Height * 0.75f;
                    string w = width.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    string h = height.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    Object(file, offsets, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Contents " + (page + 1)
                        + " 0 R /Resources << /XObject << /Im0 " + (page + 2) + " 0 R >> >> >>");
                    string draw = "q " + w + " 0 0 " + h + " 0 0 cm /Im0 Do Q";
                    Object(file, offsets, "<< /Length " + draw.Length + " >>\nstream\n" + draw + "\nendstream");
                    byte[] jpeg;
                    using (MemoryStream buffer = new MemoryStream())
                    {
                        pages[i].Save(buffer, ImageFormat.Jpeg);
                        jpeg = buffer.ToArray();
                    }
                    offsets.Add(file.Position);
                    Text(file, (page + 2) + " 0 obj\n<< /Type /XObject /Subtype /Image /Width " + pages[i].Width + " /Height " + pages[i].Height
                        + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                    file.Write(jpeg, 0, jpeg.Length);
                    Text(file, "\nendstream\nendobj\n");
                }
                long xref = file.Position;
                StringBuilder table = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets) table.Append(offset.ToString("D10")).Append(" 00000 n \n");
                table.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                Text(file, table.ToString());
            }
        }

        static void Object(Stream file, List<long> offsets, string body)
        {
            offsets.Add(file.Position);
            Text(file, offsets.Count + " 0 obj\n" + body + "\nendobj\n");
        }

        static void Text(Stream file, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            file.Write(bytes, 0, bytes.Length);
        }
    }
}
