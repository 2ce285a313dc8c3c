#!/usr/bin/env bash
# The scheduler's database: Debian's mariadb-server (mariadbd) with its own data folder, on this machine only:
#   data, socket, pid and log in ${DB_DIR:-run/mariadb}; TCP on 127.0.0.1:${DB_PORT:-13306};
#   --lower-case-table-names=1 (the code names one table scheduler_job and SCHEDULER_JOB) and
#   --sql-mode=MSSQL,NO_BACKSLASH_ESCAPES (bracket quoting such as [Use] in the code's SQL; a backslash in a string
#   literal stays a backslash, as on SQL Server).
#   Database zalsalorscheduler, user scheduler/scheduler (the connection string in SchedulerService/App.config).
# Usage: scripts/db.sh start|load|stop
#   start  creates the data folder on first use, starts mariadbd in the background and waits until it answers
#   load   drops and creates the database, creates the user if missing, then loads PELTANIX.ZALSALOR.Scheduler.Data/db/
#          schema.sql, procedures.sql, seed.sql, tracking.sql and reports.sql (the last two if present), in that order
#   stop   shuts mariadbd down
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
dir="${DB_DIR:-$root/run/mariadb}"
port="${DB_PORT:-13306}"
db=zalsalorscheduler
sql="$root/PELTANIX.ZALSALOR.Scheduler.Data/db"
sock="$dir/mariadbd.sock"
pidfile="$dir/mariadbd.pid"

client() { mariadb --no-defaults --protocol=socket -S "$sock" -u root --default-character-set=utf8mb4 "$@"; }
answers() { mariadb-admin --no-defaults --protocol=socket -S "$sock" -u root ping >/dev/null 2>&1; }
running() { [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; }

case "${1:-}" in
  start)
    if running && answers; then exit 0; fi
    mkdir -p "$dir"
    if [ ! -d "$dir/data/mysql" ]; then
      mariadb-install-db --no-defaults --datadir="$dir/data" --user=root --auth-root-authentication-method=normal \
        --skip-test-db >"$dir/install.log" 2>&1 || { echo "mariadb-install-db failed; see $dir/install.log" >&2; exit 1; }
    fi
    setsid /usr/sbin/mariadbd --no-defaults --user=root --datadir="$dir/data" --socket="$sock" --pid-file="$pidfile" \
      --bind-address=127.0.0.1 --port="$port" --skip-name-resolve --lower-case-table-names=1 --sql-mode=MSSQL,NO_BACKSLASH_ESCAPES \
      --log-error="$dir/mariadbd.log" </dev/null >/dev/null 2>&1 &
    for _ in $(seq 1 150); do
      answers && exit 0
      sleep 0.2
    done
    echo "mariadbd did not start; see $dir/mariadbd.log" >&2
    exit 1
    ;;
  load)
    client <<SQL
DROP DATABASE IF EXISTS $db;
CREATE DATABASE $db CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'scheduler'@'127.0.0.1' IDENTIFIED BY 'scheduler';
CREATE USER IF NOT EXISTS 'scheduler'@'localhost' IDENTIFIED BY 'scheduler';
GRANT ALL ON $db.* TO 'scheduler'@'127.0.0.1';
GRANT ALL ON $db.* TO 'scheduler'@'localhost';
SQL
    for f in schema.sql procedures.sql seed.sql tracking.sql reports.sql; do
      if [ -f "$sql/$f" ]; then
        client "$db" <"$sql/$f" || { echo "loading $f failed" >&2; exit 1; }
      elif [ "$f" != tracking.sql ] && [ "$f" != reports.sql ]; then
        echo "missing $sql/$f" >&2; exit 1
      fi
    done
    ;;
  stop)
    if running; then
      pid="$(cat "$pidfile")"
      mariadb-admin --no-defaults --protocol=socket -S "$sock" -u root shutdown >/dev/null 2>&1 || kill "$pid" 2>/dev/null || true
      for _ in $(seq 1 150); do
        kill -0 "$pid" 2>/dev/null || break
        sleep 0.2
      done
    fi
    rm -f "$pidfile"
    ;;
  *) echo "usage: $0 start|load|stop" >&2; exit 2 ;;
esac
