#!/usr/bin/env bash
# Builds the program, the router stand-in and the tests, then runs every test under Mono and Xvfb.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/Router -c Release -v q -nologo || exit 1
dotnet build tests/RouteManager.Tests -v q -nologo || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
log=$(mktemp)
xvfb-run -a mono "$runner" tests/RouteManager.Tests/bin/Debug/net48/RouteManager.Tests.dll 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
# The plain closing line: "N passed, N failed".
awk '/Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+/ { gsub(/,/, ""); t=$3; e=$5; f=$7; s=$9; printf "%d passed, %d failed, %d skipped\n", t-e-f-s, f+e, s }' "$log"
rm -f "$log"
exit $status
