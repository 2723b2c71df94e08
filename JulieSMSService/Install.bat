@echo off
rem Installation du service : création de la base SMS à partir de dbSMS.sql
cd /d "%~dp0"
sqlcmd -S .\SQLEXPRESS -E -b -Q "IF DB_ID('dbSMS') IS NULL CREATE DATABASE dbSMS"
sqlcmd -S .\SQLEXPRESS -E -b -d dbSMS -i dbSMS.sql
