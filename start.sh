#!/usr/bin/env bash
# Starts H2O Win against the instrument stand-in (stubs/instrument.py) on /dev/ttyUSB0.
# Needs an X display (DISPLAY) and root (the stand-in links /dev/ttyUSB0).
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
dotnet build H2OWin.csproj -nologo -v q
python3 stubs/instrument.py /dev/ttyUSB0 &
STAND_IN=$!
trap 'kill $STAND_IN 2>/dev/null || true' EXIT
sleep 1
LD_PRELOAD=$PWD/stubs/ptyfix.so mono bin/Debug/net48/H2OWin.exe
