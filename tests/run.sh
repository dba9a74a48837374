#!/usr/bin/env bash
# Builds everything and runs all the tests: the SQL Server stand-in is started on port 14333 with
# a fresh database file first and stopped after the tests.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/MssqlServer
db=$(mktemp -u /tmp/PackingControlSystem.XXXXXX.db)
dotnet stubs/MssqlServer/bin/Debug/net10.0/MssqlServer.dll "$db" 14333 &
stand_in=$!
trap 'kill $stand_in; rm -f "$db"' EXIT
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/14333) 2>/dev/null && break; sleep 0.2; done
MONO_IOMAP=all xvfb-run -a dotnet test tests/PackingControlSystem.Tests
