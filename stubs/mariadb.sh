#!/usr/bin/env bash
# Stand-in for the program's SQL Server: starts MariaDB on 127.0.0.1:3306 in MSSQL mode, which
# takes the bracketed names that LINQ to SQL writes, with the database dbo, the user of
# src/App.config and the tables of src/Data/Schema.sql. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 --sql-mode=MSSQL >/tmp/mariadb.log 2>&1 &
  for i in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "SET GLOBAL sql_mode = 'MSSQL'; CREATE DATABASE IF NOT EXISTS dbo;
  CREATE USER IF NOT EXISTS 'micro'@'localhost' IDENTIFIED BY 'micro';
  CREATE USER IF NOT EXISTS 'micro'@'127.0.0.1' IDENTIFIED BY 'micro';
  GRANT ALL ON dbo.* TO 'micro'@'localhost'; GRANT ALL ON dbo.* TO 'micro'@'127.0.0.1';"
mariadb dbo < src/Data/Schema.sql
