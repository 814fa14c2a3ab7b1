#!/usr/bin/env bash
# Starts the product: first the database side (the SQL Server stand-in over a private PostgreSQL cluster,
# stubs/SqlServer/run.sh), then the Batch Manager console with ARGS. Stops what it started when it ends.
set -uo pipefail
cd "$(dirname "$0")"

. stubs/SqlServer/run.sh

# The database side; exports WELRIRIX_SQLSERVER (connection string) and WELRIRIX_SQLSERVER_PORT.
start_database() {
    sqlserver_start
}

trap sqlserver_stop EXIT
trap "exit 130" INT TERM
start_database || exit 1

# The Batch Manager console (part 003) is not in the build yet: until it is, serve the database side.
echo "SQL Server stand-in: $WELRIRIX_SQLSERVER (Ctrl-C stops it)"
wait "$SQLSERVER_STANDIN_PID"
