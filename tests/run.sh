#!/usr/bin/env bash
# The test command: builds the stand-ins, then runs all tests under Xvfb with the native stand-in
# preloaded and a device file of the tests' own.
set -e
here=$(cd "$(dirname "$0")" && pwd)
bash "$here/../stubs/build.sh"
native="$here/../stubs/native"
export LD_PRELOAD="$native/libstandin.so" LD_LIBRARY_PATH="$native" HID_STANDIN=/tmp/hid-standin-tests
timeout 1500 xvfb-run -a -s "-screen 0 1024x768x24" dotnet test "$here/WindowsFormsApplication1.Tests.csproj" "$@"
