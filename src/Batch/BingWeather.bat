@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.BingWeather* | Remove-AppxPackage"
