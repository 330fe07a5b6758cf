#!/usr/bin/env bash
# Starts the Firebird server when it isn't running (as root, on localhost:3050), sets SYSDBA's
# password to the one CvSecurity.Connect uses, and creates <application folder>/Data/MiConsultorio.fdb
# from the schema that ships with the Data part when the file is missing. It installs nothing.
# When it starts the server it writes the server's process id to /tmp/firebird.pid.
# Use: scripts/db.sh [application folder]   (default: app/ at the root of the checkout)
set -euo pipefail
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
mkdir -p "${1:-$ROOT/app}"
APPDIR=$(cd "${1:-$ROOT/app}" && pwd)
DB_PASSWORD=DB_PASSWORD_PLACEHOLDER
SCHEMA="$ROOT/004_RENTENORData/Schema/MiConsultorio.sql"

port_open() { (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null; }
login_ok()  { fbsvcmgr localhost:service_mgr -user SYSDBA -password "$DB_PASSWORD" info_server_version >/dev/null 2>&1; }

if ! { port_open && login_ok; }; then
  start-stop-daemon --stop --quiet --oknodo --retry 10 --exec /usr/sbin/fbguard || true
  start-stop-daemon --stop --quiet --oknodo --retry 10 --exec /usr/sbin/firebird || true
  echo "create or alter user SYSDBA password '$DB_PASSWORD'; commit;" \
    | isql-fb -q -b -user SYSDBA /var/lib/firebird/3.0/system/security3.fdb
  setsid /usr/sbin/firebird >/tmp/firebird.log 2>&1 < /dev/null &
  echo $! > /tmp/firebird.pid   # who started it can stop it by this id
  for _ in $(seq 1 100); do port_open && break; sleep 0.1; done
  login_ok || { echo "Firebird no arranco"; cat /tmp/firebird.log; exit 1; }
fi

DB="$APPDIR/Data/MiConsultorio.fdb"
# WIN1252: the fifteen VARCHAR(2000) of TBL_CONSULTA don't fit Firebird's 64 KB row in UTF8. The schema
# file is UTF-8 text, so isql talks UTF8 (-ch) and the server transliterates.
if [[ ! -f "$DB" && -f "$SCHEMA" ]]; then
  mkdir -p "$APPDIR/Data"
  if ! { echo "CREATE DATABASE 'localhost:$DB' USER 'SYSDBA' PASSWORD '$DB_PASSWORD' PAGE_SIZE 8192 DEFAULT CHARACTER SET WIN1252;"
         cat "$SCHEMA"; } | isql-fb -q -b -ch UTF8; then
    rm -f "$DB"   # a half-made database would pass for a good one next time
    echo "No se pudo crear la base de datos desde $SCHEMA"; exit 1
  fi
  echo "Base de datos creada: $DB"
fi
