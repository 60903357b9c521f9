/*
 * Tests the room's queue window that sits beside the entry screens. Window fills in any missing
 * position and size settings and opens the window for the QueueRooms room. Queue reads the grid's
 * DataTable. Focus selects a client's row by barcode so the context menu handlers act on that
 * client. The tests then check the grid's state column and, from the database, the pd_queue state
 * and where each client waits.
 */
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CheckUpManager5.Tests.QueueAndMaterials
{
    /// <summary>The room's queue window beside the entry screens (FrmQueueTop), as they open it.</summary>
    public class FrmQueueTopTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>The window of the room as the entry screens open it, placed by the local settings.</summary>
        static FrmQueueTop Window(QueueRooms rooms)
        {
            XmlControl config = new XmlControl();
            // Each setting is written only when it is empty, so values a user has set locally are
            // kept; nothing is restored afterwards.
            foreach (string[] setting in new[] { new[] { "pdckleft", "999" }, new[] { "pdcktop", "0" }, new[] { "paiduichuangkou", "9" }, new[] { "paiduitmd", "1" } })
            {
                if (config.GetNodeValue("Config/FontSize/" + setting[0]) == "")
                {
                    config.SetNodeValue("Config/FontSize/" + setting[0], setting[1]);
                }
            }
            FrmQueueTop f = new FrmQueueTop(rooms.Room, 6, "管理员", rooms.RoomName);
            f.Show();
            return f;
        }

        static DataTable Queue(FrmQueueTop f)
        {
            // The grid's data source is used as a DataTable, so its rows and the 排队状态 column can
            // be read directly.
            return (DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource;
        }

        static void Focus(FrmQueueTop f, string barcode)
        {
            GridView view = Desk.Get<GridView>(f, "gridView1");
            // Every row is checked, so if a barcode appears twice the last match keeps the focus;
            // with no match, the focus is left as it was.
            for (int i = 0; i < view.RowCount; i++)
            {
                if (view.GetRowCellValue(i, "预约编号").ToString() == barcode)
                {
                    view.FocusedRowHandle = i;
                }
            }
        }

        [Fact]
        public void TheRoomsQueueIsShownAndTheNextOneCalledIn()
        {
            using (QueueRooms rooms = new QueueRooms())
            {
                string first = rooms.Queued("窗口甲"), second = rooms.Queued("窗口乙", false);
                using (FrmQueueTop f = Window(rooms))
                {
                    Assert.Equal(rooms.RoomName + "部门排队情况", f.Text);
                    Assert.Equal(2, Queue(f).Rows.Count);
                    // Both queued clients are listed and the first row still shows 等待. After the
                    // call-in click, the first client's row changes to 请进入 even though the voice
                    // server ip is missing.
                    Assert.Equal("等待", Queue(f).Rows[0]["排队状态"]);
                    Assert.Contains("语音播放的服务器ip地址未设置", QueueRooms.Said(f, "请进入ToolStripMenuItem_Click"));
                    Assert.Equal("请进入", Queue(f).Select("预约编号 = '" + first + "'")[0]["排队状态"]);
                }
                Assert.True(rooms.CalledIn(first, rooms.Room));
                Assert.False(rooms.CalledIn(second, rooms.Room));
            }
        }

        [Fact]
        public void AClientIsRefusedHereOrTakenOutOfEveryQueue()
        {
            using (QueueRooms rooms = new QueueRooms())
            {
                string refused = rooms.Queued("窗口丙"), stopped = rooms.Queued("窗口丁", false);
                using (FrmQueueTop f = Window(rooms))
                {
                    Focus(f, refused);
                    // The refuse handler is answered Yes and acts on the focused client only,
                    // which leaves his pd_queue row for this room at state 3.
                    Assert.Contains("已经成功拒检此人", QueueRooms.Said(f, "停止此人此科室排队ToolStripMenuItem_Click", DialogResult.Yes));
                    Focus(f, stopped);
                    Assert.Contains("终止排队成功！", QueueRooms.Said(f, "终止排队ToolStripMenuItem_Click"));
                    // Stopping the queue removes the client's row from the window's table, and
                    // WaitsIn then gives 0 for him.
                    Assert.Equal(0, Queue(f).Select("预约编号 = '" + stopped + "'").Length);
                }
                Assert.Equal(3, q.GetInt("select state from pd_queue where barcode = ? and depa_id = ?", refused, rooms.Room));
                Assert.Equal(0, rooms.WaitsIn(stopped));
            }
        }
    }
}
