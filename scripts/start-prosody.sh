#!/bin/bash
# Starts the chat server with scripts/prosody.cfg.lua unless it already runs, then waits for
# port 5222. Prosody refuses to run as root, so root starts it as the prosody user.
cd "$(dirname "$0")"
CFG="$(pwd)/prosody.cfg.lua"
PIDFILE=/var/lib/prosody/prosody.pid

# Debian's package may still be installing.
i=0
while ! dpkg-query -W -f='${Status}' prosody 2>/dev/null | grep -q "ok installed"; do
	i=$((i + 1))
	[ $i -gt 300 ] && { echo "prosody is not installed" >&2; exit 1; }
	sleep 1
done

# The package's own service runs with Debian's default config (TLS required, no
# registration) and holds port 5222.
if [ -f /run/prosody/prosody.pid ] && kill -0 "$(cat /run/prosody/prosody.pid)" 2>/dev/null; then
	service prosody stop >/dev/null 2>&1 || kill "$(cat /run/prosody/prosody.pid)"
	sleep 2
fi

if [ -f "$PIDFILE" ] && kill -0 "$(cat "$PIDFILE")" 2>/dev/null; then
	echo "prosody already running"
else
	if [ "$(id -u)" = 0 ]; then
		runuser -u prosody -- prosody --config "$CFG" -D
	else
		prosody --config "$CFG" -D
	fi
fi

i=0
while ! (echo > /dev/tcp/127.0.0.1/5222) 2>/dev/null; do
	i=$((i + 1))
	[ $i -gt 30 ] && { echo "prosody did not open port 5222; see /var/log/prosody/prosody.err" >&2; exit 1; }
	sleep 1
done
echo "prosody listening on 127.0.0.1:5222"
