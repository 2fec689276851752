#!/usr/bin/env bash
# Builds every project and runs the xunit tests under mono inside xvfb-run, one test class after
# the other: Mono's WinForms crashes when two threads show forms at once. A run that hangs is
# stopped after 20 minutes.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build RaldaVia.sln -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
MONO_IOMAP=all xvfb-run -a timeout 1200 mono "$runner" tests/RaldaVia.Tests/bin/Debug/net48/RaldaVia.Tests.dll -noappdomain -parallel none | tee tests/test.log
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" tests/test.log | tail -1)
total=$(echo "$summary" | sed -E 's/Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "Tests: $((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
