#!/usr/bin/env bash
# Builds and starts the program under Mono with its device stand-ins (see README.md).
# The device list and state files default to run/devices.txt and run/state.txt.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build FustellatoreBobine.slnx -nologo -v q -clp:ErrorsOnly
root="$PWD"
run="$root/run"
mkdir -p "$run"
export DEVICES_LIST="${DEVICES_LIST:-$run/devices.txt}" DEVICES_STATE="${DEVICES_STATE:-$run/state.txt}" MONO_IOMAP=all
[ -f "$DEVICES_LIST" ] || cat > "$DEVICES_LIST" <<'LIST'
# DeviceID|Caption|File (a camera's frame)
USB\VID_0B4D&PID_1121\FB0001|Cutting plotter
USB\VID_046D&PID_0825\CAM0001|USB Video Device|frame.png
USB\VID_04D8&PID_000B\PLC1|USB Serial Device (COM7)
USB\VID_16C0&PID_0483\TEENSY1|USB Serial Device (COM8)
USB\VID_0403&PID_6001\LINE1|USB Serial Port (COM1)
USB\VID_0403&PID_6001\LINE2|USB Serial Port (COM2)
LIST
[ -f "$run/frame.png" ] || cp stubs/label-frame.png "$run/frame.png"
[ -f "$DEVICES_STATE" ] || printf 'lever=up\npaper=1\nprinter=1\nplc_alarm=0\ndsr=1\n' > "$DEVICES_STATE"
stubs/devices.sh start "$run"
trap '"$root/stubs/devices.sh" stop "$run"' EXIT
cd "$run"
exe="$root/FustellatoreBobine/bin/Debug/net48/FustellatoreBobine.exe"
export LD_PRELOAD="$root/stubs/pty_shim/pty_shim.so"
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi
