#!/usr/bin/env bash
# Starts the program: builds it if needed, then runs it under Mono (inside Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
[ -f bin/Debug/net48/Alpha.Seguimiento.exe ] || dotnet build Alpha.sln -nologo -v q
if [ -n "${DISPLAY:-}" ]; then
  exec mono bin/Debug/net48/Alpha.Seguimiento.exe "$@"
else
  exec xvfb-run -a mono bin/Debug/net48/Alpha.Seguimiento.exe "$@"
fi
