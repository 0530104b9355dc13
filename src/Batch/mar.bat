@echo off
netsh int ip set global taskoffload=enabled
powershell -NoProfile -Command "Enable-NetAdapterChecksumOffload -Name *; Enable-NetAdapterLso -Name *"
