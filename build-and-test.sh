#!/usr/bin/env bash
# Собирает программу, заглушки и тесты и запускает тесты под Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build IS.DaldeNia.UI.NSI.slnx -nologo -v quiet
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export MONO_IOMAP=all
xvfb-run -a mono "${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/IS.DaldeNia.UI.NSI.Tests/bin/Debug/net48/IS.DaldeNia.UI.NSI.Tests.dll -noshadow -parallel none
