#!/usr/bin/env bash
# Starts the Batch Manager console (part 003) under Mono with the given arguments, from the
# repository root (the console's App.config points welririx8path at ./app). Builds it first when
# the program is missing or a source file is newer.
set -uo pipefail
cd "$(dirname "$0")"

exe=003_BatchProcessManager/bin/Release/net48/BatchProcessManager.exe

if [ ! -f "$exe" ] || [ -n "$(find 003_* 014_* 017_* 001_* 012_* -newer "$exe" \( -name '*.cs' -o -name '*.csproj' -o -name 'App.config' \) -print -quit)" ]; then
    out=$(dotnet build 003_BatchProcessManager/BatchProcessManager.csproj -c Release -nologo -v:q -clp:ErrorsOnly 2>&1) || { echo "$out" >&2; exit 1; }
fi

exec mono "$exe" "$@"
