#!/usr/bin/env bash
# Starts GMusicBox under Mono: builds it, starts the music-service stand-in as its HTTP proxy, and
# runs the program on $DISPLAY (under a new Xvfb when there is none). Arguments go to the program,
# e.g. ./start.sh /devmode
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q GMusicBox.csproj >/dev/null
port=${MUSIC_SERVICE_PORT:-8765}
python3 stubs/music-service/server.py "$port" >/dev/null 2>&1 &
pids=$!
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    pids="$pids $!"
    export DISPLAY=:98
fi
trap 'kill $pids 2>/dev/null || true' EXIT
export http_proxy=http://127.0.0.1:$port MONO_IOMAP=all LD_LIBRARY_PATH=$PWD/stubs/user32 PATH=$PWD/stubs/bin:$PATH
export FONTCONFIG_FILE=$PWD/stubs/fonts/fonts.conf
mono bin/Debug/net48/GMusicBox.exe "$@"
