#!/bin/bash
# Builds the device stand-ins: the pty ioctl shim (ptyshim/ptyshim.so) and the sensor
# simulator (SensorSimulator/bin/Release/net48/SensorSimulator.exe). Needs gcc and the dotnet SDK;
# running a sensor (start-sensor.sh) needs socat and mono.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
gcc -shared -fPIC -o "$here/ptyshim/ptyshim.so" "$here/ptyshim/ptyshim.c" -ldl
dotnet build "$here/SensorSimulator/SensorSimulator.csproj" -c Release -v q -nologo
