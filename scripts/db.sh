#!/usr/bin/env bash
# Starts the suite's MariaDB on 127.0.0.1:3306 with a data folder of its own (.data/mariadb),
# with the user and password of the usuario/senha settings in Gestor's App.config (root / 010466).
set -euo pipefail
cd "$(dirname "$0")/.."
data="$PWD/.data/mariadb"; sock="$PWD/.data/mysqld.sock"
if mariadb -uroot -p010466 -h127.0.0.1 -e 'select 1' >/dev/null 2>&1; then exit 0; fi
mkdir -p "$data"
if [ ! -d "$data/mysql" ]; then
  mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=normal >/dev/null
fi
(mariadbd --user=root --datadir="$data" --socket="$sock" --bind-address=127.0.0.1 --port=3306 \
  --pid-file="$PWD/.data/mysqld.pid" --log-error="$PWD/.data/mysqld.log" >/dev/null 2>&1 &)
for i in $(seq 1 60); do
  if mariadb -uroot -S "$sock" -e 'select 1' >/dev/null 2>&1 || mariadb -uroot -p010466 -S "$sock" -e 'select 1' >/dev/null 2>&1; then break; fi
  sleep 0.5
done
mariadb -uroot -S "$sock" -e "ALTER USER root@localhost IDENTIFIED BY '010466'; CREATE USER IF NOT EXISTS root@'127.0.0.1' IDENTIFIED BY '010466'; GRANT ALL ON *.* TO root@'127.0.0.1' WITH GRANT OPTION; FLUSH PRIVILEGES;" 2>/dev/null || true
mariadb -uroot -p010466 -h127.0.0.1 -e 'select 1' >/dev/null
