#!/usr/bin/env bash
# Builds the plug-in, the stand-ins and the tests, runs the tests under Mono (dialogs under
# Xvfb) and ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build tests/VALLEVIK.Tests/VALLEVIK.Tests.csproj -c Release -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=tests/VALLEVIK.Tests/bin/Release/net48
xvfb-run -a env MONO_IOMAP=all mono "$runner" "$out/VALLEVIK.Tests.dll" -noshadow -parallel none -xml "$out/results.xml"
code=$?
total=$(grep -o 'total="[0-9]*"' "$out/results.xml" | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' "$out/results.xml" | head -1 | grep -o '[0-9]*')
echo "$((${total:-0} - ${failed:-0})) passed, ${failed:-1} failed"
exit $code
