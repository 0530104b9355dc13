@echo off
net stop wuauserv /y
net stop bits /y
del /f /s /q "%SystemRoot%\SoftwareDistribution\Download\*"
for /d %%d in ("%SystemRoot%\SoftwareDistribution\Download\*") do rd /s /q "%%d"
net start wuauserv
net start bits
