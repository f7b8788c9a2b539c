#!/usr/bin/env bash
# Builds the library, its stand-ins, the example and the tests, then runs the tests under Mono
# and Xvfb.
set -eu
cd "$(dirname "$0")/.."
dotnet build example/ZalbetoExample.csproj -nologo -v q
dotnet build tests/Garretor.ZalbetoVision.Tests.csproj -nologo -v q
export MONO_IOMAP=all
out=tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$out/xunit.console.exe" "$out/Garretor.ZalbetoVision.Tests.dll" -parallel none -noappdomain -noshadow "$@"
