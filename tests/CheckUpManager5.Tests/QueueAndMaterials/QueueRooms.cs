using System;
using System.Windows.Forms;
using CheckUpBF;
using CheckUpManager5.Tests.FrontDeskServices;

namespace CheckUpManager5.Tests.QueueAndMaterials
{
    /// <summary>
    /// Two new queue rooms, each the department of one item, with the queues on and this machine's
    /// queue room set to the first; the parameter and the setting are put back when disposed.
    /// </summary>
    sealed class QueueRooms : IDisposable
    {
        readonly QueryBF q = new QueryBF();
        readonly string department, queuesOn;
        public readonly int Room, NextRoom, Item, NextItem;
        public readonly string RoomName, NextRoomName;

        public QueueRooms()
        {
            Room = Department(out RoomName, out Item);
            NextRoom = Department(out NextRoomName, out NextItem);
            XmlControl config = new XmlControl();
            department = config.GetNodeValue("Config/PaiDui/Department");
            config.SetNodeValue("Config/PaiDui/Department", Room.ToString());
            queuesOn = q.GetScalar("select para_values from jb_sys_para_lst where para_name = '是否开启排队'");
            q.execSql("update jb_sys_para_lst set para_values = '1' where para_name = '是否开启排队'");
        }

        /// <summary>A room with its department of the item tree and one item there; the room's id.</summary>
        int Department(out string name, out int item)
        {
            int depa = q.GetInt("select seq_jb_department_lst.nextval from dual");
            name = "诊室" + depa;
            q.execSql("insert into jb_department_lst (depa_id, depa_name, place) values (?, ?, 99)", depa, name);
            int ks = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place, depa_id) values (?, ?, 0, 2, 99, ?)", ks, name, depa);
            item = q.GetInt("select seq_xm_item.nextval from dual");
            q.execSql("insert into xm_item (item_id, item_name, father, note_type_id, place, depa_id) values (?, ?, ?, 9, 1, ?)", item, name + "项目", ks, depa);
            return depa;
        }

        /// <summary>
        /// A client registered for the first room's item (and the next room's too) and queued in the
        /// first room; his barcode. A client with the next room's item is queued where fewer wait.
        /// </summary>
        public string Queued(string name, bool nextRoomToo = true)
        {
            string barcode = Registered(name, nextRoomToo);
            new PaiDuiBF().RuDui_SEVEN(barcode, 6);
            return barcode;
        }

        /// <summary>A client registered for the first room's item (and the next room's too), not queued; his barcode.</summary>
        public string Registered(string name, bool nextRoomToo = true)
        {
            string barcode = Desk.Register(name);
            int regId = Desk.RegId(barcode);
            foreach (int item in nextRoomToo ? new[] { Item, NextItem } : new[] { Item })
            {
                q.execSql("insert into tj_check_item (check_item_id, reg_id, item_id, is_pay) values (seq_tj_check_item.nextval, ?, ?, 1)", regId, item);
            }
            return barcode;
        }

        /// <summary>The room the client of the barcode waits in; 0 when none.</summary>
        public int WaitsIn(string barcode)
        {
            return q.GetInt("select max(depa_id) from pd_queue where barcode = ? and state = 0", barcode);
        }

        /// <summary>Whether the client of the barcode, waiting in the room, was called in (请进入).</summary>
        public bool CalledIn(string barcode, int room)
        {
            return q.GetInt("select count(*) from pd_queue where barcode = ? and depa_id = ? and state = 0 and call_time is not null", barcode, room) > 0;
        }

        /// <summary>Runs the handler of the form, answering its message boxes; what they said.</summary>
        public static string Said(object form, string handler, DialogResult answer = DialogResult.OK)
        {
            using (var boxes = new MessageBoxes(answer))
            {
                Desk.Call(form, handler);
                return boxes.All;
            }
        }

        public void Dispose()
        {
            new XmlControl().SetNodeValue("Config/PaiDui/Department", department);
            q.execSql("update jb_sys_para_lst set para_values = ? where para_name = '是否开启排队'", queuesOn);
        }
    }
}
