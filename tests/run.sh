#!/usr/bin/env bash
# Builds the program, its stubs and the tests, then runs the tests under Mono and Xvfb.
set -o pipefail
cd "$(dirname "$0")/.."
dotnet build tests/BriveNia.Tests.csproj -nologo -v q || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
export MONO_IOMAP=all
mkdir -p "$HOME/.config/WeldaRia" /usr/share/WeldaRia 2>/dev/null
log=$(mktemp)
xvfb-run -a -s "-screen 0 1600x1200x24" mono "$runner" tests/bin/Debug/net48/BriveNia.Tests.dll -parallel none -noshadow "$@" | tee "$log"
status=${PIPESTATUS[0]}
totals=$(grep -ao 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' "$log" | tail -1)
if [ -n "$totals" ]; then
  total=$(echo "$totals" | sed 's/Total: \([0-9]*\).*/\1/')
  errors=$(echo "$totals" | sed 's/.*Errors: \([0-9]*\).*/\1/')
  failed=$(echo "$totals" | sed 's/.*Failed: \([0-9]*\)/\1/')
  echo "$((total - failed)) passed, $((failed + errors)) failed"
fi
rm -f "$log"
exit $status
