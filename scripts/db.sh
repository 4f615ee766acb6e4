#!/bin/bash
# The database for development and tests: MariaDB (data in .data/ of the checkout, 127.0.0.1:13306 only) and
# stubs/SqlServer, the stand-in for Microsoft SQL Server that the site's SqlClient talks to (127.0.0.1:14330).
#   scripts/db.sh start   start both (creates .data/ the first time) and wait until they accept connections
#   scripts/db.sh load    drop and recreate database WelviTia and load db/*.sql in name order
#   scripts/db.sh stop    stop both
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
DATA=$ROOT/.data/mariadb
RUN=$ROOT/.run
MYPORT=13306
SQLPORT=${WELVITIA_SQL_PORT:-14330}
DB=WelviTia
SOCK=$RUN/mariadb.sock
[ ${#SOCK} -lt 100 ] || SOCK=/tmp/welvitia-mariadb-$(echo "$ROOT" | md5sum | cut -c1-8).sock   # unix socket paths are short
MYSQL="mariadb --no-defaults --protocol=TCP -h127.0.0.1 -P$MYPORT -uroot --default-character-set=utf8mb4"

running() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() {  # wait_for <what> <command...>
  local what=$1; shift
  for _ in $(seq 1 120); do "$@" && return 0; sleep 0.5; done
  echo "db.sh: $what did not start (see $RUN/)" >&2; return 1
}

start() {
  mkdir -p "$RUN/mariadb-tmp" "$ROOT/.data"
  if [ ! -d "$DATA/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$DATA" --user=root --auth-root-authentication-method=normal \
      --skip-test-db --lower-case-table-names=1 >"$RUN/mariadb-install.log" 2>&1
  fi
  if ! running "$RUN/mariadb.pid"; then
    mariadbd --no-defaults --datadir="$DATA" --user=root --bind-address=127.0.0.1 --port=$MYPORT \
      --socket="$SOCK" --tmpdir="$RUN/mariadb-tmp" --pid-file="$RUN/mariadb.pid" --log-error="$RUN/mariadb.err" \
      --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
      --skip-log-bin >/dev/null 2>&1 &
    wait_for MariaDB eval "$MYSQL -e 'select 1' >/dev/null 2>&1"
  fi
  if ! running "$RUN/sqlserver.pid"; then
    dotnet build "$ROOT/stubs/SqlServer/SqlServer.csproj" -nologo -v q >"$RUN/sqlserver-build.log" 2>&1 \
      || { cat "$RUN/sqlserver-build.log" >&2; return 1; }
    nohup dotnet "$ROOT/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" "$SQLPORT" >"$RUN/sqlserver.log" 2>&1 &
    echo $! >"$RUN/sqlserver.pid"
    wait_for "the SQL Server stand-in" port_open "$SQLPORT"
  fi
}

load() {
  $MYSQL -e "DROP DATABASE IF EXISTS $DB; CREATE DATABASE $DB CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"
  for f in $(cd "$ROOT" && LC_ALL=C ls db/*.sql 2>/dev/null); do
    echo "db.sh: loading $f"
    $MYSQL "$DB" <"$ROOT/$f"
  done
}

stop() {
  local p
  for p in sqlserver mariadb; do
    if running "$RUN/$p.pid"; then
      local pid; pid=$(cat "$RUN/$p.pid")
      kill "$pid"
      for _ in $(seq 1 120); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
    fi
    rm -f "$RUN/$p.pid"
  done
}

case "$1" in
  start) start ;;
  load) load ;;
  stop) stop ;;
  *) echo "usage: $0 start|load|stop" >&2; exit 2 ;;
esac
