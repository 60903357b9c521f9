/*
 * Drives the outside-results import window and the TCT import window the way a user would, then
 * reads the tables they write. Sheet builds a temporary .xls workbook holding a header row, a note
 * row and the given data rows. Import puts a file's path into the window, runs the import and
 * returns what its message boxes said. The tests then read tj_check_item, the department summary
 * and ws_item_value to see which rows were taken, and read the reply to see why the others were
 * left.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace CheckUpManager5.Tests.QueueAndMaterials
{
    /// <summary>
    /// The outside results taken into the check-ups, as the main window opens their windows: an
    /// Excel sheet of results from outside laboratories (外送项目导入, FrmNPort, item44) and the TCT
    /// laboratory's reports (FrmXueLiuBian, item45).
    /// </summary>
    public class ImportTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>An .xls file whose sheet 外送导入 has the columns the setting names, a note row, and the rows given.</summary>
        static string Sheet(params string[][] rows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("外送导入");
            string[] head = { "体检号", "项目名称", "结果", "结果状态", "检查日期", "检查者", "小结", "审核者", "审核号" };
            string[] note = { "条码", "外送项目", "结果值", "正常/异常", "yyyy-MM-dd", "账号", "科室小结", "账号", "编号" };
            // The data rows start at index 2, after the head and note rows. The import counts only
            // data rows: a sheet with one data row is reported as one row imported.
            string[][] all = new string[rows.Length + 2][];
            all[0] = head;
            all[1] = note;
            rows.CopyTo(all, 2);
            for (int r = 0; r < all.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < all[r].Length; c++)
                {
                    // Every cell is written as text, dates and numbers included. So a date such as
                    // 2024-05-06 reaches the import as a string, not as an Excel date cell.
                    row.CreateCell(c).SetCellValue(all[r][c]);
                }
            }
            // A GUID file name in the temp folder keeps the sheets of different tests and runs
            // apart.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream fs = File.Create(file))
            {
                book.Write(fs);
            }
            return file;
        }

        static string Import(FrmNPort f, string file)
        {
            // The window reads the file's path from tbName1, so filling that box is all it takes
            // to choose the file.
            Desk.Get<TextBox>(f, "tbName1").Text = file;
            return QueueRooms.Said(f, "execute_Click");
        }

        [Fact]
        public void AnOutsideItemIsMappedAndItsResultTakenIntoTheCheckUp()
        {
            // The time to the millisecond makes the item and outside names new on each run.
            // Otherwise the mapping added below would be refused as already set.
            string item = "乙肝" + DateTime.Now.ToString("HHmmssfff"), outside = "HBsAg" + item;
            string barcode = Desk.Register("外送甲");
            int checkItem = Desk.AddItem(barcode, item);
            using (FrmNPort f = new FrmNPort(Desk.Worker()))
            {
                f.Show();
                // button1_Click opens FrmWsItem. The handler given to On fills that window with
                // the outside name and the test item, adds the mapping and closes it, which writes
                // the ws_item row checked next.
                using (new MessageBoxes().On<FrmWsItem>(w =>
                {
                    Desk.Get<Control>(w, "txtWsItem").Text = outside;
                    Desk.Get<DevExpress.XtraEditors.LookUpEdit>(w, "lkpTjItem").EditValue = item;
                    Desk.Call(w, "btnAdd_Click");
                    w.Close();
                }))
                {
                    Desk.Call(f, "button1_Click");
                }
                Assert.Equal(item, q.GetScalar("select tjitemname from ws_item where wsitemname = ?", outside));
                // One data row in the order of head: barcode, outside name, result, state, date,
                // checker, summary, auditor and audit number.
                string said = Import(f, Sheet(new[] { barcode, outside, "阴性", "异常", "2024-05-06", "admin", item + "阴性", "admin", "S01" }));
                Assert.Contains("成功导入1行检查结果！", said);
            }
            Assert.Equal("阴性", q.GetScalar("select check_rusult from tj_check_item where check_item_id = ?", checkItem));
            Assert.Equal(1, q.GetInt("select is_checked from tj_check_item where check_item_id = ?", checkItem));
            Assert.Equal(2, q.GetInt("select check_result_flag_id from tj_check_item where check_item_id = ?", checkItem));
            Assert.Equal("2024-05-06", q.GetScalar("select to_char(check_time, 'yyyy-mm-dd') from tj_check_item where check_item_id = ?", checkItem));
            Assert.Equal(item + "阴性", q.GetScalar("select d.sum_content from tj_ks_sumary_detail d join tj_ks_summary s on s.ks_summary_id = d.ks_summary_id"
                + " where s.reg_id = ?", Desk.RegId(barcode)));
            Assert.Equal("S01", q.GetScalar("select audit_no from ws_item_value where barcode = ? and audit_doctor = 'admin'", barcode));
        }

        [Fact]
        public void RowsOfUnmappedItemsAndFinishedCheckUpsAreLeftAndUnknownDoctorsStopTheImport()
        {
            string item = "丙肝" + DateTime.Now.ToString("HHmmssfff"), outside = "HCV" + item;
            string open = Desk.Register("外送乙"), done = Desk.Register("外送丙");
            int openItem = Desk.AddItem(open, item), doneItem = Desk.AddItem(done, item);
            q.execSql("update tj_regist set check_state_id = 48 where barcode = ?", done);
            Assert.Equal("", new Ws_itemBF().Insert(outside, item, 6));
            // The same pair added twice: the first call returns an empty string and the second the
            // already-set message, so the business class refuses a duplicate mapping.
            Assert.Equal("该外送项目已经设置！", new Ws_itemBF().Insert(outside, item, 6));
            using (FrmNPort f = new FrmNPort(Desk.Worker()))
            {
                f.Show();
                // A checker account the system doesn't know stops the import with a message naming
                // that account.
                string said = Import(f, Sheet(new[] { open, outside, "阳性", "异常", "2024-05-06", "无此人", "", "admin", "" }));
                Assert.Contains("无此人的登陆账号在体检系统中不存在", said);
                // Three rows: one for the finished check-up, one for an item with no mapping and
                // one valid row. Only the last is taken, and the reply names each of the other
                // two.
                said = Import(f, Sheet(new[] { done, outside, "阳性", "异常", "2024-05-06", "admin", "", "admin", "" },
                    new[] { open, "未设置的项目", "1", "正常", "2024-05-06", "admin", "", "admin", "" },
                    new[] { open, outside, "阳性", "异常", "2024-05-06", "admin", "", "admin", "" }));
                Assert.Contains("成功导入1行检查结果！", said);
                Assert.Contains("未设置的项目项目名称没有对应", said);
                Assert.Contains(done + "的信息已经主检或初审完毕", said);
                // A path to a .txt file is refused with a message asking for the right file.
                Assert.Contains("请选择正确的导入文件路径！", Import(f, "结果.txt"));
            }
            Assert.Equal("阳性", q.GetScalar("select check_rusult from tj_check_item where check_item_id = ?", openItem));
            // nvl turns a null is_checked into 0, so the finished check-up's item reads 0 whether
            // the field was never set or was cleared.
            Assert.Equal(0, q.GetInt("select nvl(is_checked, 0) from tj_check_item where check_item_id = ?", doneItem));
        }

        [Fact]
        public void TheTctImportReadsTheFileOfItsSettingAndSaysWhenItCannot()
        {
            using (FrmXueLiuBian f = new FrmXueLiuBian(Desk.Worker()))
            {
                f.Show();
                // The connection string the window builds contains the TctDatabase value from the
                // application settings.
                Assert.Contains(System.Configuration.ConfigurationManager.AppSettings["TctDatabase"], Desk.Get<string>(f, "strConn"));
                // The rows an earlier run read are not taken again when the file can't be read.
                System.Data.DataTable read = new System.Data.DataTable();
                read.Columns.Add("申请号");
                read.Rows.Add("T1");
                // One row with 申请号 T1 is planted in the form's dt field. If that row were reused,
                // the reply would count it.
                Reflect.Set(f, "dt", read);
                Assert.Contains("总共：0个人TCT项目，0个人导入成功！", QueueRooms.Said(f, "btnOk_Click"));
            }
        }
    }
}
