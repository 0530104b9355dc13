@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.Messaging* | Remove-AppxPackage"
