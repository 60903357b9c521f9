#!/bin/sh
# Starts the check-up database: MariaDB in sql_mode ORACLE on 127.0.0.1:3316, its data in .db/
# (git-ignored). Where the database "checkup" (or the one that CHECKUP_DB names) is missing, or with
# --fresh, it is made anew from db/schema.sql and db/seed.sql; otherwise it is kept as it is.
set -e
cd "$(dirname "$0")/.."
DB="$PWD/.db"
SOCK="$DB/mysqld.sock"
ME="$(id -un)"
NAME="${CHECKUP_DB:-checkup}"
if [ ! -d "$DB/data/mysql" ]; then
  mkdir -p "$DB"
  mariadb-install-db --no-defaults --datadir="$DB/data" --user="$ME" --lower-case-table-names=1 \
    --auth-root-authentication-method=normal >"$DB/install.log" 2>&1
fi
if ! mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  nohup mariadbd --no-defaults --datadir="$DB/data" --socket="$SOCK" --port=3316 --bind-address=127.0.0.1 \
    --user="$ME" --sql-mode=ORACLE --lower-case-table-names=1 --character-set-server=utf8mb4 \
    --collation-server=utf8mb4_general_ci --pid-file="$DB/mysqld.pid" --log-error="$DB/error.log" \
    >/dev/null 2>&1 &
  i=0
  until mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; do
    i=$((i + 1)); [ $i -gt 60 ] && { cat "$DB/error.log"; exit 1; }; sleep 1
  done
fi
if [ "$1" != "--fresh" ] && mariadb --no-defaults --socket="$SOCK" -uroot -e "use $NAME" 2>/dev/null; then
  echo "database $NAME kept on 127.0.0.1:3316"
  exit 0
fi
mariadb --no-defaults --socket="$SOCK" -uroot <<SQL
drop database if exists $NAME;
create database $NAME character set utf8mb4;
create user if not exists 'checkup'@'127.0.0.1' identified by 'checkup';
create user if not exists 'checkup'@'localhost' identified by 'checkup';
grant all on $NAME.* to 'checkup'@'127.0.0.1';
grant all on $NAME.* to 'checkup'@'localhost';
SQL
mariadb --no-defaults --socket="$SOCK" -uroot --default-character-set=utf8mb4 "$NAME" < db/schema.sql
mariadb --no-defaults --socket="$SOCK" -uroot --default-character-set=utf8mb4 "$NAME" < db/seed.sql
echo "database $NAME ready on 127.0.0.1:3316"
