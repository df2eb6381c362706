#!/usr/bin/env bash
# Builds and starts the site; runs the given command, or stays up until Ctrl-C.
set -e
cd "$(dirname "$0")"
dotnet build src
rm -rf .run && mkdir .run
python3 stubs/sqlserver.py db/schema.sql .run/db.sqlite & pids=$!
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 & pids="$pids $!"
nginx -p "$PWD" -c nginx.conf & pids="$pids $!"
trap 'kill $pids' EXIT
trap exit INT TERM
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/Default.aspx && break; sleep 2; done
if [ $# -gt 0 ]; then "$@"; else wait; fi
