#!/bin/sh
# Starts the stand-in radio (stubs/radio/radio.py stands in for the device) on a socat pty pair:
# the program's end is linked at /dev/ttyUSB<n> (n = $RADIO_TTY_INDEX, default 9), radio.py runs on
# the other end with a copy of the image (default samples/sample.accps); a write job rewrites the copy.
#
#   stubs/radio/start.sh [--image FILE] [--password PWD] [--run [--mode serial|host|ralmevik]]
#
# Without --run it keeps the radio up until Ctrl-C. With --run it starts the program under mono with
# the pty shim preloaded (LD_PRELOAD=stubs/ptyshim/ptyshim.so, built with gcc if missing) and stops
# the radio when the program exits. The program is $CPS_EXE (default src/bin/Debug/net48/Ralmevik.Cps.exe).
# --mode runs a copy of the program's folder whose Settings.cfg picks the protocol: serial (RunMode
# SerialPort), host (RunMode Host) or ralmevik (RunMode Host with IsOnHostSelect, for the new host).
set -e

ROOT=$(cd "$(dirname "$0")/../.." && pwd)
IMAGE=$ROOT/samples/sample.accps
PASSWORD=
RUN=
MODE=
while [ $# -gt 0 ]; do
    case "$1" in
        --image) IMAGE=$2; shift 2 ;;
        --password) PASSWORD=$2; shift 2 ;;
        --run) RUN=1; shift ;;
        --mode) MODE=$2; shift 2 ;;
        *) echo "usage: $0 [--image FILE] [--password PWD] [--run [--mode serial|host|ralmevik]]" >&2; exit 2 ;;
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
    EXE=${CPS_EXE:-$ROOT/src/bin/Debug/net48/Ralmevik.Cps.exe}
    if [ -n "$MODE" ]; then
        cp -r "$(dirname "$EXE")" "$WORK/cps"
        EXE=$WORK/cps/$(basename "$EXE")
        grep -v -e '^RunMode' -e '^IsOnHostSelect' "$(dirname "$EXE")/Settings.cfg" > "$WORK/Settings.cfg" || true
        case "$MODE" in
            serial) echo "RunMode = SerialPort" ;;
            host) echo "RunMode = Host" ;;
            ralmevik) printf 'RunMode = Host\nIsOnHostSelect = true\n' ;;
        esac >> "$WORK/Settings.cfg"
        mv "$WORK/Settings.cfg" "$(dirname "$EXE")/Settings.cfg"
    fi
    LD_PRELOAD=$SHIM MONO_IOMAP=all mono "$EXE"
else
    echo "radio: start the program with: LD_PRELOAD=$SHIM mono src/bin/Debug/net48/Ralmevik.Cps.exe   (Ctrl-C stops the radio)"
    wait $RADIO
fi
