#!/usr/bin/env bash
# Builds the whole suite; "./build.sh test" also runs every test under Mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build LANVOLIA.slnx -nologo -v:q
if [[ "${1:-}" == test ]]; then
  runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
  if [[ -z "${DISPLAY:-}" ]] && command -v xvfb-run >/dev/null; then
    xvfb-run -a mono "$runner" tests/LANVOLIA.Tests/bin/Debug/net48/LANVOLIA.Tests.dll -noshadow -noappdomain
  else
    mono "$runner" tests/LANVOLIA.Tests/bin/Debug/net48/LANVOLIA.Tests.dll -noshadow -noappdomain
  fi
fi
