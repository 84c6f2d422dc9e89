#!/usr/bin/env bash
# Builds everything, then runs the xunit tests under Mono in a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build FustellatoreBobine.slnx -nologo -v q -clp:ErrorsOnly
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
shim="$PWD/stubs/pty_shim/pty_shim.so"
[ -f "$shim" ] || gcc -shared -fPIC -o "$shim" stubs/pty_shim/pty_shim.c -ldl
# The shim lets Mono's SerialPort open the stand-ins' ptys; it must be loaded when mono starts.
export MONO_IOMAP=all LD_PRELOAD="$shim"
status=0
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none -noshadow -xml tests/bin/results.xml "$@" || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('tests/bin/results.xml').getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $status
