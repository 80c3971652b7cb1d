#!/bin/bash
# Builds NorraBex and runs its tests under Mono, with Xvfb and the stand-in feed server.
set -u
. "$(dirname "$0")/stubs/host.sh"
setup_host
trap stop_started EXIT
cd "$ROOT" && dotnet test tests/NorraBex.Tests/NorraBex.Tests.csproj
