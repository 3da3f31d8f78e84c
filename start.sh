#!/bin/bash
# Starts MariaDB (creating the database, its user and schema when new), builds the SQL Server
# stand-in into src/bin, then serves src/ through Mono's FastCGI server behind nginx.
set -e
cd "$(dirname "$0")"
service mariadb start >/dev/null
mysql -e "CREATE DATABASE IF NOT EXISTS portal; CREATE USER IF NOT EXISTS portal@localhost IDENTIFIED BY 'portal'; GRANT ALL ON portal.* TO portal@localhost"
[ -n "$(mysql -N -e 'SHOW TABLES' portal)" ] || mysql portal < db/schema.sql
dotnet build -nologo -v q stubs >/dev/null
pkill -f 'fastcgi-mono-server4|nginx -p' || true
nohup fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 >/dev/null 2>&1 &
nginx -p "$PWD" -c "$PWD/nginx.conf"
until curl -sf -o /dev/null http://127.0.0.1:8080/; do sleep 1; done
echo http://127.0.0.1:8080/
