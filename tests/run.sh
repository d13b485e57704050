#!/usr/bin/env bash
# Builds src/Backup, runs it once through stubs/checkip.py and checks what it printed.
cd "$(dirname "$0")/.."
dotnet build src/Backup -v q || exit 1
python3 stubs/checkip.py 8765 & stub=$!
trap 'kill $stub' EXIT
sleep 1
out=$(http_proxy=http://127.0.0.1:8765 dotnet run --no-build --project src/Backup < /dev/null)
echo "$out"
pass=0 fail=0
check() { if grep -qx -- "$1" <<< "$out"; then pass=$((pass+1)); else echo "FAILED: $1"; fail=$((fail+1)); fi; }
r=$(uname -r | cut -d- -f1)
check "System platform: Unix"
check "OS v\.${r//./\\.}.*"
check "IP Adress : 127\.0\.0\.1"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
