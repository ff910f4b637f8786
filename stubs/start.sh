#!/bin/sh
# Starts the program against the controller stand-in: builds what is missing, links a
# pseudo-terminal pair with socat (the program's end as $STANDIN_PORT, /dev/ttyUSB40 unless set),
# starts the program with the modem-line library preloaded, and runs the controller stand-in in
# this terminal, where a typed line is sent to the program. Needs root for the link in /dev.
set -e
cd "$(dirname "$0")/.."
port="${STANDIN_PORT:-/dev/ttyUSB40}"
dotnet build -v q src/WindowsFormsApplication1.csproj
dotnet build -v q stubs/Controller/Controller.csproj
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/modemlines.so stubs/modemlines.c -ldl
rm -f "$port" stubs/bin/controller-end
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="stubs/bin/controller-end" &
cable=$!
while [ ! -e "$port" ] || [ ! -e stubs/bin/controller-end ]; do sleep 0.1; done
LD_PRELOAD="$PWD/stubs/bin/modemlines.so" mono src/bin/Debug/net48/WindowsFormsApplication1.exe &
program=$!
mono stubs/Controller/bin/Debug/net48/Controller.exe stubs/bin/controller-end <&0 &
controller=$!
trap 'kill $program $controller $cable 2>/dev/null' EXIT INT TERM
echo "Pick $port in the program's Port list, then Communication > Connect."
wait $program
