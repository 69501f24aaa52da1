#!/bin/sh
# Starts the program from $1 (its output folder) with the stand-ins it needs. Without a
# $DISPLAY, a new Xvfb with a system tray (trayer) is started first.
OUT=$1
if [ -z "$DISPLAY" ]; then
    export DISPLAY=:77
    Xvfb $DISPLAY -screen 0 1280x1024x24 >/dev/null 2>&1 &
    sleep 1
    trayer --edge top --align right --widthtype pixel --width 120 --height 32 >/dev/null 2>&1 &
fi
# The update and licence server's stand-in serves the program's own version (from the csproj),
# or NEWEST_VERSION when set, to try the update path; it stops when the program ends.
VERSION=$(sed -n 's:.*<Version>\(.*\)</Version>.*:\1:p' "$(dirname "$0")/../src/BetterDesktopTool/BetterDesktopTool.csproj")
python3 "$(dirname "$0")/updateserver/server.py" "${NEWEST_VERSION:-$VERSION}" &
UPDATESERVER=$!
export MONO_IOMAP=all
mono "$OUT/BetterDesktopTool.exe"
kill $UPDATESERVER 2>/dev/null
