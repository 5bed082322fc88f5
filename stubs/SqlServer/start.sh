#!/bin/bash
# Stand-in for SQL Server on this machine: builds the SQLite-backed TDS server if needed and starts it in the background.
# Usage: stubs/SqlServer/start.sh [port=14330] [data folder=<repo>/data] [user=sa] [password=Sql#Stub1] [init=<repo>/db: scripts run on a new database]
# Writes <data>/sqlserver.pid and <data>/sqlserver.log; returns when the port accepts connections.
set -e
here=$(cd "$(dirname "$0")" && pwd); root=$(cd "$here/../.." && pwd)
port=${1:-14330}; data=${2:-$root/data}; user=${3:-sa}; pw=${4:-Sql#Stub1}; init=${5:-$root/db}
mkdir -p "$data"; data=$(cd "$data" && pwd)
dll=$here/bin/SqlServerStub.dll
if [ ! -f "$dll" ] || [ -n "$(find "$here" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$dll")" ]; then
  dotnet build "$here/SqlServer.csproj" -nologo -v q >&2
fi
if [ -f "$data/sqlserver.pid" ] && kill -0 "$(cat "$data/sqlserver.pid")" 2>/dev/null; then
  echo "already running (pid $(cat "$data/sqlserver.pid"))"; exit 0
fi
nohup dotnet "$dll" --port "$port" --data "$data" --user "$user" --password "$pw" --init "$init" >"$data/sqlserver.log" 2>&1 &
echo $! >"$data/sqlserver.pid"
for i in $(seq 300); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "SQL Server stand-in on 127.0.0.1,$port (pid $!)"; exit 0; fi
  kill -0 $! 2>/dev/null || break
  sleep 0.1
done
echo "server did not start, see $data/sqlserver.log" >&2; exit 1
