@echo off
sc config WlanSvc start= auto
sc start WlanSvc
sc config wcncsvc start= demand
