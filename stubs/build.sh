#!/usr/bin/env bash
# Builds the native stand-in (stubs/native), the program and the serial-events start program.
set -e
cd "$(dirname "$0")/native"
gcc -shared -fPIC -O2 -Wall -o libstandin.so standin.c -ldl -lpthread
ln -sf libstandin.so libhid.so
ln -sf libstandin.so libsetupapi.so
cd ../..
dotnet build -nologo -v q src/WindowsFormsApplication1.csproj
dotnet build -nologo -v q stubs/SerialEvents/SerialEvents.csproj
