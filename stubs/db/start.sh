#!/usr/bin/env bash
# Stand-in for the ERP's database server (SQL Server): a fresh PostgreSQL cluster in a temporary folder,
# listening on 127.0.0.1 at the DbPort of IxsaVo.Rest.Service's Data/ServiceParam.json, with role erp (password erp) and one
# database per company of the ERP stand-in, each loaded from schema.sql and seed.sql, and the e-invoice
# database EFATURA (efatura.sql).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port=$(python3 -c "import json,sys; print(json.load(open(sys.argv[1]))['DbPort'])" "$here/../../IxsaVo.Rest.Service/Data/ServiceParam.json")
bin=$(dirname "$(ls /usr/lib/postgresql/*/bin/pg_ctl | sort -V | tail -1)")
data="${TMPDIR:-/tmp}/ixsavo-pg"
as_owner() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

if [ -f "$data/postmaster.pid" ]; then as_owner "$bin/pg_ctl" -D "$data" stop -m fast >/dev/null || true; fi
rm -rf "$data" && mkdir -p "$data"
if [ "$(id -u)" = 0 ]; then chown postgres "$data"; fi
as_owner "$bin/initdb" -D "$data" -U postgres --auth-local=trust --auth-host=scram-sha-256 >/dev/null
as_owner "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w \
    -o "-c listen_addresses=127.0.0.1 -c port=$port -c unix_socket_directories=$data" start >/dev/null

sql() { as_owner "$bin/psql" -q -v ON_ERROR_STOP=1 -h "$data" -p "$port" -U postgres "$@"; }
sql -d postgres -c "CREATE ROLE erp LOGIN PASSWORD 'erp'"
for company in $(python3 -c "import json,sys; print(' '.join(c['SirketAdi'] for c in json.load(open(sys.argv[1]))['Companies']))" "$here/../IxsaVo50.StandIn/IxsaVo50.StandIn.json"); do
    sql -d postgres -c "CREATE DATABASE \"$company\" OWNER erp"
    cat "$here/schema.sql" "$here/seed.sql" | sql -d "$company" -c "SET ROLE erp" -f -
done
sql -d postgres -c "CREATE DATABASE \"EFATURA\" OWNER erp"
cat "$here/efatura.sql" | sql -d EFATURA -c "SET ROLE erp" -f -
echo "PostgreSQL stand-in listening on 127.0.0.1:$port ($data)"
