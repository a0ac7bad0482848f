#!/usr/bin/env bash
# Builds the gcc stand-ins of the native libraries (stubs/native/*.c into stubs/native/lib), makes the
# certificate of the licence server stand-in (trusted for this run through SSL_CERT_FILE), then builds
# every part and runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p stubs/native/lib
for src in stubs/native/*.c; do
  [ -e "$src" ] || continue
  gcc -shared -fPIC -O2 -Wall -o "stubs/native/lib/lib$(basename "$src" .c).so" "$src" -lcrypto
done
cert=stubs/LicenseServer/cert
if [ ! -f "$cert/bundle.pem" ]; then
  mkdir -p "$cert"
  openssl req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=localhost \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" -keyout "$cert/key.pem" -out "$cert/cert.pem" 2>/dev/null
  cat /etc/ssl/certs/ca-certificates.crt "$cert/cert.pem" > "$cert/bundle.pem"
fi
SSL_CERT_FILE="$PWD/$cert/bundle.pem" dotnet test Kvaser.sln
