#!/bin/bash
# The README start command: builds the program if it is not built yet, starts one simulated sensor
# per serial number given (default one sensor, serial 1001) as /dev/ttyUSB0, /dev/ttyUSB1, ...
# (stubs/start-sensor.sh), then runs the program under Mono with the pty shim, on the caller's
# display ($DISPLAY; for testing: xvfb-run -a ./start.sh). The sensors end with the program.
# Usage: ./start.sh [serial number ...]
set -e
here="$(cd "$(dirname "$0")" && pwd)"
exe="$here/002_TelroTor/bin/Debug/net48/TelroTor.exe"
[ -f "$exe" ] || dotnet build "$here/002_TelroTor/TelroTor.csproj" -v q -nologo >&2
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
n=0
for serial in "${@:-1001}"; do
    "$here/stubs/start-sensor.sh" "$serial" "$n" &
    pids+=($!)
    for i in $(seq 100); do [ -e "/dev/ttyUSB$n" ] && break; sleep 0.2; done
    n=$((n + 1))
done
cd "$(dirname "$exe")"
LD_PRELOAD="$here/stubs/ptyshim/ptyshim.so" MONO_IOMAP=all mono "$exe"
