@echo off
powershell -NoProfile -Command "Enable-ComputerRestore -Drive ($env:SystemDrive + '\'); Checkpoint-Computer -Description 'Utility Restore Point' -RestorePointType MODIFY_SETTINGS -WarningAction Stop"
