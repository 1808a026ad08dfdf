#!/bin/sh
# Builds the user32/gdi32 stand-ins into out/ (copy them beside RRApp.exe). "Gdi32.dll" is also looked up
# by Mono as libGdi32.so (names are case-sensitive here), so that name is made too.
set -e
cd "$(dirname "$0")"
mkdir -p out
gcc -shared -fPIC -O2 -o out/libuser32.so user32.c
gcc -shared -fPIC -O2 -o out/libgdi32.so gdi32.c -ldl
cp out/libgdi32.so out/libGdi32.so
