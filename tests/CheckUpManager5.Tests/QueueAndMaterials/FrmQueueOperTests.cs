/*
 * Drives a room's queue console against queue fixtures built by QueueRooms and registrations from
 * Desk. Each test queues clients, opens the console and acts on it by scanning a barcode or queue
 * number, or by clicking the call, check, save and refuse handlers. QueueRooms.Said captures what
 * those clicks report. After the form is disposed, the tests read tj_check_item and pd_queue. They
 * check where each client waits next, whether they were called in and whether this room's item got
 * marked checked. Bad input is checked as well: an unknown barcode, a voided registration and a
 * client who was never queued.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.QueueAndMaterials
{
    /// <summary>排队安排 (FrmQueueOper) as the main window opens it (barButtonItem101): one room's queue console.</summary>
    public class FrmQueueOperTests
    {
        readonly QueryBF q = new QueryBF();

        static FrmQueueOper Console()
        {
            // Show runs the form's Load code before a test drives it. The room title asserted
            // below comes from the form itself, not from a constructor argument.
            FrmQueueOper f = new FrmQueueOper(6, "管理员");
            f.Show();
            return f;
        }

        static void Scan(FrmQueueOper f, string editor, string handler, string text)
        {
            // Sets the editor's text and then runs the named key handler through Desk.Enter, so
            // the scan's lookup happens as it would from the keyboard.
            Desk.Get<Control>(f, editor).Text = text;
            Desk.Enter(f, handler);
        }

        [Fact]
        public void AScannedClientIsCalledInCheckedHereAndSentToHisNextRoom()
        {
            using (QueueRooms rooms = new QueueRooms())
            {
                string barcode = rooms.Queued("排队乙");
                using (FrmQueueOper f = Console())
                {
                    Assert.Equal(rooms.RoomName + "部门排队情况", f.Text);
                    Scan(f, "txtBarcodeInfo", "textBox1_KeyDown", barcode);
                    Assert.Equal("姓名：排队乙", Desk.Get<Control>(f, "labName").Text);
                    // Scanning alone has to call the client into this room, before any button is
                    // clicked.
                    Assert.True(rooms.CalledIn(barcode, rooms.Room));
                    Assert.Contains("请您去下一体检科室：" + rooms.NextRoomName, QueueRooms.Said(f, "btnChecked_Click"));
                    // After the client is checked here and sent on, the console's grid holds no
                    // rows.
                    Assert.Equal(0, ((DataTable)Desk.Get<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource).Rows.Count);
                }
                // The item of this room is marked checked, and the client now waits in the next
                // room.
                Assert.Equal(1, q.GetInt("select mark_checked from tj_check_item where reg_id = ? and item_id = ?", Desk.RegId(barcode), rooms.Item));
                Assert.Equal(rooms.NextRoom, rooms.WaitsIn(barcode));
            }
        }

        [Fact]
        public void SavingWithoutCheckingHereSendsTheClientOnToHisNextRoom()
        {
            using (QueueRooms rooms = new QueueRooms())
            {
                string barcode = rooms.Queued("排队丙");
                using (FrmQueueOper f = Console())
                {
                    Scan(f, "txtBarcodeInfo", "textBox1_KeyDown", barcode);
                    // The answer No to the prompt about continuing in this department still ends
                    // with the client sent on to the next room.
                    string said = QueueRooms.Said(f, "button1_Click", DialogResult.No);
                    Assert.Contains("您是否在本部门继续检查", said);
                    Assert.Contains("请您去下一体检科室：" + rooms.NextRoomName, said);
                }
                // Unlike the checked path, mark_checked stays 0 because the client was not checked
                // here.
                Assert.Equal(0, q.GetInt("select mark_checked from tj_check_item where reg_id = ? and item_id = ?", Desk.RegId(barcode), rooms.Item));
                Assert.Equal(rooms.NextRoom, rooms.WaitsIn(barcode));
            }
        }

        [Fact]
        public void TheNextOneWaitingIsCalledInAndOneFoundByHisNumberRefused()
        {
            using (QueueRooms rooms = new QueueRooms())
            {
                // The second client is queued with false, and the next-call click below calls in
                // only the first.
                string first = rooms.Queued("排队丁"), second = rooms.Queued("排队戊", false);
                XmlControl config = new XmlControl();
                string voice = config.GetNodeValue("Config/PaiDui/PlaySoundIp");
                // The voice server ip is blanked so the next-call click shows its unset-ip
                // message. The call still goes through, and the finally block restores the
                // setting.
                config.SetNodeValue("Config/PaiDui/PlaySoundIp", "");
                try
                {
                    using (FrmQueueOper f = Console())
                    {
                        Assert.Contains("语音播放的服务器ip地址未设置", QueueRooms.Said(f, "btnNextPaidui_Click"));
                        Assert.True(rooms.CalledIn(first, rooms.Room));
                        Assert.False(rooms.CalledIn(second, rooms.Room));
                        // The queue number comes from the second client's waiting row (state 0)
                        // and is typed into textBox2 to find him by number.
                        string number = q.GetScalar("select queue_no from pd_queue where barcode = ? and state = 0", second);
                        Scan(f, "textBox2", "textBox2_KeyDown", number);
                        Assert.Equal("姓名：排队戊", Desk.Get<Control>(f, "labName").Text);
                        Assert.Contains("确认拒检此人吗", QueueRooms.Said(f, "btnPausePaidui_Click", DialogResult.Yes));
                    }
                }
                finally
                {
                    config.SetNodeValue("Config/PaiDui/PlaySoundIp", voice);
                }
                // Refusing with Yes leaves the second client's row for this room at state 3. The
                // first client, called in earlier, still waits in this room.
                Assert.Equal(3, q.GetInt("select state from pd_queue where barcode = ? and depa_id = ?", second, rooms.Room));
                Assert.Equal(rooms.Room, rooms.WaitsIn(first));
            }
        }

        [Fact]
        public void OnlyAQueuedClientOfAValidCheckUpIsTaken()
        {
            using (QueueRooms rooms = new QueueRooms())
            {
                // One client is registered but never queued. The other is queued, then voided by
                // setting guide_b_state_id to 3.
                string notQueued = Desk.Register("未排队者"), voided = rooms.Queued("作废者");
                q.execSql("update tj_regist set guide_b_state_id = 3 where barcode = ?", voided);
                using (FrmQueueOper f = Console())
                {
                    // The "X" prefix with the current ticks matches no barcode, so the handler
                    // throws. Its message is checked instead of a message box.
                    Exception unknown = Assert.ThrowsAny<Exception>(() => Scan(f, "txtBarcodeInfo", "textBox1_KeyDown", "X" + DateTime.Now.Ticks));
                    Assert.Equal("体检号不存在或体检号错误！", unknown.Message);
                    Exception blank = Assert.ThrowsAny<Exception>(() => Scan(f, "txtBarcodeInfo", "textBox1_KeyDown", voided));
                    Assert.Equal("体检号已作废，无法检查该项目！", blank.Message);
                    using (var boxes = new MessageBoxes())
                    {
                        // A real client who was never queued produces a message box rather than an
                        // exception, and button1 stays disabled afterwards.
                        Scan(f, "txtBarcodeInfo", "textBox1_KeyDown", notQueued);
                        Assert.Contains("该客户没有进入排队系统！", boxes.All);
                    }
                    Assert.False(Desk.Get<Control>(f, "button1").Enabled);
                }
                // The voided client was refused at scan time, so he is never called in.
                Assert.False(rooms.CalledIn(voided, rooms.Room));
            }
        }
    }
}
