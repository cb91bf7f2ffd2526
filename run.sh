#!/usr/bin/env bash
# Builds the program and starts it against the stand-in sensor cloud server in stubs/, which it
# reaches as its proxy. Under a desktop-less shell: xvfb-run -a ./run.sh
set -euo pipefail
cd "$(dirname "$0")"
port="${PORT:-18080}"
dotnet build src/JalmeLio.csproj -nologo -v q
python3 stubs/sensor_cloud.py stubs/sensor_cloud.json "$port" &
server=$!
trap 'kill $server' EXIT
sleep 1
http_proxy="http://127.0.0.1:$port" MONO_IOMAP=all mono src/bin/Debug/net48/JalmeLio.exe
