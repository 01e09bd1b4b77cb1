#!/bin/bash
# Starts the stand-in for the sensor device (SensorSimulator/) behind a pseudo-terminal that
# socat links as /dev/ttyUSB<n>, so the program finds it among its serial ports. Runs in the
# foreground; ending this process (socat) ends the simulator and removes the link.
# Usage: stubs/start-sensor.sh <serial number> <n> [model word, hex; default 1001]
# Programs that open the port need LD_PRELOAD=<repo>/stubs/ptyshim/ptyshim.so under Mono.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
[ -f "$here/ptyshim/ptyshim.so" ] || gcc -shared -fPIC -o "$here/ptyshim/ptyshim.so" "$here/ptyshim/ptyshim.c" -ldl
exe="$here/SensorSimulator/bin/Release/net48/SensorSimulator.exe"
[ -f "$exe" ] || dotnet build "$here/SensorSimulator/SensorSimulator.csproj" -c Release -v q -nologo >&2
exec socat pty,rawer,link=/dev/ttyUSB"$2" EXEC:"mono $exe $1 ${3:-1001}"
