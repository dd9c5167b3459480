#!/usr/bin/env bash
# Starts Pridetro: PostgreSQL and the SMTP stand-in, the pridetro database on first run, then the
# program under Mono (under Xvfb when there is no display). Arguments go to the program.
set -euo pipefail
cd "$(dirname "$0")"
bash .ci/services.sh
dotnet build Pridetro.sln -nologo -v:q -clp:ErrorsOnly
if ! su postgres -c "psql -Atc \"SELECT 1 FROM pg_database WHERE datname = 'pridetro'\"" | grep -q 1; then
  bash Pridetro.Infrastructure/Database/create-database.sh pridetro
fi
cd Pridetro.WinForms/bin/Debug
if [ -n "${DISPLAY:-}" ]; then exec mono Pridetro.WinForms.exe "$@"; fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono Pridetro.WinForms.exe "$@"
