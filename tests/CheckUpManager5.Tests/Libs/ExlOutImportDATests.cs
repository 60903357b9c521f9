/*
 * Writes a small xlsx workbook with one sheet, 外送导入, and reads it back through ExlOutImportDA. The
 * first row is the header. The second row holds text, the third has only an empty cell, and the
 * fourth holds a number. The tests expect the header to give the column names, the empty row to be
 * skipped and the number to come back as text, and they expect asking for a sheet that is not
 * there to throw.
 */
using System;
using System.Data;
using System.IO;
using ExcelFormat;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace CheckUpManager5.Tests.Libs
{
    /// <summary>
    /// FrmNPort reads the outsourced results from the sheet 外送导入 of the file the user picks.
    /// </summary>
    public class ExlOutImportDATests
    {
        static string Workbook()
        {
            XSSFWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("外送导入");
            IRow head = sheet.CreateRow(0);
            head.CreateCell(0).SetCellValue("条码号");
            head.CreateCell(1).SetCellValue("项目名称");
            head.CreateCell(2).SetCellValue("结果");
            IRow r1 = sheet.CreateRow(1);
            r1.CreateCell(0).SetCellValue("100001");
            r1.CreateCell(1).SetCellValue("乙肝表面抗原");
            r1.CreateCell(2).SetCellValue("阴性");
            // This row has only one empty cell, which the reader must skip, leaving two data rows.
            sheet.CreateRow(2).CreateCell(0).SetCellValue("");
            IRow r3 = sheet.CreateRow(3);
            r3.CreateCell(0).SetCellValue("100002");
            r3.CreateCell(1).SetCellValue("血糖");
            // A numeric cell; the reader is expected to return it as the string "5.6".
            r3.CreateCell(2).SetCellValue(5.6);
            // A new Guid file name keeps runs from writing over each other's workbook.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (FileStream fs = File.Create(file))
            {
                book.Write(fs);
            }
            return file;
        }

        [Fact]
        public void ReadsTheSheetsRowsUnderItsHeaderSkippingEmptyRows()
        {
            DataTable dt = new ExlOutImportDA(Workbook()).GetTable("外送导入");
            Assert.Equal(new[] { "条码号", "项目名称", "结果" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName, dt.Columns[2].ColumnName });
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("乙肝表面抗原", dt.Rows[0]["项目名称"]);
            Assert.Equal("5.6", dt.Rows[1]["结果"]);
        }

        [Fact]
        public void AMissingSheetIsReported()
        {
            // The workbook has no Sheet1, and the exception message must name the sheet that was
            // asked for.
            Exception e = Assert.ThrowsAny<Exception>(() => new ExlOutImportDA(Workbook()).GetTable("Sheet1"));
            Assert.Contains("Sheet1", e.Message);
        }
    }
}
