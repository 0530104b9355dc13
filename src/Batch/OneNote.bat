@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.Office.OneNote* | Remove-AppxPackage"
