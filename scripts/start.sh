#!/usr/bin/env bash
# Starts fentaNix: Firebird with the empty database (scripts/firebird.sh), the PDF printer queue
# (scripts/cups.sh), a build when there is none, then the program under Mono, inside Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/firebird.sh
bash scripts/cups.sh
[ -f bin/Release/net48/fentaNix.exe ] || dotnet build fentaNix.csproj -c Release
cd bin/Release/net48
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    exec mono fentaNix.exe
else
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono fentaNix.exe
fi
