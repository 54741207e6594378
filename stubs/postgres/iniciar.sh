#!/usr/bin/env bash
# Stand-in for the SQL Server that holds SINTIA and MARIA: installs and starts PostgreSQL (Debian's) on 127.0.0.1:5432
# if needed, creates the role evritra/evritra and the databases sintia and maria, and loads their schema (dbo).
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v pg_lsclusters >/dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
fi
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main
# A machine started from a disk image keeps the socket lock of a server that no longer runs, and its PID may now be
# another process's: the server would then refuse to start. pg_ctlcluster exits with 2 when the cluster already runs.
pg_lsclusters -h | grep -q "^$version main .* online" || rm -f /var/run/postgresql/.s.PGSQL.*.lock
pg_ctlcluster "$version" main start || [ $? -eq 2 ]

como_postgres() { runuser -u postgres -- "$@"; }
for intento in $(seq 30); do como_postgres pg_isready -q -h 127.0.0.1 && break; sleep 1; done
como_postgres pg_isready -h 127.0.0.1

como_postgres psql -q -v ON_ERROR_STOP=1 <<'SQL'
SELECT 'CREATE ROLE evritra LOGIN PASSWORD ''evritra''' WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'evritra')\gexec
DROP DATABASE IF EXISTS sintia WITH (FORCE);
DROP DATABASE IF EXISTS maria WITH (FORCE);
CREATE DATABASE sintia OWNER evritra;
CREATE DATABASE maria OWNER evritra;
SQL

export PGPASSWORD=evritra
psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U evritra -d sintia -f sintia.sql
psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U evritra -d maria -f maria.sql
