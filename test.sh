#!/bin/bash
# Builds everything and runs all tests (under mono and Xvfb).
set -e
cd "$(dirname "$0")"
dotnet build BaoJiaTong.slnx -c Debug
export MONO_IOMAP=all
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
  tests/BaoJiaTong.Tests/bin/Debug/net48/BaoJiaTong.Tests.dll -parallel none -noshadow
