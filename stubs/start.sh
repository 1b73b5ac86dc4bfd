#!/usr/bin/env bash
# Starts the program as its users do: SyreVelStarter.exe under Mono, which updates the folder and
# then starts SyreVel.exe. The stand-ins of stubs/ come along: the update and storage server
# (webserver.py, reached through http_proxy) and the browser for the 원격 A/S link (on PATH).
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$root/SyreVel.sln" -nologo -v q >/dev/null
port="${SYREVEL_PORT:-8765}"
tls="$(mktemp -d)"
python3 "$root/stubs/webserver.py" "$port" "$tls" &
web=$!
trap 'kill $web 2>/dev/null; rm -rf "$tls"' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
cd "$root/bin/Debug"
export MONO_IOMAP=all http_proxy="http://127.0.0.1:$port" XDG_CONFIG_HOME="$tls" PATH="$root/stubs/browser:$PATH"
mono SyreVelStarter.exe
# The starter exits once SyreVel.exe runs; the stand-ins stay up until the program closes.
sleep 2
while pgrep -f "$root/bin/Debug/SyreVel.exe" >/dev/null; do sleep 1; done
