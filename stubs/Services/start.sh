#!/bin/sh
# Starts the stand-ins of the outside services on 127.0.0.1, each in the background unless its port
# already answers: the voice announcer (announcer.py, WebSocket on port 8215) and the paperless
# chief-check service (checkmain_api.py, HTTP on port 8216, reading the database CHECKUP_DB). Their
# logs and files are kept in run/ beside this script (git-ignored).
cd "$(dirname "$0")"
mkdir -p run
if ! python3 -c "import socket; socket.create_connection(('127.0.0.1', 8215), 1)" 2>/dev/null; then
    nohup python3 announcer.py >run/announcer.out 2>&1 &
    echo $! >run/announcer.pid
    for i in 1 2 3 4 5 6 7 8 9 10; do
        python3 -c "import socket; socket.create_connection(('127.0.0.1', 8215), 1)" 2>/dev/null && break
        sleep 0.3
    done
fi
echo "voice announcer ready on ws://127.0.0.1:8215/"
if ! python3 -c "import socket; socket.create_connection(('127.0.0.1', 8216), 1)" 2>/dev/null; then
    nohup python3 checkmain_api.py >run/checkmain_api.out 2>&1 &
    echo $! >run/checkmain_api.pid
    for i in 1 2 3 4 5 6 7 8 9 10; do
        python3 -c "import socket; socket.create_connection(('127.0.0.1', 8216), 1)" 2>/dev/null && break
        sleep 0.3
    done
fi
echo "paperless chief-check service ready on http://127.0.0.1:8216/api/CheckMain/"
