#!/usr/bin/env bash
# Builds the program and starts it with its stand-ins from stubs/: the firesport website on
# 127.0.0.1:8765. Needs an X display; the stand-ins stop when the program closes.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -v q -nologo
trap 'kill $(jobs -p) 2>/dev/null' EXIT
python3 stubs/firesport_server.py --port 8765 &
cd 002_Timer/bin/Debug/net48
FIRESPORT_ENDPOINT=http://127.0.0.1:8765 MONO_IOMAP=all mono Timer.exe
