#!/usr/bin/env bash
# Starts CyteRel on the device stand-in, with the YouTube search stand-in serving on this machine and the backend's
# stand-in holding the server's own data (stubs/FirebasePlugins/backend-data.json).
# Commands come from standard input (see README), the screen is printed after each.
set -e
cd "$(dirname "$0")"
port="${YOUTUBE_PORT:-5123}"
dotnet build CyteRel.sln -nologo -v q >/dev/null
dotnet stubs/YouTubeSearch/bin/Debug/net10.0/YouTubeSearch.dll --port "$port" >/dev/null </dev/null &
server=$!
disown
trap 'kill $server 2>/dev/null' EXIT
export YOUTUBE_API_BASE_ADDRESS="http://127.0.0.1:$port/youtube/v3/"
export CYTEREL_BACKEND_DATA="$PWD/stubs/FirebasePlugins/backend-data.json"
dotnet stubs/Device/bin/Debug/net10.0/Device.dll "$@"
