#!/usr/bin/env bash
# Builds the program, the ECU stand-in, the pty shim and the tests, then runs the tests under Xvfb
# with the shim preloaded (Mono's SerialPort needs it to open a pseudo-terminal).
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
cd "$top"
dotnet build src -nologo -v q
dotnet build stubs/EcuStub -nologo -v q
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
dotnet build tests -nologo -v q
cd tests/bin/Debug/net48
xvfb-run -a env LD_PRELOAD="$top/stubs/ptyshim.so" mono xunit.console.exe Quarazo.Tests.dll -noappdomain -parallel none "$@"
