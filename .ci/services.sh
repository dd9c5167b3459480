#!/usr/bin/env bash
# Installs what Pridetro needs from Debian and starts PostgreSQL and the SMTP stand-in (idempotent).
set -euo pipefail
cd "$(dirname "$0")/.."
pkgs="mono-devel postgresql xvfb xauth libgdiplus fonts-dejavu-core python3-aiosmtpd poppler-utils openssl"
if ! dpkg -s $pkgs >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $pkgs >/dev/null
fi
if ! pg_lsclusters -h | grep -q online; then
  pg_ctlcluster 15 main start
fi
su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\"" >/dev/null
stubs/smtp/start.sh
