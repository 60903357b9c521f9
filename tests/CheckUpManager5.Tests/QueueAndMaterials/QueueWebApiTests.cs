using System;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;
using Xunit;

namespace CheckUpManager5.Tests.QueueAndMaterials
{
    /// <summary>The queues kept by the queue web service (Config/PaiDui/EnableWebPd 1) as the desk's screens reach it.</summary>
    public class QueueWebApiTests
    {
        readonly QueryBF q = new QueryBF();

        /// <summary>Turns the web mode on, at the queue service on this machine; puts the settings back when disposed.</summary>
        sealed class WebMode : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so these hold the old values
            /// that Dispose writes back.
            /// </summary>
            readonly string enable = new XmlControl().GetNodeValue("Config/PaiDui/EnableWebPd");
            readonly string url = new XmlControl().GetNodeValue("Config/PaiDui/PdWebApiUrl");

            public WebMode()
            {
                new XmlControl().SetNodeValue("Config/PaiDui/EnableWebPd", "1");
                new XmlControl().SetNodeValue("Config/PaiDui/PdWebApiUrl", "http://127.0.0.1:8218");
            }

            public void Dispose()
            {
                new XmlControl().SetNodeValue("Config/PaiDui/EnableWebPd", enable);
                new XmlControl().SetNodeValue("Config/PaiDui/PdWebApiUrl", url);
            }
        }

        /// <summary>Signs the client of the barcode in with 签到后排队 on; what the boxes said.</summary>
        static string SignIn(string barcode)
        {
            using (FrmCheck f = FrmCheckTests.Open())
            using (var boxes = new MessageBoxes())
            {
                CheckBox queue = Desk.Get<CheckBox>(f, "chkPDRD");
                queue.Checked = true;
                FrmCheckTests.Scan(f, barcode);
                queue.Checked = false;
                return boxes.All;
            }
        }

        [Fact]
        public void AClientSignedInWaitsInTheServicesQueueUntilHisGuideSheetComesBack()
        {
            using (QueueRooms rooms = new QueueRooms())
            using (new WebMode())
            {
                // Registered only for the first room's item, so the sign-in has one room to queue
                // him in.
                string barcode = rooms.Registered("网排甲", false);
                Assert.Contains("请先到： " + rooms.RoomName + " 去等待检查！", SignIn(barcode));
                Assert.Equal(rooms.Room, rooms.WaitsIn(barcode));
                // Every item of the registration is marked checked before the sheet comes back.
                // After the return he waits nowhere, and his queue row has state 3.
                q.execSql("update tj_check_item set is_checked = 1 where reg_id = ?", Desk.RegId(barcode));
                using (FrmDirBillBack f = FrmDirBillBackTests.Open(false, false))
                using (new MessageBoxes())
                {
                    FrmDirBillBackTests.Scan(f, barcode);
                }
                Assert.Equal(0, rooms.WaitsIn(barcode));
                Assert.Equal(1, q.GetInt("select count(*) from pd_queue where barcode = ? and state = 3", barcode));
            }
        }

        [Fact]
        public void AClientAlreadyQueuedIsSignedInButNotQueuedTwice()
        {
            using (QueueRooms rooms = new QueueRooms())
            using (new WebMode())
            {
                string barcode = rooms.Queued("网排乙");
                // The service's answer, code -200 with its text, is shown in a box. The sign-in
                // still writes its one tj_check_in row, and the queue keeps its single row.
                Assert.Contains("-200:该人员已安排排队！", SignIn(barcode));
                Assert.Equal(1, q.GetInt("select count(*) from tj_check_in where reg_id = ?", Desk.RegId(barcode)));
                Assert.Equal(1, q.GetInt("select count(*) from pd_queue where barcode = ?", barcode));
            }
        }
    }
}
