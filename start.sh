#!/usr/bin/env bash
# Builds everything, starts the device stand-in on 127.0.0.1 and then the program under mono.
# Usage: ./start.sh [program arguments]   (see README.md)
set -euo pipefail
cd "$(dirname "$0")"
./build.sh
export DEVICE_PORT="${DEVICE_PORT:-50000}"
export FTD2XX_DEVICE_PORT="$DEVICE_PORT"
mono stubs/Device/bin/Release/net48/Device.exe --port "$DEVICE_PORT" &
device=$!
trap 'kill $device 2>/dev/null || true' EXIT
export LD_LIBRARY_PATH="$PWD/src/bin/Release/net48${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
if [ -z "${DISPLAY:-}" ]; then
    xvfb-run -a mono src/bin/Release/net48/Service_TEC_1089.exe "$@"
else
    mono src/bin/Release/net48/Service_TEC_1089.exe "$@"
fi
