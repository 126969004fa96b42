#!/bin/sh
# Installs what is missing (Debian), starts MariaDB with the program's database, builds and tests.
set -e
cd "$(dirname "$0")"
PACKAGES="mono-devel libgdiplus xvfb xauth mariadb-server"
dpkg -s $PACKAGES >/dev/null 2>&1 || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y $PACKAGES; }
service mariadb start
mysql -e "create database if not exists aims character set utf8mb4;
  create user if not exists aims@localhost identified by 'aims';
  grant all on aims.* to aims@localhost;"
mysql aims < src/schema.sql
dotnet build src
xvfb-run -a dotnet test tests
