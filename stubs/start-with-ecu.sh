#!/usr/bin/env bash
# Starts the ECU stand-in (stubs/EcuStub) behind a pseudo-terminal made by socat, then the program
# with the pty shim (stubs/ptyshim.so) preloaded. The port reaches the program only through its
# own setting: line 1 of Quarazo.txt beside the program (the language on line 2 is kept).
# Build first: dotnet build src && dotnet build stubs/EcuStub && gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
port=${ECU_PORT:-/dev/ttyUSB9}
bin=$top/src/bin/Debug/net48
socat PTY,link="$port",raw,echo=0 EXEC:"mono $top/stubs/EcuStub/bin/Debug/net48/EcuStub.exe" &
ecu=$!
trap 'kill $ecu 2>/dev/null' EXIT
for i in $(seq 50); do [ -e "$port" ] && break; sleep 0.1; done
language=$(sed -n 2p "$bin/Quarazo.txt" 2>/dev/null || true)
printf '%s\n%s\n' "$port" "${language:-English}" > "$bin/Quarazo.txt"
LD_PRELOAD=$top/stubs/ptyshim.so MONO_IOMAP=all mono "$bin/Quarazo.exe"
