#!/usr/bin/env bash
# Starts the database stand-in on this machine only and writes the ODBC setup the program uses:
# MariaDB on a socket in .run/, the Jet SQL layer (stubs/jetodbc) in front of MariaDB Connector/ODBC,
# and the DSN "vallelix" in .run/odbc/. A new data directory gets the schema and the demo data.
# Safe to call when the server already runs. Use it as: source scripts/db.sh
set -e
top=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
run=$top/.run
mkdir -p "$run/odbc"
export ODBCSYSINI=$run/odbc ODBCINI=$run/odbc/odbc.ini

if [ ! -f "$run/libjetodbc.so" ] || [ "$top/stubs/jetodbc/jetodbc.c" -nt "$run/libjetodbc.so" ]; then
    maodbc=$(dpkg -L odbc-mariadb | grep '/libmaodbc\.so$' | head -n 1)
    gcc -shared -fPIC -DMAODBC="\"$maodbc\"" -o "$run/libjetodbc.so" "$top/stubs/jetodbc/jetodbc.c" -ldl
fi
printf '[Jet]\nDriver = %s\n' "$run/libjetodbc.so" > "$run/odbc/odbcinst.ini"
printf '[vallelix]\nDriver = Jet\nSOCKET = %s\nDATABASE = vallelix\nUSER = root\nOptions = 2\n' \
    "$run/mysqld.sock" > "$run/odbc/odbc.ini"

sql() { mariadb --no-defaults --socket="$run/mysqld.sock" -uroot "$@"; }
if ! sql -e 'SELECT 1' > /dev/null 2>&1; then
    nieuw=
    if [ ! -d "$run/data/mysql" ]; then
        mariadb-install-db --no-defaults --defaults-file="$top/src/db/my.cnf" --user=root --datadir="$run/data" \
            --auth-root-authentication-method=normal > "$run/install.log" 2>&1
        nieuw=1
    fi
    mariadbd --defaults-file="$top/src/db/my.cnf" --user=root --datadir="$run/data" \
        --socket="$run/mysqld.sock" --pid-file="$run/mysqld.pid" > "$run/mysqld.log" 2>&1 &
    for i in $(seq 60); do sql -e 'SELECT 1' > /dev/null 2>&1 && break; sleep 0.5; done
    if [ -n "$nieuw" ]; then
        sql < "$top/src/db/schema.sql"
        sql < "$top/src/db/demo.sql"
    fi
fi
