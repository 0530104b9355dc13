@echo off
sc config Spooler start= auto
sc start Spooler
sc config PrintNotify start= demand
