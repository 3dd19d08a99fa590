#!/usr/bin/env bash
# Builds the program, the device stand-in and the native stand-ins (installs what is missing first).
set -euo pipefail
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-devel"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
command -v gcc >/dev/null || need="$need gcc"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build src/Service_TEC_1089.csproj -c Release -nologo -v q
dotnet build stubs/Device/Device.csproj -c Release -nologo -v q
for out in src/bin/Release/net48 "$@"; do
    mkdir -p "$out"
    bash stubs/FTD2XX/build.sh "$out"
    bash stubs/winmm/build.sh "$out"
done
