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
xvfb-run -a -s "-screen 0 1600x1200x24" env LD_PRELOAD="$PWD/stubs/bin/modemlines.so" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/WindowsFormsApplication1.Tests.dll -parallel none -noappdomain
