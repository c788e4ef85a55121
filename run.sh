#!/usr/bin/env bash
# Starts a program from bin/ under Mono with the stand-in server it needs (stubs/InTouchServer):
# the server is started in the background on 127.0.0.1:5080 unless it already runs, event-log
# entries are kept as files, and a window program gets Xvfb when there is no display.
#   ./run.sh ITCAutomate.exe /s /r
# ITC_DATA (default .run/) holds the server's data, its log and the event log; ITC_SERVER_ARGS
# (default "--user demo:demo") adds server options, such as --latest 2.0.0 --setup FILE.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
data=${ITC_DATA:-$root/.run}
mkdir -p "$data/server" "$data/eventlog"

up() { (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null; }
if ! up; then
  # shellcheck disable=SC2086
  nohup mono "$root/bin/InTouchServer.exe" --port 5080 --data "$data/server" ${ITC_SERVER_ARGS:---user demo:demo} > "$data/server.log" 2>&1 &
  for _ in $(seq 100); do up && break; sleep 0.1; done
fi

export MONO_EVENTLOG_TYPE="local:$data/eventlog" MONO_IOMAP=all
if [ "$1" != "ITCAutomate.exe" ] && [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono "$root/bin/$1" "${@:2}"
fi
exec mono "$root/bin/$1" "${@:2}"
