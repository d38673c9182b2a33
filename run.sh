#!/usr/bin/env bash
# Builds the site and starts the AppGlobal stand-in, fastcgi-mono-server4 and nginx on 127.0.0.1.
#   bash run.sh        serves the page until stopped with Ctrl-C
#   bash run.sh test   runs the tests against it, then stops it
set -eu
cd "$(dirname "$0")"
dotnet build stubs
mkdir -p log
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
trap 'exit 130' INT TERM
mono stubs/bin/Debug/net48/AppGlobalStub.exe web/Web.config stubs/menus.xml > log/stub.log 2>&1 &
pids+=($!)
fastcgi-mono-server4 /applications=/:"$PWD/web" /socket=tcp:127.0.0.1:9000 > log/fastcgi.log 2>&1 &
pids+=($!)
nginx -p "$PWD/" -c nginx.conf -e log/nginx-error.log > log/nginx.log 2>&1 &
pids+=($!)
url=http://127.0.0.1:8080/Default.aspx
for i in $(seq 60); do curl -sf -o /dev/null "$url?UserId=0" && break; sleep 1; done
if [ "${1:-}" = test ]; then
    dotnet test tests
else
    echo "Serving $url?UserId=7 (logs in log/); Ctrl-C stops it."
    wait
fi
