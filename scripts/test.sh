#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono in a virtual X display.
# Ends with the line "N passed, F failed"; exits non-zero when a test fails or none ran.
set -uo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh || exit 1
dotnet build AlmeRa.sln -nologo -v q || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" \
  mono "$runner" tests/AlmeRa.Tests/bin/Debug/net48/AlmeRa.Tests.dll -noshadow 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
summary=$(grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$log" | tail -1)
rm -f "$log"
read -r total errors failed skipped < <(echo "$summary" | grep -oE '[0-9]+' | tr '\n' ' ')
total=${total:-0}; errors=${errors:-0}; failed=${failed:-0}; skipped=${skipped:-0}
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ "$status" -eq 0 ] && [ "$total" -gt 0 ] && [ "$((failed + errors))" -eq 0 ]
