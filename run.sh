#!/bin/bash
# Builds WebJson and serves http://127.0.0.1:8080/jsonData.ashx until stopped:
# nginx on 8080 hands each request to fastcgi-mono-server4 (Mono's ASP.NET) on 9000.
cd "$(dirname "$0")"
dotnet build src || exit 1
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:9000 &
mono=$!
nginx -c "$PWD/nginx.conf" &
web=$!
trap 'kill $mono $web 2>/dev/null' EXIT
trap exit INT TERM
wait -n
