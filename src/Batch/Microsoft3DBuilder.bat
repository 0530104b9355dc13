@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.3DBuilder* | Remove-AppxPackage"
