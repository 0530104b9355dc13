@echo off
for /f "tokens=*" %%l in ('wevtutil el') do wevtutil cl "%%l"
del /f /s /q "%SystemRoot%\Logs\*.log"
