#!/bin/bash
# Stand-in for the servo drive on a serial line (the drive can't be had here).
# Links a socat pseudo-terminal pair: LINK is the port the program opens (type it in the
# connection form, 8 data bits, no parity: a pty refuses the rest), LINK.drive is the drive's
# side, where device.py answers as Modbus station 1. Builds ptyshim.so, which the program
# needs in LD_PRELOAD, when it is missing.
# usage: stubs/device.sh LINK [ascii|rtu] [SEED]
here=$(cd "$(dirname "$0")" && pwd)
link=${1:?usage: device.sh LINK [ascii|rtu] [SEED]}
[ -f "$here/ptyshim.so" ] || gcc -shared -fPIC -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl || exit 1
rm -f "$link" "$link.drive"
socat pty,raw,echo=0,link="$link" pty,raw,echo=0,link="$link.drive" &
socat_pid=$!
trap 'kill $socat_pid $device_pid 2>/dev/null; exit 0' TERM INT EXIT
while [ ! -e "$link.drive" ]; do sleep 0.05; done
/usr/bin/python3 "$here/device.py" "$link.drive" "${2:-ascii}" "${3:-$here/device.txt}" &
device_pid=$!
wait $device_pid
