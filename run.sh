#!/usr/bin/env bash
# Builds the program and starts it as the device would: from a fresh folder holding the build
# output and a copy of the sample memory card (stubs/device), with the update server stand-in
# (stubs/server) running. Needs a display (DISPLAY, or run it under xvfb-run -a).
set -e
cd "$(dirname "$0")"
dotnet build src/Tools.csproj -c Release
card=$(mktemp -d)
cp -r src/bin/Release/net48/. stubs/device/. "$card"/
python3 stubs/device/log.py "$card/log.img"
bash stubs/server/start.sh
echo "memory card: $card"
cd "$card"
MONO_IOMAP=all exec mono Tools.exe "$@"
