#!/bin/bash
# Installs, builds, starts what the tests need, runs all tests and stops what it started.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
./install.sh
dotnet build WelviTia.slnx -nologo -v q
trap 'bash scripts/site.sh stop; bash scripts/db.sh stop' EXIT
bash scripts/db.sh start
bash scripts/db.sh load
WELVITIA_CARD=12345678 bash scripts/site.sh start
PKGS=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')
set +e
mono "$PKGS/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/WelviTia.Tests.dll -noshadow -xml .test-results.xml
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('.test-results.xml').getroot().find('assembly')
t, f, s, e = (int(a.get(k)) for k in ('total', 'failed', 'skipped', 'errors'))
print('%d passed, %d failed, %d skipped' % (t - f - s, f + e, s))
PY
exit $rc
