@echo off
powershell -NoProfile -Command "Get-AppxPackage *Microsoft.MixedReality.Portal* | Remove-AppxPackage"
