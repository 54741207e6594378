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
pg_ctlcluster "$version" main start 2>/dev/null || true

como_postgres() { runuser -u postgres -- "$@"; }
until como_postgres pg_isready -q -h 127.0.0.1; do sleep 1; done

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
