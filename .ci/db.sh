#!/usr/bin/env bash
# Starts MariaDB on loopback (lower_case_table_names=1, a sql_mode that takes 0001-01-01 dates),
# makes the user backend/backend and loads every part's sql/*.sql in name order.
set -euo pipefail
cd "$(dirname "$0")/.."
DATA=${BACKEND_DB_DATA:-/var/lib/backend-mariadb}
SOCK=/run/mysqld/mysqld.sock
mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
if mariadb-admin --socket=$SOCK ping >/dev/null 2>&1 &&
   [ "$(mariadb --socket=$SOCK -N -e 'select @@lower_case_table_names')" != 1 ]; then
  mariadb-admin --socket=$SOCK shutdown
fi
if ! mariadb-admin --socket=$SOCK ping >/dev/null 2>&1; then
  [ -d "$DATA/mysql" ] || mariadb-install-db --user=mysql --datadir="$DATA" --lower-case-table-names=1 >/dev/null
  (mariadbd --user=mysql --datadir="$DATA" --bind-address=127.0.0.1 --port=3306 --socket=$SOCK \
     --lower-case-table-names=1 --sql-mode=NO_ENGINE_SUBSTITUTION --character-set-server=utf8mb4 \
     --max-connections=500 --log-error="$DATA/error.log" >/dev/null 2>&1 &)
  for i in $(seq 60); do mariadb-admin --socket=$SOCK ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb --socket=$SOCK -e "CREATE USER IF NOT EXISTS 'backend'@'localhost' IDENTIFIED BY 'backend';
  CREATE USER IF NOT EXISTS 'backend'@'127.0.0.1' IDENTIFIED BY 'backend';
  GRANT ALL ON *.* TO 'backend'@'localhost'; GRANT ALL ON *.* TO 'backend'@'127.0.0.1'; FLUSH PRIVILEGES;
  SET GLOBAL old_mode='UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS';"  # MySql.Data 6.9 fails on NULL collation ids
for f in $(ls */sql/*.sql 2>/dev/null | sort); do
  echo "loading $f"; mariadb --socket=$SOCK < "$f"
done
