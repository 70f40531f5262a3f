#!/usr/bin/env bash
# Builds everything, then runs all tests under Mono with the xunit console runner.
set -euo pipefail
cd "$(dirname "$0")"
bash build.sh
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p TestResults
set +e
mono "$runner" tests/bin/Debug/net48/PritaTor.Tests.dll -noshadow -parallel none "$@" | tee TestResults/output.txt
status=${PIPESTATUS[0]}
set -e
summary=$(grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' TestResults/output.txt | tail -n 1)
read -r total errors failed skipped <<<"$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "Tests: $((total - errors - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit "$status"
