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
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/HomeFinances.Tests/bin/Debug/HomeFinances.Tests.dll -parallel none -noshadow | tee /tmp/hf-tests.log
rc=${PIPESTATUS[0]}
# The runner's totals as the plain closing line "N passed, N failed".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/hf-tests.log |
  while read t e f s; do echo "$((t - e - f - s)) passed, $((e + f)) failed"; done
exit $rc
