# Sourced by test.sh and start.sh from the repository root: starts the stand-in server and Xvfb
# unless they are running; STARTED_PIDS lists what was started here.
STARTED_PIDS=""
mkdir -p .run
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
if ! port_open 1433; then
  dotnet stubs/server/bin/Release/net10.0/renravia-server.dll "$PWD" > .run/server.log 2>&1 &
  STARTED_PIDS="$STARTED_PIDS $!"
  for _ in $(seq 100); do port_open 1433 && port_open 5080 && break; sleep 0.2; done
fi
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :77 -screen 0 1920x1080x24 > .run/xvfb.log 2>&1 &
  STARTED_PIDS="$STARTED_PIDS $!"
  export DISPLAY=:77
  for _ in $(seq 50); do [ -S /tmp/.X11-unix/X77 ] && break; sleep 0.2; done
fi
