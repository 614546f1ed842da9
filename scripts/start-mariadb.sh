#!/bin/bash
# Starts MariaDB when it isn't running, creates the datamatch user and loads db/schema.sql.
# Run as root; does nothing harmful when run again.
set -e
cd "$(dirname "$0")/.."
if ! mysqladmin ping --silent >/dev/null 2>/dev/null; then
	service mariadb start >/tmp/mariadb-start.log 2>&1 || true
	for i in $(seq 1 30); do
		mysqladmin ping --silent >/dev/null 2>/dev/null && break
		sleep 1
	done
fi
mysqladmin ping --silent >/dev/null
# MySql.Data fails on the collations without an id that SHOW COLLATION lists since MariaDB 10.10.
mysql -e "SET GLOBAL old_mode = CONCAT_WS(',', IF(@@old_mode = '', NULL, @@old_mode), 'NO_NULL_COLLATION_IDS')"
mysql < DorratoEnKountrWXP/db/schema.sql
mysql <<'SQL'
CREATE USER IF NOT EXISTS 'datamatch'@'localhost' IDENTIFIED BY 'datamatch';
CREATE USER IF NOT EXISTS 'datamatch'@'127.0.0.1' IDENTIFIED BY 'datamatch';
GRANT ALL PRIVILEGES ON datamatch.* TO 'datamatch'@'localhost';
GRANT ALL PRIVILEGES ON datamatch.* TO 'datamatch'@'127.0.0.1';
SQL
