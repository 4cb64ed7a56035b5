#!/bin/bash
# Runs a command the way appRTU runs on this machine:
#  - in a private mount namespace where /dev/null is bound over each /dev/ttyS* (ttyS0 is the
#    system console here, and the program's port scan must never open it);
#  - with the modem-line preload (device/modemlines.c, built here with gcc), so that Mono can open
#    the unit stand-in's pseudo-terminal;
#  - under Xvfb when there is no display, with -noreset: a server that resets when its first
#    client leaves refuses the next one while it does.
# With --unit, the unit stand-in (device/rtu_device.py) plays the unit on /dev/ttyUSB0 for the
# command's lifetime, from a copy of device/rtu_device.json kept in $RTU_STATE (default
# /tmp/rtu_device_state.json).
# usage: stubs/session.sh [--unit] command [args...]
set -e
here="$(cd "$(dirname "$0")" && pwd)"
if [ -z "$RTU_SESSION" ]; then
    mkdir -p "$here/bin"
    gcc -shared -fPIC -O2 -o "$here/bin/modemlines.so" "$here/device/modemlines.c" -ldl
    export RTU_SESSION=1 LD_PRELOAD="$here/bin/modemlines.so" SystemRoot="${SystemRoot:-$here}"
    exec unshare -m "$0" "$@"
fi
for t in /dev/ttyS*; do
    [ -e "$t" ] && mount --bind /dev/null "$t"
done
if [ "$1" = "--unit" ]; then
    shift
    export RTU_STATE="${RTU_STATE:-/tmp/rtu_device_state.json}"
    cp "$here/device/rtu_device.json" "$RTU_STATE"
    python3 "$here/device/rtu_device.py" --state "$RTU_STATE" &
    unit=$!
    trap 'kill $unit 2>/dev/null; wait $unit 2>/dev/null' EXIT
    for i in $(seq 50); do [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done
fi
if [ -z "$DISPLAY" ]; then
    xvfb-run -a -s "-screen 0 1400x900x24 -noreset" "$@"
else
    "$@"
fi
