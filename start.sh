#!/usr/bin/env bash
# Starts the staff tool with its stand-ins: ./start.sh <operator ID>   (e.g. ./start.sh staff01)
# The SQL Server stand-in keeps its data in ./data/sql; the web/SMTP stand-in writes what it received
# to ./data/hosts; the desktop-program stand-ins (stubs/bin) record what they opened in ./data/opened.log.
set -euo pipefail
cd "$(dirname "$0")"
top=$(pwd)
dotnet build -v q pelroVio.csproj >/dev/null
dotnet build -v q stubs/SqlServer >/dev/null
dotnet build -v q stubs/Hosts >/dev/null
# Mono writes a Windows path such as c:\ExportExcel\x.csv as c:/ExportExcel/x.csv under the working folder.
mkdir -p data/sql data/hosts "data/c:/ExportExcel" "data/D:/MyShopIMg"
dotnet run --no-build --project stubs/SqlServer -- 14330 data/sql src/sql > data/sqlserver.log 2>&1 &
sql=$!
dotnet run --no-build --project stubs/Hosts -- 18080 12525 stubs/Hosts/www data/hosts > data/hosts.log 2>&1 &
hosts=$!
trap 'kill $sql $hosts 2>/dev/null' EXIT
for i in $(seq 1 60); do (echo > /dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 1; done
export PATH="$top/stubs/bin:$PATH" PELROVIO_STUB_OUT="$top/data" MONO_IOMAP=all LANG=ko_KR.UTF-8 LC_ALL=ko_KR.UTF-8
cd data && mono "$top/bin/Debug/net48/pelroVio.exe" "${1:?operator ID}"
