#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono in a virtual X display.
# Ends with the line "N passed, F failed"; exits non-zero when a test fails or none ran.
set -uo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh || exit 1
dotnet build AlmeRa.sln -nologo -v q || exit 1
# The runner goes beside the tests, so that Application.StartupPath is the folder that holds
# AlmeRa's Versions.xml, as it is for the program.
tests=tests/AlmeRa.Tests/bin/Debug/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$tests/"
# IndexDll's child and news databases live in the SQL Server stand-in.
SQL_SCHEMAS="Child=IndexDll/adksvodOnle.sql NewJob=IndexDll/adksvodOnle.sql"
source scripts/standins.sh
trap stop_standins EXIT
log=$(mktemp)
http_proxy="$STANDIN_PROXY" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" \
  mono "$tests/xunit.console.exe" "$tests/AlmeRa.Tests.dll" tests/IndexDll.Tests/bin/Debug/net48/IndexDll.Tests.dll \
  -noshadow ${XUNIT_ARGS:-} 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
# One summary line per test assembly: add them up.
read -r total errors failed skipped < <(grep -oE 'Total: *[0-9]+, Errors: *[0-9]+, Failed: *[0-9]+, Skipped: *[0-9]+' "$log" |
  awk -F'[^0-9]+' '{t+=$2; e+=$3; f+=$4; s+=$5} END {print t+0, e+0, f+0, s+0}')
rm -f "$log"
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ "$status" -eq 0 ] && [ "$total" -gt 0 ] && [ "$((failed + errors))" -eq 0 ]
