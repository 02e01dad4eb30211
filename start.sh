#!/usr/bin/env bash
# Start the game: the web service stand-in on the loopback first, then the host program.
set -e
cd "$(dirname "$0")"

# The game names the host game-service.example; http_proxy points it at the stand-in service
# (stubs/GameService) on 127.0.0.1, which stops when the game ends.
SERVICE_PORT=18765
SERVICE_LOG="${TMPDIR:-/tmp}/gameservice.log"
dotnet build stubs/GameService/GameService.csproj -nologo -v q
dotnet run --no-build --project stubs/GameService -- "$SERVICE_PORT" > "$SERVICE_LOG" 2>&1 &
SERVICE_PID=$!
trap 'kill "$SERVICE_PID" 2>/dev/null || true' EXIT
for i in $(seq 100); do
    grep -q "stand-in on" "$SERVICE_LOG" 2>/dev/null && break
    kill -0 "$SERVICE_PID" 2>/dev/null || { cat "$SERVICE_LOG"; exit 1; }
    sleep 0.1
done
export http_proxy="http://127.0.0.1:$SERVICE_PORT"
export no_proxy=

dotnet run --project host -- "$@"
