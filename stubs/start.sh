#!/bin/sh
# Starts the dash against the controller stand-in, where no controller is attached:
# builds the dash and ptyfix, starts stubs/controller.py MPH TPS, runs the dash under Mono with
# ptyfix preloaded, and stops the stand-in when the dash closes.
# Usage: stubs/start.sh MPH TPS
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/src/IxdeFen" -v quiet -nologo
mkdir -p "$root/stubs/bin"
gcc -shared -fPIC -o "$root/stubs/bin/ptyfix.so" "$root/stubs/ptyfix.c" -ldl
python3 "$root/stubs/controller.py" "${1:-0}" "${2:-0}" &
controller=$!
trap 'kill $controller' EXIT
sleep 1
LD_PRELOAD="$root/stubs/bin/ptyfix.so" mono "$root/src/IxdeFen/bin/Debug/net48/IxdeFen.exe"
