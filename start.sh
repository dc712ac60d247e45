#!/usr/bin/env bash
# Starts the stand-in printer on 127.0.0.1 (options passed on, e.g. --model LK-P41 --emul zpl;
# port 9100 unless --port is given), then the program. Build first with ./test.sh or dotnet build.
# USB: WINGUTILITY_USB_PRINTER=127.0.0.1:9100 ./start.sh  makes the Win32 stand-in show the same printer.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
args=("$@")
[[ " $* " == *" --port "* ]] || args+=(--port 9100)
mono stubs/PrinterStandIn/bin/Debug/net48/PrinterStandIn.exe "${args[@]}" &
printer=$!
trap 'kill $printer 2>/dev/null' EXIT
cd bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then mono WingUtility.exe; else xvfb-run -a mono WingUtility.exe; fi
