#!/usr/bin/env bash
# Builds everything and runs the tests against the simulated robot, installing first what this
# machine lacks: Debian's Mono (runs the net48 build), Xvfb (a display for Windows Forms) and gcc
# (builds the pty helper of the robot's stand-in).
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v gcc >/dev/null || need+=(gcc libc6-dev)
if [ ${#need[@]} -gt 0 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends "${need[@]}"
fi

mkdir -p stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/libptymodem.so stubs/ptymodem.c -ldl
dotnet build tests
LD_PRELOAD="$PWD/stubs/bin/libptymodem.so" xvfb-run -a dotnet test tests --no-build "$@"
