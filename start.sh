#!/usr/bin/env bash
# Starts the program: PostgreSQL and the database (created when absent), build, then the exe under mono.
set -e
cd "$(dirname "$0")"
bash db/setup.sh
dotnet build src/NetShop.Stock.csproj -c Release -o out -v q -nologo
export MONO_IOMAP=all LANG=zh_CN.UTF-8
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono out/NetShop.Stock.exe; fi
exec mono out/NetShop.Stock.exe
