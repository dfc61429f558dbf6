#!/usr/bin/env bash
# Builds everything and runs all tests: starts the SQL Server stand-in on a free port with a new
# database (db/tzdb.sql) and, where there is no display, Xvfb with openbox; the tests point sjk.xml at
# that port.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LANG=zh_CN.UTF-8
dotnet build 投资担保.sln -v q -nologo || exit 1
out=tests/bin/Debug/net48
data=$(mktemp -d)
port=$(python3 -c 'import socket;s=socket.socket();s.bind(("127.0.0.1",0));print(s.getsockname()[1])')
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port "$port" --data "$data" --user sa --password tzdb2026 --script db/tzdb.sql > "$data/server.log" 2>&1 &
srv=$!
for i in $(seq 1 100); do grep -qs listening "$data/server.log" && break; sleep 0.2; done
xv=
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 & xv=$!; export DISPLAY=:97; sleep 1
  # a window manager, as on a desktop: forms are activated and dialogs closed by its rules
  openbox >/dev/null 2>&1 & xv="$xv $!"; sleep 1
fi
export TZDB_PORT=$port
(cd "$out" && mono xunit.console.exe 投资担保.Tests.exe -noappdomain -parallel none "$@") 2>&1 | tee "$data/tests.log"
rc=${PIPESTATUS[0]}
# libgdiplus may abort while mono frees fonts at exit, after the summary: the summary decides then
grep -qE "Total: [1-9][0-9]*, Errors: 0, Failed: 0," "$data/tests.log" && rc=0
kill $srv ${xv} 2>/dev/null
rm -rf "$data"
exit $rc
