@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.OneConnect* | Remove-AppxPackage"
