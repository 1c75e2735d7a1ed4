#!/usr/bin/env bash
# Builds the program, both stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/HL_FristAidPlatform_SYS.Tests.csproj
log="$(mktemp)"
trap 'rm -f "$log"' EXIT
# Xvfb's own errors go to stderr; -ac lets the tests connect whatever the X cookie says.
run_tests() {
    xvfb-run -a -e /dev/stderr -s "-ac -screen 0 1280x1024x24" \
        mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
        tests/bin/Debug/net48/HL_FristAidPlatform_SYS.Tests.dll -parallel none 2>&1 | tee "$log"
}
# Mono keeps a failure to open the display for the whole run, so one lost X server fails every screen test:
# then the tests run once more on a new server.
if ! run_tests; then
    grep -q "Could not open display" "$log" || exit 1
    echo "The X display could not be opened; running the tests once more on a new Xvfb." >&2
    run_tests
fi
