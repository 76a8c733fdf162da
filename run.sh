#!/usr/bin/env bash
# Starts the program: builds it if needed, starts the SQL Server stand-in on 127.0.0.1:1433 when nothing listens
# there (its databases are kept in stubs/SqlServer/data, made from db/ on first start), then runs the program under
# Mono (inside Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
[ -f bin/Debug/net48/Alpha.Seguimiento.exe ] || dotnet build Alpha.sln -nologo -v q
if [ ! -f bin/Debug/net48/Alpha.Seguimiento.exe ]; then
  echo "The program's start (Program.cs, frmMain, MenuAccess) is not in the build yet: see README.md, 'Left out of the build'." >&2
  exit 1
fi
if ! (echo >/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  SQLSERVER_STANDIN_SCRIPTS="$PWD/db" dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll 1433 stubs/SqlServer/data >/tmp/alpha-sqlserver.log 2>&1 &
  server=$!
  trap 'kill $server 2>/dev/null' EXIT
  for i in $(seq 1 60); do (echo >/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.5; done
fi
if [ -n "${DISPLAY:-}" ]; then
  mono bin/Debug/net48/Alpha.Seguimiento.exe "$@"
else
  xvfb-run -a mono bin/Debug/net48/Alpha.Seguimiento.exe "$@"
fi
