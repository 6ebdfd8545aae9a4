#!/bin/sh
# Stand-in for the USB cable to the radio: socat links a pty at PORT (default /dev/ttyUSB0,
# where SerialPort.GetPortNames and Set Com find it) to the radio stand-in, RadioStub.exe, on
# its standard input and output. MEMORY is the radio's 1024-byte memory file (default:
# radio.dat beside RadioStub.exe, made from Init.dat). socat keeps serving after the program
# closes the port, so several sessions run against one start.
# Usage: stubs/radio-port.sh [MEMORY] [PORT]
here=$(dirname "$(readlink -f "$0")")
exec socat PTY,link="${2:-/dev/ttyUSB0}",raw,echo=0 EXEC:"mono $here/RadioStub/bin/Release/net48/RadioStub.exe${1:+ $1}"
