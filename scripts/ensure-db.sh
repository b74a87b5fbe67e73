#!/bin/bash
# Starts PostgreSQL when it is down, and creates the role, the database and its tables
# (Server/ApplicationData.sql) when they are missing.
set -e
cd "$(dirname "$0")/.."
if ! pg_lsclusters -h 15 main | grep -q online; then
  # A socket lock left by a postmaster that no longer runs would stop the start.
  pgrep -x postgres >/dev/null || rm -f /var/run/postgresql/.s.PGSQL.*.lock
  pg_ctlcluster 15 main start
fi
as_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
[ -n "$(as_postgres -c "SELECT 1 FROM pg_roles WHERE rolname = 'onlineordering'")" ] ||
  as_postgres -c "CREATE ROLE onlineordering LOGIN PASSWORD 'onlineordering'"
[ -n "$(as_postgres -c "SELECT 1 FROM pg_database WHERE datname = 'onlineordering'")" ] ||
  as_postgres -c "CREATE DATABASE onlineordering OWNER onlineordering"
export PGPASSWORD=onlineordering
if [ "$(psql -h localhost -U onlineordering -d onlineordering -qtA -c "SELECT to_regclass('\"Customers\"') IS NULL")" = t ]; then
  psql -h localhost -U onlineordering -d onlineordering -v ON_ERROR_STOP=1 -q -f Server/ApplicationData.sql
fi
