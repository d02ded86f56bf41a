#!/usr/bin/env bash
# Builds everything and runs the tests against the simulated robot, installing first what this
# machine lacks (see setup.sh).
set -euo pipefail
cd "$(dirname "$0")"
. ./setup.sh

dotnet build tests
LD_PRELOAD="$PWD/stubs/bin/libptymodem.so" xvfb-run -a dotnet test tests --no-build "$@"
