#!/usr/bin/env bash
# Stands in for the parking service: starts the stand-in (stubs/RaltaZoServer) in the background on
# https://localhost:${RALTAZO_SERVER_PORT:-5443}/ after making this machine trust its localhost
# certificate (Debian: /usr/local/share/ca-certificates + update-ca-certificates, which .NET on
# Linux reads). Stop it with: kill "$(cat "${RALTAZO_SERVER_OUT:-/tmp/raltazo-server}/server.pid")"
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${RALTAZO_SERVER_PORT:-5443}"
out="${RALTAZO_SERVER_OUT:-/tmp/raltazo-server}"
sudo=""
[ "$(id -u)" -eq 0 ] || sudo="sudo"

mkdir -p "$out"
# Built outside the source tree (ObjRoot, see Directory.Build.props), so it never meets another build of it.
dotnet build "$here/RaltaZoServer.csproj" -p:ObjRoot="$out/obj" -o "$out/bin" -nologo -v quiet
certificate="$(dotnet "$out/bin/RaltaZoServer.dll" --cert-only)"
trusted=/usr/local/share/ca-certificates/raltazo-localhost.crt
if ! cmp -s "$certificate" "$trusted"; then
    $sudo cp "$certificate" "$trusted"
    $sudo update-ca-certificates > /dev/null
fi

# Emptied first: the background start truncates it only later, and the wait below must not read the last run's line.
: > "$out/server.log"
RALTAZO_SERVER_PORT="$port" nohup dotnet "$out/bin/RaltaZoServer.dll" > "$out/server.log" 2>&1 &
echo $! > "$out/server.pid"
for _ in $(seq 1 60); do
    if grep -q "listening on" "$out/server.log"; then
        cat "$out/server.log"
        echo "  pid $(cat "$out/server.pid"), log $out/server.log"
        exit 0
    fi
    if ! kill -0 "$(cat "$out/server.pid")" 2> /dev/null; then break; fi
    sleep 0.5
done
cat "$out/server.log" >&2
echo "The parking service stand-in did not start." >&2
exit 1
