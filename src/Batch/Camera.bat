@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.WindowsCamera* | Remove-AppxPackage"
