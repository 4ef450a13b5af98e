#!/bin/bash
# Stand-in for SQL Server: initialises (once), starts and seeds a local MariaDB on 127.0.0.1.
# Data lives in .db/ at the root of the checkout (ignored by git). The catalog LanveNex is made from
# db/schema.sql and db/seed.sql when it does not exist, or always with --reset.
# Settings: SQLSERVER_PORT (default 13306).
set -e
root=$(cd "$(dirname "$0")/../.." && pwd)
port=${SQLSERVER_PORT:-13306}
data=$root/.db/data
sock=$root/.db/mysqld.sock
sql() { mariadb --no-defaults -uroot -S "$sock" "$@"; }

if ! sql -e "select 1" >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --no-defaults --datadir="$data" --user=root --auth-root-authentication-method=normal \
      --lower-case-table-names=1 >"$root/.db/install.log" 2>&1
  fi
  (mariadbd --no-defaults --datadir="$data" --socket="$sock" --port="$port" --bind-address=127.0.0.1 \
     --user=root --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
     --sql-mode=NO_ENGINE_SUBSTITUTION --log-error="$root/.db/mariadb.log" --pid-file="$root/.db/mariadb.pid" &) 
  for i in $(seq 1 60); do sql -e "select 1" >/dev/null 2>&1 && break; sleep 0.5; done
  sql -e "CREATE USER IF NOT EXISTS 'sa'@'%' IDENTIFIED BY 'sa'; CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY 'sa';
          GRANT ALL ON *.* TO 'sa'@'%' WITH GRANT OPTION; GRANT ALL ON *.* TO 'sa'@'localhost' WITH GRANT OPTION;"
fi
if [ "$1" = "--reset" ] || ! sql -e "use LanveNex" >/dev/null 2>&1; then
  sql -e "DROP DATABASE IF EXISTS LanveNex; CREATE DATABASE LanveNex"
  sql --default-character-set=utf8mb4 LanveNex < "$root/db/schema.sql"
  sql --default-character-set=utf8mb4 LanveNex < "$root/db/seed.sql"
fi
echo "database stand-in on 127.0.0.1:$port, catalog LanveNex"
