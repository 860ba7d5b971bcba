#!/usr/bin/env bash
# Builds the stand-ins, the program and the tests, then runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/FolderProtect.Tests.csproj -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')
out=tests/bin/Release/net48
# The runner runs from the tests' folder, so that Application.StartupPath holds Language/.
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/* "$out/"
export MONO_IOMAP=all
xvfb-run -a mono "$out/xunit.console.exe" "$out/FolderProtect.Tests.dll" -parallel none -noshadow "$@"
