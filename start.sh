#!/usr/bin/env bash
# Starts 投资担保: the SQL Server stand-in on the port of files/sjk.xml (database kept in .data/),
# Xvfb where there is no display, then the program under mono.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=zh_CN.UTF-8
exe=bin/Debug/net48/投资担保.exe
[ -f "$exe" ] && [ -f stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll ] || dotnet build 投资担保.sln -v q -nologo || exit 1
mkdir -p .data
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 14330 --data .data --user sa --password tzdb2026 --script db/tzdb.sql > .data/server.log 2>&1 &
srv=$!
for i in $(seq 1 100); do grep -qs listening .data/server.log && break; sleep 0.2; done
xv=
if [ -z "${DISPLAY:-}" ]; then Xvfb :96 -screen 0 1280x1024x24 >/dev/null 2>&1 & xv=$!; export DISPLAY=:96; sleep 1; fi
(cd bin/Debug/net48 && mono 投资担保.exe)
kill $srv $xv 2>/dev/null
