@echo off
sc stop Spooler
sc config Spooler start= disabled
sc stop PrintNotify
sc config PrintNotify start= disabled
