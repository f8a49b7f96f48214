#!/usr/bin/env bash
# Builds the solution and runs every test assembly under Mono (windows under Xvfb); last line: "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build RaldeRel.sln -nologo -v q -clp:ErrorsOnly >&2 || { echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
total=0; failed=0
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
  out=$(cd "$(dirname "$dll")" && MONO_IOMAP=all xvfb-run -a mono "$runner" "$(basename "$dll")" -noshadow 2>&1)
  echo "$out"
  line=$(echo "$out" | grep -E "Total: [0-9]+" | tail -1)
  t=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); f=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); e=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  [ -n "$line" ] || { t=0; f=1; e=0; }
  total=$((total + t)); failed=$((failed + f + e))
done
echo "$((total - failed)) passed, $failed failed"
[ "$failed" -eq 0 ]
