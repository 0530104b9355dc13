@echo off
powershell -NoProfile -Command "Get-AppxPackage -AllUsers *Microsoft.GetHelp* | Foreach {Add-AppxPackage -DisableDevelopmentMode -Register (Join-Path $_.InstallLocation 'AppXManifest.xml')}"
