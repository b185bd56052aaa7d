#!/bin/bash
# Starts Sanderling under Mono with its stand-ins: the service stand-in on 127.0.0.1, the tool
# stand-ins in a run folder, MONO_IOMAP, and a display. Usage: stubs/run.sh [EXE [ARGS]]
# (default src/bin/Debug/net48/Sanderling.exe; env: RUN_DIR, PORT, SANDERLING_HOME).
repo=$(cd "$(dirname "$0")/.." && pwd)
exe=${1:-src/bin/Debug/net48/Sanderling.exe}; [ $# -gt 0 ] && shift
[[ $exe = /* ]] || exe=$repo/$exe
[ -f "$exe" ] || { echo "no $exe: build first" >&2; exit 1; }
run=${RUN_DIR:-/tmp/sanderling-run}
mkdir -p "$run/tools/sync" "$run/tools/id3"
ln -sf "$repo/stubs/tools/youtube-dl.sh" "$run/.\\tools\\sync\\youtube-dl.exe"
ln -sf "$repo/stubs/tools/youtube-dl.sh" "$run/tools/sync/youtube-dl.exe"
ln -sf "$repo/stubs/tools/id3.sh" "$run/.\\tools\\id3\\id3.exe"
ln -sf "$repo/stubs/tools/id3.sh" "$run/tools/id3/id3.exe"
"$repo/stubs/server/make_media.sh" "$run/media" || exit 1

port=${PORT:-8765}
while (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do port=$((port + 1)); done
python3 "$repo/stubs/server/server.py" $port --data "$repo/stubs/server/data.json" --media "$run/media" 2>"$run/server.log" &
server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done

export FONTCONFIG_FILE=$repo/stubs/fonts.conf MONO_IOMAP=all SANDERLING_DOMAIN=http://127.0.0.1:$port/ SANDERLING_FACEBOOK_FILE=$repo/stubs/Facebook/facebook.json
[ -n "$SANDERLING_HOME" ] && export HOME=$SANDERLING_HOME
cd "$run"
if [ -z "$DISPLAY" ]; then xvfb-run -a mono "$exe" "$@"; else mono "$exe" "$@"; fi
