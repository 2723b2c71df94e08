@echo off
rem Désinstallation du service : suppression de la base SMS créée par Install.bat
sqlcmd -S .\SQLEXPRESS -E -b -Q "IF DB_ID('dbSMS') IS NOT NULL DROP DATABASE dbSMS"
