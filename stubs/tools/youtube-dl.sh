#!/bin/bash
# Stand-in for tools\sync\youtube-dl.exe: hands on to yt-dlp (with ffmpeg). Maps the -o path's
# backslashes to /, and rewrites yt-dlp's Destination and progress lines into the form SyncProcess parses.
args=()
while [ $# -gt 0 ]; do
  case "$1" in
    -e) exec yt-dlp -e "$2" ;;
    -o) args+=(-o "${2//\\//}"); shift ;;
    *) args+=("$1") ;;
  esac
  shift
done
# mawk reads a pipe in blocks unless interactive: the progress lines would all arrive at the end
awk=awk; command -v mawk >/dev/null && awk="mawk -W interactive"
exec > >(exec $awk '
  function kib(v) { return sprintf("%.2fKiB", v / 1024) }
  function size(f,   n, u) {
    n = f; sub(/[A-Za-z\/]+$/, "", n); u = substr(f, length(n) + 1)
    if (u ~ /^B/) f = kib(n) substr(u, 2)
    else if (u ~ /^GiB/) f = sprintf("%.2fMiB", n * 1024) substr(u, 4)
    return f
  }
  /^\[download\] +Destination: / { gsub(/\//, "\\") }
  /^\[download\] .*% of .* ETA / {
    gsub(/~/, ""); sub(/Unknown B\/s/, "0.00KiB/s"); sub(/ETA Unknown/, "ETA 00:00")
    for (i = 2; i <= NF; i++) if ($i ~ /^[0-9.]+(B|GiB)(\/s)?$/) $i = size($i)
  }
  { print; fflush() }')
exec yt-dlp --newline "${args[@]}"
