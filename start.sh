#!/bin/bash
# ./start.sh [--user NAME] [--grant PERMISSION]... : starts OnlineOrdering and its shell on standard input.
set -e
cd "$(dirname "$0")"
./scripts/ensure-db.sh
build=$(dotnet build example/OnlineOrdering.Example.csproj -v q -nologo 2>&1) || { echo "$build" >&2; exit 1; }
exec dotnet example/bin/Debug/net10.0/OnlineOrdering.dll "$@"
