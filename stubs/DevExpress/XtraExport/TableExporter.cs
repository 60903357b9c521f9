// Stand-in for DevExpress (commercial UI suite, not served): the export and printing engine of the
// grid, tree and pivot controls. It writes the rows a control shows (captions, then one line of
// texts per row; a one-cell line is a group caption) as an Excel file, or prints them as a table.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraExport
{
    internal static class TableExporter
    {
        /// <summary>Writes an .xls file: an HTML table, which Excel opens as a sheet.</summary>
        public static void WriteXls(string path, string title, string[] captions, List<string[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><title>")
              .Append(WebUtility.HtmlEncode(title ?? "")).Append("</title></head><body><table border=\"1\"><tr>");
            foreach (string caption in captions) sb.Append("<th>").Append(WebUtility.HtmlEncode(caption)).Append("</th>");
            sb.Append("</tr>");
            foreach (string[] row in rows)
            {
                sb.Append("<tr>");
                if (row.Length == 1 && captions.Length > 1)
                    sb.Append("<td colspan=\"").Append(captions.Length).Append("\">").Append(WebUtility.HtmlEncode(row[0])).Append("</td>");
                else
                    foreach (string cell in row) sb.Append("<td style=\"mso-number-format:'\\@'\">").Append(WebUtility.HtmlEncode(cell)).Append("</td>");
                sb.Append("</tr>");
            }
            sb.Append("</table></body></html>");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        /// <summary>Writes an .xlsx workbook of one sheet, the cells as text.</summary>
        public static void WriteXlsx(string path, string sheetName, string[] captions, List<string[]> rows)
        {
            if (File.Exists(path)) File.Delete(path);
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                    + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Part(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Part(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Part(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">"
                    + "<sheets><sheet name=\"" + WebUtility.HtmlEncode(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                AppendRow(sheet, captions);
                foreach (string[] row in rows) AppendRow(sheet, row);
                sheet.Append("</sheetData></worksheet>");
                Part(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        static void AppendRow(StringBuilder sheet, string[] cells)
        {
            sheet.Append("<row>");
            foreach (string cell in cells)
                sheet.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(WebUtility.HtmlEncode(cell ?? "")).Append("</t></is></c>");
            sheet.Append("</row>");
        }

        static void Part(ZipArchive zip, string name, string xml)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
        }

        /// <summary>Prints the table, or shows it in a print preview first.</summary>
        public static void Print(string title, string[] captions, List<string[]> rows, bool preview)
        {
            using (PrintDocument document = CreateDocument(title, captions, rows))
            {
                if (!preview) { document.Print(); return; }
                using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document, Width = 900, Height = 700 })
                    dialog.ShowDialog();
            }
        }

        /// <summary>A document that draws the table over as many pages as it takes, the captions atop each.</summary>
        public static PrintDocument CreateDocument(string title, string[] captions, List<string[]> rows)
        {
            PrintDocument document = new PrintDocument { DocumentName = string.IsNullOrEmpty(title) ? "Grid" : title };
            int next = 0;
            document.BeginPrint += (s, e) => next = 0;
            document.PrintPage += (s, e) =>
            {
                Font font = Control.DefaultFont;
                Rectangle area = e.MarginBounds;
                int columns = Math.Max(1, captions.Length);
                float width = area.Width / (float)columns, height = font.GetHeight(e.Graphics) + 6;
                float y = area.Top;
                using (Font bold = new Font(font, FontStyle.Bold))
                {
                    DrawLine(e.Graphics, bold, captions, area.Left, y, width, height);
                    y += height;
                    while (next < rows.Count && y + height <= area.Bottom)
                    {
                        string[] row = rows[next++];
                        if (row.Length == 1 && columns > 1) DrawLine(e.Graphics, bold, row, area.Left, y, area.Width, height);
                        else DrawLine(e.Graphics, font, row, area.Left, y, width, height);
                        y += height;
                    }
                }
                e.HasMorePages = next < rows.Count;
            };
            return document;
        }

        static void DrawLine(Graphics g, Font font, string[] cells, float left, float top, float width, float height)
        {
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < cells.Length; i++)
                {
                    RectangleF cell = new RectangleF(left + i * width, top, width, height);
                    g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(cells[i] ?? "", font, Brushes.Black, RectangleF.Inflate(cell, -2, 0), format);
                }
            }
        }
    }
}
