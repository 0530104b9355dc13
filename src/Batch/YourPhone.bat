@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.YourPhone* | Remove-AppxPackage"
