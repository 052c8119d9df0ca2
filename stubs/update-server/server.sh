#!/usr/bin/env bash
# Stand-in for the maker's update server: ./server.sh start | stop (as root).
# start: makes a certificate for updates.example (once), trusts it (update-ca-certificates also
# updates Mono's store), maps updates.example to 127.0.0.1 in /etc/hosts and serves www/ on
# 127.0.0.1:443. The version offered is www/dl/gymmi/ver.txt; the installer there is built from
# Setup_Gymmi.cs with mcs when it is missing or older than its source.
set -e
here=$(cd "$(dirname "$0")" && pwd)
state=/var/lib/gymmi-update-server
case "$1" in
start)
	mkdir -p "$state"
	if [ ! -f "$state/updates.example.crt" ]; then
		openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=updates.example \
			-addext subjectAltName=DNS:updates.example \
			-keyout "$state/updates.example.key" -out "$state/updates.example.crt" 2>/dev/null
	fi
	if ! cmp -s "$state/updates.example.crt" /usr/local/share/ca-certificates/updates.example.crt; then
		cp "$state/updates.example.crt" /usr/local/share/ca-certificates/updates.example.crt
		update-ca-certificates >/dev/null 2>&1
	fi
	setup="$here/www/dl/gymmi/Setup_Gymmi.exe"
	if [ ! -f "$setup" ] || [ "$here/Setup_Gymmi.cs" -nt "$setup" ]; then
		mcs -out:"$setup" "$here/Setup_Gymmi.cs"
	fi
	grep -q ' updates.example$' /etc/hosts || echo '127.0.0.1 updates.example' >> /etc/hosts
	bash "$0" stop
	python3 "$here/server.py" "$state" >/dev/null 2>&1 &
	echo $! > "$state/pid"
	for i in $(seq 50); do
		(exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null && exit 0
		sleep 0.1
	done
	echo "update server did not start" >&2; exit 1
	;;
stop)
	if [ -f "$state/pid" ]; then
		kill "$(cat "$state/pid")" 2>/dev/null || true
		rm -f "$state/pid"
	fi
	;;
*)
	echo "usage: $0 start|stop" >&2; exit 2
	;;
esac
