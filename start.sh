#!/usr/bin/env bash
# The start: builds the game and plays it in the host program, which reads typed commands (one a
# line) on standard input and prints the screen as text. The game writes GDO_CFG and GDO_CFG_GL in
# the current folder.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/host/Host.csproj" -nologo -v q -clp:ErrorsOnly >&2
dotnet run --no-build --project "$here/host/Host.csproj" -- "$@"
