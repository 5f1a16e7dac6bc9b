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
source scripts/standins.sh
trap stop_standins EXIT
log=$(mktemp)
http_proxy="$STANDIN_PROXY" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" \
  mono "$tests/xunit.console.exe" "$tests/AlmeRa.Tests.dll" -noshadow ${XUNIT_ARGS:-} 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
summary=$(grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$log" | tail -1)
rm -f "$log"
read -r total errors failed skipped < <(echo "$summary" | grep -oE '[0-9]+' | tr '\n' ' ')
total=${total:-0}; errors=${errors:-0}; failed=${failed:-0}; skipped=${skipped:-0}
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ "$status" -eq 0 ] && [ "$total" -gt 0 ] && [ "$((failed + errors))" -eq 0 ]
