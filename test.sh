#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb (see README.md). The tests start simulated
# sensors (stubs/start-sensor.sh); Mono opens their pseudo-terminals through the LD_PRELOAD shim.
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/build-stubs.sh
# links of sensors that ended earlier could point at a pseudo-terminal in use again
find /dev -maxdepth 1 -name 'ttyUSB*' -xtype l -delete 2>/dev/null || true
# Mono's file dialogs fall back to ~/Desktop when the folder they remember is gone, and stop
# with a message where that is missing too
mkdir -p "$HOME/Desktop"
export MONO_IOMAP=all
export LD_PRELOAD="$PWD/stubs/ptyshim/ptyshim.so"
xvfb-run -a dotnet test
