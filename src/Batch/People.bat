@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.People* | Remove-AppxPackage"
