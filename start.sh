#!/usr/bin/env bash
# Starts the product: first the database side (the SQL Server stand-in over a private PostgreSQL cluster,
# stubs/SqlServer/run.sh) and the report server stand-in (stubs/ReportServer/run.sh), then the Batch Manager console (part 003) under Mono with ARGS, from the
# repository root (the console's App.config points welririx8path at ./app). Builds the console first when
# the program is missing or a source file is newer. Stops what it started when it ends.
set -uo pipefail
cd "$(dirname "$0")"

# sqlserver_start exports WELRIRIX_SQLSERVER (connection string) and WELRIRIX_SQLSERVER_PORT.
. stubs/SqlServer/run.sh
. stubs/ReportServer/run.sh

exe=003_BatchProcessManager/bin/Release/net48/BatchProcessManager.exe

if [ ! -f "$exe" ] || [ -n "$(find 002_* 003_* 014_* 015_* 017_* 001_* 012_* 013_* 008_* stubs/Oracle.DataAccess 006_* 007_* -newer "$exe" \( -name '*.cs' -o -name '*.csproj' -o -name 'App.config' \) -print -quit)" ]; then
    out=$(dotnet build 003_BatchProcessManager/BatchProcessManager.csproj -c Release -nologo -v:q -clp:ErrorsOnly 2>&1) || { echo "$out" >&2; exit 1; }
fi

trap 'sqlserver_stop; reportserver_stop' EXIT
trap "exit 130" INT TERM
sqlserver_start >&2 || exit 1
reportserver_start >&2 || exit 1

mono "$exe" "$@"
