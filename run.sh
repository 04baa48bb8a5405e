#!/usr/bin/env bash
# Starts ESJ Importer under Mono, building it first when needed (in Xvfb where there is no display),
# with the releases-server stand-in on 127.0.0.1 as its HTTP proxy for the About box's update check.
# Settings: ESJ_UPDATE_PORT (default 8642), ESJ_NEWEST_RELEASE (the number the stand-in answers, default 65108).
set -eu
cd "$(dirname "$0")"
sudo=; [ "$(id -u)" = 0 ] || sudo=sudo
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
  $sudo apt-get update && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y mono-devel xvfb xauth
fi
dotnet build ESJImporter/ESJImporter.csproj -c Release --nologo -v q
dotnet build stubs/UpdateServer/UpdateServer.csproj -c Release --nologo -v q
mkdir -p "${XDG_DATA_HOME:-$HOME/.local/share}"
port=${ESJ_UPDATE_PORT:-8642}
mono stubs/UpdateServer/bin/Release/net48/UpdateServer.exe "$port" "${ESJ_NEWEST_RELEASE:-65108}" & server=$!
trap 'kill $server 2>/dev/null' EXIT
export http_proxy=http://127.0.0.1:$port
run=(mono ESJImporter/bin/Release/net48/ESJImporter.exe)
if [ -n "${DISPLAY:-}" ]; then "${run[@]}"; else xvfb-run -a "${run[@]}"; fi
