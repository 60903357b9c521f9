/*
 * Checks that FrmLog lists the log lines of a chosen day. A line is inserted at 9:00 on
 * Menu.Day(11), and the list for that day must hold exactly that line.
 */
using System.Data;
using CheckUpBF;
using Xunit;

namespace CheckUpManager5.Tests.MenuScreens
{
    /// <summary>操作日志 as the main window opens it (barButtonItem87).</summary>
    public class FrmLogTests
    {
        [Fact]
        public void ListsWhatWasLoggedThatDay()
        {
            // This single inserted line is the only one expected for that day, so no other line
            // may be logged on Menu.Day(11).
            new QueryBF().execSql("insert into jb_log (log_id, log_type_id, worker_id, worker_name, content_before_operate, content_after_operate, create_time)"
                + " values (seq_jb_log.nextval, 4, 6, 'admin', '旧', '新', ?)", Menu.Day(11).AddHours(9));
            using (var f = new FrmLog())
            {
                DataTable list = Menu.List(f, Menu.Day(11));
                Assert.Single(list.Rows);
                Assert.Equal("新", list.Rows[0]["操作后内容"]);
            }
        }
    }
}
