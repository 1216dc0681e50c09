#!/bin/bash
# Builds the launcher and starts it with the stubs: the vendor web server on 127.0.0.1:8765 (the
# address settings are pointed at it), the stand-in programs it serves, and the sample company.
# Runs under $DISPLAY, or under Xvfb when none is set.
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
PORT="${PORT:-8765}"
WWW="$ROOT/stubs/webserver/www"
dotnet build "$ROOT/RegisterVA.slnx" -v q -nologo -clp:ErrorsOnly
mkdir -p "$WWW/support"
mcs -out:"$WWW/uppdateringar/se.belnolio.registerva/Setup.exe" "$ROOT/stubs/Programs/StandIn.cs"
mcs -out:"$WWW/support/Fjarrhjalp.exe" "$ROOT/stubs/Programs/StandIn.cs"
python3 "$ROOT/stubs/webserver/server.py" --port "$PORT" --root "$WWW" --uploads "$ROOT/stubs/webserver/uploads" &
SERVER=$!
trap 'kill $SERVER' EXIT
BIN="$ROOT/RegisterVALauncher/src/RegisterVALauncher/bin/Debug/net48"
sed -i "s#https://external.vendor.example/#http://127.0.0.1:$PORT/#" "$BIN/RegisterVALauncher.exe.config"
export MONO_IOMAP=all
RUN=(mono "$BIN/RegisterVALauncher.exe" "/foretag:$ROOT/stubs/VismaAdk/Foretag" "$@")
if [ -n "$DISPLAY" ]; then "${RUN[@]}"; else xvfb-run -a -s "-screen 0 1280x900x24" "${RUN[@]}"; fi
