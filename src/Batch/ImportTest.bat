@echo off
curl -L -o "%TEMP%\nvidiaProfileInspector.zip" https://github.com/Orbmu2k/nvidiaProfileInspector/releases/latest/download/nvidiaProfileInspector.zip
powershell -NoProfile -Command "Expand-Archive -Path (Join-Path $env:TEMP 'nvidiaProfileInspector.zip') -DestinationPath (Join-Path $env:TEMP 'nvidiaProfileInspector') -Force"
"%TEMP%\nvidiaProfileInspector\nvidiaProfileInspector.exe" -silentImport "%~dp0MaxPerformance.nip"
