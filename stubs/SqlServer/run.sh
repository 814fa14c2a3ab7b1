# Part of the SQL Server stand-in (Program.cs): starts and stops the database side. Sourced by test.sh and
# start.sh from the repository root:
#   sqlserver_start   installs PostgreSQL when missing, starts a private cluster on 127.0.0.1 port 54330
#                     (in .build/pg, as the postgres user when root), applies setup.sql, makes the Oracle.DataAccess
#                     stand-in's database welririx_oracle (its setup.sql) and exports WELRIRIX_ORACLE, builds the stand-in when
#                     it is older than its sources, starts it and exports
#                     WELRIRIX_SQLSERVER_PORT (the stand-in's port) and WELRIRIX_SQLSERVER (a connection string)
#                     and runs the product's T-SQL scripts (app/database/*.sql, in name order, batches split at
#                     lines "GO") through the stand-in with Mono's SQL# client
#   sqlserver_stop    stops what sqlserver_start started (a cluster or stand-in already running is left running)
PG_PORT=${PG_PORT:-54330}
WELRIRIX_SQLSERVER_PORT=${WELRIRIX_SQLSERVER_PORT:-14330}
SQLSERVER_STANDIN_PID=
SQLSERVER_PG_DATA=
SQLSERVER_PG_STARTED=

_pg_run() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

sqlserver_start() {
    local root data bin dll
    root=$(pwd)
    mkdir -p "$root/.build"
    data="$root/.build/pg"
    # the postgres user must reach the cluster's folder; a checkout under a closed home folder gets one in /tmp
    if [ "$(id -u)" = 0 ] && ! runuser -u postgres -- test -x "$root/.build"; then data=/tmp/welririx-pg; fi
    SQLSERVER_PG_DATA=$data
    if ! ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1; then
        export DEBIAN_FRONTEND=noninteractive
        # no "main" cluster: the package would start it on port 5432 and leave it running
        mkdir -p /etc/postgresql-common/createcluster.d && echo "create_main_cluster = false" >/etc/postgresql-common/createcluster.d/welririx.conf
        apt-get update -qq && apt-get install -y -qq postgresql >/dev/null || { echo "could not install postgresql"; return 1; }
    fi
    bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)

    mkdir -p "$data"
    [ "$(id -u)" = 0 ] && chown postgres: "$data" && chmod 700 "$data"
    if [ ! -f "$data/PG_VERSION" ]; then
        _pg_run "$bin/initdb" -D "$data" -U postgres -A trust -E UTF8 --locale=C.UTF-8 --no-sync >"$root/.build/pg-init.log" 2>&1 \
            || { echo "initdb failed (.build/pg-init.log)"; return 1; }
    fi
    # a cluster already running (another start's, or left by an interrupted run) is taken as it is and left running
    if ! _pg_run "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
        _pg_run "$bin/pg_ctl" -D "$data" -w -l "$data/server.log" -o "-c listen_addresses=127.0.0.1 -p $PG_PORT -k $data" start >/dev/null \
            || { echo "PostgreSQL did not start (.build/pg/server.log)"; return 1; }
        SQLSERVER_PG_STARTED=1
    fi

    local psql=("$bin/psql" -h 127.0.0.1 -p "$PG_PORT" -U postgres -v ON_ERROR_STOP=1 -qAt)
    [ "$("${psql[@]}" -c "SELECT 1 FROM pg_database WHERE datname = 'welririx'")" = 1 ] || "${psql[@]}" -c "CREATE DATABASE welririx" || return 1
    PGOPTIONS="-c client_min_messages=warning" "${psql[@]}" -d welririx -f stubs/SqlServer/setup.sql || { echo "setup.sql failed"; return 1; }
    # the Oracle.DataAccess stand-in's database (stubs/Oracle.DataAccess), reached through WELRIRIX_ORACLE
    [ "$("${psql[@]}" -c "SELECT 1 FROM pg_database WHERE datname = 'welririx_oracle'")" = 1 ] || "${psql[@]}" -c "CREATE DATABASE welririx_oracle" || return 1
    "${psql[@]}" -d welririx_oracle -f stubs/Oracle.DataAccess/setup.sql || { echo "stubs/Oracle.DataAccess/setup.sql failed"; return 1; }
    export WELRIRIX_ORACLE="Data Source=127.0.0.1:$PG_PORT/welririx_oracle;User Id=postgres;Password=standin"

    dll=stubs/SqlServer/bin/Release/net10.0/SqlServerStandIn.dll
    [ -f "$dll" ] && [ -z "$(find stubs/SqlServer -maxdepth 1 -name '*.cs*' -newer "$dll" -print -quit)" ] || dotnet build stubs/SqlServer/SqlServerStandIn.csproj -c Release -nologo -v:q -clp:ErrorsOnly || return 1
    # a stand-in already listening on the port (another start's) serves this one too
    if ! (exec 3<>"/dev/tcp/127.0.0.1/$WELRIRIX_SQLSERVER_PORT") 2>/dev/null; then
        dotnet "$dll" "$WELRIRIX_SQLSERVER_PORT" \
            "Host=127.0.0.1;Port=$PG_PORT;Username=postgres;Database=welririx;Search Path=dbo,public" >"$root/.build/sqlserver.log" 2>&1 &
        SQLSERVER_STANDIN_PID=$!
        for _ in $(seq 100); do
            (exec 3<>"/dev/tcp/127.0.0.1/$WELRIRIX_SQLSERVER_PORT") 2>/dev/null && break
            kill -0 "$SQLSERVER_STANDIN_PID" 2>/dev/null || { echo "the stand-in did not start (.build/sqlserver.log)"; return 1; }
            sleep 0.1
        done
    fi
    export WELRIRIX_SQLSERVER_PORT
    export WELRIRIX_SQLSERVER="Data Source=127.0.0.1,$WELRIRIX_SQLSERVER_PORT;Initial Catalog=Welririx;User ID=sa;Password=standin"
    _sqlserver_run_scripts "$root"/app/database/*.sql
}

# Feeds each script to sqlsharp (comment lines dropped, one \exenonquery per batch); any exception fails.
_sqlserver_run_scripts() {
    local script out
    for script in "$@"; do
        out=$( { printf '\\provider SqlClient\n\\connectionstring %s\n\\open\n' "$WELRIRIX_SQLSERVER"
                 awk '/^[ \t]*--/ { next } /^[ \t]*GO[ \t\r]*$/ { print "\\exenonquery"; next } { print } END { print "\\exenonquery" }' "$script"
                 printf '\\q\n'; } | sqlsharp 2>&1 )
        if grep -qi "exception\|error" <<<"$out"; then echo "$script failed:"; echo "$out" | grep -i -A3 "exception\|error"; return 1; fi
    done
}

sqlserver_stop() {
    [ -n "$SQLSERVER_STANDIN_PID" ] && kill "$SQLSERVER_STANDIN_PID" 2>/dev/null && wait "$SQLSERVER_STANDIN_PID" 2>/dev/null
    SQLSERVER_STANDIN_PID=
    local bin
    bin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)
    [ -n "$SQLSERVER_PG_STARTED" ] && [ -f "$SQLSERVER_PG_DATA/postmaster.pid" ] && _pg_run "$bin/pg_ctl" -D "$SQLSERVER_PG_DATA" -m fast -w stop >/dev/null
    return 0
}
