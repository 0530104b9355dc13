@echo off
powershell -NoProfile -Command "Get-AppxPackage -AllUsers *Microsoft.Print3D* | Foreach {Add-AppxPackage -DisableDevelopmentMode -Register (Join-Path $_.InstallLocation 'AppXManifest.xml')}"
