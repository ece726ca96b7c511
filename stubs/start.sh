#!/usr/bin/env bash
# Starts the program with the stand-ins: the device (stubs/device.py) on /dev/ttyUSB9, the cloud
# (stubs/cloud.py) through http_proxy, and the pty modem-line library (stubs/ptyioctl.c).
# Usage: bash stubs/start.sh [MODEL]   (the device's model, default RENRIRIX4921)
set -euo pipefail
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o /tmp/ptyioctl.so stubs/ptyioctl.c -ldl
dotnet build -v q -nologo
python3 stubs/device.py --link /dev/ttyUSB9 --model "${1:-RENRIRIX4921}" > /dev/null &
device=$!
until [ -e /dev/ttyUSB9 ]; do sleep 0.1; done
coproc cloud { exec python3 stubs/cloud.py; }
read -r _ port <&"${cloud[0]}"
trap 'kill $device $cloud_PID' EXIT
http_proxy=http://127.0.0.1:$port LD_PRELOAD=/tmp/ptyioctl.so mono bin/Debug/net48/FentaTor.exe
