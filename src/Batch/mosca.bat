@echo off
powershell -NoProfile -Command "Reset-NetAdapterAdvancedProperty -Name * -DisplayName *"
