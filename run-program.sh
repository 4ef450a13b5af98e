#!/bin/bash
# Starts the program (bin/ELVABEX.exe, built by `dotnet build ELVABEX.sln`) on the display in DISPLAY,
# against the database stand-in on this machine (started, and seeded when its catalog is missing).
set -e
cd "$(dirname "$0")"
: "${DISPLAY:?set DISPLAY to the X display the program shows on, e.g. Xvfb :99 & DISPLAY=:99}"
bash stubs/SqlServer/start.sh
export MONO_IOMAP=all LANG=pt_BR.UTF-8
cd bin
exec mono ELVABEX.exe 127.0.0.1 LanveNex sa sa
