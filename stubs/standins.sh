#!/usr/bin/env bash
# Runs a command on the stand-ins of this folder, and ends them after it: a temporary copy of
# Windows 8.1's machine registry (registry/, named by MONO_REGISTRY_PATH), the Explorer stand-in
# (explorer.c, built onto PATH and started) and the update server (update-server.py, serving a
# temporary copy of updates/, named by UPDATE_SERVER_ROOT, behind http_proxy).
# Usage: stubs/standins.sh COMMAND [ARG...]
set -u
stubs=$(cd "$(dirname "$0")" && pwd)
run=$(mktemp -d)
trap 'kill ${server-} ${explorer-} 2> /dev/null; wait; rm -rf "$run"' EXIT
cp -r "$stubs/registry" "$stubs/updates" "$run"
mkdir "$run/bin"
cc -o "$run/bin/explorer.exe" "$stubs/explorer.c" || exit 1
python3 "$stubs/update-server.py" "$run/updates" > "$run/port" 2> /dev/null &
server=$!
"$run/bin/explorer.exe" &
explorer=$!
disown $explorer
while [ ! -s "$run/port" ]; do sleep 0.1; done
export MONO_REGISTRY_PATH="$run/registry" UPDATE_SERVER_ROOT="$run/updates" PATH="$run/bin:$PATH"
export http_proxy="http://127.0.0.1:$(cat "$run/port")"
"$@"
