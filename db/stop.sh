#!/bin/sh
# Stops the database that db/start.sh started.
cd "$(dirname "$0")/.."
mariadb-admin --no-defaults --socket="$PWD/.db/mysqld.sock" -uroot shutdown
