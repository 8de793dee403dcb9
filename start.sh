#!/bin/bash
# Starts the SQL Server stand-in (stubs/SqlServer) when nothing listens on 127.0.0.1:1433 yet, then
# the program under Mono. Needs an X display; without one: xvfb-run -a ./start.sh
set -e
cd "$(dirname "$0")"
dotnet build stubs/SqlServer -c Release
dotnet build src
if ! (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    dotnet stubs/SqlServer/bin/Release/net10.0/SqlServerStandIn.dll --db stubs/SqlServer/PersonProject2.db \
        --schema src/Database/PersonProject2.sql > stubs/SqlServer/standin.log 2>&1 &
    for i in $(seq 60); do (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.5; done
fi
cd src/bin/Debug
# zh_TW: the program reads dates in the Traditional Chinese format (yyyy/M/d)
LANG=zh_TW.UTF-8 mono PersonProject0428.exe
