#!/bin/sh
# Builds the program, the controller stand-in and the tests, then runs the tests under Mono on an
# Xvfb screen with the modem-line library preloaded (the tests start the cable and the stand-in).
set -e
cd "$(dirname "$0")/.."
dotnet build tests/WindowsFormsApplication1.Tests.csproj
dotnet build stubs/Controller/Controller.csproj
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/modemlines.so stubs/modemlines.c -ldl
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
# A screen of its own: Xvfb takes the first free display number and writes it to descriptor 3.
rm -f stubs/bin/display
Xvfb -displayfd 3 -screen 0 1600x1200x24 -nolisten tcp 3>stubs/bin/display 2>stubs/bin/xvfb.log &
xvfb=$!
trap 'kill $xvfb 2>/dev/null' EXIT
while [ ! -s stubs/bin/display ]; do
    kill -0 $xvfb 2>/dev/null || { cat stubs/bin/xvfb.log; echo "Xvfb did not start" >&2; exit 1; }
    sleep 0.1
done
DISPLAY=":$(cat stubs/bin/display)" LD_PRELOAD="$PWD/stubs/bin/modemlines.so" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/WindowsFormsApplication1.Tests.dll -parallel none -noappdomain \
    || { echo "Xvfb's log:"; cat stubs/bin/xvfb.log; exit 1; }
