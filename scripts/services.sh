#!/bin/bash
# Starts the services the program uses: MariaDB (schema and config row loaded), Prosody, and the
# picture server for the stand-ins' people files. Each part does nothing when already running.
set -e
cd "$(dirname "$0")/.."
bash scripts/start-mariadb.sh
bash scripts/start-prosody.sh
if ! (exec 3<>/dev/tcp/127.0.0.1/8089) 2>/dev/null; then
  nohup python3 -m http.server 8089 --bind 127.0.0.1 -d stubs/pictures >/tmp/pictures.log 2>&1 &
  sleep 1
fi
