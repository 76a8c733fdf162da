#!/usr/bin/env bash
# Builds the solution, starts the SQL Server stand-in on 127.0.0.1:1433 with fresh databases made from db/,
# runs the tests under Mono and Xvfb, stops the stand-in; runs the phone app's tests (tests/ValdeVio.Tests, net10.0)
# with dotnet test; prints "N passed, N failed, N skipped" for both.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
exec 9>/tmp/alpha-sqlserver-1433.lock; flock 9   # one run at a time on port 1433
data=$(mktemp -d)
dotnet build Alpha.sln -nologo -v q >"$data/build.log" 2>&1 || { cat "$data/build.log"; exit 1; }
timeout 600 dotnet test tests/ValdeVio.Tests --no-build -nologo 9>&- | tee "$data/vtests.log"
vrc=${PIPESTATUS[0]}
count() { grep -aoP "$1:\s+\K[0-9]+" "$data/vtests.log" | tail -1; }
vpassed=$(count Passed); vfailed=$(count Failed); vskipped=$(count Skipped)
SQLSERVER_STANDIN_SCRIPTS="$PWD/db" dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll 1433 "$data" >"$data/server.log" 2>&1 9>&- &
server=$!
trap 'kill $server 2>/dev/null; rm -rf "$data"' EXIT
for i in $(seq 1 60); do (echo >/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.5; done
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe
# On a hang, timeout sends SIGQUIT first, on which Mono prints every thread's stack, and kills 10 s later;
# the log keeps each test's start and end (-verbose), and the last test started is printed.
xvfb-run -a timeout -s QUIT -k 10 1200 mono "$runner" tests/Alpha.Tests/bin/Debug/net48/Alpha.Tests.dll -noshadow -verbose 9>&- \
  | tee "$data/tests.log" | grep -av '\[STARTING\]\|\[FINISHED\]'
rc=${PIPESTATUS[0]}
grep -q 'Finished:' "$data/tests.log" || grep -a '\[STARTING\]' "$data/tests.log" | tail -1
total=$(grep -aoP 'Total: \K[0-9]+' "$data/tests.log" | tail -1)
failed=$(( $(grep -aoP 'Failed: \K[0-9]+' "$data/tests.log" | tail -1 || echo 0) + $(grep -aoP 'Errors: \K[0-9]+' "$data/tests.log" | tail -1 || echo 0) ))
skipped=$(grep -aoP 'Skipped: \K[0-9]+' "$data/tests.log" | tail -1)
echo "$(( ${total:-0} - failed - ${skipped:-0} + ${vpassed:-0} )) passed, $(( failed + ${vfailed:-0} )) failed, $(( ${skipped:-0} + ${vskipped:-0} )) skipped"
[ "${total:-0}" -gt 0 ] && [ "${vpassed:-0}" -gt 0 ] || exit 1
[ "$vrc" -eq 0 ] || exit $vrc
exit $rc
