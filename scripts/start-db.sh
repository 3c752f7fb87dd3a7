#!/usr/bin/env bash
# Starts the PostgreSQL 15 cluster that stands in for SQL Server, makes the calrilio role and database
# when they are missing, and loads src/CALRILIO.Data.SqlClient/Sql/Schema.sql into an empty public schema,
# so every run starts on a clean database. Run it as root; it can be run again at any time.
# The tests and the example connect with CALRILIO_CONNECTION_STRING, by default
# Host=localhost;Port=5432;Username=calrilio;Password=calrilio;Database=calrilio
set -euo pipefail
cd "$(dirname "$0")/.."

if ! pg_ctlcluster 15 main status >/dev/null 2>&1; then
	pg_ctlcluster 15 main start
fi

as_postgres() {
	runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"
}

if [ -z "$(as_postgres -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'calrilio'")" ]; then
	as_postgres -c "CREATE ROLE calrilio LOGIN PASSWORD 'calrilio'"
fi

# ICU's root collation sorts text without regard to case first, nearer to SQL Server's default than C.
if [ -z "$(as_postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'calrilio'")" ]; then
	as_postgres -c "CREATE DATABASE calrilio OWNER calrilio TEMPLATE template0 ENCODING 'UTF8' LOCALE 'C.UTF-8' LOCALE_PROVIDER icu ICU_LOCALE 'und'"
fi

as_postgres -d calrilio -c "SET client_min_messages = warning" -c "DROP SCHEMA IF EXISTS public CASCADE" -c "CREATE SCHEMA public AUTHORIZATION calrilio"
PGPASSWORD=calrilio psql -v ON_ERROR_STOP=1 -q -h localhost -p 5432 -U calrilio -d calrilio \
	-f src/CALRILIO.Data.SqlClient/Sql/Schema.sql
