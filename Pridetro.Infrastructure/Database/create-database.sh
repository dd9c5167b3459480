#!/usr/bin/env bash
# Creates the PostgreSQL database (default pridetro) anew from schema.sql and seed.sql.
# PostgreSQL must be running (see .ci/services.sh).
set -euo pipefail
db=${1:-pridetro}
here=$(cd "$(dirname "$0")" && pwd)
psql_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
psql_postgres "-c 'DROP DATABASE IF EXISTS \"$db\"'" 
psql_postgres "-c 'CREATE DATABASE \"$db\"'"
psql_postgres "-d '$db' -f '$here/schema.sql'" >/dev/null
psql_postgres "-d '$db' -f '$here/seed.sql'" >/dev/null
echo "database $db created"
