#!/usr/bin/env bash
# The mail and FTP hosts that the scheduler delivers to, on this machine only:
#   SMTP: stubs/smtp/smtp_server.py on 127.0.0.1:${SMTP_PORT:-2525}, keeping each message in run/mail/
#   FTP:  Debian's python3-pyftpdlib on 127.0.0.1:${FTP_PORT:-2121}, user scheduler/scheduler, serving run/ftp/
# Usage: scripts/hosts.sh start|stop
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
run="$root/run"
mkdir -p "$run/mail" "$run/ftp"

start_one() { # name, port, command...
  local name=$1 port=$2; shift 2
  if [ -f "$run/$name.pid" ] && kill -0 "$(cat "$run/$name.pid")" 2>/dev/null; then return; fi
  "$@" >"$run/$name.log" 2>&1 &
  echo $! >"$run/$name.pid"
  for _ in $(seq 1 50); do
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && return
    sleep 0.2
  done
  echo "$name did not start; see $run/$name.log" >&2
  exit 1
}

case "${1:-}" in
  start)
    start_one smtp "${SMTP_PORT:-2525}" /usr/bin/python3 "$root/stubs/smtp/smtp_server.py" "$run/mail" "${SMTP_PORT:-2525}"
    start_one ftp "${FTP_PORT:-2121}" /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "${FTP_PORT:-2121}" -w \
      -d "$run/ftp" -u scheduler -P scheduler
    ;;
  stop)
    for name in smtp ftp; do
      [ -f "$run/$name.pid" ] && kill "$(cat "$run/$name.pid")" 2>/dev/null || true
      rm -f "$run/$name.pid"
    done
    ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
