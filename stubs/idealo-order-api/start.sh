#!/usr/bin/env bash
# Starts (or reuses) the idealo order interface stand-in on 127.0.0.1:443: maps api.idealo.com and
# api.staging.idealo.com to 127.0.0.1 in /etc/hosts, makes a self-signed certificate for both,
# (its own name each time: cert-sync keeps a certificate whose name is known and skips a new one),
# trusts it for Mono (cert-sync --user), builds the stand-in and starts it (files in ${IDEALO_DIR:-/tmp/idealo-order-api}).
set -e
command -v openssl >/dev/null && command -v curl >/dev/null || apt-get install -y -qq openssl curl >/dev/null
here=$(cd "$(dirname "$0")" && pwd)
dir=${IDEALO_DIR:-/tmp/idealo-order-api}
answers() { [ "$(curl -s -o /dev/null -w '%{http_code}' --cacert "$dir/cert.pem" https://api.idealo.com/order/changed)" = 401 ]; }
for host in api.idealo.com api.staging.idealo.com; do
  grep -qE "^127\.0\.0\.1[[:space:]]+$host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
done
if [ -f "$dir/cert.pem" ] && answers; then
  echo "idealo order interface stand-in already answers on https://api.idealo.com/"
  exit 0
fi
mkdir -p "$dir"
openssl req -x509 -newkey rsa:2048 -nodes -days 30 -subj "/CN=api.idealo.com/O=idealo order stand-in $(date +%s%N)" \
  -addext "subjectAltName=DNS:api.idealo.com,DNS:api.staging.idealo.com" \
  -keyout "$dir/key.pem" -out "$dir/cert.pem" 2>/dev/null
cert-sync --user "$dir/cert.pem" >/dev/null
dotnet build "$here/IdealoOrderApi.csproj" -c Release -o "$dir/bin" -v q -nologo >"$dir/build.log" 2>&1 || { cat "$dir/build.log"; exit 1; }
(cd "$dir" && nohup dotnet bin/IdealoOrderApi.dll "$dir" >"$dir/server.log" 2>&1 &)
for i in $(seq 1 60); do
  answers && { echo "idealo order interface stand-in on https://api.idealo.com/ (127.0.0.1:443)"; exit 0; }
  sleep 0.5
done
cat "$dir/server.log"
exit 1
