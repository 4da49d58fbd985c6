#!/bin/bash
# Starts ModBus温湿度管理软件 on the current DISPLAY against the serial sensor stand-in: a socat pty
# pair whose program end is /dev/ttyUSB0 (needs root), sensors.py on the other end, and the
# ioctl shim so that Mono's SerialPort opens the pty.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
app="$root/001_ModBus/bin/Debug/net48"
[ -f "$app/ModBus温湿度管理软件.exe" ] && [ -f "$root/stubs/bin/ptyshim.so" ] || bash "$root/build.sh" --no-test
trap 'kill $(jobs -p) 2>/dev/null' EXIT
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/modbus-sensors &
while [ ! -e /tmp/modbus-sensors ]; do sleep 0.1; done
python3 "$root/stubs/sensors.py" /tmp/modbus-sensors 3=23.5,41.0 7=-10.5,60.2 12=30.1,55.5 &
cd "$app"
LD_PRELOAD="$root/stubs/bin/ptyshim.so" MONO_IOMAP=all mono ModBus温湿度管理软件.exe
