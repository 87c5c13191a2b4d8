#!/bin/bash
# Ends the update and support server stand-in that start.sh started, by the process ids it
# wrote to /tmp/updates-server/pids. The served folder stays until the next start.
pids=/tmp/updates-server/pids
[ -f "$pids" ] || exit 0
for pid in $(cat "$pids"); do
	# Only a server this script started: a stale id may belong to another process by now.
	grep -qa -e http.server -e pyftpdlib "/proc/$pid/cmdline" 2> /dev/null && kill "$pid"
	for i in $(seq 50); do kill -0 "$pid" 2> /dev/null || break; sleep 0.1; done
done
rm -f "$pids"
