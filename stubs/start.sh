#!/usr/bin/env bash
# Starts the program with its stand-ins: builds if needed, starts the engine's stand-in (with the
# state file given, if any), waits until it serves at the port of the settings, runs Blue under
# Mono, and stops the stand-in when Blue exits. Usage: bash stubs/start.sh [state file]
set -euo pipefail
cd "$(dirname "$0")/.."
engine=002_RetrospectDirectEngine/bin/Debug/net48/RetrospectDirectEngine.exe
blue=003_PrivaVia/bin/Debug/net48/Blue.exe
[ -f "$engine" ] && [ -f "$blue" ] || dotnet build Program.sln >/dev/null
port=$(grep -o 'EnginePort" value="[0-9]*' "$blue.config" | grep -o '[0-9]*$')
mono "$engine" "$@" &
engine_pid=$!
trap 'kill $engine_pid 2>/dev/null' EXIT
for _ in $(seq 100); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.1
done
mono "$blue"
