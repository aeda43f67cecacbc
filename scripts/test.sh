#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb against the database stand-in.
# Ends with a line "N passed, N failed".
set -e
top=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
source "$top/scripts/db.sh"
dotnet build "$top/tests/vallelix.Tests/vallelix.Tests.csproj" -nologo -v q
runner=$(ls "$HOME"/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$top/tests/vallelix.Tests/bin/Debug/net48/vallelix.Tests.dll" \
    -noappdomain -parallel none -xml "$top/.run/tests.xml" "$@"
rc=$?
set -e
python3 - "$top/.run/tests.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print("%s passed, %s failed" % (a.get('passed'), int(a.get('failed')) + int(a.get('errors'))))
PY
exit $rc
