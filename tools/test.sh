#!/usr/bin/env bash
# Builds everything, brings up a fresh test database with the stand-ins, and runs the xunit tests
# under Mono (under Xvfb when there is no DISPLAY).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
dotnet build DriverIncentiveProgram.sln -nologo -v q
data="$root/.pg/test"
bash tools/up.sh "$data" 55433 55481 fresh
trap 'su postgres -c "/usr/lib/postgresql/15/bin/pg_ctl -D $data -m fast stop" >/dev/null; pkill -f "stubs/ebay/server.py --port 55481" || true' EXIT
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
run=(env MONO_IOMAP=all mono "$runner" tests/DriverIncentiveProgram.Tests/bin/Debug/net48/DriverIncentiveProgram.Tests.dll -parallel none)
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
"${run[@]}"
