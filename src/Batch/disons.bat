@echo off
cleanmgr /d %SystemDrive%
