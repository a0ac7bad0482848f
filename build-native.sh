#!/usr/bin/env bash
# Builds the gcc stand-ins of the native libraries (stubs/native) into stubs/native/lib.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p stubs/native/lib
for src in stubs/native/*.c; do
  [ -e "$src" ] || continue
  name=$(basename "$src" .c)
  gcc -shared -fPIC -O2 -Wall -o "stubs/native/lib/lib$name.so" "$src"
done
