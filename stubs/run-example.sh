#!/bin/bash
# Runs the library's example against the network-device stand-in (device.py, firmware V1.0) on
# 127.0.0.1: discovery, settings, the upgrade of a 1300-byte firmware file and one RunCmd command.
# Usage: stubs/run-example.sh [new firmware version, default V2.0; V1.0 is already the latest]
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
exe="$root/002_UpgradeFirwareAndThreadManagemen/example/bin/Debug/net48/Example.exe"
[ -f "$exe" ] || bash "$root/build.sh" --no-test
work=$(mktemp -d)
head -c 1300 /dev/urandom > "$work/firmware.bin"
python3 "$root/stubs/device.py" DEV-1 V1.0 "$work/received.bin" &
trap 'kill $!' EXIT
sleep 0.5
PATH="$root/stubs:$PATH" mono "$exe" 127.0.0.1 "$work/firmware.bin" "${1:-V2.0}" "echo RunCmd ran > $work/runcmd.txt"
sleep 0.2
cat "$work/runcmd.txt"
if [ -f "$work/received.bin" ]; then
    cmp "$work/firmware.bin" "$work/received.bin" && echo "firmware file received: identical"
fi
