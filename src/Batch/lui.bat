@echo off
sc stop NvTelemetryContainer
sc config NvTelemetryContainer start= disabled
reg add "HKLM\SOFTWARE\NVIDIA Corporation\NvControlPanel2\Client" /v OptInOrOutPreference /t REG_DWORD /d 0 /f
