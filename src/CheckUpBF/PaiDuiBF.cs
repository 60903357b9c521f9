using System;
using System.Collections.Generic;
using System.Data;
using CheckUpBE;
using CommonAccess;

namespace CheckUpBF
{
    /// <summary>
    /// The queues of the rooms (kh_paidui): a registration waits (state 0, 等待) in the queue of each
    /// room whose departments (xm_item.depa_id) still have items for it to check, is called in (1,
    /// 请进入), checked (3), done (4) or refused (5, 拒检), and sent on to the room with the shortest
    /// queue. Where the queue is kept by the queue service (Config/PaiDui), the _API/Api methods ask
    /// it instead.
    /// </summary>
    public class PaiDuiBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The text a finished room sends the client on with.</summary>
        const string NextTip = "请您去下一体检科室：";

        /// <summary>The name of a queue entry's state.</summary>
        const string StateName = "case p.state when 0 then '等待' when 1 then '请进入' when 3 then '检查中' when 5 then '拒检' else '已完成' end";

        /// <summary>Whether queues are used.</summary>
        public bool usePaidui()
        {
            return new Query_sys_para_lstBF().PaiD_IsStartupPaiDui();
        }

        /// <summary>Whether the registration of the barcode waits in, or is in, the room.</summary>
        public bool isPaiDui(string barcode, int depaID)
        {
            return query.GetInt("select count(*) from kh_paidui where barcode = ? and depa_id = ? and state in (0, 1, 3)", barcode, depaID) > 0;
        }

        /// <summary>The rooms whose departments still have unchecked items for the registration.</summary>
        const string OpenRooms = "select distinct k.depa_id from tj_check_item t join xm_item i on i.item_id = t.item_id"
            + " join xm_item k on k.item_id = i.father where t.reg_id = ? and nvl(t.is_checked, 0) = 0 and k.depa_id is not null";

        /// <summary>Whether every item of the room's departments is checked for the barcode's registration.</summary>
        public bool IsFinishedDepaCom(int depaID, string barcode)
        {
            int regID = query.GetRegIDByBarcode(barcode);
            return query.GetInt("select count(*) from (" + OpenRooms + ") r where r.depa_id = ?", regID, depaID) == 0;
        }

        /// <summary>Puts the registration in the queue of every room it still has to go to, where it is not queued yet.</summary>
        public void RuDui_SEVEN(string barcode, int workID)
        {
            int regID = query.GetRegIDByBarcode(barcode);
            query.execSql("insert into kh_paidui (paidui_id, reg_id, barcode, depa_id, state, join_time, worker_id)"
                + " select seq_kh_paidui.nextval, ?, ?, r.depa_id, 0, sysdate, ? from (" + OpenRooms + ") r"
                + " where not exists (select 1 from kh_paidui p where p.reg_id = ? and p.depa_id = r.depa_id and p.state in (0, 1, 3))",
                regID, barcode, workID, regID, regID);
        }

        /// <summary>Marks the registration as being checked in the room; false when it is not queued there.</summary>
        public bool AlterKhPaiduiState3(int depaID, int regID)
        {
            return query.execSql("update kh_paidui set state = 3, call_time = nvl(call_time, sysdate) where reg_id = ? and depa_id = ? and state in (0, 1)",
                regID, depaID) > 0;
        }

        /// <summary>
        /// Ends the registration's turn in the room (done when finished, else back to waiting) and
        /// sends it on to the room with the shortest queue of those it still has to go to: the
        /// text for the client ("请您去下一体检科室：" and the room), or 体检完毕 when there is none.
        /// </summary>
        public string FinishKsShowNext(string barcode, int workID, int depaID, bool finished)
        {
            int regID = query.GetRegIDByBarcode(barcode);
            query.execSql("update kh_paidui set state = ?, finish_time = sysdate, worker_id = ? where reg_id = ? and depa_id = ? and state in (0, 1, 3)",
                finished ? 4 : 0, workID, regID, depaID);
            RuDui_SEVEN(barcode, workID);
            string next = query.GetScalar("select d.depa_name from kh_paidui p join jb_department_lst d on d.depa_id = p.depa_id"
                + " where p.reg_id = ? and p.state = 0 and p.depa_id <> ?"
                + " order by (select count(*) from kh_paidui q where q.depa_id = p.depa_id and q.state in (0, 1)), d.place",
                regID, depaID);
            return next == "" ? "体检完毕" : NextTip + next;
        }

        /// <summary>The registration's queue entries, the active ones first: 部门ID, 部门, 状态.</summary>
        public DataTable GetPaiduiStateByBarcode(string barcode)
        {
            return query.GetTable("select p.depa_id 部门ID, d.depa_name 部门,"
                + " " + StateName + " 状态, p.join_time 入队时间"
                + " from kh_paidui p join jb_department_lst d on d.depa_id = p.depa_id"
                + " where p.barcode = ? and p.state in (0, 1, 3) order by p.state desc, p.join_time", barcode);
        }

        /// <summary>A note for the queue about the client: its class where the class is not the common one; "" else.</summary>
        public string GetSpecailTip(int regID)
        {
            string name = query.GetScalar("select k.class_name from tj_regist r join kh_client c on c.cid = r.cid"
                + " join ka_client_class k on k.client_class_id = c.client_class_id where r.reg_id = ? and k.client_class_id <> 1", regID);
            return name == "" ? "" : "（" + name + "）";
        }

        /// <summary>Takes the registration out of every queue it waits in.</summary>
        public string Stop(string barcode, int workID)
        {
            query.execSql("update kh_paidui set state = 4, finish_time = sysdate, worker_id = ? where barcode = ? and state in (0, 1, 3)", workID, barcode);
            return "";
        }

        /// <summary>The queue of a room: 编号 (reg_id), 部门, 预约编号, 姓名, 性别, 排队号, 排队状态, those called in first.</summary>
        public DataTable GetPaiduiStateNameByDepaID(int depaID)
        {
            return query.GetTable(RoomQueue + " where p.depa_id = ? and p.state in (0, 1) order by p.state desc, p.join_time", depaID);
        }

        /// <summary>
        /// The queue of a room that receives everyone who still has items there (a special room):
        /// GetPaiduiStateNameByDepaID's columns for each client checked in today with unchecked items
        /// in the room, queued or not.
        /// </summary>
        public DataTable GetPaiduiStateNameByDepaID_Specail(int depaID)
        {
            return query.GetTable("select b.reg_id 编号, d.depa_name 部门, b.barcode 预约编号, b.name 姓名, b.sex_name 性别,"
                + " nvl(concat(p.paidui_id, ''), '') 排队号, " + StateName.Replace("p.state", "nvl(p.state, 0)") + " 排队状态"
                + " from v_client_base_info b join v_llr_todayqiandao q on q.reg_id = b.reg_id join jb_department_lst d on d.depa_id = ?"
                + " left join kh_paidui p on p.reg_id = b.reg_id and p.depa_id = d.depa_id and p.state in (0, 1, 3)"
                + " where exists (select 1 from tj_check_item t join xm_item i on i.item_id = t.item_id join xm_item k on k.item_id = i.father"
                + " where t.reg_id = b.reg_id and nvl(t.is_checked, 0) = 0 and k.depa_id = d.depa_id)"
                + " order by nvl(p.state, 0) desc, q.check_in_date", depaID);
        }

        const string RoomQueue = "select p.reg_id 编号, d.depa_name 部门, p.barcode 预约编号, b.name 姓名, b.sex_name 性别,"
            + " concat(p.paidui_id, '') 排队号, " + StateName + " 排队状态 from kh_paidui p"
            + " join jb_department_lst d on d.depa_id = p.depa_id join v_client_base_info b on b.reg_id = p.reg_id";

        /// <summary>Whether the room receives everyone who still has items there (jb_department_lst.is_special).</summary>
        public bool IsSpecialDep(int depaID)
        {
            return query.GetInt("select count(*) from jb_department_lst where depa_id = ? and is_special = 1", depaID) > 0;
        }

        /// <summary>Calls the registration into the room; false when it does not wait there.</summary>
        public bool AlterKhPaiduiState2(int depaID, int regID, string ksName)
        {
            if (query.GetInt("select count(*) from kh_paidui where reg_id = ? and depa_id = ? and state = 0", regID, depaID) == 0)
            {
                query.execSql("insert into kh_paidui (paidui_id, reg_id, barcode, depa_id, state, join_time)"
                    + " select seq_kh_paidui.nextval, reg_id, barcode, ?, 0, sysdate from tj_regist where reg_id = ?"
                    + " and not exists (select 1 from kh_paidui p where p.reg_id = ? and p.depa_id = ? and p.state in (1, 3))", depaID, regID, regID, depaID);
            }
            return query.execSql("update kh_paidui set state = 1, call_time = sysdate where reg_id = ? and depa_id = ? and state = 0", regID, depaID) > 0;
        }

        /// <summary>The registrations whose queue entry in the room is in the named state (请进入, 等待, ...).</summary>
        public List<int> GetPleaseInRegList(int depaID, string stateName)
        {
            List<int> list = new List<int>();
            foreach (DataRow dr in query.GetTable("select p.reg_id from kh_paidui p where p.depa_id = ? and " + StateName + " = ? order by p.call_time",
                depaID, stateName).Rows)
            {
                list.Add(Convert.ToInt32(dr[0]));
            }
            return list;
        }

        /// <summary>Refuses the registration of the barcode in the room (拒检); queuing again at the front desk brings it back.</summary>
        public bool PauseDepByRegID(string barcode, int depaID)
        {
            return query.execSql("update kh_paidui set state = 5, finish_time = sysdate where barcode = ? and depa_id = ? and state in (0, 1, 3)", barcode, depaID) > 0;
        }

        /// <summary>The queue service's list of the room's queue.</summary>
        public pdResultState GetDepartmentPdState_API(string url, int depaID)
        {
            return Call<pdResultState>(url, "GetDepartmentPdState?depa_id=" + depaID, null);
        }

        /// <summary>Asks the queue service to call the client in.</summary>
        public pdResult CallNext_API(string url, callnextBE next)
        {
            return Call<pdResult>(url, "CallNext", next);
        }

        /// <summary>The queue service's rooms.</summary>
        public pdResultList GetAllNamesAndID_API(string url)
        {
            return Call<pdResultList>(url, "GetAllNamesAndID", null);
        }

        /// <summary>Asks the queue service to mark the client as being checked in the room.</summary>
        public pdResult AlterKhPaiduiState3Api(string url, pdBarcodeDepa barcodeDepa)
        {
            return Call<pdResult>(url, "AlterKhPaiduiState3", barcodeDepa);
        }

        /// <summary>Asks the queue service whether the client is queued in the room.</summary>
        public pdResult2 isPaiDui_API(string url, pdBarcodeDepa barcodeDepa)
        {
            return Call<pdResult2>(url, "isPaiDui", barcodeDepa);
        }

        /// <summary>Tells the queue service the room is done with the client; its reply names the next room.</summary>
        public pdResult SaveAndGotoNextKs(string url, pdReqeustNext request)
        {
            return Call<pdResult>(url, "SaveAndGotoNextKs", request);
        }

        /// <summary>Posts the request as JSON to the queue service's method and reads its reply; a failed call gives a reply that is not a success.</summary>
        static T Call<T>(string url, string method, object request) where T : new()
        {
            JsonDataConvert json = new JsonDataConvert();
            string reply = WebApiHelper.HttpApiAuth(url.TrimEnd('/') + "/" + method, request == null ? "" : json.ClassToJson(request),
                request == null ? "get" : "post", "", "");
            if (reply.StartsWith("错误："))
            {
                T failed = new T();
                typeof(T).GetProperty("code").SetValue(failed, "-1", null);
                typeof(T).GetProperty("message").SetValue(failed, reply, null);
                return failed;
            }
            return (T)json.JsonToClass(reply, typeof(T));
        }
    }
}
