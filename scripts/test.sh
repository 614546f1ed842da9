#!/bin/bash
# Installs what is missing, starts the services, builds everything and runs every test.
set -e
cd "$(dirname "$0")/.."
bash scripts/install.sh
bash scripts/services.sh
dotnet build DorratoEnKountr.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" \
  tests/DorratoEnKountr.Tests/bin/Debug/net48/DorratoEnKountr.Tests.dll -noshadow -parallel none | tee /tmp/xunit.out
rc=${PIPESTATUS[0]}
set -e
line=$(grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*" /tmp/xunit.out | tail -1)
total=$(echo "$line" | sed -E 's/Total: ([0-9]*).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]*).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]*)/\1/')
[ -n "$total" ] && echo "$((total - errors - failed)) passed, $((failed + errors)) failed"
exit $rc
