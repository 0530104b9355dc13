@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.Getstarted* | Remove-AppxPackage"
