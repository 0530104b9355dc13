@echo off
powershell -NoProfile -Command "Get-AppxPackage -AllUsers *Microsoft.Microsoft3DViewer* | Foreach {Add-AppxPackage -DisableDevelopmentMode -Register (Join-Path $_.InstallLocation 'AppXManifest.xml')}"
