#!/usr/bin/env bash
# Sourced by start.sh and test.sh: starts the stand-ins on this machine and exports what the
# programs need to reach them. stop_standins ends them.
STANDIN_DIR=$(mktemp -d)
WEB_PORT=${WEB_PORT:-18080}
# Files the web stand-in serves under /files/ (update packages and SQL files).
export WEB_FILES_DIR="$STANDIN_DIR/files"
mkdir -p "$WEB_FILES_DIR"
python3 stubs/WebSites/websites.py "$WEB_PORT" --files "$WEB_FILES_DIR" > "$STANDIN_DIR/websites.log" 2>&1 &
WEB_PID=$!
# SQL Server stand-in: one SQLite file per database in $SQL_STANDIN_DIR; AlmeRa's schema loaded.
export SQL_STANDIN_DIR="$STANDIN_DIR/sql"
SQL_PORT=${SQL_PORT:-14330}
# SQL_SCHEMAS may name more DATABASE=SCHEMA.sql pairs.
eval "mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe \"\$SQL_PORT\" \"\$SQL_STANDIN_DIR\" \
  AlmeRa=AlmeRa/FeedBackInfo.sql ${SQL_SCHEMAS:-} > \"\$STANDIN_DIR/sqlserver.log\" 2>&1 &"
SQL_PID=$!
export IEXPLORE_LOG="$STANDIN_DIR/iexplore.log" UPDATE_LOG="$STANDIN_DIR/update.log"
export PATH="$PWD/stubs/IExplore:$PATH"
# The web stand-in is the programs' proxy; only the programs started from here get it.
STANDIN_PROXY="http://127.0.0.1:$WEB_PORT"
for port in "$WEB_PORT" "$SQL_PORT"; do
  for _ in $(seq 100); do
    (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
    sleep 0.1
  done
done
stop_standins() {
  kill "$WEB_PID" "$SQL_PID" 2>/dev/null || true
}
