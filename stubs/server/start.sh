#!/bin/bash
# Stand-in for the update and support server. Serves a fresh copy of this folder's Release,
# Database and Firmware in /tmp/updates-server as www.updates.example (HTTP, port 80, under
# /navod/) and ftp.updates.example (FTP, port 21, writable, so uploads land in logs/, settings/
# and customers/).
# Needs root (ports below 1024, /etc/hosts). Ends with stop.sh beside this file.
set -e
here=$(cd "$(dirname "$0")" && pwd)
run=/tmp/updates-server
root=$run/www/navod
py=/usr/bin/python3 # Debian's python3, which has python3-pyftpdlib

"$here/stop.sh"

grep -q 'ftp\.updates\.example' /etc/hosts && grep -q 'www\.updates\.example' /etc/hosts ||
	echo '127.0.0.1 www.updates.example ftp.updates.example' >> /etc/hosts

rm -rf "$run"
mkdir -p "$root/logs" "$root/settings"
cp -r "$here/Release" "$here/Database" "$here/Firmware" "$here"/*.html "$root/"
mcs -target:winexe -r:System.Windows.Forms.dll -r:System.Drawing.dll \
	-out:"$root/Release/Tools_1.1.0.exe" "$here/Release/Tools_1.1.0.cs" > "$run/mcs.log"
rm "$root/Release/Tools_1.1.0.cs"

$py -m http.server 80 --bind 127.0.0.1 --directory "$run/www" < /dev/null > "$run/http.log" 2>&1 &
echo $! > "$run/pids"
$py -m pyftpdlib -i 127.0.0.1 -p 21 -w -d "$root" -u update_user -P '<ftp-password>' \
	< /dev/null > "$run/ftp.log" 2>&1 &
echo $! >> "$run/pids"

for port in 80 21; do
	for i in $(seq 50); do
		(exec 3<> /dev/tcp/127.0.0.1/$port) 2> /dev/null && continue 2
		sleep 0.2
	done
	echo "port $port does not answer, see $run/*.log" >&2
	exit 1
done
for pid in $(cat "$run/pids"); do
	kill -0 "$pid" 2> /dev/null || { echo "server $pid ended, see $run/*.log" >&2; exit 1; }
done
echo "update server serving $root (pids $(echo $(cat "$run/pids")))"
