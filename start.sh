#!/usr/bin/env bash
# The start: builds the game and plays it in the host program, which reads typed commands (one a
# line) on standard input and prints the screen as text. The game writes GDO_CFG and GDO_CFG_GL in
# the current folder.
# First the game's web service stand-in (stubs/GameService) comes up on 127.0.0.1:18765: the game
# names the host game-service.example and http_proxy points it there; it stops when the game ends.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/stubs/GameService/GameService.csproj" -nologo -v q -clp:ErrorsOnly >&2
dotnet build "$here/host/Host.csproj" -nologo -v q -clp:ErrorsOnly >&2

service_port=18765
service_log=$(mktemp)
dotnet run --no-build --project "$here/stubs/GameService/GameService.csproj" -- "$service_port" > "$service_log" 2>&1 &
service_pid=$!
trap 'kill "$service_pid" 2>/dev/null || true; rm -f "$service_log"' EXIT
for i in $(seq 100); do
	grep -q "stand-in on" "$service_log" && break
	kill -0 "$service_pid" 2>/dev/null || { cat "$service_log" >&2; exit 1; }
	sleep 0.1
done
export http_proxy="http://127.0.0.1:$service_port" no_proxy=

dotnet run --no-build --project "$here/host/Host.csproj" -- "$@"
