#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb (see README.md).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
xvfb-run -a dotnet test
