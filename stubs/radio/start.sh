#!/bin/sh
# Starts the stand-in radio (stubs/radio/radio.py stands in for the device) on a socat pty pair:
# the program's end is linked at /dev/ttyUSB<n> (n = $RADIO_TTY_INDEX, default 9), radio.py runs on
# the other end with a copy of the image (default samples/sample.accps); a write job rewrites the copy.
#
#   stubs/radio/start.sh [--image FILE] [--password PWD] [--run]
#
# Without --run it keeps the radio up until Ctrl-C. With --run it starts the program under mono with
# the pty shim preloaded (LD_PRELOAD=stubs/ptyshim/ptyshim.so, built with gcc if missing) and stops
# the radio when the program exits. The program is $CPS_EXE (default src/bin/Debug/net48/Ralmevik.Cps.exe).
set -e

ROOT=$(cd "$(dirname "$0")/../.." && pwd)
IMAGE=$ROOT/samples/sample.accps
PASSWORD=
RUN=
while [ $# -gt 0 ]; do
    case "$1" in
        --image) IMAGE=$2; shift 2 ;;
        --password) PASSWORD=$2; shift 2 ;;
        --run) RUN=1; shift ;;
        *) echo "usage: $0 [--image FILE] [--password PWD] [--run]" >&2; exit 2 ;;
    esac
done

PORT=/dev/ttyUSB${RADIO_TTY_INDEX:-9}
WORK=$(mktemp -d "${TMPDIR:-/tmp}/radio.XXXXXX")
cp "$IMAGE" "$WORK/radio.accps"

SHIM=$ROOT/stubs/ptyshim/ptyshim.so
if [ ! -f "$SHIM" ]; then
    gcc -shared -fPIC -O2 -o "$SHIM" "$ROOT/stubs/ptyshim/ptyshim.c" -ldl
fi

socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$WORK/radio" &
SOCAT=$!
trap 'kill $RADIO $SOCAT 2>/dev/null; wait 2>/dev/null; rm -rf "$WORK"' EXIT
trap 'exit 130' INT TERM
while [ ! -e "$PORT" ] || [ ! -e "$WORK/radio" ]; do sleep 0.1; done

python3 "$ROOT/stubs/radio/radio.py" "$WORK/radio" "$WORK/radio.accps" --password "$PASSWORD" &
RADIO=$!

echo "radio: program port $PORT, radio memory $WORK/radio.accps"
if [ -n "$RUN" ]; then
    LD_PRELOAD=$SHIM mono "${CPS_EXE:-$ROOT/src/bin/Debug/net48/Ralmevik.Cps.exe}"
else
    echo "radio: start the program with: LD_PRELOAD=$SHIM mono src/bin/Debug/net48/Ralmevik.Cps.exe   (Ctrl-C stops the radio)"
    wait $RADIO
fi
