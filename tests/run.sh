#!/bin/bash
# Installs what the build and the tests need, builds, and runs the tests under Xvfb.
set -e
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xdg-open >/dev/null || ! fc-list | grep -qi nanum; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth fonts-nanum xdg-utils
fi
dotnet build tests/Tongrami.Tests.csproj
# The runner is copied beside the program so that Application.StartupPath is the program's folder.
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe* "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.runner.*.dll tests/bin/Debug/net48/
log=$(mktemp)
set +e
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x900x24" mono tests/bin/Debug/net48/xunit.console.exe tests/bin/Debug/net48/Tongrami.Tests.dll -noappdomain 2>&1 | tee "$log"
code=${PIPESTATUS[0]}
set -e
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -1)
total=$(echo "$summary" | sed 's/Total: \([0-9]*\).*/\1/')
errors=$(echo "$summary" | sed 's/.*Errors: \([0-9]*\).*/\1/')
failed=$(echo "$summary" | sed 's/.*Failed: \([0-9]*\).*/\1/')
skipped=$(echo "$summary" | sed 's/.*Skipped: \([0-9]*\).*/\1/')
if [ -z "$summary" ]; then
    echo "0 passed, 1 failed (the test run did not finish)"
    exit 1
fi
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ "$code" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
