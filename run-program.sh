#!/bin/bash
# Starts the program ELVABEX against the database stand-in (started and seeded when needed) under the
# display given in DISPLAY (or as the first argument, e.g. ./run-program.sh :99). Builds everything
# first when bin/ELVABEX.exe is missing. The program stops at the licence check by design (DESIGN.md 6).
set -e
cd "$(dirname "$0")"
[ -n "$1" ] && export DISPLAY=$1
[ -n "$DISPLAY" ] || { echo "usage: DISPLAY=:N $0   (or $0 :N)" >&2; exit 2; }
bash stubs/SqlServer/start.sh
[ -f bin/ELVABEX.exe ] || dotnet build ELVABEX.sln -nologo -v q
cd bin
# Arguments as Global.ConectarDb reads them: server, database, user, password.
MONO_IOMAP=all LANG=pt_BR.UTF-8 exec mono ELVABEX.exe 127.0.0.1 LanveNex sa sa
