#!/usr/bin/env bash
# Starts ESJ Importer under Mono, building it first when needed (in Xvfb where there is no display).
set -eu
cd "$(dirname "$0")"
dotnet build ESJImporter.csproj -c Release --nologo -v q
mkdir -p "${XDG_DATA_HOME:-$HOME/.local/share}"
run=(mono bin/Release/net48/ESJImporter.exe)
if [ -n "${DISPLAY:-}" ]; then "${run[@]}"; else xvfb-run -a "${run[@]}"; fi
