#!/usr/bin/env python3
# Stand-in for the paperless chief-check web service (an outside service, not served), which the
# web chief check (FrmCMCheckMainWeb through CheckUpBF.WebBF) and its error list
# (FrmWebCheckMainError) call at http://<Config/WebApi/Ip>/api/CheckMain/<call>, JSON posted with
# HTTP basic authentication (the account CHECKUP_WEBAPI_USER / CHECKUP_WEBAPI_PASSWORD, by
# default checkup / checkup).
#
# The service keeps the chief checks of the centre's check-ups: it reads the check-ups, their
# results, summaries and pictures from the check-up database (through the mysql client, the
# database CHECKUP_DB, by default checkup, on 127.0.0.1:3316), gives the next one a doctor asks for
# to him (checked out), keeps what he saves with its state (初审, 主检完, 重做主检, 取消主检), and
# records as an error each save or state change it has to refuse. What it keeps is in
# run/checkmain_api.json beside this script (or the file CHECKUP_WEBAPI_STORE names).
import base64
import datetime
import http.server
import json
import os
import socketserver
import sys
import threading

from checkupdb import query

HOST, PORT = "127.0.0.1", 8216
HERE = os.path.dirname(os.path.abspath(__file__))
STORE = os.environ.get("CHECKUP_WEBAPI_STORE") or os.path.join(HERE, "run", "checkmain_api.json")
USER = os.environ.get("CHECKUP_WEBAPI_USER", "checkup")
PASSWORD = os.environ.get("CHECKUP_WEBAPI_PASSWORD", "checkup")
LOCK = threading.Lock()


def load():
    if os.path.exists(STORE):
        with open(STORE, encoding="utf-8") as f:
            return json.load(f)
    return {"checks": {}, "errors": [], "next_error": 1}


def save(store):
    os.makedirs(os.path.dirname(STORE), exist_ok=True)
    with open(STORE, "w", encoding="utf-8") as f:
        json.dump(store, f, ensure_ascii=False)


def ok(desc=""):
    return {"result": "true", "retDesc": desc}


def refused(desc):
    return {"result": "false", "retDesc": desc}


def body(items, result=None):
    return {"operationResult": result or ok(), "data": {"list": items}}


REG = ("select r.reg_id, r.cid, r.barcode, r.reg_age, c.name, s.sex_name, k.class_name, g.group_name, m.marriage_type_name"
       " from tj_regist r join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
       " left join ka_client_class k on k.client_class_id = c.client_class_id left join tt_groups g on g.group_id = r.reg_group_code"
       " left join kh_client_info i on i.cid = c.cid left join kh_marriage_type m on m.marriage_type_id = i.marriage_type_id")


def hospital_code():
    rows = query("select hospital_code from v_kh_hospital")
    return rows[0]["hospital_code"] if rows else ""


def check_of(store, fid):
    return store["checks"].setdefault(str(fid), {"state": "未主检", "out_by": "", "bewrite": [], "initial_bewrite": [], "diagnose": []})


def items(reg_id):
    return [{"ks_code": r["ks_code"] or "", "ks_name": r["ks_name"] or "", "ks_place": r["ks_place"] or "", "ks_type_name": "",
             "xm_code": r["xm_code"] or "", "xm_name": r["xm_name"] or "", "xm_place": r["xm_place"] or "", "xm_result": r["xm_result"] or "",
             "xm_state": "已检" if r["is_checked"] == "1" else "未检", "xm_ckfw": "", "xm_ckfw_down": "", "xm_ckfw_up": "",
             "xm_sfyc": r["xm_sfyc"] or "", "xm_describe": "", "xm_unit": r["xm_unit"] or "", "xm_check_date": r["check_time"] or "",
             "memo": "", "is_checked": int(r["is_checked"] or 0), "is_giveup": int(r["is_giveup"] or 0),
             "modify_by_code": r["worker_name"] or "", "modify_by_name": r["real_name"] or ""}
            for r in query("select k.item_code ks_code, k.item_name ks_name, k.place ks_place, x.item_code xm_code, x.item_name xm_name, x.place xm_place,"
                           " i.check_rusult xm_result, f.check_result_flag_name xm_sfyc, x.unit xm_unit, i.check_time, nvl(i.is_checked, 0) is_checked,"
                           " nvl(i.is_giveup, 0) is_giveup, w.worker_name, w.real_name from tj_check_item i join xm_item x on x.item_id = i.item_id"
                           " left join xm_item k on k.item_id = x.father left join xm_check_result_state f on f.check_result_flag_id = i.check_result_flag_id"
                           " left join jb_worker_lst w on w.worker_id = i.modify_by where i.reg_id = ? order by k.place, x.place", int(reg_id))]


def ks_states(reg_id):
    return [{"ks_id": int(r["ks_id"]), "ks_code": r["ks_code"] or "", "ks_name": r["ks_name"] or "", "ks_place": r["ks_place"] or "",
             "ks_state": "未检" if int(r["waiting"]) > 0 else "已检"}
            for r in query("select k.item_id ks_id, k.item_code ks_code, k.item_name ks_name, k.place ks_place,"
                           " sum(case when nvl(i.is_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0 then 1 else 0 end) waiting"
                           " from tj_check_item i join xm_item x on x.item_id = i.item_id join xm_item k on k.item_id = x.father"
                           " where i.reg_id = ? group by k.item_id, k.item_code, k.item_name, k.place", int(reg_id))]


def summaries(reg_id):
    return query("select k.item_code ks_code, k.item_name ks_name, k.place ks_place, d.sum_content, nvl(d.is_abnormity, 0) is_abnormity, s.create_time"
                 " from tj_ks_summary s join tj_ks_sumary_detail d on d.ks_summary_id = s.ks_summary_id left join xm_item k on k.item_id = s.item_id"
                 " where s.reg_id = ? order by k.place, d.ks_sumary_detail_id", int(reg_id))


def initial_bewrite(reg_id):
    """The findings the departments' summaries give, as a chief check starts from them."""
    return [{"Class": "", "illcode": "", "item_name": r["ks_name"] or "", "kscode": r["ks_code"] or "", "ksname": r["ks_name"] or "",
             "place": str(n + 1), "warning": "", "zjjy": "", "zjzs": r["sum_content"] or ""}
            for n, r in enumerate(s for s in summaries(reg_id) if s["is_abnormity"] == "2")]


def images(reg_id):
    return [{"imgagepath": "img-" + r["image_id"], "pathtype": r["imagetype"] or "", "memo": r["file_name"] or "", "sj": "", "jg": "", "hit": "",
             "check_date": r["create_time"] or "", "operator_code": "", "operator_name": ""}
            for r in query("select image_id, imagetype, file_name, create_time from tj_check_image where reg_id = ? order by create_time", int(reg_id))]


def check_data(store, reg):
    check = check_of(store, reg["reg_id"])
    return {"check_age": reg["reg_age"] or "", "check_code": reg["barcode"], "check_main_state": check["state"], "customer_fid": int(reg["cid"]),
            "customer_level_name": reg["class_name"] or "", "fid": int(reg["reg_id"]), "group_name": reg["group_name"] or "",
            "list_Bewrite": check["bewrite"], "list_Blood_Sample": [], "list_Diagnose": check["diagnose"],
            "list_Initial_Bewrite": check["initial_bewrite"] or initial_bewrite(reg["reg_id"]),
            "list_Ks_Summary": [{"ks_code": s["ks_code"] or "", "ks_name": s["ks_name"] or "", "ks_place": s["ks_place"] or "", "ks_type_name": "",
                                 "sum_content": s["sum_content"] or "", "advice": "", "is_abnormity": s["is_abnormity"], "modify_time": s["create_time"] or "",
                                 "modify_by_code": "", "modify_by_name": ""} for s in summaries(reg["reg_id"])],
            "list_KsState": ks_states(reg["reg_id"]), "list_Physical_Image": images(reg["reg_id"]), "list_Xm": items(reg["reg_id"]),
            "name": reg["name"], "sex": reg["sex_name"] or ""}


def error(store, fid, message):
    """Records the refusal of a call about the check-up as an error record; the refusal."""
    regs = query(REG + " where r.reg_id = ?", int(fid)) if str(fid).isdigit() else []
    reg = regs[0] if regs else {}
    hospital = query("select hospital_code, hospital_name from v_kh_hospital")
    store["errors"].append({"fid": store["next_error"], "errMessage": message, "check_code": reg.get("barcode") or "", "kh_code": reg.get("cid") or "",
                            "hospital_code": hospital[0]["hospital_code"] if hospital else "", "hospital_name": hospital[0]["hospital_name"] if hospital else "",
                            "group_name": reg.get("group_name") or "", "name": reg.get("name") or "", "sex": reg.get("sex_name") or "",
                            "check_age": reg.get("reg_age") or "", "phone": "", "sfz": "", "customer_level_name": reg.get("class_name") or ""})
    store["next_error"] += 1
    return refused(message)


def get_check_data(store, q):
    """Checks out to the doctor the next check-up of the filter in the state asked for."""
    if q.get("hospital_code") != hospital_code():
        return body([], refused("医院编码不正确"))
    wanted = {"体检确认": ("未主检", "重做主检", "取消主检"), "初审": ("初审",)}.get(q.get("check_out_main_state"), ())
    regs = query(REG + " where r.tj_state = 4 and exists (select 1 from tj_finish_confirm f where f.reg_id = r.reg_id) order by r.reg_id")
    for reg in regs:
        check = check_of(store, reg["reg_id"])
        if check["state"] not in wanted or check["out_by"] not in ("", q.get("check_out_operator_code")):
            continue
        if q.get("sex") and q["sex"] != reg["sex_name"]:
            continue
        if q.get("customer_level_name") and q["customer_level_name"] != reg["class_name"]:
            continue
        if q.get("marriage") and q["marriage"] != reg["marriage_type_name"]:
            continue
        age = int(reg["reg_age"] or 0)
        if (q.get("age_star") and age < int(q["age_star"])) or (q.get("age_end") and age > int(q["age_end"])):
            continue
        check["out_by"] = q.get("check_out_operator_code")
        check["out_name"] = q.get("check_out_operator_name")
        return body([check_data(store, reg)])
    return body([])


def work_info(store, q):
    regs = query(REG + " where r.reg_id = ?", int(q.get("fid") or 0))
    if not regs:
        return body([], refused("没有这个体检记录"))
    return body([check_data(store, regs[0])])


def set_main_check(store, q):
    """Keeps the doctor's chief check of a check-up checked out to him."""
    fid = str(q.get("fid"))
    if fid not in store["checks"]:
        return error(store, fid, "该体检记录没有提取，不能保存主检")
    check = store["checks"][fid]
    if check["out_by"] != q.get("operator_code"):
        return error(store, fid, "该体检记录已由其他医生提取，不能保存主检")
    state = q.get("check_main_state") or "主检完"
    check["bewrite"] = q.get("list_Bewrite") or []
    check["diagnose"] = q.get("list_Diagnose") or []
    if state == "初审":
        check["initial_bewrite"] = check["bewrite"]
        check["start_name"] = q.get("operator_name")
    else:
        check["end_name"] = q.get("operator_name")
        check["end_date"] = datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S")
    check["state"] = state
    check["done_by"] = q.get("operator_code")
    check["done_date"] = datetime.date.today().isoformat()
    check["out_by"] = ""
    return ok()


def change_state(store, q):
    """Redoes (重做主检) or takes back (取消主检) a chief check."""
    fid = str(q.get("fid"))
    check = store["checks"].get(fid)
    if check is None or check["state"] == "未主检":
        return error(store, fid, "该体检记录还没有主检")
    check["state"] = q.get("check_main_state")
    if check["state"] == "重做主检":
        check["bewrite"], check["diagnose"] = [], []
    return ok()


def history(store, q):
    """The client's other check-ups with their chief checks, results and pictures."""
    out = []
    for reg in query("select reg_id from tj_regist where cid = ? and reg_id <> ? order by reg_id desc", int(q.get("customer_fid") or 0), int(q.get("fid") or 0)):
        check = store["checks"].get(reg["reg_id"], {})
        out.append({"Main_Start_Name": check.get("start_name") or "", "Main_End_Name": check.get("end_name") or "", "Main_End_Date": check.get("end_date") or "",
                    "List_Bewrite": check.get("bewrite", []), "List_Diagnose": check.get("diagnose", []), "List_Tj_Data": items(reg["reg_id"]),
                    "List_Physical_Image": images(reg["reg_id"])})
    return body(out)


def photo(store, q):
    guid = q.get("FileGuid") or ""
    rows = query("select hex(photo) photo from tj_check_image where image_id = ?", int(guid[4:])) if guid.startswith("img-") and guid[4:].isdigit() else []
    if not rows or not rows[0]["photo"]:
        return body([], refused("没有这个文件"))
    return body([{"FileBytes": list(bytes.fromhex(rows[0]["photo"]))}])


def work_num(store, q):
    """The check-ups the doctor finished in the state asked for between the two days."""
    out = []
    for fid, check in store["checks"].items():
        if check.get("done_by") != q.get("operator_code") or check["state"] != q.get("check_out_main_state"):
            continue
        if not (q.get("star_date", "") <= check.get("done_date", "") <= q.get("end_date", "9999")):
            continue
        reg = query(REG + " where r.reg_id = ?", int(fid))[0]
        out.append({"fid": int(fid), "hospital_code": q.get("hospital_code"), "hospital_name": "", "kh_code": reg["cid"], "name": reg["name"],
                    "sex": reg["sex_name"] or "", "check_age": reg["reg_age"] or "", "check_code": reg["barcode"], "phone": "", "sfz": "",
                    "group_name": reg["group_name"] or "", "customer_level_name": reg["class_name"] or "", "check_date": check.get("done_date"),
                    "check_main_state": check["state"], "check_out_state": "已签出" if check.get("out_by") else "未签出"})
    return body(out)


def errors(store, q):
    return body([e for e in store["errors"] if e["hospital_code"] == q.get("hospital_code")])


def handle_errors(store, q):
    handled = {e.get("fid") for e in q}
    store["errors"] = [e for e in store["errors"] if e["fid"] not in handled]
    return ok()


CALLS = {"GetCheckData": get_check_data, "GetWorkInfoByFid": work_info, "SetMainCheckData": set_main_check, "ChangeCheckMainState": change_state,
         "GetMainCheckHistory": history, "GetCheckHistory": history, "GetCheckPhysicalImagesHistory": history, "GetPhotoData": photo,
         "GetWorkNum": work_num, "GetEorrorRecords": errors, "UpdEorrorRecords": handle_errors}


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        expected = "Basic " + base64.b64encode((USER + ":" + PASSWORD).encode()).decode()
        if self.headers.get("Authorization") != expected:
            self.send_response(401)
            self.end_headers()
            return
        call = CALLS.get(self.path.rstrip("/").split("/")[-1])
        if call is None:
            self.send_response(404)
            self.end_headers()
            return
        data = json.loads(self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8") or "{}")
        with LOCK:
            store = load()
            answer = call(store, data)
            save(store)
        reply = json.dumps(answer, ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json;charset=utf-8")
        self.send_header("Content-Length", str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)

    def log_message(self, fmt, *args):
        pass


class Server(socketserver.ThreadingMixIn, http.server.HTTPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    with Server((HOST, PORT), Handler) as server:
        sys.stdout.write("paperless chief-check service on http://%s:%d/api/CheckMain/\n" % (HOST, PORT))
        sys.stdout.flush()
        server.serve_forever()
