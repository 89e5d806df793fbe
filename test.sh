#!/bin/sh
# Builds the program, EPPRestarter and the tests, then runs the tests under Mono with a display
# and a fresh application-data folder.
set -e
cd "$(dirname "$0")"
dotnet build tests/EyeProtectorPro.Tests/EyeProtectorPro.Tests.csproj -nologo -v q
RUNNER="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe)"
DATA="$(mktemp -d)"
set +e
HOME="$DATA" XDG_CONFIG_HOME="$DATA/config" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$RUNNER" tests/EyeProtectorPro.Tests/bin/Debug/net48/EyeProtectorPro.Tests.dll -parallel none -noappdomain "$@" | tee "$DATA/out.txt"
STATUS=$?
set -e
grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*" "$DATA/out.txt" | tail -1 | \
    awk -F'[:,] *' '{ printf "tests: %d passed, %d failed\n", $2 - $4 - $6, $4 + $6 }'
exit $STATUS
