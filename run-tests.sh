#!/bin/bash
# Builds the program, the SQL Server stand-in and the tests, then runs the tests under Xvfb against
# a stand-in on port 14330 with a fresh copy of the seed data.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build stubs/SqlServer -c Release
work=$(mktemp -d)
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServerStandIn.dll --db "$work/PersonProject2.db" \
    --schema src/Database/PersonProject2.sql --port 14330 > "$work/standin.log" 2>&1 &
standin=$!
trap 'kill $standin; rm -rf "$work"' EXIT
for i in $(seq 60); do (echo > /dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.5; done
# zh_TW: the program reads dates in the Traditional Chinese format (yyyy/M/d)
LANG=zh_TW.UTF-8 DOTNET_CLI_UI_LANGUAGE=en xvfb-run -a dotnet test tests/PersonProject0428.Tests "$@" | tee "$work/test.log"
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\2 passed, \1 failed/p' "$work/test.log"
