#!/usr/bin/env python3
# Stand-in for the queue web service (an outside service, not served), which the queue screens call
# when Config/PaiDui/EnableWebPd in WindowConfig.xml is 1, at Config/PaiDui/PdWebApiUrl (here
# http://127.0.0.1:8218), through CheckUpBF.PaiDuiBF: GET GetDepartmentPdState?depa_id= and
# GetAllNamesAndID; JSON posted to CallNext, AlterKhPaiduiState3, isPaiDui, SaveAndGotoNextKs, join,
# isqueue and stopqueue.
#
# The service keeps the queues in the check-up database's queue table pd_queue (through the mysql
# client, the database CHECKUP_DB, by default checkup, on 127.0.0.1:3316) as the program's own
# queues do: a client waits (state 0) in one room at a time, called in once call_time is set; a room
# done with him (state 2) sends him to the next room that still has unchecked items of his, the one
# with the fewest waiting; a stopped client (state 3) leaves every queue. Each reply is
# {success, code, message, result}: code 200 on success, -100 for a plain no, -200 for a request it
# refuses.
import http.server
import json
import threading
import urllib.parse

from checkupdb import query

HOST, PORT = "127.0.0.1", 8218
LOCK = threading.Lock()


class Refused(Exception):
    """A request the service refuses: the reply's code and message."""

    def __init__(self, code, message):
        Exception.__init__(self, message)
        self.code = code


def changed(statement, *values):
    """Runs the update; how many rows it changed."""
    return int(query(statement + "; select row_count() n from dual", *values)[0]["n"])


def reg_of(barcode):
    rows = query("select reg_id from tj_regist where barcode = ?", barcode or "")
    if not rows:
        raise Refused("-200", "没有这个体检号：%s" % barcode)
    return int(rows[0]["reg_id"])


def waiting(barcode):
    """Where the client waits: depa_id, depa_name and queue_no of his open row, or None."""
    rows = query("select q.depa_id, d.depa_name, q.queue_no from pd_queue q left join jb_department_lst d on d.depa_id = q.depa_id"
              " where q.barcode = ? and q.state = 0 order by q.queue_id desc", barcode)
    return rows[0] if rows else None


def queue_next(barcode, reg_id):
    """Queues the client in the next room that has unchecked items of his, the one with the fewest waiting."""
    rooms = query("select x.depa_id, (select count(*) from pd_queue w where w.depa_id = x.depa_id and w.state = 0) waiting"
               " from tj_check_item i join xm_item x on x.item_id = i.item_id"
               " where i.reg_id = ? and nvl(i.is_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0 and x.depa_id is not null"
               " and x.depa_id not in (select depa_id from pd_queue where reg_id = ? and state = 2) group by x.depa_id order by 2, 1", reg_id, reg_id)
    if rooms:
        room = int(rooms[0]["depa_id"])
        number = int(query("select nvl(max(queue_no), 0) + 1 n from pd_queue where depa_id = ?"
                        " and to_char(create_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')", room)[0]["n"])
        query("insert into pd_queue (queue_id, reg_id, barcode, depa_id, queue_no, state, create_by, create_time)"
           " values (seq_pd_queue.nextval, ?, ?, ?, ?, 0, 0, sysdate)", reg_id, barcode, room, number)
    return waiting(barcode)


def next_room(place):
    return {"depa_name": place["depa_name"] or "", "depa_num": place["queue_no"],
            "info": "请先到： %s 去等待检查！ 排队号：%s" % (place["depa_name"], place["queue_no"])}


def join(q):
    barcode = q.get("barcode")
    reg_id = reg_of(barcode)
    if waiting(barcode):
        raise Refused("-200", "该人员已安排排队！")
    query("delete from pd_queue where barcode = ? and state = 3", barcode)
    place = queue_next(barcode, reg_id)
    if place is None:
        raise Refused("-100", "该人员没有需要排队的科室")
    return next_room(place)


def isqueue(q):
    reg_of(q.get("barcode"))
    if not waiting(q.get("barcode")):
        raise Refused("-100", "该人员没有在排队")


def stopqueue(q):
    reg_of(q.get("barcode"))
    if changed("update pd_queue set state = 3, modify_time = sysdate where barcode = ? and state = 0", q.get("barcode")) == 0:
        raise Refused("-100", "该人员没有在排队")


def is_paidui(q):
    reg_of(q.get("barcode"))
    if not query("select 1 from pd_queue where barcode = ? and depa_id = ? and state = 0", q.get("barcode"), int(q.get("depa_id") or 0)):
        raise Refused("-100", "该人员没有在本科室排队")


def being_checked(q):
    """Marks the client, waiting in the room, as being checked there (called in, if not yet)."""
    reg_of(q.get("barcode"))
    if changed("update pd_queue set call_time = nvl(call_time, sysdate) where barcode = ? and depa_id = ? and state = 0",
               q.get("barcode"), int(q.get("depa_id") or 0)) == 0:
        raise Refused("-100", "该人员没有在本科室排队")


def call_next(q):
    reg_of(q.get("barcode"))
    if changed("update pd_queue set call_time = sysdate where barcode = ? and depa_id = ? and state = 0",
               q.get("barcode"), int(q.get("depa_id") or 0)) == 0:
        raise Refused("-100", "该人员没有在本科室排队")


def save_and_next(q):
    """The room is done with the client; when his items there are all checked (is_check) he waits in the next room."""
    barcode = q.get("barcode")
    reg_id = reg_of(barcode)
    query("update pd_queue set state = 2, modify_time = sysdate where barcode = ? and depa_id = ? and state = 0", barcode, int(q.get("depa_id") or 0))
    if not q.get("is_check"):
        return {"depa_name": "", "depa_num": "", "info": ""}
    place = waiting(barcode) or queue_next(barcode, reg_id)
    if place is None:
        return {"depa_name": "", "depa_num": "", "info": "您的体检项目已全部完成"}
    return {"depa_name": place["depa_name"] or "", "depa_num": place["queue_no"], "info": "请您去下一体检科室：" + (place["depa_name"] or "")}


def rooms(q):
    return [{"DEPA_ID": int(r["depa_id"]), "DEPA_NAME": r["depa_name"]}
            for r in query("select depa_id, depa_name from jb_department_lst where nvl(use_state_id, 1) = 1 order by place, depa_id")]


def room_state(q):
    """Who waits in the room today, those called in (请进入) first."""
    return [{"RegID": int(r["reg_id"]), "DepaName": r["depa_name"] or "", "Barcode": r["barcode"], "Name": r["name"] or "",
             "sex_name": r["sex_name"] or "", "DisNum": r["queue_no"], "status_name": "请进入" if r["call_time"] else "等待"}
            for r in query("select q.reg_id, d.depa_name, q.barcode, c.name, s.sex_name, q.queue_no, q.call_time from pd_queue q"
                        " left join jb_department_lst d on d.depa_id = q.depa_id join tj_regist r on r.reg_id = q.reg_id"
                        " join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                        " where q.depa_id = ? and q.state = 0 and to_char(q.create_time, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')"
                        " order by q.call_time desc, q.queue_no", int(q.get("depa_id") or 0))]


CALLS = {"join": join, "isqueue": isqueue, "stopqueue": stopqueue, "isPaiDui": is_paidui, "AlterKhPaiduiState3": being_checked,
         "CallNext": call_next, "SaveAndGotoNextKs": save_and_next, "GetAllNamesAndID": rooms, "GetDepartmentPdState": room_state}


class Handler(http.server.BaseHTTPRequestHandler):
    """Answers each call with the JSON reply; an unknown call with 404."""

    def answer(self, request):
        url = urllib.parse.urlparse(self.path)
        call = CALLS.get(url.path.rstrip("/").split("/")[-1])
        reply = {"success": True, "code": "200", "message": "", "result": None}
        try:
            with LOCK:
                reply["result"] = call(dict(request, **{k: v[0] for k, v in urllib.parse.parse_qs(url.query).items()})) if call else None
        except Refused as e:
            reply.update(success=False, code=e.code, message=str(e))
        data = json.dumps(reply, ensure_ascii=False).encode("utf-8") if call else b""
        self.send_response(200 if call else 404)
        for name, value in (("Content-Type", "application/json;charset=utf-8"), ("Content-Length", str(len(data)))):
            self.send_header(name, value)
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        self.answer({})

    def do_POST(self):
        text = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")
        self.answer(json.loads(text) if text.strip() else {})

    def log_message(self, fmt, *args):
        pass


if __name__ == "__main__":
    print("queue web service on http://%s:%d/" % (HOST, PORT), flush=True)
    http.server.ThreadingHTTPServer((HOST, PORT), Handler).serve_forever()
