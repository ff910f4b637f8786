#!/bin/sh
# Builds the program and its tests, then runs the tests under Mono on an Xvfb screen.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/WindowsFormsApplication1.Tests.csproj
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/WindowsFormsApplication1.Tests.dll -parallel none -noappdomain
