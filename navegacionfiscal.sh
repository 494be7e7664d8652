#!/usr/bin/env bash
# Starts NavegacionFiscal: makes sure MariaDB runs on 127.0.0.1:3306 with the schema and the
# sample data, then runs the program under Mono (under xvfb-run when there is no DISPLAY).
# Usage: ./navegacionfiscal.sh [USER PASSWORD [OPTION params...]]
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
EXE="$ROOT/NavegacionFiscal/bin/Debug/net48/NavegacionFiscal.exe"
DBDIR=${NF_DB_DIR:-/var/tmp/navegacionfiscal-db}
SOCK=/run/mysqld/navegacionfiscal.sock

if ! mariadb-admin --socket="$SOCK" ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld "$DBDIR" && chown mysql:mysql /run/mysqld "$DBDIR"
  [ -d "$DBDIR/mysql" ] || mariadb-install-db --user=mysql --datadir="$DBDIR" --auth-root-authentication-method=socket >/dev/null
  nohup mariadbd --user=mysql --datadir="$DBDIR" --socket="$SOCK" --port=3306 --bind-address=127.0.0.1 \
    --pid-file=/run/mysqld/navegacionfiscal.pid --skip-log-bin >"$DBDIR.log" 2>&1 &
  for i in $(seq 1 60); do mariadb-admin --socket="$SOCK" ping >/dev/null 2>&1 && break; sleep 1; done
fi
bash "$ROOT/setup-db.sh" "$SOCK"

[ -f "$EXE" ] || dotnet build "$ROOT/NavegacionFiscal.sln" -nologo -v q
if [ ! -f "$EXE" ]; then
  echo "NavegacionFiscal.exe did not build: run dotnet build NavegacionFiscal.sln to see why."
  exit 1
fi
export MONO_IOMAP=all
cd "$(dirname "$EXE")"
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono "$EXE" "$@"
else
  exec mono "$EXE" "$@"
fi
