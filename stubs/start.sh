#!/bin/sh
# Starts the program against the controller stand-in: builds what is missing, links a
# pseudo-terminal pair with socat (the program's end as $STANDIN_PORT, /dev/ttyUSB40 unless set),
# installs the firmware loader stand-in at the path Open bootloader starts (Mono drops the drive
# letter), starts the program with the modem-line library preloaded, and runs the controller
# stand-in in this terminal, where a typed line is sent to the program. Needs root for the link
# in /dev and the loader's folder. Closing the program ends the stand-ins and removes the loader.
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
loader="/Program Files (x86)/C4 Configurator"
trap 'kill $program $controller $cable 2>/dev/null || :; rm -f "$loader/Firmwareloader.exe"; rmdir "$loader" "${loader%/*}" 2>/dev/null || :' EXIT INT TERM
while [ ! -e "$port" ] || [ ! -e stubs/bin/controller-end ]; do sleep 0.1; done
install -D -m 755 stubs/firmwareloader.sh "$loader/Firmwareloader.exe"
LD_PRELOAD="$PWD/stubs/bin/modemlines.so" mono src/bin/Debug/net48/WindowsFormsApplication1.exe &
program=$!
mono stubs/Controller/bin/Debug/net48/Controller.exe stubs/bin/controller-end <&0 &
controller=$!
echo "Pick $port in the program's Port list, then Communication > Connect."
wait $program
