# Part of the report server stand-in (ReportServer.cs): starts and stops it. Sourced by test.sh and start.sh from
# the repository root:
#   reportserver_start [URL]  builds the stand-in when it is older than its sources and starts it under Mono over
#                             app/reports, on URL or else on REPORTS/ssrsReportWebServiceUrl of app/Welririx.settings.xml
#                             (port 0 takes a free port); exports WELRIRIX_REPORTSERVER (the URL it listens on)
#   reportserver_stop         stops what reportserver_start started
REPORTSERVER_PID=

reportserver_start() {
    local exe=stubs/ReportServer/bin/Release/net48/Welririx.Stubs.ReportServer.exe log=.build/reportserver.log port
    # a stand-in already serving the settings' URL (another start's) serves this one too, and is left running
    port=$(grep -o '<ssrsReportWebServiceUrl>http://127.0.0.1:[0-9]*' app/Welririx.settings.xml | grep -o '[0-9]*$')
    [ $# -eq 0 ] && (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && return 0
    mkdir -p .build
    # emptied here: the background start below opens it later, and a URL left from the last run must not be read
    : >"$log"
    [ -f "$exe" ] && [ -z "$(find stubs/ReportServer -maxdepth 1 -name '*.cs*' -newer "$exe" -print -quit)" ] || dotnet build stubs/ReportServer/ReportServer.csproj -c Release -nologo -v:q -clp:ErrorsOnly || return 1
    mono "$exe" app "$@" >"$log" 2>&1 &
    REPORTSERVER_PID=$!
    for _ in $(seq 100); do
        WELRIRIX_REPORTSERVER=$(sed -n 's/^listening on //p' "$log")
        [ -n "$WELRIRIX_REPORTSERVER" ] && export WELRIRIX_REPORTSERVER && return 0
        kill -0 "$REPORTSERVER_PID" 2>/dev/null || { echo "the report server stand-in did not start ($log)"; return 1; }
        sleep 0.1
    done
    echo "the report server stand-in did not start ($log)"; return 1
}

reportserver_stop() {
    [ -n "$REPORTSERVER_PID" ] && kill "$REPORTSERVER_PID" 2>/dev/null && wait "$REPORTSERVER_PID" 2>/dev/null
    REPORTSERVER_PID=
    return 0
}
