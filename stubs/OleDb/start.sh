#!/bin/bash
# Starts the database behind the stand-in OLE DB provider: Debian's PostgreSQL 15 on
# 127.0.0.1:5433 with a fresh cluster in /tmp/velviro-pg, database velviro (user velviro,
# password velviro) loaded from this folder's seed.sql. Does nothing when it is already
# answering; exits 0 once it answers.
# Connection string for an OLE Database source here:
#   Provider=MSDASQL;Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5433;Database=velviro;Uid=velviro;Pwd=velviro;BoolsAsChar=0
set -e
cd "$(dirname "$0")"
PORT=5433
DATA=/tmp/velviro-pg
BIN=/usr/lib/postgresql/15/bin

# As root the server runs as the postgres user, which initdb and postgres require.
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
answers() { PGPASSWORD=velviro psql -h 127.0.0.1 -p $PORT -U velviro -d velviro -tAc 'select 1' >/dev/null 2>&1; }

if answers; then
    exit 0
fi
if "$BIN/pg_isready" -q -h 127.0.0.1 -p $PORT; then
    echo "another server holds 127.0.0.1:$PORT; stop it first" >&2
    exit 1
fi

if [ -f "$DATA/postmaster.pid" ]; then
    as_pg "$BIN/pg_ctl" -D "$DATA" stop -m immediate >/dev/null 2>&1 || true
fi
rm -rf "$DATA"
mkdir -p "$DATA"
[ "$(id -u)" = 0 ] && chown postgres: "$DATA"
as_pg "$BIN/initdb" -D "$DATA" -U postgres --auth-local=trust --auth-host=scram-sha-256 \
    -E UTF8 --locale=C.UTF-8 >/dev/null
as_pg "$BIN/pg_ctl" -D "$DATA" -l "$DATA/server.log" -w \
    -o "-p $PORT -c listen_addresses=127.0.0.1 -k $DATA" start >/dev/null

psql_admin() { as_pg psql -h "$DATA" -p $PORT -U postgres -v ON_ERROR_STOP=1 -q "$@"; }
psql_admin -d postgres -c "CREATE ROLE velviro LOGIN PASSWORD 'velviro'" \
    -c "CREATE DATABASE velviro OWNER velviro"
PGPASSWORD=velviro psql -h 127.0.0.1 -p $PORT -U velviro -d velviro -v ON_ERROR_STOP=1 -q \
    -f seed.sql >/dev/null

if answers; then
    exit 0
fi
echo "the stand-in database did not answer on 127.0.0.1:$PORT" >&2
exit 1
