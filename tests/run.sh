#!/usr/bin/env bash
# Builds the program and its tests and runs the tests under Mono and Xvfb with the xunit console
# runner; the stand-ins must be running (stubs/setup.sh). Ends with "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/UserImport.Tests/UserImport.Tests.csproj -nologo -v q || exit 1
out=tests/UserImport.Tests/bin/Debug/net48
bash stubs/OleDb/register.sh "$out" || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/*.* "$out"/
cd "$out"
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe UserImport.Tests.dll -parallel none -noshadow | tee test-output.txt
rc=${PIPESTATUS[0]}
summary=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" test-output.txt | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
if [ -z "$summary" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc
