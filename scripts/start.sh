#!/usr/bin/env bash
# Builds and starts AlmeRa under Mono. Without a DISPLAY it opens a virtual one (Xvfb :99).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build 003_AlmeRa/AlmeRa.csproj -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x800x24 >/dev/null 2>&1 &
  export DISPLAY=:99
fi
cd 003_AlmeRa/bin/Debug/net48
MONO_IOMAP=all mono AlmeRa.exe
