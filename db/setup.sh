#!/bin/bash
# Creates (or refreshes with --fresh) the PostgreSQL database that stands in for SQL Server.
# Idempotent; run as root. The database name comes from NETSHOP_DB (default netshop_stock).
# Loads db/compat.sql, db/schema.sql, every other db/*.sql in alphabetical order, then db/seed.sql.
set -e
cd "$(dirname "$0")"
DB="${NETSHOP_DB:-netshop_stock}"
FRESH=0
[ "$1" = "--fresh" ] && FRESH=1

if ! command -v pg_ctlcluster >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
if [ -z "$(pg_lsclusters -h 2>/dev/null)" ]; then
    pg_createcluster 15 main
fi
pg_ctlcluster 15 main start 2>/dev/null || true
pg_isready -h 127.0.0.1 -t 30

psql_admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }

if [ "$(psql_admin -tAc "select 1 from pg_roles where rolname='netshop'")" != "1" ]; then
    psql_admin -c "create role netshop login password 'netshop'"
fi
if [ $FRESH = 1 ]; then
    psql_admin -c "drop database if exists \"$DB\" with (force)"
fi
if [ "$(psql_admin -tAc "select 1 from pg_database where datname='$DB'")" != "1" ]; then
    psql_admin -c "create database \"$DB\" owner netshop encoding 'UTF8' template template0"
fi
psql_admin -d "$DB" -c "alter database \"$DB\" set standard_conforming_strings = on"

load() { PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=netshop psql -h 127.0.0.1 -U netshop -d "$DB" -v ON_ERROR_STOP=1 -q -f "$1"; }
load compat.sql
load schema.sql
for f in *.sql; do
    case "$f" in compat.sql|schema.sql|seed.sql) continue ;; esac
    load "$f"
done
load seed.sql
echo "database $DB ready"
