@echo off
powershell -NoProfile -Command "Get-AppxPackage -AllUsers *Microsoft.YourPhone* | Foreach {Add-AppxPackage -DisableDevelopmentMode -Register (Join-Path $_.InstallLocation 'AppXManifest.xml')}"
