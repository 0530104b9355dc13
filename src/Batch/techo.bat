@echo off
sc config bthserv start= disabled
sc stop bthserv
sc config BTAGService start= disabled
sc stop BTAGService
sc config BthAvctpSvc start= disabled
sc stop BthAvctpSvc
