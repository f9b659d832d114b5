#!/usr/bin/env bash
# Builds the solution, starts the stand-in server (and Xvfb) unless running, runs the xunit tests
# under Mono, stops what it started; exits non-zero on any failure.
cd "$(dirname "$0")"
dotnet build renravia.sln -c Release -nologo -v q || exit 1
. stubs/server/up.sh
trap '[ -n "$STARTED_PIDS" ] && kill $STARTED_PIDS 2>/dev/null' EXIT
out=tests/renravia.Tests/bin/Release/net48
rm -f "$out/set/Login_UserID.ini" "$out/set/restart.ini" .run/tests.xml
( cd "$out" && MONO_IOMAP=all mono xunit.console.exe renravia.Tests.dll -noshadow -xml "$PWD/../../../../../.run/tests.xml" )
status=$?
python3 - <<'PY' || status=1
import xml.etree.ElementTree as ET
a = ET.parse('.run/tests.xml').getroot().find('assembly')
print('renravia: %s passed, %s failed' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors'))))
PY
exit $status
