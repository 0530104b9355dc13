@echo off
powershell -NoProfile -Command "Get-NetAdapter -Physical | Disable-NetAdapterPowerManagement"
