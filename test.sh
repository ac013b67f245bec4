#!/usr/bin/env bash
# Builds the program and its tests, starts the instrument stand-in on /dev/ttyUSB0 and runs the
# tests against it. Needs an X display (DISPLAY) and root (the stand-in links /dev/ttyUSB0).
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
dotnet build tests/H2OWin.Tests.csproj -nologo -v q
python3 stubs/instrument.py /dev/ttyUSB0 > stubs/instrument.log 2>&1 &
STAND_IN=$!
trap 'kill $STAND_IN 2>/dev/null || true' EXIT
sleep 1
RUNNER=$(ls -d ~/.nuget/packages/nunit.consolerunner/3.16.3/tools)/nunit3-console.exe
LD_PRELOAD=$PWD/stubs/ptyfix.so H2OWIN_TEST_PORT=/dev/ttyUSB0 \
    mono "$RUNNER" tests/bin/Debug/net48/H2OWin.Tests.dll --inprocess --work=tests/bin --result=TestResult.xml "$@" \
    | tee tests/bin/run.log | grep -v '^\s*at '
python3 - <<'PY'
import re
summary = open("tests/bin/run.log").read()
m = re.search(r"Test Count: \d+, Passed: (\d+), Failed: (\d+)", summary)
print("%s passed, %s failed" % m.groups())
PY
