using System;
using System.Collections.Generic;
using System.Data;
using CheckUpBE;
using CommonAccess;
using System.Net;
using System.Text;

namespace CheckUpBF
{
    /// <summary>
    /// The queues before the departments (pd_queue). A client waits (state 0) in one department at
    /// a time, with a number of that department's day (排队号); when the department is done with
    /// him (state 2) he is queued in the next department that still has unchecked items of his,
    /// the one with the fewest waiting. A stopped client (state 3) leaves every queue. A
    /// department of the queue (jb_department_lst) checks the items whose xm_item.depa_id is it.
    /// </summary>
    public class PaiDuiBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The open queue rows with the client's barcode (体检号), department (部门ID, 部门) and number (排队号).</summary>
        const string QueueRows = "select q.queue_id, q.reg_id, q.barcode 体检号, q.depa_id 部门ID, d.depa_name 部门, q.queue_no 排队号, q.state, q.create_time 入队时间"
            + " from pd_queue q left join jb_department_lst d on d.depa_id = q.depa_id where q.state = 0 ";

        /// <summary>Starts the queues afresh: every client leaves every queue; the worker is noted in the log.</summary>
        public void ChuShiHua(int workerId)
        {
            int rows = query.execSql("delete from pd_queue");
            string logError = "";
            new LogBF().Insert(new Jb_logBE { Log_type_id = 1, Operate_type_id = 3, Worker_id = workerId, Content_before_operate = "排队初始化", Content_after_operate = "清除排队记录 " + rows }, ref logError);
        }

        /// <summary>Whether queues are in use (parameter 是否开启排队).</summary>
        public bool usePaidui()
        {
            return new Query_sys_para_lstBF().PaiD_IsStartupPaiDui();
        }

        /// <summary>Whether the client of that barcode waits in a queue.</summary>
        public bool isPaiDui(string barcode)
        {
            return query.GetInt("select count(*) from pd_queue where barcode = ? and state = 0", barcode) > 0;
        }

        /// <summary>Whether the client of that barcode waits in the queue of that department.</summary>
        public bool isPaiDui(string barcode, int depaId)
        {
            return query.GetInt("select count(*) from pd_queue where barcode = ? and depa_id = ? and state = 0", barcode, depaId) > 0;
        }

        /// <summary>Every client waiting today, by department and number.</summary>
        public DataTable GetPaiduiState()
        {
            return query.GetTable(QueueRows + "and to_char(q.create_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd') order by q.depa_id, q.queue_no");
        }

        /// <summary>Where the client of that barcode waits.</summary>
        public DataTable GetPaiduiStateByBarcode(string barcode)
        {
            return query.GetTable(QueueRows + "and q.barcode = ? order by q.queue_id desc", barcode);
        }

        /// <summary>Lets a client who was stopped queue again: drops his stopped rows; true when there were any.</summary>
        public bool RecoverDepByRegID(string barcode)
        {
            return query.execSql("delete from pd_queue where barcode = ? and state = 3", barcode) > 0;
        }

        /// <summary>
        /// Queues the client of that barcode: his waiting row (if any) is done, and he waits in the
        /// next department that has unchecked items of his and has not been done with him, the one
        /// with the fewest waiting.
        /// </summary>
        public void RuDui_SEVEN(string barcode, int workerId)
        {
            query.execSql("update pd_queue set state = 2, modify_by = ?, modify_time = sysdate where barcode = ? and state = 0", workerId, barcode);
            int regId = query.GetRegIDByBarcode(barcode);
            DataTable next = query.GetTable("select x.depa_id, (select count(*) from pd_queue w where w.depa_id = x.depa_id and w.state = 0) waiting"
                + " from tj_check_item i inner join xm_item x on x.item_id = i.item_id"
                + " where i.reg_id = ? and nvl(i.is_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0 and x.depa_id is not null"
                + " and x.depa_id not in (select depa_id from pd_queue where reg_id = ? and state = 2)"
                + " group by x.depa_id order by 2, 1", regId, regId);
            if (next.Rows.Count == 0)
            {
                return;
            }
            int depaId = Convert.ToInt32(next.Rows[0]["depa_id"]);
            int number = query.GetInt("select nvl(max(queue_no), 0) + 1 from pd_queue where depa_id = ? and to_char(create_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')", depaId);
            query.execSql("insert into pd_queue (queue_id, reg_id, barcode, depa_id, queue_no, state, create_by, create_time) values (seq_pd_queue.nextval, ?, ?, ?, ?, 0, ?, sysdate)",
                regId, barcode, depaId, number, workerId);
        }

        /// <summary>Whether every item of the client that the department checks has been checked.</summary>
        public bool IsFinishedDepaCom(int depaId, string barcode)
        {
            return query.GetInt("select count(*) from tj_check_item i inner join xm_item x on x.item_id = i.item_id inner join tj_regist r on r.reg_id = i.reg_id"
                + " where r.barcode = ? and x.depa_id = ? and nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0", barcode, depaId) == 0;
        }

        /// <summary>
        /// The department is done with the client: he is queued in the next one; the text tells
        /// him where to go ("请您去下一体检科室：..."), or that his check-up is over.
        /// </summary>
        public string FinishKsShowNext(string barcode, int workerId, int depaId, bool finished)
        {
            query.execSql("update pd_queue set state = 2, modify_by = ?, modify_time = sysdate where barcode = ? and depa_id = ? and state = 0", workerId, barcode, depaId);
            if (!finished)
            {
                return "";
            }
            RuDui_SEVEN(barcode, workerId);
            DataTable dt = GetPaiduiStateByBarcode(barcode);
            if (dt.Rows.Count == 0)
            {
                return "您的体检项目已全部完成";
            }
            return "请您去下一体检科室：" + dt.Rows[0]["部门"];
        }

        /// <summary>The departments still to come for the registration after the one he waits in: "(还需检查：...)"; "" when none.</summary>
        public string GetSpecailTip(int regId)
        {
            DataTable dt = query.GetTable("select distinct d.depa_name from tj_check_item i inner join xm_item x on x.item_id = i.item_id"
                + " inner join jb_department_lst d on d.depa_id = x.depa_id where i.reg_id = ? and nvl(i.is_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0"
                + " and x.depa_id not in (select depa_id from pd_queue where reg_id = ? and state in (0, 2))", regId, regId);
            if (dt.Rows.Count == 0)
            {
                return "";
            }
            List<string> names = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                names.Add(dr["depa_name"].ToString());
            }
            return "(还需检查：" + string.Join("、", names.ToArray()) + ")";
        }

        /// <summary>Takes the client of that barcode out of every queue; "" on success, else why not.</summary>
        public string Stop(string barcode, int workerId)
        {
            if (query.execSql("update pd_queue set state = 3, modify_by = ?, modify_time = sysdate where barcode = ? and state = 0", workerId, barcode) == 0)
            {
                return "该人员没有在排队";
            }
            return "";
        }

        /// <summary>Queues the client of the registration again after its combos changed, as RuDui_SEVEN does.</summary>
        public void ReCreateExamCom(int regId, int workerId)
        {
            RuDui_SEVEN(query.GetScalar("select barcode from tj_regist where reg_id = ?", regId), workerId);
        }

        /// <summary>Whether the client of the registration waits in a queue.</summary>
        public bool isPaiDui(int regId)
        {
            return query.GetInt("select count(*) from pd_queue where reg_id = ? and state = 0", regId) > 0;
        }

        /// <summary>The name of a queue entry's state: waiting (等待) until called in (请进入, call_time), done, refused.</summary>
        const string StateName = "case when q.state = 0 and q.call_time is null then '等待' when q.state = 0 then '请进入'"
            + " when q.state = 3 then '拒检' else '已完成' end";

        /// <summary>Marks the registration, queued in the room, as being checked there; false when it does not wait there.</summary>
        public bool AlterKhPaiduiState3(int depaID, int regID)
        {
            return query.execSql("update pd_queue set call_time = nvl(call_time, sysdate) where reg_id = ? and depa_id = ? and state = 0", regID, depaID) > 0;
        }

        /// <summary>The queue of a room as its window shows it: 编号 (reg_id), 部门, 预约编号, 姓名, 性别, 排队号, 排队状态, those called in first.</summary>
        public DataTable GetPaiduiStateNameByDepaID(int depaID)
        {
            return query.GetTable("select q.reg_id 编号, d.depa_name 部门, q.barcode 预约编号, b.name 姓名, b.sex_name 性别, q.queue_no 排队号, "
                + StateName + " 排队状态 from pd_queue q join jb_department_lst d on d.depa_id = q.depa_id join v_client_base_info b on b.reg_id = q.reg_id"
                + " where q.depa_id = ? and q.state = 0 order by q.call_time desc, q.queue_no", depaID);
        }

        /// <summary>
        /// The queue of a room that receives everyone who still has items there (a special room):
        /// GetPaiduiStateNameByDepaID's columns for each client checked in today with unchecked items
        /// in the room, queued or not.
        /// </summary>
        public DataTable GetPaiduiStateNameByDepaID_Specail(int depaID)
        {
            return query.GetTable("select b.reg_id 编号, d.depa_name 部门, b.barcode 预约编号, b.name 姓名, b.sex_name 性别, q.queue_no 排队号,"
                + " nvl(" + StateName + ", '等待') 排队状态 from v_client_base_info b join v_llr_todayqiandao t on t.reg_id = b.reg_id"
                + " join jb_department_lst d on d.depa_id = ? left join pd_queue q on q.reg_id = b.reg_id and q.depa_id = d.depa_id and q.state = 0"
                + " where exists (select 1 from tj_check_item i join xm_item x on x.item_id = i.item_id"
                + " where i.reg_id = b.reg_id and nvl(i.is_checked, 0) = 0 and x.depa_id = d.depa_id)"
                + " order by q.call_time desc, t.check_in_date", depaID);
        }

        /// <summary>Whether the room receives everyone who still has items there (jb_department_lst.is_special).</summary>
        public bool IsSpecialDep(int depaID)
        {
            return query.GetInt("select count(*) from jb_department_lst where depa_id = ? and is_special = 1", depaID) > 0;
        }

        /// <summary>Calls the registration waiting in the room in (请进入); false when it does not wait there.</summary>
        public bool AlterKhPaiduiState2(int depaID, int regID, string ksName)
        {
            return query.execSql("update pd_queue set call_time = sysdate where reg_id = ? and depa_id = ? and state = 0", regID, depaID) > 0;
        }

        /// <summary>The registrations whose queue entry in the room is in the named state (请进入, 等待, ...).</summary>
        public List<int> GetPleaseInRegList(int depaID, string stateName)
        {
            List<int> list = new List<int>();
            foreach (DataRow dr in query.GetTable("select q.reg_id from pd_queue q where q.depa_id = ? and " + StateName + " = ? order by q.call_time",
                depaID, stateName).Rows)
            {
                list.Add(Convert.ToInt32(dr[0]));
            }
            return list;
        }

        /// <summary>Refuses the registration of the barcode in the room (拒检); queuing again at the front desk brings it back.</summary>
        public bool PauseDepByRegID(string barcode, int depaID)
        {
            return query.execSql("update pd_queue set state = 3, modify_time = sysdate where barcode = ? and depa_id = ? and state = 0", barcode, depaID) > 0;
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

        /// <summary>Queues the client of that barcode through the queue service (POST join): where he waits.</summary>
        public pdResult JoinApi(string url, string barcode)
        {
            return Call<pdResult>(url.TrimEnd('/') + "/join", new pdReqeustNext { barcode = barcode });
        }

        /// <summary>Whether the tubes of the registration with that barcode that are drawn before the meal (not is_after_eat) have all been drawn.</summary>
        public bool IsPrepMealAllChecked(string barcode)
        {
            return query.GetInt("select count(*) from v_cx_reg_bar_gr where barcode = ? and nvl(is_after_eat, 0) <> 1 and blood_rec_id is null", barcode) == 0;
        }

        /// <summary>Asks the queue service whether the client of that barcode is queued (success when he is).</summary>
        public pdResult IsqueueApi(string url, string barcode)
        {
            return Call<pdResult>(url.TrimEnd('/') + "/isqueue", new pdReqeustNext { barcode = barcode });
        }

        /// <summary>Takes the client of that barcode out of the queue service's queues.</summary>
        public pdResult StopqueueApi(string url, string barcode)
        {
            return Call<pdResult>(url.TrimEnd('/') + "/stopqueue", new pdReqeustNext { barcode = barcode });
        }

        /// <summary>Calls the queue service (JSON; GET without a body); a failed call gives success false with the reason as message.</summary>
        static T Call<T>(string url, object body) where T : new()
        {
            JsonDataConvert json = new JsonDataConvert();
            try
            {
                using (WebClient web = new WebClient())
                {
                    web.Encoding = Encoding.UTF8;
                    web.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string answer = body == null ? web.DownloadString(url) : web.UploadString(url, json.ClassToJson(body));
                    return (T)json.JsonToClass(answer, typeof(T));
                }
            }
            catch (Exception ex)
            {
                T failed = new T();
                typeof(T).GetProperty("success").SetValue(failed, false, null);
                typeof(T).GetProperty("code").SetValue(failed, "-1", null);
                typeof(T).GetProperty("message").SetValue(failed, ex.Message, null);
                return failed;
            }
        }
    

        /// <summary>Each department of the queue with how many wait before it today (等候人数) and how many it is done with (已完成).</summary>
        public DataTable GetQueueSpace()
        {
            return query.GetTable("select d.depa_id, d.depa_name 部门, sum(case when q.state = 0 then 1 else 0 end) 等候人数, sum(case when q.state = 2 then 1 else 0 end) 已完成"
                + " from jb_department_lst d left join pd_queue q on q.depa_id = d.depa_id and to_char(q.create_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')"
                + " where nvl(d.use_state_id, 1) = 1 group by d.depa_id, d.depa_name, d.place order by d.place, d.depa_id");
        }

        /// <summary>The combos with the queue department (jb_department_lst) their items are checked in (DEPA_ID, 部门).</summary>
        public DataTable GetComDepartments()
        {
            return query.GetTable("select c.com_id, c.com_name 组合, max(x.depa_id) depa_id, max(d.depa_name) 部门 from tc_com c"
                + " left join tc_com_detail t on t.com_id = c.com_id left join xm_item x on x.item_id = t.item_id left join jb_department_lst d on d.depa_id = x.depa_id"
                + " where nvl(c.use_state_id, 1) = 1 group by c.com_id, c.com_name, c.place order by c.place, c.com_id");
        }

        /// <summary>Sends the clients for the combo's items to that queue department.</summary>
        public void SetComDepartment(int comId, int depaId)
        {
            query.execSql("update xm_item set depa_id = ? where item_id in (select item_id from tc_com_detail where com_id = ?)", depaId, comId);
        }

        /// <summary>The departments of the queue in use (DEPA_ID, DEPA_NAME).</summary>
        public DataTable GetDepartments()
        {
            return query.GetTable("select depa_id, depa_name from jb_department_lst where nvl(use_state_id, 1) = 1 order by place, depa_id");
        }

        /// <summary>The client waiting in the room today under that queue number (排队号): reg_id, 体检号, 姓名, 性别, 团体名称.</summary>
        public DataTable GetPaiduiStateByDepaIDAndRegID(int depaID, int queueNo)
        {
            return query.GetTable("select q.reg_id, q.barcode 体检号, b.name 姓名, b.sex_name 性别, g.group_name 团体名称 from pd_queue q"
                + " join v_client_base_info b on b.reg_id = q.reg_id left join tt_groups g on g.group_id = b.group_id"
                + " where q.depa_id = ? and q.queue_no = ? and q.state = 0 and to_char(q.create_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')", depaID, queueNo);
        }
    }
}
