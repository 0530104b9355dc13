@echo off
sc config WlanSvc start= disabled
sc stop WlanSvc
sc config wcncsvc start= disabled
sc stop wcncsvc
