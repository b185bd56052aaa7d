#!/bin/bash
# Makes a short sine-tone mp3 in folder $1 for each media url in data.json (existing files are kept).
set -e
dir=${1:?usage: make_media.sh DIR}
mkdir -p "$dir"
freq=220
for name in $(grep -o 'media/[^"]*\.mp3' "$(dirname "$0")/data.json" | sed 's|media/||'); do
  freq=$((freq + 110))
  [ -f "$dir/$name" ] || ffmpeg -loglevel error -nostdin -f lavfi -i sine=frequency=$freq:duration=3 -q:a 9 "$dir/$name"
done
