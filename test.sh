#!/usr/bin/env bash
# Installs what is missing, builds, starts the SQL Server stand-in and the site on a fresh
# test database (run.sh), runs the tests against them and stops them.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-complete mono-fastcgi-server4 nginx-light curl sqlite3"
dpkg -s $packages > /dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; }
mkdir -p out
rm -f out/test.db
trap 'kill $(cat out/pids) 2>/dev/null' EXIT
DB=out/test.db DETACH=1 ./run.sh
TRANSPORT_DB=$PWD/out/test.db dotnet test tests/TransportMod.Tests --nologo
