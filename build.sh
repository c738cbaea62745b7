#!/usr/bin/env bash
# Builds the whole suite; "./build.sh test" also runs every test under Mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build LANVOLIA.slnx -nologo -v:q
if [[ "${1:-}" == test ]]; then
  runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
  run=(mono "$runner" tests/LANVOLIA.Tests/bin/Debug/net48/LANVOLIA.Tests.dll -noshadow -noappdomain)
  if [[ -z "${DISPLAY:-}" ]] && command -v xvfb-run >/dev/null; then run=(xvfb-run -a "${run[@]}"); fi
  log=$(mktemp); set +e; "${run[@]}" | tee "$log"; rc=${PIPESTATUS[0]}; set -e
  # The plain closing line: N passed, N failed, N skipped.
  sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
    awk '{print "Tests: " $1-$3-$4 " passed, " $2+$3 " failed, " $4 " skipped"}'
  exit $rc
fi
