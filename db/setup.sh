#!/usr/bin/env bash
# Starts PostgreSQL 15 from Debian's packages (installing them when missing), creates the role
# "program" and the databases "program" (for the start command) and "program_test" (for the
# tests), and applies db/schema.sql to both. Safe to run twice.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
if ! dpkg-query -W -f='${Status}' postgresql-15 2>/dev/null | grep -q 'ok installed'; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
fi
pg_lsclusters -h | grep -q '^15 *main ' || pg_createcluster 15 main
if ! pg_isready -q; then
  # A server that was not shut down leaves its lock files, and a new process may since hold their PID.
  rm -f "$(pg_conftool -s 15 main show data_directory)/postmaster.pid" \
    "$(pg_conftool -s 15 main show unix_socket_directories)/.s.PGSQL.5432.lock"
  pg_ctlcluster 15 main start
fi
as_postgres() { runuser -u postgres -- "$@"; }
as_postgres psql -qAtc "SELECT 1 FROM pg_roles WHERE rolname = 'program'" | grep -q 1 \
  || as_postgres psql -qc "CREATE ROLE program LOGIN PASSWORD 'program'"
for db in program program_test; do
  as_postgres psql -qAtc "SELECT 1 FROM pg_database WHERE datname = '$db'" | grep -q 1 \
    || as_postgres createdb -O program "$db"
  PGPASSWORD=program PGOPTIONS='-c client_min_messages=warning' \
    psql -h localhost -U program -d "$db" -v ON_ERROR_STOP=1 -q -f "$here/schema.sql"
done
