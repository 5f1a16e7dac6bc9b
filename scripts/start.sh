#!/usr/bin/env bash
# Builds and starts AlmeRa under Mono with the stand-ins it needs; they stop when it ends.
# Without a DISPLAY it opens a virtual one (Xvfb :99).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build AlmeRa.sln -nologo -v q
# The display processes started here, ended with the stand-ins.
display_pids=""
if [ -z "${DISPLAY:-}" ]; then
  # A virtual display with a window manager (minimize, maximize) and a system tray.
  Xvfb :99 -screen 0 1280x800x24 >/dev/null 2>&1 &
  display_pids="$!"
  export DISPLAY=:99
  sleep 1
  openbox >/dev/null 2>&1 &
  display_pids="$display_pids $!"
  trayer --edge bottom --align right --widthtype request --height 24 --SetDockType false >/dev/null 2>&1 &
  display_pids="$display_pids $!"
fi
cp stubs/Update/Update.exe AlmeRa/bin/Debug/net48/
source scripts/standins.sh
trap 'stop_standins; kill $display_pids 2>/dev/null || true' EXIT
cd AlmeRa/bin/Debug/net48
http_proxy="$STANDIN_PROXY" MONO_IOMAP=all mono AlmeRa.exe
