#!/usr/bin/env bash
# Builds the program and starts it with its stand-ins from stubs/: the firesport website on
# 127.0.0.1:8765 and the timer device on COM10 (port 10, the default in Nastavení), with the
# serial-line shim preloaded. The device's runs may be given as arguments (see
# stubs/timer_device.py). Needs an X display; the stand-ins stop when the program closes.
# The CSV export writes to the Desktop folder, which Mono takes from XDG_DESKTOP_DIR, then
# user-dirs.dirs, then ~/Desktop; a Windows desktop always has it, so it is made here if missing.
set -euo pipefail
cd "$(dirname "$0")"
runs=("$@")
[ ${#runs[@]} -gt 0 ] || runs=(x,x 17250,18010 16480,16950 19120,x 15870,16230)
dotnet build -v q -nologo
gcc -shared -fPIC -o stubs/serial_shim.so stubs/serial_shim.c -ldl
out=Timer/bin/Debug/net48
trap 'kill $(jobs -p) 2>/dev/null' EXIT
python3 stubs/firesport_server.py --port 8765 &
python3 stubs/timer_device.py --port 10 --dir "$out" "${runs[@]}" &
([ -n "${XDG_DESKTOP_DIR:-}" ] || . "${XDG_CONFIG_HOME:-$HOME/.config}/user-dirs.dirs" 2>/dev/null || true; mkdir -p "${XDG_DESKTOP_DIR:-$HOME/Desktop}")
cd "$out"
FIRESPORT_ENDPOINT=http://127.0.0.1:8765 LD_PRELOAD="$OLDPWD/stubs/serial_shim.so" MONO_IOMAP=all mono Timer.exe
