#!/usr/bin/env bash
# Brings up what the program talks to here: the PostgreSQL cluster that stands in for SQL Server
# (with the Database Mail stand-in, the schema and the first admin account) and the eBay Finding
# service stand-in.  usage: tools/up.sh DATADIR PGPORT EBAYPORT [fresh]
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
data=$1 port=$2 ebay=$3
bin=/usr/lib/postgresql/15/bin
psql() { "$bin/psql" -X -q -v ON_ERROR_STOP=1 -h "$data" -p "$port" -U postgres "$@"; }

if [ "${4:-}" = fresh ]; then
  su postgres -c "$bin/pg_ctl -D '$data' -m fast stop" >/dev/null 2>&1 || true
  rm -rf "$data"
fi
if [ ! -s "$data/PG_VERSION" ]; then
  mkdir -p "$data" && chown postgres "$data"
  su postgres -c "$bin/initdb -D '$data' -U postgres --auth-local=trust --auth-host=scram-sha-256" >/dev/null
  created=1
fi
su postgres -c "$bin/pg_ctl -D '$data' -l '$data/server.log' -o \"-p $port -k '$data' -c listen_addresses=127.0.0.1\" -w status" >/dev/null 2>&1 ||
  su postgres -c "$bin/pg_ctl -D '$data' -l '$data/server.log' -o \"-p $port -k '$data' -c listen_addresses=127.0.0.1\" -w start" >/dev/null
if [ -n "${created:-}" ]; then
  psql -c "CREATE DATABASE driverpipelinedb"
  psql -d driverpipelinedb -f "$root/stubs/dbmail.sql" -f "$root/db/schema.sql" -f "$root/db/ebay.sql"
  psql -c "ALTER DATABASE driverpipelinedb SET dip.ebay_url = 'http://127.0.0.1:$ebay'"
  psql -d driverpipelinedb -c "SELECT * FROM spadm_createaccountforadmin('admin', 'admin', 'admin@example.com', '5550100', 'First', 'Admin')" >/dev/null
fi
if ! (echo > "/dev/tcp/127.0.0.1/$ebay") 2>/dev/null; then
  nohup python3 "$root/stubs/ebay/server.py" --port "$ebay" >"$data/ebay.log" 2>&1 &
  for _ in $(seq 50); do (echo > "/dev/tcp/127.0.0.1/$ebay") 2>/dev/null && break; sleep 0.1; done
fi
