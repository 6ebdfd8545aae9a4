#!/bin/sh
# Starts Lorbevia: builds it, starts the radio stand-in on /dev/ttyUSB0 unless it runs, and runs
# the program through the serial mend launcher. Needs an X display (DISPLAY).
# RADIO_MEMORY names another memory file for the radio stand-in.
set -e
cd "$(dirname "$(readlink -f "$0")")"
dotnet build stubs/Launcher -c Release -v q -nologo
dotnet build stubs/RadioStub -c Release -v q -nologo
if ! pgrep -f "link=/dev/ttyUSB0" > /dev/null; then
    stubs/radio-port.sh "${RADIO_MEMORY:-}" &
    sleep 1
fi
cd stubs/Launcher/bin/Release/net48
MONO_IOMAP=all exec mono Launcher.exe
