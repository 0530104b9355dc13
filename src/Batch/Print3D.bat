@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.Print3D* | Remove-AppxPackage"
