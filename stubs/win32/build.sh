#!/bin/sh
# Builds libwin32stub.so (the stand-in for Windows' USB stack, see win32stub.c) into $1, default this folder.
d=$(dirname "$0"); mkdir -p "${1:-$d}" && gcc -shared -fPIC -O2 -Wall -o "${1:-$d}/libwin32stub.so" "$d/win32stub.c" -lpthread -lX11
