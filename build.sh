#!/usr/bin/env bash
# Builds every part in GTT.sln (plus the module stand-in in stubs/) and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
make -s -C stubs/usbmodule
make -s -C stubs/ptyioctl
make -s -C stubs/i2cbridge
dotnet build GTT.sln -v q -nologo
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp)
status=0
xvfb-run -a env LD_PRELOAD="$PWD/stubs/ptyioctl/libptyioctl.so" mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none | tee "$out" || status=$?
# one plain summary line: "N passed, N failed"
awk '/^ *=== TEST EXECUTION SUMMARY ===/{s=1} s&&/Total:/{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t+=$(i+1);if($i=="Errors:")e+=$(i+1);if($i=="Failed:")f+=$(i+1);if($i=="Skipped:")k+=$(i+1)}} END{printf "%d passed, %d failed, %d skipped\n", t-f-e-k, f+e, k}' "$out"
exit $status
