#!/usr/bin/env bash
# Starts the program here under Mono with the stand-ins of stubs/ (README.md names them), on the
# DISPLAY it is given. The device ends: /tmp/ttyUSB0.peer plays the serial device, the file
# $HID_STANDIN (default /tmp/hid-standin) the USB device.
set -e
here=$(cd "$(dirname "$0")" && pwd)
bash "$here/build.sh"
if [ ! -e /dev/ttyUSB0 ]; then
  socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/ttyUSB0.peer &
  sleep 1
fi
cd "$here/../src/bin/Debug/net48"
LD_PRELOAD="$here/native/libstandin.so" LD_LIBRARY_PATH="$here/native" \
  exec mono "$here/SerialEvents/bin/Debug/net48/SerialEvents.exe" WindowsFormsApplication1.exe
