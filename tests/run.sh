#!/usr/bin/env bash
# Builds every part and runs all tests: installs what a new machine lacks (Mono, Xvfb), builds the
# solution with the dotnet SDK, then runs the xunit console runner under Mono in a virtual display.
set -e
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build HomeFinances.slnx -nologo -v q
export MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a mono "$runner" tests/HomeFinances.Tests/bin/Debug/HomeFinances.Tests.dll -parallel none -noshadow
