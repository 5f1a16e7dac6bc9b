#!/usr/bin/env bash
# Sourced by start.sh and test.sh: starts the stand-ins on this machine and exports what the
# programs need to reach them. stop_standins ends them.
STANDIN_DIR=$(mktemp -d)
WEB_PORT=${WEB_PORT:-18080}
mkdir -p "$STANDIN_DIR/files"
python3 stubs/WebSites/websites.py "$WEB_PORT" --files "$STANDIN_DIR/files" > "$STANDIN_DIR/websites.log" 2>&1 &
WEB_PID=$!
# SQL Server stand-in: one SQLite file per database in $SQL_STANDIN_DIR; AlmeRa's schema loaded.
export SQL_STANDIN_DIR="$STANDIN_DIR/sql"
SQL_PORT=${SQL_PORT:-14330}
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe "$SQL_PORT" "$SQL_STANDIN_DIR" \
  AlmeRa=003_AlmeRa/FeedBackInfo.sql > "$STANDIN_DIR/sqlserver.log" 2>&1 &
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
