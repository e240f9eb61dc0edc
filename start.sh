#!/usr/bin/env bash
# Builds the program, starts the web API's replacement and the push server's stand-in from
# stubs/, and runs the program under Mono in the folder given (default: ./work), where it keeps
# KKP.sqlite3. The stubs stop when the program ends.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
work=${1:-$root/work}
[ -d "$root/stubs/push/node_modules" ] || (cd "$root/stubs/push" && npm ci --no-audit --no-fund --silent)
dotnet build "$root/src/Calnelor.csproj" -nologo -v q
mkdir -p "$work"
# The API stub keeps its sessions, logins and bookshelves in the working folder, across starts.
node "$root/stubs/api/server.js" 5080 "$work/api-state.json" &
api=$!
node "$root/stubs/push/server.js" &
push=$!
trap 'kill $api $push' EXIT
cd "$work"
MONO_IOMAP=all mono "$root/src/bin/Debug/net48/Calnelor.exe"
