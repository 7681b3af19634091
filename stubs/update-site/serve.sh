#!/usr/bin/env bash
# Stand-in for the program's update site, which can't be had here: this folder (last_version.txt
# with the newest version number, and a stand-in setup.exe) served on 127.0.0.1 by Python's plain
# static file server. Point the program at it in bin/Release/net48/fentaNix.exe.config:
#   LastVersionFileURL = http://127.0.0.1:8765/last_version.txt
#   DownLoadURL        = http://127.0.0.1:8765/setup.exe
# Usage: stubs/update-site/serve.sh [port]   (default 8765)
exec python3 -m http.server --bind 127.0.0.1 "${1:-8765}" --directory "$(dirname "$(readlink -f "$0")")"
