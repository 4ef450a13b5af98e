#!/bin/bash
# Builds every project and runs every test. Starts the database stand-in (reset to schema + seed) and,
# when no DISPLAY is set, an Xvfb display for the forms.
set -eo pipefail
cd "$(dirname "$0")"
bash stubs/SqlServer/start.sh --reset
if [ -z "$DISPLAY" ]; then
  export DISPLAY=:99
  pgrep -f "Xvfb :99" >/dev/null || { Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 1; }
fi
export MONO_IOMAP=all LANG=pt_BR.UTF-8
dotnet build ELVABEX.sln -nologo -v q
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
# The tests run under a home of their own: Mono's file dialog reopens in the folder kept in
# ~/.mono/mwf_config, and a folder kept from another run may be gone or be the virtual Desktop.
testhome=$(mktemp -d); trap 'rm -rf "$testhome"' EXIT
passed=0; failed=0; status=0
for t in bin/*.Tests.dll; do
  out=$(cd bin && HOME=$testhome timeout 900 mono "$runner" "$(basename "$t")" -noshadow 2>&1) || status=1
  echo "$out" | grep -vE "^\s+at |^\s*$" | tail -40
  line=$(echo "$out" | grep -E "Total: [0-9]+" | tail -1)
  total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); fail=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
  err=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/'); skip=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  [ -n "$line" ] || { failed=$((failed + 1)); status=1; continue; }
  passed=$((passed + total - fail - err - skip)); failed=$((failed + fail + err))
done
echo "$passed passed, $failed failed"
exit $status
