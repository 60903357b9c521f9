/*
 * Loads one named sheet of a spreadsheet file into a DataTable of strings through NPOI. GetTable
 * opens the file and finds the sheet. ReadSheet turns the first row into column names and the
 * later rows into data, and the stream stays open until reading ends.
 */
using System;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace ExcelFormat
{
    /// <summary>
    /// 读取 Excel 文件（xls 或 xlsx）中的工作表：第一行为列名，其后各行为数据，单元格按其显示的文字读出。
    /// </summary>
    public class ExlOutImportDA
    {
        private readonly string fileName;

        public ExlOutImportDA(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// 名为 sheetName 的工作表的各行；文件中没有这个工作表时抛出异常。
        /// 整行为空的行不读入。
        /// </summary>
        public DataTable GetTable(string sheetName)
        {
            // FileShare.ReadWrite lets the file be opened while another process still has it open
            // for writing.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // WorkbookFactory picks the xls or xlsx reader from the content of the stream.
                IWorkbook book = WorkbookFactory.Create(fs);
                ISheet sheet = book.GetSheet(sheetName);
                if (sheet == null)
                {
                    throw new Exception("文件中没有名为“" + sheetName + "”的工作表！");
                }
                return ReadSheet(sheet);
            }
        }

        /// <summary>把工作表读成 DataTable：第一行为列名，列均为文本</summary>
        private static DataTable ReadSheet(ISheet sheet)
        {
            DataTable dt = new DataTable(sheet.SheetName);
            IRow head = sheet.GetRow(sheet.FirstRowNum);
            // A sheet with no first row gives a table with no columns and no rows.
            if (head == null)
            {
                return dt;
            }
            DataFormatter formatter = new DataFormatter();
            IFormulaEvaluator evaluator = sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
            for (int c = 0; c < head.LastCellNum; c++)
            {
                string name = formatter.FormatCellValue(head.GetCell(c)).Trim();
                // Blank or repeated header text is replaced by the column's position, so a blank
                // third header becomes 列3.
                if (name == "" || dt.Columns.Contains(name))
                {
                    name = "列" + (c + 1);
                }
                dt.Columns.Add(name, typeof(string));
            }
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                bool empty = true;
                // Only as many cells as there are headers are read, so cells to the right of the
                // last header are dropped. Formula cells are read as their evaluated values.
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    string text = formatter.FormatCellValue(row.GetCell(c), evaluator).Trim();
                    dr[c] = text;
                    empty = empty && text == "";
                }
                if (!empty)
                {
                    // A row is added only when at least one of its cells has text. Missing rows
                    // were already skipped above.
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
    }
}
