#!/bin/sh
# Builds everything and runs every test: under Xvfb (the controls need a display), with the
# stand-ins of stubs/ first on PATH and Mono's EventLog kept in a local folder.
set -e
cd "$(dirname "$0")"
dotnet build MotionUI.slnx
export PATH="$PWD/stubs:$PATH"
export MONO_EVENTLOG_TYPE="local:${TMPDIR:-/tmp}/telneno-eventlog"
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow "$@"
