#!/usr/bin/env bash
# Builds the site, serves it with start.sh on free local ports, runs the tests against it over
# HTTP and stops the host; exits non-zero when the build, the host or a test fails.
set -euo pipefail
cd "$(dirname "$0")"

free_port() {
    local port
    while :; do
        port=$((20000 + RANDOM % 20000))
        (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null || { echo "$port"; return; }
    done
}
export PORT=$(free_port) FASTCGI_PORT=$(free_port)
URL="http://127.0.0.1:$PORT/Indent/StoreNewRequisition.aspx"

./start.sh &
host=$!
trap 'kill $host 2>/dev/null; wait $host 2>/dev/null || true' EXIT
for _ in $(seq 120); do
    curl -sf -o /dev/null "$URL" && break
    kill -0 $host 2>/dev/null || { echo "the host did not start" >&2; exit 1; }
    sleep 1
done

STORE_REQUISITION_URL=$URL dotnet test tests/StoreNewRequisition.Tests.csproj -nologo
