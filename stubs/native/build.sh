#!/bin/sh
# Builds every stand-in C file beside this script into <folder>/lib<name>.so (folder: first argument, else ../../out),
# and copies the data of the centres they stand in for (centres/) beside them.
set -e
here=$(dirname "$0")
out=${1:-$here/../../out}
mkdir -p "$out"
for c in "$here"/*.c; do
    gcc -shared -fPIC -O2 -Wall -Wno-unused-parameter -o "$out/lib$(basename "$c" .c).so" "$c"
done
cp -r "$here/centres" "$out/"
