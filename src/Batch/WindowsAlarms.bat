@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.WindowsAlarms* | Remove-AppxPackage"
