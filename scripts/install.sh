#!/bin/bash
# Installs what the build, the services and the tests need (Debian packages; NuGet comes by restore).
set -e
pkgs="mono-complete libgdiplus xvfb trayer mariadb-server prosody python3"
missing=""
for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
