@echo off
sc config Spooler start= disabled
sc stop Spooler
sc config PrintNotify start= disabled
sc stop PrintNotify
