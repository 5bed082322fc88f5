#!/bin/bash
# Stand-in for SQL Server on this machine: stops the server that start.sh started.
# Usage: stubs/SqlServer/stop.sh [data folder=<repo>/data]
here=$(cd "$(dirname "$0")" && pwd); root=$(cd "$here/../.." && pwd)
pidf=${1:-$root/data}/sqlserver.pid
[ -f "$pidf" ] || { echo "not running"; exit 0; }
pid=$(cat "$pidf"); kill "$pid" 2>/dev/null && for i in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
rm -f "$pidf"; echo "stopped"
