@echo off
del /f /s /q "%TEMP%\*"
for /d %%d in ("%TEMP%\*") do rd /s /q "%%d"
del /f /s /q "%SystemRoot%\Temp\*"
for /d %%d in ("%SystemRoot%\Temp\*") do rd /s /q "%%d"
