@echo off
sc config bthserv start= demand
sc config BTAGService start= demand
sc config BthAvctpSvc start= demand
