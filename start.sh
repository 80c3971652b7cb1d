#!/bin/bash
# Builds NorraBex and starts it under Mono, with the stand-in feed server and a display.
set -u
. "$(dirname "$0")/stubs/host.sh"
setup_host
trap stop_started EXIT
cd "$ROOT" && dotnet build src/NorraBex.csproj -nologo -v q && mono src/bin/Debug/net48/NorraBex.exe
