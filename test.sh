#!/usr/bin/env bash
# Builds every project of Welririx.sln and runs all tests under Mono, with the SQL Server stand-in and its
# PostgreSQL started for them (stubs/SqlServer/run.sh), and the report server stand-in on a free port
# (stubs/ReportServer/run.sh), stopped at the end.
# On a clean machine it installs what is missing first. Last line: "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"

# sqlsharp (mono-devel) runs the product's T-SQL scripts through the stand-in
if ! command -v mono >/dev/null 2>&1 || ! command -v sqlsharp >/dev/null 2>&1; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -qq && apt-get install -y -qq mono-complete >/dev/null || { echo "could not install mono"; exit 1; }
fi

dotnet build Welririx.sln -c Release -nologo -v:q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }

. stubs/SqlServer/run.sh
. stubs/ReportServer/run.sh
trap 'sqlserver_stop; reportserver_stop' EXIT
sqlserver_start || { echo "0 passed, 1 failed"; exit 1; }
reportserver_start http://127.0.0.1:0/ReportServer || { echo "0 passed, 1 failed"; exit 1; }

runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net4*/xunit.console.exe | tail -1)
results=tests/results.xml
rm -f "$results"
mono "$runner" tests/Welririx.Tests/bin/Release/net48/Welririx.Tests.dll -noshadow -parallel none -xml "$results" "$@"
status=$?

if [ -f "$results" ]; then
    passed=$(grep -o 'passed="[0-9]*"' "$results" | head -1 | grep -o '[0-9]*')
    failed=$(grep -o 'failed="[0-9]*"' "$results" | head -1 | grep -o '[0-9]*')
    errors=$(grep -o 'errors="[0-9]*"' "$results" | head -1 | grep -o '[0-9]*')
    failed=$(( ${failed:-0} + ${errors:-0} ))
else
    passed=0; failed=1
fi
echo "${passed:-0} passed, ${failed} failed"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ]
