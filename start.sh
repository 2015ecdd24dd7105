#!/usr/bin/env bash
# Builds the site and serves it on 127.0.0.1 in the foreground: fastcgi-mono-server4 runs the page,
# nginx passes it the requests. Settings: PORT (nginx, default 8080), FASTCGI_PORT (default 9000).
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
WEB_ROOT=$PWD/web
RUN_DIR=$(mktemp -d)
chmod 755 "$RUN_DIR"  # nginx workers write request bodies there

dotnet build src/StoreNewRequisition.csproj -c Release -nologo -v q

sed -e "s|@PORT@|$PORT|; s|@FASTCGI_PORT@|$FASTCGI_PORT|; s|@WEB_ROOT@|$WEB_ROOT|; s|@RUN_DIR@|$RUN_DIR|g" \
    host/nginx.conf > "$RUN_DIR/nginx.conf"

trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$RUN_DIR"' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 --applications=/:"$WEB_ROOT" --socket=tcp:127.0.0.1:"$FASTCGI_PORT" \
    --logfile="$RUN_DIR/fastcgi.log" &
nginx -c "$RUN_DIR/nginx.conf" &
echo "Serving http://127.0.0.1:$PORT/Indent/StoreNewRequisition.aspx"
wait
