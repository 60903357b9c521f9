#!/usr/bin/env python3
# Stand-in for the hospital's HIS application service HisApplicationBs (an outside SOAP service,
# HL7 v3, not served), which the program's HIS link (CheckUpManagerFifthly.WH_IXLAVOWebServiec.
# HisAdtBSSoapClient, its address in the program's config) calls at http://127.0.0.1:8217/HisAdtBS.
#
# The program calls CancelApplication when a check-up's guide sheet or registration is voided
# (QianTaiBF.his_deleteChange): its pInput is an HL7 v3 message naming the application (the
# check-up's barcode), the patient (archive number, name, ID card), the reason and the worker. The
# service voids the application, keeping each voided one with what it was told in
# run/his_service.json beside this script (or the file CHECKUP_HIS_STORE names), and answers with
# an HL7 acknowledgement: AA when voided (or voided before), AE with the reason when the message
# names no application or cannot be read. The other operations of the service are answered AE:
# the program sends none of them.
import datetime
import http.server
import json
import os
import re
import socketserver
import sys
import threading
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

HOST, PORT = "127.0.0.1", 8217
HERE = os.path.dirname(os.path.abspath(__file__))
STORE = os.environ.get("CHECKUP_HIS_STORE") or os.path.join(HERE, "run", "his_service.json")
LOCK = threading.Lock()
V3 = "{urn:hl7-org:v3}"


def load():
    if os.path.exists(STORE):
        with open(STORE, encoding="utf-8") as f:
            return json.load(f)
    return {"cancelled": {}}


def save(store):
    os.makedirs(os.path.dirname(STORE), exist_ok=True)
    with open(STORE, "w", encoding="utf-8") as f:
        json.dump(store, f, ensure_ascii=False, indent=1)


def text_of(node, path):
    found = node.find(path)
    if found is None:
        return ""
    return (found.get("extension") or found.get("value") or found.text or "").strip()


def cancel_application(p_input):
    """Voids the application the HL7 message names; (code, text) of the acknowledgement."""
    try:
        message = ET.fromstring(p_input)
    except ET.ParseError as e:
        return "AE", "消息格式错误：" + str(e)
    group = message.find(".//" + V3 + "placerGroup")
    application = text_of(group, V3 + "id") if group is not None else ""
    if application == "":
        return "AE", "消息中没有申请单号"
    with LOCK:
        store = load()
        if application in store["cancelled"]:
            return "AA", "申请单" + application + "此前已作废"
        store["cancelled"][application] = {
            "patient_id": text_of(group, V3 + "patient/" + V3 + "id"),
            "name": text_of(group, V3 + "patient/" + V3 + "name"),
            "identity_card": text_of(group, V3 + "patient/" + V3 + "idCard"),
            "reason": text_of(group, V3 + "reason"),
            "author": text_of(group, V3 + "author/" + V3 + "id"),
            "message_id": text_of(message, V3 + "id"),
            "time": datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S"),
        }
        save(store)
    return "AA", "申请单" + application + "已作废"


def acknowledgement(code, text):
    return ('<MCCI_IN000002UV01 xmlns="urn:hl7-org:v3"><creationTime value="%s"/><acknowledgement typeCode="%s">'
            '<acknowledgementDetail><text value="%s"/></acknowledgementDetail></acknowledgement></MCCI_IN000002UV01>'
            % (datetime.datetime.now().strftime("%Y%m%d%H%M%S"), code, escape(text, {'"': "&quot;"})))


def envelope(operation, result):
    return ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>'
            '<%sResponse xmlns="urn:hl7-org:v3"><%sResult>%s</%sResult></%sResponse></s:Body></s:Envelope>'
            % (operation, operation, escape(result), operation, operation))


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")
        action = (self.headers.get("SOAPAction") or "").strip('"')
        operation = action.split(".")[-1]
        try:
            body = ET.fromstring(data).find("{http://schemas.xmlsoap.org/soap/envelope/}Body")
            call = body[0]
            p_input = text_of(call, V3 + "pInput")
            operation = re.sub(r"^\{.*\}", "", call.tag) or operation
        except (ET.ParseError, IndexError, TypeError):
            self.send_response(400)
            self.end_headers()
            return
        if operation == "CancelApplication":
            code, text = cancel_application(p_input)
        else:
            code, text = "AE", "不受理" + operation
        reply = envelope(operation, acknowledgement(code, text)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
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
        sys.stdout.write("HIS application service on http://%s:%d/HisAdtBS\n" % (HOST, PORT))
        sys.stdout.flush()
        server.serve_forever()
