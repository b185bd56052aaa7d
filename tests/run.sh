#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono through stubs/run.sh (service
# stand-in, tool stand-ins, MONO_IOMAP, a display) with a scratch HOME.
set -e
repo=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$repo/tests/Sanderling.Tests/Sanderling.Tests.csproj" -nologo -v q
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
scratch=$(mktemp -d)
mkdir -p "$scratch/home"
RUN_DIR=$scratch/run SANDERLING_HOME=$scratch/home "$repo/stubs/run.sh" "$runner" \
    "$repo/tests/Sanderling.Tests/bin/Debug/net48/Sanderling.Tests.dll" -parallel none -noshadow -noappdomain "$@"
