#!/bin/sh
# Installs what is missing (Debian), starts MariaDB with the program's database and the tests'
# own, then builds and tests.
set -e
cd "$(dirname "$0")"
PACKAGES="mono-devel libgdiplus xvfb xauth mariadb-server"
dpkg -s $PACKAGES >/dev/null 2>&1 || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y $PACKAGES; }
service mariadb start
for DB in aims aims_test; do
  mysql -e "create database if not exists $DB character set utf8mb4;
    create user if not exists aims@localhost identified by 'aims';
    grant all on $DB.* to aims@localhost;"
  mysql $DB < src/schema.sql
done
xvfb-run -a dotnet test tests
