#!/bin/bash
# Back end: build, test, start and stop.
#   ./run.sh test    build every part and the tests, run the tests under Mono
#   ./run.sh start   build, start the SQL Server stand-in, the web app (fastcgi-mono-server4) and nginx; print the address
#   ./run.sh stop    stop what start started
# PORT (default 8080) sets the web address, FCGIPORT (default 9000) the web app's FastCGI port, RUN the state folder
# (default ./run). The stand-in listens on 127.0.0.1:1433, where 004_EVTAVIA/Web.config's ConnectionString points.
set -e
cd "$(dirname "$0")"
ROOT=$(pwd)
RUN=${RUN:-$ROOT/run}
PORT=${PORT:-8080}
SQLPORT=1433
FCGIPORT=${FCGIPORT:-9000}
export MONO_IOMAP=all

build() {
    dotnet build BackEnd.slnx -nologo -v:q -clp:NoSummary
    dotnet build Tests/Tests.csproj -nologo -v:q -clp:NoSummary
}

wait_port() {
    i=0
    until (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; do
        i=$((i + 1)); [ $i -gt 120 ] && { echo "port $1 did not open" >&2; return 1; }
        sleep 0.5
    done
}

case "$1" in
test)
    build
    dotnet build stubs/SqlServerStandIn -nologo -v:q -clp:NoSummary
    # Mono can hang as it unloads the tests' application domain after the last test (its timer thread, aborted in the
    # middle of a sort, dies of an unhandled exception). Each result is printed by then ("Finished:"), so a runner still
    # alive a minute after that is stopped, and the run is judged by the failures it printed.
    mkdir -p "$RUN"; log=$RUN/tests.log
    mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Tests/bin/Debug/Tests.dll -parallel none > >(tee "$log") 2>&1 &
    runner=$!
    left=60
    while kill -0 $runner 2>/dev/null && [ $left -gt 0 ]; do
        if grep -q '^ *Finished: ' "$log"; then left=$((left - 1)); fi
        sleep 1
    done
    if kill -0 $runner 2>/dev/null; then
        kill -9 $runner 2>/dev/null || true
        echo "the test runner did not end after the tests; stopped" >&2
        if grep -qE '\[FAIL\]|Failure|FATAL ERROR' "$log"; then exit 1; fi
    else
        wait $runner
    fi
    ;;
start)
    build
    mkdir -p "$RUN/data" "$RUN/nginx"
    if [ -d stubs/SqlServerStandIn ]; then
        dotnet build stubs/SqlServerStandIn -nologo -v:q -clp:NoSummary -o "$RUN/standin"
        nohup dotnet "$RUN/standin/SqlServerStandIn.dll" --port "$SQLPORT" --data "$RUN/data" --schema "$ROOT/002_DBUtility/sql/schema.sql" > "$RUN/standin.log" 2>&1 &
        echo $! > "$RUN/standin.pid"
        wait_port "$SQLPORT"
    fi
    nohup fastcgi-mono-server4 /applications=/:"$ROOT/004_EVTAVIA/" /socket=tcp:127.0.0.1:$FCGIPORT > "$RUN/fastcgi.log" 2>&1 &
    echo $! > "$RUN/fastcgi.pid"
    cat > "$RUN/nginx/nginx.conf" <<EOF
daemon off;
worker_processes 1;
pid $RUN/nginx/nginx.pid;
error_log $RUN/nginx/error.log;
events { worker_connections 64; }
http {
    access_log $RUN/nginx/access.log;
    client_body_temp_path $RUN/nginx/body;
    fastcgi_temp_path $RUN/nginx/fastcgi;
    proxy_temp_path $RUN/nginx/proxy;
    uwsgi_temp_path $RUN/nginx/uwsgi;
    scgi_temp_path $RUN/nginx/scgi;
    client_max_body_size 50m;
    server {
        listen 127.0.0.1:$PORT;
        location / {
            root $ROOT/004_EVTAVIA;
            fastcgi_pass 127.0.0.1:$FCGIPORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
EOF
    nohup nginx -c "$RUN/nginx/nginx.conf" > "$RUN/nginx.log" 2>&1 &
    echo $! > "$RUN/nginx.pid"
    wait_port "$FCGIPORT"
    wait_port "$PORT"
    echo "Back end: http://127.0.0.1:$PORT/ (mobile service: http://127.0.0.1:$PORT/AndroidWebSevice.asmx); stop with ./run.sh stop"
    ;;
stop)
    for p in nginx fastcgi standin; do
        if [ -f "$RUN/$p.pid" ]; then
            kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true
            rm -f "$RUN/$p.pid"
        fi
    done
    ;;
*)
    echo "usage: $0 test|start|stop" >&2
    exit 2
    ;;
esac
