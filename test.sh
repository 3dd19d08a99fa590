#!/usr/bin/env bash
# Builds everything and runs the tests under mono and Xvfb (installs what is missing first).
set -euo pipefail
cd "$(dirname "$0")"
./build.sh tests/bin/Release/net48
dotnet build tests/Tests.csproj -c Release -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console" -path '*tools/net48/xunit.console.exe' | head -n 1)
export LD_LIBRARY_PATH="$PWD/tests/bin/Release/net48${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
set +e
xvfb-run -a mono "$runner" tests/bin/Release/net48/Tests.dll -noshadow -parallel none "$@" | tee /tmp/xunit.out
status=${PIPESTATUS[0]}
set -e
summary=$(grep -E 'Total: [0-9]+' /tmp/xunit.out | tail -n 1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "tests: $((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
exit $status
