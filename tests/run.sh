#!/bin/bash
# Builds the program and its tests, then runs the tests under Mono in a virtual X display.
# The pty shim (stubs/ptyshim) is preloaded so that Mono's SerialPort can open the stand-in radio's pty.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/Ralmevik.Cps.Tests -c Release -v q -nologo
gcc -shared -fPIC -O2 -o stubs/ptyshim/ptyshim.so stubs/ptyshim/ptyshim.c -ldl
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
RESULT=$(mktemp)
status=0
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ptyshim/ptyshim.so" xvfb-run -a mono "$RUNNER" \
    tests/Ralmevik.Cps.Tests/bin/Release/net48/Ralmevik.Cps.Tests.dll -noshadow -xml "$RESULT" "$@" || status=$?
python3 -c "import sys,xml.etree.ElementTree as E; a=E.parse(sys.argv[1]).getroot().find('assembly'); print('%s passed, %s failed' % (a.get('passed'), int(a.get('failed'))+int(a.get('errors'))))" "$RESULT" || status=1
exit $status
