#!/usr/bin/env bash
# Uruchamia PostgreSQL (jako root) i zakłada bazę programu z db/schema.sql.
#   db/przygotuj.sh [BAZA] [--od-nowa]
# Bez --od-nowa baza powstaje tylko wtedy, gdy jej nie ma; z --od-nowa jest zakładana od nowa.
set -euo pipefail
baza=${1:-taxfree}
schemat="$(cd "$(dirname "$0")" && pwd)/schema.sql"
cd /
wersja=$(ls /etc/postgresql | sort -n | tail -1)
pg_ctlcluster "$wersja" main status >/dev/null || pg_ctlcluster "$wersja" main start
sql() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qAt -c "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'taxfree'")" = 1 ] || sql "CREATE ROLE taxfree LOGIN PASSWORD 'taxfree'"
[ "${2:-}" != --od-nowa ] || sql "DROP DATABASE IF EXISTS $baza"
if [ "$(sql "SELECT 1 FROM pg_database WHERE datname = '$baza'")" != 1 ]; then
    sql "CREATE DATABASE $baza OWNER taxfree"
    PGPASSWORD=taxfree psql -h localhost -U taxfree -d "$baza" -v ON_ERROR_STOP=1 -q -f "$schemat"
fi
