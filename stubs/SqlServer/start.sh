#!/usr/bin/env bash
# Starts the SQL Server stand-in: a PostgreSQL cluster of its own, the login role and a fresh
# sample company database, then the TDS listener on 127.0.0.1:1433; waits until it accepts.
# Login: tpar / tpar, database: tparsample.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
data=${TPAR_PGDATA:-/tmp/tpar-pgdata}
export PGPORT=${PGPORT:-5433}
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
pg() { runuser -u postgres -- "$@"; }
if [ ! -s "$data/PG_VERSION" ]; then
  mkdir -p "$data" && chown postgres "$data"
  pg "$bin/initdb" -D "$data" --auth-local=trust --auth-host=scram-sha-256 >/dev/null
fi
pg "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1 ||
  pg "$bin/pg_ctl" -D "$data" -w -l "$data/server.log" -o "-p $PGPORT -k /tmp -c listen_addresses=127.0.0.1" start >/dev/null
psql() { runuser -u postgres -- "$bin/psql" -h /tmp -p "$PGPORT" -v ON_ERROR_STOP=1 -q "$@"; }
psql -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'tpar') THEN CREATE ROLE tpar LOGIN PASSWORD 'tpar'; END IF; END \$\$"
psql -c "DROP DATABASE IF EXISTS tparsample WITH (FORCE)" -c "CREATE DATABASE tparsample OWNER tpar"
psql -U tpar -d tparsample -f "$here/sample.sql"
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet build "$here/SqlServer.csproj" -nologo -v q -o /tmp/tpar-sqlserver >/tmp/tpar-sqlserver-build.log || { cat /tmp/tpar-sqlserver-build.log; exit 1; }
  nohup dotnet /tmp/tpar-sqlserver/SqlServer.dll 1433 >/tmp/tpar-sqlserver.log 2>&1 &
  for _ in $(seq 1 60); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 1; done
fi
(exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null
echo "SQL Server stand-in listening on 127.0.0.1:1433"
