@echo off
rem Restauration de la base SMS depuis la sauvegarde la plus récente de @@BACKUP_FOLDER@@
set DERNIERE=
for /f "delims=" %%f in ('dir /b /o:d "@@BACKUP_FOLDER@@\dbSMS_*.bak"') do set DERNIERE=%%f
if not defined DERNIERE exit /b 1
sqlcmd -S .\SQLEXPRESS -E -b -Q "ALTER DATABASE dbSMS SET SINGLE_USER WITH ROLLBACK IMMEDIATE; RESTORE DATABASE dbSMS FROM DISK='@@BACKUP_FOLDER@@\%DERNIERE%' WITH REPLACE; ALTER DATABASE dbSMS SET MULTI_USER"
