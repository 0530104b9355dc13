@echo off
powershell -NoProfile -Command "Get-AppxPackage -AllUsers *Microsoft.3DBuilder* | Foreach {Add-AppxPackage -DisableDevelopmentMode -Register (Join-Path $_.InstallLocation 'AppXManifest.xml')}"
