#!/bin/bash
# The job's test: starts ./run.sh, asks twice for /jsonData.ashx, checks body and Content-Type.
cd "$(dirname "$0")"
./run.sh &
run=$!
url=http://127.0.0.1:8080/jsonData.ashx
for i in $(seq 120); do curl -sf -o /dev/null $url && break; sleep 1; done
want='[{"name":"samplename","age":24},{"name":"lete","age":23}]'$'\ntext/plain'
ok=1
for n in 1 2; do [ "$(curl -s -w '\n%{content_type}' $url)" = "$want" ] || ok=0; done
kill $run 2>/dev/null; wait $run
[ $ok = 1 ] && echo "1 passed, 0 failed" || { echo "0 passed, 1 failed"; exit 1; }
