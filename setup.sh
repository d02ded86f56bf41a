# Sourced by test.sh and run.sh from the project's root: installs what this machine lacks
# (Debian's Mono runs the net48 build, Xvfb gives Windows Forms a display, gcc builds the pty
# helper of the robot's stand-in), then builds that helper.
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
