#!/bin/sh
# Starts the stand-ins of the outside services on 127.0.0.1, each in the background unless its port
# already answers: the voice announcer (announcer.py, WebSocket on port 8215), the paperless
# chief-check service (checkmain_api.py, HTTP on port 8216, reading the database CHECKUP_DB), the
# HIS application service (his_service.py, SOAP on port 8217) and the queue web service
# (queue_api.py, HTTP on port 8218, keeping the queues in the database CHECKUP_DB). Their logs and files are kept in run/
# beside this script (git-ignored). With --fresh, the stand-ins this script started before are
# stopped and what they kept is dropped first (the test run does so, as it makes the database anew).
cd "$(dirname "$0")"
if [ "$1" = "--fresh" ]; then
    for f in run/*.pid; do
        [ -f "$f" ] || continue
        pid=$(cat "$f")
        kill "$pid" 2>/dev/null || true
        while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done
    done
    rm -rf run
fi
mkdir -p run
answers() {
    python3 -c "import socket; socket.create_connection(('127.0.0.1', $1), 1)" 2>/dev/null
}
# serve PORT NAME: starts NAME.py unless the port answers, and waits until it does.
serve() {
    if ! answers "$1"; then
        nohup python3 "$2.py" >"run/$2.out" 2>&1 &
        echo $! >"run/$2.pid"
        for i in 1 2 3 4 5 6 7 8 9 10; do
            answers "$1" && break
            sleep 0.3
        done
    fi
}
serve 8215 announcer
echo "voice announcer ready on ws://127.0.0.1:8215/"
serve 8216 checkmain_api
echo "paperless chief-check service ready on http://127.0.0.1:8216/api/CheckMain/"
serve 8217 his_service
echo "HIS application service ready on http://127.0.0.1:8217/HisAdtBS"
serve 8218 queue_api
echo "queue web service ready on http://127.0.0.1:8218/"
