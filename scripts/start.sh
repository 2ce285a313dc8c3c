#!/usr/bin/env bash
# Starts the scheduler service with what it needs on this machine: MariaDB (started, and the database loaded on the
# first start), the mail and FTP hosts, then the service itself, which runs until Ctrl+C; without a DISPLAY, on a
# virtual one (the XLSX export measures text with WinForms, which under Mono needs a display).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
scripts/db.sh start
[ -d run/mariadb/data/zalsalorscheduler ] || scripts/db.sh load
scripts/hosts.sh start
dotnet build SchedulerService -nologo -v q
service=(mono SchedulerService/bin/Debug/net48/PELTANIX.ZALSALOR.Scheduler.Service.exe)
[ -n "${DISPLAY:-}" ] || service=(xvfb-run -a "${service[@]}")
exec "${service[@]}"
