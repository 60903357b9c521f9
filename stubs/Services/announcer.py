#!/usr/bin/env python3
# Stand-in for the voice announcer (an outside service, not served): the WebSocket server that the
# queue screens (FrmQueueTop, FrmQueueOper, through CommonAccess.WSocketClient) send each call to,
# e.g. "请张三进入内科科室", at ws://<Config/PaiDui/PlaySoundIp>:8215/. It has no voice: each text
# message received is written, with the time, as a line of the announcements file (the environment
# variable CHECKUP_ANNOUNCER_LOG, else run/announcements.log beside this script).
import base64
import datetime
import hashlib
import os
import socketserver
import struct
import sys

HOST, PORT = "127.0.0.1", 8215
MAGIC = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11"
LOG = os.environ.get("CHECKUP_ANNOUNCER_LOG") or os.path.join(os.path.dirname(os.path.abspath(__file__)), "run", "announcements.log")


class Announcer(socketserver.StreamRequestHandler):
    def handle(self):
        headers = {}
        line = self.rfile.readline()
        while line not in (b"\r\n", b"\n", b""):
            name, _, value = line.decode("latin-1").partition(":")
            headers[name.strip().lower()] = value.strip()
            line = self.rfile.readline()
        key = headers.get("sec-websocket-key")
        if not key:
            return
        accept = base64.b64encode(hashlib.sha1((key + MAGIC).encode()).digest()).decode()
        self.wfile.write(("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n"
                          "Sec-WebSocket-Accept: " + accept + "\r\n\r\n").encode())
        message = b""
        while True:
            head = self.rfile.read(2)
            if len(head) < 2:
                return
            fin, opcode = head[0] & 0x80, head[0] & 0x0F
            length = head[1] & 0x7F
            if length == 126:
                length = struct.unpack(">H", self.rfile.read(2))[0]
            elif length == 127:
                length = struct.unpack(">Q", self.rfile.read(8))[0]
            mask = self.rfile.read(4) if head[1] & 0x80 else b"\0\0\0\0"
            payload = bytes(b ^ mask[i % 4] for i, b in enumerate(self.rfile.read(length)))
            if opcode == 8:
                self.wfile.write(b"\x88\x00")
                return
            if opcode == 9:
                self.wfile.write(bytes([0x8A, len(payload)]) + payload)
                continue
            if opcode in (0, 1):
                message += payload
                if fin:
                    self.announce(message.decode("utf-8", "replace"))
                    message = b""

    @staticmethod
    def announce(text):
        os.makedirs(os.path.dirname(LOG), exist_ok=True)
        with open(LOG, "a", encoding="utf-8") as f:
            f.write(datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S") + "\t" + text + "\n")


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    with Server((HOST, PORT), Announcer) as server:
        sys.stdout.write("voice announcer on ws://%s:%d/\n" % (HOST, PORT))
        sys.stdout.flush()
        server.serve_forever()
