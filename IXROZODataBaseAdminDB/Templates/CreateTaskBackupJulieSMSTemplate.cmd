@echo off
rem Planifie la sauvegarde de la base SMS tous les @@BACKUP_PERIOD@@ jours à @@BACKUP_HOUR@@
schtasks /Create /F /TN "BackupJulieSMS" /SC DAILY /MO @@BACKUP_PERIOD@@ /ST @@BACKUP_HOUR@@ /RU SYSTEM /TR "\"@@SCRIPT_FOLDER@@BackupJulieSMS.cmd\""
