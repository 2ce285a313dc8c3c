#!/usr/bin/env bash
# Builds everything and runs the tests from a clean checkout: installs what is missing (Debian's mono-complete,
# mariadb-server, python3-pyftpdlib, xvfb), starts MariaDB with a freshly loaded database and the mail and FTP hosts,
# then runs every test project with dotnet test under Mono, on a virtual X display (the XLSX export measures text
# with WinForms, which under Mono needs a display).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v mariadbd >/dev/null || need+=(mariadb-server)
/usr/bin/python3 -c 'import pyftpdlib' 2>/dev/null || need+=(python3-pyftpdlib)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
fi

scripts/db.sh start
scripts/db.sh load
scripts/hosts.sh start
trap 'scripts/hosts.sh stop; scripts/db.sh stop' EXIT

dotnet build PELTANIX.ZALSALOR.slnx
status=0
xvfb-run -a dotnet test PELTANIX.ZALSALOR.slnx --no-build 2>&1 | tee run/test.log || status=$?
# One closing line for all the test projects.
passed=$(grep -Eo 'Passed: +[0-9]+' run/test.log | awk '{s+=$2} END {print s+0}')
failed=$(grep -Eo 'Failed: +[0-9]+' run/test.log | awk '{s+=$2} END {print s+0}')
echo "tests: $passed passed, $failed failed"
exit $status
