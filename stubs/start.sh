#!/usr/bin/env bash
# Starts the program as its users do: SyreVelStarter.exe under Mono, with the stand-ins of stubs/.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$root/SyreVel.sln" -v q -nologo >/dev/null
port=8765
python3 "$root/stubs/webserver.py" "$port" &
web=$!
trap 'kill $web' EXIT
cd "$root/bin/Debug"
MONO_IOMAP=all http_proxy="http://127.0.0.1:$port" mono SyreVelStarter.exe
wait
