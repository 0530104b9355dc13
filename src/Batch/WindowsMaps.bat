@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.WindowsMaps* | Remove-AppxPackage"
