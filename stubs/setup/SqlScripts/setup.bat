#!/bin/sh
# Stand-in for the product's SqlScripts\setup.bat, taking the arguments SetupDatabaseLogin passes:
#   INSTALLER_LOGIN INSTALLER_PASSWORD SERVER DATABASE PLACEHOLDER_LOGIN PLACEHOLDER_PASSWORD APP_NAME
# (empty installer login and password for Windows authentication). It creates the database when
# missing and the placeholder login and database user, made db_owner, through sqlcmd.
if [ -n "$1" ]; then
  export SQLCMDUSER="$1" SQLCMDPASSWORD="$2"
fi
sqlcmd -S "$3" -d master -Q "IF DB_ID(N'$4') IS NULL CREATE DATABASE [$4]"
sqlcmd -S "$3" -d master -Q "CREATE LOGIN [$5] WITH PASSWORD = N'$6'"
sqlcmd -S "$3" -d "$4" -Q "CREATE USER [$5] FOR LOGIN [$5]"
sqlcmd -S "$3" -d "$4" -Q "EXEC sp_addrolemember 'db_owner', [$5]"
