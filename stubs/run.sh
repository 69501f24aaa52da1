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
export MONO_IOMAP=all
exec mono "$OUT/BetterDesktopTool.exe"
