#!/usr/bin/env bash
# On a clean checkout: installs what is missing, builds the suite and runs the tests.
# Ends with the line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
scripts/setup.sh
dotnet build Suite.slnx -c Release -nologo -v q -clp:ErrorsOnly
scripts/db.sh
python3 stubs/ConsultaServer/server.py & export CONSULTA_URL=http://127.0.0.1:18090
export LC_ALL=C.UTF-8
export LD_LIBRARY_PATH="$PWD/stubs/native/build${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
# a connection file an earlier run left (the backup worker writes its default one) would start its timers in this run
rm -f conexoes.ini tests/bin/Release/conexoes.ini
mkdir -p TestResults
xvfb-run -a mono "$runner" tests/bin/Release/Tests.dll -noshadow -parallel none -xml TestResults/results.xml || true
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    r = ET.parse('TestResults/results.xml').getroot()
except Exception:
    print('0 passed, 1 failed'); sys.exit(1)
p = sum(int(a.get('passed', 0)) for a in r.iter('assembly'))
f = sum(int(a.get('failed', 0)) + int(a.get('errors', 0)) for a in r.iter('assembly'))
s = sum(int(a.get('skipped', 0)) for a in r.iter('assembly'))
print(f'{p} passed, {f} failed' + (f', {s} skipped' if s else ''))
sys.exit(1 if f or not p else 0)
PY
