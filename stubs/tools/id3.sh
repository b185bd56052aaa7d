#!/bin/bash
# Stand-in for tools\id3\id3.exe: hands on to id3, whose album flag is -A (-l lists), and maps the
# backslashes in the file path to /.
args=()
while [ $# -gt 0 ]; do
  case "$1" in
    -l) args+=(-A "$2"); shift ;;
    -t|-a|-y) args+=("$1" "$2"); shift ;;
    *) args+=("${1//\\//}") ;;
  esac
  shift
done
exec id3 "${args[@]}"
