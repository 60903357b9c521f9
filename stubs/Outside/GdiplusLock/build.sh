#!/bin/sh
# Builds the drawing library's wrapper (gdiplus_lock.c) into OUT as libgdiplus_lock.so, with a
# wrapper for each function the installed libgdiplus exports, and writes OUT/mono.config: Mono's
# runtime configuration (/etc/mono/config) with gdiplus mapped to the wrapper. The program and the
# tests run with MONO_CONFIG pointing at that file beside them. Usage: build.sh OUT
set -e
OUT=$(cd "$1" && pwd)
GDIPLUS=$(/sbin/ldconfig -p | awk '$1 == "libgdiplus.so.0" { print $NF; exit }')
nm -D --defined-only "$GDIPLUS" | awk '$2 == "T" { print "WRAP(" $3 ")" }' > "$OUT/gdiplus_functions.h"
cc -shared -fPIC -O2 -I"$OUT" -DGDIPLUS="\"$GDIPLUS\"" -o "$OUT/libgdiplus_lock.so" "$(dirname "$0")/gdiplus_lock.c" -ldl -lpthread
sed "s#\"libgdiplus.so.0\"#\"$OUT/libgdiplus_lock.so\"#" /etc/mono/config > "$OUT/mono.config"
