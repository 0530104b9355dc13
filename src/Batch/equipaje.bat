@echo off
sc stop WlanSvc
sc config WlanSvc start= disabled
sc stop wcncsvc
sc config wcncsvc start= disabled
