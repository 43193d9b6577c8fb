#!/usr/bin/env bash
# Builds the program and its tests and runs the tests against the stand-in game server, which it
# starts when nothing listens on its port yet. Needs an X display (CI runs it under xvfb-run).
set -e
cd "$(dirname "$0")/.."
port=8089
if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
  python3 stubs/server.py $port 2>/dev/null &
  trap 'kill $!' EXIT
  sleep 1
fi
dotnet build tests -v q -nologo
export http_proxy=http://127.0.0.1:$port
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
  tests/bin/Debug/net48/483OnlineFullWorld.Tests.dll -parallel none -noshadow "$@"
