// Stand-in for DevExpress (commercial UI suite, not served): the export and printing engine of the
// grid, tree and pivot controls. It takes the rows a control shows (captions, then one line of
// texts per row; a one-cell line is a group caption) and writes them to an Excel workbook (NPOI),
// or draws them as one table picture that the print links cut into pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraExport
{
    internal static class TableExporter
    {
        /// <summary>Writes the table to an .xls (or .xlsx) workbook of one sheet, the cells as text.</summary>
        public static void WriteWorkbook(string path, bool xlsx, string sheetName, string[] captions, List<string[]> rows)
        {
            IWorkbook workbook = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
            ICellStyle bold = workbook.CreateCellStyle();
            IFont font = workbook.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            WriteRow(sheet.CreateRow(0), captions, bold);
            for (int i = 0; i < rows.Count; i++)
            {
                string[] row = rows[i];
                bool group = row.Length == 1 && captions.Length > 1;
                WriteRow(sheet.CreateRow(i + 1), row, group ? bold : null);
                if (group) sheet.AddMergedRegion(new CellRangeAddress(i + 1, i + 1, 0, captions.Length - 1));
            }
            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write)) workbook.Write(file);
        }

        static void WriteRow(IRow row, string[] cells, ICellStyle style)
        {
            for (int c = 0; c < cells.Length; c++)
            {
                ICell cell = row.CreateCell(c);
                cell.SetCellValue(cells[c] ?? "");
                if (style != null) cell.CellStyle = style;
            }
        }

        /// <summary>Draws the whole table, the captions on top, each column as wide as its longest text.</summary>
        public static Image DrawTable(string[] captions, List<string[]> rows, Font font)
        {
            const int pad = 4, maxWidth = 300;
            int columns = Math.Max(1, captions.Length);
            int[] widths = new int[columns];
            int height = font.Height + 2 * pad;
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                for (int c = 0; c < columns; c++)
                {
                    int w = c < captions.Length ? TextRenderer.MeasureText(captions[c], bold).Width : 20;
                    foreach (string[] row in rows.Where(r => r.Length == columns && columns > 1))
                        w = Math.Max(w, TextRenderer.MeasureText(row[c] ?? "", font).Width);
                    widths[c] = Math.Min(maxWidth, w + 2 * pad);
                }
                int total = Math.Max(1, widths.Sum());
                Bitmap image = new Bitmap(total + 1, height * (rows.Count + 1) + 1);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    DrawLine(g, bold, captions, widths, 0, height, SystemColors.Control);
                    for (int i = 0; i < rows.Count; i++)
                    {
                        bool group = rows[i].Length == 1 && columns > 1;
                        DrawLine(g, group ? bold : font, rows[i], group ? new[] { total } : widths, (i + 1) * height, height, group ? Color.Gainsboro : Color.White);
                    }
                }
                return image;
            }
        }

        static void DrawLine(Graphics g, Font font, string[] cells, int[] widths, int top, int height, Color back)
        {
            int left = 0;
            for (int c = 0; c < widths.Length; c++)
            {
                Rectangle cell = new Rectangle(left, top, widths[c], height);
                using (SolidBrush brush = new SolidBrush(back)) g.FillRectangle(brush, cell);
                g.DrawRectangle(Pens.Gray, cell);
                TextRenderer.DrawText(g, c < cells.Length ? cells[c] ?? "" : "", font, Rectangle.Inflate(cell, -4, 0), Color.Black,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                left += widths[c];
            }
        }
    }
}
