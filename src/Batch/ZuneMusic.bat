@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.ZuneMusic* | Remove-AppxPackage"
