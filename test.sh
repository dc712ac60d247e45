#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono in Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build -nologo -v q tests/WingUtility.Tests
cd tests/WingUtility.Tests/bin/Debug/net48
packages=$(dotnet nuget locals global-packages --list | sed -E "s/^global-packages: //")
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" WingUtility.Tests.dll -noshadow -parallel none | tee "$log"
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -a -E "Total: [0-9]+" "$log" | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed)) passed, $((failed + errors)) failed"
exit "$rc"
