@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.MSPaint* | Remove-AppxPackage"
