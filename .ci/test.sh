#!/usr/bin/env bash
# Installs what is needed, starts PostgreSQL and the SMTP stand-in, builds, makes a fresh test
# database from the shipped schema and runs every test under Mono. Last line: tests: N passed, M failed
set -uo pipefail
cd "$(dirname "$0")/.."
bash .ci/services.sh || exit 1
dotnet build Pridetro.sln -nologo -v:q -clp:ErrorsOnly || exit 1
# A database of this run's own, so runs side by side do not share one.
db=pridetro_test_$$
bash Pridetro.Infrastructure/Database/create-database.sh "$db" || exit 1
trap 'su postgres -c "dropdb --if-exists $db"' EXIT
export ConnectionStrings__PostgresConnection="Host=localhost;Port=5432;Database=$db;Username=postgres;Password=postgres"
export PRIDETRO_MAILDIR=${PRIDETRO_SMTP_DIR:-/tmp/pridetro-smtp}/Maildir
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
results=$(mktemp)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/Pridetro.Tests/bin/Debug/Pridetro.Tests.dll -parallel none -noshadow -xml "$results"
python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    total, failed = int(a.get('total')), int(a.get('failed')) + int(a.get('errors'))
    passed = int(a.get('passed'))
except Exception:
    passed, failed = 0, 1
print(f'tests: {passed} passed, {failed} failed')
sys.exit(1 if failed or not passed else 0)
PY
