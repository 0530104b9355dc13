@echo off
powershell -NoProfile -Command "Clear-RecycleBin -Force"
