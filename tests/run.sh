#!/usr/bin/env bash
# Builds the program and its tests and runs the tests under Mono. Without a DISPLAY it starts
# Xvfb with a window manager (openbox) for them. The tests start the stubs themselves.
set -eu
cd "$(dirname "$0")/.."
[ -d stubs/push/node_modules ] || (cd stubs/push && npm ci --no-audit --no-fund --silent)
dotnet build tests/Calnelor.Tests -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
  n=97
  while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
  Xvfb :$n -screen 0 1280x900x24 >/dev/null 2>&1 &
  xvfb=$!
  export DISPLAY=:$n
  sleep 1
  openbox >/dev/null 2>&1 &
  wm=$!
  trap 'kill $wm $xvfb' EXIT
  sleep 1
fi
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
# One process a test, each with its results in test-results/; arguments go to each run. In a
# process that already ran other starts, the Socket.IO client can lose a set_user it emits while
# its transport is upgraded, so no test follows another in one process.
rm -rf test-results
mkdir -p test-results
rc=0
for file in tests/Calnelor.Tests/*Tests.cs; do
  class=$(basename "$file" .cs)
  for test in $(grep -A1 '\[Fact\]' "$file" | sed -n 's/.*public void \([A-Za-z_0-9]*\)(.*/\1/p'); do
    MONO_IOMAP=all mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
      tests/Calnelor.Tests/bin/Debug/net48/Calnelor.Tests.dll -noshadow -noappdomain -parallel none \
      -method "Calnelor.Tests.$class.$test" -xml "test-results/$class.$test.xml" "$@" || rc=1
  done
done
exit $rc
