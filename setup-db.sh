#!/usr/bin/env bash
# Creates the database and the user of the settings file (NavegacionFiscal/Lorvavex.cfg)
# on the MariaDB server reached through the socket given, and applies the schema files and the
# sample data. Every file is idempotent, so running it again changes nothing.
# Usage: setup-db.sh SOCKET
set -e
SOCK=$1
ROOT=$(cd "$(dirname "$0")" && pwd)
SQL="mariadb --socket=$SOCK"
$SQL <<'SQL'
CREATE DATABASE IF NOT EXISTS navegacionfiscal CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'navegador'@'127.0.0.1' IDENTIFIED BY 'navegador';
CREATE USER IF NOT EXISTS 'navegador'@'localhost' IDENTIFIED BY 'navegador';
GRANT ALL PRIVILEGES ON navegacionfiscal.* TO 'navegador'@'127.0.0.1';
GRANT ALL PRIVILEGES ON navegacionfiscal.* TO 'navegador'@'localhost';
-- Empty database that tests/NavegacionFiscal.Tests/CLS_ExecuteTests.cs creates and drops.
GRANT ALL PRIVILEGES ON navegacionfiscal_vacia.* TO 'navegador'@'127.0.0.1';
SQL
# Schema and sample data files, in order (added as the stand-ins and the core bring them).
SCHEMA_FILES="stubs/Lorvavex/Database/lorvavex-schema.sql NavegacionFiscalCore/Database/navegacionfiscal-schema.sql stubs/Lorvavex/Database/lorvavex-sample.sql"
for f in $SCHEMA_FILES; do
  $SQL navegacionfiscal < "$ROOT/$f"
done
