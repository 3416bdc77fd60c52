#!/usr/bin/env bash
# Runs CMD... with the native stand-ins in place: builds them here when they are
# not built yet, preloads libmodemlines.so (modem lines for the COM11 stand-in)
# and puts stubs/ on the library path for libwinscreen.so (GetWindowDC,
# ReleaseDC, GetPixel).
set -e
stubs="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
[ "$stubs/libmodemlines.so" -nt "$stubs/modemlines.c" ] ||
  gcc -shared -fPIC -O2 -o "$stubs/libmodemlines.so" "$stubs/modemlines.c" -ldl
[ "$stubs/libwinscreen.so" -nt "$stubs/winscreen.c" ] ||
  gcc -shared -fPIC -O2 -o "$stubs/libwinscreen.so" "$stubs/winscreen.c" -lX11
export LD_PRELOAD="$stubs/libmodemlines.so${LD_PRELOAD:+:$LD_PRELOAD}"
export LD_LIBRARY_PATH="$stubs${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
exec "$@"
