#!/bin/sh
# Builds libwinmm.so into the folder given as $1 (default: this folder).
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=$(mkdir -p "${1:-$here}" && cd "${1:-$here}" && pwd)
cd "$here"
gcc -shared -fPIC -O2 -o "$out/libwinmm.so" winmm.c
