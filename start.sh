#!/usr/bin/env bash
# Starts the product: first the database side (the SQL Server stand-in over a private PostgreSQL cluster,
# stubs/SqlServer/run.sh) and the report server stand-in (stubs/ReportServer/run.sh), then the Batch Manager console (part 003) under Mono with ARGS, from the
# repository root (the console's App.config points welririx8path at ./app), with the licensing web service's stand-in.
# Builds the console first when the program is missing or a source file is newer. Stops what it started when it ends.
set -uo pipefail
cd "$(dirname "$0")"

# sqlserver_start exports WELRIRIX_SQLSERVER (connection string) and WELRIRIX_SQLSERVER_PORT.
. stubs/SqlServer/run.sh
. stubs/ReportServer/run.sh

exe=BatchProcessManager/bin/Release/net48/BatchProcessManager.exe

licensing=stubs/LicensingService/bin/Release/net48/Welririx.Stubs.LicensingService.exe

if [ ! -f "$exe" ] || [ ! -f "$licensing" ] || [ -n "$(find BatchProcessManager Welririx.* stubs -newer "$exe" \( -name '*.cs' -o -name '*.csproj' -o -name 'App.config' \) -print -quit)" ]; then
    for project in BatchProcessManager/BatchProcessManager.csproj stubs/LicensingService/LicensingService.csproj; do
        out=$(dotnet build "$project" -c Release -nologo -v:q -clp:ErrorsOnly 2>&1) || { echo "$out" >&2; exit 1; }
    done
fi

# the licensing web service's stand-in, on the port of the console's licensingWebServiceUrl (App.config)
licensing_port=$(grep -o 'licensingWebServiceUrl" value="http://127.0.0.1:[0-9]*' BatchProcessManager/App.config | grep -o '[0-9]*$')
licensing_pid=
trap 'sqlserver_stop; reportserver_stop; [ -z "$licensing_pid" ] || kill "$licensing_pid" 2>/dev/null' EXIT
trap "exit 130" INT TERM
sqlserver_start >&2 || exit 1
reportserver_start >&2 || exit 1
mono "$licensing" "$licensing_port" >/dev/null 2>&1 &
licensing_pid=$!

mono "$exe" "$@"
