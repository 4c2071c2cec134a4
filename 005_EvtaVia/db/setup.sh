#!/usr/bin/env bash
# Starts the local MariaDB and makes the server's database `his` and its user (safe to run again).
# The tables, views and first rows are made by the server itself at its first start (DbInit).
set -e
if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS his CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'his'@'127.0.0.1' IDENTIFIED BY 'his';
CREATE USER IF NOT EXISTS 'his'@'localhost' IDENTIFIED BY 'his';
GRANT ALL PRIVILEGES ON his.* TO 'his'@'127.0.0.1';
GRANT ALL PRIVILEGES ON his.* TO 'his'@'localhost';
GRANT ALL PRIVILEGES ON his_test.* TO 'his'@'127.0.0.1';
GRANT ALL PRIVILEGES ON his_test.* TO 'his'@'localhost';
FLUSH PRIVILEGES;
SQL
