#!/usr/bin/env bash
# Starts the program under the current DISPLAY, with its database and stand-ins up.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
[ -f "$root/src/bin/Debug/net48/DriverIncentiveProgram.exe" ] || dotnet build "$root/src/DriverIncentiveProgram.csproj" -v q -nologo
bash "$root/tools/up.sh" "$root/.pg/main" 55432 55480
cd "$root/src/bin/Debug/net48"
# MONO_IOMAP maps the reports' C:\Users\Public\ paths to this folder under the working directory.
mkdir -p "C:/Users/Public"
MONO_IOMAP=all exec mono DriverIncentiveProgram.exe
