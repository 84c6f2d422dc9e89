#!/bin/bash
# Stand-in for the serial cabling: for each device of $DEVICES_LIST whose Caption names "(COMn)", a socat pty
# pair <workdir>/COMn (the program's end; Mono opens PortName "COMn" as ./COMn) and <workdir>/COMn.dev (the
# device's end), and DeviceStandIn serving the PLC (DeviceID with VID_04D8&PID_000B) and the Teensy (VID_16C0)
# from $DEVICES_STATE. Run the program in <workdir> with LD_PRELOAD=<this folder>/pty_shim/pty_shim.so.
# Usage: devices.sh start <workdir>    devices.sh stop <workdir>    (PIDs in <workdir>/devices.pids)
stubs=$(cd "$(dirname "$0")" && pwd)
work=$(cd "$2" && pwd) || exit 1
pids="$work/devices.pids"
[ -f "$pids" ] && kill $(cat "$pids") 2>/dev/null
rm -f "$pids"
[ "$1" = stop ] && exit 0

[ -f "$stubs/pty_shim/pty_shim.so" ] || gcc -shared -fPIC -o "$stubs/pty_shim/pty_shim.so" "$stubs/pty_shim/pty_shim.c" -ldl || exit 1
exe="$stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe"
[ -f "$exe" ] || dotnet build -v q "$stubs/DeviceStandIn/DeviceStandIn.csproj" >/dev/null || exit 1
args=()
while IFS='|' read -r id caption file || [ -n "$id" ]; do
  [[ "$id" != \#* && "$caption" =~ \((COM[0-9]+)\) ]] || continue
  com=${BASH_REMATCH[1]}
  rm -f "$work/$com" "$work/$com.dev"
  socat pty,raw,echo=0,link="$work/$com" pty,raw,echo=0,link="$work/$com.dev" &
  echo $! >> "$pids"
  for i in $(seq 50); do [ -e "$work/$com.dev" ] && break; sleep 0.1; done
  if [[ "$id" == *VID_04D8\&PID_000B* ]]; then args+=(--plc "$work/$com.dev"); fi
  if [[ "$id" == *VID_16C0* ]]; then args+=(--teensy "$work/$com.dev"); fi
done < "${DEVICES_LIST:-/dev/null}"
if [ ${#args[@]} -gt 0 ]; then
  mono "$exe" "${args[@]}" > "$work/devices.log" 2>&1 &
  echo $! >> "$pids"
fi
echo "devices.sh: started PIDs $(cat "$pids" 2>/dev/null | tr '\n' ' ')"
