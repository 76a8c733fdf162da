#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb; prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Alpha.sln -nologo -v q >/tmp/alpha-build.log 2>&1 || { cat /tmp/alpha-build.log; exit 1; }
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe
xvfb-run -a mono "$runner" tests/Alpha.Tests/bin/Debug/net48/Alpha.Tests.dll -noshadow | tee /tmp/alpha-tests.log
rc=${PIPESTATUS[0]}
total=$(grep -oP 'Total: \K[0-9]+' /tmp/alpha-tests.log | tail -1)
failed=$(grep -oP 'Failed: \K[0-9]+' /tmp/alpha-tests.log | tail -1)
errors=$(grep -oP 'Errors: \K[0-9]+' /tmp/alpha-tests.log | tail -1)
failed=$(( ${failed:-0} + ${errors:-0} ))
echo "$(( ${total:-0} - failed )) passed, $failed failed"
[ "${total:-0}" -gt 0 ] || exit 1
exit $rc
