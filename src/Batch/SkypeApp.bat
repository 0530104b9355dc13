@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.SkypeApp* | Remove-AppxPackage"
