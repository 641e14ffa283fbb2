#!/usr/bin/env bash
# Builds every project of ZALROZA.sln and runs all xunit tests under Mono.
# Stand-in servers that the tests need are started here, on 127.0.0.1, and stopped at the end.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build ZALROZA.sln -c Release -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
pids=()
trap 'for p in "${pids[@]}"; do kill "$p" 2>/dev/null; done' EXIT
mono stubs/DeviceService/bin/Release/DeviceServiceStub.exe 18050 > /tmp/DeviceServiceStub.log 2>&1 & pids+=($!)
mono stubs/PIService/bin/Release/PIServiceStandIn.exe 8731 > /tmp/PIServiceStandIn.log 2>&1 & pids+=($!)
mono stubs/SqlServer/bin/Release/SqlServerStandIn.exe 14330 tests/ZALROZA.Tests/Samples/external_db.sql > /tmp/SqlServerStandIn.log 2>&1 & pids+=($!)
sleep 1
rc=0; passed=0; failed=0
for dll in tests/*/bin/Release/*.Tests.dll; do
  xml=$(mktemp)
  xvfb-run -a mono "$runner" "$dll" -noappdomain -xml "$xml" || rc=1
  t=$(grep -o 'total="[0-9]*"' "$xml" | head -1 | tr -dc 0-9); f=$(grep -o 'failed="[0-9]*"' "$xml" | head -1 | tr -dc 0-9)
  passed=$((passed + ${t:-0} - ${f:-0})); failed=$((failed + ${f:-0}))
done
echo "$passed passed, $failed failed"
exit $rc
