#!/usr/bin/env bash
# Builds the module, its stand-ins and the tests, then runs the tests under mono (and Xvfb when
# no display is set). Ends with "N passed, N failed".
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/VEETax.Tests/VEETax.Tests.csproj -c Release -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
x=""; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
set +e
timeout 1500 $x mono "$runner" tests/VEETax.Tests/bin/Release/net48/VEETax.Tests.dll -parallel none -noappdomain "$@" | tee /tmp/veetax-tests.log
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" /tmp/veetax-tests.log | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/'); errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc
