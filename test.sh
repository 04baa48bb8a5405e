#!/usr/bin/env bash
# Builds ESJ Importer and its tests, and runs the tests under Mono (in Xvfb where there is no display).
set -eu
cd "$(dirname "$0")"
sudo=; [ "$(id -u)" = 0 ] || sudo=sudo
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
  $sudo apt-get update && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y mono-devel xvfb xauth
fi
dotnet build tests/ESJImporter.Tests.csproj -c Release --nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
run=(mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/ESJImporter.Tests.dll)
if [ -n "${DISPLAY:-}" ]; then "${run[@]}"; else xvfb-run -a "${run[@]}"; fi
