@echo off
sc stop bthserv
sc config bthserv start= disabled
sc stop BTAGService
sc config BTAGService start= disabled
sc stop BthAvctpSvc
sc config BthAvctpSvc start= disabled
