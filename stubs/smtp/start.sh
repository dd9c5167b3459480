#!/usr/bin/env bash
# Starts the SMTP stand-in (Debian's python3-aiosmtpd) on localhost unless it already runs.
# Settings it matches: Smtp.Host=localhost, Smtp.Port=2525, Smtp.Username/Smtp.Password below (see the seed).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
state=${PRIDETRO_SMTP_DIR:-/tmp/pridetro-smtp}
port=${PRIDETRO_SMTP_PORT:-2525}
mkdir -p "$state"
if ! [ -f "$state/cert.pem" ]; then
  openssl req -x509 -newkey ec -pkeyopt ec_paramgen_curve:prime256v1 -nodes -days 3650 \
    -subj /CN=localhost -addext subjectAltName=DNS:localhost \
    -keyout "$state/key.pem" -out "$state/cert.pem" 2>/dev/null
fi
# Mono trusts the certificates in its machine store.
mkdir -p /usr/share/.mono/new-certs/Trust
cp "$state/cert.pem" "/usr/share/.mono/new-certs/Trust/$(openssl x509 -noout -subject_hash -in "$state/cert.pem").0"
# Mono's TLS client is refused at OpenSSL's default security level.
printf 'openssl_conf = init\n[init]\nssl_conf = ssl\n[ssl]\nsystem_default = tls\n[tls]\nCipherString = DEFAULT@SECLEVEL=0\n' > "$state/openssl.cnf"
if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then exit 0; fi
OPENSSL_CONF="$state/openssl.cnf" nohup /usr/bin/python3 "$here/smtp_server.py" "$state/cert.pem" "$state/key.pem" \
  "$state/Maildir" "$port" pridetro pridetro-smtp > "$state/server.log" 2>&1 &
for _ in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && exit 0; sleep 0.2; done
cat "$state/server.log"; exit 1
