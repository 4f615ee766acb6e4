#!/bin/bash
# Installs what is needed, builds the solution, starts MariaDB with the SQL Server stand-in and the web site,
# prints the site's address and keeps running; Ctrl-C stops them all.
set -e
cd "$(dirname "$0")"
bash install.sh
dotnet build WelviTia.slnx
trap 'bash scripts/site.sh stop; bash scripts/db.sh stop' EXIT
trap 'exit 0' INT TERM
bash scripts/db.sh start
bash scripts/db.sh load
bash scripts/site.sh start
echo "WelviTia is running at http://127.0.0.1:${WELVITIA_PORT:-8080}/Login.aspx (Ctrl-C stops it)"
while true; do sleep 1; done
