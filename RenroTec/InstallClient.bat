@echo off
rem Installation du client : création du dossier d'échange écrit dans le registre (RepEchange)
if not exist "%~dp0Echange" mkdir "%~dp0Echange"
