using System.Data;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace CommonAccess
{
    /// <summary>Reads the group lists the front desk imports from Excel, and writes query results to Excel.</summary>
    public class ExcelHelper
    {
        readonly string fileName;

        public ExcelHelper()
        {
        }

        /// <summary>
        /// Copies an imported sheet row into a list row by column name, so sheets whose columns
        /// come in another order still fill the right fields.
        /// </summary>
        public static void CopyRowByName(DataRow from, DataRow to)
        {
            foreach (DataColumn col in from.Table.Columns)
            {
                if (to.Table.Columns.Contains(col.ColumnName))
                {
                    to[col.ColumnName] = from[col];
                }
            }
        }

        /// <summary>The workbook (.xls or .xlsx) to read.</summary>
        public ExcelHelper(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// The sheet as a table of text: its first row names the columns, each next row that holds
        /// anything becomes a row, each cell as Excel shows it.
        /// </summary>
        public DataTable GetTableFromXLSX(int sheetIndex)
        {
            DataTable dt = new DataTable();
            IWorkbook book;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                book = WorkbookFactory.Create(fs);
            }
            ISheet sheet = book.GetSheetAt(sheetIndex);
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null) return dt;
            DataFormatter formatter = new DataFormatter();
            for (int c = 0; c < header.LastCellNum; c++)
                dt.Columns.Add(formatter.FormatCellValue(header.GetCell(c)).Trim());
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                DataRow dr = dt.NewRow();
                bool any = false;
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    string text = formatter.FormatCellValue(row.GetCell(c)).Trim();
                    dr[c] = text;
                    any |= text != "";
                }
                if (any) dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>Writes each table of the set to a sheet of an .xlsx file: a row of column names, then its rows as text.</summary>
        public void ExportDataTableToXlsx(DataSet ds, string filePath)
        {
            XSSFWorkbook book = new XSSFWorkbook();
            foreach (DataTable dt in ds.Tables)
            {
                ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(dt.TableName) ? "Sheet" + (book.NumberOfSheets + 1) : dt.TableName);
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < dt.Columns.Count; c++)
                    header.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < dt.Columns.Count; c++)
                        row.CreateCell(c).SetCellValue(dt.Rows[r][c].ToString());
                }
            }
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }
    }
}
