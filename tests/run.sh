#!/usr/bin/env bash
# Builds the program and the tests, then runs every test under Mono and Xvfb with the serial-port
# shim preloaded (the tests start the inverter stand-in themselves).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/GarlaRex.Tests -nologo -v quiet
gcc -shared -fPIC -o bin/ioctl_shim.so stubs/ioctl_shim.c -ldl
export MONO_IOMAP=all LD_PRELOAD="$PWD/bin/ioctl_shim.so"
xvfb-run -a -s "-screen 0 1920x1080x24" mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/GarlaRex.Tests/bin/Debug/net48/GarlaRex.Tests.dll -parallel none -noshadow "$@"
