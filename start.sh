#!/usr/bin/env bash
# Builds if needed, starts the stand-in server (unless running) and Xvfb when there is no
# display, then runs renravia.
cd "$(dirname "$0")"
if [ ! -f renravia/bin/Release/net48/renravia.exe ] || [ ! -f stubs/server/bin/Release/net10.0/renravia-server.dll ]; then
  dotnet build renravia.sln -c Release -nologo -v q || exit 1
fi
. stubs/server/up.sh
cd renravia/bin/Release/net48 && MONO_IOMAP=all exec mono renravia.exe
