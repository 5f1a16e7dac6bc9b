#!/usr/bin/env bash
# Builds and starts skinLibrary's example, which shows every control. Without a DISPLAY it opens
# a virtual one (Xvfb :99); look at it with `DISPLAY=:99 import -window root shot.png`.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build skinLibrary/example/SkinExample.csproj -nologo -v q
# The display processes started here, ended with the example.
display_pids=""
trap 'kill $display_pids 2>/dev/null || true' EXIT
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x800x24 >/dev/null 2>&1 &
  display_pids="$!"
  export DISPLAY=:99
  sleep 1
  openbox >/dev/null 2>&1 &
  display_pids="$display_pids $!"
fi
mono skinLibrary/example/bin/Debug/net48/SkinExample.exe
