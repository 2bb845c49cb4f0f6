#!/bin/bash
# Creates the program's database on this machine's MariaDB (the stand-in for SQL Server) from
# nothing: writes the server options, starts or restarts the server, then drops and recreates the
# database and its user and loads the tables, views, procedures and start-up rows.
# Runs as root with no standard input; running it again gives the same database.
set -e
cd "$(dirname "$0")"

DB_NAME=${MELREFEN_DB:-MelreFenDB}
DB_USER=melrefen
DB_PASSWORD=melrefen

# MySql.Data 6.9 cannot open a connection to MariaDB 10.10+ without old_mode; the raw SQL of the
# program names its tables in any case, as SQL Server allows.
CNF=/etc/mysql/mariadb.conf.d/90-melrefen.cnf
WANTED="[mysqld]
old_mode=NO_NULL_COLLATION_IDS
character-set-server=utf8mb4
collation-server=utf8mb4_unicode_ci
lower_case_table_names=1"
if [ "$(cat "$CNF" 2>/dev/null)" != "$WANTED" ]; then
    mkdir -p "$(dirname "$CNF")"
    echo "$WANTED" > "$CNF"
    service mariadb stop >/dev/null 2>&1 || true
fi
if ! mysqladmin ping --silent >/dev/null 2>&1; then
    service mariadb start
fi
for i in $(seq 1 30); do
    mysqladmin ping --silent >/dev/null 2>&1 && break
    sleep 1
done

# A statement that leaves a note (a TIME or DECIMAL value rounded to its column, as SQL Server does
# silently) makes MySql.Data 6.9 read SHOW WARNINGS, whose utf8mb3 columns it cannot decode: notes
# are not recorded.
mysql -u root <<SQL
SET GLOBAL sql_notes = 0;
DROP DATABASE IF EXISTS $DB_NAME;
CREATE DATABASE $DB_NAME CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASSWORD';
CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASSWORD';
GRANT ALL PRIVILEGES ON $DB_NAME.* TO '$DB_USER'@'localhost';
GRANT ALL PRIVILEGES ON $DB_NAME.* TO '$DB_USER'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL

for f in schema.sql views.sql procedures.sql seed.sql; do
    mysql -u root --default-character-set=utf8mb4 "$DB_NAME" < "$f"
done
echo "Database $DB_NAME is ready (user $DB_USER)."
