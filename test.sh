#!/bin/bash
# Starts the site on a fresh database with the tests' rows, then runs the tests against it.
set -e
cd "$(dirname "$0")"
service mariadb start >/dev/null
mysql -e "DROP DATABASE IF EXISTS portal"
./start.sh
mysql portal < tests/data.sql
dotnet test tests
