@echo off
rem Sauvegarde de la base SMS dans @@BACKUP_FOLDER@@ (un fichier par jour)
if not exist "@@BACKUP_FOLDER@@" mkdir "@@BACKUP_FOLDER@@"
for /f "tokens=1-3 delims=/" %%a in ("%date%") do set JOUR=%%c%%b%%a
sqlcmd -S .\SQLEXPRESS -E -b -Q "BACKUP DATABASE dbSMS TO DISK='@@BACKUP_FOLDER@@\dbSMS_%JOUR%.bak' WITH INIT"
