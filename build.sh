#!/bin/bash
# Builds both parts, the example, the native parts of stubs/ and the tests, then runs the tests
# under Mono. The tests need a DISPLAY, socat and python3, and root for /dev/ttyUSB0.
# "build.sh --no-test" only builds. The time limit ends a test run that hangs.
set -e
cd "$(dirname "$0")"
mkdir -p stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
dotnet build -v q -nologo tests/Tests.csproj
dotnet build -v q -nologo 002_UpgradeFirwareAndThreadManagemen/example/Example.csproj
[ "$1" = "--no-test" ] && exit 0
LD_PRELOAD="$PWD/stubs/bin/ptyshim.so" MONO_IOMAP=all timeout 900 \
    mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/Tests.dll -parallel none -noshadow
