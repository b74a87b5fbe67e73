#!/bin/bash
# Builds every project, makes sure PostgreSQL runs and the database exists, and runs the tests.
set -e
cd "$(dirname "$0")"
./scripts/ensure-db.sh
dotnet build OnlineOrdering.sln
dotnet test OnlineOrdering.sln --no-build "$@"
