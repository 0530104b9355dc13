@echo off
reg add "HKLM\SOFTWARE\NVIDIA Corporation\NvControlPanel2\Client" /v OptInOrOutPreference /t REG_DWORD /d 0 /f
sc config NvTelemetryContainer start= disabled
sc stop NvTelemetryContainer
