#!/usr/bin/env bash
# Builds and starts the program with the simulated Roomba on a pty (under Xvfb when there is no
# display). The simulator runs in the foreground: it prints the port to type into the connection
# box and takes sensor lines; Ctrl-D ends it and the window.
set -euo pipefail
cd "$(dirname "$0")"
. ./setup.sh

dotnet build src
dotnet build stubs/RoombaSimulator

start='LD_PRELOAD="$PWD/stubs/bin/libptymodem.so" mono src/bin/Debug/net48/RoombaControllerUI.exe &
window=$!
echo "Window on display $DISPLAY"
mono stubs/RoombaSimulator/bin/Debug/net48/RoombaSimulator.exe
kill $window'
if [ -n "${DISPLAY:-}" ]; then
    bash -c "$start"
else
    xvfb-run -a -s "-screen 0 1024x768x24" bash -c "$start"
fi
