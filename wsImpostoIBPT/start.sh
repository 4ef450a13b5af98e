#!/bin/bash
# Starts the service (ServiceIBPT.asmx) in the background: xsp4 --address 127.0.0.1 --port 18080 --nonstop
# with this folder as root (port IBPT_PORT, default 18080). Debian's xsp4 4.2 stops at once on Mono 6.8; then
# the stand-in bin/Xsp4.exe (stubs/Xsp4) serves the folder with the same options.
# Build first: dotnet build wsImpostoIBPT/wsImpostoIBPT.csproj (output in ./bin) and stubs/Xsp4/Xsp4.csproj.
# The master database it reads is set in web.config (the database stand-in on 127.0.0.1).
dir=$(cd "$(dirname "$0")" && pwd)
port=${IBPT_PORT:-18080}
url=http://127.0.0.1:$port/ServiceIBPT.asmx
opts=(--address 127.0.0.1 --port "$port" --root "$dir" --nonstop)
pidfile=$dir/bin/xsp4.pid
if ! { [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; }; then
  cd "$dir" && mkdir -p bin
  nohup xsp4 "${opts[@]}" >"$dir/bin/xsp4.log" 2>&1 &
  pid=$!
  sleep 2
  if ! kill -0 $pid 2>/dev/null; then
    nohup mono "$dir/../bin/Xsp4.exe" "${opts[@]}" >>"$dir/bin/xsp4.log" 2>&1 &
    pid=$!
  fi
  echo $pid >"$pidfile"
fi
for i in $(seq 1 60); do curl -sf -o /dev/null "$url" && { echo "ServiceIBPT on $url"; exit 0; }; sleep 1; done
echo "ServiceIBPT did not start, see $dir/bin/xsp4.log" >&2; exit 1
